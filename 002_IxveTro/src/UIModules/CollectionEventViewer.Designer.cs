namespace IxveTro.UIModules {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;
    using DevExpress.XtraVerticalGrid;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraWaitForm;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;
    using System.Reflection;
    using IxveTro.UserCtl;
    using DevExpress.Export;

    public partial class CollectionEventViewer : IxveTro.UIModules.ViewerBase {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectionEventViewer));
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.iCollContext = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Copy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Paste = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Import = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Export = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Delete_LinkedRPTID = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Save_LinkedRPTID = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Import_LinkedRPTID = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Export_LinkedRPTID = new DevExpress.XtraBars.BarButtonItem();
            this.barNamelistButtonItem_Save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem2 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barWorkspaceMenuItem1 = new DevExpress.XtraBars.BarWorkspaceMenuItem();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager();
            this.barNamelistButtonItem_Import = new DevExpress.XtraBars.BarButtonItem();
            this.barNamelistButtonItem_Export = new DevExpress.XtraBars.BarButtonItem();
            this.barNamelistButtonItem_Unlink = new DevExpress.XtraBars.BarButtonItem();
            this.barNamelistButtonItem2_Save = new DevExpress.XtraBars.BarButtonItem();
            this.barNamelistButtonItem2_Import = new DevExpress.XtraBars.BarButtonItem();
            this.barNamelistButtonItem2_Export = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu_LinkedRPTID = new DevExpress.XtraBars.PopupMenu(this.components);
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_CollectionEvent = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_CEID = new IxveTro.UserCtl.CustomGridControl();
            this.gridView_CEID = new IxveTro.UserCtl.CustomGridView();
            this.colPreDef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModuleInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_CEID = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_Name = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_PreCEID = new DevExpress.XtraGrid.GridControl();
            this.gridView_PreCEID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPreDef_PreCEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCEID_PreCEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_PreCEID = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colName_PreCEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnabled_PreCEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc_PreCEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnBottom = new DevExpress.XtraEditors.SimpleButton();
            this.btnLower = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpper = new DevExpress.XtraEditors.SimpleButton();
            this.btnTop = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_LinkedRPTID = new DevExpress.XtraGrid.GridControl();
            this.gridView_LinkedRPTID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRPTID_LinkedRPTID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPTIDName_LinkedRPTID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl_RPTID = new IxveTro.UserCtl.CustomGridControl();
            this.gridView_RPTID = new IxveTro.UserCtl.CustomGridView();
            this.colRPTID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPTIDName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.propertyGridControl = new IxveTro.UserCtl.CustomPropertyGrid();
            this.repositoryItemSpinEdit_CEID_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCheckEdit_Enabled_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit_Use = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit_Name_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rowCEID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUse = new DevExpress.XtraVerticalGrid.Rows.PGridEditorRow();
            this.rowEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDesc = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.xtraTabPage_NamelistRequest = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl6 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_CEID_Namelist = new IxveTro.UserCtl.CustomGridControl();
            this.gridView_CEID_Namelist = new IxveTro.UserCtl.CustomGridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_PreCEID_Namelist = new DevExpress.XtraGrid.GridControl();
            this.gridView_PreCEID_Namelist = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl_LinkedVID = new DevExpress.XtraGrid.GridControl();
            this.gridView_LinkedVID = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVID_LinkedVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCondition_LinkedVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClass_LinkedVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVIDName_LinkedVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc_LinkedVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnTop2 = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl_VID = new IxveTro.UserCtl.CustomGridControl();
            this.gridView_VID = new IxveTro.UserCtl.CustomGridView();
            this.colVID_Index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVIDName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PropertyGridControl_Namelist = new IxveTro.UserCtl.CustomPropertyGrid();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow5 = new DevExpress.XtraVerticalGrid.Rows.PGridEditorRow();
            this.editorRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.propertyDescriptionControl2 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.popupMenu_Namelist = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.popupMenu_LinkedVID = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_LinkedRPTID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage_CollectionEvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_CEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PreCEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PreCEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_PreCEID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_LinkedRPTID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_LinkedRPTID)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_RPTID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_RPTID)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_CEID_Prop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Enabled_Prop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Use)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Name_Prop)).BeginInit();
            this.xtraTabPage_NamelistRequest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            this.splitContainerControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).BeginInit();
            this.splitContainerControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CEID_Namelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CEID_Namelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PreCEID_Namelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PreCEID_Namelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_LinkedVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_LinkedVID)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_VID)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PropertyGridControl_Namelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Namelist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_LinkedVID)).BeginInit();
            this.SuspendLayout();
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
            this.barButtonItem_Save,
            this.barButtonItem_Import,
            this.barButtonItem_Export,
            this.barButtonItem_Delete_LinkedRPTID,
            this.barButtonItem_Save_LinkedRPTID,
            this.barButtonItem_Import_LinkedRPTID,
            this.barButtonItem_Export_LinkedRPTID,
            this.barNamelistButtonItem_Save,
            this.barButtonItem2,
            this.barLinkContainerItem2,
            this.barWorkspaceMenuItem1,
            this.barNamelistButtonItem_Import,
            this.barNamelistButtonItem_Export,
            this.barNamelistButtonItem_Unlink,
            this.barNamelistButtonItem2_Save,
            this.barNamelistButtonItem2_Import,
            this.barNamelistButtonItem2_Export});
            this.barManager.MaxItemId = 27;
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
            this.barButtonItem_Delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Delete.Name = "barButtonItem_Delete";
            this.barButtonItem_Delete.ShortcutKeyDisplayString = "Ctrl+D";
            this.barButtonItem_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Delete_ItemClick);
            // 
            // barButtonItem_Copy
            // 
            this.barButtonItem_Copy.Caption = "Copy";
            this.barButtonItem_Copy.Id = 1;
            this.barButtonItem_Copy.ImageIndex = 1;
            this.barButtonItem_Copy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Copy.Name = "barButtonItem_Copy";
            this.barButtonItem_Copy.ShortcutKeyDisplayString = "Ctrl+C";
            this.barButtonItem_Copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Copy_ItemClick);
            // 
            // barButtonItem_Paste
            // 
            this.barButtonItem_Paste.Caption = "Paste";
            this.barButtonItem_Paste.Id = 3;
            this.barButtonItem_Paste.ImageIndex = 2;
            this.barButtonItem_Paste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Paste.Name = "barButtonItem_Paste";
            this.barButtonItem_Paste.ShortcutKeyDisplayString = "Ctrl+V";
            this.barButtonItem_Paste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Paste_ItemClick);
            // 
            // barButtonItem_Save
            // 
            this.barButtonItem_Save.Caption = "Save";
            this.barButtonItem_Save.Id = 2;
            this.barButtonItem_Save.ImageIndex = 3;
            this.barButtonItem_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Save.Name = "barButtonItem_Save";
            this.barButtonItem_Save.ShortcutKeyDisplayString = "Ctrl+S";
            this.barButtonItem_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Save_ItemClick);
            // 
            // barButtonItem_Import
            // 
            this.barButtonItem_Import.Caption = "Import";
            this.barButtonItem_Import.Id = 4;
            this.barButtonItem_Import.ImageIndex = 4;
            this.barButtonItem_Import.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Import.Name = "barButtonItem_Import";
            this.barButtonItem_Import.ShortcutKeyDisplayString = "Ctrl+I";
            this.barButtonItem_Import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Import_ItemClick);
            // 
            // barButtonItem_Export
            // 
            this.barButtonItem_Export.Caption = "Export";
            this.barButtonItem_Export.Id = 5;
            this.barButtonItem_Export.ImageIndex = 5;
            this.barButtonItem_Export.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Export.Name = "barButtonItem_Export";
            this.barButtonItem_Export.ShortcutKeyDisplayString = "Ctrl+E";
            this.barButtonItem_Export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
            // 
            // barButtonItem_Delete_LinkedRPTID
            // 
            this.barButtonItem_Delete_LinkedRPTID.Caption = "Unlink";
            this.barButtonItem_Delete_LinkedRPTID.Id = 6;
            this.barButtonItem_Delete_LinkedRPTID.ImageIndex = 0;
            this.barButtonItem_Delete_LinkedRPTID.Name = "barButtonItem_Delete_LinkedRPTID";
            this.barButtonItem_Delete_LinkedRPTID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Delete_LinkedRPTID_ItemClick);
            // 
            // barButtonItem_Save_LinkedRPTID
            // 
            this.barButtonItem_Save_LinkedRPTID.Caption = "Save";
            this.barButtonItem_Save_LinkedRPTID.Id = 7;
            this.barButtonItem_Save_LinkedRPTID.ImageIndex = 3;
            this.barButtonItem_Save_LinkedRPTID.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Save_LinkedRPTID.Name = "barButtonItem_Save_LinkedRPTID";
            this.barButtonItem_Save_LinkedRPTID.ShortcutKeyDisplayString = "Ctrl+S";
            this.barButtonItem_Save_LinkedRPTID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Save_ItemClick);
            // 
            // barButtonItem_Import_LinkedRPTID
            // 
            this.barButtonItem_Import_LinkedRPTID.Caption = "Import";
            this.barButtonItem_Import_LinkedRPTID.Id = 8;
            this.barButtonItem_Import_LinkedRPTID.ImageIndex = 4;
            this.barButtonItem_Import_LinkedRPTID.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Import_LinkedRPTID.Name = "barButtonItem_Import_LinkedRPTID";
            this.barButtonItem_Import_LinkedRPTID.ShortcutKeyDisplayString = "Ctrl+I";
            this.barButtonItem_Import_LinkedRPTID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Import_ItemClick);
            // 
            // barButtonItem_Export_LinkedRPTID
            // 
            this.barButtonItem_Export_LinkedRPTID.Caption = "Export";
            this.barButtonItem_Export_LinkedRPTID.Id = 9;
            this.barButtonItem_Export_LinkedRPTID.ImageIndex = 5;
            this.barButtonItem_Export_LinkedRPTID.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Export_LinkedRPTID.Name = "barButtonItem_Export_LinkedRPTID";
            this.barButtonItem_Export_LinkedRPTID.ShortcutKeyDisplayString = "Ctrl+E";
            this.barButtonItem_Export_LinkedRPTID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
            // 
            // barNamelistButtonItem_Save
            // 
            this.barNamelistButtonItem_Save.Caption = "Save";
            this.barNamelistButtonItem_Save.Id = 16;
            this.barNamelistButtonItem_Save.ImageIndex = 3;
            this.barNamelistButtonItem_Save.Name = "barNamelistButtonItem_Save";
            this.barNamelistButtonItem_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNamelistButtonItem_Save_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 18;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barLinkContainerItem2
            // 
            this.barLinkContainerItem2.Caption = "barLinkContainerItem2";
            this.barLinkContainerItem2.Id = 19;
            this.barLinkContainerItem2.Name = "barLinkContainerItem2";
            // 
            // barWorkspaceMenuItem1
            // 
            this.barWorkspaceMenuItem1.Caption = "barWorkspaceMenuItem1";
            this.barWorkspaceMenuItem1.Id = 20;
            this.barWorkspaceMenuItem1.Name = "barWorkspaceMenuItem1";
            this.barWorkspaceMenuItem1.WorkspaceManager = this.workspaceManager1;
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition1;
            // 
            // barNamelistButtonItem_Import
            // 
            this.barNamelistButtonItem_Import.Caption = "Import";
            this.barNamelistButtonItem_Import.Id = 21;
            this.barNamelistButtonItem_Import.ImageIndex = 4;
            this.barNamelistButtonItem_Import.Name = "barNamelistButtonItem_Import";
            this.barNamelistButtonItem_Import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNamelistButtonItem_Import_ItemClick);
            // 
            // barNamelistButtonItem_Export
            // 
            this.barNamelistButtonItem_Export.Caption = "Export";
            this.barNamelistButtonItem_Export.Id = 22;
            this.barNamelistButtonItem_Export.ImageIndex = 5;
            this.barNamelistButtonItem_Export.Name = "barNamelistButtonItem_Export";
            this.barNamelistButtonItem_Export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNamelistButtonItem_Export_ItemClick);
            // 
            // barNamelistButtonItem_Unlink
            // 
            this.barNamelistButtonItem_Unlink.Caption = "Unlink";
            this.barNamelistButtonItem_Unlink.Id = 23;
            this.barNamelistButtonItem_Unlink.ImageIndex = 0;
            this.barNamelistButtonItem_Unlink.Name = "barNamelistButtonItem_Unlink";
            this.barNamelistButtonItem_Unlink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNamelistButtonItem_Unlink_ItemClick);
            // 
            // barNamelistButtonItem2_Save
            // 
            this.barNamelistButtonItem2_Save.Caption = "Save";
            this.barNamelistButtonItem2_Save.Id = 24;
            this.barNamelistButtonItem2_Save.ImageIndex = 3;
            this.barNamelistButtonItem2_Save.Name = "barNamelistButtonItem2_Save";
            this.barNamelistButtonItem2_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNamelistButtonItem2_Save_ItemClick);
            // 
            // barNamelistButtonItem2_Import
            // 
            this.barNamelistButtonItem2_Import.Caption = "Import";
            this.barNamelistButtonItem2_Import.Id = 25;
            this.barNamelistButtonItem2_Import.ImageIndex = 4;
            this.barNamelistButtonItem2_Import.Name = "barNamelistButtonItem2_Import";
            this.barNamelistButtonItem2_Import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNamelistButtonItem2_Import_ItemClick);
            // 
            // barNamelistButtonItem2_Export
            // 
            this.barNamelistButtonItem2_Export.Caption = "Export";
            this.barNamelistButtonItem2_Export.Id = 26;
            this.barNamelistButtonItem2_Export.ImageIndex = 5;
            this.barNamelistButtonItem2_Export.Name = "barNamelistButtonItem2_Export";
            this.barNamelistButtonItem2_Export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNamelistButtonItem2_Export_ItemClick);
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
            // popupMenu_LinkedRPTID
            // 
            this.popupMenu_LinkedRPTID.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Delete_LinkedRPTID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Save_LinkedRPTID, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Import_LinkedRPTID, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Export_LinkedRPTID)});
            this.popupMenu_LinkedRPTID.Manager = this.barManager;
            this.popupMenu_LinkedRPTID.Name = "popupMenu_LinkedRPTID";
            this.popupMenu_LinkedRPTID.CloseUp += new System.EventHandler(this.popupMenu_LinkedRPTID_CloseUp);
            this.popupMenu_LinkedRPTID.Popup += new System.EventHandler(this.popupMenu_LinkedRPTID_Popup);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage_CollectionEvent;
            this.xtraTabControl.Size = new System.Drawing.Size(1019, 597);
            this.xtraTabControl.TabIndex = 5;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_CollectionEvent,
            this.xtraTabPage_NamelistRequest});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // xtraTabPage_CollectionEvent
            // 
            this.xtraTabPage_CollectionEvent.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage_CollectionEvent.Name = "xtraTabPage_CollectionEvent";
            this.xtraTabPage_CollectionEvent.Size = new System.Drawing.Size(1013, 568);
            this.xtraTabPage_CollectionEvent.Text = "Collection Event";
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1013, 568);
            this.splitContainerControl1.SplitterPosition = 305;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(703, 568);
            this.splitContainerControl2.SplitterPosition = 445;
            this.splitContainerControl2.TabIndex = 1;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.gridControl_CEID);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.groupControl1);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(445, 568);
            this.splitContainerControl3.SplitterPosition = 92;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // gridControl_CEID
            // 
            this.gridControl_CEID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_CEID.Location = new System.Drawing.Point(0, 0);
            this.gridControl_CEID.MainView = this.gridView_CEID;
            this.gridControl_CEID.Name = "gridControl_CEID";
            this.gridControl_CEID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit_CEID,
            this.repositoryItemTextEdit_Name});
            this.gridControl_CEID.Size = new System.Drawing.Size(445, 471);
            this.gridControl_CEID.TabIndex = 0;
            this.gridControl_CEID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_CEID});
            // 
            // gridView_CEID
            // 
            this.gridView_CEID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPreDef,
            this.colModuleInfo,
            this.colCEID,
            this.colName,
            this.colUse,
            this.colEnabled,
            this.colDesc});
            this.gridView_CEID.FindPanelEmptyPrompt = null;
            this.gridView_CEID.GridControl = this.gridControl_CEID;
            this.gridView_CEID.Name = "gridView_CEID";
            this.gridView_CEID.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView_CEID.OptionsCustomization.AllowFilter = false;
            this.gridView_CEID.OptionsCustomization.AllowGroup = false;
            this.gridView_CEID.OptionsDetail.EnableMasterViewMode = false;
            this.gridView_CEID.OptionsFind.AlwaysVisible = true;
            this.gridView_CEID.OptionsFind.FindFilterColumns = "CEID;Name";
            this.gridView_CEID.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.gridView_CEID.OptionsFind.ShowCloseButton = false;
            this.gridView_CEID.OptionsSelection.MultiSelect = true;
            this.gridView_CEID.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_CEID.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView_CEID.OptionsView.ShowGroupPanel = false;
            this.gridView_CEID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_CEID_PopupMenuShowing);
            this.gridView_CEID.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_CEID_SelectionChanged);
            this.gridView_CEID.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_CEID_ShowingEditor);
            this.gridView_CEID.HiddenEditor += new System.EventHandler(this.gridView_CEID_HiddenEditor);
            this.gridView_CEID.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CEID_CellValueChanged);
            this.gridView_CEID.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_CEID_FocusedRowChanged);
            this.gridView_CEID.GotFocus += new System.EventHandler(this.gridView_CEID_GotFocus);
            // 
            // colPreDef
            // 
            this.colPreDef.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colPreDef.AppearanceCell.Options.UseFont = true;
            this.colPreDef.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colPreDef.AppearanceHeader.Options.UseFont = true;
            this.colPreDef.AppearanceHeader.Options.UseTextOptions = true;
            this.colPreDef.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPreDef.Caption = "Pre-Defined";
            this.colPreDef.FieldName = "CreateMode";
            this.colPreDef.MinWidth = 50;
            this.colPreDef.Name = "colPreDef";
            this.colPreDef.OptionsColumn.AllowEdit = false;
            this.colPreDef.Visible = true;
            this.colPreDef.VisibleIndex = 0;
            this.colPreDef.Width = 50;
            // 
            // colModuleInfo
            // 
            this.colModuleInfo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colModuleInfo.AppearanceCell.Options.UseFont = true;
            this.colModuleInfo.AppearanceCell.Options.UseTextOptions = true;
            this.colModuleInfo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModuleInfo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colModuleInfo.AppearanceHeader.Options.UseFont = true;
            this.colModuleInfo.AppearanceHeader.Options.UseTextOptions = true;
            this.colModuleInfo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colModuleInfo.Caption = "Module";
            this.colModuleInfo.FieldName = "ModuleInfo";
            this.colModuleInfo.Name = "colModuleInfo";
            this.colModuleInfo.Visible = true;
            this.colModuleInfo.VisibleIndex = 1;
            this.colModuleInfo.Width = 21;
            // 
            // colCEID
            // 
            this.colCEID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colCEID.AppearanceCell.Options.UseFont = true;
            this.colCEID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colCEID.AppearanceHeader.Options.UseFont = true;
            this.colCEID.AppearanceHeader.Options.UseTextOptions = true;
            this.colCEID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCEID.Caption = "CEID";
            this.colCEID.ColumnEdit = this.repositoryItemSpinEdit_CEID;
            this.colCEID.FieldName = "CEID";
            this.colCEID.MinWidth = 40;
            this.colCEID.Name = "colCEID";
            this.colCEID.Visible = true;
            this.colCEID.VisibleIndex = 2;
            this.colCEID.Width = 40;
            // 
            // repositoryItemSpinEdit_CEID
            // 
            this.repositoryItemSpinEdit_CEID.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_CEID.AutoHeight = false;
            this.repositoryItemSpinEdit_CEID.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_CEID.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_CEID.Name = "repositoryItemSpinEdit_CEID";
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
            this.colName.ColumnEdit = this.repositoryItemTextEdit_Name;
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 90;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 3;
            this.colName.Width = 90;
            // 
            // repositoryItemTextEdit_Name
            // 
            this.repositoryItemTextEdit_Name.AutoHeight = false;
            this.repositoryItemTextEdit_Name.MaxLength = 63;
            this.repositoryItemTextEdit_Name.Name = "repositoryItemTextEdit_Name";
            // 
            // colUse
            // 
            this.colUse.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colUse.AppearanceCell.Options.UseFont = true;
            this.colUse.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colUse.AppearanceHeader.Options.UseFont = true;
            this.colUse.AppearanceHeader.Options.UseTextOptions = true;
            this.colUse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUse.Caption = "Use";
            this.colUse.FieldName = "Used";
            this.colUse.MinWidth = 30;
            this.colUse.Name = "colUse";
            this.colUse.Visible = true;
            this.colUse.VisibleIndex = 4;
            this.colUse.Width = 30;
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
            this.colEnabled.MinWidth = 55;
            this.colEnabled.Name = "colEnabled";
            this.colEnabled.Visible = true;
            this.colEnabled.VisibleIndex = 5;
            this.colEnabled.Width = 66;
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
            this.colDesc.Name = "colDesc";
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 6;
            this.colDesc.Width = 130;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl_PreCEID);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(445, 92);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Built-in Base CEIDs";
            // 
            // gridControl_PreCEID
            // 
            this.gridControl_PreCEID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PreCEID.Location = new System.Drawing.Point(2, 21);
            this.gridControl_PreCEID.MainView = this.gridView_PreCEID;
            this.gridControl_PreCEID.Name = "gridControl_PreCEID";
            this.gridControl_PreCEID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit_PreCEID});
            this.gridControl_PreCEID.Size = new System.Drawing.Size(441, 69);
            this.gridControl_PreCEID.TabIndex = 1;
            this.gridControl_PreCEID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PreCEID,
            this.gridView1,
            this.gridView2});
            // 
            // gridView_PreCEID
            // 
            this.gridView_PreCEID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPreDef_PreCEID,
            this.colCEID_PreCEID,
            this.colName_PreCEID,
            this.colEnabled_PreCEID,
            this.colDesc_PreCEID});
            this.gridView_PreCEID.GridControl = this.gridControl_PreCEID;
            this.gridView_PreCEID.Name = "gridView_PreCEID";
            this.gridView_PreCEID.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView_PreCEID.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_PreCEID.OptionsCustomization.AllowFilter = false;
            this.gridView_PreCEID.OptionsCustomization.AllowGroup = false;
            this.gridView_PreCEID.OptionsCustomization.AllowSort = false;
            this.gridView_PreCEID.OptionsDetail.EnableMasterViewMode = false;
            this.gridView_PreCEID.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_PreCEID.OptionsView.ShowGroupPanel = false;
            this.gridView_PreCEID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_RPTID_PopupMenuShowing);
            this.gridView_PreCEID.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_PreCEID_FocusedRowChanged);
            this.gridView_PreCEID.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_PreCEID_CellValueChanged);
            this.gridView_PreCEID.GotFocus += new System.EventHandler(this.gridView_PreCEID_GotFocus);
            this.gridView_PreCEID.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView_PreCEID_ValidatingEditor);
            // 
            // colPreDef_PreCEID
            // 
            this.colPreDef_PreCEID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colPreDef_PreCEID.AppearanceCell.Options.UseFont = true;
            this.colPreDef_PreCEID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colPreDef_PreCEID.AppearanceHeader.Options.UseFont = true;
            this.colPreDef_PreCEID.AppearanceHeader.Options.UseTextOptions = true;
            this.colPreDef_PreCEID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPreDef_PreCEID.Caption = "Pre-Defined";
            this.colPreDef_PreCEID.FieldName = "CreateMode";
            this.colPreDef_PreCEID.MinWidth = 50;
            this.colPreDef_PreCEID.Name = "colPreDef_PreCEID";
            this.colPreDef_PreCEID.OptionsColumn.AllowEdit = false;
            this.colPreDef_PreCEID.Visible = true;
            this.colPreDef_PreCEID.VisibleIndex = 0;
            // 
            // colCEID_PreCEID
            // 
            this.colCEID_PreCEID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colCEID_PreCEID.AppearanceCell.Options.UseFont = true;
            this.colCEID_PreCEID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colCEID_PreCEID.AppearanceHeader.Options.UseFont = true;
            this.colCEID_PreCEID.AppearanceHeader.Options.UseTextOptions = true;
            this.colCEID_PreCEID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCEID_PreCEID.Caption = "CEID";
            this.colCEID_PreCEID.ColumnEdit = this.repositoryItemSpinEdit_PreCEID;
            this.colCEID_PreCEID.FieldName = "CEID";
            this.colCEID_PreCEID.MinWidth = 40;
            this.colCEID_PreCEID.Name = "colCEID_PreCEID";
            this.colCEID_PreCEID.Visible = true;
            this.colCEID_PreCEID.VisibleIndex = 1;
            this.colCEID_PreCEID.Width = 40;
            // 
            // repositoryItemSpinEdit_PreCEID
            // 
            this.repositoryItemSpinEdit_PreCEID.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_PreCEID.AutoHeight = false;
            this.repositoryItemSpinEdit_PreCEID.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_PreCEID.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_PreCEID.Name = "repositoryItemSpinEdit_PreCEID";
            // 
            // colName_PreCEID
            // 
            this.colName_PreCEID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colName_PreCEID.AppearanceCell.Options.UseFont = true;
            this.colName_PreCEID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colName_PreCEID.AppearanceHeader.Options.UseFont = true;
            this.colName_PreCEID.AppearanceHeader.Options.UseTextOptions = true;
            this.colName_PreCEID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName_PreCEID.Caption = "Name";
            this.colName_PreCEID.FieldName = "Name";
            this.colName_PreCEID.MinWidth = 90;
            this.colName_PreCEID.Name = "colName_PreCEID";
            this.colName_PreCEID.OptionsColumn.AllowEdit = false;
            this.colName_PreCEID.Visible = true;
            this.colName_PreCEID.VisibleIndex = 2;
            this.colName_PreCEID.Width = 90;
            // 
            // colEnabled_PreCEID
            // 
            this.colEnabled_PreCEID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colEnabled_PreCEID.AppearanceCell.Options.UseFont = true;
            this.colEnabled_PreCEID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colEnabled_PreCEID.AppearanceHeader.Options.UseFont = true;
            this.colEnabled_PreCEID.AppearanceHeader.Options.UseTextOptions = true;
            this.colEnabled_PreCEID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEnabled_PreCEID.Caption = "Enabled";
            this.colEnabled_PreCEID.FieldName = "Enabled";
            this.colEnabled_PreCEID.MinWidth = 55;
            this.colEnabled_PreCEID.Name = "colEnabled_PreCEID";
            this.colEnabled_PreCEID.Visible = true;
            this.colEnabled_PreCEID.VisibleIndex = 3;
            this.colEnabled_PreCEID.Width = 55;
            // 
            // colDesc_PreCEID
            // 
            this.colDesc_PreCEID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colDesc_PreCEID.AppearanceCell.Options.UseFont = true;
            this.colDesc_PreCEID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colDesc_PreCEID.AppearanceHeader.Options.UseFont = true;
            this.colDesc_PreCEID.AppearanceHeader.Options.UseTextOptions = true;
            this.colDesc_PreCEID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDesc_PreCEID.Caption = "Description";
            this.colDesc_PreCEID.FieldName = "Desc";
            this.colDesc_PreCEID.Name = "colDesc_PreCEID";
            this.colDesc_PreCEID.Visible = true;
            this.colDesc_PreCEID.VisibleIndex = 4;
            this.colDesc_PreCEID.Width = 168;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl_PreCEID;
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl_PreCEID;
            this.gridView2.Name = "gridView2";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridControl_LinkedRPTID, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(253, 568);
            this.tableLayoutPanel1.TabIndex = 2;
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
            this.tableLayoutPanel2.Location = new System.Drawing.Point(213, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(40, 568);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // btnBottom
            // 
            this.btnBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBottom.Image = global::IxveTro300.Properties.Resources.bottom;
            this.btnBottom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBottom.Location = new System.Drawing.Point(3, 347);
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
            this.btnLower.Location = new System.Drawing.Point(3, 287);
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
            this.btnUpper.Location = new System.Drawing.Point(3, 227);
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
            this.btnTop.Location = new System.Drawing.Point(3, 167);
            this.btnTop.Name = "btnTop";
            this.btnTop.Size = new System.Drawing.Size(34, 54);
            this.btnTop.TabIndex = 0;
            this.btnTop.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // gridControl_LinkedRPTID
            // 
            this.gridControl_LinkedRPTID.AllowDrop = true;
            this.gridControl_LinkedRPTID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_LinkedRPTID.Location = new System.Drawing.Point(0, 0);
            this.gridControl_LinkedRPTID.MainView = this.gridView_LinkedRPTID;
            this.gridControl_LinkedRPTID.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl_LinkedRPTID.Name = "gridControl_LinkedRPTID";
            this.gridControl_LinkedRPTID.Size = new System.Drawing.Size(213, 568);
            this.gridControl_LinkedRPTID.TabIndex = 1;
            this.gridControl_LinkedRPTID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_LinkedRPTID});
            this.gridControl_LinkedRPTID.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_LinkedRPTID_DragDrop);
            this.gridControl_LinkedRPTID.DragOver += new System.Windows.Forms.DragEventHandler(this.gridControl_LinkedRPTID_DragOver);
            // 
            // gridView_LinkedRPTID
            // 
            this.gridView_LinkedRPTID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRPTID_LinkedRPTID,
            this.colRPTIDName_LinkedRPTID});
            this.gridView_LinkedRPTID.GridControl = this.gridControl_LinkedRPTID;
            this.gridView_LinkedRPTID.Name = "gridView_LinkedRPTID";
            this.gridView_LinkedRPTID.OptionsBehavior.Editable = false;
            this.gridView_LinkedRPTID.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_LinkedRPTID.OptionsCustomization.AllowFilter = false;
            this.gridView_LinkedRPTID.OptionsCustomization.AllowGroup = false;
            this.gridView_LinkedRPTID.OptionsCustomization.AllowSort = false;
            this.gridView_LinkedRPTID.OptionsDetail.EnableMasterViewMode = false;
            this.gridView_LinkedRPTID.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_LinkedRPTID.OptionsSelection.MultiSelect = true;
            this.gridView_LinkedRPTID.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_LinkedRPTID.OptionsView.ShowGroupPanel = false;
            this.gridView_LinkedRPTID.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_LinkedRPTID_CustomDrawCell);
            this.gridView_LinkedRPTID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_LinkedRPTID_PopupMenuShowing);
            // 
            // colRPTID_LinkedRPTID
            // 
            this.colRPTID_LinkedRPTID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colRPTID_LinkedRPTID.AppearanceCell.Options.UseFont = true;
            this.colRPTID_LinkedRPTID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colRPTID_LinkedRPTID.AppearanceHeader.Options.UseFont = true;
            this.colRPTID_LinkedRPTID.AppearanceHeader.Options.UseTextOptions = true;
            this.colRPTID_LinkedRPTID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRPTID_LinkedRPTID.Caption = "RPTID";
            this.colRPTID_LinkedRPTID.FieldName = "RPTID";
            this.colRPTID_LinkedRPTID.MinWidth = 50;
            this.colRPTID_LinkedRPTID.Name = "colRPTID_LinkedRPTID";
            this.colRPTID_LinkedRPTID.Visible = true;
            this.colRPTID_LinkedRPTID.VisibleIndex = 0;
            this.colRPTID_LinkedRPTID.Width = 246;
            // 
            // colRPTIDName_LinkedRPTID
            // 
            this.colRPTIDName_LinkedRPTID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colRPTIDName_LinkedRPTID.AppearanceCell.Options.UseFont = true;
            this.colRPTIDName_LinkedRPTID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colRPTIDName_LinkedRPTID.AppearanceHeader.Options.UseFont = true;
            this.colRPTIDName_LinkedRPTID.AppearanceHeader.Options.UseTextOptions = true;
            this.colRPTIDName_LinkedRPTID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRPTIDName_LinkedRPTID.Caption = "Name";
            this.colRPTIDName_LinkedRPTID.FieldName = "RPTIDName";
            this.colRPTIDName_LinkedRPTID.Name = "colRPTIDName_LinkedRPTID";
            this.colRPTIDName_LinkedRPTID.Visible = true;
            this.colRPTIDName_LinkedRPTID.VisibleIndex = 1;
            this.colRPTIDName_LinkedRPTID.Width = 881;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.gridControl_RPTID, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 131F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(305, 568);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // gridControl_RPTID
            // 
            this.gridControl_RPTID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_RPTID.Location = new System.Drawing.Point(0, 131);
            this.gridControl_RPTID.MainView = this.gridView_RPTID;
            this.gridControl_RPTID.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl_RPTID.Name = "gridControl_RPTID";
            this.gridControl_RPTID.Size = new System.Drawing.Size(305, 437);
            this.gridControl_RPTID.TabIndex = 2;
            this.gridControl_RPTID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_RPTID});
            // 
            // gridView_RPTID
            // 
            this.gridView_RPTID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRPTID,
            this.colRPTIDName});
            this.gridView_RPTID.FindPanelEmptyPrompt = null;
            this.gridView_RPTID.GridControl = this.gridControl_RPTID;
            this.gridView_RPTID.Name = "gridView_RPTID";
            this.gridView_RPTID.OptionsBehavior.Editable = false;
            this.gridView_RPTID.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_RPTID.OptionsCustomization.AllowFilter = false;
            this.gridView_RPTID.OptionsCustomization.AllowGroup = false;
            this.gridView_RPTID.OptionsDetail.EnableMasterViewMode = false;
            this.gridView_RPTID.OptionsFilter.AllowFilterEditor = false;
            this.gridView_RPTID.OptionsFind.AlwaysVisible = true;
            this.gridView_RPTID.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.gridView_RPTID.OptionsFind.ShowCloseButton = false;
            this.gridView_RPTID.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_RPTID.OptionsSelection.MultiSelect = true;
            this.gridView_RPTID.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_RPTID.OptionsView.ShowGroupPanel = false;
            this.gridView_RPTID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_RPTID_PopupMenuShowing);
            this.gridView_RPTID.ShowFilterPopupListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventHandler(this.gridView_RPTID_ShowFilterPopupListBox);
            this.gridView_RPTID.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_RPTID_MouseDown);
            this.gridView_RPTID.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView_RPTID_MouseMove);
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
            this.colRPTID.FieldName = "RPTID";
            this.colRPTID.MinWidth = 50;
            this.colRPTID.Name = "colRPTID";
            this.colRPTID.Visible = true;
            this.colRPTID.VisibleIndex = 0;
            this.colRPTID.Width = 246;
            // 
            // colRPTIDName
            // 
            this.colRPTIDName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colRPTIDName.AppearanceCell.Options.UseFont = true;
            this.colRPTIDName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colRPTIDName.AppearanceHeader.Options.UseFont = true;
            this.colRPTIDName.AppearanceHeader.Options.UseTextOptions = true;
            this.colRPTIDName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRPTIDName.Caption = "Name";
            this.colRPTIDName.FieldName = "RPTIDName";
            this.colRPTIDName.Name = "colRPTIDName";
            this.colRPTIDName.Visible = true;
            this.colRPTIDName.VisibleIndex = 1;
            this.colRPTIDName.Width = 881;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.propertyGridControl);
            this.panel1.Controls.Add(this.propertyDescriptionControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(305, 131);
            this.panel1.TabIndex = 1;
            // 
            // propertyGridControl
            // 
            this.propertyGridControl.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.propertyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControl.Name = "propertyGridControl";
            this.propertyGridControl.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridControl.OptionsBehavior.ResizeRowHeaders = false;
            this.propertyGridControl.OptionsBehavior.ResizeRowValues = false;
            this.propertyGridControl.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.propertyGridControl.OptionsView.FixRowHeaderPanelWidth = true;
            this.propertyGridControl.RecordWidth = 117;
            this.propertyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit_CEID_Prop,
            this.repositoryItemCheckEdit_Enabled_Prop,
            this.repositoryItemCheckEdit_Use,
            this.repositoryItemTextEdit_Name_Prop});
            this.propertyGridControl.RowHeaderWidth = 83;
            this.propertyGridControl.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowCEID,
            this.rowName,
            this.rowUse,
            this.rowEnabled,
            this.rowDesc});
            this.propertyGridControl.Size = new System.Drawing.Size(305, 93);
            this.propertyGridControl.TabIndex = 0;
            this.propertyGridControl.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.propertyGridControl_ShowingEditor);
            this.propertyGridControl.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl_CellValueChanged);
            this.propertyGridControl.HiddenEditor += new System.EventHandler(this.propertyGridControl_HiddenEditor);
            this.propertyGridControl.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.propertyGridControl_ValidatingEditor);
            // 
            // repositoryItemSpinEdit_CEID_Prop
            // 
            this.repositoryItemSpinEdit_CEID_Prop.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_CEID_Prop.AutoHeight = false;
            this.repositoryItemSpinEdit_CEID_Prop.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_CEID_Prop.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_CEID_Prop.Name = "repositoryItemSpinEdit_CEID_Prop";
            // 
            // repositoryItemCheckEdit_Enabled_Prop
            // 
            this.repositoryItemCheckEdit_Enabled_Prop.AutoHeight = false;
            this.repositoryItemCheckEdit_Enabled_Prop.Caption = "Check";
            this.repositoryItemCheckEdit_Enabled_Prop.Name = "repositoryItemCheckEdit_Enabled_Prop";
            // 
            // repositoryItemCheckEdit_Use
            // 
            this.repositoryItemCheckEdit_Use.AutoHeight = false;
            this.repositoryItemCheckEdit_Use.Name = "repositoryItemCheckEdit_Use";
            // 
            // repositoryItemTextEdit_Name_Prop
            // 
            this.repositoryItemTextEdit_Name_Prop.AutoHeight = false;
            this.repositoryItemTextEdit_Name_Prop.MaxLength = 63;
            this.repositoryItemTextEdit_Name_Prop.Name = "repositoryItemTextEdit_Name_Prop";
            // 
            // rowCEID
            // 
            this.rowCEID.Name = "rowCEID";
            this.rowCEID.Properties.Caption = "CEID";
            this.rowCEID.Properties.FieldName = "CEID";
            this.rowCEID.Properties.RowEdit = this.repositoryItemSpinEdit_CEID_Prop;
            // 
            // rowName
            // 
            this.rowName.Name = "rowName";
            this.rowName.Properties.Caption = "Name";
            this.rowName.Properties.FieldName = "Name";
            this.rowName.Properties.RowEdit = this.repositoryItemTextEdit_Name_Prop;
            // 
            // rowUse
            // 
            this.rowUse.IsChildRowsLoaded = true;
            this.rowUse.Name = "rowUse";
            this.rowUse.Properties.Caption = "Use";
            this.rowUse.Properties.FieldName = "Used";
            this.rowUse.Properties.RowEdit = this.repositoryItemCheckEdit_Use;
            // 
            // rowEnabled
            // 
            this.rowEnabled.Name = "rowEnabled";
            this.rowEnabled.Properties.Caption = "Enabled";
            this.rowEnabled.Properties.FieldName = "Enabled";
            this.rowEnabled.Properties.RowEdit = this.repositoryItemCheckEdit_Enabled_Prop;
            // 
            // rowDesc
            // 
            this.rowDesc.Name = "rowDesc";
            this.rowDesc.Properties.Caption = "Description";
            this.rowDesc.Properties.FieldName = "Desc";
            // 
            // propertyDescriptionControl1
            // 
            this.propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(0, 93);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.propertyGridControl;
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(305, 38);
            this.propertyDescriptionControl1.TabIndex = 1;
            this.propertyDescriptionControl1.TabStop = false;
            // 
            // xtraTabPage_NamelistRequest
            // 
            this.xtraTabPage_NamelistRequest.Controls.Add(this.splitContainerControl4);
            this.xtraTabPage_NamelistRequest.Name = "xtraTabPage_NamelistRequest";
            this.xtraTabPage_NamelistRequest.Size = new System.Drawing.Size(1013, 568);
            this.xtraTabPage_NamelistRequest.Text = "Collection Event Namelist Request";
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl4.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Panel1.Controls.Add(this.splitContainerControl5);
            this.splitContainerControl4.Panel1.Text = "Panel1";
            this.splitContainerControl4.Panel2.Controls.Add(this.tableLayoutPanel6);
            this.splitContainerControl4.Panel2.Text = "Panel2";
            this.splitContainerControl4.Size = new System.Drawing.Size(1013, 568);
            this.splitContainerControl4.SplitterPosition = 305;
            this.splitContainerControl4.TabIndex = 2;
            this.splitContainerControl4.Text = "splitContainerControl4";
            // 
            // splitContainerControl5
            // 
            this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl5.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl5.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl5.Name = "splitContainerControl5";
            this.splitContainerControl5.Panel1.Controls.Add(this.splitContainerControl6);
            this.splitContainerControl5.Panel1.Text = "Panel1";
            this.splitContainerControl5.Panel2.Controls.Add(this.tableLayoutPanel4);
            this.splitContainerControl5.Panel2.Text = "Panel2";
            this.splitContainerControl5.Size = new System.Drawing.Size(703, 568);
            this.splitContainerControl5.SplitterPosition = 354;
            this.splitContainerControl5.TabIndex = 1;
            this.splitContainerControl5.Text = "splitContainerControl5";
            // 
            // splitContainerControl6
            // 
            this.splitContainerControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl6.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl6.Horizontal = false;
            this.splitContainerControl6.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl6.Name = "splitContainerControl6";
            this.splitContainerControl6.Panel1.Controls.Add(this.gridControl_CEID_Namelist);
            this.splitContainerControl6.Panel1.Text = "Panel1";
            this.splitContainerControl6.Panel2.Controls.Add(this.groupControl2);
            this.splitContainerControl6.Panel2.Text = "Panel2";
            this.splitContainerControl6.Size = new System.Drawing.Size(354, 568);
            this.splitContainerControl6.SplitterPosition = 92;
            this.splitContainerControl6.TabIndex = 0;
            this.splitContainerControl6.Text = "splitContainerControl6";
            // 
            // gridControl_CEID_Namelist
            // 
            this.gridControl_CEID_Namelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_CEID_Namelist.Location = new System.Drawing.Point(0, 0);
            this.gridControl_CEID_Namelist.MainView = this.gridView_CEID_Namelist;
            this.gridControl_CEID_Namelist.Name = "gridControl_CEID_Namelist";
            this.gridControl_CEID_Namelist.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gridControl_CEID_Namelist.Size = new System.Drawing.Size(354, 471);
            this.gridControl_CEID_Namelist.TabIndex = 0;
            this.gridControl_CEID_Namelist.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_CEID_Namelist});
            // 
            // gridView_CEID_Namelist
            // 
            this.gridView_CEID_Namelist.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6});
            this.gridView_CEID_Namelist.FindPanelEmptyPrompt = null;
            this.gridView_CEID_Namelist.GridControl = this.gridControl_CEID_Namelist;
            this.gridView_CEID_Namelist.Name = "gridView_CEID_Namelist";
            this.gridView_CEID_Namelist.OptionsBehavior.Editable = false;
            this.gridView_CEID_Namelist.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView_CEID_Namelist.OptionsCustomization.AllowFilter = false;
            this.gridView_CEID_Namelist.OptionsCustomization.AllowGroup = false;
            this.gridView_CEID_Namelist.OptionsDetail.EnableMasterViewMode = false;
            this.gridView_CEID_Namelist.OptionsFind.AlwaysVisible = true;
            this.gridView_CEID_Namelist.OptionsFind.FindFilterColumns = "CEID;Name";
            this.gridView_CEID_Namelist.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.gridView_CEID_Namelist.OptionsFind.ShowCloseButton = false;
            this.gridView_CEID_Namelist.OptionsSelection.MultiSelect = true;
            this.gridView_CEID_Namelist.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_CEID_Namelist.OptionsView.ShowGroupPanel = false;
            this.gridView_CEID_Namelist.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.customGridView_CEID_Namelist_PopupMenuShowing);
            this.gridView_CEID_Namelist.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.customGridView_CEID_Namelist_SelectionChanged);
            this.gridView_CEID_Namelist.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.customGridView_CEID_Namelist_FocusedRowChanged);
            this.gridView_CEID_Namelist.GotFocus += new System.EventHandler(this.customGridView_CEID_Namelist_GotFocus);
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "CEID";
            this.gridColumn3.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn3.FieldName = "CEID";
            this.gridColumn3.MinWidth = 40;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 40;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AllowMouseWheel = false;
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "d";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "Name";
            this.gridColumn4.FieldName = "Name";
            this.gridColumn4.MinWidth = 90;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "Description";
            this.gridColumn6.FieldName = "Desc";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 154;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl_PreCEID_Namelist);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(354, 92);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Built-in Base CEIDs";
            // 
            // gridControl_PreCEID_Namelist
            // 
            this.gridControl_PreCEID_Namelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_PreCEID_Namelist.Location = new System.Drawing.Point(2, 21);
            this.gridControl_PreCEID_Namelist.MainView = this.gridView_PreCEID_Namelist;
            this.gridControl_PreCEID_Namelist.Name = "gridControl_PreCEID_Namelist";
            this.gridControl_PreCEID_Namelist.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2});
            this.gridControl_PreCEID_Namelist.Size = new System.Drawing.Size(350, 69);
            this.gridControl_PreCEID_Namelist.TabIndex = 1;
            this.gridControl_PreCEID_Namelist.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_PreCEID_Namelist,
            this.gridView4,
            this.gridView5});
            // 
            // gridView_PreCEID_Namelist
            // 
            this.gridView_PreCEID_Namelist.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn11});
            this.gridView_PreCEID_Namelist.GridControl = this.gridControl_PreCEID_Namelist;
            this.gridView_PreCEID_Namelist.Name = "gridView_PreCEID_Namelist";
            this.gridView_PreCEID_Namelist.OptionsBehavior.Editable = false;
            this.gridView_PreCEID_Namelist.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView_PreCEID_Namelist.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_PreCEID_Namelist.OptionsCustomization.AllowFilter = false;
            this.gridView_PreCEID_Namelist.OptionsCustomization.AllowGroup = false;
            this.gridView_PreCEID_Namelist.OptionsCustomization.AllowSort = false;
            this.gridView_PreCEID_Namelist.OptionsDetail.EnableMasterViewMode = false;
            this.gridView_PreCEID_Namelist.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_PreCEID_Namelist.OptionsView.ShowGroupPanel = false;
            this.gridView_PreCEID_Namelist.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_LinkedVID_PopupMenuShowing);
            this.gridView_PreCEID_Namelist.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_PreCEID_Namelist_FocusedRowChanged);
            this.gridView_PreCEID_Namelist.GotFocus += new System.EventHandler(this.gridView_PreCEID_Namelist_GotFocus);
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "CEID";
            this.gridColumn8.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn8.FieldName = "CEID";
            this.gridColumn8.MinWidth = 40;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 40;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AllowMouseWheel = false;
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Mask.EditMask = "d";
            this.repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridColumn9.AppearanceCell.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "Name";
            this.gridColumn9.FieldName = "Name";
            this.gridColumn9.MinWidth = 90;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 90;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridColumn11.AppearanceCell.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "Description";
            this.gridColumn11.FieldName = "Desc";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 168;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridControl_PreCEID_Namelist;
            this.gridView4.Name = "gridView4";
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.gridControl_PreCEID_Namelist;
            this.gridView5.Name = "gridView5";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.Controls.Add(this.gridControl_LinkedVID, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(344, 568);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // gridControl_LinkedVID
            // 
            this.gridControl_LinkedVID.AllowDrop = true;
            this.gridControl_LinkedVID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_LinkedVID.Location = new System.Drawing.Point(0, 0);
            this.gridControl_LinkedVID.MainView = this.gridView_LinkedVID;
            this.gridControl_LinkedVID.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl_LinkedVID.Name = "gridControl_LinkedVID";
            this.gridControl_LinkedVID.Size = new System.Drawing.Size(304, 568);
            this.gridControl_LinkedVID.TabIndex = 3;
            this.gridControl_LinkedVID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_LinkedVID});
            this.gridControl_LinkedVID.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_LinkedVID_DragDrop);
            this.gridControl_LinkedVID.DragOver += new System.Windows.Forms.DragEventHandler(this.gridControl_LinkedVID_DragOver);
            // 
            // gridView_LinkedVID
            // 
            this.gridView_LinkedVID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVID_LinkedVID,
            this.colCondition_LinkedVID,
            this.colClass_LinkedVID,
            this.colVIDName_LinkedVID,
            this.colDesc_LinkedVID});
            this.gridView_LinkedVID.GridControl = this.gridControl_LinkedVID;
            this.gridView_LinkedVID.Name = "gridView_LinkedVID";
            this.gridView_LinkedVID.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_LinkedVID.OptionsCustomization.AllowFilter = false;
            this.gridView_LinkedVID.OptionsCustomization.AllowGroup = false;
            this.gridView_LinkedVID.OptionsCustomization.AllowSort = false;
            this.gridView_LinkedVID.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_LinkedVID.OptionsSelection.MultiSelect = true;
            this.gridView_LinkedVID.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_LinkedVID.OptionsView.ShowGroupPanel = false;
            this.gridView_LinkedVID.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_LinkedVID_PopupMenuShowing);
            this.gridView_LinkedVID.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_LinkedVID_CellValueChanged);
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
            this.colVID_LinkedVID.OptionsColumn.AllowEdit = false;
            this.colVID_LinkedVID.Visible = true;
            this.colVID_LinkedVID.VisibleIndex = 0;
            this.colVID_LinkedVID.Width = 30;
            // 
            // colCondition_LinkedVID
            // 
            this.colCondition_LinkedVID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colCondition_LinkedVID.AppearanceHeader.Options.UseFont = true;
            this.colCondition_LinkedVID.AppearanceHeader.Options.UseTextOptions = true;
            this.colCondition_LinkedVID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCondition_LinkedVID.Caption = "Condition";
            this.colCondition_LinkedVID.FieldName = "Condition";
            this.colCondition_LinkedVID.Name = "colCondition_LinkedVID";
            this.colCondition_LinkedVID.Visible = true;
            this.colCondition_LinkedVID.VisibleIndex = 1;
            this.colCondition_LinkedVID.Width = 53;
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
            this.colClass_LinkedVID.OptionsColumn.AllowEdit = false;
            this.colClass_LinkedVID.Visible = true;
            this.colClass_LinkedVID.VisibleIndex = 2;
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
            this.colVIDName_LinkedVID.FieldName = "VidName";
            this.colVIDName_LinkedVID.MinWidth = 90;
            this.colVIDName_LinkedVID.Name = "colVIDName_LinkedVID";
            this.colVIDName_LinkedVID.OptionsColumn.AllowEdit = false;
            this.colVIDName_LinkedVID.Visible = true;
            this.colVIDName_LinkedVID.VisibleIndex = 3;
            this.colVIDName_LinkedVID.Width = 90;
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
            this.colDesc_LinkedVID.FieldName = "Description";
            this.colDesc_LinkedVID.MinWidth = 50;
            this.colDesc_LinkedVID.Name = "colDesc_LinkedVID";
            this.colDesc_LinkedVID.OptionsColumn.AllowEdit = false;
            this.colDesc_LinkedVID.Visible = true;
            this.colDesc_LinkedVID.VisibleIndex = 4;
            this.colDesc_LinkedVID.Width = 100;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AllowDrop = true;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.simpleButton1, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.simpleButton2, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.simpleButton3, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.btnTop2, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(304, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 6;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(40, 568);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton1.Image = global::IxveTro300.Properties.Resources.bottom;
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(3, 347);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(34, 54);
            this.simpleButton1.TabIndex = 3;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton2.Image = global::IxveTro300.Properties.Resources.down;
            this.simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton2.Location = new System.Drawing.Point(3, 287);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(34, 54);
            this.simpleButton2.TabIndex = 2;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton3.Image = global::IxveTro300.Properties.Resources.up;
            this.simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton3.Location = new System.Drawing.Point(3, 227);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(34, 54);
            this.simpleButton3.TabIndex = 1;
            // 
            // btnTop2
            // 
            this.btnTop2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTop2.Image = global::IxveTro300.Properties.Resources.top;
            this.btnTop2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTop2.Location = new System.Drawing.Point(3, 167);
            this.btnTop2.Name = "btnTop2";
            this.btnTop2.Size = new System.Drawing.Size(34, 54);
            this.btnTop2.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.gridControl_VID, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 131F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(305, 568);
            this.tableLayoutPanel6.TabIndex = 3;
            // 
            // gridControl_VID
            // 
            this.gridControl_VID.AllowDrop = true;
            this.gridControl_VID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_VID.Location = new System.Drawing.Point(0, 131);
            this.gridControl_VID.MainView = this.gridView_VID;
            this.gridControl_VID.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl_VID.Name = "gridControl_VID";
            this.gridControl_VID.Size = new System.Drawing.Size(305, 437);
            this.gridControl_VID.TabIndex = 3;
            this.gridControl_VID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_VID});
            this.gridControl_VID.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.gridControl_VID_GiveFeedback);
            // 
            // gridView_VID
            // 
            this.gridView_VID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVID_Index,
            this.colVID,
            this.colClass,
            this.colVIDName,
            this.gridColumn12});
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
            // colVID_Index
            // 
            this.colVID_Index.Caption = "Index";
            this.colVID_Index.FieldName = "KeyIndex";
            this.colVID_Index.Name = "colVID_Index";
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
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.Caption = "Description";
            this.gridColumn12.FieldName = "Desc";
            this.gridColumn12.MinWidth = 100;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn12.Width = 804;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PropertyGridControl_Namelist);
            this.panel2.Controls.Add(this.propertyDescriptionControl2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(305, 131);
            this.panel2.TabIndex = 1;
            // 
            // PropertyGridControl_Namelist
            // 
            this.PropertyGridControl_Namelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyGridControl_Namelist.Location = new System.Drawing.Point(0, 0);
            this.PropertyGridControl_Namelist.Name = "PropertyGridControl_Namelist";
            this.PropertyGridControl_Namelist.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.PropertyGridControl_Namelist.OptionsBehavior.ResizeRowHeaders = false;
            this.PropertyGridControl_Namelist.OptionsBehavior.ResizeRowValues = false;
            this.PropertyGridControl_Namelist.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.PropertyGridControl_Namelist.OptionsView.FixRowHeaderPanelWidth = true;
            this.PropertyGridControl_Namelist.RecordWidth = 122;
            this.PropertyGridControl_Namelist.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit3,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.PropertyGridControl_Namelist.RowHeaderWidth = 78;
            this.PropertyGridControl_Namelist.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow1,
            this.editorRow2,
            this.editorRow5,
            this.editorRow3,
            this.editorRow4});
            this.PropertyGridControl_Namelist.Size = new System.Drawing.Size(305, 94);
            this.PropertyGridControl_Namelist.TabIndex = 0;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AllowMouseWheel = false;
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Mask.EditMask = "d";
            this.repositoryItemSpinEdit3.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // editorRow1
            // 
            this.editorRow1.Enabled = false;
            this.editorRow1.Name = "editorRow1";
            this.editorRow1.Properties.Caption = "CEID";
            this.editorRow1.Properties.FieldName = "CEID";
            this.editorRow1.Properties.ReadOnly = false;
            this.editorRow1.Properties.RowEdit = this.repositoryItemSpinEdit3;
            // 
            // editorRow2
            // 
            this.editorRow2.Enabled = false;
            this.editorRow2.Name = "editorRow2";
            this.editorRow2.Properties.Caption = "Name";
            this.editorRow2.Properties.FieldName = "Name";
            // 
            // editorRow5
            // 
            this.editorRow5.Enabled = false;
            this.editorRow5.IsChildRowsLoaded = true;
            this.editorRow5.Name = "editorRow5";
            this.editorRow5.Properties.Caption = "Use";
            this.editorRow5.Properties.FieldName = "Used";
            this.editorRow5.Properties.RowEdit = this.repositoryItemCheckEdit2;
            // 
            // editorRow3
            // 
            this.editorRow3.Enabled = false;
            this.editorRow3.Name = "editorRow3";
            this.editorRow3.Properties.Caption = "Enabled";
            this.editorRow3.Properties.FieldName = "Enabled";
            this.editorRow3.Properties.RowEdit = this.repositoryItemCheckEdit1;
            // 
            // editorRow4
            // 
            this.editorRow4.Enabled = false;
            this.editorRow4.Name = "editorRow4";
            this.editorRow4.Properties.Caption = "Description";
            this.editorRow4.Properties.FieldName = "Desc";
            // 
            // propertyDescriptionControl2
            // 
            this.propertyDescriptionControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyDescriptionControl2.Location = new System.Drawing.Point(0, 94);
            this.propertyDescriptionControl2.Name = "propertyDescriptionControl2";
            this.propertyDescriptionControl2.PropertyGrid = this.PropertyGridControl_Namelist;
            this.propertyDescriptionControl2.Size = new System.Drawing.Size(305, 37);
            this.propertyDescriptionControl2.TabIndex = 1;
            this.propertyDescriptionControl2.TabStop = false;
            // 
            // popupMenu_Namelist
            // 
            this.popupMenu_Namelist.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barNamelistButtonItem_Save, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNamelistButtonItem_Import, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNamelistButtonItem_Export)});
            this.popupMenu_Namelist.Manager = this.barManager;
            this.popupMenu_Namelist.Name = "popupMenu_Namelist";
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "barLinkContainerItem1";
            this.barLinkContainerItem1.Id = 17;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // popupMenu_LinkedVID
            // 
            this.popupMenu_LinkedVID.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barNamelistButtonItem_Unlink),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNamelistButtonItem2_Save, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNamelistButtonItem2_Import, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNamelistButtonItem2_Export)});
            this.popupMenu_LinkedVID.Manager = this.barManager;
            this.popupMenu_LinkedVID.Name = "popupMenu_LinkedVID";
            // 
            // CollectionEventViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CollectionEventViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_LinkedRPTID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage_CollectionEvent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_CEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PreCEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PreCEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_PreCEID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_LinkedRPTID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_LinkedRPTID)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_RPTID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_RPTID)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_CEID_Prop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Enabled_Prop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Use)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Name_Prop)).EndInit();
            this.xtraTabPage_NamelistRequest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).EndInit();
            this.splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).EndInit();
            this.splitContainerControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl6)).EndInit();
            this.splitContainerControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_CEID_Namelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CEID_Namelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PreCEID_Namelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PreCEID_Namelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_LinkedVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_LinkedVID)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_VID)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PropertyGridControl_Namelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Namelist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_LinkedVID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
