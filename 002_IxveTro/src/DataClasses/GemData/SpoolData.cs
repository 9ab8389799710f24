/*
 * Holds the spool setting for one stream/function pair with an enabled flag and a description. The
 * StreamNo and FunctionNo setters clamp out-of-range input, and FunctionString maps the text "All"
 * to function -1 and back.
 */
using System.ComponentModel;

namespace IxveTro.DataClasses.GemData
{
    public class SpoolData : GemDataBase
    {
        private int _keyIndex;
        private int _streamNo = 2;
        private int _functionNo = 1;
        private bool _enabled = true;   //Current Use
        private string _desc = "";
        private string _functionString = "";


        public int KeyIndex
        {
            get { return _keyIndex; }
            set { _keyIndex = value; }
        }

        [Description("Stream range is 1 to 127\nStream 1 does not spool")]
        public int StreamNo
        {
            get { return _streamNo; }
            set 
            {
                // Values below -1 reset to 2 and values above 127 are capped. -1 and 0 pass
                // through even though the description gives 1 to 127. Example: -5 becomes 2 and
                // 200 becomes 127.
                if (value < -1)
                {
                    value = 2;
                }
                else if (value > 127)
                {
                    value = 127;
                }

                _streamNo = value; 
            }
        }

        /// <summary>
        /// -1表示 ALL
        /// </summary>
        public int FunctionNo
        {
            get { return _functionNo; }
            set 
            {
                // Below -1 resets to 1, above 255 caps to 255, and -1 is kept as the "All" marker.
                if (value < -1)
                {
                    value = 1;
                }
                else if (value > 255)
                {
                    value = 255;
                }
                _functionNo = value; 
            }
        }

        [Description("Indicates use spool or not")]
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public string Desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        [Description("Function range is 1 to 255\nSecondary message does not spool")]
        public string FunctionString
        {
            get 
            {
                // Derived from _functionNo rather than _functionString, so it reflects changes
                // made through FunctionNo.
                if (_functionNo == -1)
                    return "All";

                return _functionNo.ToString();
            }
            set
            {
                // Compared with the last string written, not with FunctionNo, so repeating that
                // earlier string is ignored even if FunctionNo has changed since.
                if (_functionString != value)
                {
                    if (value == "All")
                        FunctionNo = -1;
                    else
                        FunctionNo = int.Parse(value);

                    _functionString = value;
                }
            }
        }
        public SpoolData GetClone()
        {
            // Every field is a value type or string, so a shallow copy fully separates the clone.
            SpoolData copyObj = MemberwiseClone() as SpoolData;
            return copyObj;
        }
    }
}
