/*
 * Saves the modeling and variable settings to the project's Access database, and applies or rolls
 * back the location‑ID status variables on the viewer's grids. Saving runs only after the diagram
 * saves. It then connects with the main password, or with a substitute password if that fails, and
 * runs eight write steps that each report to the output panel and the log. Apply validates the
 * location SVs, and RollBack strips linked E87/E90 entries from the shared SV and ECV lists in
 * `_dataManager`. Both then call `UpdateAppliedState`, which recomputes which navigation items and
 * buttons are enabled. A diagram page can also be rebuilt into drag objects.
 */
using System;
using System.Windows.Forms;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.DataClasses.Helper;
using IxveTro.DataClasses.Manager;
using IxveTro.Database;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using System.Xml.Serialization;
using DevExpress.Skins;
using DevExpress.XtraSpreadsheet.Commands;
using System.Diagnostics.Eventing.Reader;

namespace IxveTro.UIModules
{
    public partial class ModelingViewer : ViewerBase
    {
        /// <summary>
        /// Nothing happens unless `DiagramControl_Save` returns true: no connection is made and
        /// nothing is logged. On success, the project database is opened and each group of settings
        /// is written in a fixed order, one after another.
        /// </summary>
        private void SaveDataToDB()
        {
            if (DiagramControl_Save() == true)
            {
                // The database target is the project's Access file, and the password comes from
                // `_dataManager`, so saving depends on the project paths already being set there.
                var dBManager = new DBManager();
                dBManager.DataBaseType = DBTypes.Access;
                dBManager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
                dBManager.SQL_Password = _dataManager.MDB_Password;

                // If the first connection attempt fails, the substitute password is set and one
                // more attempt is made. The result of that retry is not kept, because the test
                // below connects again.
                if (!dBManager.ConnectDB())
                {
                    dBManager.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                    dBManager.ConnectDB();
                }
                // The decision to write rests on this call, using whichever password was set last.
                // That means `ConnectDB` runs twice when the first password works and three times
                // when it does not.
                if (dBManager.ConnectDB())
                {
                    // The X work directory is deleted only after a working connection is
                    // confirmed. If the database cannot be reached, the directory is left alone.
                    DeleteXWorkDirectory(_dataManager.ProjectXWorkPath);

                    // Each `Write_*` call counts as successful only when it returns 0; any other
                    // value takes the error branch. A failed step does not stop the later steps,
                    // so a partial save is possible and each group reports on its own.
                    if (dBManager.Write_SVDV() == 0)
                    {
                        // Each outcome is sent to two places: the user sees the output panel
                        // message, and the project log records a line with slightly different
                        // wording.
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = $"[Modeling] All of the SV, DVVAL Variable settings are saved."
                        });
                        _dataManager.SetLog($"[Modeling] All of the SV/DVVAL Variable settings are saved.");
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = $"[Variable] The SV, DVVAL Variable settings are not saved because of some database problem."
                        });
                        _dataManager.SetLog($"[Modeling] The SV/DVVAL Variable settings are not saved because of some database problem.");

                    }

