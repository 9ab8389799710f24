/*
 * Edits the project's spool list: a grid and a property grid both show the rows of the shared
 * DataManager.SpoolList, and a popup menu deletes, copies, pastes, saves, imports and exports
 * them. Selecting rows in the grid hands them to the property grid, an edit in either control
 * refreshes the other, and both controls apply the same validation rules to stream and function
 * numbers. A checkbox switches to an all-enabled mode that empties the list, disables both editors
 * and the menu commands, and is mirrored in DataManager.SpoolAllEnable. Copy and paste go through
 * a private list of clones, while import and export borrow the main form's shared Excel form. Menu
 * item states depend on CheckPopup running before the popup opens and on popupMenu_CloseUp turning
 * the items back on afterward.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveTro.UserCtl;
using IxveTro;
using UserSource = IxveTro;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.Database;

namespace IxveTro.UIModules
{
    public partial class SpoolViewer : ViewerBase
    {
        /// <summary>
        /// Source of the localized captions read by LanguageConvert.
        /// </summary>
        private System.Resources.ResourceManager resourceGem;
        /// <summary>
        /// Instance returned by DataManager.GetInstance; its SpoolList is what InitView binds to
        /// the grid, so list changes made through it show in the grid once EndDataUpdate runs.
        /// </summary>
        private DataClasses.DataManager _dataManager = DataClasses.DataManager.GetInstance();

        /// <summary>
        /// Clipboard of the Copy command. It holds clones, not the rows themselves, so later edits
        /// to the source rows do not change what gets pasted; it lasts until the next Copy or
        /// ClearAll and decides whether Paste is enabled.
        /// </summary>
        private List<SpoolData> _copyData = new List<SpoolData>();

        public SpoolViewer()
        {
            InitializeComponent();

            // The function editors get their regex mask here; it accepts 0 to 255 or the literal
            // "All", so "255" and "All" can be typed while "256" cannot. The stream masks set in
            // InitializeComponent allow 0 to 127. Validation later refuses 0, 1 and even values
            // that these masks still let through.
            this.repositoryItemComboBox_Function.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemComboBox_Function.Mask.EditMask = @"([1-9]?[0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]|All)";
            this.repositoryItemComboBox_Function_Prop.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemComboBox_Function_Prop.Mask.EditMask = @"([1-9]?[0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5]|All)";
        }

        /// <summary>
        /// Reads captions from resourceGem for the current UI culture. The Enabled and Description
        /// column and property row share one key each, Stream and Function use separate col/row
        /// keys, and the checkbox caption is read with the colEnabled key as well.
        /// </summary>
        public void LanguageConvert()
        {
            //gridView
            this.chkAllSpoolEnabled.Text = this.resourceGem.GetString("colEnabled", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colStream.Caption = this.resourceGem.GetString("colStream", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowStream.Properties.Caption = this.resourceGem.GetString("rowStreamNo", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colFunction.Caption = this.resourceGem.GetString("colFunction", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowFunction.Properties.Caption = this.resourceGem.GetString("rowFunctionNo", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colEnabled.Caption = this.resourceGem.GetString("colEnabled", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowEnabled.Properties.Caption = this.resourceGem.GetString("colEnabled", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colDesc.Caption = this.resourceGem.GetString("colDesc", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowDesc.Properties.Caption = this.resourceGem.GetString("colDesc", System.Threading.Thread.CurrentThread.CurrentUICulture);
        }

        /// <summary>
        /// Returns the fixed prompt shown in the grid's always-visible find panel, which searches
        /// only the StreamNo column.
        /// </summary>
        public string LanguageConvert_SpoolViewer_Hook_1()
        {
            string str = string.Empty;

            str = "Find by 'Stream'";

            return str;
        }

        public override void InitView()
        {
            this._dataManager.SetLog(string.Format("[Spool] InitView"));

            gridView.FindPanelEmptyPrompt = LanguageConvert_SpoolViewer_Hook_1();

            // BeginDataUpdate and EndDataUpdate bracket the binding so the grid loads the list in
            // one pass.
            gridView.BeginDataUpdate();

            // The binding is assigned only on the first call; later calls keep the existing
            // DataSource, so the grid shows SpoolList only while DataManager keeps the same list
            // object.
            if (gridControl.DataSource == null)
            {
                gridControl.DataSource = this._dataManager.SpoolList;
            }

            gridView.EndDataUpdate();

            // Setting Checked raises chkAllSpoolEnabled_CheckedChanged. That handler disables both
            // grids, and if SpoolList still holds rows, it first asks to delete them. A false flag
            // clears the checkbox a project opened earlier may have left set.
            chkAllSpoolEnabled.Checked = _dataManager.SpoolAllEnable;

            // Logged after the checkbox is set, so when the user has just agreed to clear the list
            // the count reads 0.
            this._dataManager.SetLog(string.Format("[Spool] Spool List Count : {0}", this._dataManager.SpoolList.Count));
        }

        /// <summary>
        /// Resets only the copy clipboard; the grid, SpoolList and the checkbox are left as they
        /// are.
        /// </summary>
        public void ClearAll()
        {
            this._copyData.Clear();
        }

        #region grid
        /// <summary>
        /// Collects the row object behind every selected handle and hands them to the property grid
        /// as SelectedObjects, so one edit there applies to all selected rows; with nothing
        /// selected the property grid receives an empty array.
        /// </summary>
        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var lstSelected = new List<object>();
            var selectedRows = gridView.GetSelectedRows();

            foreach (var row in selectedRows)
            {
                lstSelected.Add(gridView.GetRow(row));
            }

            object[] items = new object[lstSelected.Count];
            lstSelected.CopyTo(items);

            this.propertyGridControl.SelectedObjects = items;
        }

        /// <summary>
        /// Keeps the property grid in step after an edit in the grid; the other direction is
        /// handled by propertyGridControl_CellValueChanged.
        /// </summary>
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            this._dataManager.SetLog(string.Format("[Spool] GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));
            this.propertyGridControl.Refresh();
        }

        private void propertyGridControl_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            this._dataManager.SetLog(string.Format("[Spool] PropertyGrid is changed. Column : {0}, Value : {1}", e.CellIndex, e.Value));

            // RefreshData redraws the grid from the objects the property grid has just changed,
            // which may be several rows when several are selected.
            gridView.RefreshData();
        }

        /// <summary>
        /// Checks a grid cell before it is committed. Stream: an empty value becomes 2, and 0 or 1
        /// are refused. Function: an empty value becomes 1, "All" is accepted as is, 0 and every
        /// even number are refused, so 3 passes and 4 fails with the secondary-message text. The
        /// defaults 2 and 1 pass these same checks, so clearing a cell yields a valid value rather
        /// than an error.
        /// </summary>
        private void gridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (gridView.FocusedColumn.FieldName == "StreamNo")
            {
                if (e.Value == null || e.Value.ToString() == string.Empty)
                {
                    e.Value = 2;
                }

                string strStream = e.Value.ToString();
                // The stream mask lets only digits through and an empty value was replaced by the
                // int 2 above, so the text reaching int.Parse is numeric.
                int streamNo = int.Parse(strStream);

                if (streamNo == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Invalid stream";
                    return;
                }

                if (streamNo == 1)
                {
                    e.Valid = false;
                    e.ErrorText = "Stream 1 does not spool";
                    return;
                }
            }
            else if (gridView.FocusedColumn.FieldName == "FunctionString")
            {
                if (e.Value == null || e.Value.ToString() == string.Empty)
                {
                    e.Value = 1;
                }

                string strFunc = e.Value.ToString();
                
                // "All" has to return before int.Parse, which would throw on it.
                if (strFunc == "All")
                    return;

                int functionNo = int.Parse(strFunc);

                if (functionNo == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Function 0 not allowed";
                    return;
                }

                // Only odd function numbers pass: 255 leaves remainder 1 and is kept, 254 leaves
                // remainder 0 and is refused.
                if (functionNo % 2 == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Secondary message(even function No) does not spool";
                }
            }
        }

        /// <summary>
        /// Same rules as gridView_ValidatingEditor, keyed on the focused property row's field name
        /// instead of the focused column; the two handlers have to be changed together or the two
        /// controls will accept different values.
        /// </summary>
        private void propertyGridControl_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (this.propertyGridControl.FocusedRow.Properties.FieldName == "StreamNo")
            {
                if (e.Value == null || e.Value.ToString() == string.Empty)
                {
                    e.Value = 2;
                }

                string strStream = e.Value.ToString();
                int streamNo = int.Parse(strStream);

                if (streamNo == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Invalid stream";
                    return;
                }

                if (streamNo == 1)
                {
                    e.Valid = false;
                    e.ErrorText = "Stream 1 does not spool";
                    return;
                }
            }
            else if (this.propertyGridControl.FocusedRow.Properties.FieldName == "FunctionString")
            {
                if (e.Value == null || e.Value.ToString() == string.Empty)
                {
                    e.Value = 1;
                }

                string strFunc = e.Value.ToString();

                if (strFunc == "All")
                    return;

                int functionNo = int.Parse(strFunc);

                if (functionNo == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Function 0 not allowed";
                    return;
                }

                if (functionNo % 2 == 0)
                {
                    e.Valid = false;
                    e.ErrorText = "Secondary message(even function No) does not spool";
                }
            }
        }


        #endregion

        /// <summary>
        /// Checking turns on all-enabled mode. With rows present it asks first, defaulting to No;
        /// Yes empties SpoolList and disables both editors, No unchecks the box and returns.
        /// Unchecking re-enables both editors. SpoolAllEnable is written last in each path, so it
        /// becomes true only once the list is empty.
        /// </summary>
        private void chkAllSpoolEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllSpoolEnabled.Checked)
            {
                if (this._dataManager.SpoolList.Count > 0)
                {
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show(this, 
                                                                            "All spool data will be deleted. Are you wish to continue?",
                                                                            "Caution", 
                                                                            MessageBoxButtons.YesNo, 
                                                                            MessageBoxIcon.Question, 
                                                                            MessageBoxDefaultButton.Button2);

                    if (result == DialogResult.Yes)
                    {
                        // Bracketing Clear keeps the bound grid from reacting row by row while the
                        // list empties and reloads it once afterward.
                        gridView.BeginDataUpdate();
                        this._dataManager.SpoolList.Clear();
                        gridView.EndDataUpdate();

                        this.gridControl.Enabled = false;
                        this.propertyGridControl.Enabled = false;
                    }
                    else
                    {
                        // Unchecking here raises CheckedChanged again, so the else branch runs
                        // inside this call, enables the editors and stores false in SpoolAllEnable
                        // before this return.
                        chkAllSpoolEnabled.Checked = false;
                        return;
                    }
                }
                else
                {
                    this.gridControl.Enabled = false;
                    this.propertyGridControl.Enabled = false;
                }
                
                this._dataManager.SpoolAllEnable = true;
            }
            else
            {
                this.gridControl.Enabled = true;
                this.propertyGridControl.Enabled = true;

                this._dataManager.SpoolAllEnable = false;
            }
        }

        /// <summary>
        /// Right-clicking the layout panel outside its child controls opens the same menu as the
        /// grid, with item states set by CheckPopup first.
        /// </summary>
        private void tableLayoutPanel_SpoolContainer_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CheckPopup();

                popupMenu.ShowPopup(((TableLayoutPanel)sender).PointToScreen(e.Location));
            }
        }

        /// <summary>
        /// The memo editor has AcceptsReturn off, so plain Enter ends editing; Alt+Enter instead
        /// inserts a line break at the caret, replacing any selected text, and Handled keeps the
        /// key from going further.
        /// </summary>
        private void repositoryItemMemoEdit_Desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Alt)
            {
                ((DevExpress.XtraEditors.MemoEdit)sender).SelectedText = Environment.NewLine;
                e.Handled = true;
            }
        }
        #region popup menu

        private void popupMenu_CloseUp(object sender, EventArgs e)
        {
            this._dataManager.SetLog(string.Format("[Spool] Popup Menu is close"));

            barButtonItem_Delete.Enabled = true;
            barButtonItem_Copy.Enabled = true;
            barButtonItem_Paste.Enabled = true;
            barButtonItem_Import.Enabled = true;
            barButtonItem_Export.Enabled = true;
        }

        /// <summary>
        /// Handles three menu kinds. Column header menus lose the group-box and auto-filter-row
        /// entries, matching the grouping and filtering turned off in InitializeComponent. Row
        /// menus select the clicked row when nothing is selected, then show this control's popup.
        /// Menus on empty grid space clear the selection first, so CheckPopup disables Copy and
        /// Delete.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            this._dataManager.SetLog(string.Format("[Spool] Popup Menu is popup"));

            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                // Walks the items from the end so that removing one does not shift the indices
                // still to be visited.
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    var item = e.Menu.Items[i];

                    if (object.Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroupBox))
                    {
                        e.Menu.Items.Remove(item);
                        continue;
                    }

                    if (object.Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnAutoFilterRowShow))
                    {
                        e.Menu.Items.Remove(item);
                        continue;
                    }

                    if (object.Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnAutoFilterRowHide))
                    {
                        e.Menu.Items.Remove(item);
                        continue;
                    }
                }
            }
            else if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                // When rows are already selected this code leaves the selection as it is, and the
                // menu acts on those rows.
                if ((sender as DevExpress.XtraGrid.Views.Grid.GridView).SelectedRowsCount == 0)
                {
                    (sender as DevExpress.XtraGrid.Views.Grid.GridView).SelectRow(e.HitInfo.RowHandle);
                }

                CheckPopup();

                popupMenu.ShowPopup((sender as DevExpress.XtraGrid.Views.Grid.GridView).GridControl.PointToScreen(e.Point));
            }
            else if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                (sender as DevExpress.XtraGrid.Views.Grid.GridView).ClearSelection();

                CheckPopup();

                popupMenu.ShowPopup((sender as DevExpress.XtraGrid.Views.Grid.GridView).GridControl.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Sets item states before a popup opens. In all-enabled mode every item but Save is off.
        /// Otherwise Import and Export are on, Copy and Delete follow whether any row is selected,
        /// and Paste follows whether the clipboard holds anything. Save is not touched here and
        /// stays enabled.
        /// </summary>
        private void CheckPopup()
        {
            if (chkAllSpoolEnabled.Checked)
            {
                barButtonItem_Delete.Enabled = false;
                barButtonItem_Copy.Enabled = false;
                barButtonItem_Paste.Enabled = false;
                barButtonItem_Import.Enabled = false;
                barButtonItem_Export.Enabled = false;
            }
            else
            {
                barButtonItem_Import.Enabled = true;
                barButtonItem_Export.Enabled = true;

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
                    barButtonItem_Paste.Enabled = true;
                else
                    barButtonItem_Paste.Enabled = false;
            }
        }

        /// <summary>
        /// Removes the selected rows from SpoolList after committing any open editor. If any
        /// selected handle does not give a SpoolData, the method returns before removing anything.
        /// More than one row needs a Yes answer, while a single row is removed without asking. The
        /// output lines are built per row but are sent only after the removal.
        /// </summary>
        private void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this._dataManager.SetLog(string.Format("[Spool] Delete Button of popup Menu is clicked!"));

            if (chkAllSpoolEnabled.Checked)
            {
                return;
            }

            CloseEditor();

            var selectedData = new List<SpoolData>();
            var lstItems = new List<OutputData>();
            var selectedRows = gridView.GetSelectedRows();

            foreach (int handle in selectedRows)
            {
                var item = gridView.GetRow(handle) as SpoolData;

                if (item == null)
                {
                    return;
                }

                selectedData.Add(item);
                lstItems.Add(new OutputData()
                {
                    Type = eOutputType.Information,
                    Message = string.Format("[Spool] Stream='{0}', Function='{1}' deleted", item.StreamNo, item.FunctionString)
                });
            }

            if (selectedData.Count > 1)
            {
                var dr = DevExpress.XtraEditors.XtraMessageBox.Show(this, 
                                                                    string.Format("Are you sure to delete {0} items?", selectedData.Count),
                                                                    "Confirm", 
                                                                    MessageBoxButtons.YesNo, 
                                                                    MessageBoxIcon.Question, 
                                                                    MessageBoxDefaultButton.Button3);
                if (dr != DialogResult.Yes)
                    return;
            }

            gridView.BeginDataUpdate();

            foreach (var spoolData in selectedData)
            {
                this._dataManager.SpoolList.Remove(spoolData);
            }

            gridView.EndDataUpdate();

            this._mainForm.SetOutputMessage(lstItems);
        }

        /// <summary>
        /// Replaces the clipboard with clones of the selected SpoolData rows, skipping handles that
        /// are not SpoolData, and reports each copied row. A copy with nothing selected still
        /// empties the clipboard, which then disables Paste.
        /// </summary>
        private void barButtonItem_Copy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this._dataManager.SetLog(string.Format("[Spool] Copy Button of popup Menu is clicked!"));

            if (chkAllSpoolEnabled.Checked)
            {
                return;
            }

            CloseEditor();

            var lstItems = new List<OutputData>();

            this._copyData.Clear();

            var selectedRows = gridView.GetSelectedRows();

            foreach (int handle in selectedRows)
            {
                var item = gridView.GetRow(handle) as SpoolData;
                if (item == null)
                    continue;

                this._copyData.Add(item.GetClone());
                lstItems.Add(new OutputData()
                {
                    Type = eOutputType.Information,
                    Message = string.Format("[Spool] Stream='{0}', Function='{1}' copied.", item.StreamNo, item.FunctionString)
                });
            }

            this._mainForm.SetOutputMessage(lstItems);
        }

        /// <summary>
        /// Appends a fresh clone of every clipboard entry to the end of SpoolList, so one clipboard
        /// can be pasted several times without rows sharing objects. Nothing happens unless the
        /// grid control has focus, and no duplicate check is made here.
        /// </summary>
        private void barButtonItem_Paste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this._dataManager.SetLog(string.Format("[Spool] Paste Button of popup Menu is clicked!"));

            if (gridControl.Focused)
            {
                if (chkAllSpoolEnabled.Checked)
                {
                    return;
                }

                CloseEditor();

                var lstItems = new List<OutputData>();

                gridView.BeginDataUpdate();

                foreach (var item in _copyData)
                {
                    _dataManager.SpoolList.Add(item.GetClone());
                    lstItems.Add(new OutputData()
                    {
                        Type = eOutputType.Information,
                        Message = string.Format("[Spool] Stream='{0}', Function='{1}' pasted.", item.StreamNo, item.FunctionString)
                    });
                }

                gridView.EndDataUpdate();

                this._mainForm.SetOutputMessage(lstItems);
            }
        }

        /// <summary>
        /// Save has no checkbox guard and stays usable in all-enabled mode; CloseEditor commits a
        /// value still in an open editor before anything is written.
        /// </summary>
        private void barButtonItem_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this._dataManager.SetLog(string.Format("[Spool] Save Button of popup Menu is clicked!"));

            CloseEditor();

            SaveDataToDB();
        }

        /// <summary>
        /// Skipped in all-enabled mode; otherwise commits open edits and runs ImportFile, which
        /// appends to the list rather than replacing it.
        /// </summary>
        private void barButtonItem_Import_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this._dataManager.SetLog(string.Format("[Spool] Import Button of popup Menu is clicked!"));

            if (chkAllSpoolEnabled.Checked)
            {
                return;
            }

            CloseEditor();

            ImportFile();
        }

        /// <summary>
        /// Skipped in all-enabled mode; otherwise commits open edits and runs ExportFile, which
        /// exports the whole list, not just the selection.
        /// </summary>
        private void barButtonItem_Export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this._dataManager.SetLog(string.Format("[Spool] Export Button of popup Menu is clicked!"));

            if (chkAllSpoolEnabled.Checked)
            {
                return;
            }

            CloseEditor();

            ExportFile();
        }

        #endregion

        #region action

        /// <summary>
        /// Writes only after CheckData4DB passes. It connects to the project's Access database with
        /// the main password and, if that fails, with the substitute password; ConnectDB is then
        /// called once more and that result decides whether Write_Spool runs. A return of 0 from
        /// Write_Spool is reported as success, any other value as a database error. A failed
        /// connection goes only to the log, not to the output window.
        /// </summary>
        private void SaveDataToDB()
        {
            if (this.CheckData4DB())
            { 
                DBManager db = new DBManager();

                db.DataBaseType = DBTypes.Access;
                db.MDB_FullPath_FileName = this._dataManager.ProjectDBPath;
                db.SQL_Password = this._dataManager.MDB_Password;

                if (!db.ConnectDB())
                {
                    db.SQL_Password = this._dataManager.MDB_Passworkd_Substitution;
                    db.ConnectDB();
                }

                if (db.ConnectDB())
                {
                    if (db.Write_Spool() == 0)
                    {
                        var item = new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = "[Spool] All of the Spool message settings are saved."
                        };

                        _mainForm.SetOutputMessage(item);
                        _dataManager.SetLog(string.Format("[Spool] All of the Spool settings are saved."));
                    }
                    else
                    {
                        var item = new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = "[Spool] The Spool message settings are not saved because of some database problem."
                        };

                        _mainForm.SetOutputMessage(item);
                        _dataManager.SetLog(string.Format("[Spool] The Spool settings are not saved because of some database problem."));
                    }

                    // Close is reached only on the connected path.
                    db.Close();
                }
                else
                {
                    _dataManager.SetLog(string.Format("[Spool] Saving Database is failed. Database does not connect"));
                }
          }
        }

        /// <summary>
        /// Returns true when no description contains a string that Global.FindProhibitedString4DB
        /// flags, and true for an empty list. It stops at the first bad row, so only one error
        /// reaches the output even when several rows fail; bEmpty stays true unless such a row is
        /// found.
        /// </summary>
        public bool CheckData4DB()
        {
            bool bEmpty = true;
            string strLogMessage = "";

            foreach (SpoolData data in _dataManager.SpoolList)
            {
                #region Description

                if (Global.FindProhibitedString4DB(data.Desc))
                {
                    bEmpty = false;

                    // For stream 5, function "3" and description "x" the tail of this message
                    // reads 'S5F3/x'.
                    strLogMessage = string.Format("[Spool] Spool is not saved because of an error with the Description.'S{0}F{1}/{2}'.", data.StreamNo, data.FunctionString, data.Desc);

                    OutputData outputData = new OutputData() { Type = eOutputType.Error, Message = strLogMessage };
                    _mainForm.SetOutputMessage(outputData);

                    break;
                }

                #endregion
            }

            return bEmpty;
        }

        /// <summary>
        /// Uses the main form's shared Excel form in import mode for spool data. When
        /// RunImportSpool returns true the form is shown modally, and if it finished with bResult
        /// set and a non-null Spools list, each entry is appended to SpoolList as is, with no
        /// cloning or duplicate check. The outcome message is chosen in order: a Cancel
        /// DialogResult first, then a successful import with its count, otherwise a failure.
        /// </summary>
        private void ImportFile()
        {
            int iImportCount = 0;
            bool bImported = false;
            string strLogMessage;

            try
            {
                // ImportMode, CurrentType and Owner are set on every call because ExportFile
                // configures the same form instance differently.
                _mainForm._excelForm.ImportMode = true;
                _mainForm._excelForm.CurrentType = UserSource.eEditControlType.SPOOL;
                _mainForm._excelForm.Owner = _mainForm;

                if (_mainForm._excelForm.RunImportSpool())
                {
                    _mainForm.BringToFront();
                    _mainForm._excelForm.ShowDialog();

                    if (_mainForm._excelForm.Spools != null && _mainForm._excelForm.bResult)
                    {
                        gridView.BeginDataUpdate();

                        foreach (var spool in _mainForm._excelForm.Spools)
                        {
                            _dataManager.SpoolList.Add(spool);
                        }

                        gridView.EndDataUpdate();

                        bImported = true;
                        iImportCount = _mainForm._excelForm.Spools.Count;
                    }
                }

                if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                {
                    strLogMessage = "[Spool] Canceled to import the Spool settings.";

                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = strLogMessage });
                    _dataManager.SetLog(string.Format("[Spool] Canceled to import the Spool settings."));
                }
                else if (bImported)
                {
                    strLogMessage = string.Format("[Spool] The Spool settings are imported. count : {0}.", iImportCount);

                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = strLogMessage });
                    _dataManager.SetLog(string.Format("[Spool] The Spool settings are imported. count : {0}.", iImportCount));
                }
                else
                {
                    strLogMessage = "[Spool] Failed to import the Spool settings.";

                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = strLogMessage });
                    _dataManager.SetLog(string.Format("[Spool] Failed to import the Spool settings."));
                }
            }
            catch (System.IO.IOException ioe)
            {
                // An IOException also gets a message box; any other exception reaches only the
                // output window and the log.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("{0}", ioe.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[Spool] The Spool settings could not be imported. '{0}'.", ioe.Message) });
                _dataManager.SetLog(string.Format("[Spool_Exception] The Spool settings could not be imported. '{0}'.", ioe.Message));
            }
            catch (Exception ex)
            {
                string szMsg = ex.Message;

                _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[Spool] The Spool settings could not be imported. '{0}'.", szMsg) });
                _dataManager.SetLog(string.Format("[Spool_Exception] The Spool settings could not be imported. '{0}'.", szMsg));
            }
        }

        /// <summary>
        /// Fills the Excel form's shared table _dtViewer with one row per SpoolData in SpoolList
        /// order, in the columns Stream, Function, Enabled and Description, then shows the form in
        /// export mode. After the dialog closes, the form's Spools list and the table are both
        /// cleared so the next import or export starts empty. The 65,535-item message and the
        /// result message are checked separately, so both can appear for one export.
        /// </summary>
        private void ExportFile()
        {
            try
            {
                // Clearing rows and columns first drops whatever table shape an earlier use of the
                // form left behind.
                _mainForm._excelForm._dtViewer.Clear();
                _mainForm._excelForm._dtViewer.Columns.Clear();

                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Stream", typeof(int)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Function", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Enabled", typeof(int)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Description", typeof(string)));

                // BeginLoadData and EndLoadData suspend notifications and constraint checks while
                // the rows are added.
                _mainForm._excelForm._dtViewer.BeginLoadData();

                foreach (SpoolData item in _dataManager.SpoolList)
                {
                    DataRow dr = _mainForm._excelForm._dtViewer.NewRow();

                    // Cells are filled by position, so these indices must follow the order the
                    // columns were added above: 0 Stream, 1 Function, 2 Enabled, 3 Description.
                    dr[0] = item.StreamNo;
                    dr[1] = item.FunctionString;
                    dr[2] = item.Enabled;
                    dr[3] = item.Desc;

                    _mainForm._excelForm._dtViewer.Rows.Add(dr);
                }

                _mainForm._excelForm._dtViewer.EndLoadData();

                if (_mainForm._excelForm._dtViewer != null)
                {
                    _mainForm._excelForm.ImportMode = false;
                    _mainForm._excelForm.CurrentType = UserSource.eEditControlType.SPOOL;
                    _mainForm._excelForm.Owner = _mainForm;
                    _mainForm._excelForm.RunExport(_mainForm._excelForm._dtViewer);
                    _mainForm._excelForm.ShowDialog();

                    _mainForm._excelForm.Spools.Clear();
                    _mainForm._excelForm._dtViewer.Clear();
                    _mainForm._excelForm._dtViewer.Columns.Clear();

                    if (_mainForm._excelForm.bLimitCount)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[Spool] You cannot export more than 65,535 items at one time." });

                        DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("[Spool] You cannot export more than 65,535 items at one time."), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(string.Format("[Spool] You cannot export more than 65,535 items at one time."));
                    }

                    if (_mainForm._excelForm.bResult)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = "[Spool] The Spool settings are exported." });
                        _dataManager.SetLog(string.Format("[Spool] The Spool settings are exported."));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[Spool] Canceled to export the Spool settings." });
                        _dataManager.SetLog(string.Format("[Spool] Canceled to export the Spool settings."));
                    }
                }
            }
            catch (System.IO.IOException ioe)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("{0}", ioe.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[Spool] The Spool settings could not be exported.'{0}'.", ioe.Message) });
                _dataManager.SetLog(string.Format("[Spool_Exception] The Spool settings could not be exported. '{0}'.", ioe.Message));
            }
            catch (Exception ex)
            {
                _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[Spool] The Spool settings could not be exported.'{0}'.", ex.Message) });
                _dataManager.SetLog(string.Format("[Spool_Exception] The Spool settings could not be exported. '{0}'.", ex.Message));
            }
        }

        /// <summary>
        /// For the four spool-related error types, finds the target row in SpoolList, turns its
        /// list index into a grid row handle, and makes that row the only selected, focused and
        /// visible one before focusing the grid. Other error types, and targets that are not
        /// SpoolData, are ignored.
        /// </summary>
        public override void GoToValidationError(ValidationResultData data)
        {
            switch (data.ErrorType)
            {
                case eValidationErrorType.Spool_Invalid:
                case eValidationErrorType.Spool_Func_Invalid:
                case eValidationErrorType.Spool_Duplicated:
                case eValidationErrorType.Forbidden_Char:
                    {
                        var item = data.TargetObj as SpoolData;

                        if (item == null)
                            return;

                        // GetRowHandle maps the data-source index to the handle the view uses,
                        // which can differ from the index once the grid is sorted.
                        gridView.FocusedRowHandle = gridView.GetRowHandle(this._dataManager.SpoolList.IndexOf(item));
                        gridView.ClearSelection();
                        gridView.SelectRow(gridView.FocusedRowHandle);
                        gridView.MakeRowVisible(gridView.FocusedRowHandle);
                        gridView.Focus();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Posts any value still in an open editor of either control; the menu handlers call this
        /// before reading or changing SpoolList so a half-typed value is included.
        /// </summary>
        public override void CloseEditor()
        {
            gridView.CloseEditor();
            propertyGridControl.CloseEditor();
        }

        /// <summary>
        /// While a property-grid editor is open, Ctrl+C and Ctrl+V are detached from Copy and Paste
        /// so those keys are not taken as row copy and paste commands during text editing there.
        /// </summary>
        private void propertyGridControl_ShowingEditor(object sender, CancelEventArgs e)
        {
            barButtonItem_Copy.ItemShortcut = null;
            barButtonItem_Paste.ItemShortcut = null;
        }

        /// <summary>
        /// Restores the same shortcuts InitializeComponent assigns; if those are changed there,
        /// these lines must change with them.
        /// </summary>
        private void propertyGridControl_HiddenEditor(object sender, EventArgs e)
        {
            barButtonItem_Copy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Control | Keys.C);
            barButtonItem_Paste.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Control | Keys.V);
        }
        #endregion
    }
}
