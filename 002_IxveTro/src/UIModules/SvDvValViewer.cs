/*
 * Edits the SV/DVVAL variable list held by DataManager through a grid and a detail property grid
 * that are both bound to DataManager.SvList. Each view refreshes the other when one of them
 * changes a value. Editing rules based on CreateMode and Classification decide which cells can be
 * edited, and the same rules apply in both views. A popup menu runs copy (clones go into a private
 * buffer), paste (fresh clones are appended to SvList), delete (user rows only) and save to the
 * Access project database after a forbidden-character check. The same menu runs import and export
 * through the main form's shared sheet form. InitView binds the data sources on its first call and
 * refills the unit choices on every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    /// <summary>
    /// SV/DVVAL editor: the grid and the detail panel are bound to DataManager.SvList (the same
    /// shape as EcValViewer, with the SV/DVVAL class, the File flag and no Default value).
    /// </summary>
    public partial class SvDvValViewer : ViewerBase
    {
        #region Fields
        /// <summary>
        /// This is the instance that GetInstance returns. SvList and UnitList are read from it, so
        /// every add, remove or edit made here changes the DataManager lists directly and not a
        /// copy.
        /// </summary>
        private DataManager _dataManager = DataManager.GetInstance();
        /// <summary>Clipboard for Copy/Paste; it holds clones.</summary>
        private List<VIDData> _copyData = new List<VIDData>();
        #endregion

        /// <summary>
        /// Only builds the designer controls; no data is bound until InitView runs.
        /// </summary>
        public SvDvValViewer()
        {
            InitializeComponent();
        }

        #region Public Methods
        /// <summary>
        /// InitView can be called more than once. The null checks keep the bindings made on the
        /// first call, while the unit combo items and the Module column position are rebuilt on
        /// every call.
        /// </summary>
        public override void InitView()
        {
            _dataManager.SetLog(String.Format("[SV/DVVAL] InitView"));

            gridView.FindPanelEmptyPrompt = "Find by 'VID' or 'Name'";
            // Bound once; later calls reuse the shared DataManager lists.
            gridView.BeginDataUpdate();
            // The grid's Unit column is a lookup over the UnitList objects. The detail panel below
            // uses a plain combo that holds only their Symbol strings.
            if (repositoryItemGridLookUpEdit_Unit.DataSource == null)
            { repositoryItemGridLookUpEdit_Unit.DataSource = _dataManager.UnitList; }
            if (gridControl.DataSource == null)
            { gridControl.DataSource = _dataManager.SvList; }
            gridView.EndDataUpdate();

            // The detail panel offers the unit symbols as they are now.
            repositoryItemComboBox_Unit_Prop.Items.Clear();
            foreach (UnitData unit in _dataManager.UnitList)
            {
                repositoryItemComboBox_Unit_Prop.Items.Add(unit.Symbol);
            }

            // The Module column is shown, in its place, for GEM300 projects only.
            colModuleInfo.VisibleIndex = _dataManager.ProjectAppType == AppTypes.GEM300 ? 1 : -1;

            _dataManager.SetLog(String.Format("[SV/DVVAL] SV/DVVAL List Count : {0}", _dataManager.SvList.Count));
        }

        /// <summary>
        /// Only the copy buffer is emptied, and the rows stay in SvList. After this call, Paste is
        /// disabled by CheckPopup and adds nothing.
        /// </summary>
        public void ClearAll()
        {
            _copyData.Clear();
        }

        /// <summary>
        /// Checks every SV/DVVAL text field against the characters the database forbids; the first
        /// offending field is reported and false returned.
        /// </summary>
        public bool CheckData4DB()
        {
            // An empty SvList returns true. Rows are checked in list order and fields in the order
            // of the table below, and checking stops at the first hit. For example, if a row with
            // VID 1001 has a forbidden character only in Desc, the message names "Description" and
            // shows '1001/' followed by that text, and later rows are not checked.
            foreach (VIDData pData in _dataManager.SvList)
            {
                // Each entry pairs a label with a value, so one loop can test every value and also
                // name the field in the error message. The labels are used only for the message.
                string[,] fields = { { "Name", pData.Name }, { "Unit", pData.Unit }, { "Min value", pData.MinValue },
                    { "Max value", pData.MaxValue }, { "Value", pData.Value }, { "Description", pData.Desc } };
                for (int i = 0; i < fields.GetLength(0); i++)
                {
                    if (Global.FindProhibitedString4DB(fields[i, 1]) == true)
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[SV/DVVAL] SV/DVVAL is not saved because of an error with the {0}.'{1}/{2}'.", fields[i, 0], pData.VID, fields[i, 1]) });
                        return false;
                    }
                }
            }
            return true;
        }

        public override void GoToValidationError(ValidationResultData data)
        {
            // Only the four error types listed below move the focus; any other ErrorType falls
            // through the switch and does nothing.
            switch ((eValidationErrorType)data.ErrorType)
            {
                case eValidationErrorType.ID_Duplicated:
                case eValidationErrorType.Name_Duplicated:
                case eValidationErrorType.Name_Empty:
                case eValidationErrorType.Forbidden_Char:
                    VIDData svData = data.TargetObj as VIDData;
                    // A validation target that is not a VIDData is ignored.
                    if (svData == null)
                    {
                        return;
                    }
                    // IndexOf gives the position in SvList, and GetRowHandle maps that data-source
                    // index to the view's row handle. The two can differ when the grid is sorted
                    // or filtered.
                    gridView.FocusedRowHandle = gridView.GetRowHandle(_dataManager.SvList.IndexOf(svData));
                    // The selection is cleared first, so afterwards only the erroneous row is
                    // selected. Through gridView_SelectionChanged, the detail panel then shows
                    // only that row.
                    gridView.ClearSelection();
                    gridView.SelectRow(gridView.FocusedRowHandle);
                    gridView.MakeRowVisible(gridView.FocusedRowHandle);
                    gridView.Focus();
                    break;
            }
        }

        /// <summary>Commits pending edits in the grid and the detail panel.</summary>
        public override void CloseEditor()
        {
            gridView.CloseEditor();
            propertyGridControl.CloseEditor();
        }
        #endregion

        #region Grid / PropertyGrid Event Handler
        /// <summary>
        /// The detail panel edits every selected row at once; its read-only rows follow the
        /// focused row, with the same rules as gridView_ShowingEditor.
        /// </summary>
        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Each selected row object is collected, and the property grid edits all of them
            // together.
            List<object> objectList = new List<object>();
            foreach (int rowIndex in gridView.GetSelectedRows())
            {
                objectList.Add(gridView.GetRow(rowIndex));
            }
            this.propertyGridControl.SelectedObjects = objectList.ToArray();

            // The read-only flags are taken from the focused row alone. When a selection mixes
            // pre-defined and user rows, the focused row's rules apply to the whole panel.
            VIDData row = gridView.GetFocusedRow() as VIDData;
            if (row != null)
            {
                this.rowName.Properties.ReadOnly = row.CreateMode;
                this.rowClass.Properties.ReadOnly = IsClassLocked(row);
                // For example, a user DVVAL row (CreateMode false) can change File, but any SV row
                // cannot, whether it is pre-defined or user-made.
                this.rowUseFile.Properties.ReadOnly = row.CreateMode || row.Classification == "SV";
                this.rowMin.Properties.ReadOnly = row.Classification == "DVVAL";
                this.rowMax.Properties.ReadOnly = row.Classification == "DVVAL";
            }
        }

        /// <summary>
        /// Pre-defined rows keep Name, Class (except PPError) and Module; File is for user DVVALs
        /// only, and a DVVAL has no Min/Max (VIDData ignores those writes).
        /// </summary>
        private void gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Setting e.Cancel to true keeps the cell editor from opening. Columns that are not
            // listed in the switch stay editable.
            VIDData svData = gridView.GetFocusedRow() as VIDData;
            if (svData != null)
            {
                switch (gridView.FocusedColumn.FieldName)
                {
                    case "Name":
                    case "ModuleInfo":
                        e.Cancel = svData.CreateMode;
                        break;
                    // For example, a pre-defined row named "PPError" can change its class, other
                    // pre-defined rows cannot, and user rows always can.
                    case "Classification":
                        e.Cancel = IsClassLocked(svData);
                        break;
                    case "UseFile":
                        e.Cancel = svData.CreateMode || svData.Classification == "SV";
                        break;
                    case "MinValue":
                    case "MaxValue":
                        e.Cancel = svData.Classification == "DVVAL";
                        break;
                }
            }

            // While a cell editor is open, Ctrl+C/V belong to the editor; gridView_HiddenEditor
            // puts the shortcuts back.
            barButtonItem_Copy.ItemShortcut = null;
            barButtonItem_Paste.ItemShortcut = null;
        }

        /// <summary>
        /// Both the grid handler and the panel handler use this check, so the two views lock Class
        /// in the same cases.
        /// </summary>
        private static bool IsClassLocked(VIDData data)
        {
            return data.CreateMode && data.Name != "PPError";
        }

        /// <summary>
        /// Runs when the cell editor closes and gives Ctrl+C and Ctrl+V back to the Copy and Paste
        /// items, undoing what gridView_ShowingEditor cleared.
        /// </summary>
        private void gridView_HiddenEditor(object sender, EventArgs e)
        {
            barButtonItem_Copy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.C | Keys.Control);
            barButtonItem_Paste.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.V | Keys.Control);
        }

        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(String.Format("[SV/DVVAL] GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));
            // The detail panel is bound to the same row objects, so a refresh is enough to show
            // the value that was just edited in the grid.
            propertyGridControl.Refresh();
        }

        private void propertyGridControl_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(String.Format("[SV/DVVAL] PropertyGrid is changed. Column : {0}, Value : {1}", e.CellIndex, e.Value));
            // One panel edit can change several selected rows, so the whole grid data is refreshed
            // and not just one row.
            gridView.RefreshData();
        }

        /// <summary>New rows start as SV, type "U4" and size 1.</summary>
        private void gridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // The row comes from the grid's new item row. Only size, class and type get defaults
            // here.
            VIDData newRow = gridView.GetRow(e.RowHandle) as VIDData;
            newRow.ValueSize = 1;
            newRow.Classification = "SV";
            newRow.DataType = "U4";
        }

        private void repositoryItemMemoEdit_Desc_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+Enter inserts a line break; a plain Enter ends editing.
            if (e.KeyCode == Keys.Return && e.Alt)
            {
                (sender as MemoEdit).SelectedText = Environment.NewLine;
                // Marking the key handled keeps Alt+Enter from also being treated as the Enter
                // that ends editing.
                e.Handled = true;
            }
        }
        #endregion

        #region Popup Menu
        private void popupMenu_CloseUp(object sender, EventArgs e)
        {
            // CheckPopup may have disabled these items for the menu. Enabling them again on close
            // lets the Ctrl+C and Ctrl+V shortcuts of the same items work again.
            _dataManager.SetLog(String.Format("[SV/DVVAL] Popup Menu is close"));
            // Re-enabled on close so the shortcuts work outside the menu.
            barButtonItem_Copy.Enabled = true;
            barButtonItem_Delete.Enabled = true;
            barButtonItem_Paste.Enabled = true;
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(String.Format("[SV/DVVAL] Popup Menu is popup"));
            // Column header menus are pruned, row menus and empty-area menus show this viewer's
            // own popupMenu, and other menu types are left as the grid builds them.
            if (e.MenuType == GridMenuType.Column)
            {
                // Removes the group, remove column and column customization items.
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    // The loop walks backwards, so removing an item does not shift the indexes
                    // that are still to be visited.
                    DevExpress.Utils.Menu.DXMenuItem item = e.Menu.Items[i];
                    if (object.Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroup) || object.Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnRemoveColumn)
                        || object.Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnColumnCustomization))
                        e.Menu.Items.Remove(item);
                }
            }
            else if (e.MenuType == GridMenuType.Row)
            {
                // A right-click with no selection selects the clicked row, so Copy and Delete have
                // a target. An existing selection is kept even if the clicked row is outside it.
                if ((sender as GridView).SelectedRowsCount == 0)
                    (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                CheckPopup();
                // e.Point is relative to the grid control, and PointToScreen turns it into the
                // screen position that ShowPopup needs.
                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                (sender as GridView).ClearSelection();
                // A click on empty space clears the selection just above, so CheckPopup disables
                // Copy and Delete and only Paste can be enabled.
                CheckPopup();
                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Copy needs a selection, Delete a selected user row, Paste a non-empty copy buffer.
        /// </summary>
        private void CheckPopup()
        {
            // CheckPopup sets the Enabled state for one opening of the menu, and popupMenu_CloseUp
            // turns all three items on again afterwards.
            barButtonItem_Copy.Enabled = gridView.SelectedRowsCount > 0;
            barButtonItem_Delete.Enabled = false;
            foreach (int rowIndex in gridView.GetSelectedRows())
            {
                VIDData pData = gridView.GetRow(rowIndex) as VIDData;
                // Pre-defined rows (CreateMode true) cannot be deleted, so one user row anywhere
                // in the selection is enough to enable Delete.
                if (pData != null && !pData.CreateMode)
                {
                    barButtonItem_Delete.Enabled = true;
                    break;
                }
            }
            barButtonItem_Paste.Enabled = _copyData.Count > 0;
        }

        private void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[SV/DVVAL] Delete Button of popup Menu is clicked!"));
            // Any open cell edit is committed first, so a pending value is not written into a row
            // that is about to be removed.
            CloseEditor();

            // Rows are first gathered from the selection and removed only afterwards, because
            // removing from SvList while iterating the selected row handles would shift those
            // handles.
            List<VIDData> removeList = new List<VIDData>();
            List<OutputData> outputList = new List<OutputData>();
            foreach (var rowIndex in gridView.GetSelectedRows())
            {
                VIDData pData = gridView.GetRow(rowIndex) as VIDData;
                if (pData == null)
                {
                    return;
                }
                if (!pData.CreateMode)
                {
                    removeList.Add(pData);
                    outputList.Add(new OutputData { Type = eOutputType.Information, Message = String.Format("[SV/DVVAL] VID='{0}' deleted", pData.VID) });
                }
                else
                {
                    // Each pre-defined row in the selection produces a warning, and that row stays
                    // in the list.
                    outputList.Add(new OutputData { Type = eOutputType.Warning, Message = String.Format("[SV/DVVAL] VID='{0}' delete failed. user can't delete pre-defined items", pData.VID) });
                }
            }

            // Only the deletion of more than one row is confirmed.
            if (removeList.Count > 1)
            {
                // The default button is No. For example, with 3 user rows selected the user is
                // asked about 3 items, while a single row is removed without asking. Answering No
                // removes nothing and reports nothing.
                DialogResult dr = XtraMessageBox.Show(this, String.Format("Are you sure to delete {0} items?", removeList.Count),
                    "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr != DialogResult.Yes)
                {
                    return;
                }
            }

            // The update is batched, so the grid redraws once after all removals rather than once
            // per row.
            gridView.BeginDataUpdate();
            foreach (var removeData in removeList)
            {
                _dataManager.SvList.Remove(removeData);
            }
            gridView.EndDataUpdate();

            _mainForm.SetOutputMessage(outputList);
        }

        private void barButtonItem_Copy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[SV/DVVAL] Copy Button of popup Menu is clicked!"));
            CloseEditor();

            List<OutputData> outputList = new List<OutputData>();
            // Copy replaces the buffer rather than adding to it; an empty selection leaves the
            // buffer empty.
            _copyData.Clear();
            foreach (var rowIndex in gridView.GetSelectedRows())
            {
                VIDData pData = gridView.GetRow(rowIndex) as VIDData;
                if (pData == null)
                    continue;
                // A clone is stored so that later edits to the original row do not change what
                // gets pasted.
                VIDData copiedData = pData.GetClone();
                // Copies are user rows, so pasted entries can be renamed and deleted.
                copiedData.CreateMode = false;
                _copyData.Add(copiedData);
                outputList.Add(new OutputData { Type = eOutputType.Information, Message = String.Format("[SV/DVVAL] VID='{0}' copied.", pData.VID) });
            }
            _mainForm.SetOutputMessage(outputList);
        }

        private void barButtonItem_Paste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[SV/DVVAL] Paste Button of popup Menu is clicked!"));
            // Only when the grid has focus, so Ctrl+V elsewhere inserts no rows.
            if (gridControl.Focused)
            {
                CloseEditor();
                List<OutputData> outputList = new List<OutputData>();
                gridView.BeginDataUpdate();
                // Each paste appends new clones and keeps the buffer. For example, pasting the
                // same two copied rows twice adds four separate objects, none of which is shared
                // with the buffer or with each other.
                foreach (var pData in _copyData)
                {
                    // Duplicated VIDs/Names are left for validation to report.
                    _dataManager.SvList.Add(pData.GetClone());
                    outputList.Add(new OutputData { Type = eOutputType.Information, Message = String.Format("[SV/DVVAL] VID='{0}' pasted.", pData.VID) });
                }
                gridView.EndDataUpdate();
                _mainForm.SetOutputMessage(outputList);
            }
        }

        private void barButtonItem_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[SV/DVVAL] Save Button of popup Menu is clicked!"));
            // Open edits are committed before the check and the write, so the saved data includes
            // the value still being typed.
            CloseEditor();
            SaveDataToDB();
        }

        private void barButtonItem_Import_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[SV/DVVAL] Import Button of popup Menu is clicked!"));
            CloseEditor();
            ImportFile();
        }

        private void barButtonItem_Export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[SV/DVVAL] Export Button of popup Menu is clicked!"));
            CloseEditor();
            ExportFile();
        }
        #endregion

        #region Save / Import / Export
        private void SaveDataToDB()
        {
            // If any field holds a forbidden character, nothing is written and no database
            // connection is attempted.
            if (!CheckData4DB())
                return;

            // The DBManager is set up for the Access file at the project path, using the project's
            // password.
            IxveTro.Database.DBManager mDBManager = new IxveTro.Database.DBManager();
            mDBManager.DataBaseType = IxveTro.Database.DBTypes.Access;
            mDBManager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
            mDBManager.SQL_Password = _dataManager.MDB_Password;
            if (!mDBManager.ConnectDB())
            {
                // Retry with the substitute password
                mDBManager.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
            }

            // This connection attempt decides the outcome. It uses the main password if that
            // password connected above, and otherwise uses the substitute password.
            if (mDBManager.ConnectDB())
            {
                // A return value of 0 counts as success; any other value is reported as a database
                // problem.
                if (mDBManager.Write_SVDV() == 0)
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[SV/DVVAL] All of the SV, DVVAL Variable settings are saved.") });
                    _dataManager.SetLog(String.Format("[SV/DVVAL] All of the SV, DVVAL settings are saved."));
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[SV/DVVAL] The SV, DVVAL Variable settings are not saved because of some database problem.") });
                    _dataManager.SetLog(String.Format("[SV/DVVAL] The SV, DVVAL settings are not saved because of some database problem."));
                }
                // The connection is closed after either outcome of the write.
                mDBManager.Close();
            }
            else
            {
                // A failed connection is only logged; no message is shown in the output panel.
                _dataManager.SetLog(String.Format("[SV/DVVAL] Saving Database is failed. Database does not connect"));
            }
        }

        private void ImportFile()
        {
            try
            {
                int nImportCount = 0;
                bool bResult = false;

                // The shared sheet form is set to import mode for SV/DVVAL before it runs. The
                // dialog is shown only if RunImportSvDvval returns true.
                _mainForm._excelForm.ImportMode = true;
                _mainForm._excelForm.CurrentType = eEditControlType.SV_DVVAL;
                _mainForm._excelForm.Owner = _mainForm;
                if (_mainForm._excelForm.RunImportSvDvval())
                {
                    _mainForm.BringToFront();
                    _mainForm._excelForm.ShowDialog();

                    // Rows are appended only when the form reports success and has a list. The
                    // objects added are the ones the form produced, not clones.
                    if (_mainForm._excelForm.SvDvvals != null && _mainForm._excelForm.bResult == true)
                    {
                        gridView.BeginDataUpdate();
                        foreach (var newSv in _mainForm._excelForm.SvDvvals)
                        {
                            _dataManager.SvList.Add(newSv);
                        }
                        gridView.EndDataUpdate();

                        bResult = true;
                        // The count is read before the list is cleared. For example, 12 imported
                        // rows give "count : 12" below.
                        nImportCount = _mainForm._excelForm.SvDvvals.Count;
                        // Cleared so the next import does not add the same rows again.
                        _mainForm._excelForm.SvDvvals.Clear();
                    }
                }

                // A cancelled dialog is reported as cancelled even if rows were added. Otherwise
                // the result is success with the count, and anything else is reported as a
                // failure.
                if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[SV/DVVAL] Canceled to import the Variable settings.") });
                    _dataManager.SetLog(String.Format("[SV/DVVAL] Canceled to import the Variable settings."));
                }
                else if (bResult == true)
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[SV/DVVAL] The Variable settings are imported. count : {0}.", nImportCount) });
                    _dataManager.SetLog(String.Format("[SV/DVVAL] The Variable settings are imported. count : {0}.", nImportCount));
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[SV/DVVAL] Failed to import the Variable settings.") });
                    _dataManager.SetLog(String.Format("[SV/DVVAL] Failed to import the Variable settings."));
                }
            }
            catch (System.Exception ex)
            {
                // Every exception is written to the output panel and the log. An IOException is
                // also shown in a message box.
                if (ex is System.IO.IOException)
                    XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[SV/DVVAL] The Variable settings could not be imported. '{0}'.", ex.Message) });
                _dataManager.SetLog(String.Format("[SV/DVVAL_Exception] The Variable settings could not be imported. '{0}'.", ex.Message));
            }
        }

        private void ExportFile()
        {
            try
            {
                // The sheet form's DataTable is reused. Its rows and columns are both cleared
                // because a previous export may have left a different layout.
                DataTable dt = _mainForm._excelForm._dtViewer;
                dt.Clear();
                dt.Columns.Clear();

                // The header layout RunImportSvDvval expects, so an exported file imports again.
                foreach (string col in new[] { "VID", "NAME", "Use", "Format", "TypeSize", "Classification", "File", "Unit", "Min", "Max", "Value", "Description" })
                {
                    // Only TypeSize is an int column. The boolean Used and UseFile values are
                    // written as their ToString text.
                    dt.Columns.Add(new DataColumn(col, col == "TypeSize" ? typeof(int) : typeof(String)));
                }

                // BeginLoadData suspends notifications and constraint checks while the rows are
                // added in bulk, and EndLoadData turns them back on.
                dt.BeginLoadData();
                foreach (VIDData pData in _dataManager.SvList)
                {
                    // Pre-defined rows are not exported.
                    if (!pData.CreateMode)
                    {
                        // The values must stay in the same order as the column names above,
                        // because Rows.Add assigns them by position.
                        dt.Rows.Add(pData.VID.ToString(), pData.Name, pData.Used.ToString(), pData.DataType, pData.ValueSize, pData.Classification,
                            pData.UseFile.ToString(), pData.Unit, pData.MinValue, pData.MaxValue, pData.Value, pData.Desc);
                    }
                }
                dt.EndLoadData();

                _mainForm._excelForm.ImportMode = false;
                _mainForm._excelForm.CurrentType = eEditControlType.SV_DVVAL;
                _mainForm._excelForm.Owner = _mainForm;
                // RunExport receives the filled table before the dialog is shown.
                _mainForm._excelForm.RunExport(dt);
                _mainForm._excelForm.ShowDialog();

                // The shared sheet form is reused by other viewers.
                _mainForm._excelForm.SvDvvals.Clear();
                // The table is emptied again once the dialog closes.
                dt.Clear();
                dt.Columns.Clear();

                // bLimitCount is read from the form after the dialog. When it is set, the error
                // goes to the output panel, a message box and the log, and the result message
                // below still follows.
                if (_mainForm._excelForm.bLimitCount)
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[SV/DVVAL] You cannot export more than 65,535 items at one time.") });
                    XtraMessageBox.Show(this, String.Format("[SV/DVVAL] You cannot export more than 65,535 items at one time."), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _dataManager.SetLog(String.Format("[SV/DVVAL] You cannot export more than 65,535 items at one time."));
                }

                // Success needs both a non-cancelled dialog and bResult true. Every other outcome,
                // including a failure that raised no exception, is reported as a cancel.
                if (_mainForm._excelForm.DialogResult != DialogResult.Cancel && _mainForm._excelForm.bResult == true)
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[SV/DVVAL] The Variable settings are exported.") });
                    _dataManager.SetLog(String.Format("[SV/DVVAL] The Variable settings are exported."));
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[SV/DVVAL] Canceled to export the Variable settings.") });
                    _dataManager.SetLog(String.Format("[SV/DVVAL] Canceled to export the Variable settings."));
                }
            }
            catch (System.Exception ex)
            {
                // Handled the same way as in ImportFile: an IOException is also shown in a message
                // box, and every exception is written to the output and the log.
                if (ex is System.IO.IOException)
                    XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[SV/DVVAL] The Variable settings could not be exported. '{0}'.", ex.Message) });
                _dataManager.SetLog(String.Format("[SV/DVVAL_Exception] The Variable settings could not be exported. '{0}'.", ex.Message));
            }
        }
        #endregion
    }
}
