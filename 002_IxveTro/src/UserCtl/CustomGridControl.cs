/*
 * A GridControl whose default view is created by the name "CustomGridView". It registers
 * CustomGridViewInfoRegistrator next to the base views so that CreateView can resolve that name.
 */
namespace IxveTro.UserCtl
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Registrator;
    using DevExpress.XtraGrid.Views.Base;

    public class CustomGridControl : GridControl
    {
        protected override BaseView CreateDefaultView()
        {
            return CreateView("CustomGridView");
        }

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new CustomGridViewInfoRegistrator());
        }
    }
}
