namespace IxveTro.UserCtl
{
    using DevExpress.XtraTreeList;

    /// <summary>
    /// The tree the SECS message viewers' designers create.
    /// </summary>
    public class CustomTreeList : TreeList
    {
    }
}
