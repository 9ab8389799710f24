using System.ComponentModel;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

using IxveTro.UserCtl;
namespace IxveTro.UIModules
{
    partial class DataItemDicViewer
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DataItemDicViewer));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl = new CustomGridControl();
            this.gridView = new CustomGridView();
            this.colPreDef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMultiFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckedComboBoxEdit_Format = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.colNotFixedSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_DataSize = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit_MultiFormat = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit_NotFixedSize = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit_DataSize_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.propertyGridControl = new CustomPropertyGrid();
            this.repositoryItemCheckedComboBoxEdit_Format_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemMemoEdit_Desc = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rowName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMultiFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNotFixedSize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDataSize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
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
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit_Format)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DataSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_MultiFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_NotFixedSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DataSize_Prop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit_Format_Prop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Desc)).BeginInit();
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
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl);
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
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_MultiFormat,
            this.repositoryItemCheckEdit_NotFixedSize,
            this.repositoryItemCheckedComboBoxEdit_Format,
            this.repositoryItemTextEdit_DataSize_Prop});
            this.gridControl.Size = new System.Drawing.Size(761, 597);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPreDef,
            this.colName,
            this.colMultiFormat,
            this.colFormat,
            this.colNotFixedSize,
            this.colDataSize,
            this.colDesc});
            this.gridView.FindPanelEmptyPrompt = null;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindFilterColumns = "ItemName";
            this.gridView.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_ShowingEditor);
            this.gridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView_InitNewRow);
            this.gridView.HiddenEditor += new System.EventHandler(this.gridView_HiddenEditor);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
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
            this.colPreDef.Width = 63;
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
            this.colName.FieldName = "ItemName";
            this.colName.MinWidth = 90;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 90;
            // 
            // colMultiFormat
            // 
            this.colMultiFormat.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colMultiFormat.AppearanceCell.Options.UseFont = true;
            this.colMultiFormat.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colMultiFormat.AppearanceHeader.Options.UseFont = true;
            this.colMultiFormat.AppearanceHeader.Options.UseTextOptions = true;
            this.colMultiFormat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMultiFormat.Caption = "Multi Format";
            this.colMultiFormat.FieldName = "MultiDataType";
            this.colMultiFormat.MinWidth = 80;
            this.colMultiFormat.Name = "colMultiFormat";
            this.colMultiFormat.OptionsColumn.AllowEdit = false;
            this.colMultiFormat.Visible = true;
            this.colMultiFormat.VisibleIndex = 2;
            this.colMultiFormat.Width = 80;
            // 
            // colFormat
            // 
            this.colFormat.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colFormat.AppearanceCell.Options.UseFont = true;
            this.colFormat.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colFormat.AppearanceHeader.Options.UseFont = true;
            this.colFormat.AppearanceHeader.Options.UseTextOptions = true;
            this.colFormat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFormat.Caption = "Format";
            this.colFormat.ColumnEdit = this.repositoryItemCheckedComboBoxEdit_Format;
            this.colFormat.FieldName = "DataTypeString";
            this.colFormat.MinWidth = 50;
            this.colFormat.Name = "colFormat";
            this.colFormat.Visible = true;
            this.colFormat.VisibleIndex = 3;
            this.colFormat.Width = 163;
            // 
            // repositoryItemCheckedComboBoxEdit_Format
            // 
            this.repositoryItemCheckedComboBoxEdit_Format.AllowMouseWheel = false;
            this.repositoryItemCheckedComboBoxEdit_Format.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit_Format.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit_Format.Name = "repositoryItemCheckedComboBoxEdit_Format";
            this.repositoryItemCheckedComboBoxEdit_Format.PopupSizeable = false;
            this.repositoryItemCheckedComboBoxEdit_Format.Popup += new System.EventHandler(this.repositoryItemCheckedComboBoxEdit_Format_Popup);
            this.repositoryItemCheckedComboBoxEdit_Format.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemCheckedComboBoxEdit_Format_CustomDisplayText);
            // 
            // colNotFixedSize
            // 
            this.colNotFixedSize.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colNotFixedSize.AppearanceCell.Options.UseFont = true;
            this.colNotFixedSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colNotFixedSize.AppearanceHeader.Options.UseFont = true;
            this.colNotFixedSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colNotFixedSize.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNotFixedSize.Caption = "Not Fixed Size";
            this.colNotFixedSize.FieldName = "NotFixedDataSize";
            this.colNotFixedSize.MinWidth = 90;
            this.colNotFixedSize.Name = "colNotFixedSize";
            this.colNotFixedSize.Visible = true;
            this.colNotFixedSize.VisibleIndex = 4;
            this.colNotFixedSize.Width = 90;
            // 
            // colDataSize
            // 
            this.colDataSize.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colDataSize.AppearanceCell.Options.UseFont = true;
            this.colDataSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colDataSize.AppearanceHeader.Options.UseFont = true;
            this.colDataSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colDataSize.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDataSize.Caption = "Data Size";
            this.colDataSize.ColumnEdit = this.repositoryItemTextEdit_DataSize;
            this.colDataSize.FieldName = "DataSize";
            this.colDataSize.MinWidth = 60;
            this.colDataSize.Name = "colDataSize";
            this.colDataSize.Visible = true;
            this.colDataSize.VisibleIndex = 5;
            this.colDataSize.Width = 60;
            // 
            // repositoryItemTextEdit_DataSize
            // 
            this.repositoryItemTextEdit_DataSize.AutoHeight = false;
            this.repositoryItemTextEdit_DataSize.Mask.EditMask = @"(\d*|n)";
            this.repositoryItemTextEdit_DataSize.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit_DataSize.Name = "repositoryItemTextEdit_DataSize";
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
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 6;
            this.colDesc.Width = 197;
            // 
            // repositoryItemCheckEdit_MultiFormat
            // 
            this.repositoryItemCheckEdit_MultiFormat.AutoHeight = false;
            this.repositoryItemCheckEdit_MultiFormat.Caption = "Check";
            this.repositoryItemCheckEdit_MultiFormat.Name = "repositoryItemCheckEdit_MultiFormat";
            // 
            // repositoryItemCheckEdit_NotFixedSize
            // 
            this.repositoryItemCheckEdit_NotFixedSize.AutoHeight = false;
            this.repositoryItemCheckEdit_NotFixedSize.Caption = "Check";
            this.repositoryItemCheckEdit_NotFixedSize.Name = "repositoryItemCheckEdit_NotFixedSize";
            // 
            // repositoryItemTextEdit_DataSize_Prop
            // 
            this.repositoryItemTextEdit_DataSize_Prop.AutoHeight = false;
            this.repositoryItemTextEdit_DataSize_Prop.Mask.EditMask = @"(\d*|n)";
            this.repositoryItemTextEdit_DataSize_Prop.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit_DataSize_Prop.Name = "repositoryItemTextEdit_DataSize_Prop";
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
            this.propertyGridControl.RecordWidth = 120;
            this.propertyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_MultiFormat,
            this.repositoryItemCheckEdit_NotFixedSize,
            this.repositoryItemCheckedComboBoxEdit_Format_Prop,
            this.repositoryItemTextEdit_DataSize_Prop,
            this.repositoryItemMemoEdit_Desc});
            this.propertyGridControl.RowHeaderWidth = 80;
            this.propertyGridControl.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowName,
            this.rowMultiFormat,
            this.rowFormat,
            this.rowNotFixedSize,
            this.rowDataSize,
            this.rowDesc});
            this.propertyGridControl.Size = new System.Drawing.Size(253, 597);
            this.propertyGridControl.TabIndex = 0;
            this.propertyGridControl.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.PropertyGridControl_ShowingEditor);
            this.propertyGridControl.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl_CellValueChanged);
            // 
            // repositoryItemCheckedComboBoxEdit_Format_Prop
            // 
            this.repositoryItemCheckedComboBoxEdit_Format_Prop.AllowMouseWheel = false;
            this.repositoryItemCheckedComboBoxEdit_Format_Prop.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit_Format_Prop.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit_Format_Prop.Name = "repositoryItemCheckedComboBoxEdit_Format_Prop";
            this.repositoryItemCheckedComboBoxEdit_Format_Prop.PopupSizeable = false;
            this.repositoryItemCheckedComboBoxEdit_Format_Prop.Popup += new System.EventHandler(this.repositoryItemCheckedComboBoxEdit_Format_Prop_Popup);
            // 
            // repositoryItemMemoEdit_Desc
            // 
            this.repositoryItemMemoEdit_Desc.AcceptsReturn = false;
            this.repositoryItemMemoEdit_Desc.LinesCount = 5;
            this.repositoryItemMemoEdit_Desc.Name = "repositoryItemMemoEdit_Desc";
            this.repositoryItemMemoEdit_Desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMemoEdit_Desc_KeyDown);
            // 
            // rowName
            // 
            this.rowName.Name = "rowName";
            this.rowName.Properties.Caption = "Name";
            this.rowName.Properties.FieldName = "ItemName";
            // 
            // rowMultiFormat
            // 
            this.rowMultiFormat.Name = "rowMultiFormat";
            this.rowMultiFormat.Properties.Caption = "Multi Format";
            this.rowMultiFormat.Properties.FieldName = "MultiDataType";
            this.rowMultiFormat.Properties.ReadOnly = true;
            this.rowMultiFormat.Properties.RowEdit = this.repositoryItemCheckEdit_MultiFormat;
            // 
            // rowFormat
            // 
            this.rowFormat.Name = "rowFormat";
            this.rowFormat.Properties.Caption = "Format";
            this.rowFormat.Properties.FieldName = "DataTypeString";
            this.rowFormat.Properties.RowEdit = this.repositoryItemCheckedComboBoxEdit_Format_Prop;
            // 
            // rowNotFixedSize
            // 
            this.rowNotFixedSize.Name = "rowNotFixedSize";
            this.rowNotFixedSize.Properties.Caption = "Not Fixed Size";
            this.rowNotFixedSize.Properties.FieldName = "NotFixedDataSize";
            this.rowNotFixedSize.Properties.RowEdit = this.repositoryItemCheckEdit_NotFixedSize;
            // 
            // rowDataSize
            // 
            this.rowDataSize.Name = "rowDataSize";
            this.rowDataSize.Properties.Caption = "Data Size";
            this.rowDataSize.Properties.FieldName = "DataSize";
            this.rowDataSize.Properties.RowEdit = this.repositoryItemTextEdit_DataSize_Prop;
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
            // DataItemDicViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DataItemDicViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit_Format)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DataSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_MultiFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_NotFixedSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_DataSize_Prop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit_Format_Prop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SplitContainerControl splitContainerControl1;
        private CustomGridControl gridControl;
        private CustomGridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPreDef;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colMultiFormat;
        private DevExpress.XtraGrid.Columns.GridColumn colFormat;
        private DevExpress.XtraGrid.Columns.GridColumn colNotFixedSize;
        private DevExpress.XtraGrid.Columns.GridColumn colDataSize;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
        private SplitterControl splitterControl1;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private CustomPropertyGrid propertyGridControl;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMultiFormat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFormat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNotFixedSize;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDataSize;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDesc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_MultiFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_NotFixedSize;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit_Format;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit_Format_Prop;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DataSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_DataSize_Prop;
        private DevExpress.Utils.ImageCollection iCollContext;
        private RepositoryItemMemoEdit repositoryItemMemoEdit_Desc;
    }
}
