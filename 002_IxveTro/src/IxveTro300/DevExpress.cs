/*
 * Two DevExpress localizers, one for bar strings and one for editor strings; both return the base
 * class's text for every id unchanged, so using them alters no displayed wording.
 */
using DevExpress.XtraBars.Localization;
using DevExpress.XtraEditors.Controls;

namespace IxveTro300
{
    public class CustomBarLocalizer : BarResLocalizer
    {
        public override string GetLocalizedString(DevExpress.XtraBars.Localization.BarString id)
        {
            string str = "";
            str = base.GetLocalizedString(id);
            return str;
        }
    }


    public class EditorLocalizer : Localizer
    {
        public override string GetLocalizedString(DevExpress.XtraEditors.Controls.StringId id)
        {
            string str = "";

            str = base.GetLocalizedString(id);
            return str;
        }
    }
}
