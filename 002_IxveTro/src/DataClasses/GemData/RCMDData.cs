/*
 * Holds one remote command: a key index, a key, a command ID, a description and a bindable list of
 * its parameter entries. GetClone copies the scalar fields shallowly and then rebuilds the
 * parameter list from each entry's own GetClone, so the copy gets its own list instead of sharing
 * the source's.
 */
using System.ComponentModel;

namespace IxveTro.DataClasses.GemData
{
    public class RCMDData : GemDataBase
    {
        private int _keyIndex;
        private int _rcmdKey;
        private string _rCommandID = "";
        private string _desc = "";
        private BindingList<RCMDCPData> _rCMDCPData = new BindingList<RCMDCPData>();


        public int KeyIndex
        {
            get { return _keyIndex; }
            set { _keyIndex = value; }
        }

        public int RcmdKey
        {
            get { return _rcmdKey; }
            set { _rcmdKey = value; }
        }

        /// <summary>
        /// The description states the uniqueness rule; nothing in this class checks it.
        /// </summary>
        [Description("RCMD must be Unique")]
        public string RCommandID
        {
            get { return _rCommandID; }
            set { _rCommandID = value; }
        }

        public string Desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        /// <summary>
        /// field_index + cpname unqiue
        /// </summary>
        public BindingList<RCMDCPData> RCMDCPData
        {
            get { return _rCMDCPData; }
            set { _rCMDCPData = value; }
        }

        public RCMDData GetClone()
        {
            RCMDData copyObj = MemberwiseClone() as RCMDData;

            // Without a new list, MemberwiseClone would leave the copy and the source adding to
            // and removing from the same BindingList.
            copyObj.RCMDCPData = new BindingList<RCMDCPData>();
            foreach (RCMDCPData cpItem in this.RCMDCPData)
            {
                copyObj.RCMDCPData.Add(cpItem.GetClone());
            }
            return copyObj;
        }
    }
}
