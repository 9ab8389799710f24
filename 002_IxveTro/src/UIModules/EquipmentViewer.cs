/*
 * Builds an editing view of GEM300 equipment settings for the four modules E40, E87, E90 and E94
 * from the singleton DataManager. InitView copies the configured values into one shared config
 * object shown by five property grids, logging each value. It then splits the manager's CEID, SV
 * and EC lists by ModuleInfo into per-module binding lists and renumbers their unapplied CEIDs
 * through CEID_Rebuild. It also builds the module-selection and applied-step rows, binds the grids
 * on the first run only, and enables each module's controls from its use flag. The LanguageConvert
 * variants set label text from resources for the current UI culture.
 */
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.UserCtl;

namespace IxveTro.UIModules
{
    public partial class EquipmentViewer : ViewerBase
    {
        /// <summary>
        /// Singleton that supplies the configuration values, the GEM300 ID lists, the module use
        /// flags and the log sink; InitView reads all of its inputs from here.
        /// </summary>
        private DataManager _dataManager = DataManager.GetInstance();

        private UpdateDataManager _updateDataManager = UpdateDataManager.GetInstance();

        /// <summary>
        /// This single instance is the SelectedObject of all five property grids, so every grid
        /// reads and edits the same object.
        /// </summary>
        private EquipmentConfigData _equipmentConfigData = new EquipmentConfigData();

        /// <summary>
        /// Per-module CEID lists. InitView fills each one with the GEM300_CEIDList entries whose
        /// ModuleInfo matches, and CEID_Rebuild then renumbers their unapplied entries.
        /// </summary>
        private BindingList<CEIDData> _e40_Ceid = new BindingList<CEIDData>();
        private BindingList<CEIDData> _e87_Ceid = new BindingList<CEIDData>();
        private BindingList<CEIDData> _e90_Ceid = new BindingList<CEIDData>();
        private BindingList<CEIDData> _e94_Ceid = new BindingList<CEIDData>();

        /// <summary>
        /// Per-module variable lists. Each one holds the matching status-variable entries first and
        /// the matching equipment-constant entries after them, so both kinds share one grid.
        /// </summary>
        private BindingList<VIDData> _e40_SvDvval = new BindingList<VIDData>();
        private BindingList<VIDData> _e87_SvDvval = new BindingList<VIDData>();
        private BindingList<VIDData> _e90_SvDvval = new BindingList<VIDData>();
        private BindingList<VIDData> _e94_SvDvval = new BindingList<VIDData>();

        /// <summary>
        /// Four rows in the order E40, E87, E90, E94, each pairing a module name with that module's
        /// use flag as read from EqType.
        /// </summary>
        private BindingList<SelectModuleData> _selectModule = new BindingList<SelectModuleData>();

        /// <summary>
        /// Four rows, steps "1" to "4", each pairing an item name with its applied flag from
        /// EqType.
        /// </summary>
        private BindingList<AppliedToGemData> _appliedGem = new BindingList<AppliedToGemData>();

        public EquipmentViewer()
            : base()
        {
            // Must run before the lines below, which reference the grids, menus and bar manager
            // that it creates.
            InitializeComponent();

            // The grids are bound before any values are loaded, so they show the object's defaults
            // until InitView copies real values in and refreshes them.
            propertyGridControl_EquipmentE40.SelectedObject = _equipmentConfigData;
            propertyGridControl_EquipmentE87.SelectedObject = _equipmentConfigData;
            propertyGridControl_EquipmentE90.SelectedObject = _equipmentConfigData;
            propertyGridControl_EquipmentE94.SelectedObject = _equipmentConfigData;
            propertyGridControl_EquipmentLocID.SelectedObject = _equipmentConfigData;

            // Gives each property grid the shared popupMenu as its right-click menu through the
            // bar manager.
            barManager.SetPopupContextMenu(propertyGridControl_EquipmentE40, popupMenu);
            barManager.SetPopupContextMenu(propertyGridControl_EquipmentE40, popupMenu);
            barManager.SetPopupContextMenu(propertyGridControl_EquipmentE87, popupMenu);
            barManager.SetPopupContextMenu(propertyGridControl_EquipmentE90, popupMenu);
            barManager.SetPopupContextMenu(propertyGridControl_EquipmentE94, popupMenu);
            barManager.SetPopupContextMenu(propertyGridControl_EquipmentLocID, popupMenu);
            // Only the parameterless LanguageConvert runs at construction. The numbered variants
            // are public and change label text only when they are called.
            LanguageConvert();
        }


