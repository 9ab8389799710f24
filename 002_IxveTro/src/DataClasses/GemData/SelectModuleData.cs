namespace IxveTro.DataClasses.GemData
{
    /// <summary>
    /// Grid row telling whether one GEM300 module (E40, E87, E90, E94) is used.
    /// </summary>
    public class SelectModuleData : GemDataBase
    {
        public string ModuleInfo { get; set; } = "";

        public bool SelectModule { get; set; }
    }
}
