/*
 * Models one variable data item (SV, DVVAL or ECV) whose setters enforce editing rules instead of
 * simply storing values. Create mode locks Name, UseFile and Classification (except for the item
 * named PPError), and it limits Value to small sets for four named state items. Classification
 * drives other fields: DVVAL clears and then blocks the min and max values, and SV forces UseFile
 * off. Changes to Value and DataType are pushed into the XValue in ValueFormat through XValueAPI.
 * ModuleInfo, Link, Init_VID, EqModeling and GemApply raise property-change notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

namespace IxveTro.DataClasses.GemData
{
    public class VIDData : GemDataBase
    {
        private bool _checkWhiteSpace = false;
        /// <summary>
        /// The shared DataManager is taken once when the item is built; the DataType setter reads
        /// its ProjectVersion to choose which ASCII type name to store.
        /// </summary>
        private DataManager _dataManager = DataManager.GetInstance();
        
        private int _keyIndex = 0;

        private uint    _vID = 0;
        private string _name = string.Empty;
        private XValue _valueFormat = new XValue();
        private string _dataType = string.Empty;
        private string _classification = string.Empty;
        string m_CarrierType = "";
        private string _unit = string.Empty;
        private string _minValue = string.Empty;
        private string _maxValue = string.Empty;
        private string _defaultValue = string.Empty;
        private int    _valueSize = 0;
        private string _value = "";
        private string _desc = string.Empty;
        private bool _used = true;

        /// <summary>
        /// While this is true, the Name, Classification, UseFile and Value setters refuse or
        /// restrict changes; SetName sets the name regardless.
        /// </summary>
        private bool _createMode = false;

        /// <summary>
        /// m_beforeModuleInfo and m_beforeLink hold the value each field had just before its last
        /// change; the ModuleInfo and Link setters write them.
        /// </summary>
        public string m_beforeModuleInfo = string.Empty;
        string m_ModuleInfo = string.Empty;
        public string m_beforeLink = string.Empty;
        string m_Link = string.Empty;
        uint m_Init_VID = 0;
        bool m_EqModeling = false;
        bool _useFile = false;
        bool _gemApply = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public VIDData()
        {
        }

        public bool CheckWhiteSpace
        {
            get { return _checkWhiteSpace; }
            set { _checkWhiteSpace = value; }
        }

        public int KeyIndex
        {
            get { return _keyIndex; }
            set { _keyIndex = value; }
        }

        [Description("Variable ID must be Unique in whole SV/DVVAL/ECV.")]
        public uint VID
        {
            get { return _vID; }
            set { _vID = value; }
        }

        [Description("A unique mnemonic name for this variable data item. This name is provided for reference only.")]
        public string Name
        {
            // A decoy item reports the fixed name "Not Exist" instead of its stored name, so it
            // also never matches the state-item names checked in the Value setter.
            get
            {
                if (IsDecoy)
                {
                    return "Not Exist";
                }

                return _name;
            }
            set
            {
                // Assignments made in create mode are dropped silently; SetName bypasses this.
                if (_createMode == true)
                    return;

                _name = value;
            }
        }

        public XValue ValueFormat
        {
            get { return _valueFormat; }
            set { _valueFormat = value; }
        }

        [Description("The allowable item format codes which can be used for this variable data item, as in Data Item Dictionary.")]
        public string DataType
        {
            get { return _dataType; }
            set 
            {
                // Only a real change does any work, so assigning the same type again leaves
                // ValueFormat untouched.
                if (_dataType != value)
                {
                    _dataType = value;

                    // The current Value is applied again under the new type before the type name
                    // is normalised below.
                    XValueAPI.SetXValueByValue(_dataType, Value, ValueFormat);

                    int nResult = _dataManager.ProjectVersion.CompareTo("3.3.0.0");

                    if (nResult < 0)
                    {
                        if (ValueFormat.GetItemTypeStr() == "A")
                        {
                            _dataType = "A";
                        }
                    }
                    else
                    {
                        if (ValueFormat.GetItemTypeStr() == "ASCII")
                        {
                            _dataType = "ASCII";
                        }
                    }
                }
            }
        }

        [Description("The data type classification (SV, ECV, or DVVAL) of the item. Status values (SVs) always contain valid information, while data values (DVVALs) may only be valid upon the occurrence of a particular event. All equipment constants (ECVs) are settable by the Host.")]
        public string Classification
        {
            get { return _classification; }
            set
            {
                if (_classification != value)
                {
                    // In create mode only the item named PPError may change its classification;
                    // for any other name the old classification stays.
                    if (_createMode == true && this.Name != "PPError")
                        return;

                    _classification = value;

                    // DVVAL items keep no limits: both are cleared here, and the MinValue and
                    // MaxValue setters then reject new ones. Example: an ECV with min 0 and max
                    // 100 that is set to DVVAL ends with both empty.
                    if (_classification == "DVVAL")
                    {
                        _maxValue = "";
                        _minValue = "";
                    }
                    else if (_classification == "SV")
                    {
                        // SV items cannot use file transfer, and the UseFile setter also refuses
                        // changes while the class is SV.
                        _useFile = false;
                    }
                }
            }
        }

        public string CarrierType
        {
            get { return m_CarrierType; }
            set { if (m_CarrierType != value)
                { 
                    m_CarrierType = value;
                }
            }
        }

        public string Unit
        {
            get { return _unit; }
            set { if (value == null)
                _unit = value;
                _unit = value; }
        }

        public string MinValue
        {
            get { return _minValue; }
            // Ignored for DVVAL items, matching the clearing that happens when the classification
            // becomes DVVAL.
            set { if (Classification == "DVVAL")
                return;

                _minValue = value;}
        }

        public string MaxValue
        {
            get { return _maxValue; }
            set { if (Classification == "DVVAL") 
                return;

                _maxValue = value;}
        }

        public string DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        public int ValueSize
        {
           get { return _valueSize; }
           set { _valueSize = value; }
        }

        public string Value
        {
            get { return _value; }

            set
            {
                // An unchanged value is skipped, so ValueFormat is rebuilt only on a real change.
                if (_value != value)
                {

                    // && binds tighter than ||, so each name test applies only in create mode;
                    // these three state items then accept just "1" or "2" and drop any other value
                    // without an error.
                    if (_createMode && Name.CompareTo("InitControlState") == 0 || _createMode && Name.CompareTo("OnLineFailState") == 0 || _createMode && Name.CompareTo("OnLineSubState") == 0)
                    {
                        if (value.CompareTo("1") == 0 || value.CompareTo("2") == 0)
                        {
                            _value = value;
                            XValueAPI.SetXValueByValue(_dataType, value, ValueFormat);
                        }
                    }
                    else if (_createMode && Name.CompareTo("OffLineSubState") == 0)
                    {
                        // OffLineSubState also accepts "3". Example: in create mode, setting "3"
                        // stores it and updates ValueFormat, while "4" leaves both the old value
                        // and ValueFormat in place.
                        if (value.CompareTo("1") == 0 || value.CompareTo("2") == 0 || value.CompareTo("3") == 0)
                        {
                            _value = value;
                            XValueAPI.SetXValueByValue(_dataType, value, ValueFormat);
                        }
                    }
                    else
                    {
                        // Outside create mode, or for any other name, the value is stored and
                        // applied to ValueFormat under the current DataType.
                        _value = value;
                        XValueAPI.SetXValueByValue(_dataType, value, ValueFormat);
                    }
                }
            }
        }

        [Description("A description of the variable data item, with the meanings of specific values. Also, specify validity for item of class DVVAL.")]
        public string Desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        [Description("Indicates can variable be used or not")]
        public bool Used
        {
            get { return _used; }
            set { _used = value; }
        }

        public bool CreateMode
        {
            get { return _createMode; }
            set { _createMode = value; }
        }

        public string ModuleInfo
        {
            get
            {
                return m_ModuleInfo;
            }
            set
            {
                if (m_ModuleInfo != value)
                {
                    // The old value is saved before it is replaced, and the notification fires
                    // only when the new value actually differs.
                    m_beforeModuleInfo = m_ModuleInfo;
                    m_ModuleInfo = value;

                    OnPropertyChanged("ModuleInfo");
                }
            }
        }

        public uint Init_VID
        {
            get
            {
                return m_Init_VID;
            }
            set
            {
                if (m_Init_VID != value)
                {
                    m_Init_VID = value;

                    OnPropertyChanged("Init_VID");
                }
            }
        }

        public string Link
        {
            get { return m_Link; }
            set
            {
                if (m_Link != value)
                {
                    // Same pattern as ModuleInfo: the previous link goes into m_beforeLink before
                    // the new one is stored.
                    m_beforeLink = m_Link;
                    m_Link = value;

                    OnPropertyChanged("Link");
                }
            }
        }

        public bool EqModeling
        {
            get { return m_EqModeling; }
            set
            {
                if (m_EqModeling != value)
                {
                    m_EqModeling = value;

                    OnPropertyChanged("EqModeling");
                }
            }
        }

        [Description("Variable value file transmission to XGem process.\n Only user defined DVVAL is able to use.")]
        public bool UseFile
        {
            get { return _useFile; }
            set
            {
                // Refused in create mode and for SV items; the Classification setter also turns it
                // off when the class switches to SV.
                if(_createMode == true || Classification == "SV")
                    return;

                _useFile = value;
            }
        }

        public bool GemApply
        {
            get 
            { 
                return _gemApply; 
            }
            set
            {
                // Unlike the other notifying setters, this one raises GemApply on every
                // assignment, even when the value is unchanged; while it is true, SetID ignores
                // new IDs.
                _gemApply = value;
                this.OnPropertyChanged("GemApply");
            }
        }

        // Decoy
        [Browsable(false)]
        public bool IsDecoy
        {
            get;
            set;
        }
        
        public VIDData GetClone()
        {
            // MemberwiseClone copies fields shallowly, so the clone would share this ValueFormat
            // object; replacing it with a new XValue filled through Set means the two items no
            // longer hold the same instance.
            VIDData varDataClone = this.MemberwiseClone() as VIDData;

            // If ValueFormat is null, it stays null in the clone.
            if (this.ValueFormat != null)
            {
                varDataClone.ValueFormat = new XValue();
                varDataClone.ValueFormat.Set(this.ValueFormat);
            }
            return varDataClone;
        }

        public VIDData GetCloneByReport()
        {
            // Only the shallow copy is made here, so the clone and this item share the same
            // ValueFormat instance and any other reference-typed fields.
            VIDData varDataClone = this.MemberwiseClone() as VIDData;
            return varDataClone;
        }

        public void SetName(string name)
        {
            // Writes the name directly and so bypasses the create-mode lock in the Name setter.
            _name = name;
        }

        public void SetID(uint vid)
        {
            // Once GemApply is true, this method no longer changes the ID; the VID property setter
            // has no such check.
            if (!_gemApply)
            {
                _vID = vid;
            }
        }
    }
}
