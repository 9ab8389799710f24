/*
 * Edits an EPT model held in the shared DataManager. The model has one equipment row, lists of
 * EFEM/load-port and production modules each with its own task list, and a list of data variables.
 * ResetEPTData derives each module's number, CEID, event name and report ID from the equipment
 * row. It also fills _lstEptCeid with matching collection events and records duplicate module
 * names, which the CustomDrawCell handlers paint red. Apply copies the variables, one report and
 * those collection events into the GEM lists, tagged with module info "E116", and RollBack removes
 * the tagged entries again. FOCUS_GRID records which module grid was entered last, and the task
 * grid, property panel and popup Delete/Copy/Paste act on the row focused there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxveTro.Database;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    public class EptModelViewer : ViewerBase
    {
        #region Definition

        #region [Component]
        // ######################## [Component] ######################## //

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// Bound once in InitView to DataManager.EPT_EfemModuleList; rows are EPT_MODULE objects,
        /// so edits land directly in the shared list.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_EFEM_EPT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_EFEM_EPT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.GroupControl groupControl_ProductionEPT;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Bound to DataManager.EPT_EquipmentList; ResetEPTData and most apply steps read only
        /// element 0 of that list.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_EPT_EQ;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Equipment;
        private DevExpress.XtraGrid.Columns.GridColumn colNo;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCeid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.GroupControl groupControl_Task;
        /// <summary>
        /// Rebound to the lstTaskInfo of whichever module was focused last, so it never has a fixed
        /// data source of its own.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_TASK;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_TASK;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        /// <summary>
        /// Bound once in InitView to DataManager.EPT_ProductionModuleList.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_ProductionEPT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_ProductionEPT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventName2;
        private DevExpress.XtraGrid.Columns.GridColumn colCEID2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colEqEventName;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection iCollContext;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Delete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Copy;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Paste;
        /// <summary>
        /// Shared context menu for the module and task grids; each PopupMenuShowing handler enables
        /// Copy/Paste for its grid before showing it.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseVID;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseRPT;
        private DevExpress.XtraGrid.Columns.GridColumn colEfemReportID;
        private DevExpress.XtraGrid.Columns.GridColumn colReportId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Right;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Right_mid;
        /// <summary>
        /// Shows DataManager.EPT_DvValList, whose VID column is recomputed from the equipment base
        /// VID by ChangeBaseVID and RefreshEPTdata.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_EptVID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_EptVID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnRollBack;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        /// <summary>
        /// Receives a fresh EPT_PROPERTY from SetPropertyGridInfo each time a module row gains
        /// focus; all of its rows are read-only.
        /// </summary>
        private IxveTro.UserCtl.CustomPropertyGrid customPropertyGrid2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow9;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Filled only by RefreshEPTdata with the equipment report ID during Apply; nothing in this
        /// class reads it back.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtReportID;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        #endregion

        #region [Previate Var]
        // ######################## [Previate Var] ######################## //

        private bool _needInitEPTModel;

        /// <summary>
        /// Singleton holding every list this viewer edits, so changes here are visible to the rest
        /// of the application without copying.
        /// </summary>
        private DataManager _dataManager = DataManager.GetInstance();

        /// <summary>
        /// Cleared by SetPropertyGridInfo and ClearAll.
        /// </summary>
        List<EPT_PROPERTY> _lstEptPropertyData = new List<EPT_PROPERTY>();

        /// <summary>
        /// Collection events rebuilt from scratch by each ResetEPTData call; Apply_CEID copies the
        /// entries missing from the GEM CEID list, so ResetEPTData must have run before Apply.
        /// </summary>
        List<CEIDData> _lstEptCeid = new List<CEIDData>();

        /// <summary>
        /// Holds "EFEM_LOADPORT", "PRODUCT" or "EQUIPMENT", set by the GotFocus handlers; it
        /// decides the task grid caption and the module whose tasks Delete removes.
        /// </summary>
        string FOCUS_GRID = "";

        /// <summary>
        /// Names occurring more than once in the EFEM list, rebuilt by CheckModuleName; the next
        /// list holds the same for production modules.
        /// </summary>
        List<string> _duplicateEfemModule = new List<string>();

        List<string> _duplicateProductModule = new List<string>();

        /// <summary>
        /// Holds the task objects themselves, not copies; Paste copies only their TaskName and
        /// TaskType into new rows.
        /// </summary>
        List<EPT_TASK_INFO> _lstTaskCopyData = new List<EPT_TASK_INFO>();

        #endregion

        #region [Public Var]
        // ######################## [Public Var] ######################## //

        public bool NeedInitEPTModel
        {
            // When true, ResetEPTData also renumbers every variable VID from the equipment base
            // VID.
            get { return _needInitEPTModel; }
            set { _needInitEPTModel = value; }
        }
        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container, which owns the bar manager, image collection and popup
        /// menu created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-column layout: the equipment, EFEM/load-port and production grids stacked
        /// on the left, the task grid in the middle, and on the right the module property panel,
        /// the report/VID grid and the Apply and RollBack buttons. The task type column uses a
        /// read-only combo with the fixed entries 0 to 6.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EptModelViewer));
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            gridControl_EFEM_EPT = new DevExpress.XtraGrid.GridControl();
            gridView_EFEM_EPT = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEventName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCEID2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEfemReportID = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl_ProductionEPT = new DevExpress.XtraEditors.GroupControl();
            gridControl_ProductionEPT = new DevExpress.XtraGrid.GridControl();
            gridView_ProductionEPT = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEventName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            colReportId = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            gridControl_EPT_EQ = new DevExpress.XtraGrid.GridControl();
            gridView_Equipment = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colEqEventName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCeid = new DevExpress.XtraGrid.Columns.GridColumn();
            colBaseRPT = new DevExpress.XtraGrid.Columns.GridColumn();
            colBaseVID = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl_Task = new DevExpress.XtraEditors.GroupControl();
            gridControl_TASK = new DevExpress.XtraGrid.GridControl();
            gridView_TASK = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel_Right = new System.Windows.Forms.TableLayoutPanel();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            tableLayoutPanel_Right_mid = new System.Windows.Forms.TableLayoutPanel();
            gridControl_EptVID = new DevExpress.XtraGrid.GridControl();
            gridView_EptVID = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            txtReportID = new DevExpress.XtraEditors.TextEdit();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            iCollContext = new DevExpress.Utils.ImageCollection(components);
            barButtonItem_Delete = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Copy = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Save = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_Paste = new DevExpress.XtraBars.BarButtonItem();
            label1 = new System.Windows.Forms.Label();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            btnApply = new DevExpress.XtraEditors.SimpleButton();
            btnRollBack = new DevExpress.XtraEditors.SimpleButton();
            groupControl6 = new DevExpress.XtraEditors.GroupControl();
            customPropertyGrid2 = new IxveTro.UserCtl.CustomPropertyGrid();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            categoryRow2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            editorRow6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            editorRow7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            editorRow8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            editorRow9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            editorRow10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            popupMenu = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox1)).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl_EFEM_EPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_EFEM_EPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl_ProductionEPT)).BeginInit();
            groupControl_ProductionEPT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl_ProductionEPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_ProductionEPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl_EPT_EQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_Equipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl_Task)).BeginInit();
            groupControl_Task.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl_TASK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_TASK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).BeginInit();
            tableLayoutPanel_Main.SuspendLayout();
            tableLayoutPanel_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).BeginInit();
            groupControl3.SuspendLayout();
            tableLayoutPanel_Right_mid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl_EptVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_EptVID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtReportID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(iCollContext)).BeginInit();
            tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl6)).BeginInit();
            groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(customPropertyGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).BeginInit();
            SuspendLayout();
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox1.Items.AddRange(new object[] {
            "0 : No Task",
            "1 : Unspecified",
            "2 : Process",
            "3 : Support",
            "4 : Equipment Maintenance",
            "5 : Equipment Diagnostics",
            "6 : Waiting"});
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(groupControl2, 0, 1);
            tableLayoutPanel2.Controls.Add(groupControl_ProductionEPT, 0, 1);
            tableLayoutPanel2.Controls.Add(groupControl1, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new System.Drawing.Size(406, 690);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(gridControl_EFEM_EPT);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Location = new System.Drawing.Point(3, 103);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(400, 289);
            groupControl2.TabIndex = 3;
            groupControl2.Text = "EFEM/Loadport EPT Modules";
            // 
            // gridControl_EFEM_EPT
            // 
            gridControl_EFEM_EPT.AllowDrop = true;
            gridControl_EFEM_EPT.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridControl_EFEM_EPT.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            gridControl_EFEM_EPT.Location = new System.Drawing.Point(2, 21);
            gridControl_EFEM_EPT.MainView = gridView_EFEM_EPT;
            gridControl_EFEM_EPT.Name = "gridControl_EFEM_EPT";
            gridControl_EFEM_EPT.Size = new System.Drawing.Size(396, 266);
            gridControl_EFEM_EPT.TabIndex = 3;
            gridControl_EFEM_EPT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView_EFEM_EPT,
            gridView3});
            // 
            // gridView_EFEM_EPT
            // 
            gridView_EFEM_EPT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn2,
            colEventName2,
            colCEID2,
            colEfemReportID});
            gridView_EFEM_EPT.GridControl = gridControl_EFEM_EPT;
            gridView_EFEM_EPT.Name = "gridView_EFEM_EPT";
            gridView_EFEM_EPT.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridView_EFEM_EPT.OptionsCustomization.AllowColumnMoving = false;
            gridView_EFEM_EPT.OptionsCustomization.AllowFilter = false;
            gridView_EFEM_EPT.OptionsCustomization.AllowGroup = false;
            gridView_EFEM_EPT.OptionsCustomization.AllowSort = false;
            gridView_EFEM_EPT.OptionsSelection.MultiSelect = true;
            gridView_EFEM_EPT.OptionsView.EnableAppearanceOddRow = true;
            gridView_EFEM_EPT.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gridView_EFEM_EPT.OptionsView.ShowGroupPanel = false;
            gridView_EFEM_EPT.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView_EFEM_EPT_CustomDrawCell);
            gridView_EFEM_EPT.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gridView_EFEM_EPT_PopupMenuShowing);
            gridView_EFEM_EPT.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView_EFEM_EPT_FocusedRowChanged);
            gridView_EFEM_EPT.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView_EFEM_EPT_CellValueChanged);
            gridView_EFEM_EPT.GotFocus += new System.EventHandler(gridView_EFEM_EPT_GotFocus);
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.Caption = "No";
            gridColumn1.FieldName = "No";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 29;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn2.AppearanceCell.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.Caption = "Name";
            gridColumn2.FieldName = "Name";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 98;
            // 
            // colEventName2
            // 
            colEventName2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colEventName2.AppearanceHeader.Options.UseFont = true;
            colEventName2.AppearanceHeader.Options.UseTextOptions = true;
            colEventName2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colEventName2.Caption = "EventName";
            colEventName2.FieldName = "EventName";
            colEventName2.Name = "colEventName2";
            colEventName2.OptionsColumn.AllowEdit = false;
            colEventName2.OptionsColumn.ReadOnly = true;
            colEventName2.Visible = true;
            colEventName2.VisibleIndex = 2;
            colEventName2.Width = 112;
            // 
            // colCEID2
            // 
            colCEID2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colCEID2.AppearanceHeader.Options.UseFont = true;
            colCEID2.AppearanceHeader.Options.UseTextOptions = true;
            colCEID2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCEID2.Caption = "CEID";
            colCEID2.FieldName = "Ceid";
            colCEID2.Name = "colCEID2";
            colCEID2.OptionsColumn.AllowEdit = false;
            colCEID2.OptionsColumn.ReadOnly = true;
            colCEID2.Visible = true;
            colCEID2.VisibleIndex = 3;
            colCEID2.Width = 116;
            // 
            // colEfemReportID
            // 
            colEfemReportID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colEfemReportID.AppearanceHeader.Options.UseFont = true;
            colEfemReportID.AppearanceHeader.Options.UseTextOptions = true;
            colEfemReportID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colEfemReportID.Caption = "Report ID";
            colEfemReportID.FieldName = "ReportId";
            colEfemReportID.Name = "colEfemReportID";
            // 
            // gridView3
            // 
            gridView3.GridControl = gridControl_EFEM_EPT;
            gridView3.Name = "gridView3";
            // 
            // groupControl_ProductionEPT
            // 
            groupControl_ProductionEPT.Controls.Add(gridControl_ProductionEPT);
            groupControl_ProductionEPT.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl_ProductionEPT.Location = new System.Drawing.Point(3, 398);
            groupControl_ProductionEPT.Name = "groupControl_ProductionEPT";
            groupControl_ProductionEPT.Size = new System.Drawing.Size(400, 289);
            groupControl_ProductionEPT.TabIndex = 2;
            groupControl_ProductionEPT.Text = "Production EPT Modules";
            // 
            // gridControl_ProductionEPT
            // 
            gridControl_ProductionEPT.AllowDrop = true;
            gridControl_ProductionEPT.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_ProductionEPT.Location = new System.Drawing.Point(2, 21);
            gridControl_ProductionEPT.MainView = gridView_ProductionEPT;
            gridControl_ProductionEPT.Name = "gridControl_ProductionEPT";
            gridControl_ProductionEPT.Size = new System.Drawing.Size(396, 266);
            gridControl_ProductionEPT.TabIndex = 4;
            gridControl_ProductionEPT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView_ProductionEPT,
            gridView2});
            // 
            // gridView_ProductionEPT
            // 
            gridView_ProductionEPT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn3,
            gridColumn4,
            colEventName,
            gridColumn8,
            colReportId});
            gridView_ProductionEPT.GridControl = gridControl_ProductionEPT;
            gridView_ProductionEPT.Name = "gridView_ProductionEPT";
            gridView_ProductionEPT.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridView_ProductionEPT.OptionsCustomization.AllowColumnMoving = false;
            gridView_ProductionEPT.OptionsCustomization.AllowFilter = false;
            gridView_ProductionEPT.OptionsCustomization.AllowGroup = false;
            gridView_ProductionEPT.OptionsCustomization.AllowSort = false;
            gridView_ProductionEPT.OptionsSelection.MultiSelect = true;
            gridView_ProductionEPT.OptionsView.EnableAppearanceOddRow = true;
            gridView_ProductionEPT.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gridView_ProductionEPT.OptionsView.ShowGroupPanel = false;
            gridView_ProductionEPT.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView_ProductionEPT_CustomDrawCell);
            gridView_ProductionEPT.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gridView_ProductionEPT_PopupMenuShowing);
            gridView_ProductionEPT.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView_ProductionEPT_FocusedRowChanged);
            gridView_ProductionEPT.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView_ProductionEPT_CellValueChanged);
            gridView_ProductionEPT.GotFocus += new System.EventHandler(gridView_ProductionEPT_GotFocus);
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn3.AppearanceCell.Options.UseFont = true;
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.Caption = "No";
            gridColumn3.FieldName = "No";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.ReadOnly = true;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 0;
            gridColumn3.Width = 29;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn4.AppearanceCell.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.Caption = "Name";
            gridColumn4.FieldName = "Name";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 1;
            gridColumn4.Width = 99;
            // 
            // colEventName
            // 
            colEventName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colEventName.AppearanceHeader.Options.UseFont = true;
            colEventName.AppearanceHeader.Options.UseTextOptions = true;
            colEventName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colEventName.Caption = "EventName";
            colEventName.FieldName = "EventName";
            colEventName.Name = "colEventName";
            colEventName.OptionsColumn.AllowEdit = false;
            colEventName.OptionsColumn.ReadOnly = true;
            colEventName.Visible = true;
            colEventName.VisibleIndex = 2;
            colEventName.Width = 112;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn8.Caption = "CEID";
            gridColumn8.FieldName = "Ceid";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowEdit = false;
            gridColumn8.OptionsColumn.ReadOnly = true;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 3;
            gridColumn8.Width = 115;
            // 
            // colReportId
            // 
            colReportId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colReportId.AppearanceHeader.Options.UseFont = true;
            colReportId.AppearanceHeader.Options.UseTextOptions = true;
            colReportId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colReportId.Caption = "Report ID";
            colReportId.FieldName = "ReportId";
            colReportId.Name = "colReportId";
            // 
            // gridView2
            // 
            gridView2.GridControl = gridControl_ProductionEPT;
            gridView2.Name = "gridView2";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(gridControl_EPT_EQ);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(3, 3);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(400, 94);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Equipment";
            // 
            // gridControl_EPT_EQ
            // 
            gridControl_EPT_EQ.AllowDrop = true;
            gridControl_EPT_EQ.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_EPT_EQ.Location = new System.Drawing.Point(2, 21);
            gridControl_EPT_EQ.MainView = gridView_Equipment;
            gridControl_EPT_EQ.Name = "gridControl_EPT_EQ";
            gridControl_EPT_EQ.Size = new System.Drawing.Size(396, 71);
            gridControl_EPT_EQ.TabIndex = 3;
            gridControl_EPT_EQ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView_Equipment});
            // 
            // gridView_Equipment
            // 
            gridView_Equipment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colNo,
            colName,
            colEqEventName,
            colCeid,
            colBaseRPT,
            colBaseVID});
            gridView_Equipment.GridControl = gridControl_EPT_EQ;
            gridView_Equipment.Name = "gridView_Equipment";
            gridView_Equipment.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridView_Equipment.OptionsCustomization.AllowColumnMoving = false;
            gridView_Equipment.OptionsCustomization.AllowFilter = false;
            gridView_Equipment.OptionsCustomization.AllowGroup = false;
            gridView_Equipment.OptionsCustomization.AllowSort = false;
            gridView_Equipment.OptionsSelection.MultiSelect = true;
            gridView_Equipment.OptionsView.ShowGroupPanel = false;
            gridView_Equipment.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView_Equipment_FocusedRowChanged);
            gridView_Equipment.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView_Equipment_CellValueChanged);
            gridView_Equipment.GotFocus += new System.EventHandler(gridView_Equipment_GotFocus);
            // 
            // colNo
            // 
            colNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            colNo.AppearanceCell.Options.UseFont = true;
            colNo.AppearanceCell.Options.UseTextOptions = true;
            colNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            colNo.AppearanceHeader.Options.UseFont = true;
            colNo.AppearanceHeader.Options.UseTextOptions = true;
            colNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colNo.Caption = "No";
            colNo.FieldName = "No";
            colNo.Name = "colNo";
            colNo.OptionsColumn.AllowEdit = false;
            colNo.OptionsColumn.ReadOnly = true;
            colNo.Visible = true;
            colNo.VisibleIndex = 0;
            colNo.Width = 26;
            // 
            // colName
            // 
            colName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            colName.AppearanceCell.Options.UseFont = true;
            colName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            colName.AppearanceHeader.Options.UseFont = true;
            colName.AppearanceHeader.Options.UseTextOptions = true;
            colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colName.Caption = "Name";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            colName.OptionsColumn.ReadOnly = true;
            colName.Visible = true;
            colName.VisibleIndex = 1;
            colName.Width = 101;
            // 
            // colEqEventName
            // 
            colEqEventName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colEqEventName.AppearanceHeader.Options.UseFont = true;
            colEqEventName.AppearanceHeader.Options.UseTextOptions = true;
            colEqEventName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colEqEventName.Caption = "EventName";
            colEqEventName.FieldName = "EventName";
            colEqEventName.Name = "colEqEventName";
            colEqEventName.OptionsColumn.AllowEdit = false;
            colEqEventName.OptionsColumn.ReadOnly = true;
            colEqEventName.Visible = true;
            colEqEventName.VisibleIndex = 2;
            colEqEventName.Width = 115;
            // 
            // colCeid
            // 
            colCeid.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colCeid.AppearanceHeader.Options.UseFont = true;
            colCeid.AppearanceHeader.Options.UseTextOptions = true;
            colCeid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCeid.Caption = "CEID";
            colCeid.FieldName = "Ceid";
            colCeid.Name = "colCeid";
            colCeid.OptionsColumn.AllowEdit = false;
            colCeid.OptionsColumn.ReadOnly = true;
            colCeid.Visible = true;
            colCeid.VisibleIndex = 3;
            colCeid.Width = 113;
            // 
            // colBaseRPT
            // 
            colBaseRPT.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colBaseRPT.AppearanceHeader.Options.UseFont = true;
            colBaseRPT.AppearanceHeader.Options.UseTextOptions = true;
            colBaseRPT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colBaseRPT.Caption = "Base ReportID";
            colBaseRPT.FieldName = "ReportId";
            colBaseRPT.Name = "colBaseRPT";
            // 
            // colBaseVID
            // 
            colBaseVID.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            colBaseVID.AppearanceHeader.Options.UseFont = true;
            colBaseVID.AppearanceHeader.Options.UseTextOptions = true;
            colBaseVID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colBaseVID.Caption = "Base VID";
            colBaseVID.FieldName = "BaseVid";
            colBaseVID.Name = "colBaseVID";
            // 
            // groupControl_Task
            // 
            groupControl_Task.Controls.Add(gridControl_TASK);
            groupControl_Task.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl_Task.Location = new System.Drawing.Point(415, 3);
            groupControl_Task.Name = "groupControl_Task";
            groupControl_Task.Size = new System.Drawing.Size(215, 690);
            groupControl_Task.TabIndex = 4;
            groupControl_Task.Text = "EPT Module TASK";
            // 
            // gridControl_TASK
            // 
            gridControl_TASK.AllowDrop = true;
            gridControl_TASK.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_TASK.Location = new System.Drawing.Point(2, 21);
            gridControl_TASK.MainView = gridView_TASK;
            gridControl_TASK.Name = "gridControl_TASK";
            gridControl_TASK.Size = new System.Drawing.Size(211, 667);
            gridControl_TASK.TabIndex = 5;
            gridControl_TASK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView_TASK,
            gridView4});
            // 
            // gridView_TASK
            // 
            gridView_TASK.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn5,
            gridColumn6,
            gridColumn7});
            gridView_TASK.GridControl = gridControl_TASK;
            gridView_TASK.Name = "gridView_TASK";
            gridView_TASK.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridView_TASK.OptionsCustomization.AllowColumnMoving = false;
            gridView_TASK.OptionsCustomization.AllowFilter = false;
            gridView_TASK.OptionsCustomization.AllowGroup = false;
            gridView_TASK.OptionsCustomization.AllowSort = false;
            gridView_TASK.OptionsSelection.MultiSelect = true;
            gridView_TASK.OptionsView.EnableAppearanceOddRow = true;
            gridView_TASK.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gridView_TASK.OptionsView.ShowGroupPanel = false;
            gridView_TASK.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gridView_TASK_PopupMenuShowing);
            gridView_TASK.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gridView_TASK_InitNewRow);
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn5.AppearanceCell.Options.UseFont = true;
            gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.Caption = "No";
            gridColumn5.FieldName = "No";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 0;
            gridColumn5.Width = 29;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn6.AppearanceCell.Options.UseFont = true;
            gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn6.AppearanceHeader.Options.UseFont = true;
            gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn6.Caption = "TaskName";
            gridColumn6.FieldName = "TaskName";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 1;
            gridColumn6.Width = 94;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridColumn7.AppearanceHeader.Options.UseFont = true;
            gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn7.Caption = "TaskType";
            gridColumn7.ColumnEdit = repositoryItemComboBox1;
            gridColumn7.FieldName = "TaskType";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 2;
            gridColumn7.Width = 143;
            // 
            // gridView4
            // 
            gridView4.GridControl = gridControl_TASK;
            gridView4.Name = "gridView4";
            // 
            // tableLayoutPanel_Main
            // 
            tableLayoutPanel_Main.ColumnCount = 3;
            tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.4318F));
            tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.68793F));
            tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.78214F));
            tableLayoutPanel_Main.Controls.Add(groupControl_Task, 1, 0);
            tableLayoutPanel_Main.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel_Main.Controls.Add(tableLayoutPanel_Right, 2, 0);
            tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            tableLayoutPanel_Main.RowCount = 1;
            tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 696F));
            tableLayoutPanel_Main.Size = new System.Drawing.Size(1019, 696);
            tableLayoutPanel_Main.TabIndex = 0;
            // 
            // tableLayoutPanel_Right
            // 
            tableLayoutPanel_Right.ColumnCount = 1;
            tableLayoutPanel_Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel_Right.Controls.Add(groupControl3, 0, 1);
            tableLayoutPanel_Right.Controls.Add(tableLayoutPanel4, 0, 2);
            tableLayoutPanel_Right.Controls.Add(groupControl6, 0, 0);
            tableLayoutPanel_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel_Right.Location = new System.Drawing.Point(636, 3);
            tableLayoutPanel_Right.Name = "tableLayoutPanel_Right";
            tableLayoutPanel_Right.RowCount = 3;
            tableLayoutPanel_Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            tableLayoutPanel_Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel_Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel_Right.Size = new System.Drawing.Size(380, 690);
            tableLayoutPanel_Right.TabIndex = 7;
            // 
            // groupControl3
            // 
            groupControl3.Controls.Add(tableLayoutPanel_Right_mid);
            groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl3.Location = new System.Drawing.Point(3, 143);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(374, 504);
            groupControl3.TabIndex = 10;
            groupControl3.Text = "Predefined Report - VID";
            // 
            // tableLayoutPanel_Right_mid
            // 
            tableLayoutPanel_Right_mid.ColumnCount = 1;
            tableLayoutPanel_Right_mid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel_Right_mid.Controls.Add(gridControl_EptVID, 0, 1);
            tableLayoutPanel_Right_mid.Controls.Add(tableLayoutPanel5, 0, 0);
            tableLayoutPanel_Right_mid.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel_Right_mid.Location = new System.Drawing.Point(2, 21);
            tableLayoutPanel_Right_mid.Name = "tableLayoutPanel_Right_mid";
            tableLayoutPanel_Right_mid.RowCount = 2;
            tableLayoutPanel_Right_mid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel_Right_mid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel_Right_mid.Size = new System.Drawing.Size(370, 481);
            tableLayoutPanel_Right_mid.TabIndex = 12;
            // 
            // gridControl_EptVID
            // 
            gridControl_EptVID.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl_EptVID.Location = new System.Drawing.Point(0, 25);
            gridControl_EptVID.MainView = gridView_EptVID;
            gridControl_EptVID.Margin = new System.Windows.Forms.Padding(0);
            gridControl_EptVID.Name = "gridControl_EptVID";
            gridControl_EptVID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemSpinEdit3,
            repositoryItemSpinEdit1,
            repositoryItemComboBox2});
            gridControl_EptVID.Size = new System.Drawing.Size(370, 456);
            gridControl_EptVID.TabIndex = 13;
            gridControl_EptVID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView_EptVID,
            gridView1});
            gridControl_EptVID.Click += new System.EventHandler(gridControl_EptVID_Click);
            // 
            // gridView_EptVID
            // 
            gridView_EptVID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn10,
            gridColumn11,
            gridColumn12,
            gridColumn13,
            gridColumn14,
            gridColumn15,
            gridColumn16,
            gridColumn17,
            gridColumn18,
            gridColumn19,
            gridColumn20,
            gridColumn21});
            gridView_EptVID.GridControl = gridControl_EptVID;
            gridView_EptVID.Name = "gridView_EptVID";
            gridView_EptVID.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridView_EptVID.OptionsCustomization.AllowColumnMoving = false;
            gridView_EptVID.OptionsCustomization.AllowFilter = false;
            gridView_EptVID.OptionsCustomization.AllowGroup = false;
            gridView_EptVID.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn10.AppearanceCell.Options.UseFont = true;
            gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn10.AppearanceHeader.Options.UseFont = true;
            gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn10.Caption = "Use";
            gridColumn10.FieldName = "Used";
            gridColumn10.MinWidth = 10;
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn10.OptionsColumn.ReadOnly = true;
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 0;
            gridColumn10.Width = 36;
            // 
            // gridColumn11
            // 
            gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridColumn11.AppearanceHeader.Options.UseFont = true;
            gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn11.Caption = "Apply";
            gridColumn11.FieldName = "GemApply";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowEdit = false;
            gridColumn11.OptionsColumn.ReadOnly = true;
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 1;
            gridColumn11.Width = 34;
            // 
            // gridColumn12
            // 
            gridColumn12.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn12.AppearanceCell.Options.UseFont = true;
            gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn12.AppearanceHeader.Options.UseFont = true;
            gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn12.Caption = "Module";
            gridColumn12.FieldName = "ModuleInfo";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowEdit = false;
            gridColumn12.OptionsColumn.ReadOnly = true;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 2;
            gridColumn12.Width = 25;
            // 
            // gridColumn13
            // 
            gridColumn13.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn13.AppearanceCell.Options.UseFont = true;
            gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn13.AppearanceHeader.Options.UseFont = true;
            gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.Caption = "VID";
            gridColumn13.ColumnEdit = repositoryItemSpinEdit1;
            gridColumn13.FieldName = "VID";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 3;
            gridColumn13.Width = 21;
            // 
            // repositoryItemSpinEdit1
            // 
            repositoryItemSpinEdit1.AllowMouseWheel = false;
            repositoryItemSpinEdit1.AutoHeight = false;
            repositoryItemSpinEdit1.Mask.EditMask = "d";
            repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // gridColumn14
            // 
            gridColumn14.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn14.AppearanceCell.Options.UseFont = true;
            gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn14.AppearanceHeader.Options.UseFont = true;
            gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn14.Caption = "Name";
            gridColumn14.FieldName = "Name";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.OptionsColumn.AllowEdit = false;
            gridColumn14.OptionsColumn.ReadOnly = true;
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 4;
            gridColumn14.Width = 38;
            // 
            // gridColumn15
            // 
            gridColumn15.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn15.AppearanceCell.Options.UseFont = true;
            gridColumn15.AppearanceCell.Options.UseTextOptions = true;
            gridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn15.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn15.AppearanceHeader.Options.UseFont = true;
            gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn15.Caption = "Format";
            gridColumn15.ColumnEdit = repositoryItemComboBox2;
            gridColumn15.FieldName = "DataType";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsColumn.AllowEdit = false;
            gridColumn15.OptionsColumn.ReadOnly = true;
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 5;
            gridColumn15.Width = 21;
            // 
            // repositoryItemComboBox2
            // 
            repositoryItemComboBox2.AutoHeight = false;
            repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox2.Items.AddRange(new object[] {
            "L",
            "A",
            "BIN",
            "BOOL",
            "U1",
            "U2",
            "U4",
            "I1",
            "I2",
            "I4",
            "F4",
            "F8"});
            repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridColumn16
            // 
            gridColumn16.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn16.AppearanceCell.Options.UseFont = true;
            gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            gridColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn16.AppearanceHeader.Options.UseFont = true;
            gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn16.Caption = "Size";
            gridColumn16.ColumnEdit = repositoryItemSpinEdit3;
            gridColumn16.FieldName = "ValueSize";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.OptionsColumn.AllowEdit = false;
            gridColumn16.OptionsColumn.ReadOnly = true;
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 6;
            gridColumn16.Width = 21;
            // 
            // repositoryItemSpinEdit3
            // 
            repositoryItemSpinEdit3.AllowMouseWheel = false;
            repositoryItemSpinEdit3.AutoHeight = false;
            repositoryItemSpinEdit3.Mask.EditMask = "d";
            repositoryItemSpinEdit3.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // gridColumn17
            // 
            gridColumn17.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn17.AppearanceCell.Options.UseFont = true;
            gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            gridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn17.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn17.AppearanceHeader.Options.UseFont = true;
            gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn17.Caption = "Class";
            gridColumn17.FieldName = "Classification";
            gridColumn17.Name = "gridColumn17";
            gridColumn17.OptionsColumn.AllowEdit = false;
            gridColumn17.OptionsColumn.ReadOnly = true;
            gridColumn17.Visible = true;
            gridColumn17.VisibleIndex = 7;
            gridColumn17.Width = 21;
            // 
            // gridColumn18
            // 
            gridColumn18.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn18.AppearanceCell.Options.UseFont = true;
            gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            gridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn18.AppearanceHeader.Options.UseFont = true;
            gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn18.Caption = "Min";
            gridColumn18.FieldName = "MinValue";
            gridColumn18.Name = "gridColumn18";
            gridColumn18.OptionsColumn.AllowEdit = false;
            gridColumn18.OptionsColumn.ReadOnly = true;
            gridColumn18.Visible = true;
            gridColumn18.VisibleIndex = 8;
            gridColumn18.Width = 21;
            // 
            // gridColumn19
            // 
            gridColumn19.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn19.AppearanceCell.Options.UseFont = true;
            gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn19.AppearanceHeader.Options.UseFont = true;
            gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn19.Caption = "Max";
            gridColumn19.FieldName = "MaxValue";
            gridColumn19.Name = "gridColumn19";
            gridColumn19.OptionsColumn.AllowEdit = false;
            gridColumn19.OptionsColumn.ReadOnly = true;
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 9;
            gridColumn19.Width = 21;
            // 
            // gridColumn20
            // 
            gridColumn20.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            gridColumn20.AppearanceCell.Options.UseFont = true;
            gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn20.AppearanceHeader.Options.UseFont = true;
            gridColumn20.Caption = "Value";
            gridColumn20.FieldName = "Value";
            gridColumn20.Name = "gridColumn20";
            gridColumn20.OptionsColumn.AllowEdit = false;
            gridColumn20.OptionsColumn.ReadOnly = true;
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 10;
            gridColumn20.Width = 21;
            // 
            // gridColumn21
            // 
            gridColumn21.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            gridColumn21.AppearanceHeader.Options.UseFont = true;
            gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn21.Caption = "Description";
            gridColumn21.FieldName = "Desc";
            gridColumn21.Name = "gridColumn21";
            gridColumn21.OptionsColumn.AllowEdit = false;
            gridColumn21.OptionsColumn.ReadOnly = true;
            gridColumn21.Visible = true;
            gridColumn21.VisibleIndex = 11;
            gridColumn21.Width = 72;
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl_EptVID;
            gridView1.Name = "gridView1";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77.74725F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.25275F));
            tableLayoutPanel5.Controls.Add(txtReportID, 1, 0);
            tableLayoutPanel5.Controls.Add(label1, 0, 0);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel5.Size = new System.Drawing.Size(364, 19);
            tableLayoutPanel5.TabIndex = 14;
            // 
            // txtReportID
            // 
            txtReportID.Dock = System.Windows.Forms.DockStyle.Fill;
            txtReportID.Location = new System.Drawing.Point(283, 0);
            txtReportID.Margin = new System.Windows.Forms.Padding(0);
            txtReportID.MenuManager = barManager;
            txtReportID.Name = "txtReportID";
            txtReportID.Properties.Appearance.Options.UseTextOptions = true;
            txtReportID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtReportID.Size = new System.Drawing.Size(81, 20);
            txtReportID.TabIndex = 0;
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Images = iCollContext;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            barButtonItem_Delete,
            barButtonItem_Copy,
            barButtonItem_Save,
            barButtonItem_Paste});
            barManager.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(1019, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 696);
            barDockControlBottom.Size = new System.Drawing.Size(1019, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Size = new System.Drawing.Size(0, 696);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1019, 0);
            barDockControlRight.Size = new System.Drawing.Size(0, 696);
            // 
            // iCollContext
            // 
            iCollContext.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iCollContext.ImageStream")));
            iCollContext.Images.SetKeyName(0, "delete.png");
            iCollContext.Images.SetKeyName(1, "XGEM_Copy.png");
            iCollContext.Images.SetKeyName(2, "XGEM_Paste.png");
            iCollContext.Images.SetKeyName(3, "XGEM_Save.png");
            iCollContext.Images.SetKeyName(4, "XGEM_Import.png");
            iCollContext.Images.SetKeyName(5, "XGEM_Export.png");
            // 
            // barButtonItem_Delete
            // 
            barButtonItem_Delete.Caption = "Delete";
            barButtonItem_Delete.Id = 0;
            barButtonItem_Delete.ImageIndex = 0;
            barButtonItem_Delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            barButtonItem_Delete.Name = "barButtonItem_Delete";
            barButtonItem_Delete.ShortcutKeyDisplayString = "Ctrl+D";
            barButtonItem_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_Delete_ItemClick);
            // 
            // barButtonItem_Copy
            // 
            barButtonItem_Copy.Caption = "Copy";
            barButtonItem_Copy.Id = 1;
            barButtonItem_Copy.ImageIndex = 1;
            barButtonItem_Copy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            barButtonItem_Copy.Name = "barButtonItem_Copy";
            barButtonItem_Copy.ShortcutKeyDisplayString = "Ctrl+C";
            barButtonItem_Copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_Copy_ItemClick);
            // 
            // barButtonItem_Save
            // 
            barButtonItem_Save.Caption = "Save";
            barButtonItem_Save.Id = 2;
            barButtonItem_Save.ImageIndex = 3;
            barButtonItem_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            barButtonItem_Save.Name = "barButtonItem_Save";
            barButtonItem_Save.ShortcutKeyDisplayString = "Ctrl+S";
            barButtonItem_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_Save_ItemClick);
            // 
            // barButtonItem_Paste
            // 
            barButtonItem_Paste.Caption = "Paste";
            barButtonItem_Paste.Id = 3;
            barButtonItem_Paste.ImageIndex = 2;
            barButtonItem_Paste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            barButtonItem_Paste.Name = "barButtonItem_Paste";
            barButtonItem_Paste.ShortcutKeyDisplayString = "Ctrl+V";
            barButtonItem_Paste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_Paste_ItemClick);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(3, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(277, 19);
            label1.TabIndex = 1;
            label1.Text = "Report ID";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel4.Controls.Add(btnApply, 1, 0);
            tableLayoutPanel4.Controls.Add(btnRollBack, 2, 0);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(3, 653);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new System.Drawing.Size(374, 34);
            tableLayoutPanel4.TabIndex = 7;
            // 
            // btnApply
            // 
            btnApply.Dock = System.Windows.Forms.DockStyle.Fill;
            btnApply.Location = new System.Drawing.Point(190, 3);
            btnApply.Name = "btnApply";
            btnApply.Size = new System.Drawing.Size(87, 28);
            btnApply.TabIndex = 0;
            btnApply.Text = "Apply";
            btnApply.Click += new System.EventHandler(btnApply_Click);
            // 
            // btnRollBack
            // 
            btnRollBack.Dock = System.Windows.Forms.DockStyle.Fill;
            btnRollBack.Location = new System.Drawing.Point(283, 3);
            btnRollBack.Name = "btnRollBack";
            btnRollBack.Size = new System.Drawing.Size(88, 28);
            btnRollBack.TabIndex = 0;
            btnRollBack.Text = "RollBack";
            btnRollBack.Click += new System.EventHandler(btnRollBack_Click);
            // 
            // groupControl6
            // 
            groupControl6.Controls.Add(customPropertyGrid2);
            groupControl6.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl6.Location = new System.Drawing.Point(3, 3);
            groupControl6.Name = "groupControl6";
            groupControl6.Size = new System.Drawing.Size(374, 134);
            groupControl6.TabIndex = 6;
            groupControl6.Text = "EPT Module Info";
            // 
            // customPropertyGrid2
            // 
            customPropertyGrid2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            customPropertyGrid2.Dock = System.Windows.Forms.DockStyle.Top;
            customPropertyGrid2.Location = new System.Drawing.Point(2, 21);
            customPropertyGrid2.Margin = new System.Windows.Forms.Padding(0);
            customPropertyGrid2.Name = "customPropertyGrid2";
            customPropertyGrid2.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            customPropertyGrid2.OptionsBehavior.ResizeRowHeaders = false;
            customPropertyGrid2.OptionsBehavior.ResizeRowValues = false;
            customPropertyGrid2.OptionsBehavior.ShowEditorOnMouseUp = true;
            customPropertyGrid2.OptionsView.ShowButtons = false;
            customPropertyGrid2.RecordWidth = 109;
            customPropertyGrid2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCheckEdit2,
            repositoryItemSpinEdit2});
            customPropertyGrid2.RowHeaderWidth = 91;
            customPropertyGrid2.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            categoryRow2});
            customPropertyGrid2.Size = new System.Drawing.Size(370, 140);
            customPropertyGrid2.TabIndex = 20;
            // 
            // repositoryItemCheckEdit2
            // 
            repositoryItemCheckEdit2.AutoHeight = false;
            repositoryItemCheckEdit2.Caption = "Check";
            repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemSpinEdit2
            // 
            repositoryItemSpinEdit2.AllowMouseWheel = false;
            repositoryItemSpinEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            repositoryItemSpinEdit2.AutoHeight = false;
            repositoryItemSpinEdit2.Mask.EditMask = "d";
            repositoryItemSpinEdit2.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // categoryRow2
            // 
            categoryRow2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            editorRow6,
            editorRow7,
            editorRow8,
            editorRow9,
            editorRow10});
            categoryRow2.Name = "categoryRow2";
            categoryRow2.OptionsRow.DblClickExpanding = false;
            // 
            // editorRow6
            // 
            editorRow6.Name = "editorRow6";
            editorRow6.Properties.Caption = "Object Type";
            editorRow6.Properties.FieldName = "ObjectType";
            editorRow6.Properties.ReadOnly = true;
            // 
            // editorRow7
            // 
            editorRow7.Name = "editorRow7";
            editorRow7.Properties.Caption = "Object ID";
            editorRow7.Properties.FieldName = "ObjectId";
            editorRow7.Properties.ReadOnly = true;
            // 
            // editorRow8
            // 
            editorRow8.Name = "editorRow8";
            editorRow8.Properties.Caption = "EPT Element Type";
            editorRow8.Properties.FieldName = "ElementType";
            editorRow8.Properties.ReadOnly = true;
            // 
            // editorRow9
            // 
            editorRow9.Name = "editorRow9";
            editorRow9.Properties.Caption = "EventName";
            editorRow9.Properties.FieldName = "EventName";
            editorRow9.Properties.ReadOnly = true;
            // 
            // editorRow10
            // 
            editorRow10.Name = "editorRow10";
            editorRow10.Properties.Caption = "CEID";
            editorRow10.Properties.FieldName = "EventId";
            editorRow10.Properties.ReadOnly = true;
            // 
            // popupMenu
            // 
            popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Delete, true),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Copy),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Paste),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Save, true)});
            popupMenu.Manager = barManager;
            popupMenu.Name = "popupMenu";
            // 
            // EptModelViewer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel_Main);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "EptModelViewer";
            Size = new System.Drawing.Size(1019, 696);
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox1)).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl_EFEM_EPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_EFEM_EPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl_ProductionEPT)).EndInit();
            groupControl_ProductionEPT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl_ProductionEPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_ProductionEPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl_EPT_EQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_Equipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl_Task)).EndInit();
            groupControl_Task.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl_TASK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_TASK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView4)).EndInit();
            tableLayoutPanel_Main.ResumeLayout(false);
            tableLayoutPanel_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).EndInit();
            groupControl3.ResumeLayout(false);
            tableLayoutPanel_Right_mid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl_EptVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView_EptVID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtReportID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(iCollContext)).EndInit();
            tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl6)).EndInit();
            groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(customPropertyGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Only builds the controls; data binding waits for InitView.
        /// </summary>
        public EptModelViewer()
        {
            InitializeComponent();
        }

        public override void InitView()
        {
            // Runs first so numbering, CEIDs and duplicate flags are current before the grids are
            // bound and refreshed.
            ResetEPTData();

            // Apply and RollBack are mutually exclusive: Apply stays enabled only while some EPT
            // variable name is missing from the GEM SV list.
            if (IsAppliedinGEM())
            {
                btnApply.Enabled = false;
                btnRollBack.Enabled = true;
            }
            else
            {
                btnApply.Enabled = true;
                btnRollBack.Enabled = false;
            }

            gridView_ProductionEPT.BeginDataUpdate();
            // Each data source is set only while still null, so repeated InitView calls keep the
            // existing binding and only refresh it between Begin/EndDataUpdate.
            if (gridControl_ProductionEPT.DataSource==null)
            {
                gridControl_ProductionEPT.DataSource = _dataManager.EPT_ProductionModuleList;
            }
            gridView_ProductionEPT.EndDataUpdate();

            gridView_EFEM_EPT.BeginDataUpdate();
            if (gridControl_EFEM_EPT.DataSource==null)
            {
                gridControl_EFEM_EPT.DataSource = _dataManager.EPT_EfemModuleList;
            }
            gridView_EFEM_EPT.EndDataUpdate();

            gridView_Equipment.BeginDataUpdate();
            if (gridControl_EPT_EQ.DataSource==null)
            {
                gridControl_EPT_EQ.DataSource = _dataManager.EPT_EquipmentList;
            }
            gridView_Equipment.EndDataUpdate();

            gridView_EptVID.BeginDataUpdate();
            if (gridControl_EptVID.DataSource==null)
            {
                gridControl_EptVID.DataSource = _dataManager.EPT_DvValList;
            }
            gridView_EptVID.EndDataUpdate();


            _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = string.Format("[EPT] Modeling viewer.") });
        }

        /// <summary>
        /// Empties the generated CEID list and the property buffer; the DataManager lists are left
        /// untouched.
        /// </summary>
        public void ClearAll()
        {
            _lstEptCeid.Clear();

            _lstEptPropertyData.Clear();
        }

        /// <summary>
        /// Creates the single equipment row only when the list is empty, so repeated calls never
        /// add a second one; most other methods index element 0 and throw if it is missing.
        /// </summary>
        public void AddEquipmentModule()
        {
            if (_dataManager.EPT_EquipmentList.Count == 0)
            {
                EPT_MODULE temp = new EPT_MODULE(EPT_ELEMENT_TYPE.EQUIPMENT);
                _dataManager.EPT_EquipmentList.Add(temp);
            }           
        }       

        #endregion

        #region Event Function

        private void gridView_TASK_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // Seeds the No column of a freshly added task row with the view's current row count.
            gridView_TASK.SetRowCellValue(e.RowHandle, "No", gridView_TASK.RowCount);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // A clash between the equipment CEID and any existing GEM CEID aborts Apply before
            // anything is logged or changed.
            if (CheckEPTCEID())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this,"Already Exist EPT Equipment CEID. please change CEID ","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);

                return;
            }

            _dataManager.SetLog(string.Format("[EPT] Apply Button is clicked!"));

            // The VIDs are renumbered from the base VID before SaveGemData copies them, so the GEM
            // list receives the current numbers.
            RefreshEPTdata();
            SaveGemData();

            // The buttons are toggled regardless of whether each apply step reported success.
            btnRollBack.Enabled = true;
            btnApply.Enabled = false;
        }

        private void btnRollBack_Click(object sender, EventArgs e)
        {            
            _dataManager.SetLog(string.Format("[EPT] Rollback Button is clicked!"));
            // Removes every E116-tagged entry created by Apply, then re-enables Apply so the model
            // can be applied again.
            RollBackEPTData();

            btnRollBack.Enabled = false;
            btnApply.Enabled = true;
        }

        #endregion

        #region Private Member Function

        public void RollBackVID()
        {
            List<VIDData> lstTempVID = new List<VIDData>(); 
            // Matches are gathered first and removed in a second loop, because removing from
            // SvList while enumerating it would throw.
            foreach (VIDData data in _dataManager.SvList)
            {
                // EPT VID 리스트에서 EPT버튼에서 적용한Variable 리스트를 검색..
                if (data.ModuleInfo == "E116" && data.CreateMode == true)
                {
                    lstTempVID.Add(data);
                }
            }

            foreach (VIDData delData in lstTempVID)
            {
                _dataManager.SvList.Remove(delData);
            }

            // Clears the applied flag on every EPT variable, so IsAppliedinGEM-driven button
            // states can start over.
            for (int i = 0; i < _dataManager.EPT_DvValList.Count; i++)
            {
                _dataManager.EPT_DvValList[i].GemApply = false;
            }
        }

        public void RollBackCEID()
        {
            // Only entries with module info "E116" and CreateMode set are removed, so CEIDs that
            // existed before Apply stay in place.
            List<CEIDData> lstTempCeidData = new List<CEIDData>();

            foreach (CEIDData data in _dataManager.CeidList)
            {
                if (data.ModuleInfo == "E116" && data.CreateMode == true)
                {                    
                    lstTempCeidData.Add(data);
                }
            }

            System.Diagnostics.Trace.WriteLine("====== Rollback CEID data =====");

            foreach (CEIDData data in lstTempCeidData)
            {
                _dataManager.CeidList.Remove(data);
            }
        }

        public void RollBackReportID()
        {
            List<RPTIDData> lstRemoveReportData = new List<RPTIDData>();

            foreach (RPTIDData rptData in _dataManager.RptidList)
            {
                // Removes reports tagged "E116", plus an untagged report whose ID equals the
                // equipment report ID and whose name is "E116 Report"; the second test reads
                // EPT_EquipmentList[0], so an empty equipment list throws once it is reached.
                if (rptData.ModuleInfo.Length > 0 && rptData.ModuleInfo == "E116")
                {
                    lstRemoveReportData.Add(rptData);
                }
                else if (rptData.RPTID == _dataManager.EPT_EquipmentList[0].ReportId && rptData.RPTIDName == "E116 Report")
                {
                    lstRemoveReportData.Add(rptData);
                }
            }

            System.Diagnostics.Trace.WriteLine("====== Rollback Report data =====");

            foreach (RPTIDData data in lstRemoveReportData)
            {
                _dataManager.RptidList.Remove(data);
            }
        }


        public void RollBackEPTData()
        {
            // Variables, events, then reports; each step only touches its own GEM list.
            RollBackVID();
            RollBackCEID();
            RollBackReportID();
        }
        #endregion

        #region Public Member Function

        /// <summary>
        /// Looks for a GEM variable this viewer created earlier (same module info and name,
        /// CreateMode set); on a match it takes over the EPT VID and marks the EPT entry applied.
        /// </summary>
        private bool FindGemVID(VIDData data)
        {
            bool bExist = false;

            foreach (VIDData vid in _dataManager.SvList)
            {
                if (vid.ModuleInfo == data.ModuleInfo && vid.Name == data.Name && vid.CreateMode)
                {
                    bExist = true;

                    // Keeps an already applied variable in step with a renumbered base VID instead
                    // of adding a second copy.
                    vid.VID = data.VID;

                    data.GemApply = true;

                    return bExist;
                }
            }

            return bExist;
        }

        private bool FindGemCeid(CEIDData data)
        {
            bool bExist = false;

            // Same match rule as FindGemVID, but an existing event keeps its CEID; only the EPT
            // entry is marked applied.
            foreach (CEIDData vid in _dataManager.CeidList)
            {
                if (vid.ModuleInfo == data.ModuleInfo && vid.Name == data.Name && vid.CreateMode)
                {
                    bExist = true;

                    data.GemApply = true;

                    return bExist;
                }
            }

            return bExist;
        }

        public bool Apply_VID()
        {
            bool bChaned = false;
            bool bExist = false;

            try
            {
                // Returns true only when at least one new variable was added; when every variable
                // already exists it returns false and SaveGemData logs the failure message.
                foreach (VIDData data in _dataManager.EPT_DvValList)
                {
                    bExist = FindGemVID(data);

                    if (!bExist)
                    {
                        // The clone, not the EPT entry, goes into SvList, so later edits to the
                        // EPT list do not reach GEM until the next Apply.
                        VIDData newData = data.GetClone();
                        newData.CreateMode = true;
                        newData.Used = true;
                        data.GemApply = true;
                        _dataManager.SvList.Add(newData);
                        bChaned = true;
                    }
                }
            }
            catch (Exception)
            {
                // An exception stops the loop silently, and the method returns whether any
                // variable had been added before it.
                ;
            }

            return bChaned;
        }

        public bool Apply_CEID()
        {
            bool bChaned = false;
            bool bExist = false;

            // Iterates the events built by ResetEPTData; events already present with the same
            // module info and name are skipped.
            foreach (CEIDData data in _lstEptCeid)
            {
                bExist = FindGemCeid(data);

                if (!bExist)
                {
                    CEIDData newCeid = data.GetClone();

                    // Links each new event to the equipment report ID, the same report that
                    // Apply_ReportLink creates.
                    newCeid.SubRPTIDs2.Add(_dataManager.EPT_EquipmentList[0].ReportId);

                    newCeid.GemApply = true;
                    newCeid.CreateMode = true;
                    
                    _dataManager.CeidList.Add(newCeid);

                    bChaned = true;
                }
            }

            return bChaned;
        }

        public bool Apply_ReportLink()
        {
            bool bChaned = false;

            try
            {
                // Builds one report whose ID is the equipment ReportId, listing every EPT variable
                // VID in order; for example, base VID 5000 and three variables give VIDs 5000,
                // 5001 and 5002.
                RPTIDData rptid = new RPTIDData();
                rptid.RPTID = _dataManager.EPT_EquipmentList[0].ReportId;
                rptid.RPTIDName = "E116 Report";
                rptid.ModuleInfo = "E116";

                // The VIDs are stored twice: as a U4 array in VIDs and one by one in SubVIDs2.
                uint[] uVid = new uint[_dataManager.EPT_DvValList.Count];

                for (int i = 0; i < uVid.Length; i++)
                {
                    uVid[i] = _dataManager.EPT_DvValList[i].VID ;
                    rptid.SubVIDs2.Add(_dataManager.EPT_DvValList[i].VID);
                }
                
                rptid.VIDs.SetU4(uVid);
                
                // Check duplication apply history
                foreach (RPTIDData data in _dataManager.RptidList)
                {
                    // An existing report with the same ID is left as it is and the new one is
                    // dropped; its VID list is not updated.
                    if (data.RPTID == rptid.RPTID)
                    {
                        bChaned = true;
                        break;
                    }
                }

                if (!bChaned)
                {
                    _dataManager.RptidList.Add(rptid);
                }
                
            }
            catch (Exception)
            {
                // Only an exception yields false; a skipped duplicate still counts as success.
                return false;
            }

            return true;
        }

        public void SaveEPT()
        {
            // Writes to the project's Access database; when ConnectDB fails, nothing is written
            // and no message is shown.
            DBManager dbManager = new DBManager();

            dbManager.DataBaseType = DBTypes.Access;
            dbManager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
            dbManager.SQL_Password = _dataManager.MDB_Password;

            if (dbManager.ConnectDB())
            {
                dbManager.Write_SVDV_EPT();
                dbManager.Write_EPT_DATA();
                dbManager.Write_EPT_TASK_DATA();
                dbManager.Close();
            }

        }

        public bool IsAppliedinGEM()
        {
            // Compares by name only, ignoring module info, and marks each matched EPT variable
            // applied as it goes; an empty EPT list returns true.
            bool bApplied = false;

            foreach (VIDData epdata in _dataManager.EPT_DvValList)
            {
                bApplied = false;

                foreach (VIDData gemData in _dataManager.SvList)
                {
                    if (gemData.Name == epdata.Name)
                    {
                        epdata.GemApply = true;
                        bApplied = true;
                        break;
                    }
                }

                if (!bApplied)
                {
                    // Stops at the first missing name, so variables after it keep their previous
                    // GemApply value.
                    return false;
                }
            }

            return true;
        }

        public void SaveGemData()
        {
            // Equipment variable Apply.
            try
            {
                // Each of the three steps has its own try block, so a failure in one still lets
                // the following steps run.
                if (!Apply_VID())
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Equipment] Failed to 'Apply' Variables of E116." });
                    _dataManager.SetLog("[Equipment] Failed to 'Apply' Variables of E116.");
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = "[Equipment] Succeeded to 'Apply' Variables of E116." });
                    _dataManager.SetLog("[Equipment] Succeeded to 'Apply' Variables of E116.");
                }
            }
            catch
            {
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Exception] Failed to 'Apply' Variables of E116." });
                _dataManager.SetLog("[Equipment_Exception] Failed to 'Apply' Variables of E116.");
            }

            // Report - VID Apply.
            try
            {
                // Runs before the CEID step; the report and the new events share the equipment
                // report ID.
                if (!Apply_ReportLink())
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[ReportLink] Failed to 'Apply' EPT Report." });
                    _dataManager.SetLog("[ReportLink] Failed to 'Apply' GEM300 Report.");
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = "[ReportLink] Successed to 'Apply' EPT Report." });
                    _dataManager.SetLog("[ReportLink] Successed to 'Apply' GEM300 Report.");
                }
            }
            catch (Exception e)
            {
                // Only this failure path clears the equipment type's AppliedReportLink flag.
                _dataManager.EqType.AppliedReportLink = false;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[ReportLink] Failed to 'Apply' EPT Report." });
                _dataManager.SetLog(string.Format("[ReportLink] Apply ReportLink Error. Error Message : {0}",e.Message));
            }

            // CEID Apply.
            try
            {
                // Relies on _lstEptCeid, which only ResetEPTData fills.
                if (!Apply_CEID())
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Equipment] Failed to 'Apply' Collection Events of E116." });
                    _dataManager.SetLog("[Equipment] Failed to 'Apply' Collection Events of E116.");
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = "[Equipment] Succeeded to 'Apply' Collection Events of E116." });
                    _dataManager.SetLog("[Equipment] Succeeded to 'Apply' Collection Events of E116.");
                }
            }
            catch
            {
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Exception] Failed to 'Apply' Collection Events of E116." });
                _dataManager.SetLog("[Equipment] Failed to 'Apply' Collection Events of E116.");
            }
        }

        #endregion

        public void LoadAndBindtoTaskGridInfo(BindingList<EPT_MODULE> _lstData, string ModuleName)
        {                     
            // The first module whose name matches wins, so with duplicate names the task grid
            // always shows the earlier module's tasks.
            foreach (EPT_MODULE item in _lstData)
            {
                if (item.Name == ModuleName)
                {
                    if (string.Compare(FOCUS_GRID, "EFEM_LOADPORT") == 0)
                    {
                        groupControl_Task.Text = "EFEM/LOAD_PORT TASK [" + ModuleName + "]";
                    }
                    else if (string.Compare(FOCUS_GRID, "PRODUCT") == 0)
                    {
                        groupControl_Task.Text = "PRODUCT TASK [" + ModuleName + "]";
                    }

                    gridView_TASK.BeginDataUpdate();
                    // Binds the module's own task list, so rows added or deleted in the task grid
                    // change that module directly.
                    gridControl_TASK.DataSource = item.lstTaskInfo;
                    gridView_TASK.EndDataUpdate();

                    break;
                }
            }
        }

        public void SetPropertyGridInfo(BindingList<EPT_MODULE> _lstData, string ModuleName)
        {
            // A new EPT_PROPERTY is built each time; if no module matches the name, the panel
            // shows an empty object.
            _lstEptPropertyData.Clear();

            EPT_PROPERTY data = new EPT_PROPERTY();

            foreach (EPT_MODULE item in _lstData)
            {
                // No break here, so among duplicate names the last match fills the panel, unlike
                // LoadAndBindtoTaskGridInfo.
                if (item.Name == ModuleName)
                {                    
                    data.ObjectId = item.Name;
                    data.EventId = item.Ceid;
                    data.EventName = item.EventName;
                    data.ObjectType = item.ObjectType;
                    data.ElementType = item.ElementType;
                }
            }
            
            customPropertyGrid2.SelectedObject = data;
        }

        private void gridView_Equipment_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The column is identified by its string form compared with caption texts; "Base
            // ReportID" and "Base VID" are captions of equipment columns. A name or report change
            // rebuilds everything, while a base VID change only renumbers the variables.
            if ("Name" == e.Column.ToString() || "Base CEID" == e.Column.ToString() || "Base ReportID" == e.Column.ToString())
            {
                ResetEPTData();
            }
            else if ("Base VID" == e.Column.ToString())
            {
                ChangeBaseVID();
            }
        }

        private void gridView_ProductionEPT_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only a rename matters here, because ResetEPTData recomputes the duplicate-name lists
            // and redraws the grids.
            if ("Name" != e.Column.ToString())
            {
                return;
            }

            ResetEPTData();
        }

        private void gridView_EFEM_EPT_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if ("Name" != e.Column.ToString())
            {
                return;
            }

            ResetEPTData();
        }

        /// <summary>
        /// Equipment의 Base VID 변경하면 EPT의 VID 도 변경
        /// </summary>
        public void ChangeBaseVID()
        {
            // With no equipment row the base stays 0, so the variables are numbered 0, 1, 2 and so
            // on.
            uint _baseVid = 0;

            if (_dataManager.EPT_EquipmentList.Count > 0)
            {
                _baseVid = _dataManager.EPT_EquipmentList[0].BaseVid;
            }

            for (int i = 0; i < _dataManager.EPT_DvValList.Count; i++)
            {
                // Variable i gets base plus i; for example, base 7000 gives 7000, 7001, 7002 for
                // three variables.
                _dataManager.EPT_DvValList[i].VID = (uint)(_baseVid + i);
            }

            gridView_EptVID.RefreshData();
        }

        /// <summary>
        /// Data(CEID,Link,Variable 에 값 입력)
        /// </summary>
        public void ResetEPTData()
        {

            // One XValue holding the equipment report ID is shared by every generated event, so
            // all EPT events point at the same report.
            XValue xv = new XValue();

            uint _RPTID = 0;
            uint _CEID = 0;

            int equipmentCount = _dataManager.EPT_EquipmentList.Count;
            int productionModuleCount = _dataManager.EPT_ProductionModuleList.Count;
            int efemModuleCount = _dataManager.EPT_EfemModuleList.Count;
            int EventCount = 0;

            if (equipmentCount > 0)
            {
                _RPTID = _dataManager.EPT_EquipmentList[0].ReportId;
            }

            // An ID of 300 becomes the string "UINT4:300", which LoadFromString parses into the
            // XValue.
            string rptString = String.Format("UINT4:{0}",_RPTID);

            xv.LoadFromString(rptString);
            
            // The list is rebuilt from scratch, so events of deleted or renamed modules disappear.
            _lstEptCeid.Clear();
            
            #region Equipment
            // The equipment row is always number 1 and receives EPTStateChanged0; its CEID is the
            // base from which all module CEIDs count up.
            foreach (EPT_MODULE module in _dataManager.EPT_EquipmentList)
            { 
                _CEID = module.Ceid;

                _dataManager.EPT_EquipmentList[0].No = 1;

                _dataManager.EPT_EquipmentList[0].ElementType = (int)EPT_ELEMENT_TYPE.EQUIPMENT;
               
                // EventCount both suffixes the event name and offsets the module CEIDs, so names
                // and CEIDs advance together across the equipment, EFEM and production lists.
                _dataManager.EPT_EquipmentList[0].EventName = string.Format("EPTStateChanged{0}", EventCount++); 

                CEIDData data = new CEIDData();
                data.CEID = _CEID;
                data.RPTIDs = xv;
                data.Name = _dataManager.EPT_EquipmentList[0].EventName;
                data.ModuleInfo = "E116";

                _lstEptCeid.Add(data);
            }
            #endregion

            #region EFEM/LOAD_PORT CEID SET
            // Example: equipment CEID 2000 and report 300, two EFEM modules and one production
            // module give EFEM CEIDs 2001 and 2002, production CEID 2003, event names
            // EPTStateChanged1 to 3, and report 300 on each.
            for (int i = 0; i < efemModuleCount; i++)
            {
                _dataManager.EPT_EfemModuleList[i].No = i + 1;
                // Module CEIDs are overwritten on each call, so values typed by hand do not
                // survive a reset.
                _dataManager.EPT_EfemModuleList[i].Ceid = (uint)(_CEID + EventCount);
                _dataManager.EPT_EfemModuleList[i].ReportId = _RPTID;
                _dataManager.EPT_EfemModuleList[i].ElementType = (int)EPT_ELEMENT_TYPE.EFEM_LOADPORT;

                _dataManager.EPT_EfemModuleList[i].EventName=string.Format("EPTStateChanged{0}", EventCount++);

                // Task numbers are rewritten as 1..n in list order, which closes gaps left by
                // deletions.
                for (int j = 0; j < _dataManager.EPT_EfemModuleList[i].lstTaskInfo.Count; j++)
			    {
			        _dataManager.EPT_EfemModuleList[i].lstTaskInfo[j].No = j+1;
			    }

                CEIDData data = new CEIDData();
                data.CEID = _dataManager.EPT_EfemModuleList[i].Ceid;
                data.RPTIDs = xv;
                data.Name = _dataManager.EPT_EfemModuleList[i].EventName;
                data.ModuleInfo = "E116";

                _lstEptCeid.Add(data);
            }
            #endregion

            #region Production CEID SET
            // Production numbering continues EventCount from where the EFEM loop stopped, so its
            // CEIDs follow the last EFEM CEID.
            for (int i = 0; i < productionModuleCount; i++)
            {
                _dataManager.EPT_ProductionModuleList[i].No = i + 1;
                _dataManager.EPT_ProductionModuleList[i].Ceid = (uint)(_CEID + EventCount);
                _dataManager.EPT_ProductionModuleList[i].ReportId = _RPTID;
                _dataManager.EPT_ProductionModuleList[i].ElementType = (int)EPT_ELEMENT_TYPE.PRODUCTION;

                _dataManager.EPT_ProductionModuleList[i].EventName = string.Format("EPTStateChanged{0}", EventCount++);

                for (int j = 0; j < _dataManager.EPT_ProductionModuleList[i].lstTaskInfo.Count; j++)
                {
                    _dataManager.EPT_ProductionModuleList[i].lstTaskInfo[j].No = j + 1;
                }

                CEIDData data = new CEIDData();
                data.CEID = _dataManager.EPT_ProductionModuleList[i].Ceid;
                data.RPTIDs = xv;
                data.Name = _dataManager.EPT_ProductionModuleList[i].EventName;
                data.ModuleInfo = "E116";

                _lstEptCeid.Add(data);
            } 
            #endregion

            // VID renumbering happens only when the caller has asked for model initialisation.
            if (_needInitEPTModel)
            {
                ChangeBaseVID();
            }

            // Recomputed before the refreshes below, so the CustomDrawCell handlers see the
            // current duplicates when the grids repaint.
            CheckModuleName();

            gridView_Equipment.RefreshData();
            gridView_ProductionEPT.RefreshData();
            gridView_EFEM_EPT.RefreshData();
            gridView_TASK.RefreshData();
        }


        /// <summary>
        /// Modulename 중복여부 체크
        /// </summary>
        private void CheckModuleName()
        {
            _duplicateEfemModule.Clear();
            _duplicateProductModule.Clear();

            // Each name is compared with every other entry of its own list; EFEM and production
            // names are never compared with each other.
            string iChange = "";

            for (int i = 0; i < _dataManager.EPT_ProductionModuleList.Count; i++)
            {
                iChange = _dataManager.EPT_ProductionModuleList[i].Name;

                // For production names A, B, A the list becomes just A, since Contains keeps each
                // duplicate name once.
                for (int j = 0; j < _dataManager.EPT_ProductionModuleList.Count; j++)
                {
                    if (i != j)
                    {
                        if (iChange == _dataManager.EPT_ProductionModuleList[j].Name)
                        {
                            if (!_duplicateProductModule.Contains(iChange))
                            {
                                _duplicateProductModule.Add(iChange);
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < _dataManager.EPT_EfemModuleList.Count; i++)
            {
                iChange = _dataManager.EPT_EfemModuleList[i].Name;

                for (int j = 0; j < _dataManager.EPT_EfemModuleList.Count; j++)
                {
                    if (i != j)
                    {
                        if (iChange == _dataManager.EPT_EfemModuleList[j].Name)
                        {
                            if (!_duplicateEfemModule.Contains(iChange))
                            {
                                _duplicateEfemModule.Add(iChange);
                            }
                        }
                    }
                }
            }
        }
      
        #region Popup Menu
        private void gridView_ProductionEPT_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The other grids are deselected because Delete reads the selected rows of all three
            // grids; without this it would also remove rows selected earlier elsewhere.
            gridView_Equipment.ClearSelection();
            gridView_EFEM_EPT.ClearSelection();
            gridView_TASK.ClearSelection();

            // Module rows offer only Delete and Save; Copy and Paste apply to tasks alone.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                barButtonItem_Copy.Enabled = false;
                barButtonItem_Paste.Enabled = false;
                popupMenu.ShowPopup(gridControl_ProductionEPT.PointToScreen(e.Point));
            }
        }

        private void gridView_EFEM_EPT_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            gridView_Equipment.ClearSelection();
            gridView_ProductionEPT.ClearSelection();
            gridView_TASK.ClearSelection();

            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                barButtonItem_Copy.Enabled = false;
                barButtonItem_Paste.Enabled = false;
                popupMenu.ShowPopup(gridControl_EFEM_EPT.PointToScreen(e.Point));
            }
        }

        private void gridView_TASK_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            gridView_Equipment.ClearSelection();
            gridView_ProductionEPT.ClearSelection();
            gridView_EFEM_EPT.ClearSelection();

            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                barButtonItem_Copy.Enabled = true;
                // Paste is offered only after Copy has filled the buffer.
                if (_lstTaskCopyData.Count > 0)
                {
                    barButtonItem_Paste.Enabled = true;
                }
                else
                {
                    barButtonItem_Paste.Enabled = false;
                }

                popupMenu.ShowPopup(gridControl_TASK.PointToScreen(e.Point));
            }
        }
      
        private void popupMenu_CloseUp(object sender, EventArgs e)
        {
        }

        private void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Delete acts on whatever is selected in the task, production and EFEM grids; the
            // popup handlers clear the other grids so normally only one of them has a selection.
            List<EPT_MODULE> _SelectedProductionModule = new List<EPT_MODULE>();
            List<EPT_MODULE> _SelectedEfemLoadportModule = new List<EPT_MODULE>();
            List<EPT_TASK_INFO> _selectedTaskList = new List<EPT_TASK_INFO>();

            // The selected tasks are taken first: removing a module moves the focus, and the task
            // grid then shows (and selects) the tasks of the module focused next.
            foreach (int rowHandle in gridView_TASK.GetSelectedRows())
            {
                EPT_TASK_INFO data = (EPT_TASK_INFO)gridView_TASK.GetRow(rowHandle);
                // A null row ends the whole handler before anything is removed.
                if (data == null)
                {
                    return;
                }
                _selectedTaskList.Add(data);
            }

            foreach (int rowHandle in gridView_ProductionEPT.GetSelectedRows())
            {
                EPT_MODULE data = (EPT_MODULE)gridView_ProductionEPT.GetRow(rowHandle);
                if (data == null)
                {
                    return;
                }
                _SelectedProductionModule.Add(data);
            }

            // Removing from the bound DataManager list between Begin/EndDataUpdate updates the
            // grid in one step.
            gridView_ProductionEPT.BeginDataUpdate();
            foreach (EPT_MODULE data in _SelectedProductionModule)
            {
                _dataManager.EPT_ProductionModuleList.Remove(data);
            }
            gridView_ProductionEPT.EndDataUpdate();

            foreach (int rowHandle in gridView_EFEM_EPT.GetSelectedRows())
            {
                EPT_MODULE data = (EPT_MODULE)gridView_EFEM_EPT.GetRow(rowHandle);
                if (data == null)
                {
                    return;
                }
                _SelectedEfemLoadportModule.Add(data);
            }

            gridView_EFEM_EPT.BeginDataUpdate();
            foreach (EPT_MODULE data in _SelectedEfemLoadportModule)
            {
                _dataManager.EPT_EfemModuleList.Remove(data);
            }
            gridView_EFEM_EPT.EndDataUpdate();

            // The module is read after the removals above, so it is the row focused now, in the
            // grid named by FOCUS_GRID.
            EPT_MODULE module = null;

            if (string.Compare(FOCUS_GRID, "EFEM_LOADPORT") == 0)
            {
                module = gridView_EFEM_EPT.GetFocusedRow() as EPT_MODULE ;
            }
            else if (string.Compare(FOCUS_GRID,"PRODUCT")==0)
            {
                module = gridView_ProductionEPT.GetFocusedRow() as EPT_MODULE;
            }

            gridView_TASK.BeginDataUpdate();
            if (module != null)
            {
                foreach (EPT_TASK_INFO data in _selectedTaskList)
                {
                    module.lstTaskInfo.Remove(data);
                }
            }
            gridView_TASK.EndDataUpdate();

            gridView_TASK.RefreshData();

            // Renumbers modules, CEIDs and tasks so no gaps remain after the removal.
            ResetEPTData();
        
        }

        private void barButtonItem_Copy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each Copy replaces the previous buffer rather than adding to it.
            if (_lstTaskCopyData.Count>0)
            {
                _lstTaskCopyData.Clear();
            }

            foreach (int rowHandle in gridView_TASK.GetSelectedRows())
            {
                EPT_TASK_INFO data = (EPT_TASK_INFO)gridView_TASK.GetRow(rowHandle);
                if (data == null)
                    continue;

                // The buffer holds references, so a copied task later edited or deleted still
                // supplies its current values to Paste.
                _lstTaskCopyData.Add(data);
            }
        }

        private void barButtonItem_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveEPT();
        }

        private void barButtonItem_Paste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int rh = 0;
            // Pasted rows are numbered after the existing ones; three rows plus two copied tasks
            // give Nos 4 and 5.
            int RowCount = gridView_TASK.DataRowCount + 1;
          
            for (int i = 0; i < _lstTaskCopyData.Count; i++)
            {
                gridView_TASK.AddNewRow();

                // The new row's handle is looked up from the data row count after AddNewRow; its
                // cells are then filled from the buffered task.
                rh = gridView_TASK.GetRowHandle(gridView_TASK.DataRowCount);

                gridView_TASK.SetRowCellValue(rh, "No", (RowCount + i));
                gridView_TASK.SetRowCellValue(rh, "TaskName", _lstTaskCopyData[i].TaskName);
                gridView_TASK.SetRowCellValue(rh, "TaskType", _lstTaskCopyData[i].TaskType);
            }

            gridView_TASK.RefreshData();
        }
        #endregion
      
        #region Modulename 중복여부 확인
        // Efem Modulename 중복여부 확인
        private void gridView_EFEM_EPT_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // ModuleName Column.
            if (e.Column.FieldName != "Name")
                return;

            // Negative handles are special rows such as the new-item row, which are not checked
            // for duplicates.
            if (e.RowHandle < 0)
                return;

            if (e.CellValue == null)
            {
                return;
            }

            string ModuleData = e.CellValue.ToString();

            // Painting in red bold only marks the duplicate; the name is still kept and saved.
            foreach (string i in _duplicateEfemModule)
            {
                if (ModuleData == i)
                {
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.Font = new Font(e.Cell.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        //Production Modulename 중복여부 확인
        private void gridView_ProductionEPT_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // ModuleName Column.
            if (e.Column.FieldName != "Name")
                return;

            if (e.RowHandle < 0)
                return;

            if (e.CellValue == null)
            {
                return;
            }

            string ModuleData = e.CellValue.ToString();

            // Uses the production list computed by CheckModuleName, so a rename shows its mark
            // only after ResetEPTData has run.
            foreach (string i in _duplicateProductModule)
            {
                if (ModuleData == i)
                {
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.Font = new Font(e.Cell.Appearance.Font, FontStyle.Bold);
                }
            }
        }      
        #endregion

        /// <summary>
        /// RefreshEPTdata ( VID `CEID ` Link Refresh )
        /// </summary>
        public void RefreshEPTdata()
        {
            // Unlike ChangeBaseVID, this reads element 0 directly and throws when the equipment
            // list is empty.
            uint _baseVid = _dataManager.EPT_EquipmentList[0].BaseVid;

            for (int i = 0; i < _dataManager.EPT_DvValList.Count; i++)
            {
                _dataManager.EPT_DvValList[i].VID = (uint)(_baseVid + i);
            }

            // Shows the report ID that Apply_ReportLink will use for the report.
            txtReportID.Text = _dataManager.EPT_EquipmentList[0].ReportId.ToString();
        }

        /// <summary>
        /// Equipment CEID 중복체크
        /// </summary>
        private bool CheckEPTCEID()
        {
            bool Check = false;

            // Only the equipment CEID is checked; module CEIDs derived from it are not compared
            // with the GEM list.
            uint _CEID = _dataManager.EPT_EquipmentList[0].Ceid;

            foreach (CEIDData data in _dataManager.CeidList)
            {
                if (data.CEID == _CEID)
                {
                    Check = true;

                    break;
                }
            }

            return Check;
        }

        private void gridView_EFEM_EPT_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Focusing an EFEM row loads its tasks and properties and makes the task columns
            // editable.
            EPT_MODULE module = gridView_EFEM_EPT.GetFocusedRow() as EPT_MODULE;
            if (module == null)
            {
                return;
            }

            LoadAndBindtoTaskGridInfo(_dataManager.EPT_EfemModuleList, module.Name);

            SetPropertyGridInfo(_dataManager.EPT_EfemModuleList, module.Name);

            gridColumn5.OptionsColumn.AllowEdit = true;
            gridColumn6.OptionsColumn.AllowEdit = true;
            gridColumn7.OptionsColumn.AllowEdit = true;
        }

        private void gridView_EFEM_EPT_GotFocus(object sender, EventArgs e)
        {
            FOCUS_GRID = "EFEM_LOADPORT";
            // Called with null arguments only to reload the task grid when the grid regains focus
            // on the same row; the handler does not read its arguments.
            gridView_EFEM_EPT_FocusedRowChanged(null, null);
        }

        private void gridView_ProductionEPT_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            EPT_MODULE module = gridView_ProductionEPT.GetFocusedRow() as EPT_MODULE;
            if (module == null)
            {
                return;
            }

            LoadAndBindtoTaskGridInfo(_dataManager.EPT_ProductionModuleList, module.Name);

            SetPropertyGridInfo(_dataManager.EPT_ProductionModuleList, module.Name);

            gridColumn5.OptionsColumn.AllowEdit = true;
            gridColumn6.OptionsColumn.AllowEdit = true;
            gridColumn7.OptionsColumn.AllowEdit = true;
        }

        private void gridView_ProductionEPT_GotFocus(object sender, EventArgs e)
        {
            FOCUS_GRID = "PRODUCT";
            // Switching into the production grid reloads the task grid and properties for its
            // focused row.
            gridView_ProductionEPT_FocusedRowChanged(null,null);
        }

        private void gridView_Equipment_GotFocus(object sender, EventArgs e)
        {
            FOCUS_GRID = "EQUIPMENT";
            gridView_Equipment_FocusedRowChanged(null,null);
        }

        private void gridView_Equipment_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Equipment tasks are bound like module tasks, but all three task columns become
            // read-only.
            EPT_MODULE module = gridView_Equipment.GetFocusedRow() as EPT_MODULE;

            if (module == null)
            {
                return;
            }

            gridView_TASK.BeginDataUpdate();
            gridControl_TASK.DataSource = module.lstTaskInfo;
            gridView_TASK.EndDataUpdate();

            groupControl_Task.Text = "EQUIPMENT TASK";

            SetPropertyGridInfo(_dataManager.EPT_EquipmentList, module.Name);

            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn7.OptionsColumn.AllowEdit = false;
        }

        private void gridControl_EptVID_Click(object sender, EventArgs e)
        {

        }
    }
}
