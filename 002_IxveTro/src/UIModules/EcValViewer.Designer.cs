namespace IxveTro.UIModules
{
    partial class EcValViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcValViewer));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl = new IxveTro.UserCtl.CustomGridControl();
            this.gridView = new IxveTro.UserCtl.CustomGridView();
            this.colPreDef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModuleInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_VID = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_DataType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_Size = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit_Unit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.propertyGridControl = new IxveTro.UserCtl.CustomPropertyGrid();
            this.repositoryItemCheckEdit_Use = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox_DataType_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox_Unit_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit_VID_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit_Size_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemMemoEdit_Desc = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rowVID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSize = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowClass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUnit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMax = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDefault = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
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
            this.repositoryItemTextEdit_Name = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Name_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_VID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_DataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit_Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Use)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_DataType_Prop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Unit_Prop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_VID_Prop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Size_Prop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Name_Prop)).BeginInit();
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
            this.repositoryItemComboBox_DataType,
            this.repositoryItemSpinEdit_VID,
            this.repositoryItemSpinEdit_Size,
            this.repositoryItemGridLookUpEdit_Unit,
            this.repositoryItemTextEdit_Name});
            this.gridControl.Size = new System.Drawing.Size(761, 597);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPreDef,
            this.colModuleInfo,
            this.colVID,
            this.colName,
            this.colUse,
            this.colFormat,
            this.colSize,
            this.colClass,
            this.colUnit,
            this.colMin,
            this.colMax,
            this.colValue,
            this.colDefault,
            this.colDesc});
            this.gridView.FindPanelEmptyPrompt = null;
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
            this.colModuleInfo.MinWidth = 30;
            this.colModuleInfo.Name = "colModuleInfo";
            this.colModuleInfo.Visible = true;
            this.colModuleInfo.VisibleIndex = 1;
            this.colModuleInfo.Width = 40;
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
            this.colVID.ColumnEdit = this.repositoryItemSpinEdit_VID;
            this.colVID.FieldName = "VID";
            this.colVID.MinWidth = 30;
            this.colVID.Name = "colVID";
            this.colVID.Visible = true;
            this.colVID.VisibleIndex = 2;
            this.colVID.Width = 30;
            // 
            // repositoryItemSpinEdit_VID
            // 
            this.repositoryItemSpinEdit_VID.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_VID.AutoHeight = false;
            this.repositoryItemSpinEdit_VID.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_VID.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_VID.Name = "repositoryItemSpinEdit_VID";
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
            this.colName.Width = 95;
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
            // colFormat
            // 
            this.colFormat.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colFormat.AppearanceCell.Options.UseFont = true;
            this.colFormat.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colFormat.AppearanceHeader.Options.UseFont = true;
            this.colFormat.AppearanceHeader.Options.UseTextOptions = true;
            this.colFormat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFormat.Caption = "Format";
            this.colFormat.ColumnEdit = this.repositoryItemComboBox_DataType;
            this.colFormat.FieldName = "DataType";
            this.colFormat.MinWidth = 50;
            this.colFormat.Name = "colFormat";
            this.colFormat.Visible = true;
            this.colFormat.VisibleIndex = 5;
            this.colFormat.Width = 50;
            // 
            // repositoryItemComboBox_DataType
            // 
            this.repositoryItemComboBox_DataType.AllowMouseWheel = false;
            this.repositoryItemComboBox_DataType.AutoHeight = false;
            this.repositoryItemComboBox_DataType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_DataType.Items.AddRange(new object[] {
            "ASCII",
            "BINARY",
            "BOOL",
            "UINT1",
            "UINT2",
            "UINT4",
            "UINT8",
            "INT1",
            "INT2",
            "INT4",
            "INT8",
            "FLOAT4",
            "FLOAT8"});
            this.repositoryItemComboBox_DataType.Name = "repositoryItemComboBox_DataType";
            this.repositoryItemComboBox_DataType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colSize
            // 
            this.colSize.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colSize.AppearanceCell.Options.UseFont = true;
            this.colSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colSize.AppearanceHeader.Options.UseFont = true;
            this.colSize.AppearanceHeader.Options.UseTextOptions = true;
            this.colSize.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSize.Caption = "Size";
            this.colSize.ColumnEdit = this.repositoryItemSpinEdit_Size;
            this.colSize.FieldName = "ValueSize";
            this.colSize.MinWidth = 35;
            this.colSize.Name = "colSize";
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 6;
            this.colSize.Width = 35;
            // 
            // repositoryItemSpinEdit_Size
            // 
            this.repositoryItemSpinEdit_Size.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_Size.AutoHeight = false;
            this.repositoryItemSpinEdit_Size.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_Size.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_Size.Name = "repositoryItemSpinEdit_Size";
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
            this.colClass.OptionsColumn.ReadOnly = true;
            this.colClass.Visible = true;
            this.colClass.VisibleIndex = 7;
            this.colClass.Width = 40;
            // 
            // colUnit
            // 
            this.colUnit.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colUnit.AppearanceCell.Options.UseFont = true;
            this.colUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colUnit.AppearanceHeader.Options.UseFont = true;
            this.colUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnit.Caption = "Unit";
            this.colUnit.ColumnEdit = this.repositoryItemGridLookUpEdit_Unit;
            this.colUnit.FieldName = "Unit";
            this.colUnit.MinWidth = 100;
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 8;
            this.colUnit.Width = 102;
            // 
            // repositoryItemGridLookUpEdit_Unit
            // 
            this.repositoryItemGridLookUpEdit_Unit.AutoHeight = false;
            this.repositoryItemGridLookUpEdit_Unit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit_Unit.DisplayMember = "Symbol";
            this.repositoryItemGridLookUpEdit_Unit.Name = "repositoryItemGridLookUpEdit_Unit";
            this.repositoryItemGridLookUpEdit_Unit.ValueMember = "Symbol";
            this.repositoryItemGridLookUpEdit_Unit.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColName,
            this.gridColSymbol});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColName
            // 
            this.gridColName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColName.AppearanceHeader.Options.UseFont = true;
            this.gridColName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColName.Caption = "Name";
            this.gridColName.FieldName = "Name";
            this.gridColName.Name = "gridColName";
            this.gridColName.Visible = true;
            this.gridColName.VisibleIndex = 0;
            // 
            // gridColSymbol
            // 
            this.gridColSymbol.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColSymbol.AppearanceHeader.Options.UseFont = true;
            this.gridColSymbol.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColSymbol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColSymbol.Caption = "Symbol";
            this.gridColSymbol.FieldName = "Symbol";
            this.gridColSymbol.Name = "gridColSymbol";
            this.gridColSymbol.Visible = true;
            this.gridColSymbol.VisibleIndex = 1;
            // 
            // colMin
            // 
            this.colMin.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colMin.AppearanceCell.Options.UseFont = true;
            this.colMin.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colMin.AppearanceHeader.Options.UseFont = true;
            this.colMin.AppearanceHeader.Options.UseTextOptions = true;
            this.colMin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMin.Caption = "Min";
            this.colMin.FieldName = "MinValue";
            this.colMin.MinWidth = 30;
            this.colMin.Name = "colMin";
            this.colMin.Visible = true;
            this.colMin.VisibleIndex = 9;
            this.colMin.Width = 30;
            // 
            // colMax
            // 
            this.colMax.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colMax.AppearanceCell.Options.UseFont = true;
            this.colMax.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colMax.AppearanceHeader.Options.UseFont = true;
            this.colMax.AppearanceHeader.Options.UseTextOptions = true;
            this.colMax.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMax.Caption = "Max";
            this.colMax.FieldName = "MaxValue";
            this.colMax.MinWidth = 35;
            this.colMax.Name = "colMax";
            this.colMax.Visible = true;
            this.colMax.VisibleIndex = 10;
            this.colMax.Width = 35;
            // 
            // colValue
            // 
            this.colValue.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colValue.AppearanceCell.Options.UseFont = true;
            this.colValue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colValue.AppearanceHeader.Options.UseFont = true;
            this.colValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colValue.Caption = "Value";
            this.colValue.FieldName = "Value";
            this.colValue.MinWidth = 40;
            this.colValue.Name = "colValue";
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 11;
            this.colValue.Width = 40;
            // 
            // colDefault
            // 
            this.colDefault.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colDefault.AppearanceCell.Options.UseFont = true;
            this.colDefault.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDefault.AppearanceHeader.Options.UseFont = true;
            this.colDefault.AppearanceHeader.Options.UseTextOptions = true;
            this.colDefault.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDefault.Caption = "Default";
            this.colDefault.FieldName = "DefaultValue";
            this.colDefault.MinWidth = 50;
            this.colDefault.Name = "colDefault";
            this.colDefault.Visible = true;
            this.colDefault.VisibleIndex = 12;
            this.colDefault.Width = 50;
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
            this.colDesc.VisibleIndex = 13;
            this.colDesc.Width = 116;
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
            this.propertyGridControl.Cursor = System.Windows.Forms.Cursors.SizeWE;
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
            this.repositoryItemCheckEdit_Use,
            this.repositoryItemComboBox_DataType_Prop,
            this.repositoryItemComboBox_Unit_Prop,
            this.repositoryItemSpinEdit_VID_Prop,
            this.repositoryItemSpinEdit_Size_Prop,
            this.repositoryItemMemoEdit_Desc,
            this.repositoryItemTextEdit_Name_Prop});
            this.propertyGridControl.RowHeaderWidth = 76;
            this.propertyGridControl.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowVID,
            this.rowName,
            this.rowUse,
            this.rowFormat,
            this.rowSize,
            this.rowClass,
            this.rowUnit,
            this.rowMin,
            this.rowMax,
            this.rowValue,
            this.rowDefault,
            this.rowDesc});
            this.propertyGridControl.Size = new System.Drawing.Size(253, 597);
            this.propertyGridControl.TabIndex = 0;
            this.propertyGridControl.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl_CellValueChanged);
            // 
            // repositoryItemCheckEdit_Use
            // 
            this.repositoryItemCheckEdit_Use.AutoHeight = false;
            this.repositoryItemCheckEdit_Use.Caption = "Check";
            this.repositoryItemCheckEdit_Use.Name = "repositoryItemCheckEdit_Use";
            // 
            // repositoryItemComboBox_DataType_Prop
            // 
            this.repositoryItemComboBox_DataType_Prop.AllowMouseWheel = false;
            this.repositoryItemComboBox_DataType_Prop.AutoHeight = false;
            this.repositoryItemComboBox_DataType_Prop.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_DataType_Prop.Items.AddRange(new object[] {
            "LIST",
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
            this.repositoryItemComboBox_DataType_Prop.Name = "repositoryItemComboBox_DataType_Prop";
            this.repositoryItemComboBox_DataType_Prop.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemComboBox_Unit_Prop
            // 
            this.repositoryItemComboBox_Unit_Prop.AllowMouseWheel = false;
            this.repositoryItemComboBox_Unit_Prop.AutoHeight = false;
            this.repositoryItemComboBox_Unit_Prop.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_Unit_Prop.Name = "repositoryItemComboBox_Unit_Prop";
            // 
            // repositoryItemSpinEdit_VID_Prop
            // 
            this.repositoryItemSpinEdit_VID_Prop.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_VID_Prop.AutoHeight = false;
            this.repositoryItemSpinEdit_VID_Prop.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_VID_Prop.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_VID_Prop.Name = "repositoryItemSpinEdit_VID_Prop";
            // 
            // repositoryItemSpinEdit_Size_Prop
            // 
            this.repositoryItemSpinEdit_Size_Prop.AllowMouseWheel = false;
            this.repositoryItemSpinEdit_Size_Prop.AutoHeight = false;
            this.repositoryItemSpinEdit_Size_Prop.Mask.EditMask = "d";
            this.repositoryItemSpinEdit_Size_Prop.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_Size_Prop.Name = "repositoryItemSpinEdit_Size_Prop";
            // 
            // repositoryItemMemoEdit_Desc
            // 
            this.repositoryItemMemoEdit_Desc.AcceptsReturn = false;
            this.repositoryItemMemoEdit_Desc.LinesCount = 5;
            this.repositoryItemMemoEdit_Desc.Name = "repositoryItemMemoEdit_Desc";
            this.repositoryItemMemoEdit_Desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMemoEdit_Desc_KeyDown);
            // 
            // rowVID
            // 
            this.rowVID.Name = "rowVID";
            this.rowVID.Properties.Caption = "VID";
            this.rowVID.Properties.FieldName = "VID";
            this.rowVID.Properties.RowEdit = this.repositoryItemSpinEdit_VID_Prop;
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
            this.rowUse.Name = "rowUse";
            this.rowUse.Properties.Caption = "Use";
            this.rowUse.Properties.FieldName = "Used";
            this.rowUse.Properties.RowEdit = this.repositoryItemCheckEdit_Use;
            // 
            // rowFormat
            // 
            this.rowFormat.Name = "rowFormat";
            this.rowFormat.Properties.Caption = "Format";
            this.rowFormat.Properties.FieldName = "DataType";
            this.rowFormat.Properties.RowEdit = this.repositoryItemComboBox_DataType_Prop;
            // 
            // rowSize
            // 
            this.rowSize.Name = "rowSize";
            this.rowSize.Properties.Caption = "Size";
            this.rowSize.Properties.FieldName = "ValueSize";
            this.rowSize.Properties.RowEdit = this.repositoryItemSpinEdit_Size_Prop;
            // 
            // rowClass
            // 
            this.rowClass.Name = "rowClass";
            this.rowClass.Properties.Caption = "Class";
            this.rowClass.Properties.FieldName = "Classification";
            // 
            // rowUnit
            // 
            this.rowUnit.Name = "rowUnit";
            this.rowUnit.Properties.Caption = "Unit";
            this.rowUnit.Properties.FieldName = "Unit";
            this.rowUnit.Properties.RowEdit = this.repositoryItemComboBox_Unit_Prop;
            // 
            // rowMin
            // 
            this.rowMin.Name = "rowMin";
            this.rowMin.Properties.Caption = "Min";
            this.rowMin.Properties.FieldName = "MinValue";
            // 
            // rowMax
            // 
            this.rowMax.Name = "rowMax";
            this.rowMax.Properties.Caption = "Max";
            this.rowMax.Properties.FieldName = "MaxValue";
            // 
            // rowValue
            // 
            this.rowValue.Name = "rowValue";
            this.rowValue.Properties.Caption = "Value";
            this.rowValue.Properties.FieldName = "Value";
            // 
            // rowDefault
            // 
            this.rowDefault.Name = "rowDefault";
            this.rowDefault.Properties.Caption = "Default Value";
            this.rowDefault.Properties.FieldName = "DefaultValue";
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
            // repositoryItemTextEdit_Name
            // 
            this.repositoryItemTextEdit_Name.AutoHeight = false;
            this.repositoryItemTextEdit_Name.MaxLength = 63;
            this.repositoryItemTextEdit_Name.Name = "repositoryItemTextEdit_Name";
            // 
            // repositoryItemTextEdit_Name_Prop
            // 
            this.repositoryItemTextEdit_Name_Prop.AutoHeight = false;
            this.repositoryItemTextEdit_Name_Prop.MaxLength = 63;
            this.repositoryItemTextEdit_Name_Prop.Name = "repositoryItemTextEdit_Name_Prop";
            // 
            // EcValViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EcValViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_VID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_DataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Size)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit_Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Use)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_DataType_Prop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Unit_Prop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_VID_Prop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Size_Prop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Name_Prop)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private IxveTro.UserCtl.CustomGridControl gridControl;
        private IxveTro.UserCtl.CustomGridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPreDef;
        private DevExpress.XtraGrid.Columns.GridColumn colVID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colUse;
        private DevExpress.XtraGrid.Columns.GridColumn colFormat;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colClass;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_DataType;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private IxveTro.UserCtl.CustomPropertyGrid propertyGridControl;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowVID;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFormat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSize;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowClass;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUnit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMin;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMax;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowValue;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDesc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Use;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_DataType_Prop;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_Unit_Prop;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_VID;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_Size;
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
        private DevExpress.XtraGrid.Columns.GridColumn colDefault;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_VID_Prop;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_Size_Prop;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDefault;
        private DevExpress.Utils.ImageCollection iCollContext;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_Desc;
        private DevExpress.XtraGrid.Columns.GridColumn colModuleInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Unit;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColSymbol;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Name;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Name_Prop;
    }
}
