// Stand-in for the DevExpress WinForms suite (not served by any registry): a modal XtraForm closed
// by setting its DialogResult is closed by code, not by the user, as .NET reports it (Mono reports
// UserClosing, so a form that hides itself on a user close would turn its OK into Cancel).
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!Modal || DialogResult == DialogResult.None || e.CloseReason != CloseReason.UserClosing)
            {
                base.OnFormClosing(e);
                return;
            }
            var byCode = new FormClosingEventArgs(CloseReason.None, e.Cancel);
            base.OnFormClosing(byCode);
            e.Cancel = byCode.Cancel;
        }
    }
}
