namespace IxveTro
{
    public static class XConstant
    {
        /// <summary>
        /// Project application type as stored in DataManager.ProjectAppType.
        /// </summary>
        public enum eProjectAppType
        {
            XGemDefault = 0,
            XGemAngstrom = 1,
        }
    }

    /// <summary>
    /// Names of the SEMI standards a GEM300 variable or event belongs to (ModuleInfo).
    /// </summary>
    public static class SecsConstant
    {
        public const string STR_E40 = "E40";
        public const string STR_E87 = "E87";
        public const string STR_E90 = "E90";
        public const string STR_E94 = "E94";
    }
}
