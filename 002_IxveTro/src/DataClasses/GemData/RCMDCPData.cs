namespace IxveTro.DataClasses.GemData
{
    /// <summary>
    /// One parameter of a remote command: its name and its value type.
    /// </summary>
    public class RCMDCPData : GemDataBase
    {
        private string _cpName = "";
        private string _cpValType = "";

        public string CPName
        {
            get { return _cpName; }
            set { _cpName = value; }
        }

        public string CPValType
        {
            get { return _cpValType; }
            set { _cpValType = value; }
        }

        public RCMDCPData GetClone()
        {
            return MemberwiseClone() as RCMDCPData;
        }
    }
}
