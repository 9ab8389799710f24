/*
 * Holds equipment configuration settings as properties on GemDataBase. These are a grid of ID
 * strings with prefixes E40, E87, E90 and E94, each with a CEID, RPTID and VID entry, plus
 * job-queue settings, flags, and a set of location-type strings. Every setter compares with the
 * stored value and, only when it differs, stores it and calls OnPropertyChanged with the
 * property's name. Buffer_Type and Material_Format add a second gate that takes only two fixed
 * words each and ignores anything else. No property reads or changes another, so they can be set
 * in any order.
 */
using System;
using System.ComponentModel;
using IxveTro.UserCtl;

namespace IxveTro.DataClasses.GemData
{
    /// <summary>
    /// Declared with no access modifier, so the class is internal to its assembly.
    /// </summary>
    class EquipmentConfigData : GemDataBase
    {
        /// <summary>
        /// Booleans start false. Every string field starts empty rather than null, so each getter
        /// returns an empty string until something is assigned.
        /// </summary>
        bool _multi_PJ_Use;
        /// <summary>
        /// The four CEID fields are independent strings. Nothing here checks their format, their
        /// content or that they differ from one another.
        /// </summary>
        string _e40_Init_CEID = "";
        string _e87_Init_CEID = "";
        string _e90_Init_CEID = "";
        string _e94_Init_CEID = "";

        /// <summary>
        /// The RPTID fields follow the same rule as the CEID ones: any text, including empty, is
        /// stored as given.
        /// </summary>
        string _e40_Init_RPTID = "";
        string _e87_Init_RPTID = "";
        string _e90_Init_RPTID = "";
        string _e94_Init_RPTID = "";

        /// <summary>
        /// The VID fields complete the grid of four prefixes by three kinds, twelve independent
        /// strings in all.
        /// </summary>
        string _e40_Init_VID = "";
        string _e87_Init_VID = "";
        string _e90_Init_VID = "";
        string _e94_Init_VID = "";

        /// <summary>
        /// Queue sizes and carrier capacity are kept as text. Nothing in this class parses or
        /// range-checks them, so any string is stored as given and a consumer must convert it.
        /// </summary>
        string _pJ_Queue_Max_Space = "";
        string _buffer_Type = "";
        string _carrier_Capacity = "";
        string _material_Format = "";
        bool _cJ_Auto_Select;
        string _cJ_Queue_Max_Space = "";
        bool _equipment_Verifies_Job;
        bool _multi_CJ_Use;
        /// <summary>
        /// These location-type strings take any text, unlike Buffer_Type and Material_Format, which
        /// filter their input.
        /// </summary>
        string _external_Buffer = "";
        string _batch = "";
        string _fIMS_Location = "";
        string _internal_Buffer = "";
        string _load_Port = "";
        string _other = "";
        string _partition = "";
        string _substrate = "";
        string _transfer = "";
        public EquipmentConfigData()
            : base()
        { }


        #region "E40 Init CEID"
        /// <summary>
        /// DescriptionAttribute from System.ComponentModel supplies help text to property-grid
        /// style editors. The same text is repeated on every property in this class.
        /// </summary>
        [Description("(No Description)")]
        public string E40_Init_CEID
        {
            get
            {
                return this._e40_Init_CEID;
            }
            set
            {
                // String != is an ordinal value comparison. Values that differ only in case or in
                // surrounding spaces count as changes and are stored with a change call.
                if (this._e40_Init_CEID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this._e40_Init_CEID = value;
                    this.OnPropertyChanged("E40_Init_CEID");
                }
            }
        }
        #endregion

        #region "E87 Init CEID"
        [Description("(No Description)")]
        public string E87_Init_CEID
        {
            get
            {
                return this._e87_Init_CEID;
            }
            set
            {
                // Set independently of E40_Init_CEID; no setter keeps the four CEID values
                // distinct or non-empty.
                if (this._e87_Init_CEID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this._e87_Init_CEID = value;
                    this.OnPropertyChanged("E87_Init_CEID");
                }
            }
        }
        #endregion

