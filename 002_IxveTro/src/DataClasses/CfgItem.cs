namespace IxveTro.DataClasses
{
    /// <summary>
    /// One key=value entry of a settings file, kept with its section. Key is stored upper-cased.
    /// </summary>
    public class CfgItem
    {
        public string Section = "";
        public string Key = "";
        public string Data = "";
        public bool isUse;
    }
}
