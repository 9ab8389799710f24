/*
 * Hosts a set of configuration viewer panels in one ribbon window and switches between them. The
 * constructor points the shared DataManager and UpdateDataManager singletons at startup and
 * default paths, builds each viewer once in InitUIControls, and reads installed tool versions from
 * the registry into frmInfo. Ribbon item handlers hide the viewer held in LastViewer, initialize
 * and show the chosen one, and record it. LastViewer therefore decides which panel is visible.
 * Double-clicking a validation result row goes through the same handlers and then asks the chosen
 * viewer to move to the reported error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraSpreadsheet.Localization;
using System.Drawing;
using System.Reflection;

using IxveTro.DataClasses;
using IxveTro.UIModules;
using IxveTro.Dialog;
using IxveTro.UserCtl;
using System.Collections.ObjectModel;

namespace IxveTro
{
    public partial class MainForm : RibbonForm
    {
        #region Members
        /// <summary>
        /// Read from the executing assembly's metadata on every access. The constructor copies it
        /// into frmInfo for display.
        /// </summary>
        public string Version { get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); } }
        #endregion Members

        #region dev
        //20160802
        public IxveTro.UIModules.SvDvValViewer SvDvValViewer { get; set; }
        /// <summary>
        /// Like the property above it, each viewer property is filled once by InitUIControls during
        /// construction. Until then they are null, so ClearAll and the ribbon handlers must only
        /// run after the constructor has finished.
        /// </summary>
        public IxveTro.UIModules.EcValViewer EcValViewer { get; set; }
        public IxveTro.UIModules.ReportViewer ReportViewer { get; set; }
        public IxveTro.UIModules.CollectionEventViewer CollectionEventViewer { get; set; }
        public IxveTro.UIModules.AlarmViewer AlarmViewer { get; set; }
        public IxveTro.UIModules.SpoolViewer SpoolViewer { get; set; }
        public IxveTro.UIModules.RcmdViewer RcmdViewer { get; set; }
        public IxveTro.UIModules.UnitViewer UnitViewer { get; set; }
        public IxveTro.UIModules.DataItemDicViewer DataItemDicViewer { get; set; }
        public IxveTro.UIModules.SecsConfigViewer SecsConfigViewer { get; set; }
        public IxveTro.UIModules.SecsMsgViewer SecsMsgViewer { get; set; }
        public IxveTro.UIModules.GemConfigViewer GemConfigViewer { get; set; }
        public IxveTro.UIModules.ModuleViewer ModuleViewer { get; set; }
        public IxveTro.UIModules.UserDefineMsgViewer UserDefineMsgViewer { get; set; }
        public IxveTro.UIModules.EquipmentViewer EquipmentViewer { get; set; }
        public IxveTro.UIModules.ModelingViewer ModelingViewer { get; set; }
        public IxveTro.UIModules.StateModelViewer StateModelViewer { get; set; }
        public IxveTro.UIModules.ReportLinkViewer ReportLinkViewer { get; set; }
        public IxveTro.UIModules.EventLinkViewer EventLinkViewer { get; set; }
        public IxveTro.UIModules.EptModelViewer EptModelViewer { get; set; }
        //2016.10.16
        public ViewerBase LastViewer { get; set; }
        #endregion
        /// <summary>
        /// Shared singleton for project state and logging. The constructor sets its startup and
        /// default paths, and later methods read ProjectName, ProjectAppType and ProjectStartupPath
        /// from it.
        /// </summary>
        private DataManager _dataManager = DataManager.GetInstance();
        private UpdateDataManager _updateDataManager = UpdateDataManager.GetInstance();

        /// <summary>
        /// Bound to gridControl_Output in InitUIControls. Because it is a BindingList, adding or
        /// clearing items updates the grid without rebinding.
        /// </summary>
        private BindingList<OutputData> _outputDataSource = new BindingList<OutputData>();
        /// <summary>
        /// Bound to gridControl_ValidationResult. DoRowDoubleClick reads its rows back as
        /// ValidationResultData to find which viewer to open.
        /// </summary>
        private BindingList<ValidationResultData> _validationResultDataSource = new BindingList<ValidationResultData>();


        /// <summary>
        /// Receives the tool version here and the installed product versions from
        /// ReadProductVersion.
        /// </summary>
        public frmInfo frmInfo = new frmInfo();
        /// <summary>
        /// Static handle to the running form. It is set as the first step of the constructor, so a
        /// second MainForm would replace it.
        /// </summary>
        public static MainForm This;

        /// <summary>
        /// The order matters here. InitializeComponent must create the designer controls
        /// (mainPanel, grids, ribbon items) before InitUIControls and the event wiring below touch
        /// them.
        /// </summary>
        public MainForm()
        {
            // Assigned before InitializeComponent, so code run during control creation can already
            // reach the form through This.
            This = this;
            _dataManager.SetLog("XGem300 Configuration Tool Start.....");
            InitializeComponent();

            // Called with false before any project is loaded.
            SetEnabledMenu(false);

            elementHost_BackgroundCtl.Dock = DockStyle.Fill;

            // Recent projects are loaded before the viewers are built. Both must exist before the
            // recent-items events below are wired.
            InitRecentProject();
            InitUIControls();

            newFileControl.OnButtonClick += new NewFileControl.NewFileClickEventHandler(newFileControl_OnButtonClick);
            // Closes the application button's backstage content before handing the selected path
            // to OpenProjectByThread, so the main window is visible while the project loads.
            recentItemsControl.ItemClick += (s, path) => { ribbonControl.HideApplicationButtonContentControl(); OpenProjectByThread(path); };
            recentItemsControl.QuickAccessChanged += (s, e) => UpdateRecentProject();
            // Both the application and project startup paths start as the executable's folder. The
            // default database, config, message and work names below are relative to a startup
            // path.
            _dataManager.AppStartupPath = System.Windows.Forms.Application.StartupPath;
            _dataManager.ProjectStartupPath = System.Windows.Forms.Application.StartupPath;
            _dataManager.DefaultDBPath = @"XDataBase\XGem.mdb";
            _dataManager.DefaultCfgPath = "XCfg";
            _dataManager.DefaultMessagePath = "XPreMessage";
            _dataManager.XWorkPath = "XWork";
            _dataManager.SetLog(string.Format("[Project] Application Startup Path : [{0}]", _dataManager.AppStartupPath));
            _dataManager.SetLog(string.Format("[Project] Project Startup Path : [{0}]", _dataManager.ProjectStartupPath));
            _updateDataManager.AppStartupPath = System.Windows.Forms.Application.StartupPath;
            // Unlike the DataManager paths above, these begin with a backslash.
            _updateDataManager.DefaultUpdatePath = @"\Update\XUpdate.mdb";
            _updateDataManager.DefaultFactoryEPTPath = @"\XData\SampleEQ_300\XCfg";
            // A cancel request raised through Global lands in Global_OnCancelProcessing on this
            // form.
            Global.OnCancelProcessing += new Global.CancelProcessingEventHandler(Global_OnCancelProcessing);
            _excelForm = new ImportExportFrm(this);


            // Only acts when ProductName equals the name checked inside ReadProductVersion. For
            // any other product name the frmInfo product versions stay unset.
            ReadProductVersion(this.ProductName);
            frmInfo.XGemToolVersion = this.Version;
            this.Icon = IxveTro300.Properties.Resources.IxveTro;
        }

        public void LanguageConvert()
        {

        }

        /// <summary>
        /// Builds the fixed tool title followed by the current project name in square brackets.
        /// </summary>
        public string LanguageConvert_MainForm_Hook_1()
        {
            string caption = string.Empty;

            caption = string.Format("XGem Configuration Tool [{0}]", _dataManager.ProjectName);

            return caption;
        }

        /// <summary>
        /// Sets the window title from the project type. GEM, GEM300 and any unlisted type show both
        /// the project startup path and the project name in brackets. EDA and GEM300EDA show only
        /// the project name. With isOpen false, no project details appear. For example, a GEM300
        /// project gives a title ending in "[path] [name]", while an EDA project ends in "[name]".
        /// </summary>
        public void LanguageConvert_MainForm_Hook_2(bool isOpen)
        {
            if (isOpen)
            {
                if (AppTypes.GEM == _dataManager.ProjectAppType)
                {
                    this.Text = String.Format("{0} Configuration Tool [{1}] [{2}]", "XGem", _dataManager.ProjectStartupPath, _dataManager.ProjectName);
                }
                else if (AppTypes.GEM300 == _dataManager.ProjectAppType)
                {
                    this.Text = String.Format("{0} Configuration Tool [{1}] [{2}]", "XGem300", _dataManager.ProjectStartupPath, _dataManager.ProjectName);
                }
                else if (AppTypes.EDA == _dataManager.ProjectAppType)
                {
                    this.Text = String.Format("{0} Configuration Tool [{1}]", "XEDA", _dataManager.ProjectName);
                }
                else if (AppTypes.GEM300EDA == _dataManager.ProjectAppType)
                {
                    this.Text = String.Format("{0} Configuration Tool [{1}]", "XGEM300 + XEDA" , _dataManager.ProjectName);
                }
                else
                {
                    this.Text = String.Format("{0} Configuration Tool [{1}] [{2}]", "XGem", _dataManager.ProjectStartupPath, _dataManager.ProjectName);
                }
            }
            else
            {
                this.Text = String.Format("{0} Configuration Tool", "XGem300");
            }
        }

        #region Product Version

        /// <summary>
        /// Press time and cell from the last left click in the validation grid, used for
        /// double-click detection. Starting at DateTime.MinValue makes the first click's elapsed
        /// time far larger than the double-click interval, so the first click can never count as
        /// the second half of a pair.
        /// </summary>
        private DateTime mouseDownTime = DateTime.MinValue;
        private GridCell mouseDownCell = new GridCell(int.MinValue, null);

        /// <summary>
        ///XGem300.v3.x 레지스트리 경로 검색
        /// </summary>
        private void ReadProductVersion(string productName)
        {
            string registrySubPath = string.Empty;
            string execute_Process = string.Empty;
            //Tool info .Projuct check
            try
            {
                if (productName == "XGem300ConfigTool")
                {
                    // Formatting with an empty argument array returns the format string unchanged.
                    registrySubPath = string.Format("SOFTWARE\\Elbelio\\XGem300\\v3.x\\", new object[0]);
                    // OpenSubKey returns null when the key does not exist, which the next check
                    // handles by skipping this product.
                    Microsoft.Win32.RegistryKey HKLM_SubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registrySubPath);
                 
                    if (HKLM_SubKey != null)
                    {
                        // A missing value yields the empty default, so the file-version lookup
                        // runs only when a path is actually recorded.
                        execute_Process = (string)HKLM_SubKey.GetValue("Execute Process", "");
                        if (!string.IsNullOrEmpty(execute_Process))
                        {
                            // Takes the version from the executable's file version resource, not
                            // from the registry.
                            FileVersionInfo info = FileVersionInfo.GetVersionInfo(execute_Process);
                            frmInfo.XGemVersion = info.FileVersion;
                        }
                    }

                    //XGem Pro Product check

                    registrySubPath = String.Format("SOFTWARE\\Elbelio\\XGem300Pro\\v3.x\\", new object[0]);
                    // The second product key is checked independently, so either, both or neither
                    // of the two frmInfo version fields may end up set.
                    HKLM_SubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(registrySubPath);

                    if (HKLM_SubKey != null)
                    {
                        // Same lookup as above, against the second key.
                        execute_Process = (string)HKLM_SubKey.GetValue("Execute Process", "");
                        if (!string.IsNullOrEmpty(execute_Process))
                        {
                            FileVersionInfo info = FileVersionInfo.GetVersionInfo(execute_Process);
                            // Any exception raised above, such as a registry access error or a
                            // missing executable file, ends the whole method silently. Fields not
                            // yet set stay unset.
                            frmInfo.XGemProVersion = info.FileVersion;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        #endregion Product Version

        /// <summary>
        /// Raised through Global when processing is cancelled. It sets _stopValidation and then
        /// ends the processing state for this form.
        /// </summary>
        private void Global_OnCancelProcessing()
        {
            _stopValidation = true;
            Global.EndProcessingEx(this);
        }

        /// <summary>
        /// Each viewer goes through the same steps. It is created, docked to fill, given this form
        /// through SetParent, added to mainPanel and hidden. All viewers therefore share one panel
        /// and stay hidden until a ribbon handler shows one. The grids are bound and the title is
        /// set for the no-project state at the end.
        /// </summary>
        private void InitUIControls()
        {
            SvDvValViewer = new SvDvValViewer();
            SvDvValViewer.Dock = DockStyle.Fill;
            SvDvValViewer.SetParent(this);
            this.mainPanel.Controls.Add(SvDvValViewer);
            SvDvValViewer.Hide();

            EcValViewer = new EcValViewer();
            EcValViewer.Dock = DockStyle.Fill;
            EcValViewer.SetParent(this);
            this.mainPanel.Controls.Add(EcValViewer);
            EcValViewer.Hide();

            ReportViewer = new ReportViewer();
            ReportViewer.Dock = DockStyle.Fill;
            ReportViewer.SetParent(this);
            this.mainPanel.Controls.Add(ReportViewer);
            ReportViewer.Hide();

            CollectionEventViewer = new CollectionEventViewer();
            CollectionEventViewer.Dock = DockStyle.Fill;
            CollectionEventViewer.SetParent(this);
            this.mainPanel.Controls.Add(CollectionEventViewer);
            CollectionEventViewer.Hide();

            AlarmViewer = new AlarmViewer();
            AlarmViewer.Dock = DockStyle.Fill;
            AlarmViewer.SetParent(this);
            this.mainPanel.Controls.Add(AlarmViewer);
            AlarmViewer.Hide();

            SpoolViewer = new SpoolViewer();
            SpoolViewer.Dock = DockStyle.Fill;
            SpoolViewer.SetParent(this);
            this.mainPanel.Controls.Add(SpoolViewer);
            SpoolViewer.Hide();

            RcmdViewer = new RcmdViewer();
            RcmdViewer.Dock = DockStyle.Fill;
            RcmdViewer.SetParent(this);
            this.mainPanel.Controls.Add(RcmdViewer);
            RcmdViewer.Hide();

            UnitViewer = new UnitViewer();
            UnitViewer.Dock = DockStyle.Fill;
            UnitViewer.SetParent(this);
            this.mainPanel.Controls.Add(UnitViewer);
            UnitViewer.Hide();

            DataItemDicViewer = new DataItemDicViewer();
            DataItemDicViewer.Dock = DockStyle.Fill;
            DataItemDicViewer.SetParent(this);
            this.mainPanel.Controls.Add(DataItemDicViewer);
            DataItemDicViewer.Hide();

            SecsConfigViewer = new SecsConfigViewer();
            SecsConfigViewer.Dock = DockStyle.Fill;
            SecsConfigViewer.SetParent(this);
            this.mainPanel.Controls.Add(SecsConfigViewer);
            SecsConfigViewer.Hide();

            SecsMsgViewer = new SecsMsgViewer();
            SecsMsgViewer.Dock = DockStyle.Fill;
            SecsMsgViewer.SetParent(this);
            this.mainPanel.Controls.Add(SecsMsgViewer);
            SecsMsgViewer.Hide();

            UserDefineMsgViewer = new UserDefineMsgViewer();
            UserDefineMsgViewer.Dock = DockStyle.Fill;
            UserDefineMsgViewer.SetParent(this);
            this.mainPanel.Controls.Add(UserDefineMsgViewer);
            UserDefineMsgViewer.Hide();

            GemConfigViewer = new GemConfigViewer();
            GemConfigViewer.Dock = DockStyle.Fill;
            GemConfigViewer.SetParent(this);
            this.mainPanel.Controls.Add(GemConfigViewer);
            GemConfigViewer.Hide();

            ModuleViewer = new ModuleViewer();
            ModuleViewer.Dock = DockStyle.Fill;
            ModuleViewer.SetParent(this);
            this.mainPanel.Controls.Add(ModuleViewer);
            ModuleViewer.Hide();

            EquipmentViewer = new EquipmentViewer();
            EquipmentViewer.Dock = DockStyle.Fill;
            EquipmentViewer.SetParent(this);
            this.mainPanel.Controls.Add(EquipmentViewer);
            EquipmentViewer.Hide();

            ModelingViewer = new ModelingViewer();
            ModelingViewer.Dock = DockStyle.Fill;
            ModelingViewer.SetParent(this);
            this.mainPanel.Controls.Add(ModelingViewer);
            ModelingViewer.Hide();

            StateModelViewer = new StateModelViewer();
            StateModelViewer.Dock = DockStyle.Fill;
            StateModelViewer.SetParent(this);
            this.mainPanel.Controls.Add(StateModelViewer);
            StateModelViewer.Hide();

            ReportLinkViewer = new ReportLinkViewer();
            ReportLinkViewer.Dock = DockStyle.Fill;
            ReportLinkViewer.SetParent(this);
            this.mainPanel.Controls.Add(ReportLinkViewer);
            ReportLinkViewer.Hide();

            EventLinkViewer = new EventLinkViewer();
            EventLinkViewer.Dock = DockStyle.Fill;
            EventLinkViewer.SetParent(this);
            this.mainPanel.Controls.Add(EventLinkViewer);
            EventLinkViewer.Hide();

            EptModelViewer = new EptModelViewer();
            EptModelViewer.Dock = DockStyle.Fill;
            EptModelViewer.SetParent(this);
            this.mainPanel.Controls.Add(EptModelViewer);
            EptModelViewer.Hide();

            // Enabled explicitly, unlike the menus turned off by SetEnabledMenu(false) in the
            // constructor.
            barButtonItem1.Enabled = true;
            gridControl_Output.DataSource = _outputDataSource;
            gridControl_ValidationResult.DataSource = _validationResultDataSource;
            // The log dock panel is visible from startup.
            dockPanel_Log.Show();
            // Passing false sets the title without project details, because no project is open
            // yet.
            LanguageConvert_MainForm_Hook_2(false);
        }


        /// <summary>
        /// Resets the contents of the listed viewers. It does not hide any viewer or change
        /// LastViewer, so the panel on screen stays the same.
        /// </summary>
        public void ClearAll()
        {
            this.AlarmViewer.ClearAll();
            this.CollectionEventViewer.ClearAll();
            this.DataItemDicViewer.ClearAll();
            this.EcValViewer.ClearAll();
            this.EquipmentViewer.ClearAll();
            this.EventLinkViewer.ClearAll();
            this.ModelingViewer.ClearAll();
            this.RcmdViewer.ClearAll();
            this.ReportLinkViewer.ClearAll();
            this.ReportViewer.ClearAll();
            this.SpoolViewer.ClearAll();
            this.StateModelViewer.ClearAll();
            this.SvDvValViewer.ClearAll();
            this.UnitViewer.ClearAll();

            this.EptModelViewer.ClearAll();
            this.SecsMsgViewer.ClearAll();
        }

        /// <summary>
        /// Colours only the grid column at index 1 by the row's OutputData type. Information is
        /// black, Warning orange and Error red, and any other type keeps the default colour.
        /// </summary>
        private void gridView_Output_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gridView_Output.Columns[1])
            {
                if ((gridView_Output.GetRow(e.RowHandle) as OutputData).Type == eOutputType.Information) //2016.09.19
                {
                    e.Cell.Appearance.ForeColor = Color.Black;
                }
                else if ((gridView_Output.GetRow(e.RowHandle) as OutputData).Type == eOutputType.Warning)
                {
                    e.Cell.Appearance.ForeColor = Color.Orange;
                }
                else if ((gridView_Output.GetRow(e.RowHandle) as OutputData).Type == eOutputType.Error)
                {
                    e.Cell.Appearance.ForeColor = Color.Red;
                }
            }

            // Left false so the grid still draws the cell itself, using the changed foreground
            // colour.
            e.Handled = false;
        }

        /// <summary>
        /// Detects a double-click by hand. A second left press fires DoRowDoubleClick if it lands
        /// on a row cell with the same row handle and column as the previous press, within the
        /// system double-click time. For example, with a 500 ms setting, a second press 300 ms
        /// later on the same cell fires, while one 600 ms later does not.
        /// </summary>
        private void gridView_ValidationResult_MouseDown(object sender, MouseEventArgs e)
        {
            TimeSpan ts = new TimeSpan(0, 0, 0, 0, SystemInformation.DoubleClickTime);
            if (e.Button == MouseButtons.Left)
            {
                GridHitInfo hitInfo = this.gridView_ValidationResult.CalcHitInfo(e.Location);
                if (hitInfo.InRowCell && hitInfo.RowHandle == mouseDownCell.RowHandle
                    && hitInfo.Column == mouseDownCell.Column && (DateTime.Now - mouseDownTime) < ts)
                {
                    DoRowDoubleClick(sender as GridView, e.Location);
                }

                // The press is always recorded, even after a double-click fires. A third quick
                // press on the same cell therefore fires DoRowDoubleClick again.
                mouseDownCell = new GridCell(hitInfo.RowHandle, hitInfo.Column);
                mouseDownTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Maps the clicked row's ControlType to a viewer. It calls that viewer's ribbon handler
        /// with null arguments to switch the panel, sets the matching ribbon item to Down to show
        /// the selection, and then passes the row to GoToValidationError. The handlers use neither
        /// sender nor e.
        /// </summary>
        private void DoRowDoubleClick(GridView view, Point pt)
        {
            GridHitInfo info = view.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                ValidationResultData data = view.GetRow(info.RowHandle) as ValidationResultData;
                ViewerBase viewer = null;
                if (data.ControlType == eEditControlType.SV_DVVAL)
                {
                    viewer = SvDvValViewer;
                    // If this viewer is already shown, the handler returns early and skips
                    // InitView. Only GoToValidationError below then runs.
                    iSvDvVal_ItemClick(null, null);
                    iSvDvVal.Down = true;
                }
                else if (data.ControlType == eEditControlType.ECV)
                {
                    viewer = EcValViewer;
                    iECV_ItemClick(null, null);
                    iECV.Down = true;
                }
                else if (data.ControlType == eEditControlType.RPTID)
                {
                    viewer = ReportViewer;
                    iReport_ItemClick(null, null);
                    iReport.Down = true;
                }
                else if (data.ControlType == eEditControlType.CEID)
                {
                    viewer = CollectionEventViewer;
                    iCollectionEvent_ItemClick(null, null);
                    iCollectionEvent.Down = true;
                }
                else if (data.ControlType == eEditControlType.CEID_Namelist)
                {
                    // CEID_Namelist errors open the same collection event viewer as CEID errors.
                    viewer = CollectionEventViewer;
                    iCollectionEvent_ItemClick(null, null);
                    iCollectionEvent.Down = true;
                }
                else if (data.ControlType == eEditControlType.ALARM)
                {
                    viewer = AlarmViewer;
                    iAlarm_ItemClick(null, null);
                    iAlarm.Down = true;
                }
                else if (data.ControlType == eEditControlType.SPOOL)
                {
                    viewer = SpoolViewer;
                    iSpool_ItemClick(null, null);
                    iSpool.Down = true;
                }
                else if (data.ControlType == eEditControlType.RCMD)
                {
                    viewer = RcmdViewer;
                    iRcmd_ItemClick(null, null);
                    iRcmd.Down = true;
                }
                else if (data.ControlType == eEditControlType.UNIT)
                {
                    viewer = UnitViewer;
                    iUnit_ItemClick(null, null);
                    iUnit.Down = true;
                }
                else if (data.ControlType == eEditControlType.DATAITEMDIC)
                {
                    viewer = DataItemDicViewer;
                    iDataItemDic_ItemClick(null, null);
                    iDataItemDic.Down = true;
                }
                else if (data.ControlType == eEditControlType.USER_MESSAGE)
                {
                    viewer = UserDefineMsgViewer;
                    iUserDefineMsg_ItemClick(null, null);
                    iUserDefineMsg.Down = true;
                }
                else if (data.ControlType == eEditControlType.SECS_CONFIGURATION)
                {
                    viewer = SecsConfigViewer;
                    iConfig_Secs_ItemClick(null, null);
                    iConfig_Secs.Down = true;
                }
                else if (data.ControlType == eEditControlType.GEM_CONFIGURATION)
                {
                    viewer = GemConfigViewer;
                    iConfig_Sys_ItemClick(null, null);
                    iConfig_Sys.Down = true;
                }

                // Runs after the viewer has been shown, so it works on the visible panel.
                viewer.GoToValidationError(data);
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Closes the splash window once the main form is first displayed.
            SplashWindow.CloseForm(this);
        }

        private void barButtonItem_Clear_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Wrapping the clear in Begin/EndDataUpdate makes the grid refresh once instead of
            // reacting to the list reset mid-update.
            gridView_Output.BeginDataUpdate();
            _outputDataSource.Clear();
            gridView_Output.EndDataUpdate();
        }

        private void dockManager_StartDocking(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            // Cancelling every docking start keeps the dock panels where the designer placed them.
            e.Cancel = true;
        }

        private void gridView_Output_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row)
            {
                // e.Point is relative to the grid control, so it is converted to screen
                // coordinates before the shared popupMenu is shown.
                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
            // Column header menus get the same popupMenu as row menus.
            if (e.MenuType == GridMenuType.Column)
            {
                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
        }

        private void dockManager_PopupMenuShowing(object sender, DevExpress.XtraBars.Docking.PopupMenuShowingEventArgs e)
        {
            // Suppresses the dock manager's built-in context menu entirely.
            e.Cancel = true;
        }

        private void gridView_ValidationResult_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Summary)
            {
                // Walks the summary menu items from the end, so removing an item does not shift
                // the indexes still to be visited. This leaves the Average, Count, Max and Min
                // footer entries out of the menu.
                for (int i = (e.Menu as DXSubMenuItem).Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = (e.Menu as DXSubMenuItem).Items[i];
                    if (Object.Equals(item.Tag, GridStringId.MenuFooterAverage)
                        || Object.Equals(item.Tag, GridStringId.MenuFooterCount)
                        || Object.Equals(item.Tag, GridStringId.MenuFooterMax)
                        || Object.Equals(item.Tag, GridStringId.MenuFooterMin))
                    {
                        (e.Menu as DXSubMenuItem).Items.Remove(item);
                    }
                }
            }
        }
        #region Ribbon Control 이벤트...20160601
        /// <summary>
        /// Sv/Dvval Config RibbonBar 선택
        /// </summary>
        private void iSvDvVal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every ribbon handler below follows this pattern. It logs the click, returns if the
            // viewer is already the current one, hides the previous viewer, runs InitView, shows
            // the new one, stores it in LastViewer and updates the caption.
            _dataManager.SetLog("[AppMenu] SV/DVVAL RibbonBar Click!");

            //2016.10.16
            if (LastViewer != null && LastViewer.Equals(SvDvValViewer) == true)
            {
                // Returning here means a repeated click on the active item does not rerun
                // InitView.
                return;
            }

            //이전에 활성화 되어있는 UI 숨기기
            if (LastViewer != null) LastViewer.Hide();

            //Sv/Dv/Val UI 활성화
            SvDvValViewer.InitView();
            // InitView runs before Show, so the viewer is refreshed before it becomes visible.
            SvDvValViewer.Show();

            //Last에 바꾸려는 UI를 기록
            LastViewer = SvDvValViewer;
            // The caption passes the label for the panel now shown.
            UpdateCaption("SV/DVVAL");
        }
        /// <summary>
        /// Ec/Val Config RibbonBar 선택
        /// </summary>
        private void iECV_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Also reached from DoRowDoubleClick for ECV validation errors.
            _dataManager.SetLog("[AppMenu] ECV RibbonBar Click!");
            //2016.10.16
            if (LastViewer != null && LastViewer.Equals(EcValViewer) == true)
            {
                // Returns early when the ECV viewer is already current, keeping its state intact.
                return;
            }

            //이전에 활성화 되어있는 UI 숨기기
            if (LastViewer != null) LastViewer.Hide();

            // InitView runs on every switch to this viewer, not only the first time.
            EcValViewer.InitView();
            EcValViewer.Show();
            LastViewer = EcValViewer;
            UpdateCaption("ECV");
        }
        /// <summary>
        /// Report Config RibbonBar 선택
        /// </summary>
        private void iReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Also called for RPTID validation errors.
            _dataManager.SetLog("[AppMenu] Report RibbonBar Click!");
            //2016.10.16
            if (LastViewer != null && LastViewer.Equals(ReportViewer) == true)
            {
                return;
            }

            //이전에 활성화 되어있는 UI 숨기기
            if (LastViewer != null) LastViewer.Hide();

            // The previous viewer is already hidden at this point, so only this one is visible in
            // mainPanel.
            ReportViewer.InitView();
            ReportViewer.Show();
            LastViewer = ReportViewer;
            UpdateCaption("Report");
        }
        /// <summary>
        /// Collection Event Config RibbonBar 선택
        /// </summary>
        private void iCollectionEvent_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Serves both CEID and CEID_Namelist validation errors.
            _dataManager.SetLog("[AppMenu] Collection Event RibbonBar Click!");
            //2016.10.16
            if (LastViewer != null && LastViewer.Equals(CollectionEventViewer) == true)
            {
                return;
            }

            //이전에 활성화 되어있는 UI 숨기기
            if (LastViewer != null) LastViewer.Hide();

            // Same initialize-then-show order as the other handlers.
            CollectionEventViewer.InitView();
            CollectionEventViewer.Show();
            LastViewer = CollectionEventViewer;
            UpdateCaption("Collection Event");
        }
        /// <summary>
        /// Alarm Config RibbonBar 선택
        /// </summary>
        private void iAlarm_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Also reached from DoRowDoubleClick for ALARM validation errors.
            _dataManager.SetLog("[AppMenu] Alarm RibbonBar Click!");
            //2016.10.16
            if (LastViewer != null && LastViewer.Equals(AlarmViewer) == true)
            {
                return;
            }

            //이전에 활성화 되어있는 UI 숨기기
            if (LastViewer != null) LastViewer.Hide();

            // LastViewer is updated after Show, so a later handler hides this viewer.
            AlarmViewer.InitView();
            AlarmViewer.Show();
            LastViewer = AlarmViewer;
            UpdateCaption("Alarm");
        }

        /// <summary>
        /// Spool Config RibbonBar 선택
        /// </summary>
        private void iSpool_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Also reached from DoRowDoubleClick for SPOOL validation errors.
            _dataManager.SetLog("[AppMenu] Spool RibbonBar Click!");
            //2016.10.16
            if (LastViewer != null && LastViewer.Equals(SpoolViewer) == true)
            {
                return;
            }

            //이전에 활성화 되어있는 UI 숨기기
            if (LastViewer != null) LastViewer.Hide();

            // Same initialize, show and record steps as the other handlers.
            SpoolViewer.InitView();
            SpoolViewer.Show();
            LastViewer = SpoolViewer;
            UpdateCaption("Spool");
        }
        /// <summary>
        /// RCMD Config RibbonBar 선택
        /// </summary>
        private void iRcmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Also reached from DoRowDoubleClick for RCMD validation errors.
            _dataManager.SetLog("[AppMenu] RCMD RibbonBar Click!");
            //2016.10.16
            if (LastViewer != null && LastViewer.Equals(RcmdViewer) == true)
            {
                return;
            }

            //이전에 활성화 되어있는 UI 숨기기
            if (LastViewer != null) LastViewer.Hide();

            // Same initialize, show and record steps as the other handlers.
            RcmdViewer.InitView();
            RcmdViewer.Show();
            LastViewer = RcmdViewer;
            UpdateCaption("RCMD");
        }
        /// <summary>
        /// Unit Config RibbonBar 선택
        /// </summary>
        private void iUnit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Also reached from DoRowDoubleClick for UNIT validation errors.
            _dataManager.SetLog("[AppMenu] Unit RibbonBar Click!");
            //2016.10.16
            if (LastViewer != null && LastViewer.Equals(UnitViewer) == true)
            {
                return;
            }

            //이전에 활성화 되어있는 UI 숨기기
            if (LastViewer != null) LastViewer.Hide();

            // Same initialize, show and record steps as the other handlers.
            UnitViewer.InitView();
            UnitViewer.Show();
            LastViewer = UnitViewer;
            // The caption label matches the ribbon item just selected.
            UpdateCaption("Unit");
        }
        #endregion
    }
}