        #region "E90 Init CEID"
        [Description("(No Description)")]
        public string E90_Init_CEID
        {
            get
            {
                return this._e90_Init_CEID;
            }
            set
            {
                // Assigning null when the field is non-empty passes the != check and stores null,
                // after which the getter returns null instead of an empty string.
                if (this._e90_Init_CEID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this._e90_Init_CEID = value;
                    this.OnPropertyChanged("E90_Init_CEID");
                }
            }
        }
        #endregion

        #region "E94 Init CEID"
        [Description("(No Description)")]
        public string E94_Init_CEID
        {
            get
            {
                return this._e94_Init_CEID;
            }
            set
            {
                // Assigning the value already held, even a new string instance with the same
                // characters, is skipped with no change call.
                if (this._e94_Init_CEID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this._e94_Init_CEID = value;
                    this.OnPropertyChanged("E94_Init_CEID");
                }
            }
        }
        #endregion

        #region "E40 Init RPTID"
        [Description("(No Description)")]
        public string E40_Init_RPTID
        {
            get
            {
                return this._e40_Init_RPTID;
            }
            set
            {
                // The RPTID setters behave like the CEID ones: compare, store, then call
                // OnPropertyChanged with the matching property name.
                if (this._e40_Init_RPTID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this._e40_Init_RPTID = value;
                    this.OnPropertyChanged("E40_Init_RPTID");
                }
            }
        }
        #endregion

        #region "E87 Init RPTID"
        [Description("(No Description)")]
        public string E87_Init_RPTID
        {
            get
            {
                return this._e87_Init_RPTID;
            }
            set
            {
                // The name passed to OnPropertyChanged must match the property name exactly for
                // name-based listeners to pick up the change.
                if (this._e87_Init_RPTID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this._e87_Init_RPTID = value;
                    this.OnPropertyChanged("E87_Init_RPTID");
                }
            }
        }
        #endregion

        #region "E90 Init RPTID"
        [Description("(No Description)")]
        public string E90_Init_RPTID
        {
            get
            {
                return this._e90_Init_RPTID;
            }
            set
            {
                // No relation to E90_Init_CEID or E90_Init_VID is enforced; each of the three can
                // be changed alone.
                if (this._e90_Init_RPTID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this._e90_Init_RPTID = value;
                    this.OnPropertyChanged("E90_Init_RPTID");
                }
            }
        }
        #endregion

        #region "E94 Init RPTID"
        [Description("(No Description)")]
        public string E94_Init_RPTID
        {
            get
            {
                return this._e94_Init_RPTID;
            }
            set
            {
                // Stored exactly as given, with no trimming, so trailing spaces become part of the
                // value.
                if (this._e94_Init_RPTID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this._e94_Init_RPTID = value;
                    this.OnPropertyChanged("E94_Init_RPTID");
                }
            }
        }
        #endregion

        #region "E40 Init VID"
        [Description("(No Description)")]
        public string E40_Init_VID
        {
            get
            {
                return this._e40_Init_VID;
            }
            set
            {
                // The VID setters repeat the same compare-then-notify pattern as the CEID and
                // RPTID groups.
                if (this._e40_Init_VID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this._e40_Init_VID = value;
                    this.OnPropertyChanged("E40_Init_VID");
                }
            }
        }
        #endregion

        #region "E87 Init VID"
        [Description("(No Description)")]
        public string E87_Init_VID
        {
            get
            {
                return this._e87_Init_VID;
            }
            set
            {
                // Empty is a valid stored value here and is also the starting value.
                if (this._e87_Init_VID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this._e87_Init_VID = value;
                    this.OnPropertyChanged("E87_Init_VID");
                }
            }
        }
        #endregion

        #region "E90 Init VID"
        [Description("(No Description)")]
        public string E90_Init_VID
        {
            get
            {
                return this._e90_Init_VID;
            }
            set
            {
                // Changing this value raises a change call only for E90_Init_VID, never for the
                // other E90 properties.
                if (this._e90_Init_VID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this._e90_Init_VID = value;
                    this.OnPropertyChanged("E90_Init_VID");
                }
            }
        }
        #endregion

        #region "E94 Init VID"
        [Description("(No Description)")]
        public string E94_Init_VID
        {
            get
            {
                return this._e94_Init_VID;
            }
            set
            {
                // The last of the twelve ID properties; like the rest, it does no validation.
                if (this._e94_Init_VID != value) // 입력 값이 현재값과 다를 때만...
                {
                    this._e94_Init_VID = value;
                    this.OnPropertyChanged("E94_Init_VID");
                }
            }
        }
        #endregion

