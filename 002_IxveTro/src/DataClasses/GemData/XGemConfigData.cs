/*
 * Holds the XGem driver settings for logging, connection and performance warnings as bindable
 * properties. Every setter stores the value and calls OnPropertyChanged with the property's name
 * as a string literal, so renaming a property means renaming its literal too. EnablePassword,
 * LoginPassword and UseANY keep no field here: they read and write the shared
 * DataManager.GetInstance() object and raise a change only when the value differs. Every other
 * setter raises on each assignment. Numeric settings such as port, timeout and intervals are kept
 * as strings, with no parsing or range check here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace IxveTro.DataClasses.GemData
{
    /// <summary>
    /// The Description attributes on the properties supply the help text that property-browsing
    /// controls such as PropertyGrid show for each setting.
    /// </summary>
    class XGemConfigData : GemDataBase
    {
        public XGemConfigData()
        {
        }

        /// <summary>
        /// Backing fields, whose defaults apply until a setter runs: logging and all recording
        /// flags off, log directory "/log", and the other strings empty.
        /// </summary>
        bool _logUse = false; 
        string _dir = "/log";
        string _keepPeriod = "";
        string _logCreation = "";
        string _logFormat = "";
        string _extension = "";
        bool _alarm = false;
        bool _communication = false;
        bool _debug = false;
        bool _eDA = false;
        bool _process = false;
        string _ip = "";
        string _port = "";
        string _communicationType = "";
        string _connectionTimeOut = "";
        string _connectionID = "";
        string _maxClientCount = "";

        /// <summary>
        /// Performance-warning defaults, kept as text: queue size 50, logging interval 30, warning
        /// interval 600. This class sets no units for them.
        /// </summary>
        string _warning_Q_Size = "50";
        string _loggingInterval = "30";
        string _warningInterval = "600";
        bool _notifyPerformanceWarning = false;

        [Description("Using XGem log or not")]
        public bool LogUse
        {
            get { return _logUse; }
            set { _logUse = value; OnPropertyChanged("LogUse"); }
        }

        [Description("If using the log file, the directory set up the path of log file")]
        public string Dir
        {
            get { return _dir; }
            set { _dir = value; OnPropertyChanged("Dir"); }
        }

        [Description("Date period to store log files")]
        public string KeepPeriod
        {
            get { return _keepPeriod; }
            set { _keepPeriod = value; OnPropertyChanged("KeepPeriod"); }
        }

        public string LogCreation
        {
            get { return _logCreation; }
            set { _logCreation = value; OnPropertyChanged("LogCreation"); }
        }

        public string LogFormat
        {
            get { return _logFormat; }
            set { _logFormat = value; OnPropertyChanged("LogFormat"); }
        }

        public string Extension
        {
            get { return _extension; }
            set { _extension = value; OnPropertyChanged("Extension"); }
        }

        [Description("Records the alarm information")]
        public bool Alarm
        {
            get { return _alarm; }
            set { _alarm = value; OnPropertyChanged("Alarm"); }
        }

        [Description("Records communication history between Xgem process and equipment")]
        public bool Communication
        {
            get { return _communication; }
            set { _communication = value; OnPropertyChanged("Communication"); }
        }

        [Description("Records all item for debug")]
        public bool Debug
        {
            get { return _debug; }
            set { _debug = value; OnPropertyChanged("Debug"); }
        }

        public bool EDA
        {
            get { return _eDA; }
            set { _eDA = value; OnPropertyChanged("EDA"); }
        }

        [Description("Records XGem Process operation history")]
        public bool Process
        {
            get { return _process; }
            set { _process = value; OnPropertyChanged("Process"); }
        }

        [Description("Using Login Process or not")]
        public bool EnablePassword
        {
            // The getter reads straight from the DataManager instance. A change made there
            // elsewhere shows up here but raises no PropertyChanged from this object.
            get { return DataManager.GetInstance().EnablePassword; }
            set
            {
                // The equality check stops a repeat of the current value from raising a change
                // notification.
                if (DataManager.GetInstance().EnablePassword != value)
                {
                    DataManager.GetInstance().EnablePassword = value;
                    OnPropertyChanged("EnablePassword");
                }
            }
        }

        /// <summary>
        /// The value lives in DataManager like EnablePassword, so every XGemConfigData instance
        /// reads and changes the same password.
        /// </summary>
        [Description("Login Password")]
        public string LoginPassword
        {
            get
            {
                return DataManager.GetInstance().LoginPassword;
            }
            set
            {
                if (DataManager.GetInstance().LoginPassword != value)
                {
                    DataManager.GetInstance().LoginPassword = value;
                    OnPropertyChanged("LoginPassword");
                }
            }
        }

        /// <summary>
        /// Another pass-through to DataManager; the notification fires only on an actual change.
        /// </summary>
        [Description("Use ANY")]
        public bool UseANY
        {
            get
            {
                return DataManager.GetInstance().UseANY;
            }
            set
            {
                if (DataManager.GetInstance().UseANY != value)
                {
                    DataManager.GetInstance().UseANY = value;
                    OnPropertyChanged("UseANY");
                }
            }
        }

        [Description("XGem Process IP Address")]
        public string IP
        {
            get { return _ip; }
            set { _ip = value; OnPropertyChanged("IP"); }
        }

        [Description("XGem Process TCP Port number")]
        public string Port
        {
            // Stored as text; nothing here checks that it is a valid TCP port number.
            get { return _port; }
            set { _port = value; OnPropertyChanged("Port"); }
        }

        public string CommunicationType
        {
            get { return _communicationType; }
            set { _communicationType = value; OnPropertyChanged("CommunicationType"); }
        }

        public string ConnectionTimeOut
        {
            get { return _connectionTimeOut; }
            set { _connectionTimeOut = value; OnPropertyChanged("ConnectionTimeOut"); }
        }

        public string ConnectionID
        {
            get { return _connectionID; }
            set { _connectionID = value; OnPropertyChanged("ConnectionID"); }
        }

        public string MaxClientCount
        {
            get { return _maxClientCount; }
            set { _maxClientCount = value; OnPropertyChanged("MaxClientCount"); }
        }
                
        [Description("Use performance level information event")]
        public bool NotifyPerformanceWarning
        {
            get { return _notifyPerformanceWarning; }
            set
            {
                _notifyPerformanceWarning = value;
                OnPropertyChanged("NotifyPerformanceWarning");
            }
        }

        /// <summary>
        /// WarningInterval's description ties the change of warning level to the queue passing this
        /// size.
        /// </summary>
        [Description("Internal message queue size")]
        public string Warning_Q_Size
        {
            get { return _warning_Q_Size; }
            set
            {
                _warning_Q_Size = value;
                OnPropertyChanged("Warning_Q_Size");
            }
        }

        [Description("By this interval, XGem driver create log file about performance")]
        public string LoggingInterval
        {
            get { return _loggingInterval; }
            set
            {
                _loggingInterval = value;
                OnPropertyChanged("LoggingInterval");
            }
        }

        [Description("Warning level change interval When queue size pass over 'Warning Queue Size'")]
        public string WarningInterval
        {
            get { return _warningInterval; }
            set
            {
                _warningInterval = value;
                OnPropertyChanged("WarningInterval");
            }
        }

    }
}
