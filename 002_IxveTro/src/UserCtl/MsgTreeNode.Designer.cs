namespace IxveTro.UserCtl
{
    partial class MsgTreeNode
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
            this.txtDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtFunction = new DevExpress.XtraEditors.TextEdit();
            this.lblFunction = new DevExpress.XtraEditors.LabelControl();
            this.lblStream = new DevExpress.XtraEditors.LabelControl();
            this.txtStream = new DevExpress.XtraEditors.TextEdit();
            this.cmbMsgType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStream.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMsgType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDesc
            // 
            this.txtDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDesc.EditValue = "";
            this.txtDesc.Location = new System.Drawing.Point(111, 0);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesc.Properties.Appearance.Options.UseFont = true;
            this.txtDesc.Properties.AutoHeight = false;
            this.txtDesc.Properties.Mask.EditMask = "([^<>{}\"\']*)";
            this.txtDesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDesc.Size = new System.Drawing.Size(449, 20);
            this.txtDesc.TabIndex = 3;
            this.txtDesc.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            this.txtDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editor_KeyDown);
            // 
            // txtFunction
            // 
            this.txtFunction.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFunction.Location = new System.Drawing.Point(49, 0);
            this.txtFunction.Name = "txtFunction";
            this.txtFunction.Properties.AutoHeight = false;
            this.txtFunction.Properties.Mask.EditMask = "([1-9]?[0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])";
            this.txtFunction.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFunction.Size = new System.Drawing.Size(28, 20);
            this.txtFunction.TabIndex = 1;
            this.txtFunction.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            this.txtFunction.TextChanged += new System.EventHandler(this.txtFunction_TextChanged);
            this.txtFunction.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editor_KeyDown);
            // 
            // lblFunction
            // 
            this.lblFunction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFunction.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblFunction.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblFunction.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFunction.Location = new System.Drawing.Point(39, 0);
            this.lblFunction.Margin = new System.Windows.Forms.Padding(0);
            this.lblFunction.Name = "lblFunction";
            this.lblFunction.Size = new System.Drawing.Size(10, 20);
            this.lblFunction.TabIndex = 1;
            this.lblFunction.Text = "F:";
            // 
            // lblStream
            // 
            this.lblStream.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblStream.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblStream.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblStream.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStream.Location = new System.Drawing.Point(0, 0);
            this.lblStream.Margin = new System.Windows.Forms.Padding(0);
            this.lblStream.Name = "lblStream";
            this.lblStream.Size = new System.Drawing.Size(11, 20);
            this.lblStream.TabIndex = 0;
            this.lblStream.Text = "S:";
            // 
            // txtStream
            // 
            this.txtStream.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtStream.Location = new System.Drawing.Point(11, 0);
            this.txtStream.Name = "txtStream";
            this.txtStream.Properties.AutoHeight = false;
            this.txtStream.Properties.Mask.EditMask = "([1-9]?[0-9]|1[0-1][0-9]|12[0-7])";
            this.txtStream.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStream.Size = new System.Drawing.Size(28, 20);
            this.txtStream.TabIndex = 0;
            this.txtStream.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            this.txtStream.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editor_KeyDown);
            // 
            // cmbMsgType
            // 
            this.cmbMsgType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbMsgType.Location = new System.Drawing.Point(77, 0);
            this.cmbMsgType.Name = "cmbMsgType";
            this.cmbMsgType.Properties.AutoHeight = false;
            this.cmbMsgType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMsgType.Properties.Items.AddRange(new object[] {
            "P",
            "S",
            "N"});
            this.cmbMsgType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMsgType.Size = new System.Drawing.Size(34, 20);
            this.cmbMsgType.TabIndex = 2;
            this.cmbMsgType.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            this.cmbMsgType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbMsgType_EditValueChanging);
            this.cmbMsgType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editor_KeyDown);
            // 
            // MsgTreeNode
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.cmbMsgType);
            this.Controls.Add(this.txtFunction);
            this.Controls.Add(this.lblFunction);
            this.Controls.Add(this.txtStream);
            this.Controls.Add(this.lblStream);
            this.Name = "MsgTreeNode";
            this.Size = new System.Drawing.Size(560, 20);
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStream.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMsgType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtDesc;
        private DevExpress.XtraEditors.TextEdit txtFunction;
        private DevExpress.XtraEditors.LabelControl lblFunction;
        private DevExpress.XtraEditors.LabelControl lblStream;
        private DevExpress.XtraEditors.TextEdit txtStream;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMsgType;
    }
}
