/*
 * A DevExpress label preset with a bold Segoe UI font, a height that sizes itself to the text
 * while the width stays fixed, and an unshadowed separator line drawn to the right of the text.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace IxveTro.UserCtl
{
    public class BackstageViewLabel : LabelControl
    {
        #region Construction, Destructing
        public BackstageViewLabel()
        {
            Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            AutoSizeMode = LabelAutoSizeMode.Vertical;
            LineLocation = LineLocation.Right;
            LineVisible = true;
            ShowLineShadow = false;
        }
        #endregion Construction, Destructing
    }
}