        [Description("(No Description)")]
        public bool Multi_PJ_Use
        {
            get
            {
                return this._multi_PJ_Use;
            }
            set
            {
                // Bools compare by value, so writing the current value again makes no change call.
                if (this._multi_PJ_Use != value)
                {
                    this._multi_PJ_Use = value;
                    this.OnPropertyChanged("Multi_PJ_Use");
                }
            }
        }

        [Description("(No Description)")]
        public string PJ_Queue_Max_Space
        {
            get
            {
                return this._pJ_Queue_Max_Space;
            }
            set
            {
                // Held as text; a value such as "10" and "010" differ under the ordinal compare
                // and both would be stored as a change.
                if (this._pJ_Queue_Max_Space != value) // 입력 값이 현재값과 다를 때만...
                {
                    this._pJ_Queue_Max_Space = value;
                    this.OnPropertyChanged("PJ_Queue_Max_Space");
                }
            }
        }

        [Description("(No Description)")]
        public string Buffer_Type
        {
            get
            {
                return this._buffer_Type;
            }
            set
            {
                // The change check runs before validation, so a new value that then fails the word
                // test is dropped with no change call.
                if (this._buffer_Type != value) // 입력 값이 현재값과 다를 때만...
                {
                    // Accepts only input whose trimmed form equals "Fixed Buffer" or "Internal
                    // Buffer" under CompareTo's culture-sensitive comparison, yet stores the
                    // untrimmed input. So " Fixed Buffer " is kept with its spaces, and "External
                    // Buffer" is ignored. A null value throws from Trim, and this setter has no
                    // catch. The field starts empty, which is neither word, so the getter returns
                    // empty until a valid word is set.
                    if (value.Trim().CompareTo("Fixed Buffer") == 0 || value.Trim().CompareTo("Internal Buffer") == 0)
                    {
                        this._buffer_Type = value;
                        this.OnPropertyChanged("Buffer_Type");
                    }
                }
            }
        }

        [Description("(No Description)")]
        public string Carrier_Capacity
        {
            get
            {
                return this._carrier_Capacity;
            }
            set
            {
                if (this._carrier_Capacity != value) // 입력 값이 현재값과 다를 때만...
                {
                    // Any text is accepted here, unlike the two filtered properties around it.
                    this._carrier_Capacity = value;
                    this.OnPropertyChanged("Carrier_Capacity");
                }
            }
        }

        [Description("(No Description)")]
        public string Material_Format
        {
            get
            {
                return this._material_Format;
            }
            set
            {
                // The change check runs first. Because the stored value keeps any spaces,
                // "Carrier" after " Carrier " counts as a change and is stored.
                if (this._material_Format != value) // 입력 값이 현재값과 다를 때만...
                {
                    // Only trimmed "Carrier" or "Substrate" is accepted, under the same
                    // culture-sensitive CompareTo test as Buffer_Type. Other text is ignored, and
                    // null throws from Trim. This word list is separate from the Substrate
                    // property below.
                    if (value.Trim().CompareTo("Carrier") == 0 || value.Trim().CompareTo("Substrate") == 0)
                    {
                        this._material_Format = value;
                        this.OnPropertyChanged("Material_Format");
                    }
                }
            }
        }

        [Description("(No Description)")]
        public bool CJ_Auto_Select
        {
            get
            {
                return this._cJ_Auto_Select;
            }
            set
            {
                // A plain flag with no link to CJ_Queue_Max_Space or Multi_CJ_Use.
                if (this._cJ_Auto_Select != value)
                {
                    this._cJ_Auto_Select = value;
                    this.OnPropertyChanged("CJ_Auto_Select");
                }
            }
        }

        [Description("(No Description)")]
        public string CJ_Queue_Max_Space
        {
            get
            {
                return this._cJ_Queue_Max_Space;
            }
            set
            {
                if (this._cJ_Queue_Max_Space != value) // 입력 값이 현재값과 다를 때만...
                {
                    // Stored as given, like PJ_Queue_Max_Space; neither queue value limits the
                    // other.
                    this._cJ_Queue_Max_Space = value;
                    this.OnPropertyChanged("CJ_Queue_Max_Space");
                }
            }
        }

