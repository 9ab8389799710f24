namespace IxveTro.UIModules
{
    partial class ReportViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewer));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_RPTID = new IxveTro.UserCtl.CustomGridControl();
            this.gridView_RPTID = new IxveTro.UserCtl.CustomGridView();
            this.colRPTID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_RPTID = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl_LinkedVID = new DevExpress.XtraGrid.GridControl();
            this.gridView_LinkedVID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVID_LinkedVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClass_LinkedVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVIDName_LinkedVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc_LinkedVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnBottom = new DevExpress.XtraEditors.SimpleButton();
            this.btnLower = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpper = new DevExpress.XtraEditors.SimpleButton();
            this.btnTop = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl_VID = new IxveTro.UserCtl.CustomGridControl();
            this.gridView_VID = new IxveTro.UserCtl.CustomGridView();
            this.colVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVIDName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.propertyGridControl = new IxveTro.UserCtl.CustomPropertyGrid();
            this.repositoryItemSpinEdit_RPTID_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.rowRPTID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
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
            this.popupMenu_LinkedVID = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_RPTID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_RPTID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_RPTID)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_LinkedVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_LinkedVID)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_VID)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_RPTID_Prop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_LinkedVID)).BeginInit();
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
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanel3);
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
            this.splitContainerControl2.Panel1.Controls.Add(this.gridControl_RPTID);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(709, 597);
            this.splitContainerControl2.SplitterPosition = 222;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // gridControl_RPTID
            // 
            this.gridControl_RPTID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_RPTID.Location = new System.Drawing.Point(0, 0);
            this.gridControl_RPTID.MainView = this.gridView_RPTID;
            this.gridControl_RPTID.Name = "gridControl_RPTID";
            this.gridControl_RPTID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit_RPTID});
            this.gridControl_RPTID.Size = new System.Drawing.Size(222, 597);
            this.gridControl_RPTID.TabIndex = 0;
            this.gridControl_RPTID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_RPTID});
            // 
            // gridView_RPTID
            // 
            this.gridView_RPTID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRPTID,
            this.colName});
            this.gridView_RPTID.FindPanelEmptyPrompt = null;
            this.gridView_RPTID.GridControl = this.gridControl_RPTID;
            this.gridView_RPTID.Name = "gridView_RPTID";
            this.gridView_RPTID.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView_RPTID.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_RPTID.OptionsCustomization.AllowFilter = false;
            this.gridView_RPTID.OptionsCustomization.AllowGroup = false;
            this.gridView_RPTID.OptionsDetail.EnableMasterViewMode = false;
            this.gridView_RPTID.OptionsFind.AlwaysVisible = true;
            this.gridView_RPTID.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.gridView_RPTID.OptionsFind.ShowCloseButton = false;
            this.gridView_RPTID.OptionsSelection.MultiSelect = true;
            this.gridView_RPTID.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_RPTID.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView_RPTID.OptionsView.ShowGroupPanel = false;
            this.gridView_RPTID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_RPTID_PopupMenuShowing);
            this.gridView_RPTID.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_RPTID_SelectionChanged);
            this.gridView_RPTID.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_RPTID_ShowingEditor);
            this.gridView_RPTID.HiddenEditor += new System.EventHandler(this.gridView_RPTID_HiddenEditor);
            this.gridView_RPTID.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_RPTID_FocusedRowChanged);
            this.gridView_RPTID.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_RPTID_CellValueChanged);
            // 
            // colRPTID
            // 
            this.colRPTID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colRPTID.AppearanceCell.Options.UseFont = true;
            this.colRPTID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colRPTID.AppearanceHeader.Options.UseFont = true;
            this.colRPTID.AppearanceHeader.Options.UseTextOptions = true;
            this.colRPTID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRPTID.Caption = "RPTID";
            this.colRPTID.ColumnEdit = this.repositoryItemSpinEdit_RPTID;
            this.colRPTID.FieldName = "RPTID";
            this.colRPTID.MinWidth = 50;
            this.colRPTID.Name = "colRPTID";
            this.colRPTID.Visible = true;
            this.colRPTID.VisibleIndex = 0;
            this.colRPTID.Width = 124;
            // 
            // repositoryItemSpinEdit_RPTID
            // 
            this.repositoryItemSpinEdit_RPTID.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_RPTID.AutoHeight = false;
            this.repositoryItemSpinEdit_RPTID.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_RPTID.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_RPTID.Name = "repositoryItemSpinEdit_RPTID";
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colName.AppearanceCell.Options.UseFont = true;
            this.colName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colName.AppearanceHeader.Options.UseFont = true;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "Name";
            this.colName.FieldName = "RPTIDName";
            this.colName.MinWidth = 90;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 1146;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.gridControl_LinkedVID, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(482, 597);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // gridControl_LinkedVID
            // 
            this.gridControl_LinkedVID.AllowDrop = true;
            this.gridControl_LinkedVID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_LinkedVID.Location = new System.Drawing.Point(0, 0);
            this.gridControl_LinkedVID.MainView = this.gridView_LinkedVID;
            this.gridControl_LinkedVID.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl_LinkedVID.Name = "gridControl_LinkedVID";
            this.gridControl_LinkedVID.Size = new System.Drawing.Size(442, 597);
            this.gridControl_LinkedVID.TabIndex = 1;
            this.gridControl_LinkedVID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_LinkedVID});
            this.gridControl_LinkedVID.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_LinkedVID_DragDrop);
            this.gridControl_LinkedVID.DragOver += new System.Windows.Forms.DragEventHandler(this.gridControl_LinkedVID_DragOver);
            // 
            // gridView_LinkedVID
            // 
            this.gridView_LinkedVID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVID_LinkedVID,
            this.colClass_LinkedVID,
            this.colVIDName_LinkedVID,
            this.colDesc_LinkedVID});
            this.gridView_LinkedVID.GridControl = this.gridControl_LinkedVID;
            this.gridView_LinkedVID.Name = "gridView_LinkedVID";
            this.gridView_LinkedVID.OptionsBehavior.Editable = false;
            this.gridView_LinkedVID.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_LinkedVID.OptionsCustomization.AllowFilter = false;
            this.gridView_LinkedVID.OptionsCustomization.AllowGroup = false;
            this.gridView_LinkedVID.OptionsCustomization.AllowSort = false;
            this.gridView_LinkedVID.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_LinkedVID.OptionsSelection.MultiSelect = true;
            this.gridView_LinkedVID.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_LinkedVID.OptionsView.ShowGroupPanel = false;
            this.gridView_LinkedVID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_LinkedVID_CustomDrawCell);
            this.gridView_LinkedVID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_LinkedVID_PopupMenuShowing);
            // 
            // colVID_LinkedVID
            // 
            this.colVID_LinkedVID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colVID_LinkedVID.AppearanceCell.Options.UseFont = true;
            this.colVID_LinkedVID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colVID_LinkedVID.AppearanceHeader.Options.UseFont = true;
            this.colVID_LinkedVID.AppearanceHeader.Options.UseTextOptions = true;
            this.colVID_LinkedVID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVID_LinkedVID.Caption = "VID";
            this.colVID_LinkedVID.FieldName = "VID";
            this.colVID_LinkedVID.MinWidth = 30;
            this.colVID_LinkedVID.Name = "colVID_LinkedVID";
            this.colVID_LinkedVID.Visible = true;
            this.colVID_LinkedVID.VisibleIndex = 0;
            this.colVID_LinkedVID.Width = 51;
            // 
            // colClass_LinkedVID
            // 
            this.colClass_LinkedVID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colClass_LinkedVID.AppearanceCell.Options.UseFont = true;
            this.colClass_LinkedVID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colClass_LinkedVID.AppearanceHeader.Options.UseFont = true;
            this.colClass_LinkedVID.AppearanceHeader.Options.UseTextOptions = true;
            this.colClass_LinkedVID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colClass_LinkedVID.Caption = "Class";
            this.colClass_LinkedVID.FieldName = "Classification";
            this.colClass_LinkedVID.MinWidth = 40;
            this.colClass_LinkedVID.Name = "colClass_LinkedVID";
            this.colClass_LinkedVID.Visible = true;
            this.colClass_LinkedVID.VisibleIndex = 1;
            this.colClass_LinkedVID.Width = 40;
            // 
            // colVIDName_LinkedVID
            // 
            this.colVIDName_LinkedVID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colVIDName_LinkedVID.AppearanceCell.Options.UseFont = true;
            this.colVIDName_LinkedVID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colVIDName_LinkedVID.AppearanceHeader.Options.UseFont = true;
            this.colVIDName_LinkedVID.AppearanceHeader.Options.UseTextOptions = true;
            this.colVIDName_LinkedVID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVIDName_LinkedVID.Caption = "Name";
            this.colVIDName_LinkedVID.FieldName = "Name";
            this.colVIDName_LinkedVID.MinWidth = 90;
            this.colVIDName_LinkedVID.Name = "colVIDName_LinkedVID";
            this.colVIDName_LinkedVID.Visible = true;
            this.colVIDName_LinkedVID.VisibleIndex = 2;
            this.colVIDName_LinkedVID.Width = 119;
            // 
            // colDesc_LinkedVID
            // 
            this.colDesc_LinkedVID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colDesc_LinkedVID.AppearanceCell.Options.UseFont = true;
            this.colDesc_LinkedVID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colDesc_LinkedVID.AppearanceHeader.Options.UseFont = true;
            this.colDesc_LinkedVID.AppearanceHeader.Options.UseTextOptions = true;
            this.colDesc_LinkedVID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDesc_LinkedVID.Caption = "Description";
            this.colDesc_LinkedVID.FieldName = "Desc";
            this.colDesc_LinkedVID.MinWidth = 100;
            this.colDesc_LinkedVID.Name = "colDesc_LinkedVID";
            this.colDesc_LinkedVID.Visible = true;
            this.colDesc_LinkedVID.VisibleIndex = 3;
            this.colDesc_LinkedVID.Width = 1060;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AllowDrop = true;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.btnBottom, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnLower, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnUpper, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnTop, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(442, 0);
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
            this.btnBottom.Image = IxveTro300.Properties.Resources.bottom;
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
            this.btnLower.Image = IxveTro300.Properties.Resources.down;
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
            this.btnUpper.Image = IxveTro300.Properties.Resources.up;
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
            this.btnTop.Image = IxveTro300.Properties.Resources.top;
            this.btnTop.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTop.Location = new System.Drawing.Point(3, 181);
            this.btnTop.Name = "btnTop";
            this.btnTop.Size = new System.Drawing.Size(34, 54);
            this.btnTop.TabIndex = 0;
            this.btnTop.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.gridControl_VID, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(305, 597);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // gridControl_VID
            // 
            this.gridControl_VID.AllowDrop = true;
            this.gridControl_VID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_VID.Location = new System.Drawing.Point(0, 95);
            this.gridControl_VID.MainView = this.gridView_VID;
            this.gridControl_VID.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl_VID.Name = "gridControl_VID";
            this.gridControl_VID.Size = new System.Drawing.Size(305, 502);
            this.gridControl_VID.TabIndex = 2;
            this.gridControl_VID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_VID});
            this.gridControl_VID.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.gridControl_VID_GiveFeedback);
            // 
            // gridView_VID
            // 
            this.gridView_VID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVID,
            this.colClass,
            this.colVIDName,
            this.colDesc});
            this.gridView_VID.FindPanelEmptyPrompt = null;
            this.gridView_VID.GridControl = this.gridControl_VID;
            this.gridView_VID.Name = "gridView_VID";
            this.gridView_VID.OptionsBehavior.Editable = false;
            this.gridView_VID.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_VID.OptionsCustomization.AllowGroup = false;
            this.gridView_VID.OptionsFilter.AllowFilterEditor = false;
            this.gridView_VID.OptionsFind.AlwaysVisible = true;
            this.gridView_VID.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.gridView_VID.OptionsFind.ShowCloseButton = false;
            this.gridView_VID.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_VID.OptionsSelection.MultiSelect = true;
            this.gridView_VID.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_VID.OptionsView.ShowGroupPanel = false;
            this.gridView_VID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_VID_PopupMenuShowing);
            this.gridView_VID.ShowFilterPopupListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventHandler(this.gridView_VID_ShowFilterPopupListBox);
            this.gridView_VID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_VID_MouseDown);
            this.gridView_VID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView_VID_MouseMove);
            // 
            // colVID
            // 
            this.colVID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colVID.AppearanceCell.Options.UseFont = true;
            this.colVID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colVID.AppearanceHeader.Options.UseFont = true;
            this.colVID.AppearanceHeader.Options.UseTextOptions = true;
            this.colVID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVID.Caption = "VID";
            this.colVID.FieldName = "VID";
            this.colVID.MinWidth = 30;
            this.colVID.Name = "colVID";
            this.colVID.OptionsFilter.AllowFilter = false;
            this.colVID.Visible = true;
            this.colVID.VisibleIndex = 0;
            this.colVID.Width = 97;
            // 
            // colClass
            // 
            this.colClass.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colClass.AppearanceCell.Options.UseFont = true;
            this.colClass.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colClass.AppearanceHeader.Options.UseFont = true;
            this.colClass.AppearanceHeader.Options.UseTextOptions = true;
            this.colClass.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colClass.Caption = "Class";
            this.colClass.FieldName = "Classification";
            this.colClass.MinWidth = 40;
            this.colClass.Name = "colClass";
            this.colClass.Visible = true;
            this.colClass.VisibleIndex = 1;
            this.colClass.Width = 140;
            // 
            // colVIDName
            // 
            this.colVIDName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colVIDName.AppearanceCell.Options.UseFont = true;
            this.colVIDName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colVIDName.AppearanceHeader.Options.UseFont = true;
            this.colVIDName.AppearanceHeader.Options.UseTextOptions = true;
            this.colVIDName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVIDName.Caption = "Name";
            this.colVIDName.FieldName = "Name";
            this.colVIDName.MinWidth = 90;
            this.colVIDName.Name = "colVIDName";
            this.colVIDName.OptionsFilter.AllowFilter = false;
            this.colVIDName.Visible = true;
            this.colVIDName.VisibleIndex = 2;
            this.colVIDName.Width = 229;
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
            this.colDesc.MinWidth = 100;
            this.colDesc.Name = "colDesc";
            this.colDesc.OptionsFilter.AllowFilter = false;
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 3;
            this.colDesc.Width = 804;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.propertyGridControl);
            this.panel1.Controls.Add(this.propertyDescriptionControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(305, 95);
            this.panel1.TabIndex = 1;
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
            this.repositoryItemSpinEdit_RPTID_Prop});
            this.propertyGridControl.RowHeaderWidth = 78;
            this.propertyGridControl.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowRPTID,
            this.rowName});
            this.propertyGridControl.Size = new System.Drawing.Size(305, 39);
            this.propertyGridControl.TabIndex = 0;
            this.propertyGridControl.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl_CellValueChanged);
            // 
            // repositoryItemSpinEdit_RPTID_Prop
            // 
            this.repositoryItemSpinEdit_RPTID_Prop.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_RPTID_Prop.AutoHeight = false;
            this.repositoryItemSpinEdit_RPTID_Prop.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_RPTID_Prop.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_RPTID_Prop.Name = "repositoryItemSpinEdit_RPTID_Prop";
            // 
            // rowRPTID
            // 
            this.rowRPTID.Name = "rowRPTID";
            this.rowRPTID.Properties.Caption = "RPTID";
            this.rowRPTID.Properties.FieldName = "RPTID";
            this.rowRPTID.Properties.RowEdit = this.repositoryItemSpinEdit_RPTID_Prop;
            // 
            // rowName
            // 
            this.rowName.Name = "rowName";
            this.rowName.Properties.Caption = "Name";
            this.rowName.Properties.FieldName = "RPTIDName";
            // 
            // propertyDescriptionControl1
            // 
            this.propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(0, 39);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.propertyGridControl;
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(305, 56);
            this.propertyDescriptionControl1.TabIndex = 1;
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
            this.barButtonItem_Delete_LinkedVID.Caption = "Unlink";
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
            // popupMenu_LinkedVID
            // 
            this.popupMenu_LinkedVID.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Delete_LinkedVID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Save_LinkedVID, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Import_LinkedVID, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Export_LinkedVID)});
            this.popupMenu_LinkedVID.Manager = this.barManager;
            this.popupMenu_LinkedVID.Name = "popupMenu_LinkedVID";
            this.popupMenu_LinkedVID.CloseUp += new System.EventHandler(this.popupMenu_LinkedVID_CloseUp);
            this.popupMenu_LinkedVID.Popup += new System.EventHandler(this.popupMenu_LinkedVID_Popup);
            // 
            // ReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ReportViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_RPTID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_RPTID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_RPTID)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_LinkedVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_LinkedVID)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_VID)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_RPTID_Prop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_LinkedVID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private IxveTro.UserCtl.CustomGridControl gridControl_RPTID;
        private IxveTro.UserCtl.CustomGridView gridView_RPTID;
        private DevExpress.XtraGrid.Columns.GridColumn colRPTID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private IxveTro.UserCtl.CustomPropertyGrid propertyGridControl;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRPTID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowName;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_RPTID;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_RPTID_Prop;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControl_LinkedVID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_LinkedVID;
        private DevExpress.XtraGrid.Columns.GridColumn colVID_LinkedVID;
        private DevExpress.XtraGrid.Columns.GridColumn colVIDName_LinkedVID;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc_LinkedVID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnBottom;
        private DevExpress.XtraEditors.SimpleButton btnLower;
        private DevExpress.XtraEditors.SimpleButton btnUpper;
        private DevExpress.XtraEditors.SimpleButton btnTop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private IxveTro.UserCtl.CustomGridControl gridControl_VID;
        private IxveTro.UserCtl.CustomGridView gridView_VID;
        private DevExpress.XtraGrid.Columns.GridColumn colVID;
        private DevExpress.XtraGrid.Columns.GridColumn colVIDName;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn colClass_LinkedVID;
        private DevExpress.XtraGrid.Columns.GridColumn colClass;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Delete_LinkedVID;
        private DevExpress.XtraBars.PopupMenu popupMenu_LinkedVID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Save_LinkedVID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Import_LinkedVID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Export_LinkedVID;
        private DevExpress.Utils.ImageCollection iCollContext;
    }
}
