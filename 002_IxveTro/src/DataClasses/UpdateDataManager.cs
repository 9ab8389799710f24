/*
 * A single shared instance holds the update database's location and the lists read from it. The
 * two paths are joined at each read with DataManager.CombinePath from AppStartupPath and the
 * relative defaults, so changing AppStartupPath or a default moves the path with no other step.
 * The list properties have no setter, so callers clear and fill these same list objects instead of
 * replacing them.
 */
using System.Collections.Generic;
using IxveTro.DataClasses.GemData;

namespace IxveTro.DataClasses
{
    /// <summary>
    /// The GEM300 and EPT standard data read from the update database (Update\XUpdate.mdb beside
    /// the program), which is merged into a project.
    /// </summary>
    class UpdateDataManager
    {
        /// <summary>
        /// Created once when the type is first used; GetInstance hands every caller this same
        /// object, so its paths and lists are shared.
        /// </summary>
        private static readonly UpdateDataManager _instance = new UpdateDataManager();

        public static UpdateDataManager GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Starts empty, which leaves both combined paths resting on the relative defaults alone
        /// until it is set.
        /// </summary>
        public string AppStartupPath { get; set; } = "";

        /// <summary>
        /// Stored relative to AppStartupPath with '\' (e.g. @"\Update\XUpdate.mdb").
        /// </summary>
        public string DefaultUpdatePath { get; set; } = @"\Update\XUpdate.mdb";
        public string DefaultFactoryEPTPath { get; set; } = @"\XData\SampleEQ_300\XCfg";

        /// <summary>
        /// Worked out at each read, not stored, so it always follows the current AppStartupPath and
        /// DefaultUpdatePath.
        /// </summary>
        public string UpdateDBPath { get { return DataManager.CombinePath(AppStartupPath, DefaultUpdatePath); } }
        public string FactoryEPTPath { get { return DataManager.CombinePath(AppStartupPath, DefaultFactoryEPTPath); } }

        /// <summary>
        /// Kept as separate lists per source: GEM300 variables, constants, reports and events, the
        /// link variables per kind of object, and the EPT variables and modules.
        /// </summary>
        public List<VIDData> GEM300_SvList { get; } = new List<VIDData>();
        public List<VIDData> GEM300_EcvList { get; } = new List<VIDData>();
        public List<RPTIDData> GEM300_RptidList { get; } = new List<RPTIDData>();
        public List<CEIDData> GEM300_CeidList { get; } = new List<CEIDData>();
        public List<VIDData> GEM300_Substrate_LinkSvList { get; } = new List<VIDData>();
        public List<VIDData> GEM300_Bach_LinkSvList { get; } = new List<VIDData>();
        public List<VIDData> GEM300_LoadPort_LinkSvList { get; } = new List<VIDData>();
        public List<VIDData> GEM300_Carrier_LinkSvList { get; } = new List<VIDData>();
        public List<VIDData> GEM300_Partition_LinkSvList { get; } = new List<VIDData>();
        public List<VIDData> EPT_SvList { get; } = new List<VIDData>();
        public List<EPT_MODULE> EPT_EquipmentList { get; } = new List<EPT_MODULE>();
    }
}
