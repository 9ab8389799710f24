using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using IxveTro.DataClasses;
using IxveTro.Database;
using GemData = IxveTro.DataClasses.GemData;

namespace IxveTro
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region File New

        /// <summary>
        /// Makes a new project from the templates beside the program, laid out as Save As lays
        /// one out: the chosen name becomes a folder holding &lt;name&gt;.prj (section BASIC: Type,
        /// Ver, AppType) and the project folder &lt;name&gt;, which gets the database (XDataBase),
        /// the config files (XCfg), the message files and ConfigTool.ini (XPreMessage) and an
        /// empty XWork. appType is 0 for GEM, 1 for GEM300. A GEM project is read here at once;
        /// the caller reads a GEM300 one through XGem300_DataRead. Returns false on cancel or
        /// failure, with no project open.
        /// </summary>
        private bool ProcProjectNew(int appType)
        {
            _dataManager.SetLog(string.Format("[Project] Project New is started. Type : {0}", appType));

            if (!string.IsNullOrEmpty(_dataManager.ProjectName))
            {
                DialogResult answer = DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("Previous working project will be closed. Are you want to save project : [{0}] before new?", _dataManager.ProjectName), "Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (answer == DialogResult.Cancel)
                    return false;
                if (answer == DialogResult.Yes)
                    ProcProjectSave();
                ProcProjectClose();
            }

            SaveFileDialog save = new SaveFileDialog();
            save.Title = "Project New";
            save.Filter = "Project File (*.prj)|*.prj";
            save.InitialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ELBELIO");
            if (save.ShowDialog() != DialogResult.OK)
            {
                SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = "[Project] The project new command has been canceled." });
                return false;
            }

            string projectName = Path.GetFileNameWithoutExtension(save.FileName);
            string projectPath = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(save.FileName)), projectName);
            if (Directory.Exists(projectPath))
            {
                SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[Project] Failed to create the project. [{0}] already exists.", projectPath) });
                return false;
            }

            string projectType = (appType == 0) ? "3F042687-DFED-4DAB-BCE1-21A49C66C331" : "2FAB9416-6746-4E11-BAF2-E5A0EA209D22";
            try
            {
                _dataManager.ClearAll();
                _dataManager.ProjectStartupPath = projectPath;
                _dataManager.ProjectName = projectName;
                _dataManager.ProjectAppType = appType;
                _dataManager.ProjectVersion = Version;

                CopyProjectTemplates();

                // ConfigTool.ini keeps the template's settings and gets this project's version and
                // type, which Read_Login requires.
                string iniPath = Path.Combine(_dataManager.MessagePath, "ConfigTool.ini");
                List<string> lines = File.Exists(iniPath) ? File.ReadAllLines(iniPath, Encoding.Default).ToList() : new List<string> { "[Settings]" };
                lines.RemoveAll(line => line.StartsWith("Project Version=", StringComparison.OrdinalIgnoreCase) || line.StartsWith("Project Type=", StringComparison.OrdinalIgnoreCase));
                lines.Add("Project Version=" + Version);
                lines.Add("Project Type=" + projectType);
                File.WriteAllLines(iniPath, lines, Encoding.Default);

                File.WriteAllLines(Path.Combine(projectPath, projectName + ".prj"), new[] { "[BASIC]", "Type=" + projectType, "Ver=" + Version, "AppType=" + appType }, Encoding.Default);
            }
            catch (Exception ex)
            {
                _dataManager.SetLog(string.Format("[Project_Exception] ProcProjectNew Error. Error Message : {0}", ex.Message));
                SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[Project] Failed to create the project. [{0}]", ex.Message) });
                if (Directory.Exists(projectPath))
                    Directory.Delete(projectPath, true);
                _dataManager.ClearAll();
                _dataManager.ProjectName = null;
                return false;
            }

            SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = string.Format("[Project] The project is created. [{0}].", projectPath) });
            _dataManager.SetLog(string.Format("[Project] Project New is completed. Project Path : {0}", projectPath));

            if (appType == 0)
                XGem300_DataRead();
            return true;
        }

        /// <summary>
        /// Puts the templates beside the program into the project folder: XCfg, XPreMessage,
        /// XGem.cfg, the database and an empty XWork (New and XGem Project Convert).
        /// </summary>
        private void CopyProjectTemplates()
        {
            string appPath = _dataManager.AppStartupPath;
            Global.DirectoryCopy(_dataManager.CfgPath, DataManager.CombinePath(appPath, _dataManager.DefaultCfgPath));
            Global.DirectoryCopy(_dataManager.MessagePath, DataManager.CombinePath(appPath, _dataManager.DefaultMessagePath));
            // XGem.cfg lives in the project folder itself (Read_XGemConfigFile).
            string xgemCfg = DataManager.CombinePath(appPath, Path.Combine(_dataManager.DefaultCfgPath, "XGem.cfg"));
            if (File.Exists(xgemCfg))
                File.Copy(xgemCfg, Path.Combine(_dataManager.ProjectBasicPath, "XGem.cfg"));
            Directory.CreateDirectory(Path.GetDirectoryName(_dataManager.ProjectDBPath));
            File.Copy(DataManager.CombinePath(appPath, _dataManager.DefaultDBPath), _dataManager.ProjectDBPath);
            Directory.CreateDirectory(_dataManager.ProjectXWorkPath);
        }

        /// <summary>
        /// Reads the project ProcProjectNew has just made, as Open reads one: its settings
        /// (ConfigTool.ini), every table and file, the module rows; then lists it as recent and
        /// enables the menus.
        /// </summary>
        private void XGem300_DataRead()
        {
            Read_Login();
            LoadingAllData(false);
            // The GEM300 standard events and variables (Update\XUpdate.mdb) come in as Update brings them.
            if (_dataManager.ProjectAppType == AppTypes.GEM300) { UpdateDB_CEID(); UpdateDB_SV(); UpdateDB_ECV(); }
            _dataManager.OldProjectVersion = _dataManager.ProjectVersion = Version;
            EptModelViewer.Visible = false;

            if (XGem_ModuleInfo_Update(true))
                XGem_ModuleInfo_Save();

            InsertRecentProject(Path.Combine(_dataManager.ProjectStartupPath, _dataManager.ProjectName + ".prj"));
            LanguageConvert_MainForm_Hook_2(true);
            SetEnabledMenu(true);
        }

        #endregion

        #region Module info, ANY type

        /// <summary>
        /// Brings the module rows (ModuleList, the ModuleInfo table) in line with the module
        /// settings read from Factory.cfg (XGemModuleInfo): one row per key of each module the
        /// project runs, with the module name as its section as in that file: E30, and for GEM300
        /// the E40/E87/E90/E94 modules in use and E116. A missing row is added with the file's
        /// value. With fromFile (a project just read) the file's values also replace differing
        /// row values; otherwise the rows keep theirs. Returns true when a row was added or
        /// changed, so the caller saves the table.
        /// </summary>
        private bool XGem_ModuleInfo_Update(bool fromFile)
        {
            bool updated = false;
            List<string> modules = new List<string> { "E30" };
            if (_dataManager.ProjectAppType == AppTypes.GEM300)
            {
                if (_dataManager.EqType.E40_Use) modules.Add("E40");
                if (_dataManager.EqType.E87_Use) modules.Add("E87");
                if (_dataManager.EqType.E90_Use) modules.Add("E90");
                if (_dataManager.EqType.E94_Use) modules.Add("E94");
                modules.Add("E116");
            }

            foreach (string module in modules)
            {
                foreach (string key in new[] { "ObjectIDNumber", "ObjectID", "Revision", "ObjectName", "MajorVersion", "MinorVersion", "ConfigPath", "SxFy" })
                {
                    string value = (string)typeof(GemData.XGemModuleInfoData).GetProperty(module + "_" + key).GetValue(_dataManager.XGemModuleInfo, null);
                    GemData.ModuleInfoData row = _dataManager.ModuleList.FirstOrDefault(r => r.Module == module && r.Section == module && r.Key == key);
                    if (row == null)
                    {
                        _dataManager.ModuleList.Add(new GemData.ModuleInfoData() { KeyIndex = _dataManager.ModuleList.Count + 1, Module = module, Section = module, Key = key, Value = value });
                        updated = true;
                    }
                    else if (fromFile && row.Value != value)
                    {
                        row.Value = value;
                        updated = true;
                    }
                }
            }

            _dataManager.SetLog(string.Format("[Project] Module info update. Updated : {0}", updated));
            return updated;
        }

        /// <summary>
        /// Applies Use ANY (GEM Configuration) to the data item dictionary before it is saved.
        /// Only multi-format items offering the long format names can offer ANY: with the setting
        /// on they offer it first, as a new item does; with it off, ANY leaves their offered and
        /// chosen formats, and an item left with none takes its first offered format. Items fixed
        /// to ANY alone (SV, ECV, V, ...) stay as they are.
        /// </summary>
        private void UpdateANYTypeData()
        {
            foreach (GemData.DataItemDicData data in _dataManager.DataItemDicList)
            {
                if (!data.MultiDataType || !data.SupportTypeList.Contains("ASCII"))
                    continue;

                if (_dataManager.UseANY)
                {
                    if (!data.SupportTypeList.Contains("ANY"))
                        data.SupportTypeList.Insert(0, "ANY");
                }
                else if (data.SupportTypeList.Remove("ANY"))
                {
                    string types = string.Join(",", data.DataTypeString.Split(',').Where(type => type.Trim() != "ANY"));
                    data.DataTypeString = types.Length > 0 ? types : data.SupportTypeList[0];
                }
            }
        }

        #endregion

        #region Update DB

        /// <summary>
        /// Fills UpdateDataManager's lists from the GEM300 standard data (Update\XUpdate.mdb
        /// beside the program): the GEM300 SV/DVVAL, ECV, report and event templates, the
        /// per-location variable templates by their Link (LoadPort, Carrier, Batch, Substrate,
        /// Partition), and the EPT variables and equipment modules with their tasks.
        /// </summary>
        private void Read_UpdateDB()
        {
            UpdateDataManager update = _updateDataManager;
            update.GEM300_SvList.Clear(); update.GEM300_EcvList.Clear(); update.GEM300_RptidList.Clear(); update.GEM300_CeidList.Clear();
            update.GEM300_LoadPort_LinkSvList.Clear(); update.GEM300_Carrier_LinkSvList.Clear(); update.GEM300_Bach_LinkSvList.Clear();
            update.GEM300_Substrate_LinkSvList.Clear(); update.GEM300_Partition_LinkSvList.Clear();
            update.EPT_SvList.Clear(); update.EPT_EquipmentList.Clear();

            if (!File.Exists(update.UpdateDBPath))
            {
                _dataManager.SetLog(string.Format("[Project] Update DB does not exist. [{0}]", update.UpdateDBPath));
                SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[Project] The update database does not exist. [{0}].", update.UpdateDBPath) });
                return;
            }

            DBManager db = new DBManager();
            db.DataBaseType = DBTypes.Access;
            db.MDB_FullPath_FileName = update.UpdateDBPath;
            db.SQL_Password = _dataManager.MDB_Password;
            if (!db.ConnectDB())
            {
                _dataManager.SetLog("[Project] Update DB connection error.");
                return;
            }

            db.EnterLock();
            try
            {
                ReadUpdateRows(db, "SELECT * FROM GEM300_SV_DVVAL ORDER BY KeyIndex ASC", () => update.GEM300_SvList.Add(db.ReadVIDRow()));
                ReadUpdateRows(db, "SELECT * FROM GEM300_ECV ORDER BY KeyIndex ASC", () => update.GEM300_EcvList.Add(db.ReadVIDRow()));
                ReadUpdateRows(db, "SELECT * FROM EPT_SV_DVVAL ORDER BY KeyIndex ASC", () => update.EPT_SvList.Add(db.ReadVIDRow()));
                ReadUpdateRows(db, "SELECT * FROM Link_Variable ORDER BY KeyIndex ASC", () =>
                {
                    GemData.VIDData vid = db.ReadVIDRow();
                    switch (vid.Link)
                    {
                        case "LoadPort": update.GEM300_LoadPort_LinkSvList.Add(vid); break;
                        case "Carrier": update.GEM300_Carrier_LinkSvList.Add(vid); break;
                        case "Batch": update.GEM300_Bach_LinkSvList.Add(vid); break;
                        case "Substrate": update.GEM300_Substrate_LinkSvList.Add(vid); break;
                        case "Partition": update.GEM300_Partition_LinkSvList.Add(vid); break;
                    }
                });
                ReadUpdateRows(db, "SELECT * FROM GEM300_RPT_VID ORDER BY KeyIndex ASC", () =>
                {
                    GemData.RPTIDData rptid = new GemData.RPTIDData();
                    rptid.KeyIndex = StrParser.Convert_Int(db.GetFieldValue("KeyIndex"), 0);
                    rptid.ModuleInfo = db.GetFieldValue("ModuleInfo") ?? "";
                    rptid.RPTID = (uint)StrParser.Convert_Int(db.GetFieldValue("RPTID"), 0);
                    rptid.Init_RPTID = (uint)StrParser.Convert_Int(db.GetFieldValue("Init_RPTID"), 0);
                    rptid.RPTIDName = db.GetFieldValue("Name") ?? "";
                    rptid.VIDs = ReadUpdateXValue(db, "VIDs", rptid.SubVIDs2);
                    rptid.VariableNames = (db.GetFieldValue("VariableNames") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    update.GEM300_RptidList.Add(rptid);
                });
                ReadUpdateRows(db, "SELECT * FROM GEM300_CEID ORDER BY KeyIndex ASC", () => update.GEM300_CeidList.Add(db.ReadGem300CEIDRow()));
                ReadUpdateRows(db, "SELECT * FROM EPT_DATA ORDER BY KeyIndex ASC", () =>
                {
                    GemData.EPT_MODULE module = new GemData.EPT_MODULE();
                    module.ObjectType = db.GetFieldValue("ObjectType") ?? "";
                    module.ElementType = StrParser.Convert_Int(db.GetFieldValue("ElementType"), 0);
                    module.EventName = db.GetFieldValue("EventName") ?? "";
                    module.No = StrParser.Convert_Int(db.GetFieldValue("No"), 0);
                    module.Name = db.GetFieldValue("Name") ?? "";
                    module.Ceid = (uint)StrParser.Convert_Int(db.GetFieldValue("Ceid"), 0);
                    module.ReportId = (uint)StrParser.Convert_Int(db.GetFieldValue("ReportId"), 0);
                    module.BaseVid = (uint)StrParser.Convert_Int(db.GetFieldValue("BaseVid"), 0);
                    update.EPT_EquipmentList.Add(module);
                });
                ReadUpdateRows(db, "SELECT * FROM EPT_TASK_INFO ORDER BY KeyIndex ASC", () =>
                {
                    string objectType = db.GetFieldValue("ObjectType") ?? "";
                    int moduleNo = StrParser.Convert_Int(db.GetFieldValue("ModuleNo"), 0);
                    GemData.EPT_MODULE module = update.EPT_EquipmentList.FirstOrDefault(m => m.ObjectType == objectType && m.No == moduleNo);
                    if (module != null)
                        module.lstTaskInfo.Add(new GemData.EPT_TASK_INFO() { No = StrParser.Convert_Int(db.GetFieldValue("No"), 0), TaskName = db.GetFieldValue("TaskName") ?? "", TaskType = db.GetFieldValue("TaskType") ?? "" });
                });
            }
            catch (Exception ex)
            {
                _dataManager.SetLog(string.Format("[Project_Exception] Read_UpdateDB Error. Error Message : {0}", ex.Message));
            }
            finally
            {
                db.ExitLock();
                db.Close();
            }

            _dataManager.SetLog(string.Format("[Project] Read UpdateDB is completed. SV : {0}, ECV : {1}, RPTID : {2}, CEID : {3}, EPT SV : {4}, EPT Module : {5}",
                update.GEM300_SvList.Count, update.GEM300_EcvList.Count, update.GEM300_RptidList.Count, update.GEM300_CeidList.Count, update.EPT_SvList.Count, update.EPT_EquipmentList.Count));
        }

        private static void ReadUpdateRows(DBManager db, string sql, Action readRow)
        {
            if (db.OpenSQL(sql) == 0)
            {
                while (!db.IsEOF())
                    readRow();
            }
        }

        /// <summary>
        /// An ID list column ("UINT4:1 2 3"); its U4 IDs are also added to subIds.
        /// </summary>
        private static XValue ReadUpdateXValue(DBManager db, string field, List<uint> subIds)
        {
            XValue value = new XValue();
            value.LoadFromString(db.GetFieldValue(field) ?? "");
            uint[] ids = value.GetU4();
            if (ids != null)
                subIds.AddRange(ids);
            return value;
        }

        #endregion
    }
}
