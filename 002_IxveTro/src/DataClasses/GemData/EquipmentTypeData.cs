/*
 * Holds one set of equipment type settings as change-notifying properties on a GemDataBase
 * subclass. Every setter does nothing when the new value equals the stored one. Otherwise, apart
 * from the two validated string settings, it stores the value and calls OnPropertyChanged with the
 * property's own name. Most settings first copy the outgoing value into a public field prefixed
 * nBefore_ or Before_, so after a change that field holds the value just replaced. KeyIndex, the
 * four Applied flags and Create300_ReportLink keep no previous value. ClearAll resets the settings
 * through these same setters, so it triggers the same notifications and previous-value copies.
 */
using System;

namespace IxveTro.DataClasses.GemData
{
    public class EquipmentTypeData : GemDataBase
    {
        /// <summary>
        /// Backing field for KeyIndex; it has no previous-value companion.
        /// </summary>
        int m_KeyIndex;
        /// <summary>
        /// The E40_Use setter writes this just before m_E40_Use changes, so it holds the most
        /// recently replaced value. It is public, and writing it directly raises no notification.
        /// Each nBefore_ or Before_ field below pairs the same way with the backing field that
        /// follows it.
        /// </summary>
        public bool nBefore_E40_Use;
        bool m_E40_Use;
        public bool nBefore_E87_Use;
        bool m_E87_Use;
        public bool nBefore_E90_Use;
        bool m_E90_Use;
        public bool nBefore_E94_Use;
        bool m_E94_Use;
        /// <summary>
        /// These four flags, like m_KeyIndex and m_Create300_ReportLink, have no previous-value
        /// field.
        /// </summary>
        bool _appliedToVariable;
        bool _appliedToCollectionEvent;
        bool _appliedReportLink;
        bool _appliedEventLink;
        public bool nBefore_Multi_PJ_Use;
        bool m_Multi_PJ_Use;
        /// <summary>
        /// String fields start as "" rather than null, so a first assignment of "" through a setter
        /// counts as no change and raises nothing.
        /// </summary>
        public string nBefore_PJ_Queue_Max_Space = "";
        string m_PJ_Queue_Max_Space = "";
        public string Before_Buffer_Type = "";
        string m_Buffer_Type = "";
        public string nBefore_Carrier_Capacity = "";
        string m_Carrier_Capacity = "";
        public string Before_Material_Format = "";
        string m_Material_Format = "";
        public bool nBefore_CJ_Auto_Select;
        bool m_CJ_Auto_Select;
        public string nBefore_CJ_Queue_Max_Space = "";
        string m_CJ_Queue_Max_Space = "";
        public bool nBefore_Multi_CJ_Use;
        bool m_Multi_CJ_Use;
        public bool nBefore_Equipment_Verifies_Job;
        bool m_Equipment_Verifies_Job;
        public string nBefore_E40_Init_VID = "";
        string m_E40_Init_VID = "";
        public string nBefore_E87_Init_VID = "";
        string m_E87_Init_VID = "";
        public string nBefore_E90_Init_VID = "";
        string m_E90_Init_VID = "";
        public string nBefore_E94_Init_VID = "";
        string m_E94_Init_VID = "";
        public string nBefore_E40_Init_CEID = "";
        string m_E40_Init_CEID = "";
        public string nBefore_E87_Init_CEID = "";
        string m_E87_Init_CEID = "";
        public string nBefore_E90_Init_CEID = "";
        string m_E90_Init_CEID = "";
        public string nBefore_E94_Init_CEID = "";
        string m_E94_Init_CEID = "";
        public string nBefore_E40_Init_RPTID = "";
        string m_E40_Init_RPTID = "";
        public string nBefore_E87_Init_RPTID = "";
        string m_E87_Init_RPTID = "";
        public string nBefore_E90_Init_RPTID = "";
        string m_E90_Init_RPTID = "";
        public string nBefore_E94_Init_RPTID = "";                
        string m_E94_Init_RPTID = "";
        /// <summary>
        /// ClearAll does not assign this flag, so it keeps its setting across a ClearAll call.
        /// </summary>
        bool m_Create300_ReportLink = false;

        

