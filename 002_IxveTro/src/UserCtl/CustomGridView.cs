namespace IxveTro.UserCtl
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Registrator;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// The grid view the viewers' designers create; CustomGridControl creates it by name.
    /// </summary>
    public class CustomGridView : GridView
    {
        public CustomGridView() { }

        public CustomGridView(GridControl ownerGrid) : base(ownerGrid) { }
    }

    public class CustomGridViewInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName => "CustomGridView";

        public override BaseView CreateView(GridControl grid) { return new CustomGridView(grid); }
    }
}