                    // ECV settings are written whether or not the SV/DVVAL write above succeeded.
                    if (dBManager.Write_ECV() == 0)
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = $"[Variable] All of the ECV Variable settings are saved."
                        });
                        _dataManager.SetLog($"[Modeling] All of the ECV Variable settings are saved.");
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = $"[Variable] The ECV Variable settings are not saved because of some database problem."
                        });
                        _dataManager.SetLog($"[Modeling] The ECV Variable settings are not saved because of some database problem.");

                    }

                    // The four location groups (batch, carrier, load port, substrate) and
                    // partition follow in this fixed order, each checked against 0 independently.
                    if (dBManager.Write_BatchLocation() == 0)
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = $"[Modeling] All of the Batch location settings are saved."
                        });
                        _dataManager.SetLog($"[Modeling] All of the Batch Location settings are saved.");
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = $"[Modeling] The Batch location settings are not saved because of some database problem."
                        });
                        _dataManager.SetLog($"[Modeling] The Batch location settings are not saved because of some database problem.");

                    }

                    if (dBManager.Write_CarrierLocation() == 0)
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = $"[Modeling] All of the Carrier location settings are saved."
                        });
                        _dataManager.SetLog($"[Modeling] All of the Carrier location settings are saved.");
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = $"[Modeling] The Carrier location settings are not saved because of some database problem."
                        });
                        _dataManager.SetLog($"[Modeling] The Carrier location settings are not saved because of some database problem.");
                    }

                    if (dBManager.Write_LoadPort() == 0)
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = $"[Modeling] All of the Load port settings are saved."
                        });
                        _dataManager.SetLog($"[Modeling] All of the Load port location settings are saved.");
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = $"[Modeling] The Load port settings are not saved because of some database problem."
                        });
                        _dataManager.SetLog($"[Modeling] The Load port location settings are not saved because of some database problem.");

                    }

                    if (dBManager.Write_SubstrateLoc() == 0)
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = $"[Modeling] All of the Substrate location settings are saved."
                        });
                        _dataManager.SetLog($"[Modeling] All of the Substrate location settings are saved.");
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = $"[Modeling] The Substrate location settings are not saved because of some database problem."
                        });
                        _dataManager.SetLog($"[Modeling] The Substrate location settings are not saved because of some database problem.");
                    }

                    if (dBManager.Write_Partition() == 0)
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = $"[Modeling] All of the Partition settings are saved."
                        });
                        _dataManager.SetLog($"[Modeling] All of the Partition settings are saved.");
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = $"[Modeling] The Partition settings are not saved because of some database problem."
                        });
                        _dataManager.SetLog($"[Modeling] The Partition settings are not saved because of some database problem.");
                    }

                    // The link variable write comes last. Its output panel text says only
                    // "Variable settings", while the log line says "Link Variable".
                    if (dBManager.Write_Link_Variable() == 0)
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = $"[Modeling] All of the Variable settings are saved."
                        });
                        _dataManager.SetLog($"[Modeling] All of the Link Variable settings are saved.");
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = $"[Modeling] The Variable settings are not saved because of some database problem."
                        });
                        _dataManager.SetLog($"[Modeling] The Variable settings are not saved because of some database problem.");

                    }
                    // The connection is closed only on this connected path. When the connection
                    // test fails, no `Close` call is made.
                    dBManager.Close();
                }
                else
                {
                    // A connection failure is only logged; no output panel message is shown to the
                    // user.
                    _dataManager.SetLog($"[Modeling] Saving Database is failed. Database does not connect");
                }
            }
        }
        /// <summary>
        /// Closes the active in-place editor on all ten location and VID grid views (load port,
        /// carrier, batch, partition, substrate), so a cell still being edited is ended before
        /// other code reads the grids.
        /// </summary>
        public override void CloseEditor()
        {
            gridView_LPLoc.CloseEditor();
            gridView_LPLocVID.CloseEditor();
            gridView_CarLoc.CloseEditor();
            gridView_CarLocVID.CloseEditor();
            gridView_BatLoc.CloseEditor();
            gridView_BatLocVID.CloseEditor();
            gridView_ParLoc.CloseEditor();
            gridView_ParLocVID.CloseEditor();
            gridView_SubLoc.CloseEditor();
            gridView_SubLocVID.CloseEditor();
        }

        /// <summary>
        /// Best‑fits the column widths of the same ten grid views.
        /// </summary>
        private void GridColumnBestFit()
        {
            // The bound is `Columns.Count - 1`, so the last column is never best‑fitted. For
            // example, with 4 columns only indices 0, 1 and 2 are resized. A view with no columns
            // gives a bound of -1, and the loop does not run.
            for (int count = 0; count < gridView_LPLoc.Columns.Count - 1; count++)
            {
                gridView_LPLoc.Columns[count].BestFit();
            }
            for (int count = 0; count < gridView_LPLocVID.Columns.Count - 1; count++)
            {
                gridView_LPLocVID.Columns[count].BestFit();
            }
            for (int count = 0; count < gridView_CarLoc.Columns.Count - 1; count++)
            {
                gridView_CarLoc.Columns[count].BestFit();
            }
            for (int count = 0; count < gridView_CarLocVID.Columns.Count - 1; count++)
            {
                gridView_CarLocVID.Columns[count].BestFit();
            }
            for (int count = 0; count < gridView_ParLoc.Columns.Count - 1; count++)
            {
                gridView_ParLoc.Columns[count].BestFit();
            }
            for (int count = 0; count < gridView_ParLocVID.Columns.Count - 1; count++)
            {
                gridView_ParLocVID.Columns[count].BestFit();
            }
            for (int count = 0; count < gridView_SubLoc.Columns.Count - 1; count++)
            {
                gridView_SubLoc.Columns[count].BestFit();
            }
            for (int count = 0; count < gridView_SubLocVID.Columns.Count - 1; count++)
            {
                gridView_SubLocVID.Columns[count].BestFit();
            }
            for (int count = 0; count < gridView_BatLoc.Columns.Count - 1; count++)
            {
                gridView_BatLoc.Columns[count].BestFit();
            }
            for (int count = 0; count < gridView_BatLocVID.Columns.Count - 1; count++)
            {
                gridView_BatLocVID.Columns[count].BestFit();
            }
        }

        /// <summary>
        /// Redraws only the five VID grid controls. The location grids are not refreshed here.
        /// Apply and RollBack call this after they change the SV/ECV lists.
        /// </summary>
        private void VariableGrid_Refresh()
        {
            gridControl_LPLocVID.Refresh();
            gridControl_CarLocVID.Refresh();
            gridControl_SubLocVID.Refresh();
            gridControl_BatLocVID.Refresh();
            gridControl_ParLocVID.Refresh();
        }
        /// <summary>
        /// Apply runs the location SV validation in apply mode and reports the result both to the
        /// output panel and to the log.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            _dataManager.SetLog($"[Modeling] Apply Button is clicked!");
            if (LocationID_Sv_Validate(true) == false)
            {
                _mainForm.SetOutputMessage(new OutputData()
                {
                    Type = eOutputType.Error,
                    Message = $"[Modeling] Failed to 'Apply' SV of LocationID."
                });
                _dataManager.SetLog($"[Modeling] SV validation is failed");
            }
            else
            {
                _mainForm.SetOutputMessage(new OutputData()
                {
                    Type = eOutputType.Information,
                    Message = $"[Modeling] Succeeded to 'Apply' SV of LocationID."
                });
                _dataManager.SetLog($"[Modeling] SV validation is success");
            }
            // The VID grids are refreshed whether validation passed or failed, because validation
            // may have changed the lists partway through even when it reports failure.
            VariableGrid_Refresh();
        }

        /// <summary>
        /// Returns false if either step fails or any exception is thrown. The `apply` flag is
        /// passed on to `Loading_Sv_Garbage_Check` only.
        /// </summary>
        public bool LocationID_Sv_Validate(bool apply)
        {
            bool result = true;
            try
            {
                // The checks are not short‑circuited. `Loading_Sv_Garbage_Check` still runs when
                // `LocationSv_Add` fails, and both failures give the same false.
                if(LocationSv_Add() == false)
                {
                    result = false;
                }
                if (Loading_Sv_Garbage_Check(apply) == false)
                {
                    result = false;
                }
                // The button and navigation state is recomputed after both steps. If an exception
                // is thrown before this line, it is skipped, and the buttons keep their previous
                // state.
                UpdateAppliedState();
            }
            catch
            {
                // Every exception is turned into false without logging, so the caller cannot tell
                // a thrown error from a normal failed check.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Starts a rollback of the applied location VIDs and reports success or failure.
        /// </summary>
        private void btnRollBack_Click(object sender, EventArgs e)
        {   
            _dataManager.SetLog($"[Modeling] RollBack Button is clicked!");
            if (RollBack_VID() == false)
            {
                _mainForm.SetOutputMessage(new OutputData()
                {
                    Type = eOutputType.Error,
                    Message = $"[Modeling] Failed to 'RollBack' SV of LocationID."
                });
                _dataManager.SetLog($"[Modeling] RollBack is failed");
            }
            else
            {
                _mainForm.SetOutputMessage(new OutputData()
                {
                    Type = eOutputType.Information,
                    Message = $"[Modeling] Succeeded to 'RollBack' SV of LocationID."
                });
                _dataManager.SetLog($"[Modeling] RollBack is success");
            }

            // The enabled state and the VID grids are updated even after a failed rollback,
            // because `RollBack_VID` may already have removed some entries before it failed.
            UpdateAppliedState();
            VariableGrid_Refresh();
        }
        /// <summary>
        /// Works in two kinds of pass over `_dataManager.SvList` and `EcvList`. First, for each
        /// link list (substrate, load port, carrier, batch, then partition), every SV/ECV whose
        /// name matches a link item gets that item's VID written back. It is then removed, its
        /// dictionary entry is rolled back under the group's key, and the link item's `GemApply` is
        /// cleared. Second, the remaining E90 and E87 entries that are not matched to a link list
        /// are pruned. Returns false only when an exception is thrown.
        /// </summary>
        private bool RollBack_VID()
        {
            bool result = true;
            bool findResult = false;
            try
            {
                int svCount = _dataManager.SvList.Count;
                int ecvCount = _dataManager.EcvList.Count;

                // Substrate pass: SVs must be E90 with `CreateMode` set, and ECVs must be E90 with
                // `CreateMode` set, matched by name only.
                foreach (var linkItem in _dataManager.GEM300_LinkSubList)
                {
                    svCount = _dataManager.SvList.Count;
                    // The list is walked from the end so that `RemoveAt(i)` shifts only the
                    // entries already visited. With 5 entries and matches at 1 and 3, index 3 is
                    // removed first and index 1 is still the right element. Walking forward would
                    // skip the entry after each one removed.
                    for(int i = svCount -1; i >= 0 ; i--)
                    {
                        var sv = _dataManager.SvList[i];
                        // The loop continues after a match, so every entry with this name is
                        // removed. The dictionary rollback runs once for each removed entry, not
                        // once for each link item.
                        if(sv != null && sv.ModuleInfo == "E90" && sv.CreateMode)
                        {
                            if(sv.Name == linkItem.Name)
                            {
                                sv.VID = linkItem.VID;
                                _dataManager.SvList.RemoveAt(i);

                                // The string passed is the key for this location group, so the SV
                                // dictionary is rolled back for the substrate group only.
                                RollBack_SV_Dictionary(linkItem, "SubstrateLocation");
                                linkItem.GemApply = false;
                            }
                        }
                    }

                    // The count is read again because this is a different list, and earlier passes
                    // may have shrunk it.
                    ecvCount = _dataManager.EcvList.Count;
                    for (int i = ecvCount - 1; i >= 0; i--)
                    {
                        var ecv = _dataManager.EcvList[i];
                        if (ecv != null && ecv.ModuleInfo == "E90" && ecv.CreateMode)
                        {
                            if (ecv.Name == linkItem.Name)
                            {
                                ecv.VID = linkItem.VID;
                                _dataManager.EcvList.RemoveAt(i);

                                RollBack_ECV_Dictionary(linkItem, "SubstrateLocation");
                                linkItem.GemApply = false;
                            }
                        }
                    }
                }

                svCount = _dataManager.SvList.Count;
                // Load port pass: SVs are matched as E87 with `EqModeling`, but ECVs as E87 with
                // `CreateMode`. The two lists are filtered by different flags.
                foreach (var linkItem in _dataManager.GEM300_LinkLPList)
                {
                    svCount = _dataManager.SvList.Count;
                    for (int i = svCount - 1; i >= 0; i--)
                    {
                        var sv = _dataManager.SvList[i];
                        if (sv != null && sv.ModuleInfo == "E87" && sv.EqModeling)
                        {
                            if (sv.Name == linkItem.Name)
                            {
                                sv.VID = linkItem.VID;
                                _dataManager.SvList.RemoveAt(i);

                                RollBack_SV_Dictionary(linkItem, "LPLocation");
                                linkItem.GemApply = false;
                            }
                        }
                    }

                    ecvCount = _dataManager.EcvList.Count;
                    for (int i = ecvCount - 1; i >= 0; i--)
                    {
                        var ecv = _dataManager.EcvList[i];
                        if (ecv != null && ecv.ModuleInfo == "E87" && ecv.CreateMode)
                        {
                            if (ecv.Name == linkItem.Name)
                            {
                                ecv.VID = linkItem.VID;
                                _dataManager.EcvList.RemoveAt(i);

                                RollBack_ECV_Dictionary(linkItem, "LPLocation");
                                linkItem.GemApply = false;
                            }
                        }
                    }
                }

                svCount = _dataManager.SvList.Count;
                // Carrier pass: it uses the same E87 flags as the load port pass, with
                // "CarrierLocation" as the dictionary key.
                foreach (var linkItem in _dataManager.GEM300_LinkCarList)
                {
                    svCount = _dataManager.SvList.Count;
                    for (int i = svCount - 1; i >= 0; i--)
                    {
                        var sv = _dataManager.SvList[i];
                        if (sv != null && sv.ModuleInfo == "E87" && sv.EqModeling)
                        {
                            if (sv.Name == linkItem.Name)
                            {
                                sv.VID = linkItem.VID;
                                _dataManager.SvList.RemoveAt(i);

                                RollBack_SV_Dictionary(linkItem, "CarrierLocation");
                                linkItem.GemApply = false;
                            }
                        }
                    }

                    ecvCount = _dataManager.EcvList.Count;
                    for (int i = ecvCount - 1; i >= 0; i--)
                    {
                        var ecv = _dataManager.EcvList[i];
                        if (ecv != null && ecv.ModuleInfo == "E87" && ecv.CreateMode)
                        {
                            if (ecv.Name == linkItem.Name)
                            {
                                ecv.VID = linkItem.VID;
                                _dataManager.EcvList.RemoveAt(i);

                                RollBack_ECV_Dictionary(linkItem, "CarrierLocation");
                                linkItem.GemApply = false;
                            }
                        }
                    }
                }

                // Batch pass: SVs are matched as E90 with `EqModeling`, and ECVs as E90 with
                // `CreateMode`.
                foreach (var linkItem in _dataManager.GEM300_LinkBatList)
                {
                    svCount = _dataManager.SvList.Count;
                    for (int i = svCount - 1; i >= 0; i--)
                    {
                        var sv = _dataManager.SvList[i];
                        if (sv != null && sv.ModuleInfo == "E90" && sv.EqModeling)
                        {
                            if (sv.Name == linkItem.Name)
                            {
                                sv.VID = linkItem.VID;
                                _dataManager.SvList.RemoveAt(i);

                                RollBack_SV_Dictionary(linkItem, "BatchLocation");
                                linkItem.GemApply = false;
                            }
                        }
                    }

                    ecvCount = _dataManager.EcvList.Count;
                    for (int i = ecvCount - 1; i >= 0; i--)
                    {
                        var ecv = _dataManager.EcvList[i];
                        if (ecv != null && ecv.ModuleInfo == "E90" && ecv.CreateMode)
                        {
                            if (ecv.Name == linkItem.Name)
                            {
                                ecv.VID = linkItem.VID;
                                _dataManager.EcvList.RemoveAt(i);

                                RollBack_ECV_Dictionary(linkItem, "BatchLocation");
                                linkItem.GemApply = false;
                            }
                        }
                    }
                }

                // E90 pruning: each E90 SV with `EqModeling` that is still present is kept only if
                // a batch link item matches both its name and VID, or a substrate link item
                // matches its name. Otherwise it is removed. For example, an SV named X with VID 5
                // and a batch item X with VID 6 and no substrate item X is removed. Removing it
                // does not touch the dictionaries or `GemApply`.
                svCount = _dataManager.SvList.Count;
                for (int i = svCount - 1; i >= 0; i--)
                {
                    // The flag is reset for every entry so that a match found for the previous
                    // entry does not carry over.
                    findResult = false;
                    var sv = _dataManager.SvList[i];
                    if (sv != null && sv.ModuleInfo == "E90" && sv.EqModeling)
                    {
                        foreach (var linkItem in _dataManager.GEM300_LinkBatList)
                        {
                            if (sv.Name == linkItem.Name && sv.VID == linkItem.VID)
                            {
                                findResult = true;
                                break;
                            }
                        }
                        // The substrate list is checked even when a batch match has already set
                        // the flag. This changes nothing, because the flag is only ever set to
                        // true.
                        foreach (var linkItem in _dataManager.GEM300_LinkSubList)
                        {
                            if (sv.Name == linkItem.Name)
                            {
                                findResult = true;
                                break;
                            }
                        }
                        if (findResult == false)
                        {
                            _dataManager.SvList.RemoveAt(i);
                        }
                    }
                }
                // The same E90 pruning rule is applied to the ECV list, with the same name‑and‑VID
                // rule for batch and name‑only rule for substrate.
                ecvCount = _dataManager.EcvList.Count;
                for (int i = ecvCount - 1; i >= 0; i--)
                {
                    findResult = false;
                    var ecv = _dataManager.EcvList[i];
                    if (ecv != null && ecv.ModuleInfo == "E90" && ecv.EqModeling)
                    {
                        foreach (var linkItem in _dataManager.GEM300_LinkBatList)
                        {
                            if (ecv.Name == linkItem.Name && ecv.VID == linkItem.VID)
                            {
                                findResult = true;
                                break;
                            }
                        }

                        foreach (var linkItem in _dataManager.GEM300_LinkSubList)
                        {
                            if (ecv.Name == linkItem.Name)
                            {
                                findResult = true;
                                break;
                            }
                        }

                        if (findResult == false)
                        {
                            _dataManager.EcvList.RemoveAt(i);
                        }
                    }
                }


                // Partition runs after the E90 pruning and before the E87 pruning. Its removals
                // therefore happen before the E87 entries are checked against the partition,
                // carrier and load port lists.
                foreach (var linkItem in _dataManager.GEM300_LinkPartitionList)
                {
                    svCount = _dataManager.SvList.Count;
                    for (int i = svCount - 1; i >= 0; i--)
                    {
                        var sv = _dataManager.SvList[i];
                        if (sv != null && sv.ModuleInfo == "E87" && sv.EqModeling)
                        {
                            if (sv.Name == linkItem.Name)
                            {
                                sv.VID = linkItem.VID;
                                _dataManager.SvList.RemoveAt(i);

                                RollBack_SV_Dictionary(linkItem, "Partition");
                                linkItem.GemApply = false;
                            }
                        }
                    }

                    ecvCount = _dataManager.EcvList.Count;
                    for (int i = ecvCount - 1; i >= 0; i--)
                    {
                        var ecv = _dataManager.EcvList[i];
                        if (ecv != null && ecv.ModuleInfo == "E87" && ecv.CreateMode)
                        {
                            if (ecv.Name == linkItem.Name)
                            {
                                ecv.VID = linkItem.VID;
                                _dataManager.EcvList.RemoveAt(i);

                                RollBack_ECV_Dictionary(linkItem, "Partition");
                                linkItem.GemApply = false;
                            }
                        }
                    }
                }

                // E87 pruning: each E87 SV with `EqModeling` that is still present survives only
                // if some partition, carrier or load port link item matches both its name and VID.
                // Otherwise it is removed without any dictionary rollback.
                svCount = _dataManager.SvList.Count;
                for (int i = svCount - 1; i >= 0; i--)
                {
                    findResult = false;
                    var sv = _dataManager.SvList[i];
                    if (sv != null && sv.ModuleInfo == "E87" && sv.EqModeling)
                    {
                        foreach (var linkItem in _dataManager.GEM300_LinkPartitionList)
                        {
                            if (sv.Name == linkItem.Name && sv.VID == linkItem.VID)
                            {
                                findResult = true;
                                break;
                            }
                        }

                        foreach (var linkItem in _dataManager.GEM300_LinkCarList)
                        {
                            if (sv.Name == linkItem.Name && sv.VID == linkItem.VID)
                            {
                                findResult = true;
                                break;
                            }
                        }

                        foreach (var linkItem in _dataManager.GEM300_LinkLPList)
                        {
                            if (sv.Name == linkItem.Name && sv.VID == linkItem.VID)
                            {
                                findResult = true;
                                break;
                            }
                        }
                        // A removal here is based only on the three E87 link lists, so entries
                        // whose name matches but whose VID differs are removed as well.
                        if (findResult == false)
                        {
                            _dataManager.SvList.RemoveAt(i);
                        }
                    }
                }

                // The same E87 name‑and‑VID rule is applied to the ECV list.
                ecvCount = _dataManager.EcvList.Count;
                for (int i = ecvCount - 1; i >= 0; i--)
                {
                    findResult = false;
                    var ecv = _dataManager.EcvList[i];
                    if (ecv != null && ecv.ModuleInfo == "E87" && ecv.EqModeling)
                    {
                        foreach (var linkItem in _dataManager.GEM300_LinkPartitionList)
                        {
                            if (ecv.Name == linkItem.Name && ecv.VID == linkItem.VID)
                            {
                                findResult = true;
                                break;
                            }
                        }

                        foreach (var linkItem in _dataManager.GEM300_LinkCarList)
                        {
                            if (ecv.Name == linkItem.Name && ecv.VID == linkItem.VID)
                            {
                                findResult = true;
                                break;
                            }
                        }

                        foreach (var linkItem in _dataManager.GEM300_LinkLPList)
                        {
                            if (ecv.Name == linkItem.Name && ecv.VID == linkItem.VID)
                            {
                                findResult = true;
                                break;
                            }
                        }

                        if (findResult == false)
                        {
                            _dataManager.EcvList.RemoveAt(i);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                result = false;
                _dataManager.SetLog(string.Format("[Exception] XGEM_ModelingViewModel Delete_ModeingItem : {0}", e.Message));
            }

            return result;
        }

        /// <summary>
        /// Recomputes the enabled state from the equipment type and the applied state.
        /// </summary>
        private void UpdateAppliedState()
        {
            // The six E87 navigation items are enabled together, and only when E87 is in use.
            if (!_dataManager.EqType.E87_Use)
            {
                navBarLoadPort.Enabled = false;
                navBarInterBuffer.Enabled = false;
                navBarExternalBuffer.Enabled = false;
                navBarTransfer.Enabled = false;
                navBarPart.Enabled = false;
                navBarFims.Enabled = false;
            }
            else
            {
                navBarLoadPort.Enabled = true;
                navBarInterBuffer.Enabled = true;
                navBarExternalBuffer.Enabled = true;
                navBarTransfer.Enabled = true;
                navBarPart.Enabled = true;
                navBarFims.Enabled = true;
            }
            // The substrate and batch navigation items follow the E90 flag in the same way.
            if (!_dataManager.EqType.E90_Use)
            {
                navBarSub.Enabled = false;
                navBarBatch.Enabled = false;
            }
            else
            {
                navBarSub.Enabled = true;
                navBarBatch.Enabled = true;
            }

            // When the main form reports that the modeling variables are applied, only RollBack is
            // available. Otherwise RollBack is disabled, and Apply is enabled only if at least one
            // drag object exists. For example, an unapplied model with 0 drag objects has both
            // buttons disabled.
            if (_mainForm.CheckModelingAppliedVariable())
            {
                btnApply.Enabled = false;
                btnRollBack.Enabled = true;
            }
            else
            {
                btnApply.Enabled = true;
                btnRollBack.Enabled = false;
                if (_modelingDragObjectList._dragObjectList.Count == 0)
                {
                    btnApply.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Rebuilds drag objects from a diagram page read from XML and adds each to
        /// `_modelingDragObjectList`.
        /// </summary>
        private void ReadModelingObjectFromXML(XMLHandler.DiagramPage diagramPage)
        {
            ModelingDragObject modelingDragObject;
            foreach (var modelingObject in diagramPage._objectList)
            {
                // Null entries in the page's object list are skipped, so they never become drag
                // objects.
                if (modelingObject != null)
                {
                    modelingDragObject = new ModelingDragObject();
                    modelingDragObject.Order_Index = modelingObject.Order_Index;
                    // Every restored object gets `DragType` 1, whatever the source object held.
                    // The other properties are copied field by field.
                    modelingDragObject.DragType = 1;
                    modelingDragObject.ObjectType = modelingObject.ObjectType;
                    modelingDragObject.DisplayName = modelingObject.DisplayName;
                    modelingDragObject.ImageIndex = modelingObject.ImageIndex;
                    // The name is the only copied field that passes through a conversion,
                    // `GetObjectName`. `InitName` and `NameIndex` are copied unchanged.
                    modelingDragObject.Name = GetObjectName(modelingObject.Name);
                    modelingDragObject.NameIndex = modelingObject.NameIndex;
                    modelingDragObject.InitName = modelingObject.InitName;
                    modelingDragObject.Col = modelingObject.Col;
                    modelingDragObject.Row = modelingObject.Row;
                    modelingDragObject.Capacity = modelingObject.Capacity;
                    modelingDragObject.DisableEvent = modelingObject.DisableEvent;
                    modelingDragObject.SlotCount = modelingObject.SlotCount;
                    modelingDragObject.Description = modelingObject.Description;
                    modelingDragObject.PartID = modelingObject.PartID;
                    modelingDragObject.PartOrder_Index = modelingObject.PartOrder_Index;
                    modelingDragObject.CarrierType = modelingObject.CarrierType;

                    // Objects are added in the order they appear on the page, with the second
                    // argument of `AddDragObject` set to false for every one.
                    _modelingDragObjectList.AddDragObject(modelingDragObject, false);
                }
            }
        }
    }
}