        /// <summary>
        /// Raises "KeyIndex" only on an actual change; assigning the current value is a no-op.
        /// </summary>
        public int KeyIndex
        {
            get
            { return m_KeyIndex; }
            set
            {
                if (m_KeyIndex != value)
                {
                    m_KeyIndex = value;
                    OnPropertyChanged("KeyIndex");
                }
            }
        }
        /// <summary>
        /// Example of the shared pattern: with m_E40_Use false, setting true stores false in
        /// nBefore_E40_Use, stores true in m_E40_Use and raises "E40_Use". Setting true again
        /// changes nothing, so nBefore_E40_Use still reads false.
        /// </summary>
        public bool E40_Use
        {
            get
            { return m_E40_Use; }
            set
            {
                if (m_E40_Use != value)
                {
                    // The old value must be copied before the backing field is overwritten;
                    // swapping these two lines would record the new value as the previous one.
                    nBefore_E40_Use = m_E40_Use;
                    m_E40_Use = value;
                    OnPropertyChanged("E40_Use");
                }
            }
        }
        public bool E87_Use
        {
            get
            { return m_E87_Use; }
            set
            {
                if (m_E87_Use != value)
                {
                    nBefore_E87_Use = m_E87_Use;
                    m_E87_Use = value;
                    OnPropertyChanged("E87_Use");
                }
            }
        }
        public bool E90_Use
        {
            get
            { return m_E90_Use; }
            set
            {
                if (m_E90_Use != value)
                {
                    nBefore_E90_Use = m_E90_Use;
                    m_E90_Use = value;
                    OnPropertyChanged("E90_Use");
                }
            }
        }
        public bool E94_Use
        {
            get
            { return m_E94_Use; }
            set
            {
                if (m_E94_Use != value)
                {
                    nBefore_E94_Use = m_E94_Use;
                    m_E94_Use = value;
                    OnPropertyChanged("E94_Use");
                }
            }
        }
        /// <summary>
        /// Unlike the Use flags, the Applied flags record no previous value, so their earlier state
        /// cannot be read back from a before field.
        /// </summary>
        public bool AppliedToVariable
        {
            get
            { return _appliedToVariable; }
            set
            {
                if (_appliedToVariable != value)
                {
                    _appliedToVariable = value;
                    OnPropertyChanged("AppliedToVariable");
                }
            }
        }
        public bool AppliedToCollectionEvent
        {
            get
            { return _appliedToCollectionEvent; }
            set
            {
                if (_appliedToCollectionEvent != value)
                {
                    _appliedToCollectionEvent = value;
                    OnPropertyChanged("AppliedToCollectionEvent");
                }
            }
        }
        public bool AppliedReportLink
        {
            get { return _appliedReportLink; }
            set
            {
                if (_appliedReportLink != value)
                {
                    _appliedReportLink = value;
                    OnPropertyChanged("AppliedReportLink");
                }
            }
        }
        public bool AppliedEventLink
        {
            get
            { return _appliedEventLink; }
            set
            {
                if (_appliedEventLink != value)
                {
                    _appliedEventLink = value;
                    OnPropertyChanged("AppliedEventLink");
                }
            }
        }
        public bool Multi_PJ_Use
        {
            get
            { return m_Multi_PJ_Use; }
            set
            {
                if (m_Multi_PJ_Use != value)
                {
                    nBefore_Multi_PJ_Use = m_Multi_PJ_Use;
                    m_Multi_PJ_Use = value;
                    OnPropertyChanged("Multi_PJ_Use");

                }
            }
        }
        /// <summary>
        /// The queue sizes and carrier capacity are plain strings with no numeric check, so any
        /// text, including "", is stored as given.
        /// </summary>
        public string PJ_Queue_Max_Space
        {
            get
            { return m_PJ_Queue_Max_Space; }
            set
            {
                if (m_PJ_Queue_Max_Space != value)
                {
                    nBefore_PJ_Queue_Max_Space = m_PJ_Queue_Max_Space;
                    m_PJ_Queue_Max_Space = value;
                    OnPropertyChanged("PJ_Queue_Max_Space");

                }
            }
        }
        /// <summary>
        /// Validated setter: a differing value is stored only if, after trimming, it equals "Fixed
        /// Buffer" or "Internal Buffer".
        /// </summary>
        public string Buffer_Type
        {
            get
            { return m_Buffer_Type; }
            set
            {
                if (m_Buffer_Type != value)
                {
                    // The test uses the trimmed text but the untrimmed value is stored, so " Fixed
                    // Buffer " is accepted and kept with its spaces. "" or "Fixed" is rejected,
                    // and both m_Buffer_Type and Before_Buffer_Type stay as they were.
                    // String.CompareTo compares using the current culture.
                    if (value.Trim().CompareTo("Fixed Buffer") == 0 || value.Trim().CompareTo("Internal Buffer") == 0)
                    {
                        Before_Buffer_Type = m_Buffer_Type;
                        m_Buffer_Type = value;
                    }
                    // This call sits outside the validity check, so a rejected value still raises
                    // "Buffer_Type" even though nothing was stored.
                    OnPropertyChanged("Buffer_Type");
                }
            }
        }
        public string Carrier_Capacity
        {
            get
            { return m_Carrier_Capacity; }
            set
            {
                if (m_Carrier_Capacity != value)
                {
                    nBefore_Carrier_Capacity = m_Carrier_Capacity;
                    m_Carrier_Capacity = value;
                    OnPropertyChanged("Carrier_Capacity");
                }
            }
        }
        /// <summary>
        /// Same two-value rule as Buffer_Type, with "Carrier" and "Substrate" as the accepted
        /// texts; the trimmed text is tested and the untrimmed value is stored.
        /// </summary>
        public string Material_Format
        {
            get
            { return m_Material_Format; }
            set
            {
                if (m_Material_Format != value)
                {
                    if (value.Trim().CompareTo("Carrier") == 0 || value.Trim().CompareTo("Substrate") == 0)
                    {
                        Before_Material_Format = m_Material_Format;
                        m_Material_Format = value;
                        // Here the notification is inside the check, so a rejected value raises
                        // nothing, unlike Buffer_Type.
                        OnPropertyChanged("Material_Format");
                    }
                }
            }
        }
        public bool CJ_Auto_Select
        {
            get
            { return m_CJ_Auto_Select; }
            set
            {
                if (m_CJ_Auto_Select != value)
                {
                    nBefore_CJ_Auto_Select = m_CJ_Auto_Select;
                    m_CJ_Auto_Select = value;
                    OnPropertyChanged("CJ_Auto_Select");
                }
            }
        }
        public string CJ_Queue_Max_Space
        {
            get
            { return m_CJ_Queue_Max_Space; }
            set
            {
                if (m_CJ_Queue_Max_Space != value)
                {
                    nBefore_CJ_Queue_Max_Space = m_CJ_Queue_Max_Space;
                    m_CJ_Queue_Max_Space = value;
                    OnPropertyChanged("CJ_Queue_Max_Space");
                }
            }
        }
        public bool Multi_CJ_Use
        {
            get
            { return m_Multi_CJ_Use; }
            set
            {
                if (m_Multi_CJ_Use != value)
                {
                    nBefore_Multi_CJ_Use = m_Multi_CJ_Use;
                    m_Multi_CJ_Use = value;
                    OnPropertyChanged("Multi_CJ_Use");
                }
            }
        }
        public bool Equipment_Verifies_Job
        {
            get
            { return m_Equipment_Verifies_Job; }
            set
            {
                if (m_Equipment_Verifies_Job != value)
                {
                    nBefore_Equipment_Verifies_Job = m_Equipment_Verifies_Job;
                    m_Equipment_Verifies_Job = value;
                    OnPropertyChanged("Equipment_Verifies_Job");
                }
            }
        }
        /// <summary>
        /// The Init_VID, Init_CEID and Init_RPTID strings are stored as given with no format check.
        /// Each keeps its replaced value in its nBefore_ field.
        /// </summary>
        public string E40_Init_VID
        {
            get
            { return m_E40_Init_VID; }
            set
            {
                if (m_E40_Init_VID != value)
                {
                    nBefore_E40_Init_VID = m_E40_Init_VID;
                    m_E40_Init_VID = value;
                    OnPropertyChanged("E40_Init_VID");
                }
            }
        }
        public string E87_Init_VID
        {
            get
            { return m_E87_Init_VID; }
            set
            {
                if (m_E87_Init_VID != value)
                {
                    nBefore_E87_Init_VID = m_E87_Init_VID;
                    m_E87_Init_VID = value;
                    OnPropertyChanged("E87_Init_VID");
                }
            }
        }
        public string E90_Init_VID
        {
            get
            { return m_E90_Init_VID; }
            set
            {
                if (m_E90_Init_VID != value)
                {
                    nBefore_E90_Init_VID = m_E90_Init_VID;
                    m_E90_Init_VID = value;
                    OnPropertyChanged("E90_Init_VID");
                }
            }
        }
        public string E94_Init_VID
        {
            get
            { return m_E94_Init_VID; }
            set
            {
                if (m_E94_Init_VID != value)
                {
                    nBefore_E94_Init_VID = m_E94_Init_VID;
                    m_E94_Init_VID = value;
                    OnPropertyChanged("E94_Init_VID");
                }
            }
        }
        public string E40_Init_CEID
        {
            get
            { return m_E40_Init_CEID; }
            set
            {
                if (m_E40_Init_CEID != value)
                {
                    nBefore_E40_Init_CEID = m_E40_Init_CEID;
                    m_E40_Init_CEID = value;
                    OnPropertyChanged("E40_Init_CEID");
                }
            }
        }
        public string E87_Init_CEID
        {
            get
            { return m_E87_Init_CEID; }
            set
            {
                if (m_E87_Init_CEID != value)
                {
                    nBefore_E87_Init_CEID = m_E87_Init_CEID;
                    m_E87_Init_CEID = value;
                    OnPropertyChanged("E87_Init_CEID");
                }
            }
        }
        public string E90_Init_CEID
        {
            get
            { return m_E90_Init_CEID; }
            set
            {
                if (m_E90_Init_CEID != value)
                {
                    nBefore_E90_Init_CEID = m_E90_Init_CEID;
                    m_E90_Init_CEID = value;
                    OnPropertyChanged("E90_Init_CEID");
                }
            }
        }
        public string E94_Init_CEID
        {
            get
            { return m_E94_Init_CEID; }
            set
            {
                if (m_E94_Init_CEID != value)
                {
                    nBefore_E94_Init_CEID = m_E94_Init_CEID;
                    m_E94_Init_CEID = value;
                    OnPropertyChanged("E94_Init_CEID");
                }
            }
        }
        public string E40_Init_RPTID
        {
            get
            { return m_E40_Init_RPTID; }
            set
            {
                if (m_E40_Init_RPTID != value)
                {
                    nBefore_E40_Init_RPTID = m_E40_Init_RPTID;
                    m_E40_Init_RPTID = value;
                    OnPropertyChanged("E40_Init_RPTID");
                }
            }
        }
        public string E87_Init_RPTID
        {
            get
            { return m_E87_Init_RPTID; }
            set
            {
                if (m_E87_Init_RPTID != value)
                {
                    nBefore_E87_Init_RPTID = m_E87_Init_RPTID;
                    m_E87_Init_RPTID = value;
                    OnPropertyChanged("E87_Init_RPTID");
                }
            }
        }
        public string E90_Init_RPTID
        {
            get
            { return m_E90_Init_RPTID; }
            set
            {
                if (m_E90_Init_RPTID != value)
                {
                    nBefore_E90_Init_RPTID = m_E90_Init_RPTID;
                    m_E90_Init_RPTID = value;
                    OnPropertyChanged("E90_Init_RPTID");
                }
            }
        }
        public string E94_Init_RPTID
        {
            get
            { return m_E94_Init_RPTID; }
            set
            {
                if (m_E94_Init_RPTID != value)
                {
                    nBefore_E94_Init_RPTID = m_E94_Init_RPTID;
                    m_E94_Init_RPTID = value;
                    OnPropertyChanged("E94_Init_RPTID");
                }
            }
        }
        /// <summary>
        /// A change raises "Create300_ReportLink" but keeps no previous value.
        /// </summary>
        public bool Create300_ReportLink
        {
            get
            { return m_Create300_ReportLink; }
            set
            {
                if (m_Create300_ReportLink != value)
                {
                    m_Create300_ReportLink = value;
                    OnPropertyChanged("Create300_ReportLink");
                }
            }
        }

