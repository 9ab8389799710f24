/*
 * Loads a project into the main form and keeps the form's menus, output grid and status bar in
 * step with it. It reads key=value settings from ConfigTool.ini under the message paths. It opens
 * the project Access database through DBManager and reads the table groups in a fixed order while
 * a progress window advances. It then reads the SML message files, the XCom host and trace .cfg
 * and .lbm files, and the XGem config files. Settings and loaded data go onto the shared
 * _dataManager, and a later step can read what an earlier one stored there. A final check runs
 * over the SV names of five modeling groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraNavBar;

using IxveTro.DataClasses;
using GemData = IxveTro.DataClasses.GemData;

namespace IxveTro
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Common

        /// <summary>
        /// Scans ConfigTool.ini under MessagePath_XGem one line at a time and keeps only the two
        /// password keys, storing them on _dataManager. Any exception, such as a missing file, is
        /// caught and dropped without a log entry, and the values read before it stay set.
        /// </summary>
        private bool Read_XGemLogin()
        {
            bool res = false;

            try
            {
                string strKey_Inifile = "";
                string strValue_Inifile = "";
                string strText;
                int nPos;

                string iniFilename = Path.Combine(_dataManager.MessagePath_XGem, @"ConfigTool.ini");
                
                using (FileStream fileStream = new FileStream(iniFilename, FileMode.Open, FileAccess.Read))
                {
                    if (fileStream != null)
                    {
                        using (StreamReader streamReader = new StreamReader(fileStream, Encoding.Default))
                        {
                            while ((strText = streamReader.ReadLine()) != null)
                            {
                                // The split is at the first '=' only, so the value may hold more
                                // '=' signs: "Login Password=a=b" gives the key "LOGIN PASSWORD"
                                // and the value "a=b". Lines with no '=' at all, such as section
                                // headers, are skipped. Neither side is trimmed, so "Enable
                                // Password = TRUE" yields the key "ENABLE PASSWORD " and matches
                                // nothing.
                                nPos = strText.IndexOf('=');

                                if (nPos >= 0)
                                {
                                    strKey_Inifile = strText.Substring(0, nPos).ToUpper();
                                    strValue_Inifile = strText.Substring(nPos + 1, strText.Length - nPos - 1);

                                    if (string.Compare(strKey_Inifile, "Enable Password", StringComparison.CurrentCultureIgnoreCase) == 0)
                                    {
                                        // Only the exact text TRUE, in any letter case, gives
                                        // true. An empty value, "1" or "TRUE " with a trailing
                                        // space all give false.
                                        _dataManager.EnablePassword_XGem = strValue_Inifile.ToUpper() == "TRUE" ? true : false;
                                    }
                                    else if (string.Compare(strKey_Inifile, "Login Password", StringComparison.CurrentCultureIgnoreCase) == 0)
                                    {
                                        _dataManager.LoginPassword_XGem = strValue_Inifile;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return res;
        }

        /// <summary>
        /// Reads the login, ANY, version and project-type settings from ConfigTool.ini under
        /// MessagePath. It returns true only when Project Type is one of the two GUIDs that
        /// XGemProcessSave writes, and then ProjectAppType is set to 1 (GEM300) or 0 (GEM). Any
        /// other value leaves ProjectAppType unchanged.
        /// </summary>
        private bool Read_Login()
        {
            // res turns true only when a Project Type line matches, and no later line sets it back
            // to false. A file with no Project Type key returns false even if every other key was
            // read.
            bool res = false;

            try
            {
                string strKey_Inifile = "";
                string strValue_Inifile = "";
                string strText;
                int nPos;

                string iniFilename = Path.Combine(_dataManager.MessagePath, @"ConfigTool.ini");

                using (FileStream fileStream = new FileStream(iniFilename, FileMode.Open, FileAccess.Read))
                {
                    if (fileStream != null)
                    {
                        using (StreamReader streamReader = new StreamReader(fileStream, Encoding.Default))
                        {
                            while ((strText = streamReader.ReadLine()) != null)
                            {
                                nPos = strText.IndexOf('=');

                                if (nPos >= 0)
                                {
                                    // The key is upper-cased and then compared case-insensitively,
                                    // so the key text may use any letter case in the file.
                                    strKey_Inifile = strText.Substring(0, nPos).ToUpper();
                                    strValue_Inifile = strText.Substring(nPos + 1, strText.Length - nPos - 1);

                                    if (string.Compare(strKey_Inifile, "Enable Password", StringComparison.CurrentCultureIgnoreCase) == 0)
                                    {
                                        _dataManager.EnablePassword = strValue_Inifile.ToUpper() == "TRUE" ? true : false;
                                    }
                                    else if (string.Compare(strKey_Inifile, "Login Password", StringComparison.CurrentCultureIgnoreCase) == 0)
                                    {
                                        _dataManager.LoginPassword = strValue_Inifile;
                                    }
                                    else if (string.Compare(strKey_Inifile, "Use ANY", StringComparison.CurrentCultureIgnoreCase) == 0)
                                    {
                                        _dataManager.UseANY = strValue_Inifile.ToUpper() == "TRUE" ? true : false;
                                    }
                                    else if (string.Compare(strKey_Inifile, "Project Version", StringComparison.CurrentCultureIgnoreCase) == 0)
                                    {
                                        _dataManager.ProjectVersion = strValue_Inifile;
                                    }
                                    else if (string.Compare(strKey_Inifile, "Project Type", StringComparison.CurrentCultureIgnoreCase) == 0)
                                    {
                                        // Unlike the other keys, this value is trimmed before the
                                        // comparison. CompareTo is case-sensitive, so the same
                                        // text in lower case matches neither branch and leaves res
                                        // false.
                                        if (strValue_Inifile.Trim().CompareTo("2FAB9416-6746-4E11-BAF2-E5A0EA209D22") == 0)
                                        {
                                            _dataManager.ProjectAppType = AppTypes.GEM300;
                                            res = true;
                                        }
                                        else if (strValue_Inifile.Trim().CompareTo("3F042687-DFED-4DAB-BCE1-21A49C66C331") == 0)
                                        {
                                            _dataManager.ProjectAppType = AppTypes.GEM;
                                            res = true;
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
                // The exception message is logged. res keeps whatever it held when the exception
                // was thrown, so a file that fails after a matched Project Type line still returns
                // true.
                _dataManager.SetLog(string.Format("[Project_Exception] Read_Login Error. Error Message : {0}", ex.Message));
            }

            return res;
        }

        /// <summary>
        /// Reads the same Project Type key as Read_Login, but from the ConfigTool.ini under
        /// MessagePath_XGem, and only returns a code. It returns 1 for the value Read_Login maps to
        /// GEM300 and 0 for the value it maps to GEM. It returns -1 when the key is absent, its
        /// value is unrecognised, or the file cannot be read. If several Project Type lines match,
        /// the last one wins.
        /// </summary>
        private int Get_XGemProjectType()
        {
            int res = -1;

            try
            {
                string strKey_Inifile = "";
                string strValue_Inifile = "";
                string strText;
                int nPos;

                string iniFilename = Path.Combine(_dataManager.MessagePath_XGem, @"ConfigTool.ini");

                using (FileStream fileStream = new FileStream(iniFilename, FileMode.Open, FileAccess.Read))
                {
                    if (fileStream != null)
                    {
                        using (StreamReader streamReader = new StreamReader(fileStream, Encoding.Default))
                        {
                            while ((strText = streamReader.ReadLine()) != null)
                            {
                                nPos = strText.IndexOf('=');

                                if (nPos >= 0)
                                {
                                    strKey_Inifile = strText.Substring(0, nPos).ToUpper();
                                    strValue_Inifile = strText.Substring(nPos + 1, strText.Length - nPos - 1);

                                    if (string.Compare(strKey_Inifile, "Project Type", StringComparison.CurrentCultureIgnoreCase) == 0)
                                    {
                                        if (strValue_Inifile.Trim().CompareTo("2FAB9416-6746-4E11-BAF2-E5A0EA209D22") == 0)
                                        {
                                            res = 1;
                                        }
                                        else if (strValue_Inifile.Trim().CompareTo("3F042687-DFED-4DAB-BCE1-21A49C66C331") == 0)
                                        {
                                            // An unrecognised Project Type line after a match does
                                            // not reset res, so an earlier 1 or 0 survives it.
                                            res = 0;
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
                _dataManager.SetLog(string.Format("[Get ProjectType]  {0}", ex.Message));
            }

            return res;
        }


        /// <summary>
        /// updateEqType is used only by Read_EquipmentType. _dataManager.ProjectAppType must
        /// already be set, since it decides whether the GEM300 tables and Read_UpdateDB run at all.
        /// </summary>
        private void LoadingAllData(bool updateEqType=false)
        {
            _dataManager.SetLog(string.Format("[Project] LoadingAllData is started"));

            // The progress window opens before the try block, and the call at the end of the
            // method closes it on the success, connect-failure and exception paths alike.
            Global.ShowProcessingEx("Loading Data", IxveTro.UserCtl.ProcessingWndEx.eProcessWeight.Light, false);

            try
            {
                IxveTro.Database.DBManager DBMng = new IxveTro.Database.DBManager();
                DBMng.DataBaseType = IxveTro.Database.DBTypes.Access;
                DBMng.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
                DBMng.SQL_Password = _dataManager.MDB_Password;

                // If the first connect fails, the method tries once more with the substitution
                // password. The result of that second ConnectDB is not checked here; the Connected
                // test below decides what happens next.
                if (DBMng.ConnectDB() == false)
                {
                    DBMng.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                    DBMng.ConnectDB();
                }

                if(DBMng.Connected)
                {
                    // Each stage first moves the progress bar, from 10 up to 100, and then reads
                    // its tables. A log line follows each stage, so the last stage logged shows
                    // where a failed load stopped.
                    Global.SetProcessing(10, "Unit Loading...");
                    DBMng.Read_Unit();
                    _dataManager.SetLog(string.Format("[Project] Read Unit is completed"));

                    Global.SetProcessing(15, "SV/DVVAL/ECV Loading...");
                    DBMng.Read_VID();
                    _dataManager.SetLog(string.Format("[Project] Read VID is completed"));

                    Global.SetProcessing(20, "Report Loading...");
                    DBMng.Read_RPTID();
                    _dataManager.SetLog(string.Format("[Project] Read RPTID is completed"));

                    Global.SetProcessing(30, "CEID Loading...");
                    DBMng.Read_CEID();
                    // The collection event names are read straight after the CEIDs and before the
                    // log line, so both count as one stage.
                    DBMng.Read_CollectionEventNamelist();
                    _dataManager.SetLog(string.Format("[Project] Read CEID is completed"));

                    Global.SetProcessing(40, "RCMD Loading...");
                    DBMng.Read_RCMD();
                    _dataManager.SetLog(string.Format("[Project] Read RCMD is completed"));

                    Global.SetProcessing(50, "Spool Loading...");
                    DBMng.Read_Spool();
                    _dataManager.SetLog(string.Format("[Project] Read Spool is completed"));

                    Global.SetProcessing(60, "Alarm Loading...");
                    DBMng.Read_Alarm();
                    _dataManager.SetLog(string.Format("[Project] Read Alarm is completed"));

                    Global.SetProcessing(70, "DataItemDictionary, Module Loading...");
                    DBMng.Read_DataItemDictionary();
                    _dataManager.SetLog(string.Format("[Project] Read DataItemDictionary is completed"));
                    
                    DBMng.Read_ModuleInfo();
                    _dataManager.SetLog(string.Format("[Project] Read ModuleInfo is completed"));

                    //XGEM300
                    if(_dataManager.ProjectAppType==AppTypes.GEM300)
                    {
                        // This block runs only for GEM300 projects. It reads equipment, batch and
                        // carrier locations, partitions, substrate locations, the GEM300
                        // CEID/ECV/SV sets, link variables and the EPT tables. A GEM project skips
                        // all of these reads.
                        Global.SetProcessing(80, "GEM300 Equipment Loading...");
                        // updateEqType is handed on from the caller of LoadingAllData unchanged.
                        DBMng.Read_EquipmentType(updateEqType);
                        
                        DBMng.Read_BatchLocation();
                        DBMng.Read_CarrierLocation();
                        

                        Global.SetProcessing(90, "GEM300 Link Variable Loading...");
                        DBMng.Read_Partition();
                        DBMng.Read_SubstrateLoc();
                       
                        DBMng.Read_GEM300_CEID();
                        DBMng.Read_GEM300_Ecv();
                        DBMng.Read_GEM300_SvDvval();
                        DBMng.Read_Link_Variable();
                        DBMng.Read_EPT_DATA();
                        DBMng.Read_EPT_TASK_INFO();
                        DBMng.Read_EPT_SvDvval();
                    }

                   

                    // Runs only for GEM300 projects, after the GEM300 tables are read and while
                    // the database connection is still open.
                    if(_dataManager.ProjectAppType==AppTypes.GEM300) Read_UpdateDB();

                    

                    Global.SetProcessing(100, "Project Loading...");
                    // These reads come from files, not the database, except Read_UserMessage.
                    // Get_XComParameter runs after Read_XComConfigFile and copies values from
                    // _dataManager.XComCfgManager into the ECV entries.
                    Read_SMLFile();
                    DBMng.Read_UserMessage();
                    Read_XComConfigFile();
                    Get_XComParameter();
                    Read_XComlbmFile();
                    Read_XGemConfigFile();

                    // The connection is closed only after every stage, including the file reads
                    // above, has finished.
                    DBMng.Close();
                }
                else
                {
                    // On a failed connection the progress window is closed before the error box is
                    // shown. No tables or files are read in this case.
                    Global.EndProcessingEx(this);
                    DevExpress.XtraEditors.XtraMessageBox.Show(this,"DB Connection error !!");
                    DBMng.Close();
                }

                
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining stages and is written to the log only; no
                // message box is shown. Data read by the earlier stages stays loaded.
                string strEx = ex.Message;
                Global.EndProcessingEx(this);
                _dataManager.SetLog(string.Format("[Project_Exception] LoadingAllData Error. Error Message : {0}", strEx));
            }

            // This is reached on every path, so the completed log line is also written after a
            // failed connection or an exception.
            Global.EndProcessingEx(this);
            _dataManager.SetLog(string.Format("[Project] LoadingAllData is completed"));
        }

        /// <summary>
        /// Clears both message lists first, so messages are never listed twice. It then reads
        /// SECS.sml and UserDefine.sml from MessagePath; the second argument names the set each
        /// file belongs to.
        /// </summary>
        private void Read_SMLFile()
        {
            _dataManager.SECSMessage.ClearAll();
            _dataManager.UserDefineMessage.ClearAll();

            SMLReader smlReader = new SMLReader();
            smlReader.Read_File(System.IO.Path.Combine(_dataManager.MessagePath, "SECS.sml"), "SECS");
            smlReader.Read_File(System.IO.Path.Combine(_dataManager.MessagePath, "UserDefine.sml"), "UserDefined");
        }

        /// <summary>
        /// Reloads only the SECS messages; the user-defined message list is left as it is.
        /// </summary>
        private void Read_SECS_SMLFile()
        {
            _dataManager.SECSMessage.ClearAll();

            SMLReader smlReader = new SMLReader();
            smlReader.Read_File(System.IO.Path.Combine(_dataManager.MessagePath, "SECS.sml"), "SECS");
        }

        /// <summary>
        /// Reloads only the user-defined messages, taking UserDefine.sml from MessagePath_XGem
        /// instead of MessagePath.
        /// </summary>
        private void Read_UserSMLFile_Gem()
        {
            _dataManager.UserDefineMessage.ClearAll();

            SMLReader smlReader = new SMLReader();
            smlReader.Read_File(System.IO.Path.Combine(_dataManager.MessagePath_XGem, "UserDefine.sml"), "UserDefined");
        }

        /// <summary>
        /// Reads Host.cfg and then HostTrace.cfg from CfgPath. The reader fills Read_Fail through
        /// ref, and only the Host.cfg entries are passed to CfgFile_ErrorDisplay. The list is
        /// cleared before the trace read, so entries from the two files never mix.
        /// </summary>
        private void Read_XComConfigFile()
        {
            XComCfgReader cfgReader = new XComCfgReader();
            List<string> Read_Fail = new List<string>();
            cfgReader.Read_ConfigFile("XComCfgfile", System.IO.Path.Combine(_dataManager.CfgPath, "Host.cfg"), ref Read_Fail);
            CfgFile_ErrorDisplay(Read_Fail, _dataManager.CfgPath);
            Read_Fail.Clear();
            cfgReader.Read_ConfigFile("XComTraceCfgfile", System.IO.Path.Combine(_dataManager.CfgPath, "HostTrace.cfg"), ref Read_Fail);
        }

        /// <summary>
        /// The same two reads as Read_XComConfigFile, but from CfgPath_XGem, with the same handling
        /// of Read_Fail.
        /// </summary>
        private void Read_XComConfigFile_XGemToXGem300()
        {
            XComCfgReader cfgReader = new XComCfgReader();
            List<string> Read_Fail = new List<string>();
            cfgReader.Read_ConfigFile("XComCfgfile", System.IO.Path.Combine(_dataManager.CfgPath_XGem, "Host.cfg"), ref Read_Fail);
            CfgFile_ErrorDisplay(Read_Fail, _dataManager.CfgPath_XGem);
            Read_Fail.Clear();
            cfgReader.Read_ConfigFile("XComTraceCfgfile", System.IO.Path.Combine(_dataManager.CfgPath_XGem, "HostTrace.cfg"), ref Read_Fail);
        }

        /// <summary>
        /// Each entry that is not blank or whitespace goes to the output grid, and the first such
        /// entry is preceded by a single header line. Example: {"", "bad line", " "} gives the
        /// header plus "bad line". If any entry was shown, Host is written out again through
        /// XComCfgWriter and an information box is displayed.
        /// </summary>
        private void CfgFile_ErrorDisplay(List<string> read_fail, string file_name)
        {
            bool err = false;
            int show_count = 0;
            foreach(string str in read_fail)
            {
                // Trim followed by a case-insensitive compare against "" is zero only for empty or
                // whitespace-only strings, so those entries are skipped.
                if(string.Compare(str.Trim(),"",true)!=0)
                {
                    err = true;
                    show_count ++;
                    // show_count is used only to emit the header once, before the first real
                    // entry.
                    if(show_count == 1)
                    {
                        SetOutputMessage(new DataClasses.OutputData() { Type = eOutputType.Information, Message = String.Format(@"host.cfg file was corrupted.") });
                    }
                    SetOutputMessage(new DataClasses.OutputData() { Type = eOutputType.Information, Message = String.Format(@"{0}", str) });
                }
            }
            if (err)
            {
                // The rewrite happens once after the loop, however many entries failed.
                XComCfgWriter cfgWriter = new XComCfgWriter();
                cfgWriter.WriteToFile("Host");
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Host.cfg read fail !", "host.cfg file was recovery.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// For each ECV whose CreateMode is true, a fixed name is matched to a config key. DeviceID
        /// maps to "DEVICE ID", IPAddress to "IP", PortNumber to "PORT" and ActiveMode to "ACTIVE".
        /// T3Timeout to T8Timeout map to T3 to T8, LinkTestInterval to "LINK TEST INTERVAL" and
        /// RetryLimit to "RETRY LIMIT". The item's Data is copied into both Value and DefaultValue.
        /// Names are compared case-sensitively, and entries with no matching name or key keep their
        /// values. If XComCfgManager is null, nothing changes.
        /// </summary>
        private void Get_XComParameter()
        {
            try
            {
                CfgItem Found_CfgItem = null;
                XComCfgManager xComManager = _dataManager.XComCfgManager;
                if (xComManager != null)
                {
                    foreach (GemData.VIDData data in _dataManager.EcvList)
                    {
                        if (data.Name.CompareTo("DeviceID") == 0 && data.CreateMode == true && xComManager._CfgItemGroup.ContainsKey("DEVICE ID"))
                        {
                            // ContainsKey in the condition guarantees the key exists, so the
                            // indexer cannot throw here.
                            Found_CfgItem = xComManager._CfgItemGroup.Count == 0 ? null : xComManager._CfgItemGroup["DEVICE ID"];
                            if (Found_CfgItem != null)
                            {
                                // Setting DefaultValue as well as Value makes the config file's
                                // value the default too. With PORT at 5000, for example, a
                                // PortNumber ECV ends with both set to that value.
                                data.Value = Found_CfgItem.Data;
                                data.DefaultValue = Found_CfgItem.Data;
                            }
                        }
                        if (data.Name.CompareTo("IPAddress") == 0 && data.CreateMode == true && xComManager._CfgItemGroup.ContainsKey("IP"))
                        {
                            Found_CfgItem = xComManager._CfgItemGroup.Count == 0 ? null : xComManager._CfgItemGroup["IP"];
                            if (Found_CfgItem != null)
                            {
                                data.Value = Found_CfgItem.Data;
                                data.DefaultValue = Found_CfgItem.Data;
                            }
                        }
                        if (data.Name.CompareTo("PortNumber") == 0 && data.CreateMode == true && xComManager._CfgItemGroup.ContainsKey("PORT"))
                        {
                            Found_CfgItem = xComManager._CfgItemGroup.Count == 0 ? null : xComManager._CfgItemGroup["PORT"];
                            if (Found_CfgItem != null)
                            {
                                data.Value = Found_CfgItem.Data;
                                data.DefaultValue = Found_CfgItem.Data;
                            }
                        }
                        if (data.Name.CompareTo("ActiveMode") == 0 && data.CreateMode == true && xComManager._CfgItemGroup.ContainsKey("ACTIVE"))
                        {
                            Found_CfgItem = xComManager._CfgItemGroup.Count == 0 ? null : xComManager._CfgItemGroup["ACTIVE"];
                            if (Found_CfgItem != null)
                            {
                                data.Value = Found_CfgItem.Data;
                                data.DefaultValue = Found_CfgItem.Data;
                            }
                        }
                        if (data.Name.CompareTo("T3Timeout") == 0 && data.CreateMode == true && xComManager._CfgItemGroup.ContainsKey("T3"))
                        {
                            Found_CfgItem = xComManager._CfgItemGroup.Count == 0 ? null : xComManager._CfgItemGroup["T3"];
                            if (Found_CfgItem != null)
                            {
                                data.Value = Found_CfgItem.Data;
                                data.DefaultValue = Found_CfgItem.Data;
                            }
                        }
                        if (data.Name.CompareTo("T4Timeout") == 0 && data.CreateMode == true && xComManager._CfgItemGroup.ContainsKey("T4"))
                        {
                            Found_CfgItem = xComManager._CfgItemGroup.Count == 0 ? null : xComManager._CfgItemGroup["T4"];
                            if (Found_CfgItem != null)
                            {
                                data.Value = Found_CfgItem.Data;
                                data.DefaultValue = Found_CfgItem.Data;
                            }
                        }
                        if (data.Name.CompareTo("T5Timeout") == 0 && data.CreateMode == true && xComManager._CfgItemGroup.ContainsKey("T5"))
                        {
                            Found_CfgItem = xComManager._CfgItemGroup.Count == 0 ? null : xComManager._CfgItemGroup["T5"];
                            if (Found_CfgItem != null)
                            {
                                data.Value = Found_CfgItem.Data;
                                data.DefaultValue = Found_CfgItem.Data;
                            }
                        }
                        if (data.Name.CompareTo("T6Timeout") == 0 && data.CreateMode == true && xComManager._CfgItemGroup.ContainsKey("T6"))
                        {
                            Found_CfgItem = xComManager._CfgItemGroup.Count == 0 ? null : xComManager._CfgItemGroup["T6"];
                            if (Found_CfgItem != null)
                            {
                                data.Value = Found_CfgItem.Data;
                                data.DefaultValue = Found_CfgItem.Data;
                            }
                        }
                        if (data.Name.CompareTo("T7Timeout") == 0 && data.CreateMode == true && xComManager._CfgItemGroup.ContainsKey("T7"))
                        {
                            Found_CfgItem = xComManager._CfgItemGroup.Count == 0 ? null : xComManager._CfgItemGroup["T7"];
                            if (Found_CfgItem != null)
                            {
                                data.Value = Found_CfgItem.Data;
                                data.DefaultValue = Found_CfgItem.Data;
                            }
                        }
                        if (data.Name.CompareTo("T8Timeout") == 0 && data.CreateMode == true && xComManager._CfgItemGroup.ContainsKey("T8"))
                        {
                            Found_CfgItem = xComManager._CfgItemGroup.Count == 0 ? null : xComManager._CfgItemGroup["T8"];
                            if (Found_CfgItem != null)
                            {
                                data.Value = Found_CfgItem.Data;
                                data.DefaultValue = Found_CfgItem.Data;
                            }
                        }
                        if (data.Name.CompareTo("LinkTestInterval") == 0 && data.CreateMode == true && xComManager._CfgItemGroup.ContainsKey("LINK TEST INTERVAL"))
                        {
                            Found_CfgItem = xComManager._CfgItemGroup.Count == 0 ? null : xComManager._CfgItemGroup["LINK TEST INTERVAL"];
                            if (Found_CfgItem != null)
                            {
                                data.Value = Found_CfgItem.Data;
                                data.DefaultValue = Found_CfgItem.Data;
                            }
                        }
                        if (data.Name.CompareTo("RetryLimit") == 0 && data.CreateMode == true && xComManager._CfgItemGroup.ContainsKey("RETRY LIMIT"))
                        {
                            Found_CfgItem = xComManager._CfgItemGroup.Count == 0 ? null : xComManager._CfgItemGroup["RETRY LIMIT"];
                            if (Found_CfgItem != null)
                            {
                                data.Value = Found_CfgItem.Data;
                                data.DefaultValue = Found_CfgItem.Data;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged. ECV entries handled before it keep their new values,
                // and the later ones are left as they were.
                _dataManager.SetLog(string.Format("[Project_Exception] Get_XComParameter Error. Error Message : {0}", ex.Message));
            }
            
        }

        /// <summary>
        /// Reads Host.lbm and HostTrace.lbm from CfgPath, using the same set names as the matching
        /// .cfg reads.
        /// </summary>
        private void Read_XComlbmFile()
        {
            LoggingByMsgReader lbmReader = new LoggingByMsgReader();
            lbmReader.Read_File("XComCfgfile", System.IO.Path.Combine(_dataManager.CfgPath, "Host.lbm"));
            lbmReader.Read_File("XComTraceCfgfile", System.IO.Path.Combine(_dataManager.CfgPath, "HostTrace.lbm"));
        }

        /// <summary>
        /// The same reads as Read_XComlbmFile, but from CfgPath_XGem.
        /// </summary>
        private void Read_XComlbmFile_XGemToXGem300()
        {
            LoggingByMsgReader lbmReader = new LoggingByMsgReader();
            lbmReader.Read_File("XComCfgfile", System.IO.Path.Combine(_dataManager.CfgPath_XGem, "Host.lbm"));
            lbmReader.Read_File("XComTraceCfgfile", System.IO.Path.Combine(_dataManager.CfgPath_XGem, "HostTrace.lbm"));
        }

        /// <summary>
        /// XGem.cfg comes from ProjectBasicPath, while Eq.cfg and Factory.cfg come from CfgPath.
        /// Each file is tagged with the name of the section it fills.
        /// </summary>
        private void Read_XGemConfigFile()
        {
            XGemCfgReader xGemCfg = new XGemCfgReader();
            xGemCfg.Read_File("XGemCfg", System.IO.Path.Combine(_dataManager.ProjectBasicPath, "XGem.cfg"));
            xGemCfg.Read_File("EqCfg", System.IO.Path.Combine(_dataManager.CfgPath, "Eq.cfg"));
            xGemCfg.Read_File("ModuleInfo", System.IO.Path.Combine(_dataManager.CfgPath, "Factory.cfg"));
        }

        /// <summary>
        /// Enables or disables the project menu items together. When disabling, it first sets
        /// AllowAllUp to true, then releases every pressed toggle, so that no item stays shown as
        /// selected. When enabling, AllowAllUp goes back to false and no item is pressed.
        /// </summary>
        private void SetEnabledMenu(bool isEnabled)
        {
            if (isEnabled)
            {
                this.iSvDvVal.AllowAllUp = false;
            }
            else
            {
                // AllowAllUp must be true before the Down flags are cleared. With it false, a
                // DevExpress check item group keeps one item pressed.
                this.iSvDvVal.AllowAllUp = true;
                this.iSvDvVal.Down = false;
                this.iECV.Down = false;
                this.iReport.Down = false;
                this.iCollectionEvent.Down = false;
                this.iAlarm.Down = false;
                this.iSpool.Down = false;
                this.iRcmd.Down = false;
                this.iUnit.Down = false;
                this.iConfig_Secs.Down = false;
                this.iDataItemDic.Down = false;
                this.iSecsMsg.Down = false;
                this.iUserDefineMsg.Down = false;
                this.iConfig_Sys.Down = false;
                this.iModule.Down = false;
                this.iEquipment.Down = false;
                this.iReportLink.Down = false;
                this.iEventLink.Down = false;
                this.iModeling.Down = false;
                this.iStateModel.Down = false;
            }

            // The chained assignment gives every listed item the same state, in one statement. It
            // includes iValidate, iUpdate, iEptModeling and the bvItem backstage items, which have
            // no Down flag to reset above.
            this.iSvDvVal.Enabled =
            this.iECV.Enabled =
            this.iReport.Enabled =
            this.iCollectionEvent.Enabled =
            this.iAlarm.Enabled =
            this.iSpool.Enabled =
            this.iRcmd.Enabled =
            this.iUnit.Enabled =
            this.iConfig_Secs.Enabled =
            this.iDataItemDic.Enabled =
            this.iSecsMsg.Enabled =
            this.iUserDefineMsg.Enabled =
            this.iConfig_Sys.Enabled =
            this.iModule.Enabled =
            this.iValidate.Enabled =
            this.iUpdate.Enabled =
            this.bvItemClose.Enabled = 
            this.bvItemSave.Enabled = 
            this.bvItemSaveAs.Enabled = 
            this.bvItemDocument.Enabled =
            this.iEquipment.Enabled=
            this.iReportLink.Enabled=
            this.iEventLink.Enabled=
            this.iModeling.Enabled=
            this.iStateModel.Enabled=
            this.iEptModeling.Enabled = isEnabled;
        }

        /// <summary>
        /// Adds the whole list between BeginDataUpdate and EndDataUpdate, so the grid refreshes
        /// once rather than once per row. It then scrolls so that the newest row is at the top.
        /// </summary>
        public void SetOutputMessage(List<DataClasses.OutputData> outputMsg)
        {
            this.gridView_Output.BeginDataUpdate();
            foreach (DataClasses.OutputData data in outputMsg)
            {
                this._outputDataSource.Add(data);
            }
            this.gridView_Output.EndDataUpdate();
            this.gridView_Output.TopRowIndex = this._outputDataSource.Count - 1;
        }

        /// <summary>
        /// Adds a single row with the same refresh and scroll steps as the list overload.
        /// </summary>
        public void SetOutputMessage(DataClasses.OutputData outputMsg)
        {
            this.gridView_Output.BeginDataUpdate();
            this._outputDataSource.Add(outputMsg);
            this.gridView_Output.EndDataUpdate();
            this.gridView_Output.TopRowIndex = this._outputDataSource.Count - 1;
        }

        /// <summary>
        /// Chooses the text colour by type: Error is red, Warning is orange, and every other type
        /// is white.
        /// </summary>
        public void SetStatusMessage(eOutputType type, string message)
        {
            // An unchanged caption returns at once, even when the type differs, so the colour is
            // not updated in that case.
            if (this.barStaticItem_Status.Caption == message)
                return;

            if (type == eOutputType.Error)
            {
                this.barStaticItem_Status.Appearance.ForeColor = Color.Red;
            }
            else if (type == eOutputType.Warning)
            {
                this.barStaticItem_Status.Appearance.ForeColor = Color.Orange;
            }
            else
            {
                this.barStaticItem_Status.Appearance.ForeColor = Color.White;
            }
            this.barStaticItem_Status.Caption = message;
            this.barStaticItem_Status.Refresh();
        }

        #endregion Common

        #region Common GemData

        /// <summary>
        /// Runs the same three steps for Substrate, Batch, LoadPort, Carrier and Partition, in that
        /// order. The steps are collecting the group's modeling SV names, the exit check and the
        /// garbage check. apply is passed only to the garbage check. Any exception returns false
        /// and skips the groups after it; otherwise the result is true.
        /// </summary>
        public bool Loading_Loc_Sv_Validate(bool apply)
        {
            bool res = false;
            try
            {
                BindingList<GemData.VIDData> LinkVariable = new BindingList<GemData.VIDData>();
                // The list is passed by ref and then handed to both checks for the same group
                // name.
                Get_Modeling_SvName("Substrate", ref LinkVariable);
                Loading_Sv_Exit_Check("Substrate", LinkVariable);
                Loading_Sv_Garbage_Check("Substrate", LinkVariable, apply);

                // Clearing the shared list before each group makes it start empty for that group's
                // names.
                LinkVariable.Clear();
                Get_Modeling_SvName("Batch", ref LinkVariable);
                Loading_Sv_Exit_Check("Batch", LinkVariable);
                Loading_Sv_Garbage_Check("Batch", LinkVariable, apply);

                LinkVariable.Clear();
                Get_Modeling_SvName("LoadPort", ref LinkVariable);
                Loading_Sv_Exit_Check("LoadPort", LinkVariable);
                Loading_Sv_Garbage_Check("LoadPort", LinkVariable, apply);

                LinkVariable.Clear();
                Get_Modeling_SvName("Carrier", ref LinkVariable);
                Loading_Sv_Exit_Check("Carrier", LinkVariable);
                Loading_Sv_Garbage_Check("Carrier", LinkVariable, apply);

                LinkVariable.Clear();
                Get_Modeling_SvName("Partition", ref LinkVariable);
                Loading_Sv_Exit_Check("Partition", LinkVariable);
                Loading_Sv_Garbage_Check("Partition", LinkVariable, apply);

                res = true;
            }
            catch
            {
                // The exception itself is discarded without a log entry; only the false result
                // reports it.
                res = false;
            }
            return res;
        }

        #endregion Common GemData
    }
}
