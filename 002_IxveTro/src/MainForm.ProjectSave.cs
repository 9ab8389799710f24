/*
 * Saves, saves under a new name and closes the open project for the main form. ProcProjectSave
 * opens the project's Access database and writes each settings group in turn, after that group's
 * viewer validates it. It posts each outcome to the output pane, then writes the SECS message,
 * user-defined message, HSMS and XGem configuration files and ConfigTool.ini. ProcProjectSaveAs
 * copies the current project into a new folder, makes that copy the open project through
 * _dataManager, and runs the same save on it. ProcProjectClose clears the form, the Excel form and
 * _dataManager and disables the menus, with progress going through Global.SetProcessing and
 * per-step outcomes through MainForm.This.SetOutputMessage and _dataManager.SetLog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

using IxveTro.DataClasses;
using IxveTro.UIModules;


namespace IxveTro
{
    /// <summary>
    /// 프로그램의 메인 화면이다.
    /// 프로그램의 초기화면을 보여주고 메뉴 등을 눌러 새로운 윈도우가 나타나도록 한다.
    /// 화면의 좌측트리구조로 항목을 선택하면 우측에 해당 Tree로의 이동 화면이 나타나도록 하며,
    /// 하단에는 프로그램 수행결과가 보여진다.
    /// </summary>
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables
        
        #endregion


        #region Project

        /// <summary>
        /// Project 를 저장합니다.
        /// </summary>
        private bool ProcProjectSave()
        {
            // Starts true and is cleared by any failed validation or failed write that counts
            // toward the outcome; steps that only post messages leave it untouched. Every later
            // step still runs after a failure, so the caller gets false if at least one counted
            // step failed anywhere in the sequence.
            bool result = true;
            //[Write Database]
            Database.DBManager dbmanager = new Database.DBManager();
            // Connection settings come from _dataManager, so ProjectDBPath and the password fields
            // must already describe the open project's MDB file before this method is called.
            dbmanager.DataBaseType = Database.DBTypes.Access;
            dbmanager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
            dbmanager.SQL_Password = _dataManager.MDB_Password;
            // A failed first attempt with the project password is retried once with the
            // substitution password before giving up.
            if (dbmanager.ConnectDB() == false)
            {
                dbmanager.SQL_Password = _dataManager.MDB_Passworkd_Substitution; // 패스워드에 default.mdb 예외 처리됨.
                dbmanager.ConnectDB();
            }
            // Connecting is attempted again here, and this outcome alone decides whether any
            // database writes run; if it fails, the whole block down to Close is skipped and
            // execution continues with the file-based saves further down.
            if (dbmanager.ConnectDB())
            {
                // Opens the progress window that the SetProcessing calls report into and that
                // EndProcessingEx at the end of the method ends.
                Global.ShowProcessingEx("Saving Data", IxveTro.UserCtl.ProcessingWndEx.eProcessWeight.Light, false);
                // The first argument is an absolute progress value handed straight to
                // Global.SetProcessing; several later steps reuse 80 or 90, so the bar does not
                // move between them.
                Global.SetProcessing(10, "SV/DVVAL Saving...");
                // GEM300 projects write their extra tables first. No outcome inside this branch
                // clears result; each one only posts an Information or Error line.
                if (_dataManager.ProjectAppType == AppTypes.GEM300)
                {
                    // X-Work Dir물리적으로 삭제하기
                    DeleteXWorkDirectory(_dataManager.ProjectXWorkPath);

                    // The X-Work directory contents have been emptied just above. The three
                    // Write_Gem300 calls that follow run without a message or result change of
                    // their own.
                    Global.SetProcessing(10, "GEM300 CEID Saving...");
                    dbmanager.Write_Gem300_CEID();
                    Global.SetProcessing(10, "GEM300 ECV Saving...");
                    dbmanager.Write_Gem300_EcvVID();
                    Global.SetProcessing(10, "GEM300 SV/DVVAL Saving...");
                    dbmanager.Write_Gem300_SvVID();
                    Global.SetProcessing(20, "GEM300 Equipment Saving...");
                    // The dbmanager writes follow a zero-for-success convention here: 0 posts an
                    // Information line, and any other value posts an Error line.
                    if (dbmanager.Write_Equipment() == 0)
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = string.Format("[Equipment] All of the equipment settings are saved."),
                            });
                    }
                    else
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = string.Format("[Equipment] The equipment settings are not saved because of some database problem."),
                            });
                    }

                    // Location IDs are written even when the equipment write failed; the two
                    // outcomes are reported separately.
                    if (dbmanager.Write_LocationID() == 0)
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = string.Format("[Equipment] All of the location Id settings are saved."),
                            });
                    }
                    else
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = string.Format("[Equipment] The location Id settings are not saved because of some database problem."),
                            });

                    }

                    Global.SetProcessing(20, "GEM300 Modeling Saving...");
                    // Modeling is saved through the viewer rather than through dbmanager, and it
                    // reports a bool where true means saved.
                    if (ModelingViewer.Project_Save())
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = string.Format("[Modeling] All of the modeling object are saved."),
                            });
                    }
                    else
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = string.Format("[Modeling] All of the modeling object are not saved because of some database problem."),
                            });
                        
                    }
                }


                // From here on every project type runs the same sequence. Each group validates
                // with its viewer's CheckData4DB and calls the matching dbmanager write only if
                // that passes. A failed check skips the write, clears result and posts no message
                // from this method.
                Global.SetProcessing(30, "SV/DVVAL Saving...");
                if (SvDvValViewer.CheckData4DB())
                {
                    if (dbmanager.Write_SVDV() == 0)
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = "[1.Variable] All of the SV, DVVAL Variable settings are saved.",
                            });
                    }
                    else
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = "[1.Variable] The SV, DVVAL Variable settings are not saved because of some database problem.",
                            });
                        // Example: if the SV/DV write returns 1 but every later step succeeds, all
                        // remaining groups are still saved and the method returns false.
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }

                Global.SetProcessing(40, "ECV Saving...");
                // ECV validation runs even when the SV/DV group failed; no group depends on the
                // previous group's outcome.
                if (EcValViewer.CheckData4DB())
                {
                    if (dbmanager.Write_ECV() == 0)
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = "[1.Variable] All of the ECV Variable settings are saved.",
                            });
                    }
                    else
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = "[1.Variable] The ECV Variable settings are not saved because of some database problem.",
                            });
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }

                Global.SetProcessing(50, "Report Saving...");
                if (ReportViewer.CheckData4DB())
                {
                    if (dbmanager.Write_RPTID() == 0)
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = "[2.Report] All of the Report settings are saved.",
                            });
                    }
                    else
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = "[2.Report] The Report settings are not saved because of some database problem.",
                            });
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }

                Global.SetProcessing(60, "CEID Saving...");
                // Collection events have two writes under one check, the CEID table and the
                // namelist request table. The namelist write runs even when the CEID write failed,
                // and either failure clears result.
                if (CollectionEventViewer.CheckData4DB())
                {
                    if (dbmanager.Write_CEID() == 0)
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = "[3.Collection event] All of the Collection Event settings are saved.",
                            });
                    }
                    else
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = "[3.Collection event] The Collection Event settings are not saved because of some database problem.",
                            });
                        result = false;
                    }

                    if (dbmanager.Write_CollectionEventNamelist() == 0)
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = "[3.Collection event] All of the Collection Event Namelist Request settings are saved.",
                            });
                    }
                    else
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = "[3.Collection event] The Collection Event Namelist Request settings are not saved because of some database problem.",
                            });
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }

                Global.SetProcessing(70, "Alarm Saving...");
                // Alarm, Spool, RCMD and Unit below all follow the same check-then-write pattern
                // as the variable groups.
                if (AlarmViewer.CheckData4DB())
                {
                    if (dbmanager.Write_Alarm() == 0)
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = "[4.Alarm] All of the Alarm settings are saved.",
                            });
                    }
                    else
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = "[4.Alarm] The Alarm settings are not saved because of some database problem.",
                            });
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }

                Global.SetProcessing(80, "Spool Saving...");
                if (SpoolViewer.CheckData4DB())
                {
                    if (dbmanager.Write_Spool() == 0)
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = "[5.Spool] All of the Spool settings are saved.",
                            });
                    }
                    else
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = "[5.Spool] The Spool settings are not saved because of some database problem.",
                            });
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }


                Global.SetProcessing(80, "RCMD Saving...");
                if (RcmdViewer.CheckData4DB())
                {
                    if (dbmanager.Write_RCMD() == 0)
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = "[6.Remote command]  All of the RCMD settings are saved.",
                            });
                    }
                    else
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = "[6.Remote command] The RCMD settings are not saved because of some database problem.",
                            });
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }


                Global.SetProcessing(80, "Unit Saving...");
                if (UnitViewer.CheckData4DB())
                {
                    if (dbmanager.Write_Unit() == 0)
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = "[7.Unit] All of the Unit settings are saved.",
                            });
                    }
                    else
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = "[7.Unit] The Unit settings are not saved because of some database problem.",
                            });
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }

                Global.SetProcessing(90, "EPT Saving...");
                // EPT is saved through its viewer with no check, no message and no effect on
                // result.
                EptModelViewer.SaveEPT();

                Global.SetProcessing(80, "DataItemDictionary Saving...");
                //Update Setting by dialog
                UpdateANYTypeData();
                // UpdateANYTypeData runs just before this check, so both the check and the
                // dictionary write see whatever settings it updated.
                if (DataItemDicViewer.CheckData4DB())
                {
                    if (dbmanager.Write_DataItemDictionary() == 0)
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = "[8.Data item dictionary] All of the Data Item Dictionary settings are saved.",
                            });
                    }
                    else
                    {
                        MainForm.This.SetOutputMessage(
                            new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = "[8.Data item dictionary] The Data Item Dictionary settings are not saved because of some database problem.",
                            });
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }

                // The SECS-II table write has no viewer check and posts only on failure; success
                // is silent.
                if (dbmanager.Write_Secs2Message() != 0)
                {
                    MainForm.This.SetOutputMessage(
                    new OutputData()
                    {
                        Type = eOutputType.Error,
                        Message = "[8.SECS-II Message] The SECS-II Message settings are not saved because of some database problem.",
                    });
                    result = false;
                }

                Global.SetProcessing(90, "Module Saving...");
                // Module information is updated rather than written fresh; any nonzero return
                // clears result.
                if (dbmanager.Update_ModuleInfo() == 0)
                {
                    MainForm.This.SetOutputMessage(
                        new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = "[9.XGem module] All of the Module settings are saved.",
                        });
                }
                else
                {
                    MainForm.This.SetOutputMessage(
                        new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = "[9.XGem module] The Module settings are not saved because of some database problem.",
                        });
                    result = false;
                }

                // User messages are written without a viewer check, and a failure clears result
                // like the validated groups.
                if (dbmanager.Write_UserMessage() == 0)
                {
                    MainForm.This.SetOutputMessage(
                        new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = "[10.User Message] All of the User secs message are saved.",
                        });
                }
                else
                {
                    MainForm.This.SetOutputMessage(
                        new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = "[10.User Message] The User secs message are not saved because of some database problem.",
                        });
                    result = false;
                }

                // Close is reached only on the connected path, after every database write above
                // has run.
                dbmanager.Close();
            }

            // The file-based steps from here on run whether or not the database connection
            // succeeded.
            Global.SetProcessing(90, "SECS Msessage Saving...");

            //secs message
            Global.SetProcessing(90, "SECS Message Saving...");
            // The SECS message save is file based. Both outcomes are logged as well as posted, and
            // only a false return clears result.
            if (SecsMsgViewer.Save())
            {
                // InitView runs only after a successful save, so a failed save leaves the viewer
                // showing its current state.
                SecsMsgViewer.InitView();
                MainForm.This.SetOutputMessage(
                    new OutputData()
                    {
                        Type = eOutputType.Information,
                        Message = "[10.SECS message] All of the SECS Message settings are saved.",
                    });
                _dataManager.SetLog(string.Format("[Project] SECS Message Save. Return Value : true."));
            }
            else
            {
                MainForm.This.SetOutputMessage(
                    new OutputData()
                    {
                        Type = eOutputType.Error,
                        Message = "[10.SECS message] The SECS Message settings are not saved because of some file problem.",
                    });
                _dataManager.SetLog(string.Format("[Project] SECS Message Save. Return Value : false."));
                result = false;
            }

            Global.SetProcessing(90, "User-Defined Message Saving...");
            //USER defined message
            if (UserDefineMsgViewer.SaveDataToDB(false))
            {
                // SaveDataToDB is called with false; on success the viewer is reinitialised in the
                // same way as the SECS message viewer.
                UserDefineMsgViewer.InitView();
                MainForm.This.SetOutputMessage(
                    new OutputData()
                    {
                        Type = eOutputType.Information,
                        Message = "[11.User define message] All of the User Define Message settings are saved.",
                    });
                _dataManager.SetLog(string.Format("[Project] User-defined Message Save. Return Value : true."));
            }
            else
            {
                MainForm.This.SetOutputMessage(
                    new OutputData()
                    {
                        Type = eOutputType.Error,
                        Message = "[11.User define message] The User Define Message settings are not saved because of some file problem.",
                    });
                _dataManager.SetLog(string.Format("[Project] User-defined Message Save. Return Value : false."));
                result = false;
            }

            Global.SetProcessing(100, "Project Saving...");
            Global.SetProcessing(100, "Project Saving...");
            //[Write XGem CFG File]
            XComCfgWriter xgemWriter = new XComCfgWriter();
            // Both HSMS configurations must return 0. HostTrace is written first, and because &&
            // short-circuits, Host is not attempted when HostTrace fails. The outcome is posted
            // and logged but does not change result.
            if (xgemWriter.WriteToFile("HostTrace") == 0 && xgemWriter.WriteToFile("Host") == 0)
            {
                MainForm.This.SetOutputMessage(
                    new OutputData()
                    {
                        Type = eOutputType.Information,
                        Message = "[12.XGem message] All of the HSMS Configuration settings are saved.",
                    });

                _dataManager.SetLog(string.Format("[Project] HSMS Configuration Save. Return Value : true."));
            }
            else
            {
                MainForm.This.SetOutputMessage(
                    new OutputData()
                    {
                        Type = eOutputType.Error,
                        Message = "[12.XGem message] The HSMS Configuration settings are not saved because of some file problem.",
                    });
                _dataManager.SetLog(string.Format("[Project] HSMS Configuration Save. Return Value : false."));
            }

            //[ACE Write Error Log]
            LoggingByMsgWriter msgLogWriter = new LoggingByMsgWriter();
            // The message log writer writes Host before HostTrace, and neither call's outcome is
            // checked.
            msgLogWriter.Write_File("Host");
            msgLogWriter.Write_File("HostTrace");

            // XGemProcessSave runs last among the file writers and catches its own exceptions, so
            // its failures only reach the log and never the returned value.
            XGemProcessSave(); // ConfigTool.ini 파일 닫힌 후, 작성 오류 방지.

            // Reached on every path through the method, including when the database connection
            // failed and the processing window was never opened above.
            Global.EndProcessingEx(this);

            // True only if every counted database step, the SECS message save and the user-defined
            // message save succeeded.
            return result;
        }

        /// <summary>
        /// Empties an X-Work directory without removing the directory itself: subfolders are
        /// deleted recursively, then the top-level files. A missing directory does nothing. A
        /// locked file or folder makes DirectoryInfo.Delete throw, and nothing here catches it, so
        /// the exception leaves ProcProjectSave as well.
        /// </summary>
        private void DeleteXWorkDirectory(string sXWorkDirPath)
        {
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(sXWorkDirPath);
            if (di.Exists)
            {
                foreach (var item in di.GetDirectories())
                {
                    if (item.Exists)
                    {
                        item.Delete(true);
                    }
                }

                // Files are listed only after the subfolders are gone, so just the files directly
                // in the top level remain to delete.
                System.IO.FileInfo[] fi = di.GetFiles();
                foreach (var file in fi)
                {
                    file.Delete();
                }
            }
        }

        /// <summary>
        /// Project 를 다른 이름으로 저장합니다.
        /// </summary>
        private bool ProcProjectSaveAs()
        {
            // Starts false and becomes true only after the copy is made and ProcProjectSave has
            // been run on the new location.
            bool result = false;
            SaveFileDialog save = new SaveFileDialog();
            save.Title = "Project SaveAs";
            save.InitialDirectory = System.IO.Path.Combine(_dataManager.AppStartupPath, "XProject");
            // This assignment replaces the previous one, so the dialog opens in the folder that
            // contains the current ProjectStartupPath.
            save.InitialDirectory = System.IO.Path.GetDirectoryName(_dataManager.ProjectStartupPath);
            if (save.ShowDialog() == DialogResult.OK)
            {
                _dataManager.SetLog(string.Format("[Project] SaveFileDialog result is ok"));

                // Example: choosing D:\Work\Alpha.prj gives szProjectDirectory D:\Work and
                // szProjectFullName Alpha, so the new project folder is D:\Work\Alpha.
                string projectPath = save.FileName;
                string szProjectDirectory = System.IO.Path.GetDirectoryName(projectPath);
                string szProjectFullName = System.IO.Path.GetFileNameWithoutExtension(projectPath);
                string szProjectPath = "";

                string oldPath = System.IO.Path.Combine(_dataManager.ProjectStartupPath, _dataManager.ProjectName);
                _dataManager.SetLog(string.Format("[Project] Project SaveAs is started. Project Path : {0}", _dataManager.ProjectStartupPath));

                // Save As stops with an error when the target folder already exists.
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(szProjectDirectory, szProjectFullName)))
                {
                    // szProjectPath is the new project folder and later becomes the new
                    // ProjectStartupPath.
                    szProjectPath = System.IO.Path.Combine(szProjectDirectory, szProjectFullName);

                    // Because szProjectPath was built from the same directory and name,
                    // newProjectDir comes out equal to it.
                    string newProjectDir = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(szProjectPath), szProjectFullName);
                    // The length check adds a fixed allowance of 13 and the name length to the
                    // folder path. For D:\Work\Alpha (13 characters) and Alpha (5) that is 13 + 13
                    // + 5 = 31, well under the limit. Any total above 259 stops Save As before any
                    // folder is created.
                    int totalpath = newProjectDir.Length + 13 + szProjectFullName.Length;
                    if (totalpath > 259)
                    {
                        MainForm.This.SetOutputMessage(
                           new OutputData()
                           {
                               Type = eOutputType.Error,
                               Message = "[Project] Failed to SaveAs. Path is too long.",
                           });
                        _dataManager.SetLog("[Project] Failed to SaveAs. Project Path is too long.");
                        return result;
                    }


                    // The new folder is created before anything is copied, so both the directory
                    // copy and the .prj copy have a target.
                    System.IO.Directory.CreateDirectory(newProjectDir);
                    // Global.DirectoryCopy receives the path D:\Work\Alpha\Alpha (for the example
                    // above) and the current project's data folder, ProjectStartupPath combined
                    // with ProjectName.
                    Global.DirectoryCopy(System.IO.Path.Combine(szProjectPath, szProjectFullName), System.IO.Path.Combine(_dataManager.ProjectStartupPath, _dataManager.ProjectName));
                    // The current ProjectName.prj is copied into the new folder under the new
                    // name, for example D:\Work\Alpha\Alpha.prj.
                    System.IO.File.Copy(System.IO.Path.Combine(_dataManager.ProjectStartupPath, _dataManager.ProjectName + ".prj"), System.IO.Path.Combine(szProjectPath, szProjectFullName + ".prj"));
                }
                else
                {
                    MainForm.This.SetOutputMessage(
                           new OutputData()
                           {
                               Type = eOutputType.Error,
                               Message = "[Project] Failed to SaveAs.",
                           });
                    _dataManager.SetLog("[Project] Failed to SaveAs. Directory does not exist.");
                    // Returns false with the open project and _dataManager paths unchanged.
                    return result;
                }

                // The save writes the edits into the new copy, which becomes the open project.
                _dataManager.ProjectStartupPath = szProjectPath;
                // ProjectStartupPath and ProjectName are switched before the save, so the save
                // below runs with the new folder and name.
                _dataManager.ProjectName = szProjectFullName;
                // The new .prj path is added to the recent project list before saving.
                InsertRecentProject(System.IO.Path.Combine(szProjectPath, szProjectFullName + ".prj"));
                // The language hook is called with true here and with false in ProcProjectClose.
                LanguageConvert_MainForm_Hook_2(true);
                ProcProjectSave();
                // result is set from reaching this point, not from the save's return value, whose
                // own failures appear in the output pane.
                result = true;

                _dataManager.SetLog(string.Format("[Project] Project Save is completed."));
            }
            else
            {
                // Cancelling the dialog posts an Error line and returns false, leaving the open
                // project as it was.
                MainForm.This.SetOutputMessage(
                    new OutputData()
                    {
                        Type = eOutputType.Error,
                        Message = "[Project] Canceled to SaveAs.",
                    });
                _dataManager.SetLog(string.Format("[Project] Canceled to SaveAs."));
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 현재 설정 Project의 모든 정보들을 delete 시킨다.
        /// </summary>
        private void ProcProjectClose()
        {
            // The project name is logged here because it is set to null further down.
            _dataManager.SetLog(string.Format("[Project] Project Close is started. Project Name : [{0}]", _dataManager.ProjectName));

            //[Project - Close] remove all ----------
            ClearAll();

            // The form's own state is cleared first, then the Excel form, then _dataManager.
            _excelForm.ClearAll();
            _dataManager.ClearAll();

            // ProjectName is set to null explicitly after _dataManager.ClearAll has run.
            _dataManager.ProjectName = null;

            // The last shown viewer is hidden and the reference dropped, so no view of the closed
            // project stays on screen.
            if (LastViewer != null)
            {
                LastViewer.Hide();
                LastViewer = null;
            }

            // A null caption and disabled menus return the window to its no-project state.
            UpdateCaption(null);
            SetEnabledMenu(false);
            MainForm.This.SetOutputMessage(
                new OutputData()
                {
                    Type = eOutputType.Information,
                    Message = "[Project] project is closed.",
                });
            _dataManager.SetLog("[Project] Project Close is completed.");

            // The language hook runs last with false, the counterpart of the true call made during
            // Save As.
            LanguageConvert_MainForm_Hook_2(false);
        }

        #endregion

        #region XGem Process Save

        // encoding 설정 in StreamWriter(fs, Encoding.Default)
        private void XGemProcessSave()
        {
            // Any exception from the cfg writes or the ini write is caught and logged, so the save
            // flow never sees it. A failure in an earlier cfg file skips everything after it
            // inside this try, including ConfigTool.ini.
            try
            {
                XGemCfgWriter xgemWriter = new XGemCfgWriter();
                // Eq.cfg is written to CfgPath for every project type; Factory.cfg is written
                // there only for GEM300, and XGem.cfg goes to ProjectBasicPath.
                xgemWriter.WriteTo_XGemEqCfgFile(System.IO.Path.Combine(_dataManager.CfgPath, "Eq.cfg"));
                // mapping
                if (_dataManager.ProjectAppType == AppTypes.GEM300)
                    xgemWriter.WriteTo_XGemFactoryCfgFile(System.IO.Path.Combine(_dataManager.CfgPath, "Factory.cfg"));
                xgemWriter.WriteTo_XGemCfgFile(System.IO.Path.Combine(_dataManager.ProjectBasicPath, "XGem.cfg"));

                // ConfigTool.ini is rebuilt from scratch: FileMode.Create truncates an existing
                // file, and the writer produces one [Settings] section with five key=value lines.
                string path = System.IO.Path.Combine(_dataManager.MessagePath, "ConfigTool.ini");

                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    if (fs != null)
                    {
                        // Encoding.Default depends on the runtime and system settings, so
                        // non-ASCII text such as a password is written in whatever encoding that
                        // resolves to.
                        using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fs, System.Text.Encoding.Default))
                        {
                            // Booleans are written as the literal strings True and False, never as
                            // 1 or 0.
                            string enablePassword = (_dataManager.EnablePassword == true) ? "True" : "False";
                            // The login password is written to the file exactly as stored in
                            // _dataManager.
                            string loginPassword = _dataManager.LoginPassword;

                            string useANY = (_dataManager.UseANY == true) ? "True" : "False";
                            // Project Version is the executing assembly's version in its four-part
                            // major.minor.build.revision form.
                            System.Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                            string szVersion = ver.ToString();
                            // The project type defaults to the same value used for type 1. Any
                            // ProjectAppType other than 0 therefore writes that value. In
                            // IxveTroFile_Save, by contrast, an unknown type writes an
                            // empty value.
                            string projectType = "2FAB9416-6746-4E11-BAF2-E5A0EA209D22";
                            if (_dataManager.ProjectAppType == AppTypes.GEM)
                                projectType = "3F042687-DFED-4DAB-BCE1-21A49C66C331";
                            else if (_dataManager.ProjectAppType == AppTypes.GEM300)
                                projectType = "2FAB9416-6746-4E11-BAF2-E5A0EA209D22";


                            // Example output for a GEM project with the password enabled and ANY
                            // off: [Settings], Enable Password=True, Login Password=the stored
                            // string, Use ANY=False, Project Version=the assembly version, Project
                            // Type=the GEM value.
                            streamWriter.WriteLine("[{0}]", "Settings");
                            streamWriter.WriteLine("{0}={1}", "Enable Password", enablePassword);
                            streamWriter.WriteLine("{0}={1}", "Login Password", loginPassword);
                            streamWriter.WriteLine("{0}={1}", "Use ANY", useANY);
                            streamWriter.WriteLine("{0}={1}", "Project Version", szVersion);
                            streamWriter.WriteLine("{0}={1}", "Project Type", projectType);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is logged, and the method returns normally to ProcProjectSave.
                _dataManager.SetLog(string.Format("[Project_Exception] XGemProcessSave Error. Error Message : {0}", ex.Message));
            }
        }

        /// <summary>
        /// ConfigTool.ini Save
        /// </summary>
        private void IxveTroFile_Save()
        {
            // Writes the same ConfigTool.ini as XGemProcessSave but takes its password settings
            // from EnablePassword_XGem and LoginPassword_XGem and writes no cfg files. Whichever
            // of the two methods runs last determines the file's contents.
            try
            {
                XGemCfgWriter xgemWriter = new XGemCfgWriter();
                string path = System.IO.Path.Combine(_dataManager.MessagePath, "ConfigTool.ini");

                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    if (fs != null)
                    {
                        using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fs, System.Text.Encoding.Default))
                        {
                            string enablePassword_XGem = (_dataManager.EnablePassword_XGem == true) ? "True" : "False";
                            string loginPassword_XGem = _dataManager.LoginPassword_XGem;

                            string useANY = (_dataManager.UseANY == true) ? "True" : "False";
                            System.Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                            string szVersion = ver.ToString();

                            string projectType = "";
                            if (_dataManager.ProjectAppType == AppTypes.GEM)
                                projectType = "3F042687-DFED-4DAB-BCE1-21A49C66C331";
                            else if (_dataManager.ProjectAppType == AppTypes.GEM300)
                                projectType = "2FAB9416-6746-4E11-BAF2-E5A0EA209D22";

                            // The key names and their order match XGemProcessSave, so both writers
                            // produce the same layout.
                            streamWriter.WriteLine("[{0}]", "Settings");
                            streamWriter.WriteLine("{0}={1}", "Enable Password", enablePassword_XGem);
                            streamWriter.WriteLine("{0}={1}", "Login Password", loginPassword_XGem);
                            streamWriter.WriteLine("{0}={1}", "Use ANY", useANY);
                            streamWriter.WriteLine("{0}={1}", "Project Version", szVersion);
                            streamWriter.WriteLine("{0}={1}", "Project Type", projectType);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under the same text as XGemProcessSave, so the log lines alone do not
                // tell the two writers apart.
                _dataManager.SetLog(string.Format("[Project_Exception] XGemProcessSave Error. Error Message : {0}", ex.Message));
            }
        }
        #endregion
    }
}
