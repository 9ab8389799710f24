/*
 * Holds one alarm definition, including the CEIDs for set and clear, in plain fields behind
 * properties that raise no change notification. GetClone copies it.
 */
namespace IxveTro.DataClasses.GemData
{
    public class AlarmData : GemDataBase
    {
        private int _keyIndex;
        private uint _alid;
        private int _alcd;
        private string _altx = "";
        /// <summary>
        /// A new alarm starts enabled; every other number starts at 0 and ALTX starts empty.
        /// </summary>
        private bool _enabled = true;
        private uint _setEvent;
        private uint _clearEvent;

        public int KeyIndex
        {
            get { return _keyIndex; }
            set { _keyIndex = value; }
        }

        public uint ALID
        {
            get { return _alid; }
            set { _alid = value; }
        }

        public int ALCD
        {
            get { return _alcd; }
            set { _alcd = value; }
        }

        public string ALTX
        {
            get { return _altx; }
            set { _altx = value; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// CEID reported when the alarm is set.
        /// </summary>
        public uint SetEvent
        {
            get { return _setEvent; }
            set { _setEvent = value; }
        }

        /// <summary>
        /// CEID reported when the alarm is cleared.
        /// </summary>
        public uint ClearEvent
        {
            get { return _clearEvent; }
            set { _clearEvent = value; }
        }

        public AlarmData GetClone()
        {
            // MemberwiseClone copies every field, and all of them here are numbers, bools or
            // strings, so changing the copy's properties leaves the original as it was.
            return MemberwiseClone() as AlarmData;
        }
    }
}
