/*
 * Prompts for a password in a small top-most window. Clicking Log-In or pressing Enter stores the
 * trimmed text in Password, sets DialogResult to OK and closes. Any other close keeps the Cancel
 * set by the constructor, so callers should read Password only after OK.
 */
namespace IxveTro.Dialog
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    public class FrmLogin : XtraForm
    {
        private IContainer components;
        private LabelControl labelControl2;
        private SimpleButton btnLogIn;
        private TextEdit txtPassword;
        public string Password { get; set; }
        public FrmLogin()
        {
            this.InitializeComponent();
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl2 = new LabelControl();
            this.txtPassword = new TextEdit();
            this.btnLogIn = new SimpleButton();
            this.txtPassword.Properties.BeginInit();
            base.SuspendLayout();
            this.labelControl2.Appearance.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.labelControl2.Location = new Point(12, 0x18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x4d, 0x13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "Password";
            this.txtPassword.Location = new Point(0x68, 0x15);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.PasswordChar = '●';
            this.txtPassword.Size = new Size(0xa9, 0x1a);
            this.txtPassword.TabIndex = 0x10;
            this.txtPassword.KeyDown += new KeyEventHandler(this.txtPassword_KeyDown);
            this.btnLogIn.Appearance.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.btnLogIn.Appearance.Options.UseFont = true;
            this.btnLogIn.Location = new Point(0x11d, 0x10);
            this.btnLogIn.Name = "btnLogIn";
            this.btnLogIn.Size = new Size(0x74, 0x23);
            this.btnLogIn.TabIndex = 0x11;
            this.btnLogIn.Text = "Log-In";
            this.btnLogIn.Click += new EventHandler(this.btnLogIn_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x19d, 0x42);
            base.Controls.Add(this.btnLogIn);
            base.Controls.Add(this.txtPassword);
            base.Controls.Add(this.labelControl2);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "FrmLogin";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Log-In";
            base.TopMost = true;
            this.txtPassword.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void btnLogIn_Click(object sender, EventArgs e)
        {
            // Trimming turns an all-space entry into an empty string.
            this.Password = this.txtPassword.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the click path. The handler ignores its arguments, so nulls are
                // passed.
                this.btnLogIn_Click(null, null);
            }
        }
    }
}
