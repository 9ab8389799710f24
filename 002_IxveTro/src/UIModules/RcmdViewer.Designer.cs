namespace IxveTro.UIModules
{
    partial class RcmdViewer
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RcmdViewer));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_RCMD = new IxveTro.UserCtl.CustomGridControl();
            this.gridView_RCMD = new IxveTro.UserCtl.CustomGridView();
            this.colRCMD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl_CP = new DevExpress.XtraGrid.GridControl();
            this.gridView_CP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPValType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_CPValType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnBottom = new DevExpress.XtraEditors.SimpleButton();
            this.btnLower = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpper = new DevExpress.XtraEditors.SimpleButton();
            this.btnTop = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.propertyGridControl = new IxveTro.UserCtl.CustomPropertyGrid();
            this.repositoryItemMemoEdit_Desc = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rowRCMD = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDesc = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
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
            this.barButtonItem_Delete_LinkedVID = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Save_LinkedVID = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Import_LinkedVID = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Export_LinkedVID = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu_CP = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_RCMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_RCMD)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_CPValType)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_CP)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitterControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.propertyDescriptionControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.propertyGridControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1019, 597);
            this.splitContainerControl1.SplitterPosition = 305;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControl_RCMD);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(709, 597);
            this.splitContainerControl2.SplitterPosition = 389;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridControl_RCMD
            // 
            this.gridControl_RCMD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_RCMD.Location = new System.Drawing.Point(0, 0);
            this.gridControl_RCMD.MainView = this.gridView_RCMD;
            this.gridControl_RCMD.Name = "gridControl_RCMD";
            this.gridControl_RCMD.Size = new System.Drawing.Size(389, 597);
            this.gridControl_RCMD.TabIndex = 0;
            this.gridControl_RCMD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_RCMD});
            // 
            // gridView_RCMD
            // 
            this.gridView_RCMD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRCMD,
            this.colDesc});
            this.gridView_RCMD.FindPanelEmptyPrompt = null;
            this.gridView_RCMD.GridControl = this.gridControl_RCMD;
            this.gridView_RCMD.Name = "gridView_RCMD";
            this.gridView_RCMD.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView_RCMD.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_RCMD.OptionsCustomization.AllowFilter = false;
            this.gridView_RCMD.OptionsCustomization.AllowGroup = false;
            this.gridView_RCMD.OptionsDetail.EnableMasterViewMode = false;
            this.gridView_RCMD.OptionsFind.AlwaysVisible = true;
            this.gridView_RCMD.OptionsFind.FindFilterColumns = "RCommandID";
            this.gridView_RCMD.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.gridView_RCMD.OptionsFind.ShowCloseButton = false;
            this.gridView_RCMD.OptionsSelection.MultiSelect = true;
            this.gridView_RCMD.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_RCMD.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView_RCMD.OptionsView.ShowGroupPanel = false;
            this.gridView_RCMD.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_RPTID_PopupMenuShowing);
            this.gridView_RCMD.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_RPTID_SelectionChanged);
            this.gridView_RCMD.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_RCMD_ShowingEditor);
            this.gridView_RCMD.HiddenEditor += new System.EventHandler(this.gridView_RCMD_HiddenEditor);
            this.gridView_RCMD.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_RPTID_FocusedRowChanged);
            this.gridView_RCMD.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_RPTID_CellValueChanged);
            // 
            // colRCMD
            // 
            this.colRCMD.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colRCMD.AppearanceCell.Options.UseFont = true;
            this.colRCMD.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colRCMD.AppearanceHeader.Options.UseFont = true;
            this.colRCMD.AppearanceHeader.Options.UseTextOptions = true;
            this.colRCMD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRCMD.Caption = "RCMD";
            this.colRCMD.FieldName = "RCommandID";
            this.colRCMD.MinWidth = 50;
            this.colRCMD.Name = "colRCMD";
            this.colRCMD.Visible = true;
            this.colRCMD.VisibleIndex = 0;
            this.colRCMD.Width = 124;
            // 
            // colDesc
            // 
            this.colDesc.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colDesc.AppearanceCell.Options.UseFont = true;
            this.colDesc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colDesc.AppearanceHeader.Options.UseFont = true;
            this.colDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDesc.Caption = "Description";
            this.colDesc.FieldName = "Desc";
            this.colDesc.MinWidth = 90;
            this.colDesc.Name = "colDesc";
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 1;
            this.colDesc.Width = 1146;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.gridControl_CP, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(315, 597);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // gridControl_CP
            // 
            this.gridControl_CP.AllowDrop = true;
            this.gridControl_CP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_CP.Location = new System.Drawing.Point(0, 0);
            this.gridControl_CP.MainView = this.gridView_CP;
            this.gridControl_CP.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl_CP.Name = "gridControl_CP";
            this.gridControl_CP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox_CPValType});
            this.gridControl_CP.Size = new System.Drawing.Size(275, 597);
            this.gridControl_CP.TabIndex = 1;
            this.gridControl_CP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_CP});
            // 
            // gridView_CP
            // 
            this.gridView_CP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCPName,
            this.colCPValType});
            this.gridView_CP.GridControl = this.gridControl_CP;
            this.gridView_CP.Name = "gridView_CP";
            this.gridView_CP.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_CP.OptionsCustomization.AllowFilter = false;
            this.gridView_CP.OptionsCustomization.AllowGroup = false;
            this.gridView_CP.OptionsCustomization.AllowSort = false;
            this.gridView_CP.OptionsSelection.MultiSelect = true;
            this.gridView_CP.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_CP.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView_CP.OptionsView.ShowGroupPanel = false;
            this.gridView_CP.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_CP_PopupMenuShowing);
            this.gridView_CP.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_CP_ShowingEditor);
            this.gridView_CP.HiddenEditor += new System.EventHandler(this.gridView_CP_HiddenEditor);
            // 
            // colCPName
            // 
            this.colCPName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colCPName.AppearanceCell.Options.UseFont = true;
            this.colCPName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colCPName.AppearanceHeader.Options.UseFont = true;
            this.colCPName.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCPName.Caption = "CPName";
            this.colCPName.FieldName = "CPName";
            this.colCPName.MinWidth = 30;
            this.colCPName.Name = "colCPName";
            this.colCPName.Visible = true;
            this.colCPName.VisibleIndex = 0;
            this.colCPName.Width = 51;
            // 
            // colCPValType
            // 
            this.colCPValType.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colCPValType.AppearanceCell.Options.UseFont = true;
            this.colCPValType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colCPValType.AppearanceHeader.Options.UseFont = true;
            this.colCPValType.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPValType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCPValType.Caption = "CPValue Format";
            this.colCPValType.ColumnEdit = this.repositoryItemComboBox_CPValType;
            this.colCPValType.FieldName = "CPValType";
            this.colCPValType.MinWidth = 40;
            this.colCPValType.Name = "colCPValType";
            this.colCPValType.Visible = true;
            this.colCPValType.VisibleIndex = 1;
            this.colCPValType.Width = 40;
            // 
            // repositoryItemComboBox_CPValType
            // 
            this.repositoryItemComboBox_CPValType.AllowMouseWheel = false;
            this.repositoryItemComboBox_CPValType.AutoHeight = false;
            this.repositoryItemComboBox_CPValType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_CPValType.Items.AddRange(new object[] {
            "ASCII",
            "BINARY",
            "BOOL",
            "UINT1",
            "UINT2",
            "UINT4",
            "INT1",
            "INT2",
            "INT4",
            "FLOAT4",
            "FLOAT8"});
            this.repositoryItemComboBox_CPValType.Name = "repositoryItemComboBox_CPValType";
            this.repositoryItemComboBox_CPValType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.btnBottom, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnLower, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnUpper, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnTop, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(275, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(40, 597);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // btnBottom
            // 
            this.btnBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBottom.Image = global::IxveTro300.Properties.Resources.bottom;
            this.btnBottom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBottom.Location = new System.Drawing.Point(3, 361);
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Size = new System.Drawing.Size(34, 54);
            this.btnBottom.TabIndex = 3;
            this.btnBottom.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // btnLower
            // 
            this.btnLower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLower.Image = global::IxveTro300.Properties.Resources.down;
            this.btnLower.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLower.Location = new System.Drawing.Point(3, 301);
            this.btnLower.Name = "btnLower";
            this.btnLower.Size = new System.Drawing.Size(34, 54);
            this.btnLower.TabIndex = 2;
            this.btnLower.Click += new System.EventHandler(this.btnLower_Click);
            // 
            // btnUpper
            // 
            this.btnUpper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUpper.Image = global::IxveTro300.Properties.Resources.up;
            this.btnUpper.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUpper.Location = new System.Drawing.Point(3, 241);
            this.btnUpper.Name = "btnUpper";
            this.btnUpper.Size = new System.Drawing.Size(34, 54);
            this.btnUpper.TabIndex = 1;
            this.btnUpper.Click += new System.EventHandler(this.btnUpper_Click);
            // 
            // btnTop
            // 
            this.btnTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTop.Image = global::IxveTro300.Properties.Resources.top;
            this.btnTop.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTop.Location = new System.Drawing.Point(3, 181);
            this.btnTop.Name = "btnTop";
            this.btnTop.Size = new System.Drawing.Size(34, 54);
            this.btnTop.TabIndex = 0;
            this.btnTop.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 502);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(305, 5);
            this.splitterControl1.TabIndex = 5;
            this.splitterControl1.TabStop = false;
            // 
            // propertyDescriptionControl1
            // 
            this.propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(0, 507);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.propertyGridControl;
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(305, 90);
            this.propertyDescriptionControl1.TabIndex = 4;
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
            this.propertyGridControl.RecordWidth = 122;
            this.propertyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit_Desc});
            this.propertyGridControl.RowHeaderWidth = 78;
            this.propertyGridControl.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowRCMD,
            this.rowDesc});
            this.propertyGridControl.Size = new System.Drawing.Size(305, 597);
            this.propertyGridControl.TabIndex = 3;
            this.propertyGridControl.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl_CellValueChanged);
            // 
            // repositoryItemMemoEdit_Desc
            // 
            this.repositoryItemMemoEdit_Desc.AcceptsReturn = false;
            this.repositoryItemMemoEdit_Desc.LinesCount = 5;
            this.repositoryItemMemoEdit_Desc.Name = "repositoryItemMemoEdit_Desc";
            this.repositoryItemMemoEdit_Desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMemoEdit_Desc_KeyDown);
            // 
            // rowRCMD
            // 
            this.rowRCMD.Name = "rowRCMD";
            this.rowRCMD.Properties.Caption = "RCMD";
            this.rowRCMD.Properties.FieldName = "RCommandID";
            // 
            // rowDesc
            // 
            this.rowDesc.Appearance.Options.UseTextOptions = true;
            this.rowDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.rowDesc.Height = 180;
            this.rowDesc.Name = "rowDesc";
            this.rowDesc.Properties.Caption = "Description";
            this.rowDesc.Properties.FieldName = "Desc";
            this.rowDesc.Properties.RowEdit = this.repositoryItemMemoEdit_Desc;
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
            this.barButtonItem_Export,
            this.barButtonItem_Delete_LinkedVID,
            this.barButtonItem_Save_LinkedVID,
            this.barButtonItem_Import_LinkedVID,
            this.barButtonItem_Export_LinkedVID});
            this.barManager.MaxItemId = 10;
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
            // barButtonItem_Delete_LinkedVID
            // 
            this.barButtonItem_Delete_LinkedVID.Caption = "Remove CP";
            this.barButtonItem_Delete_LinkedVID.Id = 6;
            this.barButtonItem_Delete_LinkedVID.ImageIndex = 0;
            this.barButtonItem_Delete_LinkedVID.Name = "barButtonItem_Delete_LinkedVID";
            this.barButtonItem_Delete_LinkedVID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Delete_LinkedVID_ItemClick);
            // 
            // barButtonItem_Save_LinkedVID
            // 
            this.barButtonItem_Save_LinkedVID.Caption = "Save";
            this.barButtonItem_Save_LinkedVID.Id = 7;
            this.barButtonItem_Save_LinkedVID.ImageIndex = 3;
            this.barButtonItem_Save_LinkedVID.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItem_Save_LinkedVID.Name = "barButtonItem_Save_LinkedVID";
            this.barButtonItem_Save_LinkedVID.ShortcutKeyDisplayString = "Ctrl+S";
            this.barButtonItem_Save_LinkedVID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Save_ItemClick);
            // 
            // barButtonItem_Import_LinkedVID
            // 
            this.barButtonItem_Import_LinkedVID.Caption = "Import";
            this.barButtonItem_Import_LinkedVID.Id = 8;
            this.barButtonItem_Import_LinkedVID.ImageIndex = 4;
            this.barButtonItem_Import_LinkedVID.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.barButtonItem_Import_LinkedVID.Name = "barButtonItem_Import_LinkedVID";
            this.barButtonItem_Import_LinkedVID.ShortcutKeyDisplayString = "Ctrl+I";
            this.barButtonItem_Import_LinkedVID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Import_ItemClick);
            // 
            // barButtonItem_Export_LinkedVID
            // 
            this.barButtonItem_Export_LinkedVID.Caption = "Export";
            this.barButtonItem_Export_LinkedVID.Id = 9;
            this.barButtonItem_Export_LinkedVID.ImageIndex = 5;
            this.barButtonItem_Export_LinkedVID.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.barButtonItem_Export_LinkedVID.Name = "barButtonItem_Export_LinkedVID";
            this.barButtonItem_Export_LinkedVID.ShortcutKeyDisplayString = "Ctrl+E";
            this.barButtonItem_Export_LinkedVID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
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
            this.popupMenu.Popup += new System.EventHandler(this.popupMenu_Popup);
            // 
            // popupMenu_CP
            // 
            this.popupMenu_CP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Delete_LinkedVID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Save_LinkedVID, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Import_LinkedVID, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Export_LinkedVID)});
            this.popupMenu_CP.Manager = this.barManager;
            this.popupMenu_CP.Name = "popupMenu_CP";
            this.popupMenu_CP.CloseUp += new System.EventHandler(this.popupMenu_CP_CloseUp);
            this.popupMenu_CP.Popup += new System.EventHandler(this.popupMenu_CP_Popup);
            // 
            // RcmdViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RcmdViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_RCMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_RCMD)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_CPValType)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_CP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private IxveTro.UserCtl.CustomGridControl gridControl_RCMD;
        private IxveTro.UserCtl.CustomGridView gridView_RCMD;
        private DevExpress.XtraGrid.Columns.GridColumn colRCMD;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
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
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControl_CP;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_CP;
        private DevExpress.XtraGrid.Columns.GridColumn colCPName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnBottom;
        private DevExpress.XtraEditors.SimpleButton btnLower;
        private DevExpress.XtraEditors.SimpleButton btnUpper;
        private DevExpress.XtraEditors.SimpleButton btnTop;
        private DevExpress.XtraGrid.Columns.GridColumn colCPValType;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Delete_LinkedVID;
        private DevExpress.XtraBars.PopupMenu popupMenu_CP;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Save_LinkedVID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Import_LinkedVID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Export_LinkedVID;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private IxveTro.UserCtl.CustomPropertyGrid propertyGridControl;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRCMD;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDesc;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_CPValType;
        private DevExpress.Utils.ImageCollection iCollContext;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_Desc;
    }
}
