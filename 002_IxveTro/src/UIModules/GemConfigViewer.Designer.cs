namespace IxveTro.UIModules
{
    partial class GemConfigViewer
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GemConfigViewer));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.propertyGridControl_XGemConfig = new IxveTro.UserCtl.CustomPropertyGrid();
            this.repositoryItemTextEdit_NetIPAddr = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSpinEdit_NetPort = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemButtonEdit_LogDir = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemCheckEdit_EnablePassword = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox_LogKeepPeriod = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit_Numeric = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.categoryHSMS = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowNetIPAddr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNetPort = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowLogDir = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLogEnable = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLogKeepPeriod = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowLoggingInterval = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNotifyPerformanceWarning = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWarningQSize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWarningInterval = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category5 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowLogAlarm = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLogComm = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLogDebug = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLogProcess = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category6 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowEnablePassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLoginPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.propertyDescriptionControl2 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.propertyGridControl_XGemModule = new IxveTro.UserCtl.CustomPropertyGrid();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.iCollContext = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem_Save = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.category2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.row = new DevExpress.XtraVerticalGrid.Rows.PGridEditorRow();
            this.repositoryItemCheckEdit_UseANY = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_XGemConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_NetIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_NetPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_LogDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_EnablePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_LogKeepPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_XGemModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_UseANY)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1019, 597);
            this.splitContainerControl1.SplitterPosition = 506;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.propertyGridControl_XGemConfig);
            this.groupControl1.Controls.Add(this.splitterControl2);
            this.groupControl1.Controls.Add(this.propertyDescriptionControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(503, 591);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "Communication Parameters";
            // 
            // propertyGridControl_XGemConfig
            // 
            this.propertyGridControl_XGemConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl_XGemConfig.Location = new System.Drawing.Point(2, 23);
            this.propertyGridControl_XGemConfig.Name = "propertyGridControl_XGemConfig";
            this.propertyGridControl_XGemConfig.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridControl_XGemConfig.OptionsBehavior.ResizeRowHeaders = false;
            this.propertyGridControl_XGemConfig.OptionsBehavior.ResizeRowValues = false;
            this.propertyGridControl_XGemConfig.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.propertyGridControl_XGemConfig.OptionsView.ShowButtons = false;
            this.propertyGridControl_XGemConfig.RecordWidth = 116;
            this.propertyGridControl_XGemConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit_NetIPAddr,
            this.repositoryItemSpinEdit_NetPort,
            this.repositoryItemCheckEdit,
            this.repositoryItemButtonEdit_LogDir,
            this.repositoryItemCheckEdit_EnablePassword,
            this.repositoryItemComboBox_LogKeepPeriod,
            this.repositoryItemSpinEdit_Numeric,
            this.repositoryItemCheckEdit_UseANY});
            this.propertyGridControl_XGemConfig.RowHeaderWidth = 84;
            this.propertyGridControl_XGemConfig.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryHSMS,
            this.category,
            this.category1,
            this.category5,
            this.category6,
            this.category2});
            this.propertyGridControl_XGemConfig.Size = new System.Drawing.Size(499, 495);
            this.propertyGridControl_XGemConfig.TabIndex = 9;
            this.propertyGridControl_XGemConfig.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.propertyGridControl_XGemConfig_ValidatingEditor);
            // 
            // repositoryItemTextEdit_NetIPAddr
            // 
            this.repositoryItemTextEdit_NetIPAddr.AutoHeight = false;
            this.repositoryItemTextEdit_NetIPAddr.Mask.EditMask = "([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\\.([0-9]|[1-9][0-9]|1[0-9][0-9" +
                "]|2[0-4][0-9]|25[0-5])){3}";
            this.repositoryItemTextEdit_NetIPAddr.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit_NetIPAddr.Name = "repositoryItemTextEdit_NetIPAddr";
            // 
            // repositoryItemSpinEdit_NetPort
            // 
            this.repositoryItemSpinEdit_NetPort.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_NetPort.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemSpinEdit_NetPort.AutoHeight = false;
            this.repositoryItemSpinEdit_NetPort.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_NetPort.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_NetPort.Name = "repositoryItemSpinEdit_NetPort";
            // 
            // repositoryItemCheckEdit
            // 
            this.repositoryItemCheckEdit.AutoHeight = false;
            this.repositoryItemCheckEdit.Caption = "Check";
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            // 
            // repositoryItemButtonEdit_LogDir
            // 
            this.repositoryItemButtonEdit_LogDir.AutoHeight = false;
            this.repositoryItemButtonEdit_LogDir.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, true)});
            this.repositoryItemButtonEdit_LogDir.Name = "repositoryItemButtonEdit_LogDir";
            this.repositoryItemButtonEdit_LogDir.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_LogDir_ButtonClick);
            // 
            // repositoryItemCheckEdit_EnablePassword
            // 
            this.repositoryItemCheckEdit_EnablePassword.AutoHeight = false;
            this.repositoryItemCheckEdit_EnablePassword.Caption = "Check";
            this.repositoryItemCheckEdit_EnablePassword.Name = "repositoryItemCheckEdit_EnablePassword";
            this.repositoryItemCheckEdit_EnablePassword.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit_EnablePassword_CheckedChanged);
            // 
            // repositoryItemComboBox_LogKeepPeriod
            // 
            this.repositoryItemComboBox_LogKeepPeriod.AllowMouseWheel = false;
            this.repositoryItemComboBox_LogKeepPeriod.AutoHeight = false;
            this.repositoryItemComboBox_LogKeepPeriod.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemComboBox_LogKeepPeriod.Items.AddRange(new object[] {
            "1 Day",
            "1 Week(7 Days)",
            "2 Weeks(14 Days)",
            "3 Weeks(21 Days)",
            "1 Month(30 Days)",
            "2 Months(60 Days)",
            "3 Months(90 Days)",
            "Don\'t Delete (Infinite)"});
            this.repositoryItemComboBox_LogKeepPeriod.Name = "repositoryItemComboBox_LogKeepPeriod";
            // 
            // repositoryItemSpinEdit_Numeric
            // 
            this.repositoryItemSpinEdit_Numeric.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_Numeric.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemSpinEdit_Numeric.AutoHeight = false;
            this.repositoryItemSpinEdit_Numeric.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_Numeric.MaxValue = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_Numeric.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_Numeric.Name = "repositoryItemSpinEdit_Numeric";
            // 
            // categoryHSMS
            // 
            this.categoryHSMS.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowNetIPAddr,
            this.rowNetPort});
            this.categoryHSMS.Name = "categoryHSMS";
            this.categoryHSMS.OptionsRow.DblClickExpanding = false;
            this.categoryHSMS.Properties.Caption = "Network";
            // 
            // rowNetIPAddr
            // 
            this.rowNetIPAddr.Name = "rowNetIPAddr";
            this.rowNetIPAddr.Properties.Caption = "IP Address";
            this.rowNetIPAddr.Properties.FieldName = "IP";
            this.rowNetIPAddr.Properties.RowEdit = this.repositoryItemTextEdit_NetIPAddr;
            // 
            // rowNetPort
            // 
            this.rowNetPort.Name = "rowNetPort";
            this.rowNetPort.Properties.Caption = "Port Number";
            this.rowNetPort.Properties.FieldName = "Port";
            this.rowNetPort.Properties.RowEdit = this.repositoryItemSpinEdit_NetPort;
            // 
            // category
            // 
            this.category.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowLogDir,
            this.rowLogEnable,
            this.rowLogKeepPeriod});
            this.category.Name = "category";
            this.category.OptionsRow.DblClickExpanding = false;
            this.category.Properties.Caption = "Log File Management";
            // 
            // rowLogDir
            // 
            this.rowLogDir.Name = "rowLogDir";
            this.rowLogDir.Properties.Caption = "Directory";
            this.rowLogDir.Properties.FieldName = "Dir";
            this.rowLogDir.Properties.RowEdit = this.repositoryItemButtonEdit_LogDir;
            // 
            // rowLogEnable
            // 
            this.rowLogEnable.Name = "rowLogEnable";
            this.rowLogEnable.Properties.Caption = "Enable Log";
            this.rowLogEnable.Properties.FieldName = "LogUse";
            this.rowLogEnable.Properties.RowEdit = this.repositoryItemCheckEdit;
            // 
            // rowLogKeepPeriod
            // 
            this.rowLogKeepPeriod.Name = "rowLogKeepPeriod";
            this.rowLogKeepPeriod.Properties.Caption = "Keep Period";
            this.rowLogKeepPeriod.Properties.FieldName = "KeepPeriod";
            this.rowLogKeepPeriod.Properties.RowEdit = this.repositoryItemComboBox_LogKeepPeriod;
            // 
            // category1
            // 
            this.category1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowLoggingInterval,
            this.rowNotifyPerformanceWarning,
            this.rowWarningQSize,
            this.rowWarningInterval});
            this.category1.Name = "category1";
            this.category1.OptionsRow.DblClickExpanding = false;
            this.category1.Properties.Caption = "Performance";
            // 
            // rowLoggingInterval
            // 
            this.rowLoggingInterval.Name = "rowLoggingInterval";
            this.rowLoggingInterval.Properties.Caption = "Logging Interval";
            this.rowLoggingInterval.Properties.FieldName = "LoggingInterval";
            this.rowLoggingInterval.Properties.RowEdit = this.repositoryItemSpinEdit_Numeric;
            // 
            // rowNotifyPerformanceWarning
            // 
            this.rowNotifyPerformanceWarning.Name = "rowNotifyPerformanceWarning";
            this.rowNotifyPerformanceWarning.Properties.Caption = "Notify Performance Warning";
            this.rowNotifyPerformanceWarning.Properties.FieldName = "NotifyPerformanceWarning";
            this.rowNotifyPerformanceWarning.Properties.RowEdit = this.repositoryItemCheckEdit;
            // 
            // rowWarningQSize
            // 
            this.rowWarningQSize.Name = "rowWarningQSize";
            this.rowWarningQSize.Properties.Caption = "Warning Queue Size";
            this.rowWarningQSize.Properties.FieldName = "Warning_Q_Size";
            this.rowWarningQSize.Properties.RowEdit = this.repositoryItemSpinEdit_Numeric;
            // 
            // rowWarningInterval
            // 
            this.rowWarningInterval.Name = "rowWarningInterval";
            this.rowWarningInterval.Properties.Caption = "Warning Interval";
            this.rowWarningInterval.Properties.FieldName = "WarningInterval";
            this.rowWarningInterval.Properties.RowEdit = this.repositoryItemSpinEdit_Numeric;
            // 
            // category5
            // 
            this.category5.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowLogAlarm,
            this.rowLogComm,
            this.rowLogDebug,
            this.rowLogProcess});
            this.category5.Name = "category5";
            this.category5.OptionsRow.DblClickExpanding = false;
            this.category5.Properties.Caption = "Log Level";
            // 
            // rowLogAlarm
            // 
            this.rowLogAlarm.Name = "rowLogAlarm";
            this.rowLogAlarm.Properties.Caption = "Alarm";
            this.rowLogAlarm.Properties.FieldName = "Alarm";
            this.rowLogAlarm.Properties.RowEdit = this.repositoryItemCheckEdit;
            // 
            // rowLogComm
            // 
            this.rowLogComm.Name = "rowLogComm";
            this.rowLogComm.Properties.Caption = "Communication";
            this.rowLogComm.Properties.FieldName = "Communication";
            this.rowLogComm.Properties.RowEdit = this.repositoryItemCheckEdit;
            // 
            // rowLogDebug
            // 
            this.rowLogDebug.Name = "rowLogDebug";
            this.rowLogDebug.Properties.Caption = "Debug";
            this.rowLogDebug.Properties.FieldName = "Debug";
            this.rowLogDebug.Properties.RowEdit = this.repositoryItemCheckEdit;
            // 
            // rowLogProcess
            // 
            this.rowLogProcess.Name = "rowLogProcess";
            this.rowLogProcess.Properties.Caption = "Process";
            this.rowLogProcess.Properties.FieldName = "Process";
            this.rowLogProcess.Properties.RowEdit = this.repositoryItemCheckEdit;
            // 
            // category6
            // 
            this.category6.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowEnablePassword,
            this.rowLoginPassword});
            this.category6.Name = "category6";
            this.category6.OptionsRow.DblClickExpanding = false;
            this.category6.Properties.Caption = "Configuration Tool Login";
            // 
            // rowEnablePassword
            // 
            this.rowEnablePassword.Name = "rowEnablePassword";
            this.rowEnablePassword.Properties.Caption = "Enable Password";
            this.rowEnablePassword.Properties.FieldName = "EnablePassword";
            this.rowEnablePassword.Properties.RowEdit = this.repositoryItemCheckEdit_EnablePassword;
            // 
            // rowLoginPassword
            // 
            this.rowLoginPassword.Name = "rowLoginPassword";
            this.rowLoginPassword.Properties.Caption = "Login Password";
            this.rowLoginPassword.Properties.FieldName = "LoginPassword";
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl2.Location = new System.Drawing.Point(2, 518);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(499, 5);
            this.splitterControl2.TabIndex = 8;
            this.splitterControl2.TabStop = false;
            // 
            // propertyDescriptionControl2
            // 
            this.propertyDescriptionControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyDescriptionControl2.Location = new System.Drawing.Point(2, 523);
            this.propertyDescriptionControl2.Name = "propertyDescriptionControl2";
            this.propertyDescriptionControl2.PropertyGrid = this.propertyGridControl_XGemConfig;
            this.propertyDescriptionControl2.Size = new System.Drawing.Size(499, 66);
            this.propertyDescriptionControl2.TabIndex = 7;
            this.propertyDescriptionControl2.TabStop = false;
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.Controls.Add(this.propertyGridControl_XGemModule);
            this.groupControl2.Controls.Add(this.splitterControl1);
            this.groupControl2.Controls.Add(this.propertyDescriptionControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(508, 591);
            this.groupControl2.TabIndex = 7;
            this.groupControl2.Text = "SEMI Modules";
            // 
            // propertyGridControl_XGemModule
            // 
            this.propertyGridControl_XGemModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl_XGemModule.Location = new System.Drawing.Point(2, 23);
            this.propertyGridControl_XGemModule.Name = "propertyGridControl_XGemModule";
            this.propertyGridControl_XGemModule.OptionsBehavior.Editable = false;
            this.propertyGridControl_XGemModule.OptionsBehavior.ResizeRowHeaders = false;
            this.propertyGridControl_XGemModule.OptionsBehavior.ResizeRowValues = false;
            this.propertyGridControl_XGemModule.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.propertyGridControl_XGemModule.RecordWidth = 97;
            this.propertyGridControl_XGemModule.RowHeaderWidth = 103;
            this.propertyGridControl_XGemModule.Size = new System.Drawing.Size(504, 495);
            this.propertyGridControl_XGemModule.TabIndex = 9;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(2, 518);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(504, 5);
            this.splitterControl1.TabIndex = 8;
            this.splitterControl1.TabStop = false;
            // 
            // propertyDescriptionControl1
            // 
            this.propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(2, 523);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.propertyGridControl_XGemModule;
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(504, 66);
            this.propertyDescriptionControl1.TabIndex = 7;
            this.propertyDescriptionControl1.TabStop = false;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.iCollContext;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_Save});
            this.barManager.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1019, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 597);
            this.barDockControlBottom.Size = new System.Drawing.Size(1019, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 597);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1019, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 597);
            // 
            // iCollContext
            // 
            this.iCollContext.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iCollContext.ImageStream")));
            this.iCollContext.Images.SetKeyName(0, "XGEM_Save.png");
            // 
            // barButtonItem_Save
            // 
            this.barButtonItem_Save.Caption = "Save";
            this.barButtonItem_Save.Id = 2;
            this.barButtonItem_Save.ImageIndex = 0;
            this.barButtonItem_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Save.Name = "barButtonItem_Save";
            this.barButtonItem_Save.ShortcutKeyDisplayString = "Ctrl+S";
            this.barButtonItem_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Save_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Save, true)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.CloseUp += new System.EventHandler(this.popupMenu_CloseUp);
            this.popupMenu.Popup += new System.EventHandler(this.popupMenu_Popup);
            // 
            // category2
            // 
            this.category2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row});
            this.category2.Name = "category2";
            this.category2.Properties.Caption = "ANY Type";
            // 
            // row
            // 
            this.row.Name = "row";
            this.row.Properties.Caption = "Use ANY";
            this.row.Properties.FieldName = "UseANY";
            this.row.Properties.RowEdit = this.repositoryItemCheckEdit_UseANY;
            // 
            // repositoryItemCheckEdit_UseANY
            // 
            this.repositoryItemCheckEdit_UseANY.AutoHeight = false;
            this.repositoryItemCheckEdit_UseANY.Caption = "Check";
            this.repositoryItemCheckEdit_UseANY.Name = "repositoryItemCheckEdit_UseANY";
            this.repositoryItemCheckEdit_UseANY.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit_UseANY_CheckedChanged);
            // 
            // GemConfigViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GemConfigViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_XGemConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_NetIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_NetPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_LogDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_EnablePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_LogKeepPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_XGemModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_UseANY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Save;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.Utils.ImageCollection iCollContext;
        private IxveTro.UserCtl.CustomPropertyGrid propertyGridControl_XGemModule;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;

        private IxveTro.UserCtl.CustomPropertyGrid propertyGridControl_XGemConfig;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_NetIPAddr;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_NetPort;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_LogDir;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_EnablePassword;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_LogKeepPeriod;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_Numeric;


        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryHSMS;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNetIPAddr;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNetPort;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLogDir;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLogEnable;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLogKeepPeriod;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLoggingInterval;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNotifyPerformanceWarning;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWarningQSize;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWarningInterval;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLogAlarm;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLogComm;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLogDebug;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLogProcess;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEnablePassword;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLoginPassword;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_UseANY;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category2;
        private DevExpress.XtraVerticalGrid.Rows.PGridEditorRow row;
    }
}
