/*
 * Holds one editable row of module information as a plain property bag: a module, section and key
 * that name a setting, plus its value, a description and an integer index. Each property reads and
 * writes its backing field directly, with no checks or change notification, and every string
 * starts empty.
 */
namespace IxveTro.DataClasses.GemData
{
    // Module Information Data (Grid)
    public class ModuleInfoData : GemDataBase
    {
        private int _keyIndex = 0;

        // Get, Set
        private string _module = "";
        private string _section = "";
        private string _key = "";
        private string _value = "";
        private string _desc = "";

        public ModuleInfoData()
        {
        }

        public int KeyIndex
        {
            get { return _keyIndex; }
            set { _keyIndex = value; }
        }

        public string Module
        {
            get { return _module; }
            set { _module = value; }
        }

        public string Section
        {
            get { return _section; }
            set { _section = value; }
        }

        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string Desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
    }
}