        /// <summary>
        /// Resets the settings by assigning through each property setter rather than the backing
        /// fields. Each property whose value actually changes raises its notification and, where it
        /// has one, moves the old value into its before field. For example, with E40_Use true,
        /// ClearAll leaves E40_Use false and nBefore_E40_Use true. Create300_ReportLink is not
        /// assigned here.
        /// </summary>
        public void ClearAll()
        {
            KeyIndex = 0;
            E40_Use = false;
            E87_Use = false;
            E90_Use = false;
            E94_Use = false;
            AppliedToVariable = false;
            AppliedToCollectionEvent = false;
            AppliedReportLink = false;
            AppliedEventLink = false;
            Multi_PJ_Use = false;
            PJ_Queue_Max_Space = "";
            // "" is not an accepted buffer text, so this keeps the current Buffer_Type. It raises
            // the notification only when the field was not already "".
            Buffer_Type = "";
            Carrier_Capacity = "";
            // "" is likewise rejected by Material_Format, so this keeps the current format and
            // raises nothing.
            Material_Format = "";
            CJ_Auto_Select = false;
            CJ_Queue_Max_Space = "";
            Multi_CJ_Use = false;
            Equipment_Verifies_Job = false;
            E40_Init_VID = "";
            E87_Init_VID = "";
            E90_Init_VID = "";
            E94_Init_VID = "";
            E40_Init_CEID = "";
            E87_Init_CEID = "";
            E90_Init_CEID = "";
            E94_Init_CEID = "";
            E40_Init_RPTID = "";
            E87_Init_RPTID = "";
            E90_Init_RPTID = "";
            E94_Init_RPTID = "";
        }

    }


}