        [Description("(No Description)")]
        public bool Equipment_Verifies_Job
        {
            get
            {
                return this._equipment_Verifies_Job;
            }
            set
            {
                if (this._equipment_Verifies_Job != value)
                {
                    // Only flips the stored flag and makes a change call; nothing here acts on it.
                    this._equipment_Verifies_Job = value;
                    this.OnPropertyChanged("Equipment_Verifies_Job");
                }
            }
        }

        [Description("(No Description)")]
        public bool Multi_CJ_Use
        {
            get
            {
                return this._multi_CJ_Use;
            }
            set
            {
                if (this._multi_CJ_Use != value)
                {
                    // Independent of Multi_PJ_Use; either flag can be true alone.
                    this._multi_CJ_Use = value;
                    this.OnPropertyChanged("Multi_CJ_Use");
                }
            }
        }

        [Description("(No Description)")]
        public string External_Buffer
        {
            get
            {
                return this._external_Buffer;
            }
            set
            {
                if (this._external_Buffer != value) // 입력 값이 현재값과 다를 때만...
                {
                    // Takes any text, unlike Buffer_Type, which accepts only two words.
                    this._external_Buffer = value;
                    this.OnPropertyChanged("External_Buffer");
                }
            }
        }

        [Description("(No Description)")]
        public string Batch
        {
            get
            {
                return this._batch;
            }
            set
            {
                if (this._batch != value) // 입력 값이 현재값과 다를 때만...
                {
                    // Stored as given with no format check.
                    this._batch = value;
                    this.OnPropertyChanged("Batch");
                }
            }
        }

        [Description("(No Description)")]
        public string FIMS_Location
        {
            get
            {
                return this._fIMS_Location;
            }
            set
            {
                if (this._fIMS_Location != value) // 입력 값이 현재값과 다를 때만...
                {
                    // Same compare-then-notify pattern as the other location strings.
                    this._fIMS_Location = value;
                    this.OnPropertyChanged("FIMS_Location");
                }
            }
        }

        [Description("(No Description)")]
        public string Internal_Buffer
        {
            get
            {
                return this._internal_Buffer;
            }
            set
            {
                if (this._internal_Buffer != value) // 입력 값이 현재값과 다를 때만...
                {
                    // A separate setting from the "Internal Buffer" word accepted by Buffer_Type;
                    // neither property reads the other.
                    this._internal_Buffer = value;
                    this.OnPropertyChanged("Internal_Buffer");
                }
            }
        }

        [Description("(No Description)")]
        public string Load_Port
        {
            get
            {
                return this._load_Port;
            }
            set
            {
                if (this._load_Port != value) // 입력 값이 현재값과 다를 때만...
                {
                    // Stored as given with no format check.
                    this._load_Port = value;
                    this.OnPropertyChanged("Load_Port");
                }
            }
        }

        [Description("(No Description)")]
        public string Other
        {
            get
            {
                return this._other;
            }
            set
            {
                if (this._other != value) // 입력 값이 현재값과 다를 때만...
                {
                    // Stored as given with no format check.
                    this._other = value;
                    this.OnPropertyChanged("Other");
                }
            }
        }

        [Description("(No Description)")]
        public string Partition
        {
            get
            {
                return this._partition;
            }
            set
            {
                if (this._partition != value) // 입력 값이 현재값과 다를 때만...
                {
                    // Stored as given with no format check.
                    this._partition = value;
                    this.OnPropertyChanged("Partition");
                }
            }
        }

        [Description("(No Description)")]
        public string Substrate
        {
            get
            {
                return this._substrate;
            }
            set
            {
                if (this._substrate != value) // 입력 값이 현재값과 다를 때만...
                {
                    // A separate setting from the "Substrate" word accepted by Material_Format.
                    this._substrate = value;
                    this.OnPropertyChanged("Substrate");
                }
            }
        }

        [Description("(No Description)")]
        public string Transfer
        {
            get
            {
                return this._transfer;
            }
            set
            {
                if (this._transfer != value) // 입력 값이 현재값과 다를 때만...
                {
                    // The last property; it follows the same ordinal compare and change-call
                    // pattern.
                    this._transfer = value;
                    this.OnPropertyChanged("Transfer");
                }
            }
        }

    }
}
