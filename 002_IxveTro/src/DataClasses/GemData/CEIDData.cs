/*
 * Holds the settings of one collection event: its numeric ID, name, flags, a report-ID value kept
 * in an XValue, a list of sub report IDs, and module and state fields. Only the GemApply,
 * ModuleInfo and StateNumber setters raise change notifications through OnPropertyChanged from
 * GemDataBase; the other setters just store the value. The Name setter ignores writes while
 * CreateMode is true. The two clone methods give copies whose report-ID storage is not shared with
 * the source, so editing a copy's report IDs leaves the original untouched.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace IxveTro.DataClasses.GemData
{
    public class CEIDData : GemDataBase
    {
        int _keyIndex;
        uint _cEID;
        string _name = string.Empty;
        bool _checkWhiteSpace;
        bool _used = true;
        bool _enabled = true;

        XValue _rPTIDs = new XValue();
        string _desc = string.Empty;
        /// <summary>
        /// When true, the Name setter drops assignments, so CreateMode must be cleared before Name
        /// can change.
        /// </summary>
        bool _createMode = false;

        bool _gemApply;

        /// <summary>
        /// Receives the previous ModuleInfo value each time ModuleInfo actually changes; it is
        /// public and can also be written directly.
        /// </summary>
        public string m_beforeModuleInfo = string.Empty;
        string m_ModuleInfo = string.Empty;
        int m_StateNumber = 0;
        int m_IDCount = 0;
        bool m_bUse = false;
        string m_StateModelType = "";

        List<UInt32> _rptids2 = new List<uint>();

        public CEIDData()
        {

        }

        public int KeyIndex
        {
            get { return _keyIndex; }
            set { _keyIndex = value; }
        }

        [Description("Collection event ID must be Unique")]
        public UInt32 CEID
        {
            get { return _cEID; }
            set { _cEID = value; }
        }

        public string Name
        {
            get { return _name; }
            // Example: after CreateMode = true, setting Name = "X" returns early and Name keeps
            // its old value; with CreateMode false it is stored.
            set
            {
                if (CreateMode == true)
                    return;

                _name = value;
            }
        }

        public bool CheckWhiteSpace
        {
            get { return _checkWhiteSpace; }
            set { _checkWhiteSpace = value; }
        }

        [Description("Indicates can event be used or not")]
        public bool Used
        {
            get { return _used; }
            set { _used = value; }
        }

        [Description("Indicates can event be used or not")]
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public XValue RPTIDs
        {
            get { return _rPTIDs; }
            set { _rPTIDs = value; }
        }

        public string Desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        public bool CreateMode
        {
            get { return _createMode; }
            set { _createMode = value; }
        }

        public bool GemApply
        {
            get
            {
                return _gemApply;
            }
            // Raises the notification on every assignment, even when the value is unchanged,
            // unlike ModuleInfo and StateNumber.
            set
            {
                _gemApply = value;
                OnPropertyChanged("GemApply");
            }
        }

        public string ModuleInfo
        {
            get
            {
                return m_ModuleInfo;
            }
            set
            {
                // Only a real change records history and notifies: setting "A" then "B" leaves
                // m_beforeModuleInfo as "A", and setting "B" again changes nothing.
                if (m_ModuleInfo != value)
                {
                    m_beforeModuleInfo = m_ModuleInfo;
                    m_ModuleInfo = value;
                    OnPropertyChanged("ModuleInfo");
                }
            }
        }

        public int StateNumber
        {
            get
            {
                return m_StateNumber;
            }
            set
            {
                if (m_StateNumber != value)
                {
                    m_StateNumber = value;
                    OnPropertyChanged("StateNumber");
                }
            }
        }

        /// <summary>
        /// IDCount, Use and StateModelType skip equal values but raise no notification, so
        /// listeners are not told when they change.
        /// </summary>
        public int IDCount
        {
            get
            {
                return m_IDCount;
            }
            set
            {
                if (m_IDCount != value)
                {
                    m_IDCount = value;
                }
            }
        }

        public bool Use
        {
            get
            {
                return m_bUse;
            }
            set
            {
                if (m_bUse != value)
                {
                    m_bUse = value;
                }
            }
        }

        public string StateModelType
        {
            get
            {
                return m_StateModelType;
            }
            set
            {
                if (m_StateModelType != value)
                {
                    m_StateModelType = value;
                }
            }
        }

        public List<UInt32> SubRPTIDs2
        {
            get { return _rptids2; }
            set { _rptids2 = value; }
        }


        /// <summary>
        /// MemberwiseClone copies fields shallowly, so the list and the XValue would otherwise be
        /// shared with this object; both are replaced here, while strings stay shared since they
        /// are immutable.
        /// </summary>
        public CEIDData GetClone()
        {
            CEIDData ceidData = this.MemberwiseClone() as CEIDData;
            ceidData.SubRPTIDs2 = new List<UInt32>();
            foreach (UInt32 value in this.SubRPTIDs2)
            {
                ceidData.SubRPTIDs2.Add(value);
            }

            ceidData.RPTIDs = new XValue();
            // The copy gets a new XValue filled from this object's GetU4 result rather than a
            // reference to the same XValue.
            ceidData.RPTIDs.SetU4(this.RPTIDs.GetU4());
            return ceidData;
        }

        /// <summary>
        /// Same as GetClone, except the copy's sub report-ID list starts empty instead of holding
        /// this object's values.
        /// </summary>
        public CEIDData GetCloneWithoutSubRPTID()
        {
            CEIDData ceidData = this.MemberwiseClone() as CEIDData;
            ceidData.SubRPTIDs2 = new List<UInt32>();
            ceidData.RPTIDs = new XValue();
            ceidData.RPTIDs.SetU4(this.RPTIDs.GetU4());
            return ceidData;
        }
    }
}
