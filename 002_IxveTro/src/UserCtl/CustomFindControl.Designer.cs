namespace IxveTro.UserCtl
{
    partial class CustomFindControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lciFindButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClearButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGroupMain)).BeginInit();
            this.SuspendLayout();
            // 
            // btClear
            // 
            this.btClear.Location = new System.Drawing.Point(468, 14);
            // 
            // layoutControl1
            // 
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(959, 208, 424, 350);
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Controls.SetChildIndex(this.btClose, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btFind, 0);
            this.layoutControl1.Controls.SetChildIndex(this.teFind, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btClear, 0);
            // 
            // lciFindButton
            // 
            this.lciFindButton.Size = new System.Drawing.Size(86, 30);
            // 
            // lciClearButton
            // 
            this.lciClearButton.Location = new System.Drawing.Point(456, 0);
            this.lciClearButton.Size = new System.Drawing.Size(98, 30);
            // 
            // lcGroupMain
            // 
            this.lcGroupMain.OptionsItemText.TextToControlDistance = 5;
            // 
            // CustomFindControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CustomFindControl";
            ((System.ComponentModel.ISupportInitialize)(this.lciCloseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lciFindButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClearButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcGroupMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
