namespace IxveTro.UIModules
{
    partial class EquipmentViewer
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl_SelectModule = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_SelectModule = new DevExpress.XtraGrid.GridControl();
            this.gridView_SelectModule = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelectModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit_E40Use = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lblSelectModuleMsg = new DevExpress.XtraEditors.LabelControl();
            this.lblSelectedModuleMsg = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_AppliedGem = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_AppliedGem = new DevExpress.XtraGrid.GridControl();
            this.gridView_AppliedGem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAppliedStep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppliedItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAppliedToGem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCeidVid = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnRollBack = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.propertyDescriptionControl_Equipment = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.xtraTabPageE40 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlE40 = new DevExpress.XtraEditors.SplitContainerControl();
            this.propertyGridControl_EquipmentE40 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.rowMultiPJUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPJQueueMaxSpace = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowE40InitCEID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowE40InitRPTID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowE40InitVID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.gridControl_E40CEID = new DevExpress.XtraGrid.GridControl();
            this.gridView_E40CEID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colE40CEID_CEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE40CEID_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE40CEID_Apply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_E40VID = new DevExpress.XtraGrid.GridControl();
            this.gridView_E40VID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colE40VID_VID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE40VID_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE40VID_Format = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE40VID_Class = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE40VID_Apply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageE87 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlE87 = new DevExpress.XtraEditors.SplitContainerControl();
            this.propertyGridControl_EquipmentE87 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.rowBufferType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCarrierCapacity = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMaterialFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowE87InitCEID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowE87InitRPTID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowE87InitVID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.gridControl_E87CEID = new DevExpress.XtraGrid.GridControl();
            this.gridView_E87CEID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colE87CEID_CEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE87CEID_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE87CEID_Apply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_E87VID = new DevExpress.XtraGrid.GridControl();
            this.gridView_E87VID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colE87VID_VID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE87VID_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE87VID_Format = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE87VID_Class = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE87VID_Apply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageE90 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlE90 = new DevExpress.XtraEditors.SplitContainerControl();
            this.propertyGridControl_EquipmentE90 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.rowE90InitCEID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowE90InitRPTID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowE90InitVID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.gridControl_E90CEID = new DevExpress.XtraGrid.GridControl();
            this.gridView_E90CEID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colE90CEID_CEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE90CEID_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE90CEID_Apply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_E90VID = new DevExpress.XtraGrid.GridControl();
            this.gridView_E90VID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colE90VID_VID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE90VID_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE90VID_Format = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE90VID_Class = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE90VID_Apply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageE94 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControlE94 = new DevExpress.XtraEditors.SplitContainerControl();
            this.propertyGridControl_EquipmentE94 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.rowCJAutoSelect = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCJQueueMaxSpace = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEquipmentVerifiesJob = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMultiCJUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowE94InitCEID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowE94InitRPTID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowE94InitVID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.gridControl_E94CEID = new DevExpress.XtraGrid.GridControl();
            this.gridView_E94CEID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colE94CEID_CEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE94CEID_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE94CEID_Apply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl_E94VID = new DevExpress.XtraGrid.GridControl();
            this.gridView_E94VID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colE94VID_VID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE94VID_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE94VID_Format = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE94VID_Class = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE94VID_Apply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageLocID = new DevExpress.XtraTab.XtraTabPage();
            this.propertyGridControl_EquipmentLocID = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.rowLoadPort = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInternalBuffer = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowExternalBuffer = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFIMSLocation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTransfer = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPartition = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSubstrate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBatch = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOther = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_Save = new DevExpress.XtraBars.BarButtonItem();
            this.btnContextMenu_Apply = new DevExpress.XtraBars.BarButtonItem();
            this.btnContextMenu_RollBack = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu_Apply = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SelectModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SelectModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SelectModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_E40Use)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AppliedGem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_AppliedGem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_AppliedGem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlE40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_EquipmentE40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E40CEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E40CEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E40VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E40VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlE87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_EquipmentE87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E87CEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E87CEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E87VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E87VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlE90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_EquipmentE90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E90CEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E90CEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E90VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E90VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlE94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_EquipmentE94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E94CEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E94CEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E94VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E94VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_EquipmentLocID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Apply)).BeginInit();
            this.SuspendLayout();
            // The grids' popups use the "_1" handlers (EquipmentViewer.ApplySelected/.ApplyPopupAndDraw: Apply/RollBack of the selected rows);
            // the older set without "_1" (EquipmentViewer.ConfigEvents/.ApplyModule: the Save menu) stays wired to the module and applied grids only.
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.propertyDescriptionControl_Equipment);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1019, 597);
            this.splitContainerControl1.SplitterPosition = 300;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl_SelectModule, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSelectModuleMsg, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSelectedModuleMsg, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupControl_AppliedGem, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCeidVid, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(300, 597);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupControl_SelectModule
            // 
            this.groupControl_SelectModule.Controls.Add(this.gridControl_SelectModule);
            this.groupControl_SelectModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_SelectModule.Name = "groupControl_SelectModule";
            this.groupControl_SelectModule.Text = "Select Module";
            // 
            // gridControl_SelectModule
            // 
            this.gridControl_SelectModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_SelectModule.Location = new System.Drawing.Point(0, 0);
            this.gridControl_SelectModule.MainView = this.gridView_SelectModule;
            this.gridControl_SelectModule.Name = "gridControl_SelectModule";
            this.gridControl_SelectModule.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_E40Use});
            this.gridControl_SelectModule.TabIndex = 0;
            this.gridControl_SelectModule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_SelectModule});
            // 
            // gridView_SelectModule
            // 
            this.gridView_SelectModule.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelectModule,
            this.colSelectUse});
            this.gridView_SelectModule.GridControl = this.gridControl_SelectModule;
            this.gridView_SelectModule.Name = "gridView_SelectModule";
            this.gridView_SelectModule.OptionsCustomization.AllowFilter = false;
            this.gridView_SelectModule.OptionsCustomization.AllowGroup = false;
            this.gridView_SelectModule.OptionsView.ShowGroupPanel = false;
            this.gridView_SelectModule.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_SelectModule_PopupMenuShowing);
            this.gridView_SelectModule.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_SelectModule_CellValueChanged);
            // 
            // colSelectModule
            // 
            this.colSelectModule.Caption = "Module";
            this.colSelectModule.FieldName = "ModuleInfo";
            this.colSelectModule.Name = "colSelectModule";
            this.colSelectModule.OptionsColumn.AllowEdit = false;
            this.colSelectModule.Visible = true;
            this.colSelectModule.VisibleIndex = 0;
            this.colSelectModule.Width = 120;
            // 
            // colSelectUse
            // 
            this.colSelectUse.Caption = "Use";
            this.colSelectUse.FieldName = "SelectModule";
            this.colSelectUse.Name = "colSelectUse";
            this.colSelectUse.ColumnEdit = this.repositoryItemCheckEdit_E40Use;
            this.colSelectUse.Visible = true;
            this.colSelectUse.VisibleIndex = 1;
            this.colSelectUse.Width = 60;
            // 
            // repositoryItemCheckEdit_E40Use
            // 
            this.repositoryItemCheckEdit_E40Use.AutoHeight = false;
            this.repositoryItemCheckEdit_E40Use.Name = "repositoryItemCheckEdit_E40Use";
            this.repositoryItemCheckEdit_E40Use.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit_E40Use_EditValueChanged);
            // 
            // lblSelectModuleMsg
            // 
            this.lblSelectModuleMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectModuleMsg.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblSelectModuleMsg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectModuleMsg.Name = "lblSelectModuleMsg";
            // 
            // lblSelectedModuleMsg
            // 
            this.lblSelectedModuleMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectedModuleMsg.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblSelectedModuleMsg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectedModuleMsg.Name = "lblSelectedModuleMsg";
            // 
            // groupControl_AppliedGem
            // 
            this.groupControl_AppliedGem.Controls.Add(this.gridControl_AppliedGem);
            this.groupControl_AppliedGem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_AppliedGem.Name = "groupControl_AppliedGem";
            this.groupControl_AppliedGem.Text = "Applied to GEM";
            // 
            // gridControl_AppliedGem
            // 
            this.gridControl_AppliedGem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_AppliedGem.Location = new System.Drawing.Point(0, 0);
            this.gridControl_AppliedGem.MainView = this.gridView_AppliedGem;
            this.gridControl_AppliedGem.Name = "gridControl_AppliedGem";
            this.gridControl_AppliedGem.TabIndex = 0;
            this.gridControl_AppliedGem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_AppliedGem});
            // 
            // gridView_AppliedGem
            // 
            this.gridView_AppliedGem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAppliedStep,
            this.colAppliedItem,
            this.colAppliedToGem});
            this.gridView_AppliedGem.GridControl = this.gridControl_AppliedGem;
            this.gridView_AppliedGem.Name = "gridView_AppliedGem";
            this.gridView_AppliedGem.OptionsCustomization.AllowFilter = false;
            this.gridView_AppliedGem.OptionsCustomization.AllowGroup = false;
            this.gridView_AppliedGem.OptionsBehavior.Editable = false;
            this.gridView_AppliedGem.OptionsView.ShowGroupPanel = false;
            this.gridView_AppliedGem.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_AppliedGem_PopupMenuShowing);
            // 
            // colAppliedStep
            // 
            this.colAppliedStep.Caption = "Step";
            this.colAppliedStep.FieldName = "Step";
            this.colAppliedStep.Name = "colAppliedStep";
            this.colAppliedStep.Visible = true;
            this.colAppliedStep.VisibleIndex = 0;
            this.colAppliedStep.Width = 40;
            // 
            // colAppliedItem
            // 
            this.colAppliedItem.Caption = "Item";
            this.colAppliedItem.FieldName = "Item";
            this.colAppliedItem.Name = "colAppliedItem";
            this.colAppliedItem.Visible = true;
            this.colAppliedItem.VisibleIndex = 1;
            this.colAppliedItem.Width = 120;
            // 
            // colAppliedToGem
            // 
            this.colAppliedToGem.Caption = "Applied";
            this.colAppliedToGem.FieldName = "AppliedToGem";
            this.colAppliedToGem.Name = "colAppliedToGem";
            this.colAppliedToGem.Visible = true;
            this.colAppliedToGem.VisibleIndex = 2;
            this.colAppliedToGem.Width = 60;
            // 
            // lblCeidVid
            // 
            this.lblCeidVid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCeidVid.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCeidVid.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCeidVid.Name = "lblCeidVid";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.btnApply, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnRollBack, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btnApply
            // 
            this.btnApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnApply.Name = "btnApply";
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnRollBack
            // 
            this.btnRollBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRollBack.Name = "btnRollBack";
            this.btnRollBack.Text = "RollBack";
            this.btnRollBack.Click += new System.EventHandler(this.btnRollBack_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageE40;
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageE40,
            this.xtraTabPageE87,
            this.xtraTabPageE90,
            this.xtraTabPageE94,
            this.xtraTabPageLocID});
            // 
            // propertyDescriptionControl_Equipment
            // 
            this.propertyDescriptionControl_Equipment.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyDescriptionControl_Equipment.Name = "propertyDescriptionControl_Equipment";
            this.propertyDescriptionControl_Equipment.PropertyGrid = this.propertyGridControl_EquipmentE40;
            this.propertyDescriptionControl_Equipment.Size = new System.Drawing.Size(719, 80);
            this.propertyDescriptionControl_Equipment.TabIndex = 1;
            // 
            // xtraTabPageE40
            // 
            this.xtraTabPageE40.Controls.Add(this.splitContainerControlE40);
            this.xtraTabPageE40.Name = "xtraTabPageE40";
            this.xtraTabPageE40.Text = "E40";
            // 
            // splitContainerControlE40
            // 
            this.splitContainerControlE40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlE40.Name = "splitContainerControlE40";
            this.splitContainerControlE40.Panel1.Controls.Add(this.propertyGridControl_EquipmentE40);
            this.splitContainerControlE40.Panel2.Controls.Add(this.gridControl_E40VID);
            this.splitContainerControlE40.Panel2.Controls.Add(this.gridControl_E40CEID);
            this.splitContainerControlE40.SplitterPosition = 280;
            this.splitContainerControlE40.TabIndex = 0;
            // 
            // propertyGridControl_EquipmentE40
            // 
            this.propertyGridControl_EquipmentE40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl_EquipmentE40.Name = "propertyGridControl_EquipmentE40";
            this.propertyGridControl_EquipmentE40.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMultiPJUse,
            this.rowPJQueueMaxSpace,
            this.rowE40InitCEID,
            this.rowE40InitRPTID,
            this.rowE40InitVID});
            this.propertyGridControl_EquipmentE40.TabIndex = 0;
            this.propertyGridControl_EquipmentE40.MouseDown += new System.Windows.Forms.MouseEventHandler(this.propertyGridControl_EquipmentE40_MouseDown);
            // 
            // rowMultiPJUse
            // 
            this.rowMultiPJUse.Name = "rowMultiPJUse";
            this.rowMultiPJUse.Properties.Caption = "Multi PJ Use";
            this.rowMultiPJUse.Properties.FieldName = "Multi_PJ_Use";
            // 
            // rowPJQueueMaxSpace
            // 
            this.rowPJQueueMaxSpace.Name = "rowPJQueueMaxSpace";
            this.rowPJQueueMaxSpace.Properties.Caption = "PJ Queue Max Space";
            this.rowPJQueueMaxSpace.Properties.FieldName = "PJ_Queue_Max_Space";
            // 
            // rowE40InitCEID
            // 
            this.rowE40InitCEID.Name = "rowE40InitCEID";
            this.rowE40InitCEID.Properties.Caption = "E40 Init CEID";
            this.rowE40InitCEID.Properties.FieldName = "E40_Init_CEID";
            // 
            // rowE40InitRPTID
            // 
            this.rowE40InitRPTID.Name = "rowE40InitRPTID";
            this.rowE40InitRPTID.Properties.Caption = "E40 Init RPTID";
            this.rowE40InitRPTID.Properties.FieldName = "E40_Init_RPTID";
            // 
            // rowE40InitVID
            // 
            this.rowE40InitVID.Name = "rowE40InitVID";
            this.rowE40InitVID.Properties.Caption = "E40 Init VID";
            this.rowE40InitVID.Properties.FieldName = "E40_Init_VID";
            // 
            // gridControl_E40CEID
            // 
            this.gridControl_E40CEID.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl_E40CEID.Location = new System.Drawing.Point(0, 0);
            this.gridControl_E40CEID.MainView = this.gridView_E40CEID;
            this.gridControl_E40CEID.Name = "gridControl_E40CEID";
            this.gridControl_E40CEID.Size = new System.Drawing.Size(400, 220);
            this.gridControl_E40CEID.TabIndex = 0;
            this.gridControl_E40CEID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_E40CEID});
            // 
            // gridView_E40CEID
            // 
            this.gridView_E40CEID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colE40CEID_CEID,
            this.colE40CEID_Name,
            this.colE40CEID_Apply});
            this.gridView_E40CEID.GridControl = this.gridControl_E40CEID;
            this.gridView_E40CEID.Name = "gridView_E40CEID";
            this.gridView_E40CEID.OptionsCustomization.AllowFilter = false;
            this.gridView_E40CEID.OptionsCustomization.AllowGroup = false;
            this.gridView_E40CEID.OptionsBehavior.Editable = false;
            this.gridView_E40CEID.OptionsSelection.MultiSelect = true;
            this.gridView_E40CEID.OptionsView.ShowGroupPanel = false;
            this.gridView_E40CEID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_E40CEID_PopupMenuShowing_1);
            this.gridView_E40CEID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_E40CEID_CustomDrawCell);
            // 
            // colE40CEID_CEID
            // 
            this.colE40CEID_CEID.Caption = "CEID";
            this.colE40CEID_CEID.FieldName = "CEID";
            this.colE40CEID_CEID.Name = "colE40CEID_CEID";
            this.colE40CEID_CEID.Visible = true;
            this.colE40CEID_CEID.VisibleIndex = 0;
            this.colE40CEID_CEID.Width = 70;
            // 
            // colE40CEID_Name
            // 
            this.colE40CEID_Name.Caption = "Name";
            this.colE40CEID_Name.FieldName = "Name";
            this.colE40CEID_Name.Name = "colE40CEID_Name";
            this.colE40CEID_Name.Visible = true;
            this.colE40CEID_Name.VisibleIndex = 1;
            this.colE40CEID_Name.Width = 220;
            // 
            // colE40CEID_Apply
            // 
            this.colE40CEID_Apply.Caption = "Apply";
            this.colE40CEID_Apply.FieldName = "GemApply";
            this.colE40CEID_Apply.Name = "colE40CEID_Apply";
            this.colE40CEID_Apply.Visible = true;
            this.colE40CEID_Apply.VisibleIndex = 2;
            this.colE40CEID_Apply.Width = 60;
            // 
            // gridControl_E40VID
            // 
            this.gridControl_E40VID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_E40VID.Location = new System.Drawing.Point(0, 0);
            this.gridControl_E40VID.MainView = this.gridView_E40VID;
            this.gridControl_E40VID.Name = "gridControl_E40VID";
            this.gridControl_E40VID.TabIndex = 0;
            this.gridControl_E40VID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_E40VID});
            // 
            // gridView_E40VID
            // 
            this.gridView_E40VID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colE40VID_VID,
            this.colE40VID_Name,
            this.colE40VID_Format,
            this.colE40VID_Class,
            this.colE40VID_Apply});
            this.gridView_E40VID.GridControl = this.gridControl_E40VID;
            this.gridView_E40VID.Name = "gridView_E40VID";
            this.gridView_E40VID.OptionsCustomization.AllowFilter = false;
            this.gridView_E40VID.OptionsCustomization.AllowGroup = false;
            this.gridView_E40VID.OptionsBehavior.Editable = false;
            this.gridView_E40VID.OptionsSelection.MultiSelect = true;
            this.gridView_E40VID.OptionsView.ShowGroupPanel = false;
            this.gridView_E40VID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_E40VID_PopupMenuShowing_1);
            this.gridView_E40VID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_E40VID_CustomDrawCell);
            // 
            // colE40VID_VID
            // 
            this.colE40VID_VID.Caption = "VID";
            this.colE40VID_VID.FieldName = "VID";
            this.colE40VID_VID.Name = "colE40VID_VID";
            this.colE40VID_VID.Visible = true;
            this.colE40VID_VID.VisibleIndex = 0;
            this.colE40VID_VID.Width = 70;
            // 
            // colE40VID_Name
            // 
            this.colE40VID_Name.Caption = "Name";
            this.colE40VID_Name.FieldName = "Name";
            this.colE40VID_Name.Name = "colE40VID_Name";
            this.colE40VID_Name.Visible = true;
            this.colE40VID_Name.VisibleIndex = 1;
            this.colE40VID_Name.Width = 200;
            // 
            // colE40VID_Format
            // 
            this.colE40VID_Format.Caption = "Format";
            this.colE40VID_Format.FieldName = "DataType";
            this.colE40VID_Format.Name = "colE40VID_Format";
            this.colE40VID_Format.Visible = true;
            this.colE40VID_Format.VisibleIndex = 2;
            this.colE40VID_Format.Width = 70;
            // 
            // colE40VID_Class
            // 
            this.colE40VID_Class.Caption = "Class";
            this.colE40VID_Class.FieldName = "Classification";
            this.colE40VID_Class.Name = "colE40VID_Class";
            this.colE40VID_Class.Visible = true;
            this.colE40VID_Class.VisibleIndex = 3;
            this.colE40VID_Class.Width = 70;
            // 
            // colE40VID_Apply
            // 
            this.colE40VID_Apply.Caption = "Apply";
            this.colE40VID_Apply.FieldName = "GemApply";
            this.colE40VID_Apply.Name = "colE40VID_Apply";
            this.colE40VID_Apply.Visible = true;
            this.colE40VID_Apply.VisibleIndex = 4;
            this.colE40VID_Apply.Width = 60;
            // 
            // xtraTabPageE87
            // 
            this.xtraTabPageE87.Controls.Add(this.splitContainerControlE87);
            this.xtraTabPageE87.Name = "xtraTabPageE87";
            this.xtraTabPageE87.Text = "E87";
            // 
            // splitContainerControlE87
            // 
            this.splitContainerControlE87.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlE87.Name = "splitContainerControlE87";
            this.splitContainerControlE87.Panel1.Controls.Add(this.propertyGridControl_EquipmentE87);
            this.splitContainerControlE87.Panel2.Controls.Add(this.gridControl_E87VID);
            this.splitContainerControlE87.Panel2.Controls.Add(this.gridControl_E87CEID);
            this.splitContainerControlE87.SplitterPosition = 280;
            this.splitContainerControlE87.TabIndex = 0;
            // 
            // propertyGridControl_EquipmentE87
            // 
            this.propertyGridControl_EquipmentE87.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl_EquipmentE87.Name = "propertyGridControl_EquipmentE87";
            this.propertyGridControl_EquipmentE87.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowBufferType,
            this.rowCarrierCapacity,
            this.rowMaterialFormat,
            this.rowE87InitCEID,
            this.rowE87InitRPTID,
            this.rowE87InitVID});
            this.propertyGridControl_EquipmentE87.TabIndex = 0;
            this.propertyGridControl_EquipmentE87.MouseDown += new System.Windows.Forms.MouseEventHandler(this.propertyGridControl_EquipmentE87_MouseDown);
            // 
            // rowBufferType
            // 
            this.rowBufferType.Name = "rowBufferType";
            this.rowBufferType.Properties.Caption = "Buffer Type";
            this.rowBufferType.Properties.FieldName = "Buffer_Type";
            // 
            // rowCarrierCapacity
            // 
            this.rowCarrierCapacity.Name = "rowCarrierCapacity";
            this.rowCarrierCapacity.Properties.Caption = "Carrier Capacity";
            this.rowCarrierCapacity.Properties.FieldName = "Carrier_Capacity";
            // 
            // rowMaterialFormat
            // 
            this.rowMaterialFormat.Name = "rowMaterialFormat";
            this.rowMaterialFormat.Properties.Caption = "Material Format";
            this.rowMaterialFormat.Properties.FieldName = "Material_Format";
            // 
            // rowE87InitCEID
            // 
            this.rowE87InitCEID.Name = "rowE87InitCEID";
            this.rowE87InitCEID.Properties.Caption = "E87 Init CEID";
            this.rowE87InitCEID.Properties.FieldName = "E87_Init_CEID";
            // 
            // rowE87InitRPTID
            // 
            this.rowE87InitRPTID.Name = "rowE87InitRPTID";
            this.rowE87InitRPTID.Properties.Caption = "E87 Init RPTID";
            this.rowE87InitRPTID.Properties.FieldName = "E87_Init_RPTID";
            // 
            // rowE87InitVID
            // 
            this.rowE87InitVID.Name = "rowE87InitVID";
            this.rowE87InitVID.Properties.Caption = "E87 Init VID";
            this.rowE87InitVID.Properties.FieldName = "E87_Init_VID";
            // 
            // gridControl_E87CEID
            // 
            this.gridControl_E87CEID.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl_E87CEID.Location = new System.Drawing.Point(0, 0);
            this.gridControl_E87CEID.MainView = this.gridView_E87CEID;
            this.gridControl_E87CEID.Name = "gridControl_E87CEID";
            this.gridControl_E87CEID.Size = new System.Drawing.Size(400, 220);
            this.gridControl_E87CEID.TabIndex = 0;
            this.gridControl_E87CEID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_E87CEID});
            // 
            // gridView_E87CEID
            // 
            this.gridView_E87CEID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colE87CEID_CEID,
            this.colE87CEID_Name,
            this.colE87CEID_Apply});
            this.gridView_E87CEID.GridControl = this.gridControl_E87CEID;
            this.gridView_E87CEID.Name = "gridView_E87CEID";
            this.gridView_E87CEID.OptionsCustomization.AllowFilter = false;
            this.gridView_E87CEID.OptionsCustomization.AllowGroup = false;
            this.gridView_E87CEID.OptionsBehavior.Editable = false;
            this.gridView_E87CEID.OptionsSelection.MultiSelect = true;
            this.gridView_E87CEID.OptionsView.ShowGroupPanel = false;
            this.gridView_E87CEID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_E87CEID_PopupMenuShowing_1);
            this.gridView_E87CEID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_E87CEID_CustomDrawCell);
            // 
            // colE87CEID_CEID
            // 
            this.colE87CEID_CEID.Caption = "CEID";
            this.colE87CEID_CEID.FieldName = "CEID";
            this.colE87CEID_CEID.Name = "colE87CEID_CEID";
            this.colE87CEID_CEID.Visible = true;
            this.colE87CEID_CEID.VisibleIndex = 0;
            this.colE87CEID_CEID.Width = 70;
            // 
            // colE87CEID_Name
            // 
            this.colE87CEID_Name.Caption = "Name";
            this.colE87CEID_Name.FieldName = "Name";
            this.colE87CEID_Name.Name = "colE87CEID_Name";
            this.colE87CEID_Name.Visible = true;
            this.colE87CEID_Name.VisibleIndex = 1;
            this.colE87CEID_Name.Width = 220;
            // 
            // colE87CEID_Apply
            // 
            this.colE87CEID_Apply.Caption = "Apply";
            this.colE87CEID_Apply.FieldName = "GemApply";
            this.colE87CEID_Apply.Name = "colE87CEID_Apply";
            this.colE87CEID_Apply.Visible = true;
            this.colE87CEID_Apply.VisibleIndex = 2;
            this.colE87CEID_Apply.Width = 60;
            // 
            // gridControl_E87VID
            // 
            this.gridControl_E87VID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_E87VID.Location = new System.Drawing.Point(0, 0);
            this.gridControl_E87VID.MainView = this.gridView_E87VID;
            this.gridControl_E87VID.Name = "gridControl_E87VID";
            this.gridControl_E87VID.TabIndex = 0;
            this.gridControl_E87VID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_E87VID});
            // 
            // gridView_E87VID
            // 
            this.gridView_E87VID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colE87VID_VID,
            this.colE87VID_Name,
            this.colE87VID_Format,
            this.colE87VID_Class,
            this.colE87VID_Apply});
            this.gridView_E87VID.GridControl = this.gridControl_E87VID;
            this.gridView_E87VID.Name = "gridView_E87VID";
            this.gridView_E87VID.OptionsCustomization.AllowFilter = false;
            this.gridView_E87VID.OptionsCustomization.AllowGroup = false;
            this.gridView_E87VID.OptionsBehavior.Editable = false;
            this.gridView_E87VID.OptionsSelection.MultiSelect = true;
            this.gridView_E87VID.OptionsView.ShowGroupPanel = false;
            this.gridView_E87VID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_E87VID_PopupMenuShowing_1);
            this.gridView_E87VID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_E87VID_CustomDrawCell);
            // 
            // colE87VID_VID
            // 
            this.colE87VID_VID.Caption = "VID";
            this.colE87VID_VID.FieldName = "VID";
            this.colE87VID_VID.Name = "colE87VID_VID";
            this.colE87VID_VID.Visible = true;
            this.colE87VID_VID.VisibleIndex = 0;
            this.colE87VID_VID.Width = 70;
            // 
            // colE87VID_Name
            // 
            this.colE87VID_Name.Caption = "Name";
            this.colE87VID_Name.FieldName = "Name";
            this.colE87VID_Name.Name = "colE87VID_Name";
            this.colE87VID_Name.Visible = true;
            this.colE87VID_Name.VisibleIndex = 1;
            this.colE87VID_Name.Width = 200;
            // 
            // colE87VID_Format
            // 
            this.colE87VID_Format.Caption = "Format";
            this.colE87VID_Format.FieldName = "DataType";
            this.colE87VID_Format.Name = "colE87VID_Format";
            this.colE87VID_Format.Visible = true;
            this.colE87VID_Format.VisibleIndex = 2;
            this.colE87VID_Format.Width = 70;
            // 
            // colE87VID_Class
            // 
            this.colE87VID_Class.Caption = "Class";
            this.colE87VID_Class.FieldName = "Classification";
            this.colE87VID_Class.Name = "colE87VID_Class";
            this.colE87VID_Class.Visible = true;
            this.colE87VID_Class.VisibleIndex = 3;
            this.colE87VID_Class.Width = 70;
            // 
            // colE87VID_Apply
            // 
            this.colE87VID_Apply.Caption = "Apply";
            this.colE87VID_Apply.FieldName = "GemApply";
            this.colE87VID_Apply.Name = "colE87VID_Apply";
            this.colE87VID_Apply.Visible = true;
            this.colE87VID_Apply.VisibleIndex = 4;
            this.colE87VID_Apply.Width = 60;
            // 
            // xtraTabPageE90
            // 
            this.xtraTabPageE90.Controls.Add(this.splitContainerControlE90);
            this.xtraTabPageE90.Name = "xtraTabPageE90";
            this.xtraTabPageE90.Text = "E90";
            // 
            // splitContainerControlE90
            // 
            this.splitContainerControlE90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlE90.Name = "splitContainerControlE90";
            this.splitContainerControlE90.Panel1.Controls.Add(this.propertyGridControl_EquipmentE90);
            this.splitContainerControlE90.Panel2.Controls.Add(this.gridControl_E90VID);
            this.splitContainerControlE90.Panel2.Controls.Add(this.gridControl_E90CEID);
            this.splitContainerControlE90.SplitterPosition = 280;
            this.splitContainerControlE90.TabIndex = 0;
            // 
            // propertyGridControl_EquipmentE90
            // 
            this.propertyGridControl_EquipmentE90.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl_EquipmentE90.Name = "propertyGridControl_EquipmentE90";
            this.propertyGridControl_EquipmentE90.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowE90InitCEID,
            this.rowE90InitRPTID,
            this.rowE90InitVID});
            this.propertyGridControl_EquipmentE90.TabIndex = 0;
            this.propertyGridControl_EquipmentE90.MouseDown += new System.Windows.Forms.MouseEventHandler(this.propertyGridControl_EquipmentE90_MouseDown);
            // 
            // rowE90InitCEID
            // 
            this.rowE90InitCEID.Name = "rowE90InitCEID";
            this.rowE90InitCEID.Properties.Caption = "E90 Init CEID";
            this.rowE90InitCEID.Properties.FieldName = "E90_Init_CEID";
            // 
            // rowE90InitRPTID
            // 
            this.rowE90InitRPTID.Name = "rowE90InitRPTID";
            this.rowE90InitRPTID.Properties.Caption = "E90 Init RPTID";
            this.rowE90InitRPTID.Properties.FieldName = "E90_Init_RPTID";
            // 
            // rowE90InitVID
            // 
            this.rowE90InitVID.Name = "rowE90InitVID";
            this.rowE90InitVID.Properties.Caption = "E90 Init VID";
            this.rowE90InitVID.Properties.FieldName = "E90_Init_VID";
            // 
            // gridControl_E90CEID
            // 
            this.gridControl_E90CEID.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl_E90CEID.Location = new System.Drawing.Point(0, 0);
            this.gridControl_E90CEID.MainView = this.gridView_E90CEID;
            this.gridControl_E90CEID.Name = "gridControl_E90CEID";
            this.gridControl_E90CEID.Size = new System.Drawing.Size(400, 220);
            this.gridControl_E90CEID.TabIndex = 0;
            this.gridControl_E90CEID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_E90CEID});
            // 
            // gridView_E90CEID
            // 
            this.gridView_E90CEID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colE90CEID_CEID,
            this.colE90CEID_Name,
            this.colE90CEID_Apply});
            this.gridView_E90CEID.GridControl = this.gridControl_E90CEID;
            this.gridView_E90CEID.Name = "gridView_E90CEID";
            this.gridView_E90CEID.OptionsCustomization.AllowFilter = false;
            this.gridView_E90CEID.OptionsCustomization.AllowGroup = false;
            this.gridView_E90CEID.OptionsBehavior.Editable = false;
            this.gridView_E90CEID.OptionsSelection.MultiSelect = true;
            this.gridView_E90CEID.OptionsView.ShowGroupPanel = false;
            this.gridView_E90CEID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_E90CEID_PopupMenuShowing_1);
            this.gridView_E90CEID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_E90CEID_CustomDrawCell);
            // 
            // colE90CEID_CEID
            // 
            this.colE90CEID_CEID.Caption = "CEID";
            this.colE90CEID_CEID.FieldName = "CEID";
            this.colE90CEID_CEID.Name = "colE90CEID_CEID";
            this.colE90CEID_CEID.Visible = true;
            this.colE90CEID_CEID.VisibleIndex = 0;
            this.colE90CEID_CEID.Width = 70;
            // 
            // colE90CEID_Name
            // 
            this.colE90CEID_Name.Caption = "Name";
            this.colE90CEID_Name.FieldName = "Name";
            this.colE90CEID_Name.Name = "colE90CEID_Name";
            this.colE90CEID_Name.Visible = true;
            this.colE90CEID_Name.VisibleIndex = 1;
            this.colE90CEID_Name.Width = 220;
            // 
            // colE90CEID_Apply
            // 
            this.colE90CEID_Apply.Caption = "Apply";
            this.colE90CEID_Apply.FieldName = "GemApply";
            this.colE90CEID_Apply.Name = "colE90CEID_Apply";
            this.colE90CEID_Apply.Visible = true;
            this.colE90CEID_Apply.VisibleIndex = 2;
            this.colE90CEID_Apply.Width = 60;
            // 
            // gridControl_E90VID
            // 
            this.gridControl_E90VID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_E90VID.Location = new System.Drawing.Point(0, 0);
            this.gridControl_E90VID.MainView = this.gridView_E90VID;
            this.gridControl_E90VID.Name = "gridControl_E90VID";
            this.gridControl_E90VID.TabIndex = 0;
            this.gridControl_E90VID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_E90VID});
            // 
            // gridView_E90VID
            // 
            this.gridView_E90VID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colE90VID_VID,
            this.colE90VID_Name,
            this.colE90VID_Format,
            this.colE90VID_Class,
            this.colE90VID_Apply});
            this.gridView_E90VID.GridControl = this.gridControl_E90VID;
            this.gridView_E90VID.Name = "gridView_E90VID";
            this.gridView_E90VID.OptionsCustomization.AllowFilter = false;
            this.gridView_E90VID.OptionsCustomization.AllowGroup = false;
            this.gridView_E90VID.OptionsBehavior.Editable = false;
            this.gridView_E90VID.OptionsSelection.MultiSelect = true;
            this.gridView_E90VID.OptionsView.ShowGroupPanel = false;
            this.gridView_E90VID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_E90VID_PopupMenuShowing_1);
            this.gridView_E90VID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_E90VID_CustomDrawCell);
            // 
            // colE90VID_VID
            // 
            this.colE90VID_VID.Caption = "VID";
            this.colE90VID_VID.FieldName = "VID";
            this.colE90VID_VID.Name = "colE90VID_VID";
            this.colE90VID_VID.Visible = true;
            this.colE90VID_VID.VisibleIndex = 0;
            this.colE90VID_VID.Width = 70;
            // 
            // colE90VID_Name
            // 
            this.colE90VID_Name.Caption = "Name";
            this.colE90VID_Name.FieldName = "Name";
            this.colE90VID_Name.Name = "colE90VID_Name";
            this.colE90VID_Name.Visible = true;
            this.colE90VID_Name.VisibleIndex = 1;
            this.colE90VID_Name.Width = 200;
            // 
            // colE90VID_Format
            // 
            this.colE90VID_Format.Caption = "Format";
            this.colE90VID_Format.FieldName = "DataType";
            this.colE90VID_Format.Name = "colE90VID_Format";
            this.colE90VID_Format.Visible = true;
            this.colE90VID_Format.VisibleIndex = 2;
            this.colE90VID_Format.Width = 70;
            // 
            // colE90VID_Class
            // 
            this.colE90VID_Class.Caption = "Class";
            this.colE90VID_Class.FieldName = "Classification";
            this.colE90VID_Class.Name = "colE90VID_Class";
            this.colE90VID_Class.Visible = true;
            this.colE90VID_Class.VisibleIndex = 3;
            this.colE90VID_Class.Width = 70;
            // 
            // colE90VID_Apply
            // 
            this.colE90VID_Apply.Caption = "Apply";
            this.colE90VID_Apply.FieldName = "GemApply";
            this.colE90VID_Apply.Name = "colE90VID_Apply";
            this.colE90VID_Apply.Visible = true;
            this.colE90VID_Apply.VisibleIndex = 4;
            this.colE90VID_Apply.Width = 60;
            // 
            // xtraTabPageE94
            // 
            this.xtraTabPageE94.Controls.Add(this.splitContainerControlE94);
            this.xtraTabPageE94.Name = "xtraTabPageE94";
            this.xtraTabPageE94.Text = "E94";
            // 
            // splitContainerControlE94
            // 
            this.splitContainerControlE94.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlE94.Name = "splitContainerControlE94";
            this.splitContainerControlE94.Panel1.Controls.Add(this.propertyGridControl_EquipmentE94);
            this.splitContainerControlE94.Panel2.Controls.Add(this.gridControl_E94VID);
            this.splitContainerControlE94.Panel2.Controls.Add(this.gridControl_E94CEID);
            this.splitContainerControlE94.SplitterPosition = 280;
            this.splitContainerControlE94.TabIndex = 0;
            // 
            // propertyGridControl_EquipmentE94
            // 
            this.propertyGridControl_EquipmentE94.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl_EquipmentE94.Name = "propertyGridControl_EquipmentE94";
            this.propertyGridControl_EquipmentE94.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowCJAutoSelect,
            this.rowCJQueueMaxSpace,
            this.rowEquipmentVerifiesJob,
            this.rowMultiCJUse,
            this.rowE94InitCEID,
            this.rowE94InitRPTID,
            this.rowE94InitVID});
            this.propertyGridControl_EquipmentE94.TabIndex = 0;
            this.propertyGridControl_EquipmentE94.MouseDown += new System.Windows.Forms.MouseEventHandler(this.propertyGridControl_EquipmentE94_MouseDown);
            // 
            // rowCJAutoSelect
            // 
            this.rowCJAutoSelect.Name = "rowCJAutoSelect";
            this.rowCJAutoSelect.Properties.Caption = "CJ Auto Select";
            this.rowCJAutoSelect.Properties.FieldName = "CJ_Auto_Select";
            // 
            // rowCJQueueMaxSpace
            // 
            this.rowCJQueueMaxSpace.Name = "rowCJQueueMaxSpace";
            this.rowCJQueueMaxSpace.Properties.Caption = "CJ Queue Max Space";
            this.rowCJQueueMaxSpace.Properties.FieldName = "CJ_Queue_Max_Space";
            // 
            // rowEquipmentVerifiesJob
            // 
            this.rowEquipmentVerifiesJob.Name = "rowEquipmentVerifiesJob";
            this.rowEquipmentVerifiesJob.Properties.Caption = "Equipment Verifies Job";
            this.rowEquipmentVerifiesJob.Properties.FieldName = "Equipment_Verifies_Job";
            // 
            // rowMultiCJUse
            // 
            this.rowMultiCJUse.Name = "rowMultiCJUse";
            this.rowMultiCJUse.Properties.Caption = "Multi CJ Use";
            this.rowMultiCJUse.Properties.FieldName = "Multi_CJ_Use";
            // 
            // rowE94InitCEID
            // 
            this.rowE94InitCEID.Name = "rowE94InitCEID";
            this.rowE94InitCEID.Properties.Caption = "E94 Init CEID";
            this.rowE94InitCEID.Properties.FieldName = "E94_Init_CEID";
            // 
            // rowE94InitRPTID
            // 
            this.rowE94InitRPTID.Name = "rowE94InitRPTID";
            this.rowE94InitRPTID.Properties.Caption = "E94 Init RPTID";
            this.rowE94InitRPTID.Properties.FieldName = "E94_Init_RPTID";
            // 
            // rowE94InitVID
            // 
            this.rowE94InitVID.Name = "rowE94InitVID";
            this.rowE94InitVID.Properties.Caption = "E94 Init VID";
            this.rowE94InitVID.Properties.FieldName = "E94_Init_VID";
            // 
            // gridControl_E94CEID
            // 
            this.gridControl_E94CEID.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl_E94CEID.Location = new System.Drawing.Point(0, 0);
            this.gridControl_E94CEID.MainView = this.gridView_E94CEID;
            this.gridControl_E94CEID.Name = "gridControl_E94CEID";
            this.gridControl_E94CEID.Size = new System.Drawing.Size(400, 220);
            this.gridControl_E94CEID.TabIndex = 0;
            this.gridControl_E94CEID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_E94CEID});
            // 
            // gridView_E94CEID
            // 
            this.gridView_E94CEID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colE94CEID_CEID,
            this.colE94CEID_Name,
            this.colE94CEID_Apply});
            this.gridView_E94CEID.GridControl = this.gridControl_E94CEID;
            this.gridView_E94CEID.Name = "gridView_E94CEID";
            this.gridView_E94CEID.OptionsCustomization.AllowFilter = false;
            this.gridView_E94CEID.OptionsCustomization.AllowGroup = false;
            this.gridView_E94CEID.OptionsBehavior.Editable = false;
            this.gridView_E94CEID.OptionsSelection.MultiSelect = true;
            this.gridView_E94CEID.OptionsView.ShowGroupPanel = false;
            this.gridView_E94CEID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_E94CEID_PopupMenuShowing_1);
            this.gridView_E94CEID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_E94CEID_CustomDrawCell);
            // 
            // colE94CEID_CEID
            // 
            this.colE94CEID_CEID.Caption = "CEID";
            this.colE94CEID_CEID.FieldName = "CEID";
            this.colE94CEID_CEID.Name = "colE94CEID_CEID";
            this.colE94CEID_CEID.Visible = true;
            this.colE94CEID_CEID.VisibleIndex = 0;
            this.colE94CEID_CEID.Width = 70;
            // 
            // colE94CEID_Name
            // 
            this.colE94CEID_Name.Caption = "Name";
            this.colE94CEID_Name.FieldName = "Name";
            this.colE94CEID_Name.Name = "colE94CEID_Name";
            this.colE94CEID_Name.Visible = true;
            this.colE94CEID_Name.VisibleIndex = 1;
            this.colE94CEID_Name.Width = 220;
            // 
            // colE94CEID_Apply
            // 
            this.colE94CEID_Apply.Caption = "Apply";
            this.colE94CEID_Apply.FieldName = "GemApply";
            this.colE94CEID_Apply.Name = "colE94CEID_Apply";
            this.colE94CEID_Apply.Visible = true;
            this.colE94CEID_Apply.VisibleIndex = 2;
            this.colE94CEID_Apply.Width = 60;
            // 
            // gridControl_E94VID
            // 
            this.gridControl_E94VID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_E94VID.Location = new System.Drawing.Point(0, 0);
            this.gridControl_E94VID.MainView = this.gridView_E94VID;
            this.gridControl_E94VID.Name = "gridControl_E94VID";
            this.gridControl_E94VID.TabIndex = 0;
            this.gridControl_E94VID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_E94VID});
            // 
            // gridView_E94VID
            // 
            this.gridView_E94VID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colE94VID_VID,
            this.colE94VID_Name,
            this.colE94VID_Format,
            this.colE94VID_Class,
            this.colE94VID_Apply});
            this.gridView_E94VID.GridControl = this.gridControl_E94VID;
            this.gridView_E94VID.Name = "gridView_E94VID";
            this.gridView_E94VID.OptionsCustomization.AllowFilter = false;
            this.gridView_E94VID.OptionsCustomization.AllowGroup = false;
            this.gridView_E94VID.OptionsBehavior.Editable = false;
            this.gridView_E94VID.OptionsSelection.MultiSelect = true;
            this.gridView_E94VID.OptionsView.ShowGroupPanel = false;
            this.gridView_E94VID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_E94VID_PopupMenuShowing_1);
            this.gridView_E94VID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_E94VID_CustomDrawCell);
            // 
            // colE94VID_VID
            // 
            this.colE94VID_VID.Caption = "VID";
            this.colE94VID_VID.FieldName = "VID";
            this.colE94VID_VID.Name = "colE94VID_VID";
            this.colE94VID_VID.Visible = true;
            this.colE94VID_VID.VisibleIndex = 0;
            this.colE94VID_VID.Width = 70;
            // 
            // colE94VID_Name
            // 
            this.colE94VID_Name.Caption = "Name";
            this.colE94VID_Name.FieldName = "Name";
            this.colE94VID_Name.Name = "colE94VID_Name";
            this.colE94VID_Name.Visible = true;
            this.colE94VID_Name.VisibleIndex = 1;
            this.colE94VID_Name.Width = 200;
            // 
            // colE94VID_Format
            // 
            this.colE94VID_Format.Caption = "Format";
            this.colE94VID_Format.FieldName = "DataType";
            this.colE94VID_Format.Name = "colE94VID_Format";
            this.colE94VID_Format.Visible = true;
            this.colE94VID_Format.VisibleIndex = 2;
            this.colE94VID_Format.Width = 70;
            // 
            // colE94VID_Class
            // 
            this.colE94VID_Class.Caption = "Class";
            this.colE94VID_Class.FieldName = "Classification";
            this.colE94VID_Class.Name = "colE94VID_Class";
            this.colE94VID_Class.Visible = true;
            this.colE94VID_Class.VisibleIndex = 3;
            this.colE94VID_Class.Width = 70;
            // 
            // colE94VID_Apply
            // 
            this.colE94VID_Apply.Caption = "Apply";
            this.colE94VID_Apply.FieldName = "GemApply";
            this.colE94VID_Apply.Name = "colE94VID_Apply";
            this.colE94VID_Apply.Visible = true;
            this.colE94VID_Apply.VisibleIndex = 4;
            this.colE94VID_Apply.Width = 60;
            // 
            // xtraTabPageLocID
            // 
            this.xtraTabPageLocID.Controls.Add(this.propertyGridControl_EquipmentLocID);
            this.xtraTabPageLocID.Name = "xtraTabPageLocID";
            this.xtraTabPageLocID.Text = "Location ID";
            // 
            // propertyGridControl_EquipmentLocID
            // 
            this.propertyGridControl_EquipmentLocID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl_EquipmentLocID.Name = "propertyGridControl_EquipmentLocID";
            this.propertyGridControl_EquipmentLocID.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowLoadPort,
            this.rowInternalBuffer,
            this.rowExternalBuffer,
            this.rowFIMSLocation,
            this.rowTransfer,
            this.rowPartition,
            this.rowSubstrate,
            this.rowBatch,
            this.rowOther});
            this.propertyGridControl_EquipmentLocID.TabIndex = 0;
            this.propertyGridControl_EquipmentLocID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.propertyGridControl_EquipmentLocID_MouseDown);
            // 
            // rowLoadPort
            // 
            this.rowLoadPort.Name = "rowLoadPort";
            this.rowLoadPort.Properties.Caption = "Load Port";
            this.rowLoadPort.Properties.FieldName = "Load_Port";
            // 
            // rowInternalBuffer
            // 
            this.rowInternalBuffer.Name = "rowInternalBuffer";
            this.rowInternalBuffer.Properties.Caption = "Internal Buffer";
            this.rowInternalBuffer.Properties.FieldName = "Internal_Buffer";
            // 
            // rowExternalBuffer
            // 
            this.rowExternalBuffer.Name = "rowExternalBuffer";
            this.rowExternalBuffer.Properties.Caption = "External Buffer";
            this.rowExternalBuffer.Properties.FieldName = "External_Buffer";
            // 
            // rowFIMSLocation
            // 
            this.rowFIMSLocation.Name = "rowFIMSLocation";
            this.rowFIMSLocation.Properties.Caption = "FIMS Location";
            this.rowFIMSLocation.Properties.FieldName = "FIMS_Location";
            // 
            // rowTransfer
            // 
            this.rowTransfer.Name = "rowTransfer";
            this.rowTransfer.Properties.Caption = "Transfer";
            this.rowTransfer.Properties.FieldName = "Transfer";
            // 
            // rowPartition
            // 
            this.rowPartition.Name = "rowPartition";
            this.rowPartition.Properties.Caption = "Partition";
            this.rowPartition.Properties.FieldName = "Partition";
            // 
            // rowSubstrate
            // 
            this.rowSubstrate.Name = "rowSubstrate";
            this.rowSubstrate.Properties.Caption = "Substrate";
            this.rowSubstrate.Properties.FieldName = "Substrate";
            // 
            // rowBatch
            // 
            this.rowBatch.Name = "rowBatch";
            this.rowBatch.Properties.Caption = "Batch";
            this.rowBatch.Properties.FieldName = "Batch";
            // 
            // rowOther
            // 
            this.rowOther.Name = "rowOther";
            this.rowOther.Properties.Caption = "Other";
            this.rowOther.Properties.FieldName = "Other";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_Save,
            this.btnContextMenu_Apply,
            this.btnContextMenu_RollBack});
            this.barManager.MaxItemId = 3;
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
            // barButtonItem_Save
            // 
            this.barButtonItem_Save.Caption = "Save";
            this.barButtonItem_Save.Id = 0;
            this.barButtonItem_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItem_Save.Name = "barButtonItem_Save";
            this.barButtonItem_Save.ShortcutKeyDisplayString = "Ctrl+S";
            this.barButtonItem_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Save_ItemClick);
            // 
            // btnContextMenu_Apply
            // 
            this.btnContextMenu_Apply.Caption = "Apply";
            this.btnContextMenu_Apply.Id = 1;
            this.btnContextMenu_Apply.Name = "btnContextMenu_Apply";
            this.btnContextMenu_Apply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContextMenu_Apply_ItemClick);
            // 
            // btnContextMenu_RollBack
            // 
            this.btnContextMenu_RollBack.Caption = "RollBack";
            this.btnContextMenu_RollBack.Id = 2;
            this.btnContextMenu_RollBack.Name = "btnContextMenu_RollBack";
            this.btnContextMenu_RollBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnContextMenu_RollBack_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Save)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // popupMenu_Apply
            // 
            this.popupMenu_Apply.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnContextMenu_Apply),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnContextMenu_RollBack)});
            this.popupMenu_Apply.Manager = this.barManager;
            this.popupMenu_Apply.Name = "popupMenu_Apply";
            // 
            // EquipmentViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EquipmentViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SelectModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SelectModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SelectModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_E40Use)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_AppliedGem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_AppliedGem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_AppliedGem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlE40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_EquipmentE40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E40CEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E40CEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E40VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E40VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlE87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_EquipmentE87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E87CEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E87CEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E87VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E87VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlE90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_EquipmentE90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E90CEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E90CEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E90VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E90VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlE94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_EquipmentE94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E94CEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E94CEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_E94VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_E94VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl_EquipmentLocID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Apply)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl_SelectModule;
        private DevExpress.XtraGrid.GridControl gridControl_SelectModule;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_SelectModule;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectModule;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectUse;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_E40Use;
        private DevExpress.XtraEditors.LabelControl lblSelectModuleMsg;
        private DevExpress.XtraEditors.LabelControl lblSelectedModuleMsg;
        private DevExpress.XtraEditors.GroupControl groupControl_AppliedGem;
        private DevExpress.XtraGrid.GridControl gridControl_AppliedGem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_AppliedGem;
        private DevExpress.XtraGrid.Columns.GridColumn colAppliedStep;
        private DevExpress.XtraGrid.Columns.GridColumn colAppliedItem;
        private DevExpress.XtraGrid.Columns.GridColumn colAppliedToGem;
        private DevExpress.XtraEditors.LabelControl lblCeidVid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnRollBack;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl_Equipment;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageE40;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlE40;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl_EquipmentE40;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMultiPJUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPJQueueMaxSpace;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowE40InitCEID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowE40InitRPTID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowE40InitVID;
        private DevExpress.XtraGrid.GridControl gridControl_E40CEID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_E40CEID;
        private DevExpress.XtraGrid.Columns.GridColumn colE40CEID_CEID;
        private DevExpress.XtraGrid.Columns.GridColumn colE40CEID_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colE40CEID_Apply;
        private DevExpress.XtraGrid.GridControl gridControl_E40VID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_E40VID;
        private DevExpress.XtraGrid.Columns.GridColumn colE40VID_VID;
        private DevExpress.XtraGrid.Columns.GridColumn colE40VID_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colE40VID_Format;
        private DevExpress.XtraGrid.Columns.GridColumn colE40VID_Class;
        private DevExpress.XtraGrid.Columns.GridColumn colE40VID_Apply;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageE87;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlE87;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl_EquipmentE87;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBufferType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCarrierCapacity;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMaterialFormat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowE87InitCEID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowE87InitRPTID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowE87InitVID;
        private DevExpress.XtraGrid.GridControl gridControl_E87CEID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_E87CEID;
        private DevExpress.XtraGrid.Columns.GridColumn colE87CEID_CEID;
        private DevExpress.XtraGrid.Columns.GridColumn colE87CEID_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colE87CEID_Apply;
        private DevExpress.XtraGrid.GridControl gridControl_E87VID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_E87VID;
        private DevExpress.XtraGrid.Columns.GridColumn colE87VID_VID;
        private DevExpress.XtraGrid.Columns.GridColumn colE87VID_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colE87VID_Format;
        private DevExpress.XtraGrid.Columns.GridColumn colE87VID_Class;
        private DevExpress.XtraGrid.Columns.GridColumn colE87VID_Apply;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageE90;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlE90;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl_EquipmentE90;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowE90InitCEID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowE90InitRPTID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowE90InitVID;
        private DevExpress.XtraGrid.GridControl gridControl_E90CEID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_E90CEID;
        private DevExpress.XtraGrid.Columns.GridColumn colE90CEID_CEID;
        private DevExpress.XtraGrid.Columns.GridColumn colE90CEID_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colE90CEID_Apply;
        private DevExpress.XtraGrid.GridControl gridControl_E90VID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_E90VID;
        private DevExpress.XtraGrid.Columns.GridColumn colE90VID_VID;
        private DevExpress.XtraGrid.Columns.GridColumn colE90VID_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colE90VID_Format;
        private DevExpress.XtraGrid.Columns.GridColumn colE90VID_Class;
        private DevExpress.XtraGrid.Columns.GridColumn colE90VID_Apply;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageE94;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlE94;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl_EquipmentE94;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCJAutoSelect;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCJQueueMaxSpace;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEquipmentVerifiesJob;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMultiCJUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowE94InitCEID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowE94InitRPTID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowE94InitVID;
        private DevExpress.XtraGrid.GridControl gridControl_E94CEID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_E94CEID;
        private DevExpress.XtraGrid.Columns.GridColumn colE94CEID_CEID;
        private DevExpress.XtraGrid.Columns.GridColumn colE94CEID_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colE94CEID_Apply;
        private DevExpress.XtraGrid.GridControl gridControl_E94VID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_E94VID;
        private DevExpress.XtraGrid.Columns.GridColumn colE94VID_VID;
        private DevExpress.XtraGrid.Columns.GridColumn colE94VID_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colE94VID_Format;
        private DevExpress.XtraGrid.Columns.GridColumn colE94VID_Class;
        private DevExpress.XtraGrid.Columns.GridColumn colE94VID_Apply;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLocID;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl_EquipmentLocID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLoadPort;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInternalBuffer;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowExternalBuffer;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFIMSLocation;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTransfer;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPartition;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSubstrate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBatch;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOther;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Save;
        private DevExpress.XtraBars.BarButtonItem btnContextMenu_Apply;
        private DevExpress.XtraBars.BarButtonItem btnContextMenu_RollBack;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.PopupMenu popupMenu_Apply;
        private System.Resources.ResourceManager resourceGem300 = null;

        /// <summary>
        /// The last CEID / VID handed out per module (Get_CEID / Get_VID); InitView resets them to the
        /// module's initial value.
        /// </summary>
        private uint _e40_CEID_LastKey = 0;
        private uint _e40_VID_LastKey = 0;
        private uint _e87_CEID_LastKey = 0;
        private uint _e87_VID_LastKey = 0;
        private uint _e90_CEID_LastKey = 0;
        private uint _e90_VID_LastKey = 0;
        private uint _e94_CEID_LastKey = 0;
        private uint _e94_VID_LastKey = 0;
    }
}
