namespace IxveTro.UIModules
{
    partial class AlarmViewer
     {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmViewer));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl = new IxveTro.UserCtl.CustomGridControl();
            this.gridView = new IxveTro.UserCtl.CustomGridView();
            this.colALID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_ALID = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colALCD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_ALCD = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetEvent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClearEvent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colALTX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.propertyGridControl = new IxveTro.UserCtl.CustomPropertyGrid();
            this.repositoryItemCheckEdit_Enabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemSpinEdit_ALID_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox_ALCD_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemMemoEdit_ALTX = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rowALID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowALCD = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSetEvent = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowClearEvent = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowALTX = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.iCollContext = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Copy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Paste = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Import = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Export = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_ALID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_ALCD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_ALID_Prop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_ALCD_Prop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_ALTX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitterControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.propertyDescriptionControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.propertyGridControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1019, 597);
            this.splitContainerControl1.SplitterPosition = 253;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gridControl, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 597F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(761, 597);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit_ALID,
            this.repositoryItemComboBox_ALCD});
            this.gridControl.Size = new System.Drawing.Size(761, 597);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colALID,
            this.colALCD,
            this.colEnabled,
            this.colSetEvent,
            this.colClearEvent,
            this.colALTX});
            this.gridView.FindPanelEmptyPrompt = null;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindFilterColumns = "ALID";
            this.gridView.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_ShowingEditor);
            this.gridView.HiddenEditor += new System.EventHandler(this.gridView_HiddenEditor);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            // 
            // colALID
            // 
            this.colALID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colALID.AppearanceCell.Options.UseFont = true;
            this.colALID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colALID.AppearanceHeader.Options.UseFont = true;
            this.colALID.AppearanceHeader.Options.UseTextOptions = true;
            this.colALID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colALID.Caption = "ALID";
            this.colALID.ColumnEdit = this.repositoryItemSpinEdit_ALID;
            this.colALID.FieldName = "ALID";
            this.colALID.MinWidth = 50;
            this.colALID.Name = "colALID";
            this.colALID.Visible = true;
            this.colALID.VisibleIndex = 0;
            this.colALID.Width = 59;
            // 
            // repositoryItemSpinEdit_ALID
            // 
            this.repositoryItemSpinEdit_ALID.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_ALID.AutoHeight = false;
            this.repositoryItemSpinEdit_ALID.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_ALID.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_ALID.Name = "repositoryItemSpinEdit_ALID";
            // 
            // colALCD
            // 
            this.colALCD.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colALCD.AppearanceCell.Options.UseFont = true;
            this.colALCD.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colALCD.AppearanceHeader.Options.UseFont = true;
            this.colALCD.AppearanceHeader.Options.UseTextOptions = true;
            this.colALCD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colALCD.Caption = "ALCD";
            this.colALCD.ColumnEdit = this.repositoryItemComboBox_ALCD;
            this.colALCD.FieldName = "ALCD";
            this.colALCD.MinWidth = 50;
            this.colALCD.Name = "colALCD";
            this.colALCD.Visible = true;
            this.colALCD.VisibleIndex = 1;
            this.colALCD.Width = 61;
            // 
            // repositoryItemComboBox_ALCD
            // 
            this.repositoryItemComboBox_ALCD.AllowMouseWheel = false;
            this.repositoryItemComboBox_ALCD.AutoHeight = false;
            this.repositoryItemComboBox_ALCD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_ALCD.Items.AddRange(new object[] {
            "0 : Not used",
            "1 : Personal safety",
            "2 : Equipment safety",
            "3 : Parameter control warning",
            "4 : Parameter control error",
            "5 : Irrecoverable error",
            "6 : Equipment status warning",
            "7 : Attention flags",
            "8 : Data integrity"});
            this.repositoryItemComboBox_ALCD.Name = "repositoryItemComboBox_ALCD";
            this.repositoryItemComboBox_ALCD.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemComboBox_ALCD_EditValueChanging);
            // 
            // colEnabled
            // 
            this.colEnabled.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colEnabled.AppearanceCell.Options.UseFont = true;
            this.colEnabled.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colEnabled.AppearanceHeader.Options.UseFont = true;
            this.colEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEnabled.Caption = "Enabled";
            this.colEnabled.FieldName = "Enabled";
            this.colEnabled.MinWidth = 60;
            this.colEnabled.Name = "colEnabled";
            this.colEnabled.Visible = true;
            this.colEnabled.VisibleIndex = 2;
            this.colEnabled.Width = 68;
            // 
            // colSetEvent
            // 
            this.colSetEvent.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colSetEvent.AppearanceCell.Options.UseFont = true;
            this.colSetEvent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colSetEvent.AppearanceHeader.Options.UseFont = true;
            this.colSetEvent.AppearanceHeader.Options.UseTextOptions = true;
            this.colSetEvent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSetEvent.Caption = "SetEvent";
            this.colSetEvent.FieldName = "SetEvent";
            this.colSetEvent.MinWidth = 70;
            this.colSetEvent.Name = "colSetEvent";
            this.colSetEvent.OptionsColumn.AllowEdit = false;
            this.colSetEvent.Visible = true;
            this.colSetEvent.VisibleIndex = 3;
            this.colSetEvent.Width = 78;
            // 
            // colClearEvent
            // 
            this.colClearEvent.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colClearEvent.AppearanceCell.Options.UseFont = true;
            this.colClearEvent.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colClearEvent.AppearanceHeader.Options.UseFont = true;
            this.colClearEvent.AppearanceHeader.Options.UseTextOptions = true;
            this.colClearEvent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colClearEvent.Caption = "ClearEvent";
            this.colClearEvent.FieldName = "ClearEvent";
            this.colClearEvent.MinWidth = 70;
            this.colClearEvent.Name = "colClearEvent";
            this.colClearEvent.OptionsColumn.AllowEdit = false;
            this.colClearEvent.Visible = true;
            this.colClearEvent.VisibleIndex = 4;
            this.colClearEvent.Width = 80;
            // 
            // colALTX
            // 
            this.colALTX.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colALTX.AppearanceCell.Options.UseFont = true;
            this.colALTX.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colALTX.AppearanceHeader.Options.UseFont = true;
            this.colALTX.AppearanceHeader.Options.UseTextOptions = true;
            this.colALTX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colALTX.Caption = "ALTX";
            this.colALTX.FieldName = "ALTX";
            this.colALTX.MinWidth = 35;
            this.colALTX.Name = "colALTX";
            this.colALTX.Visible = true;
            this.colALTX.VisibleIndex = 5;
            this.colALTX.Width = 781;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 502);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(253, 5);
            this.splitterControl1.TabIndex = 2;
            this.splitterControl1.TabStop = false;
            // 
            // propertyDescriptionControl1
            // 
            this.propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(0, 507);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.propertyGridControl;
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(253, 90);
            this.propertyDescriptionControl1.TabIndex = 1;
            this.propertyDescriptionControl1.TabStop = false;
            // 
            // propertyGridControl
            // 
            this.propertyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControl.Name = "propertyGridControl";
            this.propertyGridControl.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridControl.OptionsBehavior.ResizeRowHeaders = false;
            this.propertyGridControl.OptionsBehavior.ResizeRowValues = false;
            this.propertyGridControl.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.propertyGridControl.OptionsView.FixRowHeaderPanelWidth = true;
            this.propertyGridControl.RecordWidth = 124;
            this.propertyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_Enabled,
            this.repositoryItemSpinEdit_ALID_Prop,
            this.repositoryItemComboBox_ALCD_Prop,
            this.repositoryItemMemoEdit_ALTX});
            this.propertyGridControl.RowHeaderWidth = 76;
            this.propertyGridControl.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowALID,
            this.rowALCD,
            this.rowEnabled,
            this.rowSetEvent,
            this.rowClearEvent,
            this.rowALTX});
            this.propertyGridControl.Size = new System.Drawing.Size(253, 597);
            this.propertyGridControl.TabIndex = 0;
            this.propertyGridControl.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl_CellValueChanged);
            // 
            // repositoryItemCheckEdit_Enabled
            // 
            this.repositoryItemCheckEdit_Enabled.AutoHeight = false;
            this.repositoryItemCheckEdit_Enabled.Caption = "Check";
            this.repositoryItemCheckEdit_Enabled.Name = "repositoryItemCheckEdit_Enabled";
            // 
            // repositoryItemSpinEdit_ALID_Prop
            // 
            this.repositoryItemSpinEdit_ALID_Prop.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_ALID_Prop.AutoHeight = false;
            this.repositoryItemSpinEdit_ALID_Prop.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_ALID_Prop.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_ALID_Prop.Name = "repositoryItemSpinEdit_ALID_Prop";
            // 
            // repositoryItemComboBox_ALCD_Prop
            // 
            this.repositoryItemComboBox_ALCD_Prop.AllowMouseWheel = false;
            this.repositoryItemComboBox_ALCD_Prop.AutoHeight = false;
            this.repositoryItemComboBox_ALCD_Prop.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_ALCD_Prop.Items.AddRange(new object[] {
            "0 : Not used",
            "1 : Personal safety",
            "2 : Equipment safety",
            "3 : Parameter control warning",
            "4 : Parameter control error",
            "5 : Irrecoverable error",
            "6 : Equipment status warning",
            "7 : Attention flags",
            "8 : Data integrity"});
            this.repositoryItemComboBox_ALCD_Prop.Name = "repositoryItemComboBox_ALCD_Prop";
            this.repositoryItemComboBox_ALCD_Prop.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemComboBox_ALCD_EditValueChanging);
            // 
            // repositoryItemMemoEdit_ALTX
            // 
            this.repositoryItemMemoEdit_ALTX.AcceptsReturn = false;
            this.repositoryItemMemoEdit_ALTX.LinesCount = 5;
            this.repositoryItemMemoEdit_ALTX.Name = "repositoryItemMemoEdit_ALTX";
            this.repositoryItemMemoEdit_ALTX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMemoEdit_ALTX_KeyDown);
            // 
            // rowALID
            // 
            this.rowALID.Name = "rowALID";
            this.rowALID.Properties.Caption = "ALID";
            this.rowALID.Properties.FieldName = "ALID";
            this.rowALID.Properties.RowEdit = this.repositoryItemSpinEdit_ALID_Prop;
            // 
            // rowALCD
            // 
            this.rowALCD.Name = "rowALCD";
            this.rowALCD.Properties.Caption = "ALCD";
            this.rowALCD.Properties.FieldName = "ALCD";
            this.rowALCD.Properties.RowEdit = this.repositoryItemComboBox_ALCD_Prop;
            // 
            // rowEnabled
            // 
            this.rowEnabled.Name = "rowEnabled";
            this.rowEnabled.Properties.Caption = "Enabled";
            this.rowEnabled.Properties.FieldName = "Enabled";
            this.rowEnabled.Properties.RowEdit = this.repositoryItemCheckEdit_Enabled;
            // 
            // rowSetEvent
            // 
            this.rowSetEvent.Name = "rowSetEvent";
            this.rowSetEvent.Properties.Caption = "SetEvent";
            this.rowSetEvent.Properties.FieldName = "SetEvent";
            this.rowSetEvent.Properties.ReadOnly = true;
            // 
            // rowClearEvent
            // 
            this.rowClearEvent.Name = "rowClearEvent";
            this.rowClearEvent.Properties.Caption = "ClearEvent";
            this.rowClearEvent.Properties.FieldName = "ClearEvent";
            this.rowClearEvent.Properties.ReadOnly = true;
            // 
            // rowALTX
            // 
            this.rowALTX.Appearance.Options.UseTextOptions = true;
            this.rowALTX.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.rowALTX.Height = 180;
            this.rowALTX.Name = "rowALTX";
            this.rowALTX.Properties.Caption = "ALTX";
            this.rowALTX.Properties.FieldName = "ALTX";
            this.rowALTX.Properties.RowEdit = this.repositoryItemMemoEdit_ALTX;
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
            this.barButtonItem_Delete,
            this.barButtonItem_Copy,
            this.barButtonItem_Save,
            this.barButtonItem_Paste,
            this.barButtonItem_Import,
            this.barButtonItem_Export});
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
            this.iCollContext.Images.SetKeyName(0, "delete.png");
            this.iCollContext.Images.SetKeyName(1, "XGEM_Copy.png");
            this.iCollContext.Images.SetKeyName(2, "XGEM_Paste.png");
            this.iCollContext.Images.SetKeyName(3, "XGEM_Save.png");
            this.iCollContext.Images.SetKeyName(4, "XGEM_Import.png");
            this.iCollContext.Images.SetKeyName(5, "XGEM_Export.png");
            // 
            // barButtonItem_Delete
            // 
            this.barButtonItem_Delete.Caption = "Delete";
            this.barButtonItem_Delete.Id = 0;
            this.barButtonItem_Delete.ImageIndex = 0;
            this.barButtonItem_Delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.barButtonItem_Delete.Name = "barButtonItem_Delete";
            this.barButtonItem_Delete.ShortcutKeyDisplayString = "Ctrl+D";
            this.barButtonItem_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Delete_ItemClick);
            // 
            // barButtonItem_Copy
            // 
            this.barButtonItem_Copy.Caption = "Copy";
            this.barButtonItem_Copy.Id = 1;
            this.barButtonItem_Copy.ImageIndex = 1;
            this.barButtonItem_Copy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.barButtonItem_Copy.Name = "barButtonItem_Copy";
            this.barButtonItem_Copy.ShortcutKeyDisplayString = "Ctrl+C";
            this.barButtonItem_Copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Copy_ItemClick);
            // 
            // barButtonItem_Save
            // 
            this.barButtonItem_Save.Caption = "Save";
            this.barButtonItem_Save.Id = 2;
            this.barButtonItem_Save.ImageIndex = 3;
            this.barButtonItem_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItem_Save.Name = "barButtonItem_Save";
            this.barButtonItem_Save.ShortcutKeyDisplayString = "Ctrl+S";
            this.barButtonItem_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Save_ItemClick);
            // 
            // barButtonItem_Paste
            // 
            this.barButtonItem_Paste.Caption = "Paste";
            this.barButtonItem_Paste.Id = 3;
            this.barButtonItem_Paste.ImageIndex = 2;
            this.barButtonItem_Paste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            this.barButtonItem_Paste.Name = "barButtonItem_Paste";
            this.barButtonItem_Paste.ShortcutKeyDisplayString = "Ctrl+V";
            this.barButtonItem_Paste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Paste_ItemClick);
            // 
            // barButtonItem_Import
            // 
            this.barButtonItem_Import.Caption = "Import";
            this.barButtonItem_Import.Id = 4;
            this.barButtonItem_Import.ImageIndex = 4;
            this.barButtonItem_Import.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.barButtonItem_Import.Name = "barButtonItem_Import";
            this.barButtonItem_Import.ShortcutKeyDisplayString = "Ctrl+I";
            this.barButtonItem_Import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Import_ItemClick);
            // 
            // barButtonItem_Export
            // 
            this.barButtonItem_Export.Caption = "Export";
            this.barButtonItem_Export.Id = 5;
            this.barButtonItem_Export.ImageIndex = 5;
            this.barButtonItem_Export.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.barButtonItem_Export.Name = "barButtonItem_Export";
            this.barButtonItem_Export.ShortcutKeyDisplayString = "Ctrl+E";
            this.barButtonItem_Export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Delete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Copy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Paste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Save, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Import, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Export)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.CloseUp += new System.EventHandler(this.popupMenu_CloseUp);
            // 
            // AlarmViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AlarmViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_ALID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_ALCD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_ALID_Prop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_ALCD_Prop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_ALTX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private IxveTro.UserCtl.CustomGridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colALID;
        private DevExpress.XtraGrid.Columns.GridColumn colALCD;
        private DevExpress.XtraGrid.Columns.GridColumn colEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colSetEvent;
        private DevExpress.XtraGrid.Columns.GridColumn colClearEvent;
        private DevExpress.XtraGrid.Columns.GridColumn colALTX;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private IxveTro.UserCtl.CustomPropertyGrid propertyGridControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Enabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_ALID;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Delete;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Copy;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Paste;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Import;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Export;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_ALID_Prop;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowALID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowALCD;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSetEvent;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowClearEvent;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowALTX;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_ALCD;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_ALCD_Prop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.Utils.ImageCollection iCollContext;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_ALTX;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private IxveTro.UserCtl.CustomGridControl gridControl;
        private System.Resources.ResourceManager resourceGem = null;
    }
}
