/*
 * Handles the main form's ribbon and backstage menu clicks, where each viewer button hides the
 * viewer held in LastViewer, initialises and shows its own viewer, and sets the container caption.
 * Opening a project, from the menu, a recent entry or a path argument, goes through OpenProject,
 * which offers to save and close the current project and then calls ProcProjectOpen.
 * ProcProjectOpen picks a path, reads the project file's BASIC section, resets the data manager,
 * loads data, checks an optional password and upgrades older project versions. The recent-project
 * list lives in recentItemsControl and is rewritten in full through RecentProjectReader whenever
 * it changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using System.Windows.Forms.Integration;
using System.Windows.Threading;
using System.Threading;
using IxveTro.DataClasses;
using IxveTro.UserCtl;
using IxveTro.UIModules;
using System.Diagnostics;
using IxveTro.Dialog;

namespace IxveTro
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Shows the SECS configuration viewer. All the viewer handlers below follow the same
        /// pattern, with LastViewer as the single record of which viewer is visible.
        /// </summary>
        private void iConfig_Secs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] SECS Configuration RibbonBar Click!");

            // Clicking the viewer that is already shown returns early, so InitView is not run
            // again and the viewer's current state stays as it is.
            if (LastViewer != null && LastViewer.Equals(SecsConfigViewer))
            {
                return;
            }
            else
            {
                // Only the previously shown viewer is hidden here; on the first click LastViewer
                // is null and nothing is hidden.
                if (LastViewer != null) LastViewer.Hide();
            }

            // InitView runs before Show on every switch, so the viewer is refreshed each time it
            // is selected again after another viewer was shown.
            SecsConfigViewer.InitView();
            SecsConfigViewer.Show();
            // LastViewer must be updated after Show, because the next click compares against it
            // and hides it.
            LastViewer = SecsConfigViewer;
            // A non-empty caption also hides the background control (see UpdateCaption).
            UpdateCaption("SECS Configuration");
        }
        /// <summary>
        /// Shows the data item dictionary viewer using the same hide, init, show and record
        /// sequence.
        /// </summary>
        private void iDataItemDic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] DataItemDictionary RibbonBar Click!");

            if (LastViewer != null && LastViewer.Equals(DataItemDicViewer))
            {
                return;
            }
            else
            {
                if (LastViewer != null) LastViewer.Hide();
            }

            DataItemDicViewer.InitView();
            DataItemDicViewer.Show();
            LastViewer = DataItemDicViewer;
            UpdateCaption("Data item Dictionary");
        }

        /// <summary>
        /// Shows the SECS message viewer; an early return happens when it is already the current
        /// viewer.
        /// </summary>
        private void iSecsMsg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] SECS Message RibbonBar Click!");

            if (LastViewer != null && LastViewer.Equals(SecsMsgViewer))
            {
                return;
            }
            else
            {
                if (LastViewer != null) LastViewer.Hide();
            }

            SecsMsgViewer.InitView();
            SecsMsgViewer.Show();
            LastViewer = SecsMsgViewer;

            UpdateCaption("SECS Message");
        }

        /// <summary>
        /// Shows the user-defined message viewer using the shared switch pattern.
        /// </summary>
        private void iUserDefineMsg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] User-defined Message RibbonBar Click!");

            if (LastViewer != null && LastViewer.Equals(UserDefineMsgViewer))
            {
                return;
            }
            else
            {
                if (LastViewer != null) LastViewer.Hide();
            }

            UserDefineMsgViewer.InitView();
            UserDefineMsgViewer.Show();
            LastViewer = UserDefineMsgViewer;

            UpdateCaption("User-Defined Message");
        }

        /// <summary>
        /// Shows the GEM configuration viewer using the shared switch pattern.
        /// </summary>
        private void iConfig_Sys_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] GEM Configuration RibbonBar Click!");

            if (LastViewer != null && LastViewer.Equals(GemConfigViewer))
            {
                return;
            }
            else
            {
                if (LastViewer != null) LastViewer.Hide();
            }

            GemConfigViewer.InitView();
            GemConfigViewer.Show();
            LastViewer = GemConfigViewer;

            UpdateCaption("XGem300 Configuration");
        }

        /// <summary>
        /// Shows the module viewer using the shared switch pattern.
        /// </summary>
        private void iModule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] Module RibbonBar Click!");

            if (LastViewer != null && LastViewer.Equals(ModuleViewer))
            {
                return;
            }
            else
            {
                if (LastViewer != null) LastViewer.Hide();
            }

            ModuleViewer.InitView();
            ModuleViewer.Show();
            LastViewer = ModuleViewer;

            UpdateCaption("XGem Module");
        }

        /// <summary>
        /// Runs project validation without switching viewers.
        /// </summary>
        private void iValidate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] Validate RibbonBar Click!");

            // The visible viewer's editor is closed first, so validation runs with no cell editor
            // still open in that viewer.
            if (LastViewer != null) LastViewer.CloseEditor();
            XGem_Validate();
        }

        private void iUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Updates the project and then the module information; unlike ProcProjectOpen, the
            // boolean results are not used here and nothing is saved afterwards.
            _dataManager.SetLog("[AppMenu] Update RibbonBar Click!");

            XGem_Update();
            XGem_ModuleInfo_Update(false);
        }

        private void iHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] Help RibbonBar Click!");

            // The manual folder is looked up under the 32-bit Program Files folder first and then
            // under the regular Program Files folder, and the first one that exists is opened in
            // Explorer.
            string programPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
            string helpPath = System.IO.Path.Combine(programPath, "ELBELIO", "XGem300 v3.x", "SE", "Manual");
            if (!Directory.Exists(helpPath))
            {
                programPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                helpPath = System.IO.Path.Combine(programPath, "ELBELIO", "XGem300 v3.x", "SE", "Manual");
                if (!Directory.Exists(helpPath))
                {
                    // Neither location exists, so an error box is shown and no process is started.
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "Help file doesn't exist", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                System.Diagnostics.Process.Start("explorer", helpPath);
            }
            else
            {
                System.Diagnostics.Process.Start("explorer", helpPath);
            }
        }
        /// <summary>
        /// The equipment, modeling, state model, report link and event link handlers repeat the
        /// viewer switch pattern but write no log line.
        /// </summary>
        private void iEquipment_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (LastViewer != null && LastViewer.Equals(EquipmentViewer))
            {
                return;
            }
            else
            {
                if (LastViewer != null) LastViewer.Hide();
            }

            EquipmentViewer.InitView();
            EquipmentViewer.Show();
            LastViewer = EquipmentViewer;

            UpdateCaption("Equipment");
        }
        private void iModeling_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (LastViewer != null && LastViewer.Equals(ModelingViewer))
            {
                return;
            }
            else
            {
                if (LastViewer != null) LastViewer.Hide();
            }

            ModelingViewer.InitView();
            ModelingViewer.Show();
            LastViewer = ModelingViewer;

            UpdateCaption("Modeling");
        }
        private void iStateModel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (LastViewer != null && LastViewer.Equals(StateModelViewer))
            {
                return;
            }
            else
            {
                if (LastViewer != null) LastViewer.Hide();
            }

            StateModelViewer.InitView();
            StateModelViewer.Show();
            LastViewer = StateModelViewer;

            UpdateCaption("State Model");
        }

        private void iReportLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (LastViewer != null && LastViewer.Equals(ReportLinkViewer))
            {
                return;
            }
            else
            {
                if (LastViewer != null) LastViewer.Hide();
            }

            ReportLinkViewer.InitView();
            ReportLinkViewer.Show();
            LastViewer = ReportLinkViewer;

            UpdateCaption("Report Link");
        }

        private void iEventLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (LastViewer != null && LastViewer.Equals(EventLinkViewer))
            {
                return;
            }
            else
            {
                if (LastViewer != null) LastViewer.Hide();
            }

            EventLinkViewer.InitView();
            EventLinkViewer.Show();
            LastViewer = EventLinkViewer;

            UpdateCaption("Event Link");
        }

        /// <summary>
        /// Opens a project through the file dialog, since a null path makes ProcProjectOpen ask for
        /// one.
        /// </summary>
        private void bvItemOpen_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] Open Menu Click!");

            OpenProject(null);
            // The flag is set after OpenProject returns, whatever the outcome of the open.
            _firstLoading = true;
        }

        private void bvItemClose_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] Close Menu Click!");

            // Closes the current project and clears the first-loading flag.
            ProcProjectClose();

            _firstLoading = false;
        }

        private void bvItemSave_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] Save Menu Click!");

            // Saves the current project; the save logic is in ProcProjectSave.
            ProcProjectSave();
        }

        private void bvItemSaveAs_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            ProcProjectSaveAs();
        }

        private void bvItemDocument_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] Document Menu Click!");

            // Writes the project document through ExcelOutput.
            ExcelOutput();
        }

        private void bvItemExit_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            _dataManager.SetLog("[AppMenu] Exit Menu Click!");
            // The prompt runs only while a project name is set. With no project loaded, the form
            // is closed at once.
            if (_dataManager.ProjectName != null && _dataManager.ProjectName != "")
            {
                // Only the Yes and No answers close the form; Cancel, or any other result, falls
                // through both branches and the application stays open with the project loaded.
                string dialogTitle = LanguageConvert_MainForm_Hook_1();
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("{0} project data, save it? ", _dataManager.ProjectName), dialogTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    _dataManager.SetLog("[AppMenu] SaveFileDialog result is ok");
                    // On Yes the project is saved before the data manager is cleared, so the save
                    // still sees the loaded data.
                    ProcProjectSave();
                    _dataManager.ClearAll();
                    _firstLoading = false;
                    _dataManager.SetLog("XGem300 Configuration Tool Exit.....");
                    this.Close();
                }
                else if (result == System.Windows.Forms.DialogResult.No)
                {
                    _dataManager.SetLog("[AppMenu] SaveFileDialog result is no");
                    // On No the data is discarded without saving and the form closes.
                    _dataManager.ClearAll();
                    _firstLoading = false;
                    _dataManager.SetLog("XGem300 Configuration Tool Exit.....");
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        private void newFileControl_OnButtonClick(object sender, IxveTro.UserCtl.NewFileControl.NewFileClickEventArgs e)
        {
            // The item text chooses the project kind: "GEM" calls ProcProjectNew(0), "GEM 300"
            // calls ProcProjectNew(1), and any other text creates nothing.
            if (e.Item == "GEM")
            {
                // For the plain GEM type the return value is ignored and no data is read or page
                // selected.
                ProcProjectNew(0);

            }
            else if (e.Item == "GEM 300")
            {
                _dataManager.SetLog("[AppMenu] New Project Click!");
                bool checker = ProcProjectNew(1);

                // Data is read and the first-loading flag set only when ProcProjectNew reports
                // success; the home page is selected either way.
                if (checker)
                {
                    XGem300_DataRead();
                    _firstLoading = true;
                }
                ribbonControl.SelectedPage = homeRibbonPage;
            }
            // These two steps run for every item, including unmatched ones, so the EPT model is
            // marked for re-initialisation and the backstage content is closed after any button.
            EptModelViewer.NeedInitEPTModel = true;
            ribbonControl.HideApplicationButtonContentControl();
        }

        private void bvItemXGemConvert_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // Converts a project with ProcXGemProjectConvert after the same save or close prompt
            // that OpenProject uses.
            OpenXGemProject();
        }

        /// <summary>
        /// Update Caption
        /// </summary>
        /// <param name="caption">Modify Caption</param>
        private void UpdateCaption(string caption)
        {
            // The background control is visible only while the caption is null or empty; any real
            // caption hides it, so passing "" restores the empty-workspace look.
            if (!string.IsNullOrEmpty(caption))
            {
                elementHost_BackgroundCtl.Visible = false;
            }
            else
            {
                elementHost_BackgroundCtl.Visible = true;
            }

            mainContainer.Text = caption;
        }

        /// <summary>
        /// Initialize Recent Project
        /// </summary>
        private void InitRecentProject()
        {
            // Fills the recent list from storage at start-up; entries whose path string cannot be
            // turned into a FileInfo are skipped.
            var recentPathList = RecentProjectReader.LoadRecentProjectPath();
            // IsLoading is held true while items are added and set back to false at the end.
            this.recentItemsControl.IsLoading = true;
            this.recentItemsControl.QuickAccessEnabled = recentPathList.QuickAccessModeEnabled;
            this.recentItemsControl.QuickAccessMaxCount = recentPathList.QuickAccessMaxCount;
            bool check = false;
            foreach (string path in recentPathList.PathList)
            {
                try
                {
                    // The FileInfo is created only to test the path string: its constructor throws
                    // on a malformed path, but a well-formed path to a missing file passes and is
                    // still listed.
                    FileInfo f = new FileInfo(path);
                }
                catch (Exception)
                {
                    _dataManager.SetLog(string.Format("[Project] Project file path is wrong!"));
                    // Bad entries were never added to the control, so writing the control's items
                    // back with UpdateRecentProject removes them from storage.
                    check = true;
                    continue;
                }
                recentItemsControl.AddItem(path);
            }
            if (check)
            {
                UpdateRecentProject();
            }
            this.recentItemsControl.IsLoading = false;
        }

        /// <summary>
        /// Update Recent Project in XML
        /// </summary>
        public void UpdateRecentProject()
        {
            // Builds a fresh RecentFileInfo from the control's current settings and items and
            // saves the whole list, replacing what was stored.
            var recentInfo = new RecentFileInfo();
            recentInfo.QuickAccessModeEnabled = this.recentItemsControl.QuickAccessEnabled;
            recentInfo.QuickAccessMaxCount = this.recentItemsControl.QuickAccessMaxCount;
            foreach (string item in this.recentItemsControl.GetItems())
            {
                recentInfo.PathList.Add(item);
            }
            RecentProjectReader.SaveRecentProjectPath(recentInfo);
        }


        /// <summary>
        /// Insert Recent Project to XML
        /// </summary>
        /// <param name="newPath">Path of the Project to Insert</param>
        private void InsertRecentProject(string newPath)
        {
            // Inserts the path into the control first, then rebuilds and saves the full list, so
            // storage always matches the control after the call.
            recentItemsControl.InsertItem(newPath);
            var recentInfo = new RecentFileInfo();
            recentInfo.QuickAccessModeEnabled = this.recentItemsControl.QuickAccessEnabled;
            recentInfo.QuickAccessMaxCount = this.recentItemsControl.QuickAccessMaxCount;
            foreach (string item in this.recentItemsControl.GetItems())
            {
                recentInfo.PathList.Add(item);
            }
            RecentProjectReader.SaveRecentProjectPath(recentInfo);
        }

        /// <summary>
        /// Remove Recent Project to XML
        /// </summary>
        /// <param name="removePath">Path of remove Project Item</param>
        private void RemoveRecentProject(string removePath)
        {
            // Removes the path from the control and then saves the full remaining list;
            // ProcProjectOpen uses this when a chosen project file no longer exists.
            recentItemsControl.RemoveItem(removePath);
            var recentInfo = new RecentFileInfo();
            recentInfo.QuickAccessModeEnabled = this.recentItemsControl.QuickAccessEnabled;
            recentInfo.QuickAccessMaxCount = this.recentItemsControl.QuickAccessMaxCount;
            foreach (string item in this.recentItemsControl.GetItems())
            {
                recentInfo.PathList.Add(item);
            }
            RecentProjectReader.SaveRecentProjectPath(recentInfo);
        }

        /// <summary>
        /// Open Project By Thread
        /// </summary>
        /// <param name="path">Path of the Project to Open</param>
        public void OpenProjectByThread(string path)
        {
            // The worker has no DoWork handler, so it finishes at once; the completed handler then
            // runs the open on the form's thread through Invoke, after the calling code has
            // returned.
            var backgroundWork = new System.ComponentModel.BackgroundWorker();
            backgroundWork.RunWorkerCompleted += delegate(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.OpenProject(path);
                    // The first-loading flag is set after OpenProject returns, whatever the
                    // result.
                    _firstLoading = true;
                }));
            };
            backgroundWork.RunWorkerAsync();
        }

        /// <summary>
        /// Open Project
        /// </summary>
        /// <param name="path">Path of the Project to Open</param>
        public void OpenProject(string path)
        {
            // A loaded project is detected by a non-null, non-empty ProjectName; with none loaded
            // the prompt is skipped and the open goes ahead directly.
            if (_dataManager.ProjectName != null && _dataManager.ProjectName != "")
            {

                // The default button is Cancel, so pressing Enter on the prompt keeps the current
                // project and aborts the open.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("Previous working project will be closed. Are you want to save project : [{0}] before open?", _dataManager.ProjectName), "Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // Yes saves before closing so the data is still present for the save; No
                    // closes without saving; Cancel returns before anything is opened.
                    ProcProjectSave();
                    ProcProjectClose();
                }
                else if (result == System.Windows.Forms.DialogResult.No)
                {
                    ProcProjectClose();
                }
                else
                {
                    return;
                }
            }
            // The home page is selected after ProcProjectOpen even when the open was cancelled or
            // failed inside it.
            ProcProjectOpen(path);
            this.ribbonControl.SelectedPage = this.homeRibbonPage;
        }

        /// <summary>
        /// Open XGem Project
        /// </summary>
        public void OpenXGemProject()
        {
            // Same save-or-close prompt as OpenProject, but it leads into ProcXGemProjectConvert
            // instead of a normal open.
            if (_dataManager.ProjectName != null && _dataManager.ProjectName != "")
            {

                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("Previous working project will be closed. Are you want to save project : [{0}] before open?", _dataManager.ProjectName), "Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    ProcProjectSave();
                    ProcProjectClose();
                }
                else if (result == System.Windows.Forms.DialogResult.No)
                {
                    ProcProjectClose();
                }
                else
                {
                    return;
                }
            }
            ProcXGemProjectConvert();
        }

        /// <summary>
        /// Open Process of the Project
        /// </summary>
        /// <param name="path">Path of the Project to Open</param>
        private void ProcProjectOpen(string path)
        {
            // The first-loading flag is set and EPTCheck cleared before any work, so they hold
            // these values even if the open is cancelled or fails.
            _firstLoading = true;

            _dataManager.SetLog(string.Format("[Project] Project Open is started....."));

            EPTCheck = false;

            try
            {
                string openPath = null;

                // A given path skips the dialog; only a null path opens the file dialog, and an
                // empty string goes straight to the reset branch at the end.
                if (path != null)
                {
                    openPath = path;
                }
                else
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Title = "Project Open";
                    openFileDialog.Filter = "Project File (*.prj)|*.prj";
                    var recentPathList = RecentProjectReader.LoadRecentProjectPath();
                    // The dialog starts in the folder of the first stored recent project, or in an
                    // ELBELIO folder under the user's Documents when the list is empty.
                    if (recentPathList.PathList.Count > 0)
                    {
                        openFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(recentPathList.PathList[0]);
                    }

                    else
                    {
                        openFileDialog.InitialDirectory = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ELBELIO");
                    }

                    DialogResult result = openFileDialog.ShowDialog();
                    // Closing the dialog without choosing a file also gives Cancel, which ends the
                    // open with an information message and leaves the form as it was.
                    if (result == DialogResult.Cancel)
                    {
                        SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = "[Project] The project open command has been canceled."
                        });
                        return;
                    }
                    openPath = openFileDialog.FileName;

                    _dataManager.SetLog(string.Format("[Project] Project Path : {0}", openPath));
                }

                if ((openPath != null) && (openPath != ""))
                {
                    // A path that no longer exists is dropped from the recent list before the
                    // error is reported, so the stale entry does not reappear.
                    if (!File.Exists(openPath))
                    {
                        RemoveRecentProject(openPath);
                        SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = string.Format("[Project] Project does not exist. [{0}].", openPath)
                        });

                        _dataManager.SetLog(string.Format("[Project] Project does not exist."));
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("Project does not exist. [{0}].", openPath), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        // The project file is read as an INI file; the using block disposes
                        // XIniFile once the header and data have been loaded.
                        using (XIniFile iniFile = new XIniFile())
                        {
                            string p = "";
                            string s = "";
                            string k = "";
                            int AppType = 1;

                            p = openPath;
                            iniFile.Open(p);
                            s = "BASIC";
                            k = "Type";
                            iniFile.ReadString(s, k, "");
                            k = "Ver";
                            iniFile.ReadString(s, k, "");
                            k = "AppType";
                            // AppType falls back to 1 when the BASIC section has no AppType key.
                            AppType = iniFile.ReadInteger(s, k, 1u);
                            // The data manager is cleared only after the INI header was read, and
                            // the new startup folder, name and app type are set right after, so
                            // any earlier data is gone from this point.
                            _dataManager.ClearAll();

                            // The startup path is the absolute folder of the project file, for
                            // example C:\Work\A.prj gives C:\Work and the project name A.
                            _dataManager.ProjectStartupPath = Path.GetDirectoryName(Path.GetFullPath(openPath));
                            _dataManager.ProjectName = System.IO.Path.GetFileNameWithoutExtension(openPath);
                            _dataManager.ProjectAppType = AppType;

                            // If Read_Login fails the project type is treated as wrong and the
                            // half-opened project is closed again.
                            if (!Read_Login())
                            {
                                SetOutputMessage(new OutputData()
                                {
                                    Type = eOutputType.Error,
                                    Message = string.Format("[Project] The opened project type is incorrect. [{0}].", _dataManager.ProjectName)
                                });
                                ProcProjectClose();
                                return;
                            }

                            SetOutputMessage(new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = string.Format("[Project] The project version is [{0}].", _dataManager.ProjectVersion)
                            });
                            _dataManager.SetLog(string.Format("[Project] Open Project version is [{0}]", _dataManager.ProjectVersion));

                            // An empty version string stops the open and closes the project, since
                            // the upgrade check below compares against this version.
                            if (_dataManager.ProjectVersion.Length == 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Incorrect project version", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                SetOutputMessage(new OutputData()
                                {
                                    Type = eOutputType.Error,
                                    Message = "[Project] The project version is no exist, so can not be opened."
                                });
                                _dataManager.SetLog("[Project] The project version is no exist, so can not be opened.");
                                ProcProjectClose();
                                return;


                            }

                            // All project data is loaded before the version is replaced, so
                            // loading sees the project as it was stored.
                            LoadingAllData(false);

                            // promotion
                            _dataManager.OldProjectVersion = _dataManager.ProjectVersion;
                            _dataManager.ProjectVersion = Version;

                            EptModelViewer.Visible = false;

                            // When the module info update reports true the module information is
                            // saved; otherwise barButtonItem1 is enabled instead.
                            if (XGem_ModuleInfo_Update(true))
                            {
                                XGem_ModuleInfo_Save();
                            }
                            else
                            {
                                barButtonItem1.Enabled = true;
                            }
                        }
                    }
                    // recent project에 추가하기.
                    InsertRecentProject(openPath);

                    SetOutputMessage(new OutputData()
                    {
                        Type = eOutputType.Information,
                        Message = string.Format("[Project] The project is opened. [{0}].", _dataManager.ProjectName)
                    });

                    // The language hook runs before the login dialog is shown.
                    LanguageConvert_MainForm_Hook_2(true);
                    if (_dataManager.EnablePassword)
                    {
                        FrmLogin login = new FrmLogin();
                        login.Owner = this;
                        if (login.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The entered password is compared to the stored one ignoring case
                            // under the current culture; a mismatch closes the project and ends
                            // the open.
                            if (string.Compare(login.Password, _dataManager.LoginPassword, StringComparison.CurrentCultureIgnoreCase) != 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Incorrect password", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                SetOutputMessage(new OutputData()
                                {
                                    Type = eOutputType.Error,
                                    Message = "[Project] The login password is invalid, so failed to login."
                                });
                                _dataManager.SetLog("[Project] [Project] The login password is invalid, so failed to login.");
                                ProcProjectClose();
                                return;
                            }
                            else
                            {
                                SetOutputMessage(new OutputData()
                                {
                                    Type = eOutputType.Information,
                                    Message = "[Project] The login is successful."
                                });
                                _dataManager.SetLog("[Project] The login is successful.");
                            }
                        }
                        else
                        {
                            // Cancelling the login dialog also closes the project, so it is never
                            // left open without a successful login when a password is enabled.
                            SetOutputMessage(new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = "[Project] The login is canceled."
                            });
                            _dataManager.SetLog("[Project] The login is canceled.");
                            ProcProjectClose();
                            return;
                        }
                    }

                    // An upgrade is considered only when the stored version differs from the
                    // running Version; an exact match skips the whole block.
                    if (_dataManager.OldProjectVersion.CompareTo(Version) != 0)
                    {
                        bool bUpdate = true;
                        // The two listed versions are excluded from the upgrade by exact string
                        // match.
                        if (_dataManager.OldProjectVersion.CompareTo("2.0.0.11") == 0)
                        {
                            bUpdate = false;
                        }
                        else if (_dataManager.OldProjectVersion.CompareTo("2.0.0.12") == 0)
                        {
                            bUpdate = false;
                        }

                        // A positive CompareVersions result for the old version against the
                        // current one also skips the upgrade; for example a project saved by a
                        // later tool is not run through XGem_Update.
                        if (0 < CompareVersions(_dataManager.OldProjectVersion, Version))
                        {
                            bUpdate = false;
                        }

                        if (bUpdate)
                        {
                            // A failed update closes the project; after a successful one the
                            // module info is updated again and saved when that step reports true.
                            if (!XGem_Update())
                            {
                                SetOutputMessage(new OutputData()
                                {
                                    Type = eOutputType.Error,
                                    Message = string.Format("[Project] while updating project [{0}], the opened project will be closed.", _dataManager.ProjectName)
                                });
                                ProcProjectClose();
                                return;
                            }
                            if (XGem_ModuleInfo_Update(false))
                            {
                                XGem_ModuleInfo_Save();
                            }

                        }
                    }
                    // The menus are enabled only at this point, after every check has passed;
                    // every early return above skips it.
                    SetEnabledMenu(true);

                    ribbonControl.SelectedPage = homeRibbonPage;
                }
                else
                {
                    // An empty path clears the startup path and project name so the form reads as
                    // having no project.
                    _dataManager.ProjectStartupPath = "";
                    _dataManager.ProjectName = null;
                    return;
                }
            }
            catch (Exception ex)
            {
                _dataManager.SetLog(string.Format("[Project] Project open failed : {0}", ex.Message));
                SetOutputMessage(new OutputData()
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[Project] Failed to open the project. [{0}].", ex.Message)
                });
                DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("Failed to open the project. [{0}].", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Any exception is logged and shown, and the project is closed only if a name was
                // already set, so a failure before the name is set closes nothing.
                if (_dataManager.ProjectName != null && _dataManager.ProjectName != "")
                {
                    ProcProjectClose();
                }
            }
        }

    }
}
