/*
 * Edits one of two SECS settings pairs, Host or HostTrace, chosen by _isTrace through the
 * CfgManager and LbmManager properties. The property grid shows a SecsConfigData wrapper whose
 * setters write into the shown CfgItems at once, and every panel change is copied into the
 * managers by StoreLbm unless _loading is set. Switching the radio first commits the grid editor
 * and stores the panel into the file being left, then reloads. Save flushes the panel, writes the
 * cfg and lbm files of both targets, and reports the outcome in the main form's output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using IxveTro.DataClasses;
using IxveTro.Dialog;

namespace IxveTro.UIModules
{
    /// <summary>
    /// SECS communication settings of Host.cfg and HostTrace.cfg (DataManager.XComCfgManager /
    /// XComTraceCfgManager) and their logging-by-message lists (.lbm). The radio group picks which
    /// of the two files is shown; Save writes both.
    /// </summary>
    public partial class SecsConfigViewer : ViewerBase
    {
        /// <summary>
        /// Only the radio handler changes this, and every manager access goes through it.
        /// </summary>
        private bool _isTrace = false;
        /// <summary>
        /// Set while LoadView fills controls, because setting Checked or Text raises the change
        /// handlers. Without it, after a switch the first Checked change would store the previous
        /// file's memo text into the new file's lists.
        /// </summary>
        private bool _loading = false;

        public SecsConfigViewer()
        {
            InitializeComponent();

            // The same menu serves the grid and the logging panel.
            barManager.SetPopupContextMenu(propertyGridControl, popupMenu);
            barManager.SetPopupContextMenu(groupControl3, popupMenu);
        }

        // The rows of the keys Validate checks whose property is not named as the key (T1..T8 are).
        private static readonly Dictionary<string, string> ValidatedFields = new Dictionary<string, string> { { "IP", "HsmsIPAddr" }, { "PORT", "HsmsPort" }, { "DEVICE ID", "DeviceID" }, { "LINK TEST INTERVAL", "TimeoutLinkTest" }, { "RETRY LIMIT", "TimeoutRetryLimit" } };

        /// <summary>
        /// Resolved on each access, so once _isTrace flips, all reads and writes hit the other
        /// file.
        /// </summary>
        private XComCfgManager CfgManager { get { return _isTrace ? _dataManager.XComTraceCfgManager : _dataManager.XComCfgManager; } }
        private XComLbmManager LbmManager { get { return _isTrace ? _dataManager.XComTraceLbmManager : _dataManager.XComLbmManager; } }

        public override void InitView()
        {
            _dataManager.SetLog(string.Format("[SecsConfig] InitView"));
            LoadView();
        }

        /// <summary>
        /// Shows the chosen file's settings; the grid edits the config items directly.
        /// </summary>
        private void LoadView()
        {
            _loading = true;
            // A fresh wrapper over the chosen manager is made on each load, with no copy of the
            // values.
            propertyGridControl.SelectedObject = new SecsConfigData(CfgManager);
            // The comparison ignores case, and a missing key reads as "", which leaves the box
            // unchecked.
            chkUseLBM.Checked = string.Compare(GetCfg("USELOGBYMESG"), "TRUE", true) == 0;
            chkLogDefault.Checked = LbmManager.m_LogDefault;
            // One message per line. SplitMessages accepts more separators on the way back.
            memoEdit_LoggingMsg.Text = string.Join(Environment.NewLine, LbmManager.m_ColDoLogList);
            memoEdit_NotLogMessage.Text = string.Join(Environment.NewLine, LbmManager.m_ColNoLogList);
            _loading = false;
        }

        /// <summary>
        /// Panel edits go straight into the managers, so a project Save writes them too.
        /// </summary>
        private void lbm_EditValueChanged(object sender, EventArgs e)
        {
            if (!_loading) StoreLbm();
        }

        /// <summary>
        /// Takes the logging-by-message panel back into the shown file's managers: one message
        /// (e.g. S1F1) per line or separated by blanks/commas.
        /// </summary>
        private void StoreLbm()
        {
            // SetCfg does nothing when the key is absent, so the flag is never added to a file
            // lacking it.
            SetCfg("USELOGBYMESG", chkUseLBM.Checked ? "TRUE" : "FALSE");
            LbmManager.m_LogDefault = chkLogDefault.Checked;
            SplitMessages(memoEdit_LoggingMsg.Text, LbmManager.m_ColDoLogList);
            SplitMessages(memoEdit_NotLogMessage.Text, LbmManager.m_ColNoLogList);
        }

        private static void SplitMessages(string text, List<string> target)
        {
            // The list is replaced, not merged. Empty or null text leaves it empty.
            target.Clear();
            foreach (string msg in (text ?? "").Split(new char[] { '\r', '\n', ' ', ',', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Upper-cased and de-duplicated in first-seen order, e.g. "s1f1, S1F1\r\ns2f41"
                // gives S1F1 and S2F41.
                if (!target.Contains(msg.ToUpper())) target.Add(msg.ToUpper());
            }
        }

        private string GetCfg(string key)
        {
            CfgItem item;
            // A missing key or a null item reads as "".
            return CfgManager._CfgItemGroup.TryGetValue(key, out item) && item != null ? item.Data : "";
        }

        private void SetCfg(string key, string value)
        {
            CfgItem item;
            // Never adds keys: values go only into items the file already has.
            if (CfgManager._CfgItemGroup.TryGetValue(key, out item) && item != null) item.Data = value;
        }

        private void radioGroup_Target_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Commit any open grid cell and store the panel while _isTrace still names the file
            // being left, then flip and reload.
            CloseEditor();
            StoreLbm();
            _isTrace = radioGroup_Target.SelectedIndex == 1;
            LoadView();
        }

        private void popupMenu_Popup(object sender, EventArgs e)
        {
            // Commits an in-progress cell so the menu's Save or dialog sees the edited value.
            CloseEditor();
        }

        /// <summary>
        /// Device IDs ("1,3,5") are edited in FrmEditDeviceID: at most 10 IDs of 0..32767.
        /// </summary>
        private void btnEditDeviceID_Click(object sender, EventArgs e)
        {
            List<int> ids = new List<int>();
            // Tokens are trimmed and non-numeric ones dropped, e.g. "1, 3,x" gives 1 and 3.
            foreach (string id in GetCfg("DEVICE ID").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int n;
                if (int.TryParse(id.Trim(), out n)) ids.Add(n);
            }

            using (FrmEditDeviceID frm = new FrmEditDeviceID())
            {
                frm.SetData(ids);
                frm.ShowDialog(this);
                // Only a confirmed dialog writes back. The grid is refreshed because DeviceID is
                // read-only there and its value changed underneath.
                if (frm.Result)
                {
                    SetCfg("DEVICE ID", frm.DeviceID);
                    _dataManager.SetLog(string.Format("[SecsConfig] Device ID : {0}", frm.DeviceID));
                    propertyGridControl.Refresh();
                }
            }
        }

        private void barButtonItem_EditDeviceID_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu item reuses the button handler.
            btnEditDeviceID_Click(sender, EventArgs.Empty);
        }

        private void barButtonItem_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[SecsConfig] Save Button of popup Menu is clicked!"));
            CloseEditor();
            Save();
        }

        /// <summary>
        /// Writes Host.cfg, HostTrace.cfg, Host.lbm and HostTrace.lbm.
        /// </summary>
        public bool Save()
        {
            // Commits panel values so the written lbm files match what is shown.
            StoreLbm();
            XComCfgWriter cfgWriter = new XComCfgWriter();
            LoggingByMsgWriter lbmWriter = new LoggingByMsgWriter();
            // A writer return of 0 counts as success. && stops at the first cfg failure, so
            // HostTrace.cfg is not written when Host.cfg fails.
            bool result = cfgWriter.WriteToFile("Host") == 0 && cfgWriter.WriteToFile("HostTrace") == 0;
            // &= evaluates its right side regardless, so both lbm files are still attempted after
            // a cfg failure.
            result &= lbmWriter.Write_File("Host") == 0 && lbmWriter.Write_File("HostTrace") == 0;

            _mainForm.SetOutputMessage(new OutputData()
            {
                Type = result ? eOutputType.Information : eOutputType.Error,
                Message = result ? "[SECS Config] All of the HSMS Configuration settings are saved."
                                 : "[SECS Config] The HSMS Configuration settings are not saved because of some file problem.",
            });
            _dataManager.SetLog(string.Format("[SecsConfig] Save. Return Value : {0}.", result));
            return result;
        }

        /// <summary>
        /// Shows the file whose setting (TargetObj) the error names and focuses that setting's row.
        /// </summary>
        public override void GoToValidationError(ValidationResultData data)
        {
            CfgItem item = data == null ? null : data.TargetObj as CfgItem;
            // Any target that is not a CfgItem of the HostTrace manager, including a null one,
            // leads to Host (index 0).
            int target = item != null && _dataManager.XComTraceCfgManager._CfgItemGroup.ContainsValue(item) ? 1 : 0;
            if (radioGroup_Target.SelectedIndex != target)
            {
                // This raises SelectedIndexChanged, which stores the panel and reloads the grid
                // before the row is looked up.
                radioGroup_Target.SelectedIndex = target;
            }
            if (item != null)
            {
                string field;
                // The property name equals the key unless ValidatedFields maps it, so T1 finds row
                // T1 and IP finds HsmsIPAddr.
                propertyGridControl.FocusedRow = propertyGridControl.GetRowByFieldName(ValidatedFields.TryGetValue(item.Key, out field) ? field : item.Key);
            }
            propertyGridControl.Focus();
            _dataManager.SetLog(string.Format("[SecsConfig] GoToValidationError : {0}", data == null ? "" : data.Message));
        }

        public override void CloseEditor()
        {
            this.propertyGridControl.CloseEditor();
        }
    }

    /// <summary>
    /// These enums are stored as "TRUE"/"FALSE" flags by SecsConfigData. For example, SECS_I is any
    /// HSMS value other than TRUE.
    /// </summary>
    public enum SecsCommType { HSMS, SECS_I }
    public enum HsmsCommMode { Passive, Active }
    public enum Secs1CommMode { Master, Slave }
    public enum Secs1Parity { None, Even, Odd }
    public enum LogFileCreation { EveryHour, EveryDay }

    /// <summary>
    /// The property-grid face of one Host/HostTrace config: each property reads and writes its
    /// CfgItem.Data (flags as "TRUE"/"FALSE"). A key missing from the file is shown empty and not
    /// written.
    /// </summary>
    internal class SecsConfigData
    {
        /// <summary>
        /// Parallel to KeepTexts: entry i of one names entry i of the other, so both must keep the
        /// same length and order.
        /// </summary>
        private static readonly string[] KeepDays = { "0", "1", "7", "14", "21", "30", "60", "90" };
        private static readonly string[] KeepTexts = { "Don't Delete (Infinite)", "1 Day", "1 Week(7 Days)", "2 Weeks(14 Days)", "3 Weeks(21 Days)", "1 Month(30 Days)", "2 Months(60 Days)", "3 Months(90 Days)" };
        /// <summary>
        /// Shared with the manager, so property setters change the live config.
        /// </summary>
        private readonly XComCfgManager _cfg;

        public SecsConfigData(XComCfgManager cfg) { _cfg = cfg; }

        private string Get(string key) { CfgItem item; return _cfg._CfgItemGroup.TryGetValue(key, out item) && item != null ? item.Data : ""; }
        /// <summary>
        /// A null value is written as "".
        /// </summary>
        private void Set(string key, string value) { CfgItem item; if (_cfg._CfgItemGroup.TryGetValue(key, out item) && item != null) item.Data = value ?? ""; }
        private bool GetBool(string key) { return string.Compare(Get(key), "TRUE", true) == 0; }
        private void SetBool(string key, bool value) { Set(key, value ? "TRUE" : "FALSE"); }
        /// <summary>
        /// 0 is passed as the fallback for a missing or unparsable value.
        /// </summary>
        private int GetInt(string key) { return StrParser.Convert_Int(Get(key), 0); }
        /// <summary>
        /// Negative values are ignored, which gives every int property a floor of 0.
        /// </summary>
        private void SetInt(string key, int value) { if (value >= 0) Set(key, value.ToString()); }

        [Category("General"), DisplayName("SECS Communication Type")]
        public SecsCommType SecsCommType { get { return GetBool("HSMS") ? SecsCommType.HSMS : SecsCommType.SECS_I; } set { SetBool("HSMS", value == SecsCommType.HSMS); } }
        [Category("General"), DisplayName("Device ID"), Description("Edit with 'Edit Device ID': up to 10 IDs, e.g. 1,3,5")]
        public string DeviceID { get { return Get("DEVICE ID"); } }
        [Category("General"), DisplayName("SECS Comm Buffer Size")]
        public int SecsCommBuffSize { get { return GetInt("QUEUE"); } set { SetInt("QUEUE", value); } }
        [Category("General"), DisplayName("Skip SML Check")]
        public bool SkipSMLCheck { get { return GetBool("SKIPSMLCHECK"); } set { SetBool("SKIPSMLCHECK", value); } }
        [Category("General"), DisplayName("GetSecsLog Max Size")]
        public int GetSecsLogMaxSize { get { return GetInt("GETSECSLOG.MAXSIZE"); } set { SetInt("GETSECSLOG.MAXSIZE", value); } }
        [Category("General"), DisplayName("GetSecsLog Buffer Size")]
        public int GetSecsLogBuffSize { get { return GetInt("GETSECSLOG.BUFFSIZE"); } set { SetInt("GETSECSLOG.BUFFSIZE", value); } }

        [Category("HSMS"), DisplayName("Communication Mode")]
        public HsmsCommMode HsmsCommMode { get { return GetBool("ACTIVE") ? HsmsCommMode.Active : HsmsCommMode.Passive; } set { SetBool("ACTIVE", value == HsmsCommMode.Active); } }
        [Category("HSMS"), DisplayName("IP Address")]
        public string HsmsIPAddr { get { return Get("IP"); } set { System.Net.IPAddress ip; if (System.Net.IPAddress.TryParse((value ?? "").Trim(), out ip)) Set("IP", value.Trim()); } }
        [Category("HSMS"), DisplayName("Port")]
        public int HsmsPort { get { return GetInt("PORT"); } set { if (value <= 65535) SetInt("PORT", value); } }

        [Category("SECS-I"), DisplayName("Communication Mode")]
        public Secs1CommMode Secs1CommMode { get { return GetBool("MASTER") ? Secs1CommMode.Master : Secs1CommMode.Slave; } set { SetBool("MASTER", value == Secs1CommMode.Master); } }
        [Category("SECS-I"), DisplayName("Comm Port")]
        public int Secs1CommPort { get { return GetInt("COMM"); } set { SetInt("COMM", value); } }
        [Category("SECS-I"), DisplayName("Baud Rate")]
        public int Secs1BaudRate { get { return GetInt("BAUD"); } set { SetInt("BAUD", value); } }
        [Category("SECS-I"), DisplayName("Parity")]
        public Secs1Parity Secs1Parity { get { Secs1Parity p; return Enum.TryParse(Get("PARITY"), true, out p) ? p : Secs1Parity.None; } set { Set("PARITY", value.ToString()); } }
        [Category("SECS-I"), DisplayName("Data Bits")]
        public int Secs1DataBits { get { return GetInt("DATA BITS"); } set { SetInt("DATA BITS", value); } }
        [Category("SECS-I"), DisplayName("Stop Bits")]
        public string Secs1StopBits { get { return Get("STOP BITS"); } set { Set("STOP BITS", value); } }

        [Category("Timeout")] public int T1 { get { return GetInt("T1"); } set { SetInt("T1", value); } }
        [Category("Timeout")] public int T2 { get { return GetInt("T2"); } set { SetInt("T2", value); } }
        [Category("Timeout")] public int T3 { get { return GetInt("T3"); } set { SetInt("T3", value); } }
        [Category("Timeout")] public int T4 { get { return GetInt("T4"); } set { SetInt("T4", value); } }
        [Category("Timeout")] public int T5 { get { return GetInt("T5"); } set { SetInt("T5", value); } }
        [Category("Timeout")] public int T6 { get { return GetInt("T6"); } set { SetInt("T6", value); } }
        [Category("Timeout")] public int T7 { get { return GetInt("T7"); } set { SetInt("T7", value); } }
        [Category("Timeout")] public int T8 { get { return GetInt("T8"); } set { SetInt("T8", value); } }
        [Category("Timeout"), DisplayName("Link Test Interval")]
        public int TimeoutLinkTest { get { return GetInt("LINK TEST INTERVAL"); } set { SetInt("LINK TEST INTERVAL", value); } }
        [Category("Timeout"), DisplayName("Retry Limit")]
        public int TimeoutRetryLimit { get { return GetInt("RETRY LIMIT"); } set { SetInt("RETRY LIMIT", value); } }

        [Category("Log"), DisplayName("Binary (Hex)")]
        public bool LogTypeBinary { get { return GetBool("HEX"); } set { SetBool("HEX", value); } }
        [Category("Log"), DisplayName("Event")]
        public bool LogTypeEvent { get { return GetBool("EVENT"); } set { SetBool("EVENT", value); } }
        [Category("Log"), DisplayName("Alarm")]
        public bool LogTypeAlarm { get { return GetBool("ALARM"); } set { SetBool("ALARM", value); } }
        [Category("Log"), DisplayName("File Creation")]
        public LogFileCreation LogFileCreation { get { return GetBool("HOUR") ? LogFileCreation.EveryHour : LogFileCreation.EveryDay; } set { SetBool("HOUR", value == LogFileCreation.EveryHour); } }
        [Category("Log"), DisplayName("Keep Period"), Description("Date period to store log files, e.g. '1 Week(7 Days)' or '45 Days'")]
        public string LogFileKeepPeriod
        {
            // "7" shows as "1 Week(7 Days)", "45" shows as "45 Days", and a missing key shows as "
            // Days".
            get { int i = Array.IndexOf(KeepDays, Get("KEEP DAYS")); return i >= 0 ? KeepTexts[i] : Get("KEEP DAYS") + " Days"; }
            set
            {
                // A listed text maps back to its day count. Other input drops "Days", so "45 Days"
                // stores 45, while "-3" or "abc" leave the value unchanged.
                int i = Array.IndexOf(KeepTexts, (value ?? "").Trim());
                string days = i >= 0 ? KeepDays[i] : (value ?? "").Replace("Days", "").Trim();
                int n;
                if (int.TryParse(days, out n) && n >= 0) Set("KEEP DAYS", n.ToString());
            }
        }
        [Category("Log"), DisplayName("Directory")]
        public string LogFileDir { get { return Get("DIR"); } set { Set("DIR", value); } }
        [Category("Log"), DisplayName("File Name Prefix")]
        public string LogFileNamePrefix { get { return Get("PREFIX"); } set { Set("PREFIX", value); } }
        [Category("Log"), DisplayName("File Name Extension")]
        public string LogFileNameExt { get { return Get("EXTENSION"); } set { Set("EXTENSION", value); } }
    }
}
