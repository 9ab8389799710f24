namespace IxveTro.Dialog
{
    partial class FrmEditDeviceID
    {
        private System.ComponentModel.IContainer components = null; //디자이너 변수입니다.

        //사용중인 모든 리소스를 정리합니다.
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.spinDeviceId = new DevExpress.XtraEditors.SpinEdit();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lstDeviceIDList = new DevExpress.XtraEditors.ListBoxControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinDeviceId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDeviceIDList)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControl1.Location = new System.Drawing.Point(20, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(144, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Allowed Range : 0~32767";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.spinDeviceId);
            this.groupControl1.Controls.Add(this.btnRemove);
            this.groupControl1.Controls.Add(this.btnAdd);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(173, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(226, 183);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Edit";
            // 
            // spinDeviceId
            // 
            this.spinDeviceId.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDeviceId.Location = new System.Drawing.Point(20, 62);
            this.spinDeviceId.Name = "spinDeviceId";
            this.spinDeviceId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinDeviceId.Properties.IsFloatValue = false;
            this.spinDeviceId.Properties.Mask.EditMask = "N00";
            this.spinDeviceId.Properties.MaxValue = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.spinDeviceId.Size = new System.Drawing.Size(116, 20);
            this.spinDeviceId.TabIndex = 3;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(20, 115);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(185, 20);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.TabStop = false;
            this.btnRemove.Text = "Remove Selected Device ID";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(142, 62);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(63, 20);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lstDeviceIDList
            // 
            this.lstDeviceIDList.Location = new System.Drawing.Point(12, 32);
            this.lstDeviceIDList.Name = "lstDeviceIDList";
            this.lstDeviceIDList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstDeviceIDList.Size = new System.Drawing.Size(143, 163);
            this.lstDeviceIDList.TabIndex = 3;
            this.lstDeviceIDList.SelectedIndexChanged += new System.EventHandler(this.listDeviceIDList_SelectedIndexChanged);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(267, 203);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(63, 20);
            this.btnOk.TabIndex = 4;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(336, 203);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(63, 20);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(103, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Max : 10 Device ID";
            // 
            // FrmEditDeviceID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 235);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lstDeviceIDList);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmEditDeviceID";
            this.ShowInTaskbar = false;
            this.Text = "Edit Device ID";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinDeviceId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDeviceIDList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private DevExpress.XtraEditors.LabelControl labelControl1; //라벨 컨트롤입니다.
        private DevExpress.XtraEditors.GroupControl groupControl1; //그룹입니다.
        private DevExpress.XtraEditors.SimpleButton btnAdd; //추가 버튼입니다.
        private DevExpress.XtraEditors.SimpleButton btnRemove; //삭제 버튼입니다.
        private DevExpress.XtraEditors.ListBoxControl lstDeviceIDList; //리스트 컨트롤입니다.
        private DevExpress.XtraEditors.SimpleButton btnOk; //OK 버튼입니다.
        private DevExpress.XtraEditors.SimpleButton btnCancel; //Cancel 버튼입니다.
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinDeviceId;
    }
}
