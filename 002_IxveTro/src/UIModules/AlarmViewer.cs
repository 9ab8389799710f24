/*
 * Edits the alarm definitions held in the shared DataManager AlarmList: InitView binds that list
 * to the grid, and selecting rows pushes them into the property grid, so edits on either side
 * refresh the other. Each alarm's SetEvent and ClearEvent are never typed in; they are recomputed
 * as ALID plus the DataManager offsets AlarmSetEvent and AlarmClearEvent. A right-click menu on
 * rows or empty grid space drives delete, copy, paste through an internal buffer of clones, save
 * to an Access database, and import or export through the main form's shared Excel form. Every
 * menu action first commits open editors so it sees the latest cell values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.Utils.Menu;

using IxveTro.DataClasses;
using IxveTro.Database;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    public partial class AlarmViewer : ViewerBase
    {
        /// <summary>
        /// Singleton shared with the rest of the tool; its AlarmList is the grid's data source, so
        /// adding or removing items here changes what the grid shows once a data update ends.
        /// </summary>
        DataManager _dataManager = DataManager.GetInstance();
        /// <summary>
        /// Internal copy buffer, separate from the system clipboard; it holds clones, so later
        /// edits to the source rows do not change what Paste inserts.
        /// </summary>
        List<AlarmData> _copyData = new List<AlarmData>();

        public AlarmViewer()
        {
            // The masks below must be set after InitializeComponent, because the repository items
            // exist only from then on.
            InitializeComponent();

            #region ALCD
            repositoryItemComboBox_ALCD.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // RegEx mask that accepts whole numbers 0 to 127: "7" matches [1-9]?[0-9], "115"
            // matches 1[0-1][0-9], "127" matches 12[0-7], and "128" matches none of the branches.
            repositoryItemComboBox_ALCD.Mask.EditMask = "([1-9]?[0-9]|1[0-1][0-9]|12[0-7])";
            repositoryItemComboBox_ALCD_Prop.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            repositoryItemComboBox_ALCD_Prop.Mask.EditMask = "([1-9]?[0-9]|1[0-1][0-9]|12[0-7])";
            #endregion ALCD
        }
        #region LanguageInterface
        /// <summary>
        /// Sets captions from resource strings for the current UI culture; each key is used for
        /// both the grid column and the property-grid row so the two labels stay the same.
        /// </summary>
        public void LanguageConvert()
        {
            #region colEnabled
            colEnabled.Caption = resourceGem.GetString("colEnabled", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowEnabled.Properties.Caption = resourceGem.GetString("colEnabled", System.Threading.Thread.CurrentThread.CurrentUICulture);
            #endregion colEnabled
            #region colSetEvent
            colSetEvent.Caption = resourceGem.GetString("colSetEvent", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowSetEvent.Properties.Caption = resourceGem.GetString("colSetEvent", System.Threading.Thread.CurrentThread.CurrentUICulture);
            #endregion colSetEvent
            #region colClearEvent
            colClearEvent.Caption = resourceGem.GetString("colClearEvent", System.Threading.Thread.CurrentThread.CurrentUICulture);
            rowClearEvent.Properties.Caption = resourceGem.GetString("colClearEvent", System.Threading.Thread.CurrentThread.CurrentUICulture);
            #endregion colClearEvent
        }
        #endregion
        #region Method(Public)
        /// <summary>
        /// Prepares the view each time it is shown: it brings the derived event numbers up to date,
        /// then binds the grid on the first call only.
        /// </summary>
        public override void InitView()
        {
            _dataManager.SetLog(string.Format("[Alarm] InitView"));
            #region ReAssignment for gridView
            // Scans for the first alarm whose events differ from ALID plus offset; one mismatch is
            // enough to rewrite every alarm. For example, with ALID 10 and an AlarmSetEvent offset
            // of 1000, SetEvent must be 1010.
            bool bReAssign = false;
            foreach (var alarm in _dataManager.AlarmList)
            {
                if (alarm.SetEvent != alarm.ALID + _dataManager.AlarmSetEvent)
                {
                    bReAssign = true;
                    break;
                }
                if (alarm.ClearEvent != alarm.ALID + _dataManager.AlarmClearEvent)
                {
                    bReAssign = true;
                    break;
                }
            }
            if (bReAssign)
            {
                foreach (var alarm in _dataManager.AlarmList)
                {
                    alarm.SetEvent = alarm.ALID + _dataManager.AlarmSetEvent;
                    alarm.ClearEvent = alarm.ALID + _dataManager.AlarmClearEvent;
                }
            }
            #endregion ReAssignment for gridView
            #region resetting for find text
            // The find panel searches only the ALID column, as set in the designer, so the prompt
            // names that column.
            gridView.FindPanelEmptyPrompt = LanguageConvert_AlarmViewer_Hook_1();
            #endregion resetting for find text
            gridView.BeginDataUpdate();
            #region AlarmViewer_Setting
            // Binding happens once; later calls keep the existing binding, and the surrounding
            // Begin/EndDataUpdate makes the grid reread the list after the reassignment above.
            if (gridControl.DataSource == null)
            {
                gridControl.DataSource = _dataManager.AlarmList;
            }
            #endregion AlarmViewer_Setting
            gridView.EndDataUpdate();
            _dataManager.SetLog(string.Format("[Alarm] Alarm List Count : {0}", _dataManager.AlarmList.Count));
        }
        /// <summary>
        /// Empties the copy buffer, so the next CheckPopup disables Paste.
        /// </summary>
        public void ClearAll()
        {
            _copyData.Clear();
        }
        #endregion
        #region Event-Handler
        #region Normal-Event
        /// <summary>
        /// Passes every selected row object to the property grid, so the right-hand panel always
        /// shows the current selection, including several rows at once.
        /// </summary>
        void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            List<object> selectedObjs = new List<object>();
            foreach (var handle in gridView.GetSelectedRows())
            {
                selectedObjs.Add(gridView.GetRow(handle));
            }
            object[] selObjs = new object[selectedObjs.Count];
            selectedObjs.CopyTo(selObjs);
            propertyGridControl.SelectedObjects = selObjs;
        }
        /// <summary>
        /// Recomputes the events only for the focused row, from its current ALID, so editing ALID
        /// in the grid moves SetEvent and ClearEvent with it; the property grid is then refreshed
        /// to show the new numbers.
        /// </summary>
        void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Alarm] GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));
            AlarmData alarm = gridView.GetFocusedRow() as AlarmData;
            if (alarm != null)
            {
                alarm.SetEvent = alarm.ALID + _dataManager.AlarmSetEvent;
                alarm.ClearEvent = alarm.ALID + _dataManager.AlarmClearEvent;
            }
            propertyGridControl.Refresh();
        }
        /// <summary>
        /// Property-grid edits write straight into the bound objects, so the grid only needs to
        /// reread its data to show them.
        /// </summary>
        void propertyGridControl_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Alarm] PropertyGrid is changed. Column : {0}, Value : {1}", e.CellIndex, e.Value));
            gridView.RefreshData();
        }
        /// <summary>
        /// Runs for both ALCD combo boxes before a value is committed and swaps a picked display
        /// string such as "3 : Parameter control warning" for its integer code 3, so the bound ALCD
        /// property receives a number; a string not in the list passes through unchanged.
        /// </summary>
        private void repositoryItemComboBox_ALCD_EditValueChanging(object sender, ChangingEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Alarm] ALCD is changed. Old Value : {0}, New Value : {1}", e.OldValue, e.NewValue));
            if ((e.NewValue as String).Equals("0 : Not used"))
                e.NewValue = 0;
            else if ((e.NewValue as String).Equals("1 : Personal safety"))
                e.NewValue = 1;
            else if ((e.NewValue as String).Equals("2 : Equipment safety"))
                e.NewValue = 2;
            else if ((e.NewValue as String).Equals("3 : Parameter control warning"))
                e.NewValue = 3;
            else if ((e.NewValue as String).Equals("4 : Parameter control error"))
                e.NewValue = 4;
            else if ((e.NewValue as String).Equals("5 : Irrecoverable error"))
                e.NewValue = 5;
            else if ((e.NewValue as String).Equals("6 : Equipment status warning"))
                e.NewValue = 6;
            else if ((e.NewValue as String).Equals("7 : Attention flags"))
                e.NewValue = 7;
            else if ((e.NewValue as String).Equals("8 : Data integrity"))
                e.NewValue = 8;
        }
        /// <summary>
        /// The memo editor has AcceptsReturn off, so a plain Enter ends editing; Alt+Enter instead
        /// puts a line break at the caret, replacing any selected text.
        /// </summary>
        private void repositoryItemMemoEdit_ALTX_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && e.Alt)
            {
                (sender as MemoEdit).SelectedText = System.Environment.NewLine;
                // Marking the key handled keeps Alt+Enter from also being processed as an Enter
                // that closes the editor.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Enables the three items again once the menu closes, so the state CheckPopup set for the
        /// menu does not stay on the bar items afterwards.
        /// </summary>
        void popupMenu_CloseUp(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[Alarm] Popup Menu is close"));
            barButtonItem_Copy.Enabled = true;
            barButtonItem_Delete.Enabled = true;
            barButtonItem_Paste.Enabled = true;
        }
        /// <summary>
        /// Column-header menus lose their grouping, column-chooser and best-fit entries, while row
        /// and empty-area clicks replace the grid's own menu with this control's popup.
        /// </summary>
        void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Alarm] Popup Menu is popup"));
            if (e.MenuType == GridMenuType.Column)  // 컬럼헤더
            {
                // Iterates backwards so removing an entry does not shift the index of entries
                // still to be checked.
                for (int i = (e.Menu as DXSubMenuItem).Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = (e.Menu as DXSubMenuItem).Items[i];
                    if (object.Equals(item.Tag, GridStringId.MenuColumnGroupBy) || object.Equals(item.Tag, GridStringId.MenuColumnColumnCustomization) || object.Equals(item.Tag, GridStringId.MenuColumnBestFit))
                    {
                        (e.Menu as DXSubMenuItem).Items.Remove(item);
                    }
                }
            }
            else if (e.MenuType == GridMenuType.Row)  // Row헤더
            {
                // A right-click with nothing selected selects the clicked row, so Copy and Delete
                // have a target.
                if ((sender as GridView).SelectedRowsCount == 0)
                {
                    (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                }
                CheckPopup();
                // e.Point is in grid coordinates, while ShowPopup takes screen coordinates, hence
                // the conversion.
                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)  // 그리드의 빈곳
            {
                (sender as GridView).ClearSelection();
                CheckPopup();
                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
        }
        /// <summary>
        /// Copy and Delete are enabled only while at least one row is selected, and Paste only
        /// while the copy buffer holds at least one alarm.
        /// </summary>
        void CheckPopup()
        {
            if (gridView.SelectedRowsCount > 0)
            {
                barButtonItem_Copy.Enabled = true;
                barButtonItem_Delete.Enabled = true;
            }
            else
            {
                barButtonItem_Copy.Enabled = false;
                barButtonItem_Delete.Enabled = false;
            }
            if (_copyData.Count > 0)
            {
                barButtonItem_Paste.Enabled = true;
            }
            else
            {
                barButtonItem_Paste.Enabled = false;
            }
        }
        #endregion Normal-Event
        #region ShorCut-Key
        void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Alarm] Delete Button of popup Menu is clicked!"));
            // Commits any open cell edit before the selected rows are read.
            CloseEditor();

            #region Delete
            List<AlarmData> alarms = new List<AlarmData>();
            List<OutputData> resluts = new List<OutputData>();
            // Collects the targets first; if any selected row is not an AlarmData, the whole
            // delete stops before anything is removed.
            foreach (var handle in gridView.GetSelectedRows())
            {
                AlarmData alarm = gridView.GetRow(handle) as AlarmData;
                if (alarm == null)
                {
                    return;
                }
                alarms.Add(alarm);
                resluts.Add(new OutputData()
                {
                    Type = eOutputType.Information,
                    Message = string.Format("[Alarm] ALID='{0}' deleted", alarm.ALID)
                });
                _dataManager.SetLog(string.Format("[Alarm] ALID='{0}' deleted", alarm.ALID));
            }
            // Only deletes of two or more items ask for confirmation; a single selected alarm is
            // removed at once.
            if (alarms.Count > 1)
            {
                DialogResult dr = XtraMessageBox.Show(this, string.Format("Are you sure to delete {0} items?", alarms.Count), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (dr != DialogResult.Yes)
                {
                    return;
                }
            }
            // Wrapping the removals makes the grid refresh once instead of after each removed
            // item.
            gridView.BeginDataUpdate();
            foreach (var alarm in alarms)
            {
                _dataManager.AlarmList.Remove(alarm);
            }
            gridView.EndDataUpdate();
            #endregion Delete

            #region OutputWindow
            // The collected results go to the main form's output window in one call.
            _mainForm.SetOutputMessage(resluts);
            #endregion OutputWindow
        }
        void barButtonItem_Copy_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Alarm] Copy Button of popup Menu is clicked!"));
            CloseEditor();

            #region Copy
            List<OutputData> resluts = new List<OutputData>();
            _copyData.Clear();
            // Rows that are not AlarmData are skipped here, unlike Delete, which aborts; an empty
            // selection leaves the buffer empty, which disables Paste.
            foreach (var handle in gridView.GetSelectedRows())
            {
                var alarm = gridView.GetRow(handle) as AlarmData;
                if (alarm == null)
                    continue;
                _copyData.Add(alarm.GetClone());
                resluts.Add(new OutputData()
                {
                    Type = eOutputType.Information,
                    Message = string.Format("[Alarm] ALID='{0}' copied.", alarm.ALID)
                });
                _dataManager.SetLog(string.Format("[Alarm] ALID='{0}' copied.", alarm.ALID));
            }
            #endregion Copy

            #region OutputWindow
            _mainForm.SetOutputMessage(resluts);
            #endregion OutputWindow
        }
        void barButtonItem_Paste_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Alarm] Paste Button of popup Menu is clicked!"));
            CloseEditor();

            #region Paste
            List<OutputData> resluts = new List<OutputData>();
            gridView.BeginDataUpdate();
            // Each paste adds a fresh clone, so the same buffer can be pasted several times
            // without two rows sharing one object; the items are appended at the end of AlarmList.
            foreach (AlarmData alarm in _copyData)
            {
                _dataManager.AlarmList.Add(alarm.GetClone());
                resluts.Add(new OutputData()
                {
                    Type = eOutputType.Information,
                    Message = string.Format("[Alarm] ALID='{0}' pasted.", alarm.ALID)
                });
                _dataManager.SetLog(string.Format("[Alarm] ALID='{0}' pasted.", alarm.ALID));
            }
            gridView.EndDataUpdate();
            #endregion Paste

            #region OutputWindow
            _mainForm.SetOutputMessage(resluts);
            #endregion OutputWindow
        }
        /// <summary>
        /// Save, Import and Export close open editors first so a half-typed value is included in
        /// what they read.
        /// </summary>
        void barButtonItem_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Alarm] Save Button of popup Menu is clicked!"));
            CloseEditor();
            SaveDataToDB();
        }
        void barButtonItem_Import_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Alarm] Import Button of popup Menu is clicked"));
            CloseEditor();
            ImportFile();
        }
        void barButtonItem_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Alarm] Export Button of popup Menu is clicked!"));
            CloseEditor();
            ExportFile();
        }
        #endregion
        #region MyMethod
        /// <summary>
        /// After a Yes (the default button is No), rewrites SetEvent and ClearEvent of every alarm
        /// from its ALID plus the offsets, the same rule InitView applies.
        /// </summary>
        void btnReassignEvent_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, "Do you want to Re-assign event based on CEID?", "Attention",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                foreach (var alarm in _dataManager.AlarmList)
                {
                    alarm.SetEvent = alarm.ALID + _dataManager.AlarmSetEvent;
                    alarm.ClearEvent = alarm.ALID + _dataManager.AlarmClearEvent;
                }
            }
        }
        #region ShorCut-Key
        /// <summary>
        /// Writes the alarms to the project's Access database only after CheckData4DB passes;
        /// nothing is written if any ALTX is rejected.
        /// </summary>
        void SaveDataToDB()
        {
            if (CheckData4DB())
            {
                DBManager manger = new DBManager();
                manger.DataBaseType = DBTypes.Access;
                manger.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
                manger.SQL_Password = DataManager.GetInstance().MDB_Password;
                // If connecting with the main password fails, one more attempt is made with the
                // substitute password.
                if (manger.ConnectDB() == false)
                {
                    manger.SQL_Password = DataManager.GetInstance().MDB_Passworkd_Substitution;
                    manger.ConnectDB();
                }
                // Write_Alarm returns 0 on success; any other value is reported as a database
                // error in the output window.
                if (manger.ConnectDB() == true)
                {
                    switch (manger.Write_Alarm())
                    {
                        case 0:     // 쿼리성공
                            _mainForm.SetOutputMessage(new OutputData()
                            {
                                Type = eOutputType.Information,
                                Message = string.Format("[Alarm] All of the Alarm settings are saved.")
                            });
                            _dataManager.SetLog(string.Format("[Alarm] All of the Alarm settings are saved."));
                            break;
                        default:
                            _mainForm.SetOutputMessage(new OutputData()
                            {
                                Type = eOutputType.Error,
                                Message = string.Format("[Alarm] The Alarm settings are not saved because of some database problem.")
                            });
                            _dataManager.SetLog(string.Format("[Alarm] The Alarm settings are not saved because of some database problem."));
                            break;
                    }
                    manger.Close();
                }
                else        // 접속실패
                {
                    // A connection failure is only written to the log, not to the output window.
                    _dataManager.SetLog(string.Format("[Alarm] Saving Database is failed. Database does not connect"));
                }
            }
        }
        /// <summary>
        /// Returns true for an empty list; otherwise it stops at the first alarm whose ALTX
        /// contains a string Global.FindProhibitedString4DB rejects, reports that ALID and text,
        /// and returns false.
        /// </summary>
        public bool CheckData4DB()
        {
            bool bResult = true;
            string errorMessage = "";

            foreach (AlarmData alarm in _dataManager.AlarmList)
            {
                if (Global.FindProhibitedString4DB(alarm.ALTX) == true)
                {
                    bResult = false;
                    errorMessage = string.Format("[Alarm] Alarm is not saved because of an error with the ALTX.'{0}/{1}'", alarm.ALID, alarm.ALTX);
                    _mainForm.SetOutputMessage(new OutputData()
                    {
                        Type = eOutputType.Error,
                        Message = errorMessage
                    });
                    break;
                }
            }

            return bResult;
        }
        /// <summary>
        /// Appends alarms read through the main form's Excel form to AlarmList; existing alarms are
        /// kept, not replaced.
        /// </summary>
        void ImportFile()
        {
            #region ImportFile
            int count = 0;
            bool bSetting = false;

            try
            {
                #region Import Setting
                // The Excel form is shared with other viewers, so its mode, type and owner are set
                // again before every use.
                _mainForm._excelForm.ImportMode = true;
                _mainForm._excelForm.CurrentType = eEditControlType.ALARM;
                _mainForm._excelForm.Owner = _mainForm;



                // The dialog is shown only if RunImportAlarm returns true; otherwise bSetting
                // stays false and the outcome is reported below.
                if (_mainForm._excelForm.RunImportAlarm() == true)
                {
                    _mainForm.BringToFront();   // XGEM Tool을 선행으로 출력할 것.
                    _mainForm._excelForm.ShowDialog();
                    if (_mainForm._excelForm.Alarms != null)
                    {
                        // Items are added only when the form reports success; its list is then
                        // cleared so the next import does not add them again.
                        if (_mainForm._excelForm.bResult == true)
                        {
                            gridView.BeginDataUpdate();
                            foreach (var data in _mainForm._excelForm.Alarms)
                            {
                                _dataManager.AlarmList.Add(data);
                            }
                            gridView.EndDataUpdate();
                            bSetting = true;
                            count = _mainForm._excelForm.Alarms.Count;
                            _mainForm._excelForm.Alarms.Clear();
                        }
                    }
                }
                #endregion Setting

                // Cancel is checked first, so a cancelled dialog is reported as cancelled even if
                // alarms were added.
                if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                {
                    _mainForm.SetOutputMessage(new OutputData()
                    {
                        Type = eOutputType.Error,
                        Message = string.Format("[Alarm] Canceled to import the Alarm settings.")
                    });
                    _dataManager.SetLog(string.Format("[Alarm] Canceled to import the Alarm settings."));
                }
                else if (bSetting == true)
                {
                    _mainForm.SetOutputMessage(new OutputData()
                    {
                        Type = eOutputType.Information,
                        Message = string.Format("[Alarm] The Alarm settings are imported. count : {0}.", count)
                    });
                    _dataManager.SetLog(string.Format("[Alarm] The Alarm settings are imported. count : {0}.", count));
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData()
                    {
                        Type = eOutputType.Error,
                        Message = string.Format("[Alarm] Failed to import the Alarm settings.")
                    });
                    _dataManager.SetLog(string.Format("[Alarm] Failed to import the Alarm settings."));
                }

            }
            catch (IOException ex)
            {
                // IO errors also get a message box; other exceptions below only reach the output
                // window and the log.
                XtraMessageBox.Show(this, string.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _mainForm.SetOutputMessage(new OutputData()
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[Alarm] The Alarm settings could not be imported.'{0}'.", ex.Message)
                });
                _dataManager.SetLog(string.Format("[Alarm_Exception] The Alarm settings could not be imported. '{0}'.", ex.Message));
            }
            catch (Exception ex)
            {
                String strExMessage = ex.Message;
                _mainForm.SetOutputMessage(new OutputData()
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[Alarm] The Alarm settings could not be imported.'{0}'.", strExMessage)
                });
                _dataManager.SetLog(string.Format("[Alarm_Exception] The Alarm settings could not be imported. '{0}'.", strExMessage));
            }
            #endregion ImportFile
        }
        /// <summary>
        /// Builds a DataTable from AlarmList and hands it to the shared Excel form in export mode.
        /// </summary>
        void ExportFile()
        {
            #region ExportFile
            try
            {
                #region Export Setting
                _mainForm._excelForm._dtViewer.Clear();
                _mainForm._excelForm._dtViewer.Columns.Clear();
                // The Clear calls above empty the previous table; a new table then replaces it, so
                // the columns below always start from none.
                _mainForm._excelForm._dtViewer = new DataTable();
                #region Columns
                // Column order AlarmID, AlarmCode, AlarmText, Enabled matches the index order used
                // when filling each row below.
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("AlarmID", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("AlarmCode", typeof(Int32)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("AlarmText", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Enabled", typeof(int)));
                #endregion Columns
                #region Rows
                // BeginLoadData turns off notifications and constraints while rows are added;
                // EndLoadData turns them back on.
                _mainForm._excelForm._dtViewer.BeginLoadData();
                foreach (var data in _dataManager.AlarmList)
                {
                    DataRow newrow = _mainForm._excelForm._dtViewer.NewRow();
                    newrow[0] = data.ALID;
                    newrow[1] = data.ALCD;
                    newrow[2] = data.ALTX;
                    newrow[3] = data.Enabled;

                    _mainForm._excelForm._dtViewer.Rows.Add(newrow);
                }
                _mainForm._excelForm._dtViewer.EndLoadData();
                #endregion Rows
                #endregion Export Setting

                if (_mainForm._excelForm._dtViewer != null)
                {
                    _mainForm._excelForm.ImportMode = false;
                    _mainForm._excelForm.CurrentType = eEditControlType.ALARM;
                    _mainForm._excelForm.Owner = _mainForm;


                    _mainForm._excelForm.RunExport(_mainForm._excelForm._dtViewer);
                    _mainForm._excelForm.ShowDialog();
                    // After the dialog closes, the form's alarm list and the table are emptied so
                    // the next import or export starts from nothing.
                    _mainForm._excelForm.Alarms.Clear();
                    _mainForm._excelForm._dtViewer.Clear();
                    _mainForm._excelForm._dtViewer.Columns.Clear();

                    #region Limit
                    // The form sets bLimitCount when the table holds more rows than one export
                    // allows; this is reported in addition to the result below.
                    if (_mainForm._excelForm.bLimitCount == true)
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = string.Format("[Alarm] You cannot export more than 65,535 items at one time.")
                        });
                        XtraMessageBox.Show(this, string.Format("[Alarm] You cannot export more than 65,535 items at one time."), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        _dataManager.SetLog(string.Format("[Alarm] You cannot export more than 65,535 items at one time."));
                    }
                    #endregion Limit

                    // A cancelled dialog and a failed export without cancel both report
                    // "Canceled"; only bResult true counts as exported.
                    if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = string.Format("[Alarm] Canceled to export the Alarm settings.")
                        });
                        _dataManager.SetLog(string.Format("[Alarm] Canceled to export the Alarm settings."));
                    }
                    else if (_mainForm._excelForm.bResult == true)
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = string.Format("[Alarm] The Alarm settings are exported.")
                        });
                        _dataManager.SetLog(string.Format("[Alarm] The Alarm settings are exported."));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = string.Format("[Alarm] Canceled to export the Alarm settings.")
                        });
                        _dataManager.SetLog(string.Format("[Alarm] Canceled to export the Alarm settings."));
                    }


                }

            }
            catch (IOException ex)
            {
                XtraMessageBox.Show(this, string.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _mainForm.SetOutputMessage(new OutputData()
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[Alarm] The Alarm settings could not be exported.'{0}'.", ex.Message)
                });
                _dataManager.SetLog(string.Format("[Alarm_Exception] The Alarm settings could not be exported. '{0}'", ex.Message));
            }
            catch (Exception ex)
            {
                _mainForm.SetOutputMessage(new OutputData()
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[Alarm] The Alarm settings could not be exported.'{0}'.", ex.Message)
                });
                _dataManager.SetLog(string.Format("[Alarm_Exception] The Alarm settings could not be exported. '{0}'", ex.Message));
            }
            #endregion ExportFile
        }
        #endregion ShorCut-Key
        #endregion MyMethod
        #region Hook-Code
        #region AlarmViewer-Hook-1
        /// <summary>
        /// Returns the fixed prompt InitView puts in the empty find box.
        /// </summary>
        public string LanguageConvert_AlarmViewer_Hook_1()
        {
            string szMessage = string.Empty;
            szMessage = "Find by 'ALID'";
            return szMessage;
        }
        #endregion
        #endregion
        #endregion
        /// <summary>
        /// For duplicate-ID and forbidden-character errors, moves the grid to the offending alarm;
        /// other error types are ignored.
        /// </summary>
        public override void GoToValidationError(ValidationResultData data)
        {
            switch (data.ErrorType)
            {
                case eValidationErrorType.ID_Duplicated:
                case eValidationErrorType.Forbidden_Char:
                    #region Forbidden Char
                    AlarmData targetAlarm = data.TargetObj as AlarmData;
                    if (targetAlarm == null)
                    {
                        return;
                    }
                    // The list index is converted to a row handle, since handles can differ from
                    // list positions once the grid is sorted.
                    gridView.FocusedRowHandle = gridView.GetRowHandle(_dataManager.AlarmList.IndexOf(targetAlarm));
                    // Only the offending row stays selected, which through SelectionChanged also
                    // loads it into the property grid.
                    gridView.ClearSelection();
                    gridView.SelectRow(gridView.FocusedRowHandle);
                    gridView.MakeRowVisible(gridView.FocusedRowHandle);
                    gridView.Focus();
                    #endregion Forbidden Char
                    break;
                default:
                    break;
            }
        }
        #region InActive Event
        /// <summary>
        /// Commits any active edit in both grids, so handlers reading bound objects see the typed
        /// values.
        /// </summary>
        public override void CloseEditor()
        {
            gridView.CloseEditor();
            propertyGridControl.CloseEditor();
        }
        /// <summary>
        /// While a cell editor is open, Ctrl+C and Ctrl+V are taken off the menu items so those
        /// keys copy and paste text inside the editor, not whole alarms.
        /// </summary>
        void gridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            barButtonItem_Copy.ItemShortcut = null;
            barButtonItem_Paste.ItemShortcut = null;
        }
        void gridView_HiddenEditor(object sender, EventArgs e)
        {
            // These are the same shortcuts the designer assigns; Delete, Save, Import and Export
            // keep theirs throughout.
            barButtonItem_Copy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            barButtonItem_Paste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
        }
        #endregion InActive Event
    }
}
