/*
 * Builds a flat table of collection events and their linked variables and passes it to the shared
 * export form. That form is shown modally, and the outcome is then reported to the output pane,
 * the log and, for some errors, a message box. Within a run of rows for one CEID, only the first
 * row shows the CEID and its name; a CEID with no matching namelist entry gets one row with blank
 * variable columns. A grid handler copies edited Condition values back into the data manager's
 * namelist entries that have the same CEID and VID. The export form's table is shared state: it is
 * rebuilt here and emptied again once the dialog closes.
 */
using System;
using System.Data;
using System.Windows;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    public partial class CollectionEventViewer : ViewerBase
    {
        // Menu Event

        #region Menu_class

        void ExportFile_Namelist()
        {
            try
            {
                // lastCEID holds the CEID of the last matched row so later rows of the same CEID
                // can be blanked, and sameCount counts matched rows across the whole export.
                UInt32 lastCEID = 0;
                Int32 sameCount = 0;
                bool isUsed = false;

                // Rows and columns are both cleared so that a schema left from an earlier export
                // or import cannot mix with the six columns defined below.
                _mainForm._excelForm._dtViewer.Clear();
                _mainForm._excelForm._dtViewer.Columns.Clear();

                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("CEID", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("CEID Name", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("VID", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Condition", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("VID Name", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Description", typeof(string)));

                // BeginLoadData pauses notifications, index upkeep and constraint checks while
                // rows are added in bulk, and EndLoadData below turns them back on.
                _mainForm._excelForm._dtViewer.BeginLoadData();

                foreach (var ceid in _dataManager.CeidList)
                {
                    isUsed = false;

                    // The whole namelist is scanned once for every CEID, so the work grows with
                    // CEID count times entry count, and matched rows keep the namelist's order.
                    foreach (var names in _dataManager.CollectionEventNamelistList)
                    {
                        // An entry belongs to this CEID only if both the number and the name
                        // match, so an entry whose name differs from the CEID list is not exported
                        // under that CEID.
                        if (ceid.CEID == names.CEID && ceid.Name == names.CeidName)
                        {
                            isUsed = true;

                            DataRow row = _mainForm._excelForm._dtViewer.NewRow();

                            // CEID - Empty Check

                            if (sameCount == 0)
                            {
                                // sameCount is never reset, so this branch runs only for the first
                                // matched row of the export, and every later row relies on the
                                // lastCEID comparison alone.
                                lastCEID = names.CEID;

                                row[0] = names.CEID;
                                row[1] = names.CeidName;
                            }
                            else
                            {
                                // Example: entries (100, VID 1), (100, VID 2), (200, VID 3) give
                                // the rows "100, name, 1", "blank, blank, 2" and "200, name, 3".
                                if (lastCEID != names.CEID)
                                {
                                    lastCEID = names.CEID;

                                    row[0] = names.CEID;
                                    row[1] = names.CeidName;
                                }
                                else
                                {
                                    row[0] = "";
                                    row[1] = "";
                                }
                            }

                            row[2] = names.VID;
                            row[3] = names.Condition;
                            row[4] = names.VidName;
                            row[5] = names.Description;

                            _mainForm._excelForm._dtViewer.Rows.Add(row);


                            sameCount++;
                        }
                    }

                    // isUsed stays false when no namelist entry matched this CEID, so the CEID
                    // still appears once in the export. This row does not update lastCEID.
                    if (!isUsed) // No connected VID
                    {
                        DataRow row = _mainForm._excelForm._dtViewer.NewRow();
                        row[0] = ceid.CEID;
                        row[1] = ceid.Name;
                        row[2] = "";
                        row[3] = "";
                        row[4] = "";
                        row[5] = "";

                        _mainForm._excelForm._dtViewer.Rows.Add(row);
                    }
                }

                _mainForm._excelForm._dtViewer.EndLoadData();

                if (_mainForm._excelForm._dtViewer != null)
                {
                    // ImportMode and CurrentType select the form's export behaviour for this
                    // table, and they are set before RunExport receives the filled table.
                    _mainForm._excelForm.ImportMode = false;
                    _mainForm._excelForm.CurrentType = eEditControlType.CEID_Namelist;
                    _mainForm._excelForm.Owner = _mainForm;
                    _mainForm._excelForm.RunExport(_mainForm._excelForm._dtViewer);
                    // ShowDialog blocks until the form closes, so the flags read below reflect
                    // what happened inside the dialog.
                    _mainForm._excelForm.ShowDialog();

                    // The form's namelist collection and the table are emptied after the dialog so
                    // the next import or export starts from nothing.
                    _mainForm._excelForm.CollectionEventNamelists.Clear();
                    _mainForm._excelForm._dtViewer.Clear();
                    _mainForm._excelForm._dtViewer.Columns.Clear();

                    // The row-limit flag is checked separately from the result branch below, so a
                    // limit error is followed by a cancel or export message as well.
                    if (_mainForm._excelForm.bLimitCount)
                    {
                        _mainForm.SetOutputMessage(new OutputData
                        {
                            Type = eOutputType.Error,
                            Message = ("[CEID] You cannot export more than 65,535 items at one time.")
                        });
                        XtraMessageBox.Show(this, String.Format("[CEID] You cannot export more than 65,535 items at one time."), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("[CEID] You cannot export more than 65,535 items at one time."));
                    }

                    // A Cancel dialog result takes precedence, and bResult is consulted only when
                    // the dialog was not cancelled.
                    if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                    {
                        _mainForm.SetOutputMessage(new OutputData
                        {
                            Type = eOutputType.Error,
                            Message = ("[CEID] Canceled to export the Collection Event Namelist Request settings.")
                        });
                        _dataManager.SetLog(String.Format("[CEID] Canceled to export the Collection Event settings."));
                    }
                    else
                    {
                        if (_mainForm._excelForm.bResult)
                        {
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message = ("[CEID] The Collection Event Namelist Request settings are exported.")
                            });
                            _dataManager.SetLog(String.Format("[CEID] The Collection Event settings are exported."));
                        }
                        else
                        {
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Error,
                                Message = ("[CEID] Canceled to export the Collection Event Namelist Request settings.")
                            });
                            _dataManager.SetLog(String.Format("[CEID] Canceled to export the Collection Event Namelist Request settings."));
                        }
                    }
                }
            }
            catch (IOException error)
            {
                // Only I/O failures raise a message box; any other exception is reported through
                // the output pane and the log alone.
                XtraMessageBox.Show(this, String.Format("{0}", error.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _mainForm.SetOutputMessage(new OutputData
                {
                    Type = eOutputType.Error,
                    Message = String.Format("[CEID] The Collection Event Namelist Request settings could not be exported. '{0}'.", error.Message)
                });
                _dataManager.SetLog(String.Format("[CollectionEvent_Exception] The Collection Event Namelist Request settings could not be exported. '{0}'.", error.Message));
            }
            catch (Exception error)
            {
                _mainForm.SetOutputMessage(new OutputData
                {
                    Type = eOutputType.Error,
                    Message = String.Format("[CEID] The Collection Event settings could not be exported. '{0}'.", error.Message)
                });
                _dataManager.SetLog(String.Format("[CollectionEvent_Exception] The Collection Event settings Namelist Request could not be exported. '{0}'.", error.Message));
            }
        }

        #endregion

        #region 이벤트

        private void gridView_LinkedVID_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only edits to the Condition column are copied back, and edits to any other column
            // stay on the grid's row object.
            if(e.Column.FieldName == "Condition")
            {
                // GetRow returns the object bound to the edited row; anything that is not a
                // namelist entry ends the handler.
                CollectionEventNamelistData item = gridView_LinkedVID.GetRow(e.RowHandle) as CollectionEventNamelistData;
                if(item == null)
                {
                    return;
                }

                // Every entry with the same CEID and VID receives the new condition, duplicates
                // included, while entries that share only the CEID are left unchanged.
                foreach(CollectionEventNamelistData data in DataManager.GetInstance().CollectionEventNamelistList)
                {
                    if(item.CEID == data.CEID && item.VID == data.VID)
                    {
                        data.Condition = item.Condition;
                    }
                }
            }
        }

        #endregion
    }
}
