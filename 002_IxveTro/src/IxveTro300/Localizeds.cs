/*
 * Grid localizer that returns the base class's default text for every grid string id.
 */
using DevExpress.XtraGrid.Localization;

namespace IxveTro300
{
    public class Localizeds : GridLocalizer
    {
        public override string GetLocalizedString(GridStringId id)
        {
            string str = "";

            str = base.GetLocalizedString(id);
            return str;
        }
    }
}
