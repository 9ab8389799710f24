/*
 * Part of EquipmentViewer that keeps the applied-to-GEM grid, the shared _dataManager.EqType flags
 * and the editing controls in step, and that saves equipment settings. UpdateAppliedState reads
 * four checks from _mainForm, records them both in the _appliedGem rows and in EqType, and then
 * uses those flags alone to enable or lock buttons, labels, module columns and initial-ID rows.
 * SaveDataToDB first writes Factory.cfg and then, only if that succeeds, opens the Access project
 * database and runs a fixed sequence of writes, logging each result. CloseEditor commits any open
 * cell editor in every grid and property grid of the viewer. The context-menu Apply handler works
 * on whichever CEID or VID grid has focus and applies each selected row, reporting one output
 * message per row.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using IxveTro.DataClasses;
using IxveTro.UserCtl;
using IxveTro.Database;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraGrid.Views.Base;
using IxveTro.DataClasses.GemData;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GemData = IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    public partial class EquipmentViewer : ViewerBase
    {
        /// <summary>
        /// Brings the applied-to-GEM rows in line with the current state, then derives from the
        /// four EqType flags which buttons, labels, module columns and initial-ID rows are enabled.
        /// Variable, CollectionEvent, ReportLink and EventLink take their state from _mainForm and
        /// write it back into EqType.
        /// </summary>
        private void UpdateAppliedState()
        {
            // BeginDataUpdate holds back grid refreshes while several _appliedGem rows change, and
            // EndDataUpdate further down lets the grid redraw once. The flag-driven UI logic below
            // runs only after that second call.
            gridView_AppliedGem.BeginDataUpdate();

            // Each of the Variable, CollectionEvent and EventLink blocks looks for the first row
            // whose Item matches and then breaks. The EqType flag is written only inside the
            // match, so if no row carries that name, both the row and the flag keep their old
            // values whatever _mainForm reports.
            if (_mainForm.CheckAppliedVariable())
            {
                foreach (AppliedToGemData Data in _appliedGem)
                {
                    // This is an exact, case-sensitive string comparison, so a row named
                    // "variable" would not match.
                    if (Data.Item == "Variable")
                    {
                        Data.AppliedToGem = true;
                        _dataManager.EqType.AppliedToVariable = true;
                        break;
                    }
                }
            }
            else
            {
                foreach (AppliedToGemData Data in _appliedGem)
                {
                    if (Data.Item == "Variable")
                    {
                        Data.AppliedToGem = false;
                        _dataManager.EqType.AppliedToVariable = false;
                        break;
                    }
                }
            }
            // Same lookup-and-set pattern for the CollectionEvent row and
            // EqType.AppliedToCollectionEvent.
            if (_mainForm.CheckAppliedEvent())
            {
                foreach (AppliedToGemData Data in _appliedGem)
                {
                    if (Data.Item == "CollectionEvent")
                    {
                        Data.AppliedToGem = true;
                        _dataManager.EqType.AppliedToCollectionEvent = true;
                        break;
                    }
                }
            }
            else
            {
                foreach (AppliedToGemData Data in _appliedGem)
                {
                    if (Data.Item == "CollectionEvent")
                    {
                        Data.AppliedToGem = false;
                        _dataManager.EqType.AppliedToCollectionEvent = false;
                        break;
                    }
                }
            }

            // ReportLink takes its state from _mainForm into EqType first, and its row is then
            // copied from EqType.AppliedReportLink.
            _dataManager.EqType.AppliedReportLink = _mainForm.CheckAppliedReportLink();
            // Unlike the other three items, the EqType flag has already been set above. A missing
            // ReportLink row therefore leaves only the grid unchanged, not the flag.
            foreach (AppliedToGemData Data in _appliedGem)
            {
                if (Data.Item == "ReportLink")
                {
                    if (_dataManager.EqType.AppliedReportLink)
                    {
                        Data.AppliedToGem = true;
                    }
                    else
                    {
                        Data.AppliedToGem = false;
                    }
                    break;
                }
            }

            // Same pattern for the EventLink row and EqType.AppliedEventLink.
            if (_mainForm.CheckAppliedEventLink())
            {
                foreach (AppliedToGemData Data in _appliedGem)
                {
                    if (Data.Item == "EventLink")
                    {
                        Data.AppliedToGem = true;
                        _dataManager.EqType.AppliedEventLink = true;
                        break;
                    }
                }
            }
            else
            {
                foreach (AppliedToGemData Data in _appliedGem)
                {
                    if (Data.Item == "EventLink")
                    {
                        Data.AppliedToGem = false;
                        _dataManager.EqType.AppliedEventLink = false;
                        break;
                    }
                }
            }

            // From here on every decision reads the EqType flags, not the grid rows.
            gridView_AppliedGem.EndDataUpdate();


            // Apply is possible only while none of the four items is applied. Example: all flags
            // false and E87_Use true gives an enabled Apply button and the "modify" hints. All
            // flags false with no module in use disables Apply and asks for a module. Any flag
            // true disables Apply and leaves the labels as set by the next block or by an earlier
            // call.
            if (_dataManager.EqType.AppliedToVariable == false && _dataManager.EqType.AppliedToCollectionEvent == false && _dataManager.EqType.AppliedReportLink == false && _dataManager.EqType.AppliedEventLink == false)
            {
                if (_dataManager.EqType.E40_Use ||
                _dataManager.EqType.E87_Use ||
                _dataManager.EqType.E90_Use ||
                _dataManager.EqType.E94_Use)
                {
                    btnApply.Enabled = true;
                    lblSelectModuleMsg.Text = "";
                    lblSelectedModuleMsg.Text = "You can modify property of module.";
                    lblCeidVid.Text = "You can apply \"Variable\" and \"Collection Event\" to GEM.";
                }
                else
                {
                    btnApply.Enabled = false;
                    lblSelectModuleMsg.Text = "You must select module!!";
                    lblSelectedModuleMsg.Text = "";
                    lblCeidVid.Text = "";
                }
            }
            else
            {
                btnApply.Enabled = false;
            }
            // Rollback needs Variable or CollectionEvent applied while ReportLink and EventLink
            // are both unapplied. Example: Variable true, CollectionEvent false, ReportLink false,
            // EventLink false enables it. Setting ReportLink true in that case disables it. The
            // rollback hint here overwrites the label text written by the Apply block above.
            if ((_dataManager.EqType.AppliedToVariable || _dataManager.EqType.AppliedToCollectionEvent)
                && _dataManager.EqType.AppliedReportLink == false && _dataManager.EqType.AppliedEventLink == false)
            {
                btnRollBack.Enabled = true;
                lblSelectModuleMsg.Text = "";
                lblSelectedModuleMsg.Text = "";
                lblCeidVid.Text = "You can rollback \"Variable\" and \"Collection Event\".";
            }
            else
            {
                // The labels are rewritten only in these two cases. With Variable, CollectionEvent
                // and ReportLink all true the text says neither action is possible. With only
                // Variable and CollectionEvent true (and EventLink applied) the rollback text is
                // shown. In every other case the labels keep their earlier text, while the button
                // is disabled in all of them.
                if (_dataManager.EqType.AppliedToVariable && _dataManager.EqType.AppliedToCollectionEvent && _dataManager.EqType.AppliedReportLink)
                {
                    lblSelectModuleMsg.Text = "";
                    lblSelectedModuleMsg.Text = "";
                    lblCeidVid.Text = "You can't apply and rollback";
                }
                else if (_dataManager.EqType.AppliedToVariable && _dataManager.EqType.AppliedToCollectionEvent)
                {
                    lblSelectModuleMsg.Text = "";
                    lblSelectedModuleMsg.Text = "";
                    lblCeidVid.Text = "You can rollback \"Variable\" and \"Collection Event\".";
                }
                btnRollBack.Enabled = false;
            }

            // Module selection is locked only when Variable, CollectionEvent and ReportLink are
            // all applied. EventLink plays no part here, so those three flags alone decide whether
            // colSelectModule and colSelectUse can be edited.
            if (_dataManager.EqType.AppliedToVariable && _dataManager.EqType.AppliedToCollectionEvent && _dataManager.EqType.AppliedReportLink)
            {
                colSelectModule.OptionsColumn.AllowEdit = false;
                colSelectUse.OptionsColumn.AllowEdit = false;

            }
            else
            {
                colSelectModule.OptionsColumn.AllowEdit = true;
                colSelectUse.OptionsColumn.AllowEdit = true;

            }

            // The initial CEID, RPTID and VID rows of all four modules become read-only as soon as
            // Variable and CollectionEvent are both applied, regardless of ReportLink and
            // EventLink. Any other combination makes all twelve rows editable again.
            if (_dataManager.EqType.AppliedToVariable && _dataManager.EqType.AppliedToCollectionEvent)
            {
                rowE40InitCEID.Properties.ReadOnly = true;
                rowE40InitRPTID.Properties.ReadOnly = true;
                rowE40InitVID.Properties.ReadOnly = true;

                rowE87InitCEID.Properties.ReadOnly = true;
                rowE87InitRPTID.Properties.ReadOnly = true;
                rowE87InitVID.Properties.ReadOnly = true;

                rowE90InitCEID.Properties.ReadOnly = true;
                rowE90InitRPTID.Properties.ReadOnly = true;
                rowE90InitVID.Properties.ReadOnly = true;

                rowE94InitCEID.Properties.ReadOnly = true;
                rowE94InitRPTID.Properties.ReadOnly = true;
                rowE94InitVID.Properties.ReadOnly = true;
            }
            else
            {
                rowE40InitCEID.Properties.ReadOnly = false;
                rowE40InitRPTID.Properties.ReadOnly = false;
                rowE40InitVID.Properties.ReadOnly = false;

                rowE87InitCEID.Properties.ReadOnly = false;
                rowE87InitRPTID.Properties.ReadOnly = false;
                rowE87InitVID.Properties.ReadOnly = false;

                rowE90InitCEID.Properties.ReadOnly = false;
                rowE90InitRPTID.Properties.ReadOnly = false;
                rowE90InitVID.Properties.ReadOnly = false;

                rowE94InitCEID.Properties.ReadOnly = false;
                rowE94InitRPTID.Properties.ReadOnly = false;
                rowE94InitVID.Properties.ReadOnly = false;
            }

            // The log captures the resulting flags after all UI changes, so it reflects the state
            // the controls were derived from.
            _dataManager.SetLog("[Equipment] Update Applied State. AppliedToVariable : " + _dataManager.EqType.AppliedToVariable + ", AppliedToCollectionEvent : " + _dataManager.EqType.AppliedToCollectionEvent +
                ", AppliedReportLink : " + _dataManager.EqType.AppliedReportLink);
        }

        /// <summary>
        /// Saves in two stages. Factory.cfg must be written first, and the database is touched only
        /// when that write returns 0. A nonzero result ends the method with no log entry and no
        /// output message.
        /// </summary>
        private void SaveDataToDB()
        {
            int _resultCode;

            XGemCfgWriter _xgemCfgWriter = new XGemCfgWriter();

            // The config file always goes into _dataManager.CfgPath under the fixed name
            // Factory.cfg.
            if (_xgemCfgWriter.WriteTo_XGemFactoryCfgFile(Path.Combine(_dataManager.CfgPath, "Factory.cfg")) == 0)
            {
                //Database
                DBManager _dbManager = new DBManager();
                // The connection targets the Access file at ProjectDBPath, with MDB_Password tried
                // first.
                _dbManager.DataBaseType = DBTypes.Access;
                _dbManager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
                _dbManager.SQL_Password = _dataManager.MDB_Password;
                // If the first password fails, MDB_Passworkd_Substitution is set and tried. The
                // result of that retry is not read here.
                if (_dbManager.ConnectDB() == false)
                {
                    _dbManager.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                    _dbManager.ConnectDB();
                }

                // This further ConnectDB call, made with whichever password is now set, decides
                // whether any data is written. If it fails, only a log line records it.
                if (_dbManager.ConnectDB())
                {
                    // Every write below reports 0 for success and any other value for failure.
                    // Each one runs even if an earlier one failed, so a failed CEID write does not
                    // stop the ECV or SV writes.
                    _resultCode = _dbManager.Write_CEID();
                    if (_resultCode == 0)
                    {
                        _dataManager.SetLog(string.Format("[Equipment] All of the CEID settings are saved."));
                    }
                    else
                    {
                        _dataManager.SetLog(string.Format("[Equipment] The CEID settings are not saved because of some database problem."));
                    }
                    // The GEM300 CEID write follows the plain CEID write, and both codes are kept
                    // for the gate before Write_Equipment.
                    int _resultCode_Gem300 = _dbManager.Write_Gem300_CEID();
                    if (_resultCode_Gem300 == 0)
                    {
                        _dataManager.SetLog(string.Format("[Equipment] All of the GEM300 CEID settings are saved."));
                    }
                    else
                    {
                        _dataManager.SetLog(string.Format("[Equipment] The GEM300 CEID settings are not saved because of some database problem."));
                    }

                    // The ECV result is also one of the three codes quoted in the error message if
                    // the gate below fails.
                    int _resultCode_Ecv = _dbManager.Write_ECV();
                    if (_resultCode_Ecv == 0)
                    {
                        _dataManager.SetLog(string.Format("[Equipment] All of the ECV settings are saved."));
                    }
                    else
                    {
                        _dataManager.SetLog(string.Format("[Equipment] The ECV settings are not saved because of some database problem."));
                    }

                    // The GEM300 ECV write is logged separately from the plain ECV write.
                    int _resultCode_Gem300_Ecv = _dbManager.Write_Gem300_EcvVID();
                    if (_resultCode_Gem300_Ecv == 0)
                    {
                        _dataManager.SetLog(string.Format("[Equipment] All of the GEM300 ECV settings are saved."));
                    }
                    else
                    {
                        _dataManager.SetLog(string.Format("[Equipment] The GEM300 ECV settings are not saved because of some database problem."));
                    }


                    // SV and DVVAL settings are saved by one call and logged together.
                    int _resultCode_Sv = _dbManager.Write_SVDV();
                    if (_resultCode_Sv == 0)
                    {
                        _dataManager.SetLog(string.Format("[Equipment] All of the SV/DVVAL settings are saved."));
                    }
                    else
                    {
                        _dataManager.SetLog(string.Format("[Equipment] The SV/DVVAL settings are not saved because of some database problem."));
                    }
                    // This is the last of the six results checked before Write_Equipment.
                    int _resultCode_Gem300_SV = _dbManager.Write_Gem300_SvVID();
                    if (_resultCode_Gem300_SV == 0)
                    {
                        _dataManager.SetLog(string.Format("[Equipment] All of the GEM300 SV/DVVAL settings are saved."));
                    }
                    else
                    {
                        _dataManager.SetLog(string.Format("[Equipment] The GEM300 SV/DVVAL settings are not saved because of some database problem."));
                    }                    

                    // Write_Equipment runs only when all six results named here are 0. Otherwise
                    // one error message reports the CEID, SV and ECV codes.
                    if (_resultCode == 0 && _resultCode_Gem300 == 0 && _resultCode_Ecv == 0
                            && _resultCode_Gem300_Ecv == 0 && _resultCode_Sv == 0 && _resultCode_Gem300_SV == 0)
                    {
                        // Only this write and the location-ID write report to the output panel as
                        // well as the log. The six writes above report only to the log.
                        if (_dbManager.Write_Equipment() == 0)
                        {
                            _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = "[Equipment] All of the equipment settings are saved." });
                            _dataManager.SetLog(string.Format("[Equipment] All of the Equipment settings are saved."));
                        }
                        else
                        {
                            _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Equipment] The equipment settings are not saved because of some database problem." });
                            _dataManager.SetLog(string.Format("[Equipment] The Equipment settings are not saved because of some database problem."));
                        }
                    }
                    else
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = string.Format("[Equipment] The equipment settings are not saved because of some database problem. CEID:{0},Sv:{1},Ecv:{2} .", _resultCode, _resultCode_Sv, _resultCode_Ecv) });
                    // Write_LocationID runs whenever the database is connected, even when the
                    // equipment write was skipped, so location IDs can be saved while equipment
                    // settings are not.
                    if (_dbManager.Write_LocationID() == 0)
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = "[Equipment] All of the location Id settings are saved." });

                        _dataManager.SetLog(string.Format("[Equipment] All of the LocationID settings are saved."));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Equipment] The location Id settings are not saved because of some database problem." });
                        _dataManager.SetLog(string.Format("[Equipment] The LocationID settings are not saved because of some database problem."));
                    }

                    // Close is reached only in the connected branch, after every write has been
                    // attempted.
                    _dbManager.Close();
                }
                else
                {
                    // A failed connection is recorded in the log only. No output message tells the
                    // user that nothing was saved.
                    _dataManager.SetLog(string.Format("[Equipment] Saving Database is failed. Database does not connect"));
                }
            }
        }

        #region Override Method
        /// <summary>
        /// Ends any in-cell edit in the module, applied-GEM, CEID and VID grids and in the five
        /// equipment property grids, so a value still being typed is stored in the bound object
        /// before other code reads it.
        /// </summary>
        public override void CloseEditor()
        {
            gridView_SelectModule.CloseEditor();
            gridView_AppliedGem.CloseEditor();

            gridView_E40CEID.CloseEditor();
            gridView_E87CEID.CloseEditor();
            gridView_E90CEID.CloseEditor();
            gridView_E94CEID.CloseEditor();

            gridView_E40VID.CloseEditor();
            gridView_E87VID.CloseEditor();
            gridView_E90VID.CloseEditor();
            gridView_E94VID.CloseEditor();

            propertyGridControl_EquipmentE40.CloseEditor();
            propertyGridControl_EquipmentE87.CloseEditor();
            propertyGridControl_EquipmentE90.CloseEditor();
            propertyGridControl_EquipmentE94.CloseEditor();
            propertyGridControl_EquipmentLocID.CloseEditor();
        }
        #endregion

        #region Event
        /// <summary>
        /// Only the first focused grid is handled, checked in the order E40, E87, E90 and E94 for
        /// CEID, then the same order for VID. If none has focus, nothing happens. Each selected row
        /// is applied on its own and produces its own message. For example, three selected rows
        /// where the second fails give two information messages and one error.
        /// </summary>
        private void btnContextMenu_Apply_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridControl_E40CEID.Focused == true)
            {
                foreach (int rowIndex in gridView_E40CEID.GetSelectedRows())
                {
                    // The row object is cast with as, and its Name is used in the success or
                    // failure message.
                    var tempCEIDData = gridView_E40CEID.GetRow(rowIndex) as IxveTro.DataClasses.GemData.CEIDData;
                    if (Apply_ByCEID(tempCEIDData) == true)
                    {
                        // The CEID dictionary is updated only after Apply_ByCEID returns true. A
                        // failed row leaves the dictionary untouched.
                        Apply_CEID_Dictionary(tempCEIDData);
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = string.Format("[Equipment] Succeeded to 'Apply' Collection Events of E40({0}).", tempCEIDData.Name) });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = string.Format("[Equipment] Failed to 'Apply' Collection Events of E40({0}).", tempCEIDData.Name) });
                    }
                }
            }
            else if (gridControl_E87CEID.Focused == true)
            {
                // Same per-row apply, dictionary update and message steps for the E87 CEID grid.
                foreach (int rowIndex in gridView_E87CEID.GetSelectedRows())
                {
                    var tempCEIDData = gridView_E87CEID.GetRow(rowIndex) as IxveTro.DataClasses.GemData.CEIDData;
                    if (Apply_ByCEID(tempCEIDData) == true)
                    {
                        Apply_CEID_Dictionary(tempCEIDData);
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = string.Format("[Equipment] Succeeded to 'Apply' Collection Events of E87({0}).", tempCEIDData.Name) });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = string.Format("[Equipment] Failed to 'Apply' Collection Events of E87({0}).", tempCEIDData.Name) });
                    }
                }
            }
            else if (gridControl_E90CEID.Focused == true)
            {
                // Same steps for the E90 CEID grid.
                foreach (int rowIndex in gridView_E90CEID.GetSelectedRows())
                {
                    var tempCEIDData = gridView_E90CEID.GetRow(rowIndex) as IxveTro.DataClasses.GemData.CEIDData;
                    if (Apply_ByCEID(tempCEIDData) == true)
                    {
                        Apply_CEID_Dictionary(tempCEIDData);
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = string.Format("[Equipment] Succeeded to 'Apply' Collection Events of E90({0}).", tempCEIDData.Name) });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = string.Format("[Equipment] Failed to 'Apply' Collection Events of E90({0}).", tempCEIDData.Name) });
                    }
                }
            }
            else if (gridControl_E94CEID.Focused == true)
            {
                // Same steps for the E94 CEID grid.
                foreach (int rowIndex in gridView_E94CEID.GetSelectedRows())
                {
                    var tempCEIDData = gridView_E94CEID.GetRow(rowIndex) as IxveTro.DataClasses.GemData.CEIDData;
                    if (Apply_ByCEID(tempCEIDData) == true)
                    {
                        Apply_CEID_Dictionary(tempCEIDData);
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = string.Format("[Equipment] Succeeded to 'Apply' Collection Events of E94({0}).", tempCEIDData.Name) });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = string.Format("[Equipment] Failed to 'Apply' Collection Events of E94({0}).", tempCEIDData.Name) });
                    }
                }
            }

            else if (gridControl_E40VID.Focused == true)
            {
                // VID rows go through Apply_ByVID. Their Classification then picks the dictionary:
                // "SV" and "DVVAL" go to the SV dictionary and "ECV" to the ECV dictionary. Any
                // other value still reports success but updates no dictionary.
                foreach (int rowIndex in gridView_E40VID.GetSelectedRows())
                {
                    var tempVIDData = gridView_E40VID.GetRow(rowIndex) as IxveTro.DataClasses.GemData.VIDData;
                    if (Apply_ByVID(tempVIDData) == true)
                    {
                        // The comparison is exact, so a classification such as "sv" updates
                        // neither dictionary.
                        if (tempVIDData.Classification == "SV" || tempVIDData.Classification == "DVVAL")
                        {
                            Apply_SV_Dictionary(tempVIDData);
                        }
                        else if (tempVIDData.Classification == "ECV")
                        {
                            Apply_ECV_Dictionary(tempVIDData);
                        }
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = string.Format("[Equipment] Succeeded to 'Apply' Variables of E40({0})", tempVIDData.Name) });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = string.Format("[Equipment] Failed to 'Apply' Variables of E40({0})", tempVIDData.Name) });
                    }
                }
            }
            else if (gridControl_E87VID.Focused == true)
            {
                // Same VID steps and classification routing for the E87 grid.
                foreach (int rowIndex in gridView_E87VID.GetSelectedRows())
                {
                    var tempVIDData = gridView_E87VID.GetRow(rowIndex) as IxveTro.DataClasses.GemData.VIDData;
                    if (Apply_ByVID(tempVIDData) == true)
                    {
                        if (tempVIDData.Classification == "SV" || tempVIDData.Classification == "DVVAL")
                        {
                            Apply_SV_Dictionary(tempVIDData);
                        }
                        else if (tempVIDData.Classification == "ECV")
                        {
                            Apply_ECV_Dictionary(tempVIDData);
                        }
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = string.Format("[Equipment] Succeeded to 'Apply' Variables of E87({0})", tempVIDData.Name) });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = string.Format("[Equipment] Failed to 'Apply' Variables of E87({0})", tempVIDData.Name) });
                    }
                }
            }
            else if (gridControl_E90VID.Focused == true)
            {
                // Same VID steps and classification routing for the E90 grid.
                foreach (int rowIndex in gridView_E90VID.GetSelectedRows())
                {
                    var tempVIDData = gridView_E90VID.GetRow(rowIndex) as IxveTro.DataClasses.GemData.VIDData;
                    if (Apply_ByVID(tempVIDData) == true)
                    {
                        if (tempVIDData.Classification == "SV" || tempVIDData.Classification == "DVVAL")
                        {
                            Apply_SV_Dictionary(tempVIDData);
                        }
                        else if (tempVIDData.Classification == "ECV")
                        {
                            Apply_ECV_Dictionary(tempVIDData);
                        }
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = string.Format("[Equipment] Succeeded to 'Apply' Variables of E90({0})", tempVIDData.Name) });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = string.Format("[Equipment] Failed to 'Apply' Variables of E90({0})", tempVIDData.Name) });
                    }
                }
            }
            else if (gridControl_E94VID.Focused == true)
            {
                // Same VID steps and classification routing for the E94 grid.
                foreach (int rowIndex in gridView_E94VID.GetSelectedRows())
                {
                    var tempVIDData = gridView_E94VID.GetRow(rowIndex) as IxveTro.DataClasses.GemData.VIDData;
                    if (Apply_ByVID(tempVIDData) == true)
                    {
                        if (tempVIDData.Classification == "SV" || tempVIDData.Classification == "DVVAL")
                        {
                            Apply_SV_Dictionary(tempVIDData);
                        }
                        else if (tempVIDData.Classification == "ECV")
                        {
                            Apply_ECV_Dictionary(tempVIDData);
                        }
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = string.Format("[Equipment] Succeeded to 'Apply' Variables of E94({0})", tempVIDData.Name) });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = string.Format("[Equipment] Failed to 'Apply' Variables of E94({0})", tempVIDData.Name) });
                    }
                }
            }
        }
        #endregion
    }
}
