/*
 * Holds the state and DevExpress controls of a WinForms viewer that places drag objects on a grid
 * of cells and shows per-location data in tabbed grids. Selection, copy and drag-and-drop are
 * tracked in plain fields: current and previous cell indices that start at -1, modifier-key flags,
 * grid hit-test results and two cursors. The constructor runs the designer's InitializeComponent
 * first, then builds the selected-object list and passes it into the modeling-object list, so both
 * work on one shared selection. Last, it subscribes to property changes on the data manager's
 * InitLocIDData, so the viewer can react when that object changes.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.ComponentModel;
using IxveTro.DataClasses;
using DevExpress.Data;
using IxveTro.DataClasses.GemData;
using IxveTro.DataClasses.Helper;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Resources;
using System.Windows.Forms;

namespace IxveTro.UIModules
{
    public partial class ModelingViewer : ViewerBase
    {
        /// <summary>
        /// A BindingList raises ListChanged on every add, remove or item reset, so a grid bound to
        /// it follows changes without a manual refresh. It starts empty.
        /// </summary>
        private BindingList<SelectModuleData> _selectModule = new BindingList<SelectModuleData>();
        /// <summary>
        /// Taken from the static GetInstance accessor instead of being constructed here. Instance
        /// field initializers run before any constructor code, so this reference is already set
        /// when InitializeComponent and the event subscription run.
        /// </summary>
        private DataClasses.DataManager _dataManager = DataClasses.DataManager.GetInstance();
        /// <summary>
        /// Obtained the same way as _dataManager, through GetInstance, when the viewer is created.
        /// </summary>
        private DataClasses.UpdateDataManager _updateDataManager = DataClasses.UpdateDataManager.GetInstance();
        /// <summary>
        /// A table named "DataTable" with no columns and no rows.
        /// </summary>
        private System.Data.DataTable _emptyData = new System.Data.DataTable("DataTable");

        /// <summary>
        /// Left null by its initializer and assigned in the constructor. It must exist before
        /// _modelingDragObjectList, which receives it as a constructor argument.
        /// </summary>
        private SelectedDragObjectList _selectedDragObjectList;
        /// <summary>
        /// Built in the constructor around _selectedDragObjectList, so the two lists share one
        /// selection object and are never paired with separate instances.
        /// </summary>
        private ModelingDragObjectList _modelingDragObjectList;
        /// <summary>
        /// No initializer, so it stays null until code assigns a copied object. Readers must handle
        /// null.
        /// </summary>
        private ModelingDragObject _copyDragObject;

        /// <summary>
        /// Column and row counts both start at 50, which gives 50 × 50 = 2500 cells if they set the
        /// grid size.
        /// </summary>
        private int _colCount = 50;
        private int _rowCount = 50;

        /// <summary>
        /// Previous and current cell indices use -1 as "nothing chosen". It lies outside every
        /// zero-based index, so it can never match a real row or column. The old pair lets the
        /// previously chosen cell be compared with, or restored from, the current one.
        /// </summary>
        private int _oldCurrentRowIndex = -1;
        private int _oldCurrentColIndex = -1;
        private int _currentRowIndex = -1;
        private int _currentColIndex = -1;
        /// <summary>
        /// Starting row height of 100 and column width of 80. The spelling of _rowHelgith is the
        /// field's real name and must be used as written.
        /// </summary>
        private int _rowHelgith = 100;
        private int _colWidth = 80;

        /// <summary>
        /// Modifier-key flags start false. They only reflect the keyboard if key handlers set them
        /// and clear them again. A missed key-up leaves a flag stuck at true.
        /// </summary>
        private bool _controlKeyDown = false;
        private bool _shiftKeyDown = false;
        /// <summary>
        /// Unlike the single _copyDragObject, this list is created up front, so it is never null.
        /// It starts empty.
        /// </summary>
        private CopyDragObjectList _copyDragObjectList = new CopyDragObjectList();

        /// <summary>
        /// Row and column seen by the last mouse move, starting at -1 so the first real move always
        /// differs. Comparing against them lets work be skipped while the pointer stays in the same
        /// cell.
        /// </summary>
        private int _oldColIndexMouseMove = -1;
        private int _oldRowIndexMouseMove = -1;
        /// <summary>
        /// Starts false.
        /// </summary>
        private bool _navMove = false;


        /// <summary>
        /// Two drag cursors, one of them named for an error state. Neither has an initializer, so
        /// both stay null until assigned.
        /// </summary>
        private Cursor _dragCursor;
        private Cursor _dragErrCursor;
        /// <summary>
        /// Drag state flags, both starting false. _existOnDropPosition is named for whether
        /// something already occupies the drop cell.
        /// </summary>
        bool _dragDrop = false;
        bool _existOnDropPosition = false;
        /// <summary>
        /// DevExpress GridHitInfo results: one for the hit at drag start, one refreshed during
        /// drag-over. Each describes the row, column and area under a point at the moment it was
        /// computed and does not update by itself.
        /// </summary>
        GridHitInfo _viewHitInfo;
        GridHitInfo _viewHitInfoDragOver;

        /// <summary>
        /// Five separate name lists, one for each prefix also used by the five location grid pairs
        /// (LP, Car, Sub, Bat, Par). Each starts empty and can hold repeated entries, since
        /// List&lt;string&gt; does not reject duplicates.
        /// </summary>
        private List<string> _duplicateLPName = new List<string>();
        private List<string> _duplicateCarName = new List<string>();
        private List<string> _duplicateSubName = new List<string>();
        private List<string> _duplicateBatName = new List<string>();
        private List<string> _duplicateParName = new List<string>();

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool _save = false;

        /// <summary>
        /// Two ResourceManager references with no initializer. They are null until assigned, so any
        /// lookup before that throws a NullReferenceException.
        /// </summary>
        private ResourceManager resourceGem;
        private ResourceManager resourceGem300;

        /// <summary>
        /// In the WinForms designer pattern, this container collects components such as the image
        /// collections and tool-tip controller so they can be disposed with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls from here to the end of the field list. InitializeComponent
        /// creates and configures them, so none of them can be used before it has run.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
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
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Delete_LinkedVID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Save_LinkedVID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Import_LinkedVID;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Export_LinkedVID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        /// <summary>
        /// The main modeling grid and its view. The GridHitInfo fields above hold DevExpress grid
        /// hit-test results, the kind a GridView hit test produces.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Modeling;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Modeling;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarLoadPort;
        private DevExpress.XtraNavBar.NavBarItem navBarInterBuffer;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraNavBar.NavBarItem navBarExternalBuffer;
        private DevExpress.XtraNavBar.NavBarItem navBarFims;
        private DevExpress.XtraNavBar.NavBarItem navBarTransfer;
        private DevExpress.XtraNavBar.NavBarItem navBarPart;
        private DevExpress.XtraNavBar.NavBarItem navBarSub;
        private DevExpress.XtraNavBar.NavBarItem navBarBatch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.LabelControl lblDelete;
        private DevExpress.Utils.ImageCollection imageCollection2;
        /// <summary>
        /// Grid and view named for module selection, followed by two columns and a check editor.
        /// The _selectModule binding list has the matching name.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_SelectModule;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_SelectModule;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_E40Use;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// Each of the five tab pages declared from here is followed by its own split container and
        /// two grids with their views: a location grid and a matching VID grid. The pairs are
        /// LPLoc, CarLoc, SubLoc, BatLoc and ParLoc.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraGrid.GridControl gridControl_LPLoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_LPLoc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.GridControl gridControl_LPLocVID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_LPLocVID;
        private DevExpress.XtraGrid.Columns.GridColumn colModule;
        private DevExpress.XtraGrid.Columns.GridColumn colVID;
        /// <summary>
        /// Spin, combo-box and spin repository editors declared next to the VID, format and size
        /// columns. Each tab's VID grid has its own set, such as the E87, E90 and E94 editors for
        /// the next three tabs.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_E40VID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_E40DataType;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_E40Size;
        private DevExpress.XtraGrid.Columns.GridColumn colClass;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl gridControl_CarLoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_CarLoc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.GridControl gridControl_CarLocVID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_CarLocVID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_E87VID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_E87DataType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_E87Size;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraGrid.GridControl gridControl_SubLoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_SubLoc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.GridControl gridControl_SubLocVID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_SubLocVID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_E90VID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_E90DataType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_E90Size;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl6;
        private DevExpress.XtraGrid.GridControl gridControl_BatLoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BatLoc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.GridControl gridControl_BatLocVID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BatLocVID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_E94VID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_E94DataType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_E94Size;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl7;
        private DevExpress.XtraGrid.GridControl gridControl_ParLoc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_ParLoc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.GridControl gridControl_ParLocVID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_ParLocVID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        /// <summary>
        /// In the fifth tab the editors carry numbered names (repositoryItemSpinEdit1,
        /// repositoryItemComboBox1, repositoryItemSpinEdit2) rather than a prefix. Use these names
        /// as written.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn colUse;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        /// <summary>
        /// Zoom track bar, context image collection and a layout panel holding roll-back and apply
        /// buttons. These are the only SimpleButton fields declared here.
        /// </summary>
        private DevExpress.XtraEditors.ZoomTrackBarControl zoomTrackBarControl1;
        private DevExpress.Utils.ImageCollection iCollContext;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.SimpleButton btnRollBack;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// Popup menu declared next to barButtonItem1. Which bar items it lists is set up in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu_Save;
        /// <summary>
        /// Plain WinForms labels, not DevExpress LabelControl like lblDelete.
        /// </summary>
        private System.Windows.Forms.Label lblE87Count;
        private System.Windows.Forms.Label lblE90Count;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        /// <summary>
        /// Combo-box editor declared among the last grid columns. Its items and the column it
        /// serves are set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_PartionType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;

        /// <summary>
        /// Order matters here. Controls first, then the two lists in dependency order, then the
        /// event hook.
        /// </summary>
        public ModelingViewer()
        {
            // Creates and wires every designer control. It must run before any code below touches
            // a control field, or those fields are still null.
            InitializeComponent();
            // Built before the modeling list because it is passed into that list's constructor.
            // Reversing these two lines would pass null instead.
            _selectedDragObjectList = new SelectedDragObjectList();
            // Every later use of _modelingDragObjectList works against the selection list created
            // on the line above.
            _modelingDragObjectList = new ModelingDragObjectList(_selectedDragObjectList);
            // A location prefix changed on the Equipment page renames the placed locations.
            _dataManager.InitLocIDData.PropertyChanged += InitLocIDData_PropertyChanged;
        }
    }
}
