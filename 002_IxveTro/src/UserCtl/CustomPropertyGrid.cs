namespace IxveTro.UserCtl
{
    using DevExpress.XtraVerticalGrid;

    /// <summary>
    /// The property grid the viewers' designers create.
    /// </summary>
    public class CustomPropertyGrid : PropertyGridControl
    {
    }
}
