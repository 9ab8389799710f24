using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxveTro.Dialog
{
    /// <summary>
    /// The About window: the versions the main form reads for the engines and the tool. The main
    /// form keeps one instance and shows it again on each About, so closing it only hides it.
    /// </summary>
    public class frmInfo : Form
    {
        private readonly Label lblVersions = new Label { Dock = DockStyle.Fill, Padding = new Padding(12) };

        public string XGemVersion { get; set; }
        public string XGemProVersion { get; set; }
        public string XGemToolVersion { get; set; }

        public frmInfo()
        {
            this.Text = "About";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(320, 100);
            this.Controls.Add(lblVersions);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            lblVersions.Text = string.Format("XGem Version : {0}\nXGemPro Version : {1}\nTool Version : {2}", XGemVersion, XGemProVersion, XGemToolVersion);
            base.OnVisibleChanged(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
