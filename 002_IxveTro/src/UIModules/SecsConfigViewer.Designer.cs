using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.ComponentModel;
using IxveTro.DataClasses;
using IxveTro.UserCtl;

namespace IxveTro.UIModules
{
    public partial class SecsConfigViewer : ViewerBase
    {
        private IContainer components;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl1;
        private PanelControl panelControl_Target;
        private RadioGroup radioGroup_Target;
        private SimpleButton btnEditDeviceID;
        private CustomPropertyGrid propertyGridControl;
        private GroupControl groupControl3;
        private CheckEdit chkUseLBM;
        private CheckEdit chkLogDefault;
        private SplitContainerControl splitContainerControl2;
        private GroupControl groupControl_LoggingMsg;
        private MemoEdit memoEdit_LoggingMsg;
        private GroupControl groupControl_NotLogMessage;
        private MemoEdit memoEdit_NotLogMessage;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem_EditDeviceID;
        private BarButtonItem barButtonItem_Save;
        private PopupMenu popupMenu;

        DataManager _dataManager = DataManager.GetInstance();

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
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl_Target = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup_Target = new DevExpress.XtraEditors.RadioGroup();
            this.btnEditDeviceID = new DevExpress.XtraEditors.SimpleButton();
            this.propertyGridControl = new IxveTro.UserCtl.CustomPropertyGrid();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.chkUseLBM = new DevExpress.XtraEditors.CheckEdit();
            this.chkLogDefault = new DevExpress.XtraEditors.CheckEdit();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl_LoggingMsg = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_LoggingMsg = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl_NotLogMessage = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_NotLogMessage = new DevExpress.XtraEditors.MemoEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_EditDeviceID = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Save = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1: settings | logging by message
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl3);
            this.splitContainerControl1.Size = new System.Drawing.Size(1019, 597);
            this.splitContainerControl1.SplitterPosition = 560;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.propertyGridControl);
            this.groupControl1.Controls.Add(this.panelControl_Target);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "SECS Configuration";
            // 
            // panelControl_Target: which file is shown
            // 
            this.panelControl_Target.Controls.Add(this.radioGroup_Target);
            this.panelControl_Target.Controls.Add(this.btnEditDeviceID);
            this.panelControl_Target.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Target.Name = "panelControl_Target";
            this.panelControl_Target.Size = new System.Drawing.Size(556, 32);
            // 
            // radioGroup_Target
            // 
            this.radioGroup_Target.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Target.EditValue = "Host";
            this.radioGroup_Target.Name = "radioGroup_Target";
            this.radioGroup_Target.Properties.Columns = 2;
            this.radioGroup_Target.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Host", "Host.cfg"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("HostTrace", "HostTrace.cfg")});
            this.radioGroup_Target.Properties.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Target_SelectedIndexChanged);
            // 
            // btnEditDeviceID
            // 
            this.btnEditDeviceID.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditDeviceID.Name = "btnEditDeviceID";
            this.btnEditDeviceID.Size = new System.Drawing.Size(120, 28);
            this.btnEditDeviceID.Text = "Edit Device ID";
            this.btnEditDeviceID.Click += new System.EventHandler(this.btnEditDeviceID_Click);
            // 
            // propertyGridControl
            // 
            this.propertyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl.Name = "propertyGridControl";
            this.propertyGridControl.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.Categorized;
            this.propertyGridControl.RecordWidth = 133;
            this.propertyGridControl.RowHeaderWidth = 67;
            this.propertyGridControl.TabIndex = 0;
            // 
            // groupControl3: logging by message (.lbm)
            // 
            this.groupControl3.Controls.Add(this.splitContainerControl2);
            this.groupControl3.Controls.Add(this.chkLogDefault);
            this.groupControl3.Controls.Add(this.chkUseLBM);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Logging by Message";
            // 
            // chkUseLBM
            // 
            this.chkUseLBM.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkUseLBM.Name = "chkUseLBM";
            this.chkUseLBM.Properties.Caption = "Use logging by message";
            this.chkUseLBM.Size = new System.Drawing.Size(450, 22);
            this.chkUseLBM.CheckedChanged += new System.EventHandler(this.lbm_EditValueChanged);
            // 
            // chkLogDefault
            // 
            this.chkLogDefault.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkLogDefault.Name = "chkLogDefault";
            this.chkLogDefault.Properties.Caption = "Log messages not listed";
            this.chkLogDefault.Size = new System.Drawing.Size(450, 22);
            this.chkLogDefault.CheckedChanged += new System.EventHandler(this.lbm_EditValueChanged);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl_LoggingMsg);
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl_NotLogMessage);
            this.splitContainerControl2.SplitterPosition = 220;
            // 
            // groupControl_LoggingMsg
            // 
            this.groupControl_LoggingMsg.Controls.Add(this.memoEdit_LoggingMsg);
            this.groupControl_LoggingMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_LoggingMsg.Name = "groupControl_LoggingMsg";
            this.groupControl_LoggingMsg.Text = "Logging Message";
            this.memoEdit_LoggingMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_LoggingMsg.Name = "memoEdit_LoggingMsg";
            this.memoEdit_LoggingMsg.EditValueChanged += new System.EventHandler(this.lbm_EditValueChanged);
            // 
            // groupControl_NotLogMessage
            // 
            this.groupControl_NotLogMessage.Controls.Add(this.memoEdit_NotLogMessage);
            this.groupControl_NotLogMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_NotLogMessage.Name = "groupControl_NotLogMessage";
            this.groupControl_NotLogMessage.Text = "Not Log Message";
            this.memoEdit_NotLogMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_NotLogMessage.Name = "memoEdit_NotLogMessage";
            this.memoEdit_NotLogMessage.EditValueChanged += new System.EventHandler(this.lbm_EditValueChanged);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_EditDeviceID,
            this.barButtonItem_Save});
            this.barManager.MaxItemId = 2;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // barButtonItem_EditDeviceID
            // 
            this.barButtonItem_EditDeviceID.Caption = "Edit Device ID";
            this.barButtonItem_EditDeviceID.Id = 0;
            this.barButtonItem_EditDeviceID.Name = "barButtonItem_EditDeviceID";
            this.barButtonItem_EditDeviceID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_EditDeviceID_ItemClick);
            // 
            // barButtonItem_Save
            // 
            this.barButtonItem_Save.Caption = "Save";
            this.barButtonItem_Save.Id = 1;
            this.barButtonItem_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Save.Name = "barButtonItem_Save";
            this.barButtonItem_Save.ShortcutKeyDisplayString = "Ctrl+S";
            this.barButtonItem_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Save_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_EditDeviceID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Save, true)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.Popup += new System.EventHandler(this.popupMenu_Popup);
            // 
            // SecsConfigViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SecsConfigViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
