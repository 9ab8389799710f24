namespace IxveTro.UIModules
{
    partial class ModelingViewer
    {
        // The controls are declared in ModelingViewer.cs and Dispose is in ModelingViewer.LocVidDraw.cs.

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_SelectModule = new DevExpress.XtraGrid.GridControl();
            this.gridView_SelectModule = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit_E40Use = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarLoadPort = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarInterBuffer = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarExternalBuffer = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarFims = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarTransfer = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarPart = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSub = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarBatch = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDelete = new DevExpress.XtraEditors.LabelControl();
            this.zoomTrackBarControl1 = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl_Modeling = new DevExpress.XtraGrid.GridControl();
            this.gridView_Modeling = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lblE87Count = new System.Windows.Forms.Label();
            this.lblE90Count = new System.Windows.Forms.Label();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnRollBack = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_LPLoc = new DevExpress.XtraGrid.GridControl();
            this.gridView_LPLoc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl_LPLocVID = new DevExpress.XtraGrid.GridControl();
            this.gridView_LPLocVID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSpinEdit_E40VID = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox_E40DataType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit_E40Size = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_CarLoc = new DevExpress.XtraGrid.GridControl();
            this.gridView_CarLoc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl_CarLocVID = new DevExpress.XtraGrid.GridControl();
            this.gridView_CarLocVID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSpinEdit_E87VID = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox_E87DataType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit_E87Size = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_SubLoc = new DevExpress.XtraGrid.GridControl();
            this.gridView_SubLoc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl_SubLocVID = new DevExpress.XtraGrid.GridControl();
            this.gridView_SubLocVID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSpinEdit_E90VID = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox_E90DataType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit_E90Size = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_BatLoc = new DevExpress.XtraGrid.GridControl();
            this.gridView_BatLoc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl_BatLocVID = new DevExpress.XtraGrid.GridControl();
            this.gridView_BatLocVID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSpinEdit_E94VID = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox_E94DataType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit_E94Size = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl7 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_ParLoc = new DevExpress.XtraGrid.GridControl();
            this.gridView_ParLoc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl_ParLocVID = new DevExpress.XtraGrid.GridControl();
            this.gridView_ParLocVID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox_PartionType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Copy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Paste = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Import = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Export = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Delete_LinkedVID = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Save_LinkedVID = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Import_LinkedVID = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Export_LinkedVID = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu_Save = new DevExpress.XtraBars.PopupMenu(this.components);
            this.iCollContext = new DevExpress.Utils.ImageCollection(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SelectModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SelectModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_E40Use)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Modeling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Modeling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_LPLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_LPLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_LPLocVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_LPLocVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E40VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_E40DataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E40Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CarLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CarLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CarLocVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CarLocVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E87VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_E87DataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E87Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SubLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SubLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SubLocVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SubLocVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E90VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_E90DataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E90Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BatLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BatLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BatLocVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BatLocVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E94VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_E94DataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E94Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ParLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ParLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ParLocVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ParLocVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_PartionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.SplitterPosition = 230;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupControl2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl_SelectModule);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Select Module";
            // 
            // gridControl_SelectModule
            // 
            this.gridControl_SelectModule.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.gridColumn33,
            this.gridColumn34});
            this.gridView_SelectModule.GridControl = this.gridControl_SelectModule;
            this.gridView_SelectModule.Name = "gridView_SelectModule";
            this.gridView_SelectModule.OptionsCustomization.AllowFilter = false;
            this.gridView_SelectModule.OptionsCustomization.AllowGroup = false;
            this.gridView_SelectModule.OptionsBehavior.Editable = false;
            this.gridView_SelectModule.OptionsView.ShowGroupPanel = false;
            this.gridView_SelectModule.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_SelectModule_RowClick);
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Module";
            this.gridColumn33.FieldName = "ModuleInfo";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 0;
            this.gridColumn33.Width = 100;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Use";
            this.gridColumn34.FieldName = "SelectModule";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.ColumnEdit = this.repositoryItemCheckEdit_E40Use;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 1;
            this.gridColumn34.Width = 60;
            // 
            // repositoryItemCheckEdit_E40Use
            // 
            this.repositoryItemCheckEdit_E40Use.AutoHeight = false;
            this.repositoryItemCheckEdit_E40Use.Name = "repositoryItemCheckEdit_E40Use";
            this.repositoryItemCheckEdit_E40Use.ReadOnly = true;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.navBarControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Modeling Object";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup2;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup2,
            this.navBarGroup3});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarLoadPort,
            this.navBarInterBuffer,
            this.navBarExternalBuffer,
            this.navBarFims,
            this.navBarTransfer,
            this.navBarPart,
            this.navBarSub,
            this.navBarBatch,
            this.navBarItem1,
            this.navBarItem4,
            this.navBarItem5});
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.SmallImages = this.imageCollection1;
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.GetHint += new DevExpress.XtraNavBar.NavBarGetHintEventHandler(this.navBarControl1_GetHint);
            this.navBarControl1.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.navBarControl1_GiveFeedback);
            this.navBarControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.navBarControl1_MouseMove);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "E87";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.ItemLinks.Add(this.navBarLoadPort);
            this.navBarGroup2.ItemLinks.Add(this.navBarInterBuffer);
            this.navBarGroup2.ItemLinks.Add(this.navBarExternalBuffer);
            this.navBarGroup2.ItemLinks.Add(this.navBarFims);
            this.navBarGroup2.ItemLinks.Add(this.navBarTransfer);
            this.navBarGroup2.ItemLinks.Add(this.navBarPart);
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "E90";
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.ItemLinks.Add(this.navBarSub);
            this.navBarGroup3.ItemLinks.Add(this.navBarBatch);
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // navBarLoadPort
            // 
            this.navBarLoadPort.Caption = "Load Port";
            this.navBarLoadPort.Name = "navBarLoadPort";
            this.navBarLoadPort.SmallImageIndex = 0;
            // 
            // navBarInterBuffer
            // 
            this.navBarInterBuffer.Caption = "Internal Buffer";
            this.navBarInterBuffer.Name = "navBarInterBuffer";
            this.navBarInterBuffer.SmallImageIndex = 1;
            // 
            // navBarExternalBuffer
            // 
            this.navBarExternalBuffer.Caption = "External Buffer";
            this.navBarExternalBuffer.Name = "navBarExternalBuffer";
            this.navBarExternalBuffer.SmallImageIndex = 2;
            // 
            // navBarFims
            // 
            this.navBarFims.Caption = "FIMS Port";
            this.navBarFims.Name = "navBarFims";
            this.navBarFims.SmallImageIndex = 3;
            // 
            // navBarTransfer
            // 
            this.navBarTransfer.Caption = "Transfer";
            this.navBarTransfer.Name = "navBarTransfer";
            this.navBarTransfer.SmallImageIndex = 4;
            // 
            // navBarPart
            // 
            this.navBarPart.Caption = "Partition";
            this.navBarPart.Name = "navBarPart";
            this.navBarPart.SmallImageIndex = 5;
            // 
            // navBarSub
            // 
            this.navBarSub.Caption = "Substrate Location";
            this.navBarSub.Name = "navBarSub";
            this.navBarSub.SmallImageIndex = 6;
            // 
            // navBarBatch
            // 
            this.navBarBatch.Caption = "Batch Location";
            this.navBarBatch.Name = "navBarBatch";
            this.navBarBatch.SmallImageIndex = 7;
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // navBarItem4
            // 
            this.navBarItem4.Caption = "navBarItem4";
            this.navBarItem4.Name = "navBarItem4";
            // 
            // navBarItem5
            // 
            this.navBarItem5.Caption = "navBarItem5";
            this.navBarItem5.Name = "navBarItem5";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // iCollContext
            // 
            this.iCollContext.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.lblDelete, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.zoomTrackBarControl1, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // lblDelete
            // 
            this.lblDelete.AllowDrop = true;
            this.lblDelete.Appearance.ImageIndex = 0;
            this.lblDelete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDelete.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDelete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Text = "Delete (drop here)";
            this.lblDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDelete.DragDrop += new System.Windows.Forms.DragEventHandler(this.lblDelete_DragDrop);
            this.lblDelete.DragEnter += new System.Windows.Forms.DragEventHandler(this.lblDelete_DragEnter);
            this.lblDelete.DragLeave += new System.EventHandler(this.lblDelete_DragLeave);
            this.lblDelete.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.lblDelete_GiveFeedback);
            // 
            // zoomTrackBarControl1
            // 
            this.zoomTrackBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zoomTrackBarControl1.Maximum = 10;
            this.zoomTrackBarControl1.Name = "zoomTrackBarControl1";
            this.zoomTrackBarControl1.Value = 8;
            this.zoomTrackBarControl1.EditValueChanged += new System.EventHandler(this.zoomTrackBarControl1_EditValueChanged);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl3);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.groupControl4);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.SplitterPosition = 300;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.tableLayoutPanel2);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Modeling";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.gridControl_Modeling, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // gridControl_Modeling
            // 
            this.gridControl_Modeling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Modeling.MainView = this.gridView_Modeling;
            this.gridControl_Modeling.Name = "gridControl_Modeling";
            this.gridControl_Modeling.AllowDrop = true;
            this.gridControl_Modeling.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_Modeling_DragDrop);
            this.gridControl_Modeling.DragOver += new System.Windows.Forms.DragEventHandler(this.gridControl_Modeling_DragOver);
            this.gridControl_Modeling.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.gridControl_Modeling_GiveFeedback);
            this.gridControl_Modeling.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl_Modeling_ProcessGridKey);
            this.gridControl_Modeling.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl_Modeling_MouseDown);
            this.gridControl_Modeling.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridControl_Modeling_MouseMove);
            this.gridControl_Modeling.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControl_Modeling_MouseUp);
            this.gridControl_Modeling.TabIndex = 0;
            this.gridControl_Modeling.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Modeling});
            // 
            // gridView_Modeling
            // 
            this.gridView_Modeling.GridControl = this.gridControl_Modeling;
            this.gridView_Modeling.Name = "gridView_Modeling";
            this.gridView_Modeling.OptionsCustomization.AllowFilter = false;
            this.gridView_Modeling.OptionsCustomization.AllowGroup = false;
            this.gridView_Modeling.OptionsBehavior.Editable = false;
            this.gridView_Modeling.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Modeling.OptionsCustomization.AllowSort = false;
            this.gridView_Modeling.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Modeling.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView_Modeling.OptionsView.ColumnAutoWidth = false;
            this.gridView_Modeling.OptionsView.ShowColumnHeaders = false;
            this.gridView_Modeling.OptionsView.ShowIndicator = false;
            this.gridView_Modeling.RowHeight = 100;
            this.gridView_Modeling.OptionsView.ShowGroupPanel = false;
            this.gridView_Modeling.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_Modeling_CustomDrawCell);
            this.gridView_Modeling.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_Modeling_KeyDown);
            this.gridView_Modeling.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView_Modeling_KeyUp);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.lblE87Count, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblE90Count, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // lblE87Count
            // 
            this.lblE87Count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblE87Count.Name = "lblE87Count";
            // 
            // lblE90Count
            // 
            this.lblE90Count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblE90Count.Name = "lblE90Count";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.tableLayoutPanel3);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Text = "Location";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.xtraTabControl1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel5.Controls.Add(this.btnApply, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnRollBack, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.TabIndex = 0;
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
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "Load Port";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControl_LPLoc);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.gridControl_LPLocVID);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.SplitterPosition = 480;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // gridControl_LPLoc
            // 
            this.gridControl_LPLoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_LPLoc.MainView = this.gridView_LPLoc;
            this.gridControl_LPLoc.Name = "gridControl_LPLoc";
            this.gridControl_LPLoc.TabIndex = 0;
            this.gridControl_LPLoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_LPLoc});
            // 
            // gridView_LPLoc
            // 
            this.gridView_LPLoc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn67,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn76,
            this.gridColumn23});
            this.gridView_LPLoc.GridControl = this.gridControl_LPLoc;
            this.gridView_LPLoc.Name = "gridView_LPLoc";
            this.gridView_LPLoc.OptionsCustomization.AllowFilter = false;
            this.gridView_LPLoc.OptionsCustomization.AllowGroup = false;
            this.gridView_LPLoc.OptionsView.ShowGroupPanel = false;
            this.gridView_LPLoc.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_LPLoc_CellValueChanged);
            this.gridView_LPLoc.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_LPLoc_CustomDrawCell);
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "Use";
            this.gridColumn67.FieldName = "Use";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 0;
            this.gridColumn67.Width = 45;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Location ID";
            this.gridColumn21.FieldName = "LoadPortLocID";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 1;
            this.gridColumn21.Width = 150;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Index";
            this.gridColumn22.FieldName = "LoadPortLocIndex";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 2;
            this.gridColumn22.Width = 50;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "Capacity";
            this.gridColumn76.FieldName = "LoadPortCapacity";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 3;
            this.gridColumn76.Width = 60;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Description";
            this.gridColumn23.FieldName = "Description";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 4;
            this.gridColumn23.Width = 200;
            // 
            // gridControl_LPLocVID
            // 
            this.gridControl_LPLocVID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_LPLocVID.MainView = this.gridView_LPLocVID;
            this.gridControl_LPLocVID.Name = "gridControl_LPLocVID";
            this.gridControl_LPLocVID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit_E40VID,
            this.repositoryItemComboBox_E40DataType,
            this.repositoryItemSpinEdit_E40Size});
            this.gridControl_LPLocVID.TabIndex = 0;
            this.gridControl_LPLocVID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_LPLocVID});
            // 
            // gridView_LPLocVID
            // 
            this.gridView_LPLocVID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUse,
            this.gridColumn75,
            this.colModule,
            this.colVID,
            this.colName,
            this.colFormat,
            this.colSize,
            this.colClass,
            this.colMin,
            this.colMax,
            this.colValue,
            this.colDesc});
            this.gridView_LPLocVID.GridControl = this.gridControl_LPLocVID;
            this.gridView_LPLocVID.Name = "gridView_LPLocVID";
            this.gridView_LPLocVID.OptionsCustomization.AllowFilter = false;
            this.gridView_LPLocVID.OptionsCustomization.AllowGroup = false;
            this.gridView_LPLocVID.OptionsBehavior.Editable = false;
            this.gridView_LPLocVID.OptionsSelection.MultiSelect = true;
            this.gridView_LPLocVID.OptionsView.ShowGroupPanel = false;
            this.gridView_LPLocVID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_LPLocVID_CustomDrawCell);
            this.gridView_LPLocVID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_LPLocVID_PopupMenuShowing);
            // 
            // colUse
            // 
            this.colUse.Caption = "Use";
            this.colUse.FieldName = "Used";
            this.colUse.Name = "colUse";
            this.colUse.Visible = true;
            this.colUse.VisibleIndex = 0;
            this.colUse.Width = 45;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "Apply";
            this.gridColumn75.FieldName = "GemApply";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 1;
            this.gridColumn75.Width = 45;
            // 
            // colModule
            // 
            this.colModule.Caption = "Module";
            this.colModule.FieldName = "ModuleInfo";
            this.colModule.Name = "colModule";
            this.colModule.Visible = true;
            this.colModule.VisibleIndex = 2;
            this.colModule.Width = 60;
            // 
            // colVID
            // 
            this.colVID.Caption = "VID";
            this.colVID.FieldName = "VID";
            this.colVID.Name = "colVID";
            this.colVID.ColumnEdit = this.repositoryItemSpinEdit_E40VID;
            this.colVID.Visible = true;
            this.colVID.VisibleIndex = 3;
            this.colVID.Width = 70;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 4;
            this.colName.Width = 200;
            // 
            // colFormat
            // 
            this.colFormat.Caption = "Format";
            this.colFormat.FieldName = "DataType";
            this.colFormat.Name = "colFormat";
            this.colFormat.ColumnEdit = this.repositoryItemComboBox_E40DataType;
            this.colFormat.Visible = true;
            this.colFormat.VisibleIndex = 5;
            this.colFormat.Width = 70;
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "ValueSize";
            this.colSize.Name = "colSize";
            this.colSize.ColumnEdit = this.repositoryItemSpinEdit_E40Size;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 6;
            this.colSize.Width = 50;
            // 
            // colClass
            // 
            this.colClass.Caption = "Class";
            this.colClass.FieldName = "Classification";
            this.colClass.Name = "colClass";
            this.colClass.Visible = true;
            this.colClass.VisibleIndex = 7;
            this.colClass.Width = 60;
            // 
            // colMin
            // 
            this.colMin.Caption = "Min";
            this.colMin.FieldName = "MinValue";
            this.colMin.Name = "colMin";
            this.colMin.Visible = true;
            this.colMin.VisibleIndex = 8;
            this.colMin.Width = 60;
            // 
            // colMax
            // 
            this.colMax.Caption = "Max";
            this.colMax.FieldName = "MaxValue";
            this.colMax.Name = "colMax";
            this.colMax.Visible = true;
            this.colMax.VisibleIndex = 9;
            this.colMax.Width = 60;
            // 
            // colValue
            // 
            this.colValue.Caption = "Value";
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 10;
            this.colValue.Width = 80;
            // 
            // colDesc
            // 
            this.colDesc.Caption = "Description";
            this.colDesc.FieldName = "Desc";
            this.colDesc.Name = "colDesc";
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 11;
            this.colDesc.Width = 150;
            // 
            // repositoryItemSpinEdit_E40VID
            // 
            this.repositoryItemSpinEdit_E40VID.AutoHeight = false;
            this.repositoryItemSpinEdit_E40VID.MaxValue = new decimal(new int[] {-1, 0, 0, 0});
            this.repositoryItemSpinEdit_E40VID.Name = "repositoryItemSpinEdit_E40VID";
            // 
            // repositoryItemComboBox_E40DataType
            // 
            this.repositoryItemComboBox_E40DataType.AutoHeight = false;
            this.repositoryItemComboBox_E40DataType.Items.AddRange(new object[] {
            "ASCII", "BINARY", "BOOL", "UINT1", "UINT2", "UINT4", "UINT8", "INT1", "INT2", "INT4", "INT8", "FLOAT4", "FLOAT8"});
            this.repositoryItemComboBox_E40DataType.Name = "repositoryItemComboBox_E40DataType";
            // 
            // repositoryItemSpinEdit_E40Size
            // 
            this.repositoryItemSpinEdit_E40Size.AutoHeight = false;
            this.repositoryItemSpinEdit_E40Size.Name = "repositoryItemSpinEdit_E40Size";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "Carrier";
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.gridControl_CarLoc);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.Controls.Add(this.gridControl_CarLocVID);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.SplitterPosition = 480;
            this.splitContainerControl4.TabIndex = 0;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // gridControl_CarLoc
            // 
            this.gridControl_CarLoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_CarLoc.MainView = this.gridView_CarLoc;
            this.gridControl_CarLoc.Name = "gridControl_CarLoc";
            this.gridControl_CarLoc.TabIndex = 0;
            this.gridControl_CarLoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_CarLoc});
            // 
            // gridView_CarLoc
            // 
            this.gridView_CarLoc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn68,
            this.gridColumn5});
            this.gridView_CarLoc.GridControl = this.gridControl_CarLoc;
            this.gridView_CarLoc.Name = "gridView_CarLoc";
            this.gridView_CarLoc.OptionsCustomization.AllowFilter = false;
            this.gridView_CarLoc.OptionsCustomization.AllowGroup = false;
            this.gridView_CarLoc.OptionsView.ShowGroupPanel = false;
            this.gridView_CarLoc.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CarLoc_CellValueChanged);
            this.gridView_CarLoc.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CarLoc_CustomDrawCell);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Use";
            this.gridColumn2.FieldName = "Use";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 45;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Location ID";
            this.gridColumn1.FieldName = "CarrierLocID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Type";
            this.gridColumn3.FieldName = "CarrierLocType";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Index";
            this.gridColumn4.FieldName = "CarrierLocIndex";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 50;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "Part ID";
            this.gridColumn68.FieldName = "PartID";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 4;
            this.gridColumn68.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Description";
            this.gridColumn5.FieldName = "Description";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 200;
            // 
            // gridControl_CarLocVID
            // 
            this.gridControl_CarLocVID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_CarLocVID.MainView = this.gridView_CarLocVID;
            this.gridControl_CarLocVID.Name = "gridControl_CarLocVID";
            this.gridControl_CarLocVID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit_E87VID,
            this.repositoryItemComboBox_E87DataType,
            this.repositoryItemSpinEdit_E87Size});
            this.gridControl_CarLocVID.TabIndex = 0;
            this.gridControl_CarLocVID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_CarLocVID});
            // 
            // gridView_CarLocVID
            // 
            this.gridView_CarLocVID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn63,
            this.gridColumn71,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn24,
            this.gridColumn35,
            this.gridColumn36});
            this.gridView_CarLocVID.GridControl = this.gridControl_CarLocVID;
            this.gridView_CarLocVID.Name = "gridView_CarLocVID";
            this.gridView_CarLocVID.OptionsCustomization.AllowFilter = false;
            this.gridView_CarLocVID.OptionsCustomization.AllowGroup = false;
            this.gridView_CarLocVID.OptionsBehavior.Editable = false;
            this.gridView_CarLocVID.OptionsSelection.MultiSelect = true;
            this.gridView_CarLocVID.OptionsView.ShowGroupPanel = false;
            this.gridView_CarLocVID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CarLocVID_CustomDrawCell);
            this.gridView_CarLocVID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_CarLocVID_PopupMenuShowing);
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "Use";
            this.gridColumn63.FieldName = "Used";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 0;
            this.gridColumn63.Width = 45;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "Apply";
            this.gridColumn71.FieldName = "GemApply";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 1;
            this.gridColumn71.Width = 45;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Module";
            this.gridColumn14.FieldName = "ModuleInfo";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 2;
            this.gridColumn14.Width = 60;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "VID";
            this.gridColumn15.FieldName = "VID";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.ColumnEdit = this.repositoryItemSpinEdit_E87VID;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn15.Width = 70;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Name";
            this.gridColumn16.FieldName = "Name";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 4;
            this.gridColumn16.Width = 200;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Format";
            this.gridColumn17.FieldName = "DataType";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.ColumnEdit = this.repositoryItemComboBox_E87DataType;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 5;
            this.gridColumn17.Width = 70;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Size";
            this.gridColumn18.FieldName = "ValueSize";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.ColumnEdit = this.repositoryItemSpinEdit_E87Size;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 6;
            this.gridColumn18.Width = 50;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Class";
            this.gridColumn19.FieldName = "Classification";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 7;
            this.gridColumn19.Width = 60;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Min";
            this.gridColumn20.FieldName = "MinValue";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 8;
            this.gridColumn20.Width = 60;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Max";
            this.gridColumn24.FieldName = "MaxValue";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 9;
            this.gridColumn24.Width = 60;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Value";
            this.gridColumn35.FieldName = "Value";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 10;
            this.gridColumn35.Width = 80;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Description";
            this.gridColumn36.FieldName = "Desc";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 11;
            this.gridColumn36.Width = 150;
            // 
            // repositoryItemSpinEdit_E87VID
            // 
            this.repositoryItemSpinEdit_E87VID.AutoHeight = false;
            this.repositoryItemSpinEdit_E87VID.MaxValue = new decimal(new int[] {-1, 0, 0, 0});
            this.repositoryItemSpinEdit_E87VID.Name = "repositoryItemSpinEdit_E87VID";
            // 
            // repositoryItemComboBox_E87DataType
            // 
            this.repositoryItemComboBox_E87DataType.AutoHeight = false;
            this.repositoryItemComboBox_E87DataType.Items.AddRange(new object[] {
            "ASCII", "BINARY", "BOOL", "UINT1", "UINT2", "UINT4", "UINT8", "INT1", "INT2", "INT4", "INT8", "FLOAT4", "FLOAT8"});
            this.repositoryItemComboBox_E87DataType.Name = "repositoryItemComboBox_E87DataType";
            // 
            // repositoryItemSpinEdit_E87Size
            // 
            this.repositoryItemSpinEdit_E87Size.AutoHeight = false;
            this.repositoryItemSpinEdit_E87Size.Name = "repositoryItemSpinEdit_E87Size";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.splitContainerControl5);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "Substrate";
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.Name = "splitContainerControl5";
            this.splitContainerControl5.Panel1.Controls.Add(this.gridControl_SubLoc);
            this.splitContainerControl5.Panel1.Text = "Panel1";
            this.splitContainerControl5.Panel2.Controls.Add(this.gridControl_SubLocVID);
            this.splitContainerControl5.Panel2.Text = "Panel2";
            this.splitContainerControl5.SplitterPosition = 480;
            this.splitContainerControl5.TabIndex = 0;
            this.splitContainerControl5.Text = "splitContainerControl5";
            // 
            // gridControl_SubLoc
            // 
            this.gridControl_SubLoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_SubLoc.MainView = this.gridView_SubLoc;
            this.gridControl_SubLoc.Name = "gridControl_SubLoc";
            this.gridControl_SubLoc.TabIndex = 0;
            this.gridControl_SubLoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_SubLoc});
            // 
            // gridView_SubLoc
            // 
            this.gridView_SubLoc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn69,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn9});
            this.gridView_SubLoc.GridControl = this.gridControl_SubLoc;
            this.gridView_SubLoc.Name = "gridView_SubLoc";
            this.gridView_SubLoc.OptionsCustomization.AllowFilter = false;
            this.gridView_SubLoc.OptionsCustomization.AllowGroup = false;
            this.gridView_SubLoc.OptionsView.ShowGroupPanel = false;
            this.gridView_SubLoc.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_SubLoc_CellValueChanged);
            this.gridView_SubLoc.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_SubLoc_CustomDrawCell);
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "Use";
            this.gridColumn69.FieldName = "Use";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 0;
            this.gridColumn69.Width = 45;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Location ID";
            this.gridColumn6.FieldName = "SubstrateLocID";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Disable Event";
            this.gridColumn7.FieldName = "DisableEvent";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 80;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Description";
            this.gridColumn9.FieldName = "Description";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 200;
            // 
            // gridControl_SubLocVID
            // 
            this.gridControl_SubLocVID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_SubLocVID.MainView = this.gridView_SubLocVID;
            this.gridControl_SubLocVID.Name = "gridControl_SubLocVID";
            this.gridControl_SubLocVID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit_E90VID,
            this.repositoryItemComboBox_E90DataType,
            this.repositoryItemSpinEdit_E90Size});
            this.gridControl_SubLocVID.TabIndex = 0;
            this.gridControl_SubLocVID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_SubLocVID});
            // 
            // gridView_SubLocVID
            // 
            this.gridView_SubLocVID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn64,
            this.gridColumn72,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44});
            this.gridView_SubLocVID.GridControl = this.gridControl_SubLocVID;
            this.gridView_SubLocVID.Name = "gridView_SubLocVID";
            this.gridView_SubLocVID.OptionsCustomization.AllowFilter = false;
            this.gridView_SubLocVID.OptionsCustomization.AllowGroup = false;
            this.gridView_SubLocVID.OptionsBehavior.Editable = false;
            this.gridView_SubLocVID.OptionsSelection.MultiSelect = true;
            this.gridView_SubLocVID.OptionsView.ShowGroupPanel = false;
            this.gridView_SubLocVID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_SubLocVID_CustomDrawCell);
            this.gridView_SubLocVID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_SubLocVID_PopupMenuShowing);
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "Use";
            this.gridColumn64.FieldName = "Used";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 0;
            this.gridColumn64.Width = 45;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "Apply";
            this.gridColumn72.FieldName = "GemApply";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 1;
            this.gridColumn72.Width = 45;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Module";
            this.gridColumn25.FieldName = "ModuleInfo";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 2;
            this.gridColumn25.Width = 60;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "VID";
            this.gridColumn26.FieldName = "VID";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.ColumnEdit = this.repositoryItemSpinEdit_E90VID;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 3;
            this.gridColumn26.Width = 70;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Name";
            this.gridColumn27.FieldName = "Name";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 4;
            this.gridColumn27.Width = 200;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Format";
            this.gridColumn28.FieldName = "DataType";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.ColumnEdit = this.repositoryItemComboBox_E90DataType;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 5;
            this.gridColumn28.Width = 70;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "Size";
            this.gridColumn39.FieldName = "ValueSize";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.ColumnEdit = this.repositoryItemSpinEdit_E90Size;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 6;
            this.gridColumn39.Width = 50;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "Class";
            this.gridColumn40.FieldName = "Classification";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 7;
            this.gridColumn40.Width = 60;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "Min";
            this.gridColumn41.FieldName = "MinValue";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 8;
            this.gridColumn41.Width = 60;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "Max";
            this.gridColumn42.FieldName = "MaxValue";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 9;
            this.gridColumn42.Width = 60;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "Value";
            this.gridColumn43.FieldName = "Value";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 10;
            this.gridColumn43.Width = 80;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "Description";
            this.gridColumn44.FieldName = "Desc";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 11;
            this.gridColumn44.Width = 150;
            // 
            // repositoryItemSpinEdit_E90VID
            // 
            this.repositoryItemSpinEdit_E90VID.AutoHeight = false;
            this.repositoryItemSpinEdit_E90VID.MaxValue = new decimal(new int[] {-1, 0, 0, 0});
            this.repositoryItemSpinEdit_E90VID.Name = "repositoryItemSpinEdit_E90VID";
            // 
            // repositoryItemComboBox_E90DataType
            // 
            this.repositoryItemComboBox_E90DataType.AutoHeight = false;
            this.repositoryItemComboBox_E90DataType.Items.AddRange(new object[] {
            "ASCII", "BINARY", "BOOL", "UINT1", "UINT2", "UINT4", "UINT8", "INT1", "INT2", "INT4", "INT8", "FLOAT4", "FLOAT8"});
            this.repositoryItemComboBox_E90DataType.Name = "repositoryItemComboBox_E90DataType";
            // 
            // repositoryItemSpinEdit_E90Size
            // 
            this.repositoryItemSpinEdit_E90Size.AutoHeight = false;
            this.repositoryItemSpinEdit_E90Size.Name = "repositoryItemSpinEdit_E90Size";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.splitContainerControl6);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Text = "Batch";
            // 
            // splitContainerControl6
            // 
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl6.Name = "splitContainerControl6";
            this.splitContainerControl6.Panel1.Controls.Add(this.gridControl_BatLoc);
            this.splitContainerControl6.Panel1.Text = "Panel1";
            this.splitContainerControl6.Panel2.Controls.Add(this.gridControl_BatLocVID);
            this.splitContainerControl6.Panel2.Text = "Panel2";
            this.splitContainerControl6.SplitterPosition = 480;
            this.splitContainerControl6.TabIndex = 0;
            this.splitContainerControl6.Text = "splitContainerControl6";
            // 
            // gridControl_BatLoc
            // 
            this.gridControl_BatLoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_BatLoc.MainView = this.gridView_BatLoc;
            this.gridControl_BatLoc.Name = "gridControl_BatLoc";
            this.gridControl_BatLoc.TabIndex = 0;
            this.gridControl_BatLoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_BatLoc});
            // 
            // gridView_BatLoc
            // 
            this.gridView_BatLoc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
            this.gridView_BatLoc.GridControl = this.gridControl_BatLoc;
            this.gridView_BatLoc.Name = "gridView_BatLoc";
            this.gridView_BatLoc.OptionsCustomization.AllowFilter = false;
            this.gridView_BatLoc.OptionsCustomization.AllowGroup = false;
            this.gridView_BatLoc.OptionsView.ShowGroupPanel = false;
            this.gridView_BatLoc.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_BatLoc_CellValueChanged);
            this.gridView_BatLoc.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_BatLoc_CustomDrawCell);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Use";
            this.gridColumn8.FieldName = "Use";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 45;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Location ID";
            this.gridColumn10.FieldName = "BatchLocID";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 150;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Slot Count";
            this.gridColumn11.FieldName = "SlotCount";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 70;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Disable Event";
            this.gridColumn12.FieldName = "DisableEvent";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn12.Width = 80;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Description";
            this.gridColumn13.FieldName = "Description";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            this.gridColumn13.Width = 200;
            // 
            // gridControl_BatLocVID
            // 
            this.gridControl_BatLocVID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_BatLocVID.MainView = this.gridView_BatLocVID;
            this.gridControl_BatLocVID.Name = "gridControl_BatLocVID";
            this.gridControl_BatLocVID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit_E94VID,
            this.repositoryItemComboBox_E94DataType,
            this.repositoryItemSpinEdit_E94Size});
            this.gridControl_BatLocVID.TabIndex = 0;
            this.gridControl_BatLocVID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_BatLocVID});
            // 
            // gridView_BatLocVID
            // 
            this.gridView_BatLocVID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn65,
            this.gridColumn73,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50});
            this.gridView_BatLocVID.GridControl = this.gridControl_BatLocVID;
            this.gridView_BatLocVID.Name = "gridView_BatLocVID";
            this.gridView_BatLocVID.OptionsCustomization.AllowFilter = false;
            this.gridView_BatLocVID.OptionsCustomization.AllowGroup = false;
            this.gridView_BatLocVID.OptionsBehavior.Editable = false;
            this.gridView_BatLocVID.OptionsSelection.MultiSelect = true;
            this.gridView_BatLocVID.OptionsView.ShowGroupPanel = false;
            this.gridView_BatLocVID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_BatLocVID_CustomDrawCell);
            this.gridView_BatLocVID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_BatLocVID_PopupMenuShowing);
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "Use";
            this.gridColumn65.FieldName = "Used";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 0;
            this.gridColumn65.Width = 45;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "Apply";
            this.gridColumn73.FieldName = "GemApply";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 1;
            this.gridColumn73.Width = 45;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Module";
            this.gridColumn29.FieldName = "ModuleInfo";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn29.Width = 60;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "VID";
            this.gridColumn30.FieldName = "VID";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.ColumnEdit = this.repositoryItemSpinEdit_E94VID;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 3;
            this.gridColumn30.Width = 70;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Name";
            this.gridColumn31.FieldName = "Name";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 4;
            this.gridColumn31.Width = 200;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Format";
            this.gridColumn32.FieldName = "DataType";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.ColumnEdit = this.repositoryItemComboBox_E94DataType;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 5;
            this.gridColumn32.Width = 70;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "Size";
            this.gridColumn45.FieldName = "ValueSize";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.ColumnEdit = this.repositoryItemSpinEdit_E94Size;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 6;
            this.gridColumn45.Width = 50;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Class";
            this.gridColumn46.FieldName = "Classification";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 7;
            this.gridColumn46.Width = 60;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Min";
            this.gridColumn47.FieldName = "MinValue";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 8;
            this.gridColumn47.Width = 60;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Max";
            this.gridColumn48.FieldName = "MaxValue";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 9;
            this.gridColumn48.Width = 60;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "Value";
            this.gridColumn49.FieldName = "Value";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 10;
            this.gridColumn49.Width = 80;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "Description";
            this.gridColumn50.FieldName = "Desc";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 11;
            this.gridColumn50.Width = 150;
            // 
            // repositoryItemSpinEdit_E94VID
            // 
            this.repositoryItemSpinEdit_E94VID.AutoHeight = false;
            this.repositoryItemSpinEdit_E94VID.MaxValue = new decimal(new int[] {-1, 0, 0, 0});
            this.repositoryItemSpinEdit_E94VID.Name = "repositoryItemSpinEdit_E94VID";
            // 
            // repositoryItemComboBox_E94DataType
            // 
            this.repositoryItemComboBox_E94DataType.AutoHeight = false;
            this.repositoryItemComboBox_E94DataType.Items.AddRange(new object[] {
            "ASCII", "BINARY", "BOOL", "UINT1", "UINT2", "UINT4", "UINT8", "INT1", "INT2", "INT4", "INT8", "FLOAT4", "FLOAT8"});
            this.repositoryItemComboBox_E94DataType.Name = "repositoryItemComboBox_E94DataType";
            // 
            // repositoryItemSpinEdit_E94Size
            // 
            this.repositoryItemSpinEdit_E94Size.AutoHeight = false;
            this.repositoryItemSpinEdit_E94Size.Name = "repositoryItemSpinEdit_E94Size";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.splitContainerControl7);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Text = "Partition";
            // 
            // splitContainerControl7
            // 
            this.splitContainerControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl7.Name = "splitContainerControl7";
            this.splitContainerControl7.Panel1.Controls.Add(this.gridControl_ParLoc);
            this.splitContainerControl7.Panel1.Text = "Panel1";
            this.splitContainerControl7.Panel2.Controls.Add(this.gridControl_ParLocVID);
            this.splitContainerControl7.Panel2.Text = "Panel2";
            this.splitContainerControl7.SplitterPosition = 480;
            this.splitContainerControl7.TabIndex = 0;
            this.splitContainerControl7.Text = "splitContainerControl7";
            // 
            // gridControl_ParLoc
            // 
            this.gridControl_ParLoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_ParLoc.MainView = this.gridView_ParLoc;
            this.gridControl_ParLoc.Name = "gridControl_ParLoc";
            this.gridControl_ParLoc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox_PartionType});
            this.gridControl_ParLoc.TabIndex = 0;
            this.gridControl_ParLoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_ParLoc});
            // 
            // gridView_ParLoc
            // 
            this.gridView_ParLoc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn70,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn77});
            this.gridView_ParLoc.GridControl = this.gridControl_ParLoc;
            this.gridView_ParLoc.Name = "gridView_ParLoc";
            this.gridView_ParLoc.OptionsCustomization.AllowFilter = false;
            this.gridView_ParLoc.OptionsCustomization.AllowGroup = false;
            this.gridView_ParLoc.OptionsView.ShowGroupPanel = false;
            this.gridView_ParLoc.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_ParLoc_CellValueChanged);
            this.gridView_ParLoc.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_ParLoc_CustomDrawCell);
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "Use";
            this.gridColumn70.FieldName = "Use";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 0;
            this.gridColumn70.Width = 45;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Part ID";
            this.gridColumn37.FieldName = "PartID";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 1;
            this.gridColumn37.Width = 150;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Part Type";
            this.gridColumn38.FieldName = "PartType";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.ColumnEdit = this.repositoryItemComboBox_PartionType;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 2;
            this.gridColumn38.Width = 100;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "Capacity";
            this.gridColumn51.FieldName = "Capacity";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 3;
            this.gridColumn51.Width = 60;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "Index";
            this.gridColumn52.FieldName = "PartitionIndex";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 4;
            this.gridColumn52.Width = 50;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "Description";
            this.gridColumn77.FieldName = "Description";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 5;
            this.gridColumn77.Width = 200;
            // 
            // gridControl_ParLocVID
            // 
            this.gridControl_ParLocVID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_ParLocVID.MainView = this.gridView_ParLocVID;
            this.gridControl_ParLocVID.Name = "gridControl_ParLocVID";
            this.gridControl_ParLocVID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemSpinEdit2});
            this.gridControl_ParLocVID.TabIndex = 0;
            this.gridControl_ParLocVID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_ParLocVID});
            // 
            // gridView_ParLocVID
            // 
            this.gridView_ParLocVID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn66,
            this.gridColumn74,
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn61,
            this.gridColumn62});
            this.gridView_ParLocVID.GridControl = this.gridControl_ParLocVID;
            this.gridView_ParLocVID.Name = "gridView_ParLocVID";
            this.gridView_ParLocVID.OptionsCustomization.AllowFilter = false;
            this.gridView_ParLocVID.OptionsCustomization.AllowGroup = false;
            this.gridView_ParLocVID.OptionsBehavior.Editable = false;
            this.gridView_ParLocVID.OptionsSelection.MultiSelect = true;
            this.gridView_ParLocVID.OptionsView.ShowGroupPanel = false;
            this.gridView_ParLocVID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_ParLocVID_CustomDrawCell);
            this.gridView_ParLocVID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_ParLocVID_PopupMenuShowing);
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "Use";
            this.gridColumn66.FieldName = "Used";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 0;
            this.gridColumn66.Width = 45;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "Apply";
            this.gridColumn74.FieldName = "GemApply";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 1;
            this.gridColumn74.Width = 45;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "Module";
            this.gridColumn53.FieldName = "ModuleInfo";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 2;
            this.gridColumn53.Width = 60;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "VID";
            this.gridColumn54.FieldName = "VID";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 3;
            this.gridColumn54.Width = 70;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "Name";
            this.gridColumn55.FieldName = "Name";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 4;
            this.gridColumn55.Width = 200;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "Format";
            this.gridColumn56.FieldName = "DataType";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 5;
            this.gridColumn56.Width = 70;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "Size";
            this.gridColumn57.FieldName = "ValueSize";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 6;
            this.gridColumn57.Width = 50;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "Class";
            this.gridColumn58.FieldName = "Classification";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 7;
            this.gridColumn58.Width = 60;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "Min";
            this.gridColumn59.FieldName = "MinValue";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 8;
            this.gridColumn59.Width = 60;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "Max";
            this.gridColumn60.FieldName = "MaxValue";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 9;
            this.gridColumn60.Width = 60;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "Value";
            this.gridColumn61.FieldName = "Value";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 10;
            this.gridColumn61.Width = 80;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "Description";
            this.gridColumn62.FieldName = "Desc";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 11;
            this.gridColumn62.Width = 150;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {-1, 0, 0, 0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "ASCII", "BINARY", "BOOL", "UINT1", "UINT2", "UINT4", "UINT8", "INT1", "INT2", "INT4", "INT8", "FLOAT4", "FLOAT8"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemComboBox_PartionType
            // 
            this.repositoryItemComboBox_PartionType.AutoHeight = false;
            this.repositoryItemComboBox_PartionType.Name = "repositoryItemComboBox_PartionType";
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
            this.barButtonItem_Paste,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem_Save,
            this.barButtonItem_Import,
            this.barButtonItem_Export,
            this.barButtonItem_Delete_LinkedVID,
            this.barButtonItem_Save_LinkedVID,
            this.barButtonItem_Import_LinkedVID,
            this.barButtonItem_Export_LinkedVID});
            this.barManager.MaxItemId = 13;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1200, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 700);
            this.barDockControlBottom.Size = new System.Drawing.Size(1200, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 700);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1200, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 700);
            // 
            // barButtonItem_Delete
            // 
            this.barButtonItem_Delete.Caption = "Delete";
            this.barButtonItem_Delete.Id = 0;
            this.barButtonItem_Delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.barButtonItem_Delete.Name = "barButtonItem_Delete";
            this.barButtonItem_Delete.ShortcutKeyDisplayString = "Ctrl+D";
            this.barButtonItem_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Delete_ItemClick);
            // 
            // barButtonItem_Copy
            // 
            this.barButtonItem_Copy.Caption = "Copy";
            this.barButtonItem_Copy.Id = 1;
            this.barButtonItem_Copy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.barButtonItem_Copy.Name = "barButtonItem_Copy";
            this.barButtonItem_Copy.ShortcutKeyDisplayString = "Ctrl+C";
            this.barButtonItem_Copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Copy_ItemClick);
            // 
            // barButtonItem_Paste
            // 
            this.barButtonItem_Paste.Caption = "Paste";
            this.barButtonItem_Paste.Id = 2;
            this.barButtonItem_Paste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            this.barButtonItem_Paste.Name = "barButtonItem_Paste";
            this.barButtonItem_Paste.ShortcutKeyDisplayString = "Ctrl+V";
            this.barButtonItem_Paste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Paste_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Save";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ShortcutKeyDisplayString = "Ctrl+S";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Apply";
            this.barButtonItem2.Id = 4;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "RollBack";
            this.barButtonItem3.Id = 5;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem_Save
            // 
            this.barButtonItem_Save.Caption = "Save";
            this.barButtonItem_Save.Id = 6;
            this.barButtonItem_Save.Name = "barButtonItem_Save";
            // 
            // barButtonItem_Import
            // 
            this.barButtonItem_Import.Caption = "Import";
            this.barButtonItem_Import.Id = 7;
            this.barButtonItem_Import.Name = "barButtonItem_Import";
            // 
            // barButtonItem_Export
            // 
            this.barButtonItem_Export.Caption = "Export";
            this.barButtonItem_Export.Id = 8;
            this.barButtonItem_Export.Name = "barButtonItem_Export";
            // 
            // barButtonItem_Delete_LinkedVID
            // 
            this.barButtonItem_Delete_LinkedVID.Caption = "Delete";
            this.barButtonItem_Delete_LinkedVID.Id = 9;
            this.barButtonItem_Delete_LinkedVID.Name = "barButtonItem_Delete_LinkedVID";
            // 
            // barButtonItem_Save_LinkedVID
            // 
            this.barButtonItem_Save_LinkedVID.Caption = "Save";
            this.barButtonItem_Save_LinkedVID.Id = 10;
            this.barButtonItem_Save_LinkedVID.Name = "barButtonItem_Save_LinkedVID";
            // 
            // barButtonItem_Import_LinkedVID
            // 
            this.barButtonItem_Import_LinkedVID.Caption = "Import";
            this.barButtonItem_Import_LinkedVID.Id = 11;
            this.barButtonItem_Import_LinkedVID.Name = "barButtonItem_Import_LinkedVID";
            // 
            // barButtonItem_Export_LinkedVID
            // 
            this.barButtonItem_Export_LinkedVID.Caption = "Export";
            this.barButtonItem_Export_LinkedVID.Id = 12;
            this.barButtonItem_Export_LinkedVID.Name = "barButtonItem_Export_LinkedVID";
            // 
            // popupMenu_Save
            // 
            this.popupMenu_Save.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1, true)});
            this.popupMenu_Save.Manager = this.barManager;
            this.popupMenu_Save.Name = "popupMenu_Save";
            // 
            // ModelingViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ModelingViewer";
            this.Size = new System.Drawing.Size(1200, 700);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SelectModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SelectModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_E40Use)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Modeling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Modeling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_LPLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_LPLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_LPLocVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_LPLocVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E40VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_E40DataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E40Size)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CarLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CarLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CarLocVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CarLocVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E87VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_E87DataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E87Size)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SubLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SubLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SubLocVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SubLocVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E90VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_E90DataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E90Size)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BatLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BatLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BatLocVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BatLocVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E94VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_E94DataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_E94Size)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ParLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ParLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_ParLocVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_ParLocVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_PartionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
