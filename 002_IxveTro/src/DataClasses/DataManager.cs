/*
 * Holds the state of one open project in a single shared instance: path settings and the folders
 * derived from them, GEM and GEM300 lists kept as get-only BindingLists for data binding, settings
 * file managers and two SML parsers. SetDataItemDictionary turns DataItemDicList into the item
 * dictionaries of both parsers. ClearAll empties the lists in place and resets the settings when a
 * project is closed. A log writer is set up once in the constructor and used by SetLog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using IxveTro.DataClasses.GemData;

namespace IxveTro.DataClasses
{
    /// <summary>
    /// The one store of the open project: its paths and settings, the GEM and GEM300 lists the
    /// viewers bind to and the database reads fill, the settings file managers and the two SML
    /// parsers. It also writes the program's log.
    /// </summary>
    class DataManager
    {
        /// <summary>
        /// Guards creation of the instance: GetInstance locks it so two threads calling at once
        /// can't each build a DataManager.
        /// </summary>
        private static readonly object _instanceLock = new object();
        private static DataManager _instance;

        /// <summary>
        /// The log writer is created with the instance and lives as long as it; the constructor
        /// sets its options before GetInstance can hand the instance to any caller of SetLog.
        /// </summary>
        private readonly XLog4CLR.XLogNet _logger = new XLog4CLR.XLogNet();

        public static DataManager GetInstance()
        {
            lock (_instanceLock)
            {
                // The first call creates the instance, and every later call returns that same
                // object.
                if (_instance == null)
                    _instance = new DataManager();
                return _instance;
            }
        }

        /// <summary>
        /// Private, so GetInstance is the only way to get a DataManager.
        /// </summary>
        private DataManager()
        {
            _logger.Prefix = "XGem300Config";
            _logger.Extension = "log";
            // Only the XLog bit (2) of _TargetSet is set; the Console bit (1) is left out.
            _logger.LogTargetSet = (int)XLog4CLR._TargetSet.XLog;
            _logger.KeepDay = 30;
            // The Directory is a Log folder several levels below the user's application data
            // folder, with DailyLog on and KeepDay set to 30.
            _logger.Directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ELBELIO", "XGem300 v3.x", "SE", "Log");
            _logger.DailyLog = true;
            _logger.LogTimeFormat = XLog4CLR._eTimeFormat.datetime_ms;
        }

        public void SetLog(string log)
        {
            // Every line is written at Information, the only value _eXLogOption has.
            _logger.Write(XLog4CLR._eXLogOption.Information, log);
        }

        #region Project and paths
        public string AppStartupPath { get; set; } = "";
        public string ProjectStartupPath { get; set; } = "";
        public string ProjectName { get; set; } = "";
        public int ProjectAppType { get; set; } = AppTypes.GEM300;
        public string ProjectVersion { get; set; } = "";
        public string OldProjectVersion { get; set; } = "";
        public string AppVersion { get { return typeof(DataManager).Assembly.GetName().Version.ToString(); } }

        /// <summary>
        /// Relative paths inside a project, stored with '\' (e.g. @"XDataBase\XGem.mdb").
        /// </summary>
        public string DefaultDBPath { get; set; } = @"XDataBase\XGem.mdb";
        public string DefaultCfgPath { get; set; } = "XCfg";
        public string DefaultMessagePath { get; set; } = "XPreMessage";
        public string XWorkPath { get; set; } = "XWork";

        /// <summary>
        /// The project folder: ProjectStartupPath\ProjectName, beside the .prj file.
        /// </summary>
        public string ProjectBasicPath { get { return Path.Combine(ProjectStartupPath ?? "", ProjectName ?? ""); } }
        /// <summary>
        /// Each derived path is rebuilt from ProjectBasicPath on every read, so changing the
        /// project name or a Default path setting changes it at once.
        /// </summary>
        public string ProjectDBPath { get { return CombinePath(ProjectBasicPath, DefaultDBPath); } }
        public string CfgPath { get { return CombinePath(ProjectBasicPath, DefaultCfgPath); } }
        public string MessagePath { get { return CombinePath(ProjectBasicPath, DefaultMessagePath); } }
        public string ProjectXWorkPath { get { return CombinePath(ProjectBasicPath, XWorkPath); } }

        /// <summary>
        /// An XGem project being converted keeps its folders directly beside its project file.
        /// </summary>
        public string CfgPath_XGem { get { return CombinePath(ProjectStartupPath ?? "", DefaultCfgPath); } }
        /// <summary>
        /// Unlike MessagePath, this skips ProjectName and joins directly onto ProjectStartupPath.
        /// </summary>
        public string MessagePath_XGem { get { return CombinePath(ProjectStartupPath ?? "", DefaultMessagePath); } }

        /// <summary>
        /// Joins a stored relative path, whose parts are separated by '\' or '/', onto a root.
        /// </summary>
        public static string CombinePath(string root, string relativePath)
        {
            // Splitting on both separators lets Path.Combine insert the platform's own. Root
            // "/home/p/Line1" with @"XDataBase\XGem.mdb" becomes the parts {root, "XDataBase",
            // "XGem.mdb"} and then "/home/p/Line1/XDataBase/XGem.mdb". Empty pieces from doubled
            // or edge separators are dropped, and a null or empty relative path yields the root
            // alone.
            return Path.Combine(new[] { root }.Concat((relativePath ?? "").Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries)).ToArray());
        }
        #endregion

        #region Settings
        public string MDB_Password { get { return ""; } }
        public string MDB_Passworkd_Substitution { get { return ""; } }
        public bool EnablePassword { get; set; }
        public bool EnablePassword_XGem { get; set; }
        public string LoginPassword { get; set; } = "";
        public string LoginPassword_XGem { get; set; } = "";
        public bool UseANY { get; set; }
        public bool SpoolAllEnable { get; set; }
        public uint AlarmSetEvent { get; set; }
        public uint AlarmClearEvent { get; set; }
        public uint LimitEvent { get; set; }

        /// <summary>
        /// Twelve values, one per kind (CEID, SVID, ECVID) for each of E40, E87, E90 and E94;
        /// ClearAll sets all of them to 0.
        /// </summary>
        public uint GEM300_MAX_E40_CEID { get; set; }
        public uint GEM300_MAX_E40_SVID { get; set; }
        public uint GEM300_MAX_E40_ECVID { get; set; }
        public uint GEM300_MAX_E87_CEID { get; set; }
        public uint GEM300_MAX_E87_SVID { get; set; }
        public uint GEM300_MAX_E87_ECVID { get; set; }
        public uint GEM300_MAX_E90_CEID { get; set; }
        public uint GEM300_MAX_E90_SVID { get; set; }
        public uint GEM300_MAX_E90_ECVID { get; set; }
        public uint GEM300_MAX_E94_CEID { get; set; }
        public uint GEM300_MAX_E94_SVID { get; set; }
        public uint GEM300_MAX_E94_ECVID { get; set; }
        #endregion

        #region GEM lists
        /// <summary>
        /// Each list is get-only and created once, so a grid bound to it keeps the same object for
        /// the program's life. ClearAll empties it in place, and the BindingList raises ListChanged
        /// for the binding.
        /// </summary>
        public BindingList<UnitData> UnitList { get; } = new BindingList<UnitData>();
        public BindingList<VIDData> SvList { get; } = new BindingList<VIDData>();
        public BindingList<VIDData> EcvList { get; } = new BindingList<VIDData>();
        public BindingList<AlarmData> AlarmList { get; } = new BindingList<AlarmData>();
        public BindingList<RPTIDData> RptidList { get; } = new BindingList<RPTIDData>();
        public BindingList<CEIDData> CeidList { get; } = new BindingList<CEIDData>();
        public BindingList<CEIDData> PreCeidList { get; } = new BindingList<CEIDData>();
        public BindingList<RCMDData> RcmdList { get; } = new BindingList<RCMDData>();
        public BindingList<SpoolData> SpoolList { get; } = new BindingList<SpoolData>();
        public BindingList<DataItemDicData> DataItemDicList { get; } = new BindingList<DataItemDicData>();
        public BindingList<ModuleInfoData> ModuleList { get; } = new BindingList<ModuleInfoData>();
        public BindingList<CollectionEventNamelistData> CollectionEventNamelistList { get; } = new BindingList<CollectionEventNamelistData>();
        /// <summary>
        /// A plain List, so unlike the lists above it raises no change events for bound views.
        /// </summary>
        public List<string> MultiTypeDataItemDicList { get; } = new List<string>();

        /// <summary>
        /// GEM items applied from the GEM300 standard data, by name.
        /// </summary>
        public Dictionary<string, VIDData> GEM_APPLY_SV_LIST { get; } = new Dictionary<string, VIDData>();
        /// <summary>
        /// Keys compare with the default string comparer, so lookups by name are case-sensitive.
        /// </summary>
        public Dictionary<string, VIDData> GEM_APPLY_ECV_LIST { get; } = new Dictionary<string, VIDData>();
        public Dictionary<string, CEIDData> GEM_APPLY_CEID_LIST { get; } = new Dictionary<string, CEIDData>();
        #endregion

        #region GEM300 and EPT
        /// <summary>
        /// Single objects rather than lists; each is reset through its own ClearAll.
        /// </summary>
        public EquipmentTypeData EqType { get; } = new EquipmentTypeData();
        public LocationIDData InitLocIDData { get; } = new LocationIDData();
        public BindingList<LoadPortData> LoadPortList { get; } = new BindingList<LoadPortData>();
        public BindingList<CarrierLocData> CarrierLocList { get; } = new BindingList<CarrierLocData>();
        public BindingList<PartitionData> PartitionList { get; } = new BindingList<PartitionData>();
        public BindingList<SubstrateLocData> SubstrateLocList { get; } = new BindingList<SubstrateLocData>();
        public BindingList<BatchLocData> BatchLocList { get; } = new BindingList<BatchLocData>();
        public BindingList<VIDData> GEM300_LinkLPList { get; } = new BindingList<VIDData>();
        public BindingList<VIDData> GEM300_LinkCarList { get; } = new BindingList<VIDData>();
        public BindingList<VIDData> GEM300_LinkPartitionList { get; } = new BindingList<VIDData>();
        public BindingList<VIDData> GEM300_LinkSubList { get; } = new BindingList<VIDData>();
        public BindingList<VIDData> GEM300_LinkBatList { get; } = new BindingList<VIDData>();
        public BindingList<VIDData> GEM300_SvList { get; } = new BindingList<VIDData>();
        public BindingList<VIDData> GEM300_EcvList { get; } = new BindingList<VIDData>();
        public BindingList<CEIDData> GEM300_CEIDList { get; } = new BindingList<CEIDData>();
        public BindingList<EPT_MODULE> EPT_EquipmentList { get; } = new BindingList<EPT_MODULE>();
        public BindingList<EPT_MODULE> EPT_ProductionModuleList { get; } = new BindingList<EPT_MODULE>();
        public BindingList<EPT_MODULE> EPT_EfemModuleList { get; } = new BindingList<EPT_MODULE>();
        public BindingList<VIDData> EPT_DvValList { get; } = new BindingList<VIDData>();

        /// <summary>
        /// The number of partitions placed in the modeling.
        /// </summary>
        public int GetPartitionCount()
        {
            // Counts every row in PartitionList whatever its Use flag; an empty list gives 0.
            return PartitionList.Count;
        }
        #endregion

        #region Settings files and messages
        public XGemModuleInfoData XGemModuleInfo { get; } = new XGemModuleInfoData();
        /// <summary>
        /// These are separate instances even where two share a type, so each holds its own state.
        /// </summary>
        public XGemCfgManager XGemConfigManager { get; } = new XGemCfgManager();
        public XGemCfgManager EqConfigManager { get; } = new XGemCfgManager();
        public XComCfgManager XComCfgManager { get; } = new XComCfgManager();
        public XComCfgManager XComTraceCfgManager { get; } = new XComCfgManager();
        public XComLbmManager XComLbmManager { get; } = new XComLbmManager();
        public XComLbmManager XComTraceLbmManager { get; } = new XComLbmManager();
        /// <summary>
        /// SECSMessage and UserDefineMessage are separate parsers that SetDataItemDictionary fills
        /// from the same items.
        /// </summary>
        public SMLParser SECSMessage { get; } = new SMLParser();
        public SMLParser UserDefineMessage { get; } = new SMLParser();

        /// <summary>
        /// Rebuilds the item dictionaries of both SML parsers from DataItemDicList: one entry per
        /// item with one type per name in its DataTypeString ("U1,U2") and its size, "n" meaning
        /// any size. Without these entries the parsers read no messages. Returns the entry count.
        /// </summary>
        public int SetDataItemDictionary()
        {
            // Both dictionaries are emptied first. That way items since removed from
            // DataItemDicList leave no entries behind, and a second call doesn't add everything
            // twice.
            SECSMessage.RemoveDicAll();
            UserDefineMessage.RemoveDicAll();

            foreach (DataItemDicData item in DataItemDicList)
            {
                // The raw DataTypeString is kept on the entry as well as being split into types
                // below.
                DICValue dic = new DICValue() { sName = item.ItemName, sDescript = item.Desc, sDataType = item.DataTypeString };
                // "U1,U2" yields "U1" and "U2". Empty pieces, such as those from "U1,,U2", are
                // dropped, and an empty string adds no type.
                foreach (string type in item.DataTypeString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Each type name gets a new LItemtype, so each added type is its own object.
                    // DataSize "n" sets nEnd to -1; other text goes through StrParser.Convert_Int
                    // with -1 as its second argument.
                    LItemtype itemType = new LItemtype() { nEnd = item.DataSize == "n" ? -1 : StrParser.Convert_Int(item.DataSize, -1) };
                    // The name is trimmed first, so " U2" from "U1, U2" is looked up as "U2". A
                    // type is added to the entry only when SetType returns true.
                    if (SECSMessage.SetType(type.Trim(), itemType))
                        SECSMessage.AddItemType(dic, itemType);
                }

                // A second DICValue is filled from dic through SetInfo, so the two parsers are
                // never handed the same object.
                DICValue userDic = new DICValue();
                userDic.SetInfo(dic);
                SECSMessage.AddDic(dic);
                UserDefineMessage.AddDic(userDic);
            }

            // The count comes from SECSMessage; UserDefineMessage also got one AddDic call per
            // item.
            return SECSMessage.GetDicCount();
        }
        #endregion

        /// <summary>
        /// Forgets the open project: every list, dictionary, setting and flag goes back to its
        /// start value, and the project name, folder and type are reset.
        /// </summary>
        public void ClearAll()
        {
            // ProjectAppType goes back to GEM300, matching its initializer. AppStartupPath and the
            // Default path settings are not touched here.
            ProjectName = "";
            ProjectStartupPath = "";
            ProjectAppType = AppTypes.GEM300;
            ProjectVersion = "";
            OldProjectVersion = "";
            EnablePassword = EnablePassword_XGem = UseANY = SpoolAllEnable = false;
            LoginPassword = LoginPassword_XGem = "";
            AlarmSetEvent = AlarmClearEvent = LimitEvent = 0;
            GEM300_MAX_E40_CEID = GEM300_MAX_E40_SVID = GEM300_MAX_E40_ECVID = 0;
            GEM300_MAX_E87_CEID = GEM300_MAX_E87_SVID = GEM300_MAX_E87_ECVID = 0;
            GEM300_MAX_E90_CEID = GEM300_MAX_E90_SVID = GEM300_MAX_E90_ECVID = 0;
            GEM300_MAX_E94_CEID = GEM300_MAX_E94_SVID = GEM300_MAX_E94_ECVID = 0;

            // Lists are cleared, not replaced, so controls bound to them stay attached and see the
            // removals.
            UnitList.Clear(); SvList.Clear(); EcvList.Clear(); AlarmList.Clear(); RptidList.Clear();
            CeidList.Clear(); PreCeidList.Clear(); RcmdList.Clear(); SpoolList.Clear(); DataItemDicList.Clear();
            ModuleList.Clear(); CollectionEventNamelistList.Clear(); MultiTypeDataItemDicList.Clear();
            GEM_APPLY_SV_LIST.Clear(); GEM_APPLY_ECV_LIST.Clear(); GEM_APPLY_CEID_LIST.Clear();

            // InitLocIDData clears through its prefix setters, which keep each old prefix in its
            // nBefore_ field and raise the change.
            EqType.ClearAll(); InitLocIDData.ClearAll();
            LoadPortList.Clear(); CarrierLocList.Clear(); PartitionList.Clear(); SubstrateLocList.Clear(); BatchLocList.Clear();
            GEM300_LinkLPList.Clear(); GEM300_LinkCarList.Clear(); GEM300_LinkPartitionList.Clear(); GEM300_LinkSubList.Clear(); GEM300_LinkBatList.Clear();
            GEM300_SvList.Clear(); GEM300_EcvList.Clear(); GEM300_CEIDList.Clear();
            EPT_EquipmentList.Clear(); EPT_ProductionModuleList.Clear(); EPT_EfemModuleList.Clear(); EPT_DvValList.Clear();

            XGemModuleInfo.ClearAll(); XGemConfigManager.ClearAll(); EqConfigManager.ClearAll();
            XComCfgManager.ClearAll(); XComTraceCfgManager.ClearAll(); XComLbmManager.ClearAll(); XComTraceLbmManager.ClearAll();
            SECSMessage.ClearAll(); UserDefineMessage.ClearAll();
        }
    }
}
