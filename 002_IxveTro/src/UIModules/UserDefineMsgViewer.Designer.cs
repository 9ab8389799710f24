using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System.ComponentModel;
using IxveTro.DataClasses;
using IxveTro.UserCtl;

namespace IxveTro.UIModules
{
    public partial class UserDefineMsgViewer : ViewerBase
    {
        private IContainer components;
        private SplitContainerControl splitContainerControl1;
        private SplitContainerControl splitContainerControl2;
        private ListBoxControl listBoxControl_Toolbox;
        private CustomTreeList treeList_UserMsg;
        private PanelControl panelControl_Editor;
        private TreeListColumn colMessage;
        private CustomPropertyGrid propertyGridControl;
        private RepositoryItemRadioGroup repositoryItemRadioGroup_MsgType;
        private GridControl gridControl_DataItem;
        private CustomGridView gridView_DataItem;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenu;
        private EditorRow rowStream;
        private EditorRow rowFunction;
        private EditorRow rowMsgType;
        private EditorRow rowMsgName;
        private EditorRow rowIsUndefined;
        private EditorRow rowListCount;
        private EditorRow rowItemName;
        private EditorRow rowDataType;
        private EditorRow rowDataSize;
        private EditorRow rowDescription;
        private GridColumn colItemName;
        private GridColumn colDataType;
        private GridColumn colDataSize;
        private GridColumn colDesc;
        private BarButtonItem barButtonItem_AddMsg;
        private BarButtonItem barButtonItem_AddUndefinedMsg;
        private BarButtonItem barButtonItem_AddList;
        private BarButtonItem barButtonItem_AddItem;
        private BarButtonItem barButtonItem_Delete;
        private BarButtonItem barButtonItem_ExpandAll;
        private BarButtonItem barButtonItem_CollapseAll;
        private BarButtonItem barButtonItem_Save;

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
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.listBoxControl_Toolbox = new DevExpress.XtraEditors.ListBoxControl();
            this.treeList_UserMsg = new IxveTro.UserCtl.CustomTreeList();
            this.panelControl_Editor = new DevExpress.XtraEditors.PanelControl();
            this.colMessage = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.propertyGridControl = new IxveTro.UserCtl.CustomPropertyGrid();
            this.repositoryItemRadioGroup_MsgType = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.gridControl_DataItem = new DevExpress.XtraGrid.GridControl();
            this.gridView_DataItem = new IxveTro.UserCtl.CustomGridView();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.rowStream = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFunction = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMsgType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMsgName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIsUndefined = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowListCount = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowItemName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDataType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDataSize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDescription = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.colItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barButtonItem_AddMsg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_AddUndefinedMsg = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_AddList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_AddItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_CollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Save = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_Toolbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_UserMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup_MsgType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DataItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DataItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1: toolbox and message tree | property grid and data items
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeList_UserMsg);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl_Editor);
            this.splitContainerControl1.Panel1.Controls.Add(this.listBoxControl_Toolbox);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1019, 597);
            this.splitContainerControl1.SplitterPosition = 539;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.propertyGridControl);
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControl_DataItem);
            this.splitContainerControl2.Size = new System.Drawing.Size(475, 597);
            this.splitContainerControl2.SplitterPosition = 260;
            this.splitContainerControl2.TabIndex = 0;
            // 
            // listBoxControl_Toolbox: drag a new message, list or item onto the tree
            // 
            this.listBoxControl_Toolbox.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxControl_Toolbox.Items.AddRange(new object[] { "Msg", "UndefinedMsg", "List", "Item" });
            this.listBoxControl_Toolbox.Name = "listBoxControl_Toolbox";
            this.listBoxControl_Toolbox.Size = new System.Drawing.Size(539, 70);
            this.listBoxControl_Toolbox.TabIndex = 1;
            this.listBoxControl_Toolbox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBoxControl_Toolbox_MouseMove);
            // 
            // panelControl_Editor: hosts the focused node's editor while it is edited
            // 
            this.panelControl_Editor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Editor.Name = "panelControl_Editor";
            this.panelControl_Editor.Size = new System.Drawing.Size(539, 22);
            this.panelControl_Editor.Visible = false;
            // 
            // treeList_UserMsg
            // 
            this.treeList_UserMsg.Appearance.Row.Font = new System.Drawing.Font("Arial", 9F);
            this.treeList_UserMsg.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { this.colMessage });
            this.treeList_UserMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_UserMsg.Name = "treeList_UserMsg";
            this.treeList_UserMsg.OptionsBehavior.Editable = false;
            this.treeList_UserMsg.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList_UserMsg.OptionsView.ShowColumns = false;
            this.treeList_UserMsg.OptionsView.ShowHorzLines = false;
            this.treeList_UserMsg.OptionsView.ShowIndicator = false;
            this.treeList_UserMsg.OptionsView.ShowVertLines = false;
            this.treeList_UserMsg.RowHeight = 20;
            this.treeList_UserMsg.TabIndex = 0;
            this.treeList_UserMsg.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_UserMsg_FocusedNodeChanged);
            this.treeList_UserMsg.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList_UserMsg_CustomDrawNodeCell);
            this.treeList_UserMsg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList_UserMsg_KeyDown);
            this.treeList_UserMsg.DoubleClick += new System.EventHandler(this.treeList_UserMsg_DoubleClick);
            this.treeList_UserMsg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeList_UserMsg_MouseDown);
            this.treeList_UserMsg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeList_UserMsg_MouseMove);
            // 
            // colMessage
            // 
            this.colMessage.MinWidth = 34;
            this.colMessage.Name = "colMessage";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 0;
            // 
            // propertyGridControl
            // 
            this.propertyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl.Name = "propertyGridControl";
            this.propertyGridControl.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridControl.RecordWidth = 133;
            this.propertyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemRadioGroup_MsgType });
            this.propertyGridControl.RowHeaderWidth = 67;
            this.propertyGridControl.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowStream,
            this.rowFunction,
            this.rowMsgType,
            this.rowMsgName,
            this.rowIsUndefined,
            this.rowListCount,
            this.rowItemName,
            this.rowDataType,
            this.rowDataSize,
            this.rowDescription});
            this.propertyGridControl.TabIndex = 0;
            this.propertyGridControl.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl_CellValueChanged);
            // 
            // repositoryItemRadioGroup_MsgType
            // 
            this.repositoryItemRadioGroup_MsgType.Columns = 1;
            this.repositoryItemRadioGroup_MsgType.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Primary Message"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "Secondary Message"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Need No Reply")});
            this.repositoryItemRadioGroup_MsgType.Name = "repositoryItemRadioGroup_MsgType";
            this.rowStream.Name = "rowStream";
            this.rowStream.Properties.Caption = "Stream";
            this.rowStream.Properties.FieldName = "Stream";
            this.rowFunction.Name = "rowFunction";
            this.rowFunction.Properties.Caption = "Function";
            this.rowFunction.Properties.FieldName = "Function";
            this.rowMsgType.Name = "rowMsgType";
            this.rowMsgType.Properties.Caption = "Message Type";
            this.rowMsgType.Properties.FieldName = "MessageType";
            this.rowMsgName.Name = "rowMsgName";
            this.rowMsgName.Properties.Caption = "Message Name";
            this.rowMsgName.Properties.FieldName = "MessageName";
            this.rowIsUndefined.Name = "rowIsUndefined";
            this.rowIsUndefined.Properties.Caption = "Undefined";
            this.rowIsUndefined.Properties.FieldName = "IsUndefined";
            this.rowIsUndefined.Properties.ReadOnly = true;
            this.rowListCount.Name = "rowListCount";
            this.rowListCount.Properties.Caption = "List Count";
            this.rowListCount.Properties.FieldName = "Count";
            this.rowItemName.Name = "rowItemName";
            this.rowItemName.Properties.Caption = "Item Name";
            this.rowItemName.Properties.FieldName = "Name";
            this.rowDataType.Name = "rowDataType";
            this.rowDataType.Properties.Caption = "Data Type";
            this.rowDataType.Properties.FieldName = "DataType";
            this.rowDataType.Properties.ReadOnly = true;
            this.rowDataSize.Name = "rowDataSize";
            this.rowDataSize.Properties.Caption = "Data Size";
            this.rowDataSize.Properties.FieldName = "DataSize";
            this.rowDataSize.Properties.ReadOnly = true;
            this.rowDescription.Name = "rowDescription";
            this.rowDescription.Properties.Caption = "Description";
            this.rowDescription.Properties.FieldName = "Description";
            this.rowMsgType.Properties.RowEdit = this.repositoryItemRadioGroup_MsgType;
            this.rowDescription.Height = 120;
            // 
            // gridControl_DataItem: the data item dictionary; drag an entry onto the tree
            // 
            this.gridControl_DataItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_DataItem.MainView = this.gridView_DataItem;
            this.gridControl_DataItem.Name = "gridControl_DataItem";
            this.gridControl_DataItem.TabIndex = 0;
            this.gridControl_DataItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView_DataItem });
            // 
            // gridView_DataItem
            // 
            this.gridView_DataItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemName,
            this.colDataType,
            this.colDataSize,
            this.colDesc});
            this.gridView_DataItem.GridControl = this.gridControl_DataItem;
            this.gridView_DataItem.Name = "gridView_DataItem";
            this.gridView_DataItem.OptionsBehavior.Editable = false;
            this.gridView_DataItem.OptionsFind.AlwaysVisible = true;
            this.gridView_DataItem.OptionsView.ShowGroupPanel = false;
            this.gridView_DataItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_DataItem_MouseDown);
            this.gridView_DataItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView_DataItem_MouseMove);
            this.colItemName.Caption = "Item Name";
            this.colItemName.FieldName = "ItemName";
            this.colItemName.Name = "colItemName";
            this.colItemName.Visible = true;
            this.colItemName.VisibleIndex = 0;
            this.colDataType.Caption = "Data Type";
            this.colDataType.FieldName = "DataTypeString";
            this.colDataType.Name = "colDataType";
            this.colDataType.Visible = true;
            this.colDataType.VisibleIndex = 1;
            this.colDataSize.Caption = "Data Size";
            this.colDataSize.FieldName = "DataSize";
            this.colDataSize.Name = "colDataSize";
            this.colDataSize.Visible = true;
            this.colDataSize.VisibleIndex = 2;
            this.colDesc.Caption = "Description";
            this.colDesc.FieldName = "Desc";
            this.colDesc.Name = "colDesc";
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 3;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_AddMsg,
            this.barButtonItem_AddUndefinedMsg,
            this.barButtonItem_AddList,
            this.barButtonItem_AddItem,
            this.barButtonItem_Delete,
            this.barButtonItem_ExpandAll,
            this.barButtonItem_CollapseAll,
            this.barButtonItem_Save});
            this.barManager.MaxItemId = 8;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barButtonItem_AddMsg.Caption = "Add Message";
            this.barButtonItem_AddMsg.Id = 0;
            this.barButtonItem_AddMsg.Name = "barButtonItem_AddMsg";
            this.barButtonItem_AddMsg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AddMsg_ItemClick);
            this.barButtonItem_AddUndefinedMsg.Caption = "Add Undefined Message";
            this.barButtonItem_AddUndefinedMsg.Id = 1;
            this.barButtonItem_AddUndefinedMsg.Name = "barButtonItem_AddUndefinedMsg";
            this.barButtonItem_AddUndefinedMsg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AddUndefinedMsg_ItemClick);
            this.barButtonItem_AddList.Caption = "Add List";
            this.barButtonItem_AddList.Id = 2;
            this.barButtonItem_AddList.Name = "barButtonItem_AddList";
            this.barButtonItem_AddList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AddList_ItemClick);
            this.barButtonItem_AddItem.Caption = "Add Item";
            this.barButtonItem_AddItem.Id = 3;
            this.barButtonItem_AddItem.Name = "barButtonItem_AddItem";
            this.barButtonItem_AddItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AddItem_ItemClick);
            this.barButtonItem_Delete.Caption = "Delete";
            this.barButtonItem_Delete.Id = 4;
            this.barButtonItem_Delete.Name = "barButtonItem_Delete";
            this.barButtonItem_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Delete_ItemClick);
            this.barButtonItem_ExpandAll.Caption = "Expand All";
            this.barButtonItem_ExpandAll.Id = 5;
            this.barButtonItem_ExpandAll.Name = "barButtonItem_ExpandAll";
            this.barButtonItem_ExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ExpandAll_ItemClick);
            this.barButtonItem_CollapseAll.Caption = "Collapse All";
            this.barButtonItem_CollapseAll.Id = 6;
            this.barButtonItem_CollapseAll.Name = "barButtonItem_CollapseAll";
            this.barButtonItem_CollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_CollapseAll_ItemClick);
            this.barButtonItem_Save.Caption = "Save";
            this.barButtonItem_Save.Id = 7;
            this.barButtonItem_Save.Name = "barButtonItem_Save";
            this.barButtonItem_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Save_ItemClick);
            this.barButtonItem_Delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            this.barButtonItem_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Save.ShortcutKeyDisplayString = "Ctrl+S";
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_AddMsg),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_AddUndefinedMsg),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_AddList, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_AddItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Delete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ExpandAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_CollapseAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Save, true)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.Popup += new System.EventHandler(this.popupMenu_Popup);
            // 
            // UserDefineMsgViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UserDefineMsgViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_Toolbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_UserMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup_MsgType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DataItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DataItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
