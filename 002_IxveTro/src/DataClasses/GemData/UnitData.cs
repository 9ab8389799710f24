/*
 * Holds one unit row (key, name, symbol, description) in plain properties that raise no change
 * notification.
 */
namespace IxveTro.DataClasses.GemData
{
    public class UnitData : GemDataBase
    {
        private int _keyIndex;
        private string _name = "";
        private string _symbol = "";
        private string _desc = "";

        public int KeyIndex
        {
            get { return _keyIndex; }
            set { _keyIndex = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }

        public string Desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        public UnitData GetClone()
        {
            // Every field is an int or a string, so the MemberwiseClone copy can be edited without
            // touching the original.
            return MemberwiseClone() as UnitData;
        }
    }
}