        public void LanguageConvert()
        {
        }

        public void LanguageConvert2()
        {
            // Both lookups use the current thread's UI culture at call time, so the text follows
            // whatever culture is set when this method runs, not when the form was created.
            lblSelectedModuleMsg.Text = resourceGem300.GetString("lblSelectedModuleMsg", System.Threading.Thread.CurrentThread.CurrentUICulture);
            lblCeidVid.Text = resourceGem300.GetString("lblCeidVid_1", System.Threading.Thread.CurrentThread.CurrentUICulture);

        }
        public void LanguageConvert3()
        {
            // LanguageConvert2, 3 and 4 each write lblCeidVid from a different resource key (_1,
            // _2, _3), so the label shows the text from whichever of them ran last.
            lblCeidVid.Text = resourceGem300.GetString("lblCeidVid_2", System.Threading.Thread.CurrentThread.CurrentUICulture);
        }

        public void LanguageConvert4()
        {
            lblCeidVid.Text = resourceGem300.GetString("lblCeidVid_3", System.Threading.Thread.CurrentThread.CurrentUICulture);
        }

        /// <summary>
        /// Rebuilds the whole view from _dataManager each time it runs. Order matters here: config
        /// values are copied while the change handler is detached, module lists are refilled before
        /// they are renumbered, and grid data sources are assigned only on the first run.
        /// </summary>
        public override void InitView()
        {
            _dataManager.SetLog(string.Format("[Equipment] InitView"));

            // Detaching the handler first means it does not see PropertyChanged for any of the
            // loading assignments below. Removing a delegate that is not attached does nothing, so
            // this is harmless on the first call, and it keeps the += further down from
            // subscribing twice on later calls.
            _equipmentConfigData.PropertyChanged -= _equipmentConfigData_PropertyChanged;

            #region Save Data - Config.xml
            // First Tab - E40, E87, E90, E94
            _equipmentConfigData.E40_Init_CEID = _dataManager.EqType.E40_Init_CEID;
            _equipmentConfigData.E87_Init_CEID = _dataManager.EqType.E87_Init_CEID;
            _equipmentConfigData.E90_Init_CEID = _dataManager.EqType.E90_Init_CEID;
            _equipmentConfigData.E94_Init_CEID = _dataManager.EqType.E94_Init_CEID;

            _equipmentConfigData.E40_Init_RPTID = _dataManager.EqType.E40_Init_RPTID;
            _equipmentConfigData.E87_Init_RPTID = _dataManager.EqType.E87_Init_RPTID;
            _equipmentConfigData.E90_Init_RPTID = _dataManager.EqType.E90_Init_RPTID;
            _equipmentConfigData.E94_Init_RPTID = _dataManager.EqType.E94_Init_RPTID;

            _equipmentConfigData.E40_Init_VID = _dataManager.EqType.E40_Init_VID;
            _equipmentConfigData.E87_Init_VID = _dataManager.EqType.E87_Init_VID;
            _equipmentConfigData.E90_Init_VID = _dataManager.EqType.E90_Init_VID;
            _equipmentConfigData.E94_Init_VID = _dataManager.EqType.E94_Init_VID;

            // The job and carrier settings are copied one to one from EqType with no conversion or
            // range check here.
            _equipmentConfigData.Multi_PJ_Use = _dataManager.EqType.Multi_PJ_Use;
            _equipmentConfigData.PJ_Queue_Max_Space = _dataManager.EqType.PJ_Queue_Max_Space;
            _equipmentConfigData.Buffer_Type = _dataManager.EqType.Buffer_Type;
            _equipmentConfigData.Carrier_Capacity = _dataManager.EqType.Carrier_Capacity;
            _equipmentConfigData.Material_Format = _dataManager.EqType.Material_Format;
            _equipmentConfigData.CJ_Auto_Select = _dataManager.EqType.CJ_Auto_Select;
            _equipmentConfigData.CJ_Queue_Max_Space = _dataManager.EqType.CJ_Queue_Max_Space;
            _equipmentConfigData.Equipment_Verifies_Job = _dataManager.EqType.Equipment_Verifies_Job;
            _equipmentConfigData.Multi_CJ_Use = _dataManager.EqType.Multi_CJ_Use;
            //Loc ID
            _equipmentConfigData.Batch = _dataManager.InitLocIDData.Batch;
            // Together with Batch just above, the location-ID values come from InitLocIDData
            // rather than EqType and feed the LocID property grid.
            _equipmentConfigData.External_Buffer = _dataManager.InitLocIDData.External_Buffer;
            _equipmentConfigData.FIMS_Location = _dataManager.InitLocIDData.FIMS_Location;
            _equipmentConfigData.Internal_Buffer = _dataManager.InitLocIDData.Internal_Buffer;
            _equipmentConfigData.Load_Port = _dataManager.InitLocIDData.Load_Port;
            _equipmentConfigData.Other = _dataManager.InitLocIDData.Other;
            _equipmentConfigData.Partition = _dataManager.InitLocIDData.Partition;
            _equipmentConfigData.Substrate = _dataManager.InitLocIDData.Substrate;
            _equipmentConfigData.Transfer = _dataManager.InitLocIDData.Transfer;

            // Values are read back from _equipmentConfigData after the copy, so the log records
            // exactly what the grids will display.
            _dataManager.SetLog(string.Format("[Equipment] EqType E40_Init_CEID : {0}", _equipmentConfigData.E40_Init_CEID));
            _dataManager.SetLog(string.Format("[Equipment] EqType E87_Init_CEID : {0}", _equipmentConfigData.E87_Init_CEID));
            _dataManager.SetLog(string.Format("[Equipment] EqType E90_Init_CEID : {0}", _equipmentConfigData.E90_Init_CEID));
            _dataManager.SetLog(string.Format("[Equipment] EqType E94_Init_CEID : {0}", _equipmentConfigData.E94_Init_CEID));

            _dataManager.SetLog(string.Format("[Equipment] EqType E40_Init_RPTID : {0}", _equipmentConfigData.E40_Init_RPTID));
            _dataManager.SetLog(string.Format("[Equipment] EqType E87_Init_RPTID : {0}", _equipmentConfigData.E87_Init_RPTID));
            _dataManager.SetLog(string.Format("[Equipment] EqType E90_Init_RPTID : {0}", _equipmentConfigData.E90_Init_RPTID));
            _dataManager.SetLog(string.Format("[Equipment] EqType E94_Init_RPTID : {0}", _equipmentConfigData.E94_Init_RPTID));

            _dataManager.SetLog(string.Format("[Equipment] EqType E40_Init_VID : {0}", _equipmentConfigData.E40_Init_VID));
            _dataManager.SetLog(string.Format("[Equipment] EqType E87_Init_VID : {0}", _equipmentConfigData.E87_Init_VID));
            _dataManager.SetLog(string.Format("[Equipment] EqType E90_Init_VID : {0}", _equipmentConfigData.E90_Init_VID));
            _dataManager.SetLog(string.Format("[Equipment] EqType E94_Init_VID : {0}", _equipmentConfigData.E94_Init_VID));

            _dataManager.SetLog(string.Format("[Equipment] EqType Multi_PJ_Use : {0}", _equipmentConfigData.Multi_PJ_Use));
            _dataManager.SetLog(string.Format("[Equipment] EqType PJ_Queue_Max_Space : {0}", _equipmentConfigData.PJ_Queue_Max_Space));
            _dataManager.SetLog(string.Format("[Equipment] EqType Buffer_Type : {0}", _equipmentConfigData.Buffer_Type));
            _dataManager.SetLog(string.Format("[Equipment] EqType Carrier_Capacity : {0}", _equipmentConfigData.Carrier_Capacity));
            _dataManager.SetLog(string.Format("[Equipment] EqType Material_Format : {0}", _equipmentConfigData.Material_Format));
            _dataManager.SetLog(string.Format("[Equipment] EqType CJ_Auto_Select : {0}", _equipmentConfigData.CJ_Auto_Select));
            _dataManager.SetLog(string.Format("[Equipment] EqType CJ_Queue_Max_Space : {0}", _equipmentConfigData.CJ_Queue_Max_Space));
            _dataManager.SetLog(string.Format("[Equipment] EqType Equipment_Verifies_Job : {0}", _equipmentConfigData.Equipment_Verifies_Job));
            _dataManager.SetLog(string.Format("[Equipment] EqType Multi_CJ_Use : {0}", _equipmentConfigData.Multi_CJ_Use));
            // Loc ID
            _dataManager.SetLog(string.Format("[Equipment] EqType Batch : {0}", _equipmentConfigData.Batch));
            _dataManager.SetLog(string.Format("[Equipment] EqType External_Buffer : {0}", _equipmentConfigData.External_Buffer));
            _dataManager.SetLog(string.Format("[Equipment] EqType FIMS_Location : {0}", _equipmentConfigData.FIMS_Location));
            _dataManager.SetLog(string.Format("[Equipment] EqType Internal_Buffer : {0}", _equipmentConfigData.Internal_Buffer));
            _dataManager.SetLog(string.Format("[Equipment] EqType Load_Port : {0}", _equipmentConfigData.Load_Port));
            _dataManager.SetLog(string.Format("[Equipment] EqType Other : {0}", _equipmentConfigData.Other));
            _dataManager.SetLog(string.Format("[Equipment] EqType Partition : {0}", _equipmentConfigData.Partition));
            _dataManager.SetLog(string.Format("[Equipment] EqType Substrate : {0}", _equipmentConfigData.Substrate));
            _dataManager.SetLog(string.Format("[Equipment] EqType Transfer : {0}", _equipmentConfigData.Transfer));

            // Re-attached only after every field is loaded, so from here on only user edits in the
            // grids reach the handler.
            _equipmentConfigData.PropertyChanged += _equipmentConfigData_PropertyChanged;

            // Forces the four module grids to redraw with the values just copied into the shared
            // object.
            propertyGridControl_EquipmentE40.Refresh();
            propertyGridControl_EquipmentE87.Refresh();
            propertyGridControl_EquipmentE90.Refresh();
            propertyGridControl_EquipmentE94.Refresh();

            #endregion

            #region Save Data - CEID, SVID, ECID
            // Ceid , Svid, Ecid Last key 
            _e40_CEID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E40_Init_CEID, 0);
            // Like E40 just above, each module's CEID and VID last key is converted from its
            // configured initial-value string with Convert_UInt and second argument 0.
            // CEID_Rebuild passes 1 for the same strings. No RPTID last key is set here.
            _e87_CEID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E87_Init_CEID, 0);
            _e90_CEID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E90_Init_CEID, 0);
            _e94_CEID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E94_Init_CEID, 0);

            _e40_VID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E40_Init_VID, 0);
            _e87_VID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID, 0);
            _e90_VID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID, 0);
            _e94_VID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E94_Init_VID, 0);


            // Ceid
            _e40_Ceid.Clear();
            // The list is cleared just above, so repeated InitView calls do not duplicate rows.
            // The match is an exact string comparison on ModuleInfo, so any other value falls into
            // none of the four lists. The list keeps the enumerated CEIDData objects themselves,
            // and CEID_Rebuild edits those objects in place.
            foreach( CEIDData d in _dataManager.GEM300_CEIDList )
            {
                if( d.ModuleInfo == "E40" )
                {
                    _e40_Ceid.Add(d);
                }
            }

            // Ceid
            _e87_Ceid.Clear();
            // Same filter as E40, for entries tagged "E87".
            foreach( CEIDData d in _dataManager.GEM300_CEIDList )
            {
                if( d.ModuleInfo == "E87" )
                {
                    _e87_Ceid.Add(d);
                }
            }

            // Ceid
            _e90_Ceid.Clear();
            // Same filter, for entries tagged "E90".
            foreach( CEIDData d in _dataManager.GEM300_CEIDList )
            {
                if( d.ModuleInfo == "E90" )
                {
                    _e90_Ceid.Add(d);
                }
            }

            // Ceid
            _e94_Ceid.Clear();
            foreach( CEIDData d in _dataManager.GEM300_CEIDList )
            {
                // Same filter, for entries tagged "E94".
                if( d.ModuleInfo == "E94" )
                {
                    _e94_Ceid.Add(d);
                }
            }

            // Svid
            _e40_SvDvval.Clear();
            // The list is cleared only before the SV loop. The EC loop that follows appends to it,
            // so SV entries always come before EC entries.
            foreach( VIDData d in _dataManager.GEM300_SvList )
            {
                if( d.ModuleInfo == "E40" )
                {
                    _e40_SvDvval.Add(d);
                }
            }
            // Ecid
            foreach( VIDData d in _dataManager.GEM300_EcvList )
            {
                // Example: two E40 SV entries and one E40 EC entry give three rows, with the two
                // SVs first.
                if( d.ModuleInfo == "E40" )
                {
                    _e40_SvDvval.Add(d);
                }
            }

            // Svid
            _e87_SvDvval.Clear();
            // Same two-pass fill for E87: SV entries first, then EC entries, into one list.
            foreach( VIDData d in _dataManager.GEM300_SvList )
            {
                if( d.ModuleInfo == "E87" )
                {
                    _e87_SvDvval.Add(d);
                }
            }
            // Ecid
            foreach( VIDData d in _dataManager.GEM300_EcvList )
            {
                if( d.ModuleInfo == "E87" )
                {
                    _e87_SvDvval.Add(d);
                }
            }

            // Svid
            _e90_SvDvval.Clear();
            // Same two-pass fill for E90.
            foreach( VIDData d in _dataManager.GEM300_SvList )
            {
                if( d.ModuleInfo == "E90" )
                {
                    _e90_SvDvval.Add(d);
                }
            }
            // Ecid
            foreach( VIDData d in _dataManager.GEM300_EcvList )
            {
                if( d.ModuleInfo == "E90" )
                {
                    _e90_SvDvval.Add(d);
                }
            }

            // Svid
            _e94_SvDvval.Clear();
            // Same two-pass fill for E94.
            foreach( VIDData d in _dataManager.GEM300_SvList )
            {
                if( d.ModuleInfo == "E94" )
                {
                    _e94_SvDvval.Add(d);
                }
            }
            // Ecid
            foreach( VIDData d in _dataManager.GEM300_EcvList )
            {
                if( d.ModuleInfo == "E94" )
                {
                    _e94_SvDvval.Add(d);
                }
            }

            // Runs only after all four CEID lists are refilled, because CEID_Rebuild walks those
            // lists and would otherwise renumber stale or partial contents.
            CEID_Rebuild();
            VID_Rebuild();
            #endregion


            #region Save Data - SelectModule, AppliedtoGem
            // Select Module
            _selectModule.Clear();

            // A new object is created for each row. Reusing one instance would add the same
            // reference four times, and all four rows would show the last module.
            SelectModuleData selectModule = new SelectModuleData();

            selectModule.ModuleInfo = "E40";
            // The flag is copied when the view loads. Editing the row in the grid changes this row
            // object, not EqType.
            selectModule.SelectModule = _dataManager.EqType.E40_Use;
            _selectModule.Add(selectModule);

            selectModule = new SelectModuleData();
            selectModule.ModuleInfo = "E87";
            selectModule.SelectModule = _dataManager.EqType.E87_Use;
            _selectModule.Add(selectModule);

            selectModule = new SelectModuleData();
            selectModule.ModuleInfo = "E90";
            selectModule.SelectModule = _dataManager.EqType.E90_Use;
            _selectModule.Add(selectModule);

            selectModule = new SelectModuleData();
            selectModule.ModuleInfo = "E94";
            selectModule.SelectModule = _dataManager.EqType.E94_Use;
            _selectModule.Add(selectModule);

            // Applied to Gem
            _appliedGem.Clear();

            AppliedToGemData applied = new AppliedToGemData();

            // Step is a string and the rows are added in step order, so the grid shows them as 1
            // to 4 without sorting.
            applied.Step = "1";
            applied.Item = "Variable";
            applied.AppliedToGem = _dataManager.EqType.AppliedToVariable;
            _appliedGem.Add(applied);

            applied = new AppliedToGemData();
            applied.Step = "2";
            applied.Item = "CollectionEvent";
            applied.AppliedToGem = _dataManager.EqType.AppliedToCollectionEvent;
            _appliedGem.Add(applied);

            applied = new AppliedToGemData();
            applied.Step = "3";
            applied.Item = "ReportLink";
            applied.AppliedToGem = _dataManager.EqType.AppliedReportLink;
            _appliedGem.Add(applied);

            applied = new AppliedToGemData();
            applied.Step = "4";
            applied.Item = "EventLink";
            applied.AppliedToGem = _dataManager.EqType.AppliedEventLink;
            _appliedGem.Add(applied);
            #endregion

            #region Bind Data - E40, E87, E90, E94 Grid
            // BeginDataUpdate and EndDataUpdate bracket each binding so the grid refreshes once.
            // DataSource is assigned only when null, so the first run binds the BindingList. Later
            // runs keep that same list, which was cleared and refilled in place above.
            gridView_E40CEID.BeginDataUpdate();
            if(gridControl_E40CEID.DataSource == null)
               gridControl_E40CEID.DataSource = _e40_Ceid;
            gridView_E40CEID.EndDataUpdate();

            gridView_E87CEID.BeginDataUpdate();
            if(gridControl_E87CEID.DataSource == null)
                gridControl_E87CEID.DataSource = _e87_Ceid;
            gridView_E87CEID.EndDataUpdate();

            gridView_E90CEID.BeginDataUpdate();
            if(gridControl_E90CEID.DataSource == null)
                gridControl_E90CEID.DataSource = _e90_Ceid;
            gridView_E90CEID.EndDataUpdate();
			

            gridView_E94CEID.BeginDataUpdate();
            if(gridControl_E94CEID.DataSource == null)
                gridControl_E94CEID.DataSource = _e94_Ceid;
            gridView_E94CEID.EndDataUpdate();


            // The VID grids bind the combined SV-plus-EC lists built above.
            gridView_E40VID.BeginDataUpdate();
            if(gridControl_E40VID.DataSource == null)
                gridControl_E40VID.DataSource = _e40_SvDvval;
            gridView_E40VID.EndDataUpdate();

            gridView_E87VID.BeginDataUpdate();
            if(gridControl_E87VID.DataSource == null)
                gridControl_E87VID.DataSource = _e87_SvDvval;
            gridView_E87VID.EndDataUpdate();

            gridView_E90VID.BeginDataUpdate();
            if(gridControl_E90VID.DataSource == null)
                gridControl_E90VID.DataSource = _e90_SvDvval;
            gridView_E90VID.EndDataUpdate();

            gridView_E94VID.BeginDataUpdate();
            if(gridControl_E94VID.DataSource == null)
                gridControl_E94VID.DataSource = _e94_SvDvval;
            gridView_E94VID.EndDataUpdate();

            // Select Module
            gridView_SelectModule.BeginDataUpdate();
            // Same first-run-only binding for the module-selection and applied-step rows.
            if(gridControl_SelectModule.DataSource == null)
                gridControl_SelectModule.DataSource = _selectModule;
            gridView_SelectModule.EndDataUpdate();

            gridView_AppliedGem.BeginDataUpdate();
            if(gridControl_AppliedGem.DataSource == null)
                gridControl_AppliedGem.DataSource = _appliedGem;
            gridView_AppliedGem.EndDataUpdate();

            // E40 Enable, Disable
            if( _dataManager.EqType.E40_Use )
            {
                // Each module's property grid and both of its ID grids follow that module's use
                // flag as one group.
                propertyGridControl_EquipmentE40.Enabled = true;
                gridControl_E40CEID.Enabled = true;
                gridControl_E40VID.Enabled = true;
            }
            else
            {
                propertyGridControl_EquipmentE40.Enabled = false;
                gridControl_E40CEID.Enabled = false;
                gridControl_E40VID.Enabled = false;
            }

            // E87 Enable, Disable
            if (_dataManager.EqType.E87_Use)
            {
                propertyGridControl_EquipmentE87.Enabled = true;
                gridControl_E87CEID.Enabled = true;
                gridControl_E87VID.Enabled = true;
            }
            else
            {
                propertyGridControl_EquipmentE87.Enabled = false;
                gridControl_E87CEID.Enabled = false;
                gridControl_E87VID.Enabled = false;
            }

            // E90 Enable, Disable
            if (_dataManager.EqType.E90_Use)
            {
                propertyGridControl_EquipmentE90.Enabled = true;
                gridControl_E90CEID.Enabled = true;
                gridControl_E90VID.Enabled = true;
            }
            else
            {
                propertyGridControl_EquipmentE90.Enabled = false;
                gridControl_E90CEID.Enabled = false;
                gridControl_E90VID.Enabled = false;
            }

            // E94 Enable, Disable
            if (_dataManager.EqType.E94_Use)
            {
                propertyGridControl_EquipmentE94.Enabled = true;
                gridControl_E94CEID.Enabled = true;
                gridControl_E94VID.Enabled = true;
            }
            else
            {
                propertyGridControl_EquipmentE94.Enabled = false;
                gridControl_E94CEID.Enabled = false;
                gridControl_E94VID.Enabled = false;
            }

            // Loc ID Enable - E87 or E90 or E94
            if (_dataManager.EqType.E87_Use || _dataManager.EqType.E90_Use || _dataManager.EqType.E94_Use)
            {
                // The location-ID grid is enabled when any of E87, E90 or E94 is in use. If E40 is
                // the only module in use, it stays disabled.
                propertyGridControl_EquipmentLocID.Enabled = true;
            }
            else
            {
                propertyGridControl_EquipmentLocID.Enabled = false;
            }

            if (_dataManager.EqType.E40_Use == false && _dataManager.EqType.E87_Use == false &&
                _dataManager.EqType.E90_Use == false && _dataManager.EqType.E94_Use == false)
            {
                // With no module selected, Apply is disabled and RollBack is enabled. Otherwise
                // the two are reversed. Example: only E90 in use clears the message, enables Apply
                // and disables RollBack.
                lblSelectModuleMsg.Text = "You must select Module!!";
                btnApply.Enabled = false;
                btnRollBack.Enabled = true;
            }
            else
            {
                lblSelectModuleMsg.Text = "";
                btnApply.Enabled = true;
                btnRollBack.Enabled = false;
            }
            // Logs the four use flags that drove the enable states above.
            _dataManager.SetLog(string.Format("[Equipment] E40_Use : {0}, E87_Use : {1}, E90_Use : {2}, E94_Use : {3}", _dataManager.EqType.E40_Use, _dataManager.EqType.E87_Use, _dataManager.EqType.E90_Use, _dataManager.EqType.E94_Use));

            // Called last, after binding and button states are set.
            UpdateAppliedState();
            #endregion
        }

        /// <summary>
        /// Renumbers the CEIDs of unapplied entries in each of the four module lists. Applied
        /// entries keep their CEIDs, and each module is handled independently with the same
        /// two-branch rule. A module list that is empty, or whose entries are all applied, is left
        /// unchanged.
        /// </summary>
        private void CEID_Rebuild()
        {
            // One counter is reused for all four modules and is set back to 0 before each module's
            // scan.
            uint _ceidValue = 0;
            foreach (CEIDData d in _e40_Ceid)
            {
                if (d.GemApply == true && d.CEID > _ceidValue)
                {
                    // The largest applied CEID, whatever its place in the list. Example: applied
                    // 101 and 100 followed by two unapplied entries gives 102 and 103.
                    _ceidValue = d.CEID;
                }
            }
            // Zero means no applied entry was found, or every applied one has CEID 0. Either
            // way numbering restarts from the configured initial value.
            if (_ceidValue > 0)
            {
                foreach (CEIDData d in _e40_Ceid)
                {
                    // Every unapplied entry is renumbered, including one that sits before the
                    // largest applied entry. Example: unapplied, applied 50, unapplied becomes 51,
                    // 50, 52.
                    if (d.GemApply != true)
                    {
                        _ceidValue++;
                        d.CEID = _ceidValue;
                    }
                }
            }
            else
            {
                // The counter is incremented before it is assigned, so the initial value itself is
                // never given out. Example: if the conversion yields 5000, three unapplied entries
                // get 5001, 5002 and 5003.
                _ceidValue = StrParser.Convert_UInt(_dataManager.EqType.E40_Init_CEID, 1);
                foreach (CEIDData d in _e40_Ceid)
                {
                    if (d.GemApply != true)
                    {
                        _ceidValue++;
                        d.CEID = _ceidValue;
                    }
                }
            }

            // The reset is needed here. Without it, E87 numbering would continue from E40's last
            // value whenever E87 has no applied CEID above it.
            _ceidValue = 0;
            foreach (CEIDData d in _e87_Ceid)
            {
                if (d.GemApply == true && d.CEID > _ceidValue)
                {
                    _ceidValue = d.CEID;
                }
            }
            // Same rule as E40: continue above the largest applied E87 CEID, or else start after
            // E87_Init_CEID.
            if (_ceidValue > 0)
            {
                foreach (CEIDData d in _e87_Ceid)
                {
                    if (d.GemApply != true)
                    {
                        _ceidValue++;
                        d.CEID = _ceidValue;
                    }
                }
            }
            else
            {
                // E87's own initial value is used, so each module's numbering is independent of
                // the others.
                _ceidValue = StrParser.Convert_UInt(_dataManager.EqType.E87_Init_CEID, 1);
                foreach (CEIDData d in _e87_Ceid)
                {
                    if (d.GemApply != true)
                    {
                        _ceidValue++;
                        d.CEID = _ceidValue;
                    }
                }
            }

            // The counter is reset again before E90.
            _ceidValue = 0;
            foreach (CEIDData d in _e90_Ceid)
            {
                if (d.GemApply == true && d.CEID > _ceidValue)
                {
                    _ceidValue = d.CEID;
                }
            }
            if (_ceidValue > 0)
            {
                foreach (CEIDData d in _e90_Ceid)
                {
                    if (d.GemApply != true)
                    {
                        _ceidValue++;
                        d.CEID = _ceidValue;
                    }
                }
            }
            else
            {
                // This fallback reads E90_Init_CEID, following the same increment-before-assign
                // rule.
                _ceidValue = StrParser.Convert_UInt(_dataManager.EqType.E90_Init_CEID, 1);
                foreach (CEIDData d in _e90_Ceid)
                {
                    if (d.GemApply != true)
                    {
                        _ceidValue++;
                        d.CEID = _ceidValue;
                    }
                }
            }

            // The counter is reset for the last module, E94.
            _ceidValue = 0;
            foreach (CEIDData d in _e94_Ceid)
            {
                if (d.GemApply == true && d.CEID > _ceidValue)
                {

                    _ceidValue = d.CEID;
                }
            }
            if (_ceidValue > 0)
            {
                foreach (CEIDData d in _e94_Ceid)
                {
                    if (d.GemApply != true)
                    {
                        _ceidValue++;
                        d.CEID = _ceidValue;
                    }
                }
            }
            else
            {
                // This fallback reads E94_Init_CEID. Changing the numbering rule means changing
                // all four blocks alike.
                _ceidValue = StrParser.Convert_UInt(_dataManager.EqType.E94_Init_CEID, 1);
                foreach (CEIDData d in _e94_Ceid)
                {
                    if (d.GemApply != true)
                    {
                        _ceidValue++;
                        d.CEID = _ceidValue;
                    }
                }
            }

        }
    }
}
