/*
 * Fills the shared DataManager's two configuration groups, XComCfgManager and XComTraceCfgManager,
 * from INI-style files. Read_ConfigFile reads a fixed set of keys through IniFile, each with its
 * own default, and routes every value through SetCfgItem_DataManager. Read_File instead scans the
 * file line by line and takes every key=value pair it finds. Both methods choose the target group
 * from the type string "XComCfgfile" or "XComTraceCfgfile", store keys in upper case, and add an
 * item only when its key is not yet in the group, so the first value loaded for a key is the one
 * that stays. Both return 0, or -10000 after logging an exception; any other type string reads
 * nothing and still returns 0.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace IxveTro.DataClasses
{
    public class XComCfgReader
    {
        /// <summary>
        /// This is captured once at construction and used only to write exception messages. The
        /// configuration groups are reached through DataManager.GetInstance() on each call instead.
        /// </summary>
        DataManager _dataManager = DataManager.GetInstance();

        public XComCfgReader()
        {
        }

        /// <summary>
        /// Reads 43 fixed keys across six sections, each with its own default, and appends one
        /// report string per key to fail_list in read order, so callers can match entries to keys
        /// by position. If an exception stops the read partway, fail_list holds only the entries
        /// added before it, and the method returns -10000. The two branches read the same keys with
        /// the same defaults; they differ only in the _sType passed on, which picks the target
        /// group.
        /// </summary>
        public int Read_ConfigFile(string _sType, string sFileName, ref System.Collections.Generic.List<string> fail_list)
        {
            // This stays 0 on success and for an unrecognised _sType. Only the catch block sets
            // -10000.
            int functionReturnValue = 0;
            // Each IniFile read fills report, and it is reset to "" after being added to
            // fail_list, so every read starts from an empty string.
            string report = "";
            int val = 0;

            try
            {
                if (_sType == "XComCfgfile")
                {
                    using (IniFile _Cfg = new IniFile())
                    {
                        // The file must be opened before any ReadString or ReadInteger call on
                        // _Cfg.
                        _Cfg.Open(sFileName);

                        //  [General]
                        SetCfgItem_DataManager(_sType, "General", "Host", _Cfg.ReadString("General", "Host", "false", ref report).Trim().ToUpper());
                        // Host is trimmed and upper-cased before storage, so a file value " true "
                        // is stored as "TRUE".
                        fail_list.Add(report);
                        report = "";

                        // The General and HSMS flags and SECS-I Master are upper-cased, while the
                        // Log and S9 Reply flags further down are only trimmed and keep their
                        // case.
                        SetCfgItem_DataManager(_sType, "General", "HSMS", _Cfg.ReadString("General", "HSMS", "true", ref report).Trim().ToUpper());
                        fail_list.Add(report);
                        report = "";

                        // Device ID is kept as trimmed text and is not parsed as a number here.
                        SetCfgItem_DataManager(_sType, "General", "Device ID", _Cfg.ReadString("General", "Device ID", "0", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        // ReadInteger's int result is stored as its decimal string through
                        // Convert.ToString, so the default Queue of 2000000 would be stored as
                        // "2000000".
                        val = _Cfg.ReadInteger("General", "Queue", 2000000, 10, ref report);
                        SetCfgItem_DataManager(_sType, "General", "Queue", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        // Whatever SML value the file holds, SetCfgItem_DataManager replaces it
                        // with Host.sml for this file type.
                        SetCfgItem_DataManager(_sType, "General", "SML", _Cfg.ReadString("General", "SML", "Host.sml", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "General", "SkipSMLCheck", _Cfg.ReadString("General", "SkipSMLCheck", "false", ref report).Trim().ToUpper());
                        fail_list.Add(report);
                        report = "";

                        // GetSecsLog.MaxSize and GetSecsLog.BuffSize both default to 4096 and are
                        // stored as text.
                        val = _Cfg.ReadInteger("General", "GetSecsLog.MaxSize", 4096, 10, ref report);
                        SetCfgItem_DataManager(_sType, "General", "GetSecsLog.MaxSize", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        val = _Cfg.ReadInteger("General", "GetSecsLog.BuffSize", 4096, 10, ref report);
                        SetCfgItem_DataManager(_sType, "General", "GetSecsLog.BuffSize", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        //  [HSMS]
                        SetCfgItem_DataManager(_sType, "HSMS", "IP", _Cfg.ReadString("HSMS", "IP", "127.0.0.1", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        // Port defaults to 6000; for example, a file value of 5000 is stored as
                        // "5000".
                        val = _Cfg.ReadInteger("HSMS", "Port", 6000, 10, ref report);
                        SetCfgItem_DataManager(_sType, "HSMS", "Port", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "HSMS", "Active", _Cfg.ReadString("HSMS", "Active", "false", ref report).Trim().ToUpper());
                        fail_list.Add(report);
                        report = "";

                        //  [SECS-I]
                        SetCfgItem_DataManager(_sType, "SECS-I", "Master", _Cfg.ReadString("SECS-I", "Master", "true", ref report).Trim().ToUpper());
                        fail_list.Add(report);
                        report = "";

                        // The SECS-I Comm, Baud and Data Bits values go through ReadInteger, while
                        // Parity and Stop Bits are kept as trimmed strings such as "None" and "2".
                        val = _Cfg.ReadInteger("SECS-I", "Comm", 1, 10, ref report);
                        SetCfgItem_DataManager(_sType, "SECS-I", "Comm", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        val = _Cfg.ReadInteger("SECS-I", "Baud", 9600, 10, ref report);
                        SetCfgItem_DataManager(_sType, "SECS-I", "Baud", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "SECS-I", "Parity", _Cfg.ReadString("SECS-I", "Parity", "None", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        val = _Cfg.ReadInteger("SECS-I", "Data Bits", 8, 10, ref report);
                        SetCfgItem_DataManager(_sType, "SECS-I", "Data Bits", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "SECS-I", "Stop Bits", _Cfg.ReadString("SECS-I", "Stop Bits", "2", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        // T1 through T8, Link Test Interval and Retry Limit are all read from the
                        // Timeout section; Retry Limit defaults to 0.
                        val = _Cfg.ReadInteger("Timeout", "T1", 1, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T1", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        val = _Cfg.ReadInteger("Timeout", "T2", 10, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T2", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        val = _Cfg.ReadInteger("Timeout", "T3", 45, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T3", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        val = _Cfg.ReadInteger("Timeout", "T4", 30, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T4", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        val = _Cfg.ReadInteger("Timeout", "T5", 10, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T5", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        val = _Cfg.ReadInteger("Timeout", "T6", 5, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T6", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        val = _Cfg.ReadInteger("Timeout", "T7", 10, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T7", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        val = _Cfg.ReadInteger("Timeout", "T8", 5, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T8", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        val = _Cfg.ReadInteger("Timeout", "Link Test Interval", 30, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "Link Test Interval", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        val = _Cfg.ReadInteger("Timeout", "Retry Limit", 0, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "Retry Limit", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        //  [Log]
                        SetCfgItem_DataManager(_sType, "Log", "Hex", _Cfg.ReadString("Log", "Hex", "true", ref report).Trim());
                        // The Log flags keep their file casing after trimming, so "True" and
                        // "true" reach the group as different strings.
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "Log", "SECS-II", _Cfg.ReadString("Log", "SECS-II", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "Log", "Event", _Cfg.ReadString("Log", "Event", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "Log", "Alarm", _Cfg.ReadString("Log", "Alarm", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "Log", "Hour", _Cfg.ReadString("Log", "Hour", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        // Keep Days is the only integer in the Log section and defaults to 30.
                        val = _Cfg.ReadInteger("Log", "Keep Days", 30, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Log", "Keep Days", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        // Dir defaults to ./Log/XCom and is stored exactly as read, with no path
                        // check.
                        SetCfgItem_DataManager(_sType, "Log", "Dir", _Cfg.ReadString("Log", "Dir", "./Log/XCom", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "Log", "Prefix", _Cfg.ReadString("Log", "Prefix", "XCom", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "Log", "Extension", _Cfg.ReadString("Log", "Extension", "log", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "Log", "UseLogByMesg", _Cfg.ReadString("Log", "UseLogByMesg", "false", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "Log", "LogByMesgFlagPath", _Cfg.ReadString("Log", "LogByMesgFlagPath", "Host.lbm", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "Log", "SECS-II-SUMMARY", _Cfg.ReadString("Log", "SECS-II-SUMMARY", "false", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        //  [S9 Reply]
                        SetCfgItem_DataManager(_sType, "S9 Reply", "S9F1", _Cfg.ReadString("S9 Reply", "S9F1", "true", ref report).Trim());
                        // The four S9 Reply flags each default to "true".
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "S9 Reply", "S9F3", _Cfg.ReadString("S9 Reply", "S9F3", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "S9 Reply", "S9F5", _Cfg.ReadString("S9 Reply", "S9F5", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        SetCfgItem_DataManager(_sType, "S9 Reply", "S9F7", _Cfg.ReadString("S9 Reply", "S9F7", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        // The using block still disposes _Cfg if a read throws, before the catch
                        // below runs.
                        _Cfg.Close();
                        _Cfg.Dispose();
                    }
                }
                else if (_sType == "XComTraceCfgfile")
                {
                    // This branch has the same keys, defaults and order as the XComCfgfile branch.
                    // Only _sType differs, which sends each item to XComTraceCfgManager instead.
                    using (IniFile _Cfg = new IniFile())
                    {
                        _Cfg.Open(sFileName);

                        //  [General]
                        SetCfgItem_DataManager(_sType, "General", "Host", _Cfg.ReadString("General", "Host", "false", ref report).Trim().ToUpper());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "General", "HSMS", _Cfg.ReadString("General", "HSMS", "true", ref report).Trim().ToUpper());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "General", "Device ID", _Cfg.ReadString("General", "Device ID", "0", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("General", "Queue", 2000000, 10, ref report);
                        SetCfgItem_DataManager(_sType, "General", "Queue", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "General", "SML", _Cfg.ReadString("General", "SML", "Host.sml", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "General", "SkipSMLCheck", _Cfg.ReadString("General", "SkipSMLCheck", "false", ref report).Trim().ToUpper());
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("General", "GetSecsLog.MaxSize", 4096, 10, ref report);
                        SetCfgItem_DataManager(_sType, "General", "GetSecsLog.MaxSize", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("General", "GetSecsLog.BuffSize", 4096, 10, ref report);
                        SetCfgItem_DataManager(_sType, "General", "GetSecsLog.BuffSize", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        //  [HSMS]
                        SetCfgItem_DataManager(_sType, "HSMS", "IP", _Cfg.ReadString("HSMS", "IP", "127.0.0.1", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("HSMS", "Port", 6000, 10, ref report);
                        SetCfgItem_DataManager(_sType, "HSMS", "Port", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "HSMS", "Active", _Cfg.ReadString("HSMS", "Active", "false", ref report).Trim().ToUpper());
                        fail_list.Add(report);
                        report = "";

                        //  [SECS-I]
                        SetCfgItem_DataManager(_sType, "SECS-I", "Master", _Cfg.ReadString("SECS-I", "Master", "true", ref report).Trim().ToUpper());
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("SECS-I", "Comm", 1, 10, ref report);
                        SetCfgItem_DataManager(_sType, "SECS-I", "Comm", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("SECS-I", "Baud", 9600, 10, ref report);
                        SetCfgItem_DataManager(_sType, "SECS-I", "Baud", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "SECS-I", "Parity", _Cfg.ReadString("SECS-I", "Parity", "None", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("SECS-I", "Data Bits", 8, 10, ref report);
                        SetCfgItem_DataManager(_sType, "SECS-I", "Data Bits", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "SECS-I", "Stop Bits", _Cfg.ReadString("SECS-I", "Stop Bits", "2", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        //  [Timeout]
                        val = _Cfg.ReadInteger("Timeout", "T1", 1, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T1", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("Timeout", "T2", 10, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T2", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("Timeout", "T3", 45, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T3", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("Timeout", "T4", 30, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T4", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("Timeout", "T5", 10, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T5", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("Timeout", "T6", 5, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T6", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("Timeout", "T7", 10, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T7", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("Timeout", "T8", 5, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "T8", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("Timeout", "Link Test Interval", 30, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "Link Test Interval", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("Timeout", "Retry Limit", 0, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Timeout", "Retry Limit", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";

                        //  [Log]
                        SetCfgItem_DataManager(_sType, "Log", "Hex", _Cfg.ReadString("Log", "Hex", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "Log", "SECS-II", _Cfg.ReadString("Log", "SECS-II", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "Log", "Event", _Cfg.ReadString("Log", "Event", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "Log", "Alarm", _Cfg.ReadString("Log", "Alarm", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "Log", "Hour", _Cfg.ReadString("Log", "Hour", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        val = _Cfg.ReadInteger("Log", "Keep Days", 30, 10, ref report);
                        SetCfgItem_DataManager(_sType, "Log", "Keep Days", Convert.ToString(val));
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "Log", "Dir", _Cfg.ReadString("Log", "Dir", "./Log/XCom", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "Log", "Prefix", _Cfg.ReadString("Log", "Prefix", "XCom", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "Log", "Extension", _Cfg.ReadString("Log", "Extension", "log", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "Log", "UseLogByMesg", _Cfg.ReadString("Log", "UseLogByMesg", "false", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "Log", "LogByMesgFlagPath", _Cfg.ReadString("Log", "LogByMesgFlagPath", "Host.lbm", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "Log", "SECS-II-SUMMARY", _Cfg.ReadString("Log", "SECS-II-SUMMARY", "false", ref report).Trim());
                        fail_list.Add(report);
                        report = "";

                        //  [S9 Reply]
                        SetCfgItem_DataManager(_sType, "S9 Reply", "S9F1", _Cfg.ReadString("S9 Reply", "S9F1", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "S9 Reply", "S9F3", _Cfg.ReadString("S9 Reply", "S9F3", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "S9 Reply", "S9F5", _Cfg.ReadString("S9 Reply", "S9F5", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        SetCfgItem_DataManager(_sType, "S9 Reply", "S9F7", _Cfg.ReadString("S9 Reply", "S9F7", "true", ref report).Trim());
                        fail_list.Add(report);
                        report = "";
                        _Cfg.Close();
                        _Cfg.Dispose();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception from opening or reading ends the method here. Items already added
                // to a group stay there, because nothing is rolled back.
                _dataManager.SetLog(string.Format("[Exception] XComCfgReader Read_File : {0},{1},{2}", _sType, sFileName, ex.Message));
                functionReturnValue = -10000;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Builds one CfgItem marked in use, with its key upper-cased (for example, "Device ID"
        /// becomes "DEVICE ID"), and adds it to the group chosen by type. The dictionary key is the
        /// upper-cased key alone, without the section, so an existing key keeps its earlier item
        /// and the new one is dropped. For any other type, the item is built and then discarded.
        /// </summary>
        private void SetCfgItem_DataManager(string type, string section, string key, string value)
        {
            CfgItem cfgItem = new CfgItem();
            cfgItem.Section = section;
            cfgItem.Key = key.ToUpper();
            cfgItem.Data = value;
            cfgItem.isUse = true;
            if (type == "XComCfgfile")
            {
                // For XComCfgfile, SML is forced to Host.sml, so the file's value never reaches
                // the group.
                if (cfgItem.Key == "SML")
                {
                    cfgItem.Data = "Host.sml";
                }
                // Checking first means a repeated key leaves the stored item unchanged instead of
                // replacing it.
                if (!DataManager.GetInstance().XComCfgManager._CfgItemGroup.ContainsKey(cfgItem.Key))
                {
                    DataManager.GetInstance().XComCfgManager._CfgItemGroup.Add(cfgItem.Key, cfgItem);
                }
            }
            else if (type == "XComTraceCfgfile")
            {
                // The trace group gets no SML override on this path, so the value read from the
                // file is stored.
                if (!DataManager.GetInstance().XComTraceCfgManager._CfgItemGroup.ContainsKey(cfgItem.Key))
                {
                    DataManager.GetInstance().XComTraceCfgManager._CfgItemGroup.Add(cfgItem.Key, cfgItem);
                }
            }
        }

        /// <summary>
        /// Parses the file as plain text, with no fixed key list and no defaults. Section lines set
        /// the current section, and every other line containing '=' becomes an item. Unlike
        /// Read_ConfigFile, it returns no per-key report, and keys and values are not trimmed, so
        /// "Port = 6000" yields the key "PORT " and the data " 6000".
        /// </summary>
        public int Read_File(string _sType, string sFileName)
        {
            int functionReturnValue = 0;

            // These positions come from IndexOf, which returns -1 when the character is absent.
            int _nFirstPos = 0;
            int _nLastPos = 0;
            int _nPos = 0;

            string _sText = "";
            // This holds the current section for the items that follow it. Items that appear
            // before any header get Section "".
            string _sSection = "";

            CfgItem cfgItem = null;

            try
            {
                if (_sType == "XComCfgfile")
                {
                    // FileMode.Open throws when the file does not exist, and the catch turns that
                    // into -10000.
                    using (FileStream fs = new FileStream(sFileName, FileMode.Open, FileAccess.Read))
                    {
                        if (fs != null)
                        {
                            using (StreamReader SR = new StreamReader(fs, System.Text.Encoding.Default))
                            {
                                // ReadLine returns null at end of file, which ends the loop.
                                while ((_sText = SR.ReadLine()) != null)
                                {
                                    // Any line with '[' anywhere is treated as a section line and
                                    // never as key=value; for example, "[HSMS]" sets _sSection to
                                    // "HSMS".
                                    _nFirstPos = _sText.IndexOf('[');
                                    if (_nFirstPos >= 0)
                                    {
                                        _nLastPos = _sText.IndexOf(']');
                                        // A line without ']' is ignored and the section stays as
                                        // it was. If ']' comes before '[', as in "a]b[", the
                                        // length is 1-3-1 = -3, so Substring throws and the read
                                        // ends with -10000.
                                        if (_nLastPos >= 0)
                                        {
                                            _sSection = _sText.Substring(_nFirstPos + 1, _nLastPos - _nFirstPos - 1);
                                        }
                                    }
                                    else
                                    {
                                        // Lines with neither '[' nor '=', such as blank lines, are
                                        // skipped.
                                        _nPos = _sText.IndexOf('=');
                                        if (_nPos >= 0)
                                        {
                                            cfgItem = new CfgItem();
                                            cfgItem.Section = _sSection;
                                            // The key is the text before the first '=',
                                            // upper-cased, and the data is everything after it.
                                            // For "Host=true", the length is 9 and _nPos is 4, so
                                            // the data is the 4 characters "true"; for "A=b=c",
                                            // the data is "b=c".
                                            cfgItem.Key = _sText.Substring(0, _nPos).ToUpper();
                                            cfgItem.Data = _sText.Substring(_nPos + 1, _sText.Length - _nPos - 1);
                                            cfgItem.isUse = true;
                                            // As in SetCfgItem_DataManager, SML in the main group
                                            // is forced to Host.sml.
                                            if (cfgItem.Key == "SML")
                                            {
                                                cfgItem.Data = "Host.sml";
                                            }
                                            // The first occurrence of a key wins, even when a
                                            // later line under another section uses the same key.
                                            if (!DataManager.GetInstance().XComCfgManager._CfgItemGroup.ContainsKey(cfgItem.Key))
                                            {
                                                DataManager.GetInstance().XComCfgManager._CfgItemGroup.Add(cfgItem.Key, cfgItem);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (_sType == "XComTraceCfgfile")
                {
                    // The trace branch parses lines the same way and differs only in its overrides
                    // and its target group.
                    using (FileStream fs = new FileStream(sFileName, FileMode.Open, FileAccess.Read))
                    {
                        if (fs != null)
                        {
                            using (StreamReader SR = new StreamReader(fs, System.Text.Encoding.Default))
                            {
                                while ((_sText = SR.ReadLine()) != null)
                                {
                                    _nFirstPos = _sText.IndexOf('[');
                                    if (_nFirstPos >= 0)
                                    {
                                        _nLastPos = _sText.IndexOf(']');
                                        if (_nLastPos >= 0)
                                        {
                                            _sSection = _sText.Substring(_nFirstPos + 1, _nLastPos - _nFirstPos - 1);
                                        }
                                    }
                                    else
                                    {
                                        _nPos = _sText.IndexOf('=');
                                        if (_nPos >= 0)
                                        {
                                            cfgItem = new CfgItem();
                                            cfgItem.Section = _sSection;
                                            cfgItem.Key = _sText.Substring(0, _nPos).ToUpper();
                                            cfgItem.Data = _sText.Substring(_nPos + 1, _sText.Length - _nPos - 1);
                                            cfgItem.isUse = true;
                                            // For the trace group, SML becomes HostTrace.sml and
                                            // DIR becomes ./Log, whatever the file says.
                                            if (cfgItem.Key == "SML")
                                            {
                                                cfgItem.Data = "HostTrace.sml";
                                            }
                                            if (cfgItem.Key == "DIR")
                                            {
                                                cfgItem.Data = "./Log";
                                            }

                                            // As in the main group, a key already present keeps
                                            // its existing item.
                                            if (!DataManager.GetInstance().XComTraceCfgManager._CfgItemGroup.ContainsKey(cfgItem.Key))
                                            {
                                                DataManager.GetInstance().XComTraceCfgManager._CfgItemGroup.Add(cfgItem.Key, cfgItem);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // A failure here is logged with the type and file name, and the return value
                // becomes -10000.
                _dataManager.SetLog(string.Format("[Exception] XComCfgReader Read_File : {0},{1},{2}", _sType, sFileName, ex.Message));
                functionReturnValue = -10000;
            }

            // The result is 0 when the read completed or the type was not recognised, and -10000
            // after an exception.
            return functionReturnValue;
        }
    }
}
