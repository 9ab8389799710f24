/*
 * Validates CEID names and descriptions, writes CEID and namelist settings to an Access project
 * database, and moves CEID rows to and from the shared Excel form. The two save paths run
 * CheckData4DB first. They then open a DBManager with the project password, retry with the
 * substitute password if that fails, call a Write_ method and close the connection. Import and
 * export set the mode, type and owner of _mainForm._excelForm, show it modally, and then read its
 * bResult and DialogResult to pick a message. GoToValidationError switches tabs and focuses the
 * grid rows behind a validation error, while the other handlers rebuild the linked RPTID and VID
 * lists and track editing state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IxveTro.DataClasses;
using System.Data.OleDb;
using IxveTro.DataClasses.GemData;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using IxveTro.Database;
using System.Data;

namespace IxveTro.UIModules
{
    public partial class CollectionEventViewer : ViewerBase
    {
        #region [- Database -]

        //* User Click the SaveDatabase Menu
        private void SaveDataToDB()
        {
            // Nothing is opened or written unless every CEID name and description passes the
            // prohibited-string check. A failure there has already posted its own error, so this
            // method simply returns.
            if (CheckData4DB())
            {
                DBManager pDB = new DBManager();
                // The connection is set up as Access with the project database path from the data
                // manager, and the path and password must be set before ConnectDB is called.
                pDB.DataBaseType = DBTypes.Access;
                pDB.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
                pDB.SQL_Password = _dataManager.MDB_Password;
                // If the first attempt with MDB_Password fails, the password is swapped for
                // MDB_Passworkd_Substitution and ConnectDB is tried again, so a database protected
                // by either password can be opened.
                if (pDB.ConnectDB() == false)
                {
                    pDB.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                    pDB.ConnectDB();
                }
                // ConnectDB is called once more here, and only this call's result picks the
                // branch.
                if (pDB.ConnectDB() == true)
                {
                    // Write_CEID returning 0 counts as success, and any other value is reported as
                    // a database problem.
                    if (pDB.Write_CEID() == 0)
                    {
                        // Success is posted as Information to the output pane and also written to
                        // the log.
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = $"[CEID] All of the Collection Event settings are saved." });
                        _dataManager.SetLog(String.Format("[CEID] All of the Collection Event settings are saved."));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = $"[CEID] The Collection Event settings are not saved because of some database problem." });
                        _dataManager.SetLog(String.Format("[CEID] The Collection Event settings are not saved because of some database problem."));
                    }
                    // Close runs after either message, but only on the connected branch.
                    pDB.Close();
                }
                else
                {
                    // A connection failure is only written to the log, and no message reaches the
                    // output pane here.
                    _dataManager.SetLog(String.Format("[CEID] Saving Database is failed. Database does not connect"));
                }
            }
        }

        /// <summary>
        /// Follows the same connect-and-retry sequence as SaveDataToDB but writes the collection
        /// event namelist through Write_CollectionEventNamelist. It is gated by the same
        /// CheckData4DB, which inspects only CeidList names and descriptions.
        /// </summary>
        private void SaveDataToDB_Namelist()
        {
            if (CheckData4DB())
            {
                DBManager pDB = new DBManager();
                pDB.DataBaseType = DBTypes.Access;
                pDB.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
                pDB.SQL_Password = _dataManager.MDB_Password;
                if (pDB.ConnectDB() == false)
                {
                    pDB.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                    pDB.ConnectDB();
                }

                if (pDB.ConnectDB() == true)
                {
                    // A return value of 0 means the namelist write succeeded.
                    if (pDB.Write_CollectionEventNamelist() == 0)
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = $"[CEID] All of the Collection Event Namelist Request settings are saved." });
                        _dataManager.SetLog(String.Format("[CEID] All of the Collection Event settings are saved."));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = $"[CEID] The Collection Event Namelist Request settings are not saved because of some database problem." });
                        _dataManager.SetLog(String.Format("[CEID] The Collection Event Namelist Request settings are not saved because of some database problem."));
                    }
                    pDB.Close();
                }
                else
                {
                    _dataManager.SetLog(String.Format("[CEID] Saving Database is failed. Database does not connect"));
                }
            }
        }
        #endregion[- Database -]

        /// <summary>
        /// Walks CeidList in order and stops at the first item whose Name or Desc is rejected by
        /// Global.FindProhibitedString4DB, then posts one error that names that item's CEID. Only
        /// the first bad item is reported, even if several are bad. An empty list passes and
        /// returns true.
        /// </summary>
        public bool CheckData4DB()
        {
            bool checkPass = true;
            string wMsg = "";

            //Collection Event Check
            foreach (CEIDData item in _dataManager.CeidList)
            {
                // Name is checked before Desc, so an item that is bad in both reports only the
                // Name error.
                if (Global.FindProhibitedString4DB(item.Name))
                {
                    checkPass = false;
                    wMsg = $"[CEID] Collection Event is not saved because of an error with the Name.'{item.CEID}/{item.Name}'.";
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = wMsg });
                    // break ends the whole loop, so items after the first bad one are never
                    // checked.
                    break;
                }
                if (Global.FindProhibitedString4DB(item.Desc))
                {
                    checkPass = false;
                    wMsg = $"[CEID] Collection Event is not saved because of an error with the Description.'{item.CEID}/{item.Desc}'.";
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = wMsg });
                    break;
                }
            }

            return checkPass;
        }

        /// <summary>
        /// Runs the shared Excel form in CEID import mode and appends the rows it returns to
        /// CeidList. Existing entries are neither removed nor compared with the new ones here.
        /// </summary>
        private void ImportFile()
        {
            int count = 0;
            bool bSuccess = false;

            try
            {
                // Mode, type and owner are set on the shared form before RunImportCEID, so it
                // prepares a CEID import with the main form as its owner.
                _mainForm._excelForm.ImportMode = true;
                _mainForm._excelForm.CurrentType = eEditControlType.CEID;
                _mainForm._excelForm.Owner = _mainForm;
                // The dialog is shown only when RunImportCEID returns true. Otherwise bSuccess
                // stays false and the method falls through to the cancel or failure message.
                if (_mainForm._excelForm.RunImportCEID())
                {
                    _mainForm.BringToFront();
                    _mainForm._excelForm.ShowDialog();

                    //import된 CEID 데이터를 가져와서 리스트에 저장시켜준다.
                    if (_mainForm._excelForm.CEIDs != null && _mainForm._excelForm.bResult)
                    {
                        // BeginDataUpdate and EndDataUpdate bracket the adds so that the CEID grid
                        // refreshes once after all rows are in, not once per row.
                        gridView_CEID.BeginDataUpdate();

                        foreach (CEIDData item in _mainForm._excelForm.CEIDs)
                        {
                            _dataManager.CeidList.Add(item);
                        }

                        gridView_CEID.EndDataUpdate();

                        bSuccess = true;
                        // count is the number of items the form returned, so 12 imported CEIDs
                        // give "count : 12" in both the output and the log.
                        count = _mainForm._excelForm.CEIDs.Count;
                    }
                }

                // A Cancel result takes priority over bSuccess when the message is chosen.
                if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = $"[CEID] Canceled to import the Collection Event settings." });
                    _dataManager.SetLog(String.Format("[CEID] Canceled to import the Collection Event settings."));
                }
                else
                {
                    if (bSuccess)
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = $"[CEID] The Collection Event settings are Imported. count : {count}." });
                        _dataManager.SetLog(String.Format("[CEID] The Collection Event settings are Imported. count : {0}", count));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = $"[CEID] Failed to import the Collection Event settings." });
                        _dataManager.SetLog(String.Format("[CEID] Failed to import the Collection Event settings."));
                    }
                }
            }
            catch (System.IO.IOException ex)
            {
                // File I/O errors are also shown in a modal box, while every other exception goes
                // only to the output pane and the log.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, $"{ex.Message}", "Confirm",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = $"The Collection Event settings could not be imported. '{ex.Message}'." });
                _dataManager.SetLog(String.Format("[CollectionEvent_Exception] The Collection Event settings could not be imported. '{0}'.", ex.Message));
            }
            catch (Exception ex)
            {
                string strEx = ex.Message;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = $"[CEID] The Collection Event settings could not be imported. '{strEx}'." });
                _dataManager.SetLog(String.Format("[CollectionEvent_Exception] The Collection Event settings could not be imported. '{0}'.", strEx));
            }
        }

        /// <summary>
        /// Rebuilds the shared form's _dtViewer table with six columns and fills one row per saved
        /// CEID. It then passes the table to RunExport and shows the form modally. Afterwards it
        /// clears the form's CEIDs and the table, so the shared form holds no CEID rows from this
        /// export.
        /// </summary>
        private void ExportFile()
        {
            try
            {
                // Clearing the rows and then the columns lets the same DataTable be reused with a
                // fresh CEID schema each time.
                _mainForm._excelForm._dtViewer.Clear();
                _mainForm._excelForm._dtViewer.Columns.Clear();

                // This column order must match the dr[0] to dr[5] indexes used when the rows are
                // filled below.
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("CEID", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("NAME", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Use", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Enabled", typeof(int)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("RPTID", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Description", typeof(string)));

                // BeginLoadData suspends notifications and constraint checks while rows are added,
                // and EndLoadData turns them back on.
                _mainForm._excelForm._dtViewer.BeginLoadData();

                foreach (CEIDData item in _dataManager.CeidList)
                {
                    // Items still in CreateMode are left out of the export.
                    if (!item.CreateMode)
                    {
                        XValue.XItemType iType = item.RPTIDs.GetItemType();
                        // Only an XITEM_U4 RPTID value with a non-null array is expanded into a
                        // list. Any other type, or a null array, exports an empty RPTID cell.
                        if (iType == XValue.XItemType.XITEM_U4 && item.RPTIDs.GetU4() != null)
                        {
                            uint[] iArray = item.RPTIDs.GetU4();
                            var dr = _mainForm._excelForm._dtViewer.NewRow();
                            dr[0] = item.CEID;
                            dr[1] = item.Name;
                            dr[2] = item.Used;
                            dr[3] = item.Enabled;
                            if (iArray != null)
                            {
                                for (int i = 0; i < iArray.Length; i++)
                                {
                                    // The IDs are joined with a comma and a space, so {1001, 1002,
                                    // 1005} becomes "1001, 1002, 1005". An empty array leaves
                                    // dr[4] unset.
                                    if (i == 0)
                                    {
                                        dr[4] = $"{iArray[i]}";
                                    }
                                    else
                                    {
                                        dr[4] = dr[4] + ", " + iArray[i].ToString();
                                    }
                                }
                            }
                            dr[5] = item.Desc;
                            _mainForm._excelForm._dtViewer.Rows.Add(dr);
                        }
                        else
                        {
                            var dr = _mainForm._excelForm._dtViewer.NewRow();
                            dr[0] = item.CEID;
                            dr[1] = item.Name;
                            dr[2] = item.Used;
                            dr[3] = item.Enabled;
                            dr[4] = "";
                            dr[5] = item.Desc;
                            _mainForm._excelForm._dtViewer.Rows.Add(dr);
                        }
                    }
                }

                _mainForm._excelForm._dtViewer.EndLoadData();

                if (_mainForm._excelForm._dtViewer != null)
                {
                    _mainForm._excelForm.ImportMode = false;
                    _mainForm._excelForm.CurrentType = eEditControlType.CEID;
                    _mainForm._excelForm.Owner = _mainForm;
                    // RunExport receives the filled table, and ShowDialog returns once the user
                    // finishes or cancels. bLimitCount, DialogResult and bResult are read only
                    // after it returns.
                    _mainForm._excelForm.RunExport(_mainForm._excelForm._dtViewer);
                    _mainForm._excelForm.ShowDialog();
                    // Clearing these after the dialog keeps CEID rows from carrying over into the
                    // shared form's next use.
                    _mainForm._excelForm.CEIDs.Clear();
                    _mainForm._excelForm._dtViewer.Clear();
                    _mainForm._excelForm._dtViewer.Columns.Clear();

                    // The row-limit warning is separate from the cancel check below, so both
                    // messages can appear for one export.
                    if (_mainForm._excelForm.bLimitCount)
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = $"[CEID] You cannot export more than 65,535 items at one time." });
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, $"[CEID] You cannot export more than 65,535 items at one time.", "Confirm",
                       MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        _dataManager.SetLog(String.Format("[CEID] You cannot export more than 65,535 items at one time."));
                    }

                    if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = $"[CEID] Canceled to export the Collection Event settings." });
                        _dataManager.SetLog(String.Format("[CEID] Canceled to export the Collection Event settings."));
                    }
                    else
                    {
                        // When the dialog was not cancelled but bResult is false, the same cancel
                        // text is reported.
                        if (_mainForm._excelForm.bResult)
                        {
                            _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = $"[CEID] The Collection Event settings are exported." });
                            _dataManager.SetLog(String.Format("[CEID] The Collection Event settings are exported."));
                        }
                        else
                        {
                            _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = $"[CEID] Canceled to export the Collection Event settings." });
                            _dataManager.SetLog(String.Format("[CEID] Canceled to export the Collection Event settings."));
                        }
                    }
                }
            }
            catch (System.IO.IOException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, $"{ex.Message}", "Confirm",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = $"[CEID] The Collection Event settings could not be exported. '{ex.Message}'." });
                _dataManager.SetLog(String.Format("[CollectionEvent_Exception] The Collection Event settings could not be exported. '{0}'.", ex.Message));
            }
            catch (Exception ex)
            {
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = $"[CEID] The Collection Event settings could not be exported. '{ex.Message}'." });
                _dataManager.SetLog(String.Format("[CollectionEvent_Exception] The Collection Event settings could not be exported. '{0}'.", ex.Message));
            }
        }

        #region [- Override -]

        /// <summary>
        /// For the listed error types, switches to the tab that owns the failing item and focuses
        /// its row. It picks the CEID tab (index 0) or the namelist tab (index 1) from
        /// data.ControlType. LinkedItem_NotExist also focuses the linked RPTID or VID row named by
        /// the error. Error types not listed do nothing, and a TargetObj of the wrong class returns
        /// right after the tab switch.
        /// </summary>
        public override void GoToValidationError(ValidationResultData data)
        {
            switch (data.ErrorType)
            {
                case eValidationErrorType.ID_Duplicated:
                case eValidationErrorType.Name_Duplicated:
                case eValidationErrorType.Name_Empty:
                case eValidationErrorType.ExceedRange:
                case eValidationErrorType.Forbidden_Char:
                    {
                        if (data.ControlType == eEditControlType.CEID)
                        {
                            xtraTabControl.SelectedTabPageIndex = 0;
                            // TargetObj is cast with as, so a wrong type yields null and the
                            // method returns once the tab has been switched.
                            CEIDData item = data.TargetObj as CEIDData;
                            if (null == item)
                                return;

                            gridView_CEID.ClearSelection();
                            gridView_PreCEID.ClearSelection();

                            // Row handles come from the item's index in CeidList, so the grid rows
                            // are taken to follow that list's order. PreCeidList is searched only
                            // when CeidList does not hold the item.
                            if (_dataManager.CeidList.Contains(item))
                            {
                                gridView_CEID.FocusedRowHandle = gridView_CEID.GetRowHandle(_dataManager.CeidList.IndexOf(item));
                                gridView_CEID.SelectRow(gridView_CEID.FocusedRowHandle);
                                gridView_CEID.MakeRowVisible(gridView_CEID.FocusedRowHandle);
                                gridView_CEID.Focus();
                            }
                            else if (_dataManager.PreCeidList.Contains(item))
                            {
                                gridView_PreCEID.FocusedRowHandle = gridView_PreCEID.GetRowHandle(_dataManager.PreCeidList.IndexOf(item));
                                gridView_PreCEID.SelectRow(gridView_PreCEID.FocusedRowHandle);
                                gridView_PreCEID.MakeRowVisible(gridView_PreCEID.FocusedRowHandle);
                                gridView_PreCEID.Focus();
                            }
                        }
                        else if (data.ControlType == eEditControlType.CEID_Namelist)
                        {
                            xtraTabControl.SelectedTabPageIndex = 1;

                            CollectionEventNamelistData item = data.TargetObj as CollectionEventNamelistData;
                            if (null == item)
                                return;

                            // Namelist items are matched to CEIDs by CEID value, not by reference.
                            // Both loops run to the end, so when both lists hold the CEID the
                            // PreCEID namelist grid ends up with the focus.
                            foreach (CEIDData fitem in _dataManager.CeidList)
                            {
                                if (item.CEID == fitem.CEID)
                                {
                                    gridView_CEID_Namelist.ClearSelection();
                                    gridView_PreCEID_Namelist.ClearSelection();
                                    gridView_CEID_Namelist.FocusedRowHandle = gridView_CEID_Namelist.GetRowHandle(_dataManager.CeidList.IndexOf(fitem));
                                    gridView_CEID_Namelist.SelectRow(gridView_CEID_Namelist.FocusedRowHandle);
                                    gridView_CEID_Namelist.MakeRowVisible(gridView_CEID_Namelist.FocusedRowHandle);
                                    gridView_CEID_Namelist.Focus();
                                }
                            }

                            foreach (CEIDData fitem in _dataManager.PreCeidList)
                            {
                                if (item.CEID == fitem.CEID)
                                {
                                    gridView_CEID_Namelist.ClearSelection();
                                    gridView_PreCEID_Namelist.ClearSelection();
                                    gridView_PreCEID_Namelist.FocusedRowHandle = gridView_PreCEID_Namelist.GetRowHandle(_dataManager.PreCeidList.IndexOf(fitem));
                                    gridView_PreCEID_Namelist.SelectRow(gridView_PreCEID_Namelist.FocusedRowHandle);
                                    gridView_PreCEID_Namelist.MakeRowVisible(gridView_PreCEID_Namelist.FocusedRowHandle);
                                    gridView_PreCEID_Namelist.Focus();
                                }
                            }
                        }
                    }
                    break;

                case eValidationErrorType.LinkedItem_NotExist:
                    {
                        if (data.ControlType == eEditControlType.CEID)
                        {
                            xtraTabControl.SelectedTabPageIndex = 0;
                            CEIDData item = data.TargetObj as CEIDData;
                            if (null == item)
                                return;

                            gridView_CEID.ClearSelection();
                            gridView_PreCEID.ClearSelection();

                            if (_dataManager.CeidList.Contains(item))
                            {
                                gridView_CEID.FocusedRowHandle = gridView_CEID.GetRowHandle(_dataManager.CeidList.IndexOf(item));
                                gridView_CEID.SelectRow(gridView_CEID.FocusedRowHandle);
                                gridView_CEID.MakeRowVisible(gridView_CEID.FocusedRowHandle);
                                gridView_CEID.Focus();
                            }
                            else if (_dataManager.PreCeidList.Contains(item))
                            {
                                gridView_PreCEID.FocusedRowHandle = gridView_PreCEID.GetRowHandle(_dataManager.PreCeidList.IndexOf(item));
                                gridView_PreCEID.SelectRow(gridView_PreCEID.FocusedRowHandle);
                                gridView_PreCEID.MakeRowVisible(gridView_PreCEID.FocusedRowHandle);
                                gridView_PreCEID.Focus();
                            }

                            // Param1 carries the missing RPTID and is cast to uint for the
                            // comparison. IndexOf returns the first position of that value, so
                            // SubRPTIDs2 {10, 20, 30} with Param1 20 focuses linked row 1.
                            foreach (uint fitem in item.SubRPTIDs2)
                            {
                                if (fitem == (uint)data.Param1)
                                {
                                    gridView_LinkedRPTID.FocusedRowHandle = gridView_LinkedRPTID.GetRowHandle(item.SubRPTIDs2.IndexOf(fitem));
                                    gridView_LinkedRPTID.ClearSelection();
                                    gridView_LinkedRPTID.SelectRow(gridView_LinkedRPTID.FocusedRowHandle);
                                    gridView_LinkedRPTID.MakeRowVisible(gridView_LinkedRPTID.FocusedRowHandle);
                                    gridView_LinkedRPTID.Focus();
                                    break;
                                }
                            }
                        }
                        else if (data.ControlType == eEditControlType.CEID_Namelist)
                        {
                            xtraTabControl.SelectedTabPageIndex = 1;
                            CollectionEventNamelistData item = data.TargetObj as CollectionEventNamelistData;
                            if (null == item)
                                return;

                            gridView_CEID_Namelist.ClearSelection();
                            gridView_PreCEID_Namelist.ClearSelection();

                            foreach (CEIDData fitem in _dataManager.CeidList)
                            {
                                if (item.CEID == fitem.CEID)
                                {
                                    gridView_CEID_Namelist.FocusedRowHandle = gridView_CEID_Namelist.GetRowHandle(_dataManager.CeidList.IndexOf(fitem));
                                    gridView_CEID_Namelist.SelectRow(gridView_CEID_Namelist.FocusedRowHandle);
                                    gridView_CEID_Namelist.MakeRowVisible(gridView_CEID_Namelist.FocusedRowHandle);
                                    gridView_CEID_Namelist.Focus();
                                }
                            }

                            foreach (CEIDData fitem in _dataManager.PreCeidList)
                            {
                                if (item.CEID == fitem.CEID)
                                {
                                    gridView_PreCEID_Namelist.FocusedRowHandle = gridView_PreCEID_Namelist.GetRowHandle(_dataManager.PreCeidList.IndexOf(fitem));
                                    gridView_PreCEID_Namelist.SelectRow(gridView_PreCEID_Namelist.FocusedRowHandle);
                                    gridView_PreCEID_Namelist.MakeRowVisible(gridView_PreCEID_Namelist.FocusedRowHandle);
                                    gridView_PreCEID_Namelist.Focus();
                                }
                            }

                            // iRow counts the entries in _linkedVidList before the first one with
                            // the target VID, so VIDs {100, 200, 300} with target 300 give iRow 2.
                            int iRow = 0;

                            foreach (CollectionEventNamelistData fitem in _dataManager.CollectionEventNamelistList)
                            {
                                // The CEID/VID pair must be found in CollectionEventNamelistList
                                // before the linked VID row is searched, and only the first
                                // matching pair is used.
                                if (fitem.CEID == item.CEID && fitem.VID == item.VID)
                                {
                                    iRow = 0;
                                    foreach (CollectionEventNamelistData ffitem in _linkedVidList)
                                    {
                                        if (ffitem.VID == item.VID)
                                        {
                                            break;
                                        }
                                        iRow++;
                                    }
                                    gridView_LinkedVID.FocusedRowHandle = gridView_LinkedVID.GetRowHandle(iRow);
                                    gridView_LinkedVID.ClearSelection();
                                    gridView_LinkedVID.SelectRow(gridView_LinkedVID.FocusedRowHandle);
                                    gridView_LinkedVID.MakeRowVisible(gridView_LinkedVID.FocusedRowHandle);
                                    gridView_LinkedVID.Focus();
                                    break;
                                }
                            }
                        }
                    }
                    break;
            }
        }

        //Implemented Editor에서 이벤트가 발생했을 때 처리 하는곳
        public override void CloseEditor()
        {
            // Closing the active editors on both CEID grids and on the property grid ends any cell
            // edit in progress.
            gridView_CEID.CloseEditor();
            gridView_PreCEID.CloseEditor();
            propertyGridControl.CloseEditor();
        }

        #endregion[- Override -]

        // CEID Gridview 입력이 발생하면 발생하는 이벤트
        // 다른 Viewer와 동작이 다른 부분은 Grid에 입력 Focus를 위해, Shortcut을 적용시킨상태에서
        // CEID 수정이 발생하면, Edit 모드에서, CTR+C가 Copy가 되지 않는 현상으로,
        // Edit 모드가 아닐때, Short Cut이 적용되고, Edit모드에서는 grid 복사버튼이 입력되도록 사용했다.
        private void gridView_CEID_HiddenEditor(object sender, EventArgs e)
        {
            // New BarShortcut objects give Ctrl+C and Ctrl+V back to the bar's copy and paste
            // buttons once the cell editor has closed.
            barButtonItem_Copy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Control | Keys.C);
            barButtonItem_Paste.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Control | Keys.V);
        }

        /// <summary>
        /// Rebuilds _linkedRptidList from the given CEID's SubRPTIDs2 in that order, looking each
        /// ID up in RptidList. An ID with no matching entry gets a new RPTIDData marked IsDecoy, so
        /// it is still listed. For example, RptidList holding 5 and 7 with SubRPTIDs2 {5, 9} yields
        /// the real entry for 5 and a decoy entry for 9.
        /// </summary>
        private void ReBindingLinkedRPTID(CEIDData data)
        {
            if (data == null)
                return;

            _linkedRptidList.Clear();

            // The dictionary gives direct lookup by RPTID, and when RptidList holds a duplicate
            // RPTID the first entry is kept.
            Dictionary<uint, RPTIDData> dic = new Dictionary<uint, RPTIDData>();
            foreach (var item in _dataManager.RptidList)
            {
                if (!dic.ContainsKey(item.RPTID))
                    dic.Add(item.RPTID, item);
            }

            gridView_LinkedRPTID.BeginDataUpdate();

            foreach (var item in data.SubRPTIDs2)
            {
                if (dic.ContainsKey(item))
                {
                    _linkedRptidList.Add(dic[item]);
                }
                else
                {
                    RPTIDData newData = new RPTIDData();
                    newData.RPTID = item;
                    newData.IsDecoy = true;
                    _linkedRptidList.Add(newData);
                }
            }

            gridView_LinkedRPTID.EndDataUpdate();
            // The logged count includes decoy entries.
            _dataManager.SetLog(String.Format("[CEID] ReBinding CollectionEvent. CEID : {0}, Rptid Count : {1}", data.CEID, _linkedRptidList.Count));
        }

        private void propertyGridControl_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // isNowEditingPropertyGrid is true only between the property grid's ShowingEditor and
            // HiddenEditor events.
            isNowEditingPropertyGrid = true;
        }

        private void propertyGridControl_HiddenEditor(object sender, EventArgs e)
        {
            isNowEditingPropertyGrid = false;
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Entering the namelist tab (index 1) clears any selection left in the PreCEID
            // namelist grid.
            if (xtraTabControl.SelectedTabPageIndex == 1)
            {
                gridView_PreCEID_Namelist.ClearSelection();
            }
        }

        /// <summary>
        /// Refills _linkedVidList with the GetClone result of each namelist entry whose CEID equals
        /// the focused CEID row. When no CEIDData row is focused, the list is left unchanged. The
        /// handler ignores sender and e and also clears isNowEditingPreCEID.
        /// </summary>
        private void customGridView_CEID_Namelist_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //Binding CEIDNamelist Data

            CEIDData firstCEIDData = gridView_CEID_Namelist.GetFocusedRow() as CEIDData;
            if( firstCEIDData == null)
            {
                return;
            }

            _linkedVidList.Clear();

            gridView_LinkedVID.BeginDataUpdate();
            foreach (var item in DataManager.GetInstance().CollectionEventNamelistList)
            {
                if (firstCEIDData.CEID == item.CEID)
                {
                    CollectionEventNamelistData newData = new CollectionEventNamelistData();

                    newData = item.GetClone();
                    _linkedVidList.Add(newData);
                }
            }

            gridView_LinkedVID.EndDataUpdate();
            isNowEditingPreCEID = false;
        }

        private void customGridView_CEID_Namelist_GotFocus(object sender, EventArgs e)
        {
            // Both handlers are called directly with null arguments. The FocusedRowChanged handler
            // never reads them, so gaining focus rebinds the linked VIDs for the current row.
            customGridView_CEID_Namelist_FocusedRowChanged(null, null);
            customGridView_CEID_Namelist_SelectionChanged(null, null);
        }
        private void customGridView_CEID_Namelist_HiddenEditor(object sender, EventArgs e)
        {
        }
    }
}
