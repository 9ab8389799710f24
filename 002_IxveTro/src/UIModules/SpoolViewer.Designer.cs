namespace IxveTro.UIModules
{
    partial class SpoolViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpoolViewer));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanel_SpoolContainer = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl = new IxveTro.UserCtl.CustomGridControl();
            this.gridView = new IxveTro.UserCtl.CustomGridView();
            this.colStream = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_Stream = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colFunction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_Function = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkAllSpoolEnabled = new DevExpress.XtraEditors.CheckEdit();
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
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.propertyGridControl = new IxveTro.UserCtl.CustomPropertyGrid();
            this.repositoryItemCheckEdit_Enabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox_Function_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit_Stream_Prop = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit_Desc = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rowStream = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFunction = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDesc = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.tableLayoutPanel_SpoolContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Stream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Function)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllSpoolEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Function_Prop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Stream_Prop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tableLayoutPanel_SpoolContainer);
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
            // tableLayoutPanel_SpoolContainer
            // 
            this.tableLayoutPanel_SpoolContainer.ColumnCount = 1;
            this.tableLayoutPanel_SpoolContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_SpoolContainer.Controls.Add(this.gridControl, 0, 1);
            this.tableLayoutPanel_SpoolContainer.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel_SpoolContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_SpoolContainer.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_SpoolContainer.Name = "tableLayoutPanel_SpoolContainer";
            this.tableLayoutPanel_SpoolContainer.RowCount = 2;
            this.tableLayoutPanel_SpoolContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_SpoolContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_SpoolContainer.Size = new System.Drawing.Size(761, 597);
            this.tableLayoutPanel_SpoolContainer.TabIndex = 1;
            this.tableLayoutPanel_SpoolContainer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tableLayoutPanel_SpoolContainer_MouseDown);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 30);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox_Function,
            this.repositoryItemTextEdit_Stream});
            this.gridControl.Size = new System.Drawing.Size(761, 567);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStream,
            this.colFunction,
            this.colEnabled,
            this.colDesc});
            this.gridView.FindPanelEmptyPrompt = null;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindFilterColumns = "StreamNo";
            this.gridView.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView_ValidatingEditor);
            // 
            // colStream
            // 
            this.colStream.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colStream.AppearanceCell.Options.UseFont = true;
            this.colStream.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colStream.AppearanceHeader.Options.UseFont = true;
            this.colStream.AppearanceHeader.Options.UseTextOptions = true;
            this.colStream.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStream.Caption = "Stream";
            this.colStream.ColumnEdit = this.repositoryItemTextEdit_Stream;
            this.colStream.FieldName = "StreamNo";
            this.colStream.MinWidth = 50;
            this.colStream.Name = "colStream";
            this.colStream.Visible = true;
            this.colStream.VisibleIndex = 0;
            this.colStream.Width = 90;
            // 
            // repositoryItemTextEdit_Stream
            // 
            this.repositoryItemTextEdit_Stream.AutoHeight = false;
            this.repositoryItemTextEdit_Stream.Mask.EditMask = "([1-9]?[0-9]|1[0-1][0-9]|12[0-7])";
            this.repositoryItemTextEdit_Stream.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit_Stream.Name = "repositoryItemTextEdit_Stream";
            // 
            // colFunction
            // 
            this.colFunction.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colFunction.AppearanceCell.Options.UseFont = true;
            this.colFunction.AppearanceCell.Options.UseTextOptions = true;
            this.colFunction.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFunction.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colFunction.AppearanceHeader.Options.UseFont = true;
            this.colFunction.AppearanceHeader.Options.UseTextOptions = true;
            this.colFunction.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFunction.Caption = "Function";
            this.colFunction.ColumnEdit = this.repositoryItemComboBox_Function;
            this.colFunction.FieldName = "FunctionString";
            this.colFunction.MinWidth = 50;
            this.colFunction.Name = "colFunction";
            this.colFunction.Visible = true;
            this.colFunction.VisibleIndex = 1;
            this.colFunction.Width = 91;
            // 
            // repositoryItemComboBox_Function
            // 
            this.repositoryItemComboBox_Function.AutoHeight = false;
            this.repositoryItemComboBox_Function.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_Function.Items.AddRange(new object[] {
            "All"});
            this.repositoryItemComboBox_Function.Name = "repositoryItemComboBox_Function";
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
            this.colEnabled.MinWidth = 60;
            this.colEnabled.Name = "colEnabled";
            this.colEnabled.Visible = true;
            this.colEnabled.VisibleIndex = 2;
            this.colEnabled.Width = 60;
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
            this.colDesc.MinWidth = 35;
            this.colDesc.Name = "colDesc";
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 3;
            this.colDesc.Width = 496;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkAllSpoolEnabled);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(755, 24);
            this.panel1.TabIndex = 1;
            // 
            // chkAllSpoolEnabled
            // 
            this.chkAllSpoolEnabled.Location = new System.Drawing.Point(3, 3);
            this.chkAllSpoolEnabled.MenuManager = this.barManager;
            this.chkAllSpoolEnabled.Name = "chkAllSpoolEnabled";
            this.chkAllSpoolEnabled.Properties.AutoWidth = true;
            this.chkAllSpoolEnabled.Properties.Caption = "All Stream and function Enabled";
            this.chkAllSpoolEnabled.Size = new System.Drawing.Size(197, 19);
            this.chkAllSpoolEnabled.TabIndex = 0;
            this.chkAllSpoolEnabled.CheckedChanged += new System.EventHandler(this.chkAllSpoolEnabled_CheckedChanged);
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
            this.propertyGridControl.RecordWidth = 124;
            this.propertyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_Enabled,
            this.repositoryItemComboBox_Function_Prop,
            this.repositoryItemTextEdit_Stream_Prop,
            this.repositoryItemMemoEdit_Desc});
            this.propertyGridControl.RowHeaderWidth = 76;
            this.propertyGridControl.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowStream,
            this.rowFunction,
            this.rowEnabled,
            this.rowDesc});
            this.propertyGridControl.Size = new System.Drawing.Size(253, 597);
            this.propertyGridControl.TabIndex = 0;
            this.propertyGridControl.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.propertyGridControl_ShowingEditor);
            this.propertyGridControl.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl_CellValueChanged);
            this.propertyGridControl.HiddenEditor += new System.EventHandler(this.propertyGridControl_HiddenEditor);
            this.propertyGridControl.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.propertyGridControl_ValidatingEditor);
            // 
            // repositoryItemCheckEdit_Enabled
            // 
            this.repositoryItemCheckEdit_Enabled.AutoHeight = false;
            this.repositoryItemCheckEdit_Enabled.Caption = "Check";
            this.repositoryItemCheckEdit_Enabled.Name = "repositoryItemCheckEdit_Enabled";
            // 
            // repositoryItemComboBox_Function_Prop
            // 
            this.repositoryItemComboBox_Function_Prop.AutoHeight = false;
            this.repositoryItemComboBox_Function_Prop.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_Function_Prop.Items.AddRange(new object[] {
            "All"});
            this.repositoryItemComboBox_Function_Prop.Name = "repositoryItemComboBox_Function_Prop";
            // 
            // repositoryItemTextEdit_Stream_Prop
            // 
            this.repositoryItemTextEdit_Stream_Prop.AutoHeight = false;
            this.repositoryItemTextEdit_Stream_Prop.Mask.EditMask = "([1-9]?[0-9]|1[0-1][0-9]|12[0-7])";
            this.repositoryItemTextEdit_Stream_Prop.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit_Stream_Prop.Name = "repositoryItemTextEdit_Stream_Prop";
            // 
            // repositoryItemMemoEdit_Desc
            // 
            this.repositoryItemMemoEdit_Desc.AcceptsReturn = false;
            this.repositoryItemMemoEdit_Desc.LinesCount = 5;
            this.repositoryItemMemoEdit_Desc.Name = "repositoryItemMemoEdit_Desc";
            this.repositoryItemMemoEdit_Desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMemoEdit_Desc_KeyDown);
            // 
            // rowStream
            // 
            this.rowStream.Name = "rowStream";
            this.rowStream.Properties.Caption = "Stream No";
            this.rowStream.Properties.FieldName = "StreamNo";
            this.rowStream.Properties.RowEdit = this.repositoryItemTextEdit_Stream_Prop;
            // 
            // rowFunction
            // 
            this.rowFunction.Name = "rowFunction";
            this.rowFunction.Properties.Caption = "Function No";
            this.rowFunction.Properties.FieldName = "FunctionString";
            this.rowFunction.Properties.RowEdit = this.repositoryItemComboBox_Function_Prop;
            // 
            // rowEnabled
            // 
            this.rowEnabled.Name = "rowEnabled";
            this.rowEnabled.Properties.Caption = "Enabled";
            this.rowEnabled.Properties.FieldName = "Enabled";
            this.rowEnabled.Properties.RowEdit = this.repositoryItemCheckEdit_Enabled;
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
            // SpoolViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SpoolViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.tableLayoutPanel_SpoolContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Stream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Function)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAllSpoolEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Function_Prop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Stream_Prop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private IxveTro.UserCtl.CustomGridControl gridControl;
        private IxveTro.UserCtl.CustomGridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colStream;
        private DevExpress.XtraGrid.Columns.GridColumn colFunction;
        private DevExpress.XtraGrid.Columns.GridColumn colEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private IxveTro.UserCtl.CustomPropertyGrid propertyGridControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Enabled;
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
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStream;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFunction;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDesc;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_Function;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_Function_Prop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_SpoolContainer;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckEdit chkAllSpoolEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Stream;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Stream_Prop;
        private DevExpress.Utils.ImageCollection iCollContext;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_Desc;
    }
}
