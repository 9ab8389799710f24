/*
 * Both enums start numbering at 1, so a zero value matches no named member.
 */
namespace IxveTro.UIModules
{
    public enum eFromDragControl
    {
        FROM_NAVBAR = 1,
        FROM_GRID
    }

    public enum eObjectType
    {
        LP = 1,
        IB,
        EB,
        FIMS,
        TRANSFER,
        PARTITION,
        SUBSTRATE,
        BATCH
    }
}
