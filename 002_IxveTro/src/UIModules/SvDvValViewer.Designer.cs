namespace IxveTro.UIModules
{
    partial class SvDvValViewer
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
            this.gridControl = new IxveTro.UserCtl.CustomGridControl();
            this.gridView = new IxveTro.UserCtl.CustomGridView();
            this.colPreDef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModuleInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseFile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_VID = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit_Name = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox_DataType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit_Size = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox_Class = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemGridLookUpEdit_Unit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.propertyGridControl = new IxveTro.UserCtl.CustomPropertyGrid();
            this.repositoryItemCheckEdit_Use = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox_DataType_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox_Class_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox_Unit_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit_VID_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit_Size_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit_Name_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit_Desc = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rowVID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowClass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUseFile = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUnit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMax = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDesc = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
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
            this.splitContainerControl1.Panel2.Controls.Add(this.splitterControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.propertyDescriptionControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.propertyGridControl);
            this.splitContainerControl1.Size = new System.Drawing.Size(1019, 597);
            this.splitContainerControl1.SplitterPosition = 253;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit_VID,
            this.repositoryItemTextEdit_Name,
            this.repositoryItemComboBox_DataType,
            this.repositoryItemSpinEdit_Size,
            this.repositoryItemComboBox_Class,
            this.repositoryItemGridLookUpEdit_Unit});
            this.gridControl.Size = new System.Drawing.Size(761, 597);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPreDef, this.colModuleInfo, this.colVID, this.colName, this.colUse, this.colFormat, this.colSize,
            this.colClass, this.colUseFile, this.colUnit, this.colMin, this.colMax, this.colValue, this.colDesc});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindFilterColumns = "VID;Name";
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
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            // 
            // columns
            // 
            SetColumn(this.colPreDef, "colPreDef", "Pre-Defined", "CreateMode", 0, 50, null);
            this.colPreDef.OptionsColumn.AllowEdit = false;
            SetColumn(this.colModuleInfo, "colModuleInfo", "Module", "ModuleInfo", 1, 40, null);
            SetColumn(this.colVID, "colVID", "VID", "VID", 2, 30, this.repositoryItemSpinEdit_VID);
            SetColumn(this.colName, "colName", "Name", "Name", 3, 95, this.repositoryItemTextEdit_Name);
            SetColumn(this.colUse, "colUse", "Use", "Used", 4, 30, null);
            SetColumn(this.colFormat, "colFormat", "Format", "DataType", 5, 50, this.repositoryItemComboBox_DataType);
            SetColumn(this.colSize, "colSize", "Size", "ValueSize", 6, 35, this.repositoryItemSpinEdit_Size);
            SetColumn(this.colClass, "colClass", "Class", "Classification", 7, 45, this.repositoryItemComboBox_Class);
            SetColumn(this.colUseFile, "colUseFile", "File", "UseFile", 8, 30, null);
            SetColumn(this.colUnit, "colUnit", "Unit", "Unit", 9, 100, this.repositoryItemGridLookUpEdit_Unit);
            SetColumn(this.colMin, "colMin", "Min", "MinValue", 10, 30, null);
            SetColumn(this.colMax, "colMax", "Max", "MaxValue", 11, 35, null);
            SetColumn(this.colValue, "colValue", "Value", "Value", 12, 40, null);
            SetColumn(this.colDesc, "colDesc", "Description", "Desc", 13, 116, null);
            // 
            // repository items
            // 
            this.repositoryItemSpinEdit_VID.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_VID.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_VID.MaxValue = uint.MaxValue;
            this.repositoryItemSpinEdit_VID.Name = "repositoryItemSpinEdit_VID";
            this.repositoryItemSpinEdit_VID_Prop.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_VID_Prop.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_VID_Prop.MaxValue = uint.MaxValue;
            this.repositoryItemSpinEdit_VID_Prop.Name = "repositoryItemSpinEdit_VID_Prop";
            this.repositoryItemSpinEdit_Size.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_Size.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_Size.MaxValue = int.MaxValue;
            this.repositoryItemSpinEdit_Size.Name = "repositoryItemSpinEdit_Size";
            this.repositoryItemSpinEdit_Size_Prop.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_Size_Prop.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_Size_Prop.MaxValue = int.MaxValue;
            this.repositoryItemSpinEdit_Size_Prop.Name = "repositoryItemSpinEdit_Size_Prop";
            this.repositoryItemTextEdit_Name.MaxLength = 63;
            this.repositoryItemTextEdit_Name.Name = "repositoryItemTextEdit_Name";
            this.repositoryItemTextEdit_Name_Prop.MaxLength = 63;
            this.repositoryItemTextEdit_Name_Prop.Name = "repositoryItemTextEdit_Name_Prop";
            SetComboBox(this.repositoryItemComboBox_DataType, "repositoryItemComboBox_DataType", new object[] {
            "ASCII", "BINARY", "BOOL", "UINT1", "UINT2", "UINT4", "UINT8", "INT1", "INT2", "INT4", "INT8", "FLOAT4", "FLOAT8"});
            SetComboBox(this.repositoryItemComboBox_DataType_Prop, "repositoryItemComboBox_DataType_Prop", new object[] {
            "LIST", "ASCII", "BINARY", "BOOL", "UINT1", "UINT2", "UINT4", "INT1", "INT2", "INT4", "FLOAT4", "FLOAT8"});
            SetComboBox(this.repositoryItemComboBox_Class, "repositoryItemComboBox_Class", new object[] { "SV", "DVVAL" });
            SetComboBox(this.repositoryItemComboBox_Class_Prop, "repositoryItemComboBox_Class_Prop", new object[] { "SV", "DVVAL" });
            SetComboBox(this.repositoryItemComboBox_Unit_Prop, "repositoryItemComboBox_Unit_Prop", new object[0]);
            this.repositoryItemComboBox_Unit_Prop.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemCheckEdit_Use.Caption = "Check";
            this.repositoryItemCheckEdit_Use.Name = "repositoryItemCheckEdit_Use";
            this.repositoryItemMemoEdit_Desc.AcceptsReturn = false;
            this.repositoryItemMemoEdit_Desc.LinesCount = 5;
            this.repositoryItemMemoEdit_Desc.Name = "repositoryItemMemoEdit_Desc";
            this.repositoryItemMemoEdit_Desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMemoEdit_Desc_KeyDown);
            // 
            // repositoryItemGridLookUpEdit_Unit
            // 
            this.repositoryItemGridLookUpEdit_Unit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit_Unit.DisplayMember = "Symbol";
            this.repositoryItemGridLookUpEdit_Unit.Name = "repositoryItemGridLookUpEdit_Unit";
            this.repositoryItemGridLookUpEdit_Unit.ValueMember = "Symbol";
            this.repositoryItemGridLookUpEdit_Unit.View = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColName,
            this.gridColSymbol});
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            SetColumn(this.gridColName, "gridColName", "Name", "Name", 0, 75, null);
            SetColumn(this.gridColSymbol, "gridColSymbol", "Symbol", "Symbol", 1, 75, null);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(253, 5);
            this.splitterControl1.TabIndex = 2;
            this.splitterControl1.TabStop = false;
            // 
            // propertyDescriptionControl1
            // 
            this.propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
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
            this.propertyGridControl.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.propertyGridControl.OptionsView.FixRowHeaderPanelWidth = true;
            this.propertyGridControl.RecordWidth = 124;
            this.propertyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_Use,
            this.repositoryItemComboBox_DataType_Prop,
            this.repositoryItemComboBox_Class_Prop,
            this.repositoryItemComboBox_Unit_Prop,
            this.repositoryItemSpinEdit_VID_Prop,
            this.repositoryItemSpinEdit_Size_Prop,
            this.repositoryItemMemoEdit_Desc,
            this.repositoryItemTextEdit_Name_Prop});
            this.propertyGridControl.RowHeaderWidth = 76;
            this.propertyGridControl.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowVID, this.rowName, this.rowUse, this.rowFormat, this.rowSize, this.rowClass,
            this.rowUseFile, this.rowUnit, this.rowMin, this.rowMax, this.rowValue, this.rowDesc});
            this.propertyGridControl.Size = new System.Drawing.Size(253, 597);
            this.propertyGridControl.TabIndex = 0;
            this.propertyGridControl.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl_CellValueChanged);
            // 
            // rows
            // 
            SetRow(this.rowVID, "rowVID", "VID", "VID", this.repositoryItemSpinEdit_VID_Prop);
            SetRow(this.rowName, "rowName", "Name", "Name", this.repositoryItemTextEdit_Name_Prop);
            SetRow(this.rowUse, "rowUse", "Use", "Used", this.repositoryItemCheckEdit_Use);
            SetRow(this.rowFormat, "rowFormat", "Format", "DataType", this.repositoryItemComboBox_DataType_Prop);
            SetRow(this.rowSize, "rowSize", "Size", "ValueSize", this.repositoryItemSpinEdit_Size_Prop);
            SetRow(this.rowClass, "rowClass", "Class", "Classification", this.repositoryItemComboBox_Class_Prop);
            SetRow(this.rowUseFile, "rowUseFile", "File", "UseFile", this.repositoryItemCheckEdit_Use);
            SetRow(this.rowUnit, "rowUnit", "Unit", "Unit", this.repositoryItemComboBox_Unit_Prop);
            SetRow(this.rowMin, "rowMin", "Min", "MinValue", null);
            SetRow(this.rowMax, "rowMax", "Max", "MaxValue", null);
            SetRow(this.rowValue, "rowValue", "Value", "Value", null);
            SetRow(this.rowDesc, "rowDesc", "Description", "Desc", this.repositoryItemMemoEdit_Desc);
            this.rowDesc.Appearance.Options.UseTextOptions = true;
            this.rowDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.rowDesc.Height = 180;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_Delete,
            this.barButtonItem_Copy,
            this.barButtonItem_Save,
            this.barButtonItem_Paste,
            this.barButtonItem_Import,
            this.barButtonItem_Export});
            this.barManager.MaxItemId = 6;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // bar buttons
            // 
            SetButton(this.barButtonItem_Delete, "barButtonItem_Delete", "Delete", 0, System.Windows.Forms.Keys.D, "Ctrl+D");
            this.barButtonItem_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Delete_ItemClick);
            SetButton(this.barButtonItem_Copy, "barButtonItem_Copy", "Copy", 1, System.Windows.Forms.Keys.C, "Ctrl+C");
            this.barButtonItem_Copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Copy_ItemClick);
            SetButton(this.barButtonItem_Save, "barButtonItem_Save", "Save", 2, System.Windows.Forms.Keys.S, "Ctrl+S");
            this.barButtonItem_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Save_ItemClick);
            SetButton(this.barButtonItem_Paste, "barButtonItem_Paste", "Paste", 3, System.Windows.Forms.Keys.V, "Ctrl+V");
            this.barButtonItem_Paste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Paste_ItemClick);
            SetButton(this.barButtonItem_Import, "barButtonItem_Import", "Import", 4, System.Windows.Forms.Keys.I, "Ctrl+I");
            this.barButtonItem_Import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Import_ItemClick);
            SetButton(this.barButtonItem_Export, "barButtonItem_Export", "Export", 5, System.Windows.Forms.Keys.E, "Ctrl+E");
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
            // SvDvValViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SvDvValViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static void SetColumn(DevExpress.XtraGrid.Columns.GridColumn col, string name, string caption, string field, int index, int width, DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            col.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            col.AppearanceCell.Options.UseFont = true;
            col.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            col.AppearanceHeader.Options.UseFont = true;
            col.AppearanceHeader.Options.UseTextOptions = true;
            col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col.Caption = caption;
            col.FieldName = field;
            col.ColumnEdit = edit;
            col.MinWidth = width;
            col.Name = name;
            col.Visible = true;
            col.VisibleIndex = index;
            col.Width = width;
        }

        private static void SetComboBox(DevExpress.XtraEditors.Repository.RepositoryItemComboBox combo, string name, object[] items)
        {
            combo.AllowMouseWheel = false;
            combo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            combo.Items.AddRange(items);
            combo.Name = name;
            combo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        private static void SetRow(DevExpress.XtraVerticalGrid.Rows.EditorRow row, string name, string caption, string field, DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            row.Name = name;
            row.Properties.Caption = caption;
            row.Properties.FieldName = field;
            row.Properties.RowEdit = edit;
        }

        private static void SetButton(DevExpress.XtraBars.BarButtonItem item, string name, string caption, int id, System.Windows.Forms.Keys key, string shortcut)
        {
            item.Caption = caption;
            item.Id = id;
            item.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | key);
            item.Name = name;
            item.ShortcutKeyDisplayString = shortcut;
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private IxveTro.UserCtl.CustomGridControl gridControl;
        private IxveTro.UserCtl.CustomGridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPreDef;
        private DevExpress.XtraGrid.Columns.GridColumn colModuleInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colVID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colUse;
        private DevExpress.XtraGrid.Columns.GridColumn colFormat;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colClass;
        private DevExpress.XtraGrid.Columns.GridColumn colUseFile;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_VID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Name;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_DataType;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_Size;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_Class;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Unit;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColSymbol;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private IxveTro.UserCtl.CustomPropertyGrid propertyGridControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Use;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_DataType_Prop;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_Class_Prop;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_Unit_Prop;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_VID_Prop;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_Size_Prop;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Name_Prop;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_Desc;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowVID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFormat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSize;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowClass;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUseFile;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUnit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMin;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMax;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowValue;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDesc;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Delete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Copy;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Paste;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Import;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Export;
        private DevExpress.XtraBars.PopupMenu popupMenu;
    }
}
