using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using System.Windows.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.Database;
using IxveTro.UserCtl;

namespace IxveTro.UIModules
{
    public partial class SecsMsgViewer : ViewerBase
    {

        private IContainer components;
        private SplitContainerControl splitContainerControl1;
        private CustomTreeList treeList_SecsMsg;
        private SplitterControl splitterControl1;
        private PropertyDescriptionControl propertyDescriptionControl1;
        private CustomPropertyGrid propertyGridControl;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem_ExpandAll;
        private PopupMenu popupMenu;
        private BarButtonItem barButtonItem_CollapseAll;
        private BarButtonItem barButtonItem_Save;
        private TreeListColumn colMessage;
        private ImageCollection iCollHsms;
        private EditorRow rowStream;
        private EditorRow rowFunction;
        private EditorRow rowMsgType;
        private EditorRow rowMsgName;
        private EditorRow rowListCount;
        private EditorRow rowDescription;
        private EditorRow rowItemName;
        private EditorRow rowDataType;
        private EditorRow rowDataSize;
        private EditorRow rowIsUndefined;
        private RepositoryItemRadioGroup repositoryItemRadioGroup_MsgType;
        private ImageCollection iCollContext;

        DataManager _dataManager = DataManager.GetInstance();

        ResourceManager resourceGem;
        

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecsMsgViewer));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList_SecsMsg = new IxveTro.UserCtl.CustomTreeList();
            this.colMessage = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.iCollHsms = new DevExpress.Utils.ImageCollection(this.components);
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.propertyGridControl = new IxveTro.UserCtl.CustomPropertyGrid();
            this.repositoryItemRadioGroup_MsgType = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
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
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.iCollContext = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem_ExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_CollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Save = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_SecsMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollHsms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup_MsgType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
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
            this.splitContainerControl1.Panel1.Controls.Add(this.treeList_SecsMsg);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitterControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.propertyDescriptionControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.propertyGridControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1019, 597);
            this.splitContainerControl1.SplitterPosition = 539;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeList_SecsMsg
            // 
            this.treeList_SecsMsg.Appearance.Row.Font = new System.Drawing.Font("Arial", 9F);
            this.treeList_SecsMsg.Appearance.Row.Options.UseFont = true;
            this.treeList_SecsMsg.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colMessage});
            this.treeList_SecsMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_SecsMsg.Location = new System.Drawing.Point(0, 0);
            this.treeList_SecsMsg.Name = "treeList_SecsMsg";
            this.treeList_SecsMsg.OptionsBehavior.Editable = false;
            this.treeList_SecsMsg.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList_SecsMsg.OptionsView.ShowColumns = false;
            this.treeList_SecsMsg.OptionsView.ShowHorzLines = false;
            this.treeList_SecsMsg.OptionsView.ShowIndicator = false;
            this.treeList_SecsMsg.OptionsView.ShowVertLines = false;
            this.treeList_SecsMsg.RowHeight = 20;
            this.treeList_SecsMsg.Size = new System.Drawing.Size(539, 597);
            this.treeList_SecsMsg.StateImageList = this.iCollHsms;
            this.treeList_SecsMsg.TabIndex = 0;
            this.treeList_SecsMsg.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeList_SecsMsg_GetStateImage);
            this.treeList_SecsMsg.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_SecsMsg_FocusedNodeChanged);
            this.treeList_SecsMsg.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList_SecsMsg_CustomDrawNodeCell);
            this.treeList_SecsMsg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList_SecsMsg_KeyDown);
            // 
            // colMessage
            // 
            this.colMessage.MinWidth = 34;
            this.colMessage.Name = "colMessage";
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 0;
            // 
            // iCollHsms
            // 
            this.iCollHsms.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iCollHsms.ImageStream")));
            this.iCollHsms.Images.SetKeyName(0, "message.png");
            this.iCollHsms.Images.SetKeyName(1, "typeEditable.png");
            this.iCollHsms.Images.SetKeyName(2, "undefined.png");
            this.iCollHsms.Images.SetKeyName(3, "list.png");
            this.iCollHsms.Images.SetKeyName(4, "item.png");
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 502);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(475, 5);
            this.splitterControl1.TabIndex = 2;
            this.splitterControl1.TabStop = false;
            // 
            // propertyDescriptionControl1
            // 
            this.propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(0, 507);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.propertyGridControl;
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(475, 90);
            this.propertyDescriptionControl1.TabIndex = 1;
            this.propertyDescriptionControl1.TabStop = false;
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
            this.propertyGridControl.RecordWidth = 133;
            this.propertyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroup_MsgType});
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
            this.propertyGridControl.Size = new System.Drawing.Size(475, 597);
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
            this.repositoryItemRadioGroup_MsgType.SelectedIndexChanged += new System.EventHandler(this.repositoryItemRadioGroup_MsgType_SelectedIndexChanged);
            // 
            // rowStream
            // 
            this.rowStream.Name = "rowStream";
            this.rowStream.Properties.Caption = "Stream";
            this.rowStream.Properties.FieldName = "Stream";
            this.rowStream.Properties.ReadOnly = true;
            // 
            // rowFunction
            // 
            this.rowFunction.Name = "rowFunction";
            this.rowFunction.Properties.Caption = "Function";
            this.rowFunction.Properties.FieldName = "Function";
            this.rowFunction.Properties.ReadOnly = true;
            // 
            // rowMsgType
            // 
            this.rowMsgType.Height = 60;
            this.rowMsgType.Name = "rowMsgType";
            this.rowMsgType.Properties.Caption = "Type";
            this.rowMsgType.Properties.FieldName = "MessageType";
            this.rowMsgType.Properties.ReadOnly = true;
            this.rowMsgType.Properties.RowEdit = this.repositoryItemRadioGroup_MsgType;
            // 
            // rowMsgName
            // 
            this.rowMsgName.Name = "rowMsgName";
            this.rowMsgName.Properties.Caption = "Name";
            this.rowMsgName.Properties.FieldName = "MessageName";
            this.rowMsgName.Properties.ReadOnly = true;
            // 
            // rowIsUndefined
            // 
            this.rowIsUndefined.Name = "rowIsUndefined";
            this.rowIsUndefined.Properties.Caption = "Undefined Structure";
            this.rowIsUndefined.Properties.FieldName = "IsUndefined";
            this.rowIsUndefined.Properties.ReadOnly = true;
            // 
            // rowListCount
            // 
            this.rowListCount.Name = "rowListCount";
            this.rowListCount.Properties.Caption = "Count";
            this.rowListCount.Properties.FieldName = "Count";
            this.rowListCount.Properties.ReadOnly = true;
            // 
            // rowItemName
            // 
            this.rowItemName.Name = "rowItemName";
            this.rowItemName.Properties.Caption = "Name";
            this.rowItemName.Properties.FieldName = "Name";
            this.rowItemName.Properties.ReadOnly = true;
            // 
            // rowDataType
            // 
            this.rowDataType.Name = "rowDataType";
            this.rowDataType.Properties.Caption = "DataType";
            this.rowDataType.Properties.FieldName = "DataType";
            this.rowDataType.Properties.ReadOnly = true;
            // 
            // rowDataSize
            // 
            this.rowDataSize.Name = "rowDataSize";
            this.rowDataSize.Properties.Caption = "DataSize";
            this.rowDataSize.Properties.FieldName = "DataSize";
            this.rowDataSize.Properties.ReadOnly = true;
            // 
            // rowDescription
            // 
            this.rowDescription.Appearance.Options.UseTextOptions = true;
            this.rowDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.rowDescription.Height = 180;
            this.rowDescription.Name = "rowDescription";
            this.rowDescription.Properties.Caption = "Description";
            this.rowDescription.Properties.FieldName = "Description";
            this.rowDescription.Properties.ReadOnly = true;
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
            this.barButtonItem_ExpandAll,
            this.barButtonItem_CollapseAll,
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
            this.iCollContext.Images.SetKeyName(0, "expandtree.png");
            this.iCollContext.Images.SetKeyName(1, "collapsetree.png");
            this.iCollContext.Images.SetKeyName(2, "XGEM_Save.png");
            // 
            // barButtonItem_ExpandAll
            // 
            this.barButtonItem_ExpandAll.Caption = "Expand All";
            this.barButtonItem_ExpandAll.Id = 0;
            this.barButtonItem_ExpandAll.ImageIndex = 0;
            this.barButtonItem_ExpandAll.Name = "barButtonItem_ExpandAll";
            this.barButtonItem_ExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ExpandAll_ItemClick);
            // 
            // barButtonItem_CollapseAll
            // 
            this.barButtonItem_CollapseAll.Caption = "Collapse All";
            this.barButtonItem_CollapseAll.Id = 1;
            this.barButtonItem_CollapseAll.ImageIndex = 1;
            this.barButtonItem_CollapseAll.Name = "barButtonItem_CollapseAll";
            this.barButtonItem_CollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_CollapseAll_ItemClick);
            // 
            // barButtonItem_Save
            // 
            this.barButtonItem_Save.Caption = "Save";
            this.barButtonItem_Save.Id = 2;
            this.barButtonItem_Save.ImageIndex = 2;
            this.barButtonItem_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.barButtonItem_Save.Name = "barButtonItem_Save";
            this.barButtonItem_Save.ShortcutKeyDisplayString = "Ctrl+S";
            this.barButtonItem_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Save_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ExpandAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_CollapseAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Save, true)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.Popup += new System.EventHandler(this.popupMenu_Popup);
            // 
            // SecsMsgViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SecsMsgViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_SecsMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollHsms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup_MsgType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
