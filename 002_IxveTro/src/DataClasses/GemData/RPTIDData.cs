/*
 * Holds one report definition: its ID and name, variable IDs kept both in an XValue and in a uint
 * list, module text with its previous value, an initial ID and variable names. Three setters
 * notify on change, and two methods clone the object at different depths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace IxveTro.DataClasses.GemData
{
    public class RPTIDData : GemDataBase
    {
        #region Private Variable

        private int _keyIndex;
        private uint _rPTID;
        private string _rPTIDName = string.Empty;

        private XValue _vIDs = new XValue();
        private List<uint> _vIDs2 = new List<uint>();
        public string m_beforeModuleInfo = string.Empty;
        private string m_ModuleInfo = string.Empty;

        private uint m_Init_RPTID;
        private List<string> m_300_VariableNames = new List<string>();
        #endregion Private Variable

        #region Public Property

        public RPTIDData()
        {
        }

        public int KeyIndex
        {
            get { return _keyIndex; }
            set { _keyIndex = value; }
        }

        [Description("Report ID must be Unique")]
        public uint RPTID
        {
            get { return _rPTID; }
            set { _rPTID = value; }
        }

        /// <summary>
        /// While IsDecoy is true the getter returns "Not Exist", but the setter still stores the
        /// real name, which reappears once IsDecoy is cleared.
        /// </summary>
        public string RPTIDName
        {
            get
            {
                if (IsDecoy)
                    return "Not Exist";
                else
                    return _rPTIDName;
            }
            set { _rPTIDName = value; }
        }

        public XValue VIDs
        {
            get { return _vIDs; }
            set { _vIDs = value; }
        }

        public List<UInt32> SubVIDs2
        {
            get { return _vIDs2; }
            set { _vIDs2 = value; }
        }

        public string ModuleInfo
        {
            get { return m_ModuleInfo; }
            set
            {
                // The old value is saved to m_beforeModuleInfo before it is replaced. Both that
                // save and the notification happen only when the new value differs.
                if (m_ModuleInfo != value)
                {
                    m_beforeModuleInfo = m_ModuleInfo;
                    m_ModuleInfo = value;
                    OnPropertyChanged("ModuleInfo");
                }
            }
        }

        public UInt32 Init_RPTID
        {
            get { return m_Init_RPTID; }
            set
            {
                if (m_Init_RPTID != value)
                {
                    m_Init_RPTID = value;
                    OnPropertyChanged("Init_RPTID");
                }
            }
        }



        public List<string> VariableNames
        {
            get { return m_300_VariableNames; }
            set
            {
                // This compares list references, so edits made inside the current list raise no
                // notification.
                if (m_300_VariableNames != value)
                {
                    m_300_VariableNames = value;
                    OnPropertyChanged("VariableNames");
                }
            }
        }

        /// <summary>
        /// Browsable(false) hides this from property grids; it switches what RPTIDName returns.
        /// </summary>
        [Browsable(false)]
        public bool IsDecoy { get; set; }

        #endregion Public Property

        #region Public Method

        /// <summary>
        /// MemberwiseClone is shallow, so SubVIDs2 and VIDs are rebuilt to stop the clone sharing
        /// them with the original; VariableNames is still shared.
        /// </summary>
        public RPTIDData GetClone()
        {
            RPTIDData clone = this.MemberwiseClone() as RPTIDData;

            clone.SubVIDs2 = new List<UInt32>();
            foreach (var item in this.SubVIDs2)
            {
                clone.SubVIDs2.Add(item);
            }

            clone.VIDs = new XValue();
            clone.VIDs.SetU4(this.VIDs.GetU4());

            return clone;
        }

        /// <summary>
        /// Shallow copy only: the clone shares SubVIDs2, VIDs and VariableNames with the original.
        /// </summary>
        public RPTIDData GetCloneWithoutSubVID()
        {
            RPTIDData clone = this.MemberwiseClone() as RPTIDData;
            return clone;
        }

        #endregion Public Method
    }
}
