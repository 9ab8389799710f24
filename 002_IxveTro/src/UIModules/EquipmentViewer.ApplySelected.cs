/*
 * Undoes and records GEM "apply" state for collection events (CEIDs) and variables (SV, DVVAL,
 * ECV) picked in the equipment viewer's grids, and sets up the grids' right-click menus. The
 * RollBack handler finds which of eight grids has focus. For each selected row it first removes
 * the matching created entry from the data manager's working list (CeidList, SvList or EcvList).
 * Only if that succeeds does it drop the row's key from the matching GEM_APPLY_* dictionary and
 * clear GemApply on the matching GEM300 list entry, then post a result message to the main form.
 * The Apply_* methods do the reverse: they add a clone and set GemApply true. The popup handlers
 * enable either Apply or RollBack from the first selected row's GemApply flag before showing the
 * shared popup menu.
 */
#region namespaces
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using System.Drawing.Imaging;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;


using IxveTro.DataClasses;

using DevExpress.Spreadsheet;
using GemData = IxveTro.DataClasses.GemData;

#endregion namespaces

namespace IxveTro.UIModules
{
    public partial class EquipmentViewer : ViewerBase
    {
            /// <summary>
            /// Runs the RollBack context-menu command on the selected rows of whichever grid has
            /// focus. The checks form an else-if chain, so at most one grid is processed per click.
            /// If none of the eight grids has focus, no row is touched, but VariableGrid_Refresh
            /// still runs at the end.
            /// </summary>
            private void btnContextMenu_RollBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {


                // The four CEID grids (E40, E87, E90, E94) follow identical steps and differ only
                // in the grid they read and the label in the message.
                if (gridControl_E40CEID.Focused)
                {
                    // Each selected row handle is handled on its own. A failed rollback for one
                    // row posts an error for that row and the loop continues with the next.
                    foreach (int rowHandle in gridView_E40CEID.GetSelectedRows())
                    {
                        // GetRow returns the object bound to the handle, and this branch expects
                        // it to be a CEIDData whose ModuleInfo and Name identify the event.
                        GemData.CEIDData data = gridView_E40CEID.GetRow(rowHandle) as GemData.CEIDData;

                        // RollBack_ByCEID returns true only when it found and removed a CeidList
                        // entry with the same ModuleInfo and Name whose CreateMode is set.
                        var resultE40 = RollBack_ByCEID(data);

                        if (resultE40)
                        {
                            // The dictionary entry and GemApply flag are changed only after the
                            // list removal succeeded. A row whose rollback fails therefore stays
                            // marked as applied and keeps its GEM_APPLY_CEID_LIST key.
                            RollBack_CEID_Dictionary(data);

                            // One message is posted per row, named by data.Name. Selecting three
                            // rows yields three lines in the output.
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message = string.Format("[Equipment] Succeeded to 'RollBack' Collection Events of E40({0}).", data.Name)
                            });
                        }
                        else
                        {
                            // Posted when no created CeidList entry matched this row or the
                            // removal threw. The dictionary and flag are left unchanged.
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Error,
                                Message = string.Format("[Equipment] Failed to 'RollBack' Collection Events of E40({0}).", data.Name)
                            });
                        }
                    }
                }
                else if (gridControl_E87CEID.Focused)
                {
                    // Same steps as the E40 CEID branch, applied to the E87 CEID grid's selection.
                    foreach (int rowHandle in gridView_E87CEID.GetSelectedRows())
                    {
                        GemData.CEIDData data = gridView_E87CEID.GetRow(rowHandle) as GemData.CEIDData;

                        // The list is chosen only by ModuleInfo and Name inside RollBack_ByCEID,
                        // not by which grid the row came from.
                        var resultE87 = RollBack_ByCEID(data);

                        if (resultE87)
                        {
                            RollBack_CEID_Dictionary(data);

                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message = string.Format("[Equipment] Succeeded to 'RollBack' Collection Events of E87({0}).", data.Name)
                            });
                        }
                        else
                        {
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Error,
                                Message = string.Format("[Equipment] Failed to 'RollBack' Collection Events of E87({0}).", data.Name)
                            });
                        }

                    }
                }
                else if (gridControl_E90CEID.Focused)
                {
                    // Same steps as the other CEID branches, applied to the E90 CEID grid.
                    foreach (int rowHandle in gridView_E90CEID.GetSelectedRows())
                    {
                        GemData.CEIDData data = gridView_E90CEID.GetRow(rowHandle) as GemData.CEIDData;

                        var resultE90 = RollBack_ByCEID(data);

                        if (resultE90)
                        {
                            RollBack_CEID_Dictionary(data);

                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message = string.Format("[Equipment] Succeeded to 'RollBack' Collection Events of E90({0}).", data.Name)
                            });
                        }
                        else
                        {
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Error,
                                Message = string.Format("[Equipment] Failed to 'RollBack' Collection Events of E90({0}).", data.Name)
                            });
                        }
                    }
                }
                else if (gridControl_E94CEID.Focused)
                {
                    // Same steps as the other CEID branches, applied to the E94 CEID grid.
                    foreach (int rowHandle in gridView_E94CEID.GetSelectedRows())
                    {
                        GemData.CEIDData data = gridView_E94CEID.GetRow(rowHandle) as GemData.CEIDData;

                        var resultE94 = RollBack_ByCEID(data);

                        if (resultE94)
                        {
                            RollBack_CEID_Dictionary(data);

                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message = string.Format("[Equipment] Succeeded to 'RollBack' Collection Events of E94({0}).", data.Name)
                            });
                        }
                        else
                        {
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Error,
                                Message = string.Format("[Equipment] Failed to 'RollBack' Collection Events of E94({0}).", data.Name)
                            });
                        }
                    }
                }
                else if (gridControl_E40VID.Focused)
                {
                    // The four variable grids use RollBack_ByVID, which picks SvList or EcvList
                    // from the row's Classification. After a successful removal, the same
                    // Classification picks which dictionary to update.
                    foreach (int rowHandle in gridView_E40VID.GetSelectedRows())
                    {
                        GemData.VIDData data = gridView_E40VID.GetRow(rowHandle) as GemData.VIDData;

                        // For a Classification other than "SV", "DVVAL" or "ECV", RollBack_ByVID
                        // returns false, so such a row always ends in the error message.
                        var resultE87 = RollBack_ByVID(data);

                        if (resultE87)
                        {
                            // "SV" and "DVVAL" share the SV dictionary, just as RollBack_ByVID
                            // treats both as members of SvList.
                            if (data.Classification == "SV" || data.Classification == "DVVAL")
                            {
                                RollBack_SV_Dictionary(data);
                            }
                            else if (data.Classification == "ECV")
                            {
                                // ECV rows use the separate ECV dictionary and GEM300_EcvList.
                                RollBack_ECV_Dictionary(data);
                            }

                            // The success message is posted even when neither dictionary branch
                            // matched. That cannot happen here, because RollBack_ByVID only
                            // succeeds for the three handled classifications.
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message = string.Format("[Equipment] Succeeded to 'RollBack' Variables of E40({0})", data.Name)
                            });
                        }
                        else
                        {
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Error,
                                Message = string.Format("[Equipment] Failed to 'RollBack' Variables of E40({0})", data.Name)
                            });
                        }

                    }
                }
                else if (gridControl_E87VID.Focused)
                {
                    // Same steps as the E40 variable branch, applied to the E87 variable grid.
                    foreach (int rowHandle in gridView_E87VID.GetSelectedRows())
                    {
                        GemData.VIDData data = gridView_E87VID.GetRow(rowHandle) as GemData.VIDData;

                        var resultE87 = RollBack_ByVID(data);

                        if (resultE87)
                        {
                            // The dictionary choice here must stay in step with the Classification
                            // tests in RollBack_ByVID. Otherwise a list entry could be removed
                            // while its dictionary key and flag remain.
                            if (data.Classification == "SV" || data.Classification == "DVVAL")
                            {
                                RollBack_SV_Dictionary(data);
                            }
                            else if (data.Classification == "ECV")
                            {
                                RollBack_ECV_Dictionary(data);
                            }

                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message = string.Format("[Equipment] Succeeded to 'RollBack' Variables of E87({0})", data.Name)
                            });
                        }
                        else
                        {
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Error,
                                Message = string.Format("[Equipment] Failed to 'RollBack' Variables of E87({0})", data.Name)
                            });
                        }

                    }
                }
                else if (gridControl_E90VID.Focused)
                {
                    // Same steps as the E40 variable branch, applied to the E90 variable grid.
                    foreach (int rowHandle in gridView_E90VID.GetSelectedRows())
                    {
                        GemData.VIDData data = gridView_E90VID.GetRow(rowHandle) as GemData.VIDData;

                        var resultE90 = RollBack_ByVID(data);

                        if (resultE90)
                        {
                            if (data.Classification == "SV" || data.Classification == "DVVAL")
                            {
                                RollBack_SV_Dictionary(data);
                            }
                            else if (data.Classification == "ECV")
                            {
                                RollBack_ECV_Dictionary(data);
                            }

                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message = string.Format("[Equipment] Succeeded to 'RollBack' Variables of E90({0})", data.Name)
                            });
                        }
                        else
                        {
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Error,
                                Message = string.Format("[Equipment] Failed to 'RollBack' Variables of E90({0})", data.Name)
                            });
                        }

                    }
                }
                else if (gridControl_E94VID.Focused)
                {
                    // Same steps as the E40 variable branch, applied to the E94 variable grid.
                    foreach (int rowHandle in gridView_E94VID.GetSelectedRows())
                    {
                        GemData.VIDData data = gridView_E94VID.GetRow(rowHandle) as GemData.VIDData;

                        var resultE94 = RollBack_ByVID(data);

                        if (resultE94)
                        {
                            if (data.Classification == "SV" || data.Classification == "DVVAL")
                            {
                                RollBack_SV_Dictionary(data);
                            }
                            else if (data.Classification == "ECV")
                            {
                                RollBack_ECV_Dictionary(data);
                            }

                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message = string.Format("[Equipment] Succeeded to 'RollBack' Variables of E94({0})", data.Name)
                            });
                        }
                        else
                        {
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Error,
                                Message = string.Format("[Equipment] Failed to 'RollBack' Variables of E94({0})", data.Name)
                            });
                        }

                    }
                }

                // Refreshes once after the whole selection has been processed, so the grids show
                // the new GemApply values together rather than row by row.
                VariableGrid_Refresh();
            }

            /// <summary>
            /// Records a CEID as applied. It stores GetClone's result under the row's Name in
            /// GEM_APPLY_CEID_LIST, then sets GemApply on the GEM300 entry matching both ModuleInfo
            /// and Name. If the Name is already a key, the method does nothing, so applying twice
            /// is a no-op.
            /// </summary>
            private void Apply_CEID_Dictionary(GemData.CEIDData data)
            {
                //Dictionary Apply//==================

                if (!this._dataManager.GEM_APPLY_CEID_LIST.ContainsKey(data.Name))
                {
                    // The dictionary holds the object returned by GetClone, not the grid row
                    // itself.
                    GemData.CEIDData gemApply = data.GetClone();
                    // The key is Name alone. For example, with "X" applied for module A, a later
                    // call for "X" in module B finds the key, skips this block, and leaves B's
                    // flag false.
                    this._dataManager.GEM_APPLY_CEID_LIST.Add(gemApply.Name, gemApply);

                    // The flag is matched on ModuleInfo and Name together. The break stops at the
                    // first match, so any later entry with the same pair is left as it was.
                    foreach (GemData.CEIDData tmpCeid in _dataManager.GEM300_CEIDList)
                    {
                        if (tmpCeid.ModuleInfo == data.ModuleInfo)
                        {
                            if (tmpCeid.Name == data.Name)
                            {
                                tmpCeid.GemApply = true;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Reverses Apply_CEID_Dictionary. It removes the Name key and clears GemApply on the
            /// first GEM300 entry matching ModuleInfo and Name. When the Name is not a key, neither
            /// the dictionary nor any flag changes.
            /// </summary>
            private void RollBack_CEID_Dictionary(GemData.CEIDData data)
            {
                if (this._dataManager.GEM_APPLY_CEID_LIST.ContainsKey(data.Name))
                {
                    _dataManager.GEM_APPLY_CEID_LIST.Remove(data.Name);

                    // Runs only after a successful Remove, so the flag is cleared only for a CEID
                    // that had a recorded apply under this Name.
                    foreach (GemData.CEIDData gemceid in _dataManager.GEM300_CEIDList)
                    {
                        if (gemceid.ModuleInfo == data.ModuleInfo)
                        {
                            if (gemceid.Name == data.Name)
                            {
                                gemceid.GemApply = false;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern as Apply_CEID_Dictionary for status variables. It uses
            /// GEM_APPLY_SV_LIST and GEM300_SvList, and the key is Name alone.
            /// </summary>
            private void Apply_SV_Dictionary(GemData.VIDData data)
            {
                //Dictionary Apply//==================

                if (!this._dataManager.GEM_APPLY_SV_LIST.ContainsKey(data.Name))
                {
                    GemData.VIDData gemApply = data.GetClone();
                    this._dataManager.GEM_APPLY_SV_LIST.Add(gemApply.Name, gemApply);

                    // Marks only the first GEM300_SvList entry whose ModuleInfo and Name both
                    // match the row.
                    foreach (GemData.VIDData tmpSv in _dataManager.GEM300_SvList)
                    {
                        if (tmpSv.ModuleInfo == data.ModuleInfo)
                        {
                            if (tmpSv.Name == data.Name)
                            {
                                tmpSv.GemApply = true;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern for equipment constants. It uses GEM_APPLY_ECV_LIST and GEM300_EcvList,
            /// and skips entirely if the Name is already recorded.
            /// </summary>
            private void Apply_ECV_Dictionary(GemData.VIDData data)
            {
                //Dictionary Apply//===================

                if (!this._dataManager.GEM_APPLY_ECV_LIST.ContainsKey(data.Name))
                {
                    GemData.VIDData gemApply = data.GetClone();
                    this._dataManager.GEM_APPLY_ECV_LIST.Add(gemApply.Name, gemApply);

                    // Marks only the first GEM300_EcvList entry matching both ModuleInfo and Name.
                    foreach (GemData.VIDData tmpEcv in _dataManager.GEM300_EcvList)
                    {
                        if (tmpEcv.ModuleInfo == data.ModuleInfo)
                        {
                            if (tmpEcv.Name == data.Name)
                            {
                                tmpEcv.GemApply = true;
                                break;
                            }
                        }
                    }
                }

            }

            /// <summary>
            /// Reverses Apply_SV_Dictionary. It removes the Name key and clears GemApply on the
            /// first matching GEM300_SvList entry, and does nothing when the key is absent.
            /// </summary>
            private void RollBack_SV_Dictionary(GemData.VIDData data)
            {
                if (_dataManager.GEM_APPLY_SV_LIST.ContainsKey(data.Name))
                {
                    _dataManager.GEM_APPLY_SV_LIST.Remove(data.Name);

                    // Runs only after the key was removed, so the flag and the dictionary change
                    // together.
                    foreach (GemData.VIDData gemsv in _dataManager.GEM300_SvList)
                    {
                        if (gemsv.ModuleInfo == data.ModuleInfo)
                        {
                            if (gemsv.Name == data.Name)
                            {
                                gemsv.GemApply = false;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Reverses Apply_ECV_Dictionary in the same way, for GEM_APPLY_ECV_LIST and
            /// GEM300_EcvList.
            /// </summary>
            private void RollBack_ECV_Dictionary(GemData.VIDData data)
            {
                if (_dataManager.GEM_APPLY_ECV_LIST.ContainsKey(data.Name))
                {
                    _dataManager.GEM_APPLY_ECV_LIST.Remove(data.Name);

                    foreach (GemData.VIDData gemecv in _dataManager.GEM300_EcvList)
                    {
                        if (gemecv.ModuleInfo == data.ModuleInfo)
                        {
                            if (gemecv.Name == data.Name)
                            {
                                gemecv.GemApply = false;
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Adds a clone of the variable to SvList ("SV" or "DVVAL") or EcvList ("ECV"), unless
            /// that list already has an entry with the same ModuleInfo and Name and CreateMode set.
            /// Returns true only when a clone was added. Any other Classification, or a thrown
            /// exception, gives false.
            /// </summary>
            public bool Apply_ByVID(GemData.VIDData vid)
            {
                bool isApply = false;
                bool isExist = false;

                try
                {
                    // "DVVAL" rows go into SvList alongside "SV", which is also where
                    // RollBack_ByVID looks for them.
                    if (vid.Classification == "SV" || vid.Classification == "DVVAL")
                    {
                        foreach (GemData.VIDData svData in _dataManager.SvList)
                        {
                            if (svData.ModuleInfo == vid.ModuleInfo)
                            {
                                if (vid.Name == svData.Name)
                                {
                                    // Only entries with CreateMode count as existing. An entry
                                    // with the same ModuleInfo and Name but CreateMode false does
                                    // not block the add, so the clone is appended beside it.
                                    if (svData.CreateMode)
                                    {
                                        isExist = true;
                                        break;
                                    }
                                }
                            }
                        }

                        // The clone is appended at the end of SvList. RollBack_ByVID scans from
                        // the end, so it finds the most recent such entry first.
                        if (!isExist)
                        {
                            // isApply is set only after Add returns, so an exception from GetClone
                            // or Add leaves the result false.
                            var addData = vid.GetClone();
                            _dataManager.SvList.Add(addData);
                            isApply = true;
                        }
                    }
                    else if (vid.Classification == "ECV")
                    {
                        isExist = false;
                        // The ECV branch repeats the SV rules against EcvList: same ModuleInfo,
                        // same Name and CreateMode must all hold for an entry to count.
                        foreach (GemData.VIDData ecvData in _dataManager.EcvList)
                        {
                            if (ecvData.ModuleInfo == vid.ModuleInfo)
                            {
                                if (vid.Name == ecvData.Name)
                                {
                                    if (ecvData.CreateMode)
                                    {
                                        isExist = true;
                                        break;
                                    }
                                }
                            }
                        }

                        // Appended at the end of EcvList, which is the end RollBack_ByVID searches
                        // first.
                        if (!isExist)
                        {
                            GemData.VIDData addData = vid.GetClone();
                            _dataManager.EcvList.Add(addData);
                            isApply = true;
                        }
                    }
                }
                catch (Exception ex)
                {

                }

                // Also false when the variable already existed as a created entry. Callers cannot
                // tell that case from a failure by the return value alone.
                return isApply;
            }

            /// <summary>
            /// Removes one created variable from SvList or EcvList, chosen by Classification. It
            /// walks the list from the last index down and removes the first entry that is
            /// non-null, has a non-empty ModuleInfo equal to the variable's, has CreateMode set and
            /// has the same Name. Returns true only if an entry was removed.
            /// </summary>
            public bool RollBack_ByVID(GemData.VIDData vid)
            {
                bool isApply = false;
                // Holds the starting index for the backward scan. It is set per branch from the
                // chosen list's Count.
                int removeIndex = 0;

                try
                {
                    if (vid.Classification == "SV" || vid.Classification == "DVVAL")
                    {
                        // For an empty list this is -1, so the loop body never runs and the method
                        // returns false.
                        removeIndex = _dataManager.SvList.Count - 1;

                        // Scanning backward means RemoveAt(i) cannot shift an entry the loop has
                        // yet to visit, though the break makes the loop stop there anyway.
                        for (int i = removeIndex; i >= 0; i--)
                        {
                            GemData.VIDData svData = _dataManager.SvList[i];

                            // Null slots and entries with an empty ModuleInfo are passed over and
                            // can never be removed by this method.
                            if (svData != null)
                            {
                                if (svData.ModuleInfo != "")
                                {
                                    if (svData.ModuleInfo == vid.ModuleInfo)
                                    {
                                        // Entries without CreateMode are never removed here, so
                                        // rollback cannot delete an entry that Apply_ByVID did not
                                        // add.
                                        if (svData.CreateMode)
                                        {
                                            if (svData.Name == vid.Name)
                                            {
                                                // Only one entry goes per call. For example, with
                                                // matches at indexes 3 and 1 in a five-item list,
                                                // index 3 is removed and index 1 stays for a later
                                                // call.
                                                _dataManager.SvList.RemoveAt(i);
                                                isApply = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (vid.Classification == "ECV")
                    {
                        // The ECV branch applies the same backward search and match rules to
                        // EcvList.
                        removeIndex = _dataManager.EcvList.Count - 1;

                        for (int i = removeIndex; i >= 0; i--)
                        {
                            GemData.VIDData ecvData = _dataManager.EcvList[i];

                            if (ecvData != null)
                            {
                                if (ecvData.ModuleInfo != "")
                                {
                                    if (ecvData.ModuleInfo == vid.ModuleInfo)
                                    {
                                        if (ecvData.CreateMode)
                                        {
                                            if (ecvData.Name == vid.Name)
                                            {
                                                // Removes a single match and stops, mirroring the SV
                                                // branch.
                                                _dataManager.EcvList.RemoveAt(i);
                                                isApply = true;
                                                break;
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
                    // Any exception makes the result false. A RemoveAt that ran before the
                    // exception is not undone.
                    isApply = false;
                }

                // Also false for a Classification other than "SV", "DVVAL" or "ECV", since neither
                // branch runs.
                return isApply;
            }

            /// <summary>
            /// Adds a clone of the CEID to CeidList unless an entry with the same ModuleInfo and
            /// Name and CreateMode set already exists. Returns true only when the clone was added.
            /// </summary>
            public bool Apply_ByCEID(GemData.CEIDData ceid)
            {
                bool isApply = false;
                bool isExist = false;

                try
                {
                    // As with variables, an entry with matching ModuleInfo and Name but CreateMode
                    // false does not count as existing.
                    foreach (GemData.CEIDData ceidData in _dataManager.CeidList)
                    {
                        if (ceidData.ModuleInfo == ceid.ModuleInfo)
                        {
                            if (ceid.Name == ceidData.Name)
                            {
                                if (ceidData.CreateMode)
                                {
                                    isExist = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (!isExist)
                    {
                        var addData = ceid.GetClone();
                        // Both report fields of the clone are reset before it is added. If either
                        // step throws, the catch leaves the result false and CeidList is
                        // unchanged.
                        addData.SubRPTIDs2.Clear();
                        addData.RPTIDs.SetU4((uint[])null);
                        // Appended at the end of CeidList, where RollBack_ByCEID starts its
                        // backward search.
                        _dataManager.CeidList.Add(addData);
                        isApply = true;
                    }
                }
                catch (Exception ex)
                {

                }

                // False both when a created entry already existed and when an exception occurred.
                return isApply;
            }

            /// <summary>
            /// Removes one created CEID from CeidList. It walks from the last index down and takes
            /// the first entry that is non-null, has a non-empty ModuleInfo equal to the
            /// argument's, has CreateMode set and has the same Name. Returns true only if an entry
            /// was removed.
            /// </summary>
            public bool RollBack_ByCEID(GemData.CEIDData ceid)
            {
                bool isApply = false;
                int removeIndex = 0;

                try
                {
                    // Starts at Count - 1. An empty CeidList gives -1, so nothing is searched and
                    // the result is false.
                    removeIndex = _dataManager.CeidList.Count - 1;

                    for (int i = removeIndex; i >= 0; i--)
                    {
                        GemData.CEIDData ceidData = _dataManager.CeidList[i];
                        if (ceidData != null)
                        {
                            // Entries with an empty ModuleInfo or without CreateMode are never
                            // candidates for removal.
                            if (ceidData.ModuleInfo != "")
                            {
                                if (ceidData.ModuleInfo == ceid.ModuleInfo)
                                {
                                    if (ceidData.CreateMode)
                                    {
                                        if (ceidData.Name == ceid.Name)
                                        {
                                            // Exactly one match is removed per call. Any other
                                            // matching entries earlier in the list stay until
                                            // later calls.
                                            _dataManager.CeidList.RemoveAt(i);
                                            isApply = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // An exception turns the result into false even if RemoveAt already ran in
                    // that iteration.
                    isApply = false;
                }

                return isApply;
            }

            /// <summary>
            /// Shapes the E40 CEID grid's right-click menus. For column menus it strips three
            /// built-in items. For row menus it makes sure at least one row is selected, then
            /// enables exactly one of Apply and RollBack from the first selected row's GemApply
            /// flag before showing the shared popup.
            /// </summary>
            private void gridView_E40CEID_PopupMenuShowing_1(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
            {
                GridView view = sender as GridView;

                // Only the column header menu is filtered; the grid's other menu types are handled
                // by the branches below.
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
                {
                    // Iterating from the last index down lets Remove delete an item without
                    // shifting items the loop has not yet checked.
                    for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                    {
                        DevExpress.Utils.Menu.DXMenuItem item = e.Menu.Items[i];

                        // An item is removed when its Tag equals any of the three GridStringId
                        // values cast from these integers.
                        if (object.Equals(item.Tag, (GridStringId)76) ||
                            object.Equals(item.Tag, (GridStringId)37) ||
                            object.Equals(item.Tag, (GridStringId)36))
                        {
                            e.Menu.Items.Remove(item);
                        }
                    }
                }
                else if (e.MenuType == GridMenuType.Row)
                {
                    // Without this selection, a right-click on an unselected row would leave
                    // GetSelectedRows empty and the buttons unchanged.
                    if (view.SelectedRowsCount == 0)
                    {
                        // 선택된 RowHandle이 없는 경우 우측 클릭한 Row를 선택
                        (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                    }

                    // The selection is read from gridView_E40CEID itself, not from the sender.
                    int[] selectedHandles = this.gridView_E40CEID.GetSelectedRows();

                    // Both branches break on the first row, so only the first selected row
                    // decides. For example, with rows [applied, not applied] RollBack is enabled
                    // and Apply disabled.
                    foreach (int rowHandle in selectedHandles)
                    {
                        GemData.CEIDData data = this.gridView_E40CEID.GetRow(rowHandle) as GemData.CEIDData;

                        if (!data.GemApply)
                        {
                            // Apply and RollBack are always set to opposite states, so the popup
                            // offers only one of the two commands.
                            this.btnContextMenu_Apply.Enabled = true;
                            this.btnContextMenu_RollBack.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.btnContextMenu_Apply.Enabled = false;
                            this.btnContextMenu_RollBack.Enabled = true;
                            break;
                        }
                    }

                    // e.Point is converted from the grid's client coordinates to screen
                    // coordinates so the popup appears at the click position.
                    this.popupMenu_Apply.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
                }
                else if (e.MenuType == GridMenuType.User)
                {
                    (sender as GridView).ClearSelection();

                    // The GridMenuType.User branch clears the sender's selection first, then runs
                    // the same first-row check and shows the same popup.
                    int[] selectedHandles = this.gridView_E40CEID.GetSelectedRows();

                    foreach (int rowHandle in selectedHandles)
                    {
                        GemData.CEIDData data = this.gridView_E40CEID.GetRow(rowHandle) as GemData.CEIDData;

                        if (!data.GemApply)
                        {
                            this.btnContextMenu_Apply.Enabled = true;
                            this.btnContextMenu_RollBack.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.btnContextMenu_Apply.Enabled = false;
                            this.btnContextMenu_RollBack.Enabled = true;
                            break;
                        }

                    }

                    // Shown at the click point in screen coordinates, as in the row branch.
                    this.popupMenu_Apply.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
                }
            }

            /// <summary>
            /// Same menu handling as the E40 CEID handler, for the E40 variable grid. Apply and
            /// RollBack are chosen from the GemApply flag of the first selected VIDData row.
            /// </summary>
            private void gridView_E40VID_PopupMenuShowing_1(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
            {
                GridView view = sender as GridView;

                // Removes the same three tagged items from the column header menu, walking
                // backward so removals do not skip items.
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
                {
                    for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                    {
                        DevExpress.Utils.Menu.DXMenuItem item = e.Menu.Items[i];

                        if (object.Equals(item.Tag, (GridStringId)76) ||
                            object.Equals(item.Tag, (GridStringId)37) ||
                            object.Equals(item.Tag, (GridStringId)36))
                        {
                            e.Menu.Items.Remove(item);
                        }
                    }
                }
                else if (e.MenuType == GridMenuType.Row)
                {
                    if (view.SelectedRowsCount == 0)
                    {
                        // 선택된 RowHandle이 없는 경우 우측 클릭한 Row를 선택
                        (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                    }

                    // Reads the selection from gridView_E40VID, whichever view raised the event.
                    int[] selectedHandles = this.gridView_E40VID.GetSelectedRows();

                    // Only the first selected row's GemApply decides which of Apply and RollBack
                    // is enabled; both branches break immediately.
                    foreach (int rowHandle in selectedHandles)
                    {
                        GemData.VIDData data = this.gridView_E40VID.GetRow(rowHandle) as GemData.VIDData;

                        if (!data.GemApply)
                        {
                            this.btnContextMenu_Apply.Enabled = true;
                            this.btnContextMenu_RollBack.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.btnContextMenu_Apply.Enabled = false;
                            this.btnContextMenu_RollBack.Enabled = true;
                            break;
                        }


                    }

                    // Opens the shared popupMenu_Apply at the click point converted to screen
                    // coordinates.
                    this.popupMenu_Apply.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
                }
                else if (e.MenuType == GridMenuType.User)
                {
                    (sender as GridView).ClearSelection();

                    int[] selectedHandles = this.gridView_E40VID.GetSelectedRows();

                    foreach (int rowHandle in selectedHandles)
                    {
                        GemData.VIDData data = this.gridView_E40VID.GetRow(rowHandle) as GemData.VIDData;

                        if (!data.GemApply)
                        {
                            this.btnContextMenu_Apply.Enabled = true;
                            this.btnContextMenu_RollBack.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.btnContextMenu_Apply.Enabled = false;
                            this.btnContextMenu_RollBack.Enabled = true;
                            break;
                        }


                    }

                    this.popupMenu_Apply.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
                }
            }

            /// <summary>
            /// Same menu handling for the E87 CEID grid. It filters column menus, ensures a
            /// selected row on a row menu, and sets Apply or RollBack from the first selected
            /// CEIDData row's GemApply.
            /// </summary>
            private void gridView_E87CEID_PopupMenuShowing_1(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
            {
                GridView view = sender as GridView;

                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
                {
                    for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                    {
                        DevExpress.Utils.Menu.DXMenuItem item = e.Menu.Items[i];

                        // The same three GridStringId tags are removed here as in the other grids'
                        // column menus.
                        if (object.Equals(item.Tag, (GridStringId)76) ||
                            object.Equals(item.Tag, (GridStringId)37) ||
                            object.Equals(item.Tag, (GridStringId)36))
                        {
                            e.Menu.Items.Remove(item);
                        }
                    }
                }
                else if (e.MenuType == GridMenuType.Row)
                {
                    if (view.SelectedRowsCount == 0)
                    {
                        // 선택된 RowHandle이 없는 경우 우측 클릭한 Row를 선택
                        (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                    }

                    // The selection is read from gridView_E87CEID, and only its first row affects
                    // the buttons.
                    int[] selectedHandles = this.gridView_E87CEID.GetSelectedRows();

                    foreach (int rowHandle in selectedHandles)
                    {
                        GemData.CEIDData data = this.gridView_E87CEID.GetRow(rowHandle) as GemData.CEIDData;

                        if (!data.GemApply)
                        {
                            this.btnContextMenu_Apply.Enabled = true;
                            this.btnContextMenu_RollBack.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.btnContextMenu_Apply.Enabled = false;
                            this.btnContextMenu_RollBack.Enabled = true;
                            break;
                        }


                    }

                    // The same popupMenu_Apply instance serves every grid. Its Apply and RollBack
                    // states are reset on each right-click before it is shown.
                    this.popupMenu_Apply.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
                }
                else if (e.MenuType == GridMenuType.User)
                {
                    (sender as GridView).ClearSelection();

                    // After the sender's selection is cleared, the selection read here decides the
                    // button states, as in the row branch.
                    int[] selectedHandles = this.gridView_E87CEID.GetSelectedRows();

                    foreach (int rowHandle in selectedHandles)
                    {
                        GemData.CEIDData data = this.gridView_E87CEID.GetRow(rowHandle) as GemData.CEIDData;

                        if (!data.GemApply)
                        {
                            this.btnContextMenu_Apply.Enabled = true;
                            this.btnContextMenu_RollBack.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.btnContextMenu_Apply.Enabled = false;
                            this.btnContextMenu_RollBack.Enabled = true;
                            break;
                        }


                    }

                    this.popupMenu_Apply.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
                }
            }
        }

}
