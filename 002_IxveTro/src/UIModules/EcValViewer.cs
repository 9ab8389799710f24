/*
 * Shows and edits the shared DataManager's EcvList of VIDData items in a grid, with a property
 * panel bound to whichever rows are selected. Both views hold the same objects, so an edit in
 * either one refreshes the other instead of copying values across. A context menu drives delete,
 * copy, paste, save to the project's Access database, and import or export through the main form's
 * shared excel form. Items whose CreateMode is true are treated as pre-defined: they cannot be
 * deleted, their key cells are locked, and they are left out of exports. Each action first calls
 * CloseEditor so that a value still being typed is committed before the list is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using System.Resources;
using System.Threading;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    public partial class EcValViewer : ViewerBase
    {
        private System.Resources.ResourceManager resourceGem;
        #region Fields
        /// <summary>
        /// Singleton shared with the rest of the program; its EcvList is the grid's data source, so
        /// Add and Remove on it change the grid directly.
        /// </summary>
        private DataManager _dataManager = DataManager.GetInstance();
        /// <summary>
        /// Clipboard for Copy and Paste. It holds clones rather than the grid's own objects, so
        /// later edits to the source rows don't change what will be pasted.
        /// </summary>
        private List<VIDData> _copyData = new List<VIDData>();
        #endregion
        #region Constructor
        /// <summary>
        /// The grid, the property panel, the menu and all event wiring come from
        /// InitializeComponent; data sources are attached later in InitView.
        /// </summary>
        public EcValViewer()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the captions of the unit lookup's Name and Symbol columns from resourceGem, using
        /// the current thread's UI culture.
        /// </summary>
        public void LanguageConvert()
        {   gridColName.Caption = resourceGem.GetString("gridColName", Thread.CurrentThread.CurrentUICulture); // Name, 이름
            gridColSymbol.Caption = resourceGem.GetString("gridColSymbol", Thread.CurrentThread.CurrentUICulture); // Symbol, 심볼
        }

        /// <summary>
        /// May be called more than once. The data sources are assigned only while still null, so a
        /// repeated call keeps the existing binding, grid state and selection.
        /// </summary>
        public override void InitView()
        {
            _dataManager.SetLog(String.Format("[ECV] InitView"));

            gridView.FindPanelEmptyPrompt = "Find by 'VID' or 'Name'";
            // Begin/EndDataUpdate around the binding makes the grid rebuild its rows once, not
            // after each assignment.
            gridView.BeginDataUpdate();

            if (repositoryItemGridLookUpEdit_Unit.DataSource == null)
            { repositoryItemGridLookUpEdit_Unit.DataSource = _dataManager.UnitList; }
            if (gridControl.DataSource == null)
            { gridControl.DataSource = _dataManager.EcvList; }
            
            gridView.EndDataUpdate();

            // The Module column is hidden for GEM projects and shown for GEM300. For any other app
            // type its visibility is left as it was.
            if (_dataManager.ProjectAppType == AppTypes.GEM)
            {
                colModuleInfo.Visible = false;
            }
            else if (_dataManager.ProjectAppType == AppTypes.GEM300)
            {
                colModuleInfo.Visible = true;
            }
            
            _dataManager.SetLog(String.Format("[ECV] ECV List Count : {0}", _dataManager.EcvList.Count));
        }

        /// <summary>
        /// Empties only the copy clipboard; the ECV list itself is not touched.
        /// </summary>
        public void ClearAll()
        {
            _copyData.Clear();
        }

       #endregion

        #region Private Methods

        #region SuperGridControl Event Handler
        /// <summary>
        /// Keeps the property panel on every selected row at once, so an edit in the panel applies
        /// to all of them. The read-only flags, however, come from the focused row alone. With a
        /// mixed selection, the locks follow whichever row has focus.
        /// </summary>
        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            List<object> objectList = new List<object>();
            foreach (int rowIndex in gridView.GetSelectedRows())
            {
                objectList.Add(gridView.GetRow(rowIndex));
            }
            object[] selected = new object[objectList.Count];
            objectList.CopyTo(selected);
            this.propertyGridControl.SelectedObjects = selected;

            VIDData row = gridView.GetFocusedRow() as VIDData;
            if (row != null)
            {
                // Pre-defined rows may not be renamed or reclassified here, matching the cancels
                // in gridView_ShowingEditor.
                if (row.CreateMode)
                {
                    this.rowName.Properties.ReadOnly = true;
                    this.rowClass.Properties.ReadOnly = true;
                }
                else
                { 
                    this.rowName.Properties.ReadOnly = false;
                    this.rowClass.Properties.ReadOnly = false;
                }

                // For pre-defined rows, Value and Default are also locked when the name is one of
                // eleven fixed communication settings, e.g. "T3Timeout" or "PortNumber". User rows
                // stay fully editable.
                if (row.CreateMode)
                {
                    if (row.Name == "T3Timeout" || row.Name == "T5Timeout" || row.Name == "T6Timeout" || row.Name == "T7Timeout" ||
                        row.Name == "T8Timeout" || row.Name == "DeviceID" || row.Name == "IPAddress" || row.Name == "PortNumber" ||
                        row.Name == "ActiveMode" || row.Name == "LinkTestInterval" || row.Name == "RetryLimit")
                    {
                        this.rowValue.Properties.ReadOnly = true;
                        this.rowDefault.Properties.ReadOnly = true;
                    }
                    else
                    {
                        this.rowValue.Properties.ReadOnly = false;
                        this.rowDefault.Properties.ReadOnly = false;
                    }
                }
                else
                { 
                    this.rowValue.Properties.ReadOnly = false;
                    this.rowDefault.Properties.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Grid-side counterpart of the property panel locks. On a pre-defined row it cancels
        /// editing of Name, Classification and ModuleInfo, and of Value/DefaultValue for the same
        /// eleven setting names. User rows are never blocked.
        /// </summary>
        private void gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            VIDData ecvData = gridView.GetFocusedRow() as VIDData;

            if (gridView.FocusedColumn.FieldName == "Name")
            {
                if (ecvData != null)
                {
                    if (ecvData.CreateMode)
                    {
                        e.Cancel = true;
                    }
                }
            }
            else if (gridView.FocusedColumn.FieldName == "Classification")
            {
                if (ecvData != null)
                {
                    if (ecvData.CreateMode)
                    { e.Cancel = true; }
                }
            }
            else if (gridView.FocusedColumn.FieldName == "Value" || gridView.FocusedColumn.FieldName == "DefaultValue")
            {
                if (ecvData != null && (ecvData.Name.CompareTo("T3Timeout") == 0 || ecvData.Name.CompareTo("T5Timeout") == 0 
                    || ecvData.Name.CompareTo("T6Timeout") == 0 || ecvData.Name.CompareTo("T7Timeout") == 0
                    || ecvData.Name.CompareTo("T8Timeout") == 0 || ecvData.Name.CompareTo("DeviceID") == 0
                    || ecvData.Name.CompareTo("IPAddress") == 0 || ecvData.Name.CompareTo("PortNumber") == 0
                    || ecvData.Name.CompareTo("ActiveMode") == 0 || ecvData.Name.CompareTo("LinkTestInterval") == 0 
                    || ecvData.Name.CompareTo("RetryLimit") == 0))
                {
                    if (ecvData.CreateMode)
                    {
                        e.Cancel = true;
                    }
                }
            }
            else if (gridView.FocusedColumn.FieldName == "ModuleInfo")
            {
                if (ecvData != null)
                {
                    if (ecvData.CreateMode)
                    { e.Cancel = true; }
                }
            }

            // While an in-cell editor is open, Ctrl+C and Ctrl+V must reach the editor's text
            // rather than copy or paste whole rows. gridView_HiddenEditor puts the shortcuts back
            // when the editor closes.
            barButtonItem_Copy.ItemShortcut = null;
            barButtonItem_Paste.ItemShortcut = null;
        }

        /// <summary>
        /// Grid and panel share the same VIDData objects, so a repaint of the panel is all that is
        /// needed to show the new value.
        /// </summary>
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(String.Format("[ECV] GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));
            propertyGridControl.Refresh();
        }
        #endregion

        #region vGridControl Event Handler
        /// <summary>
        /// The reverse direction: a panel edit, possibly applied to several selected rows, is made
        /// visible in the grid by re-reading its data.
        /// </summary>
        private void propertyGridControl_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(String.Format("[ECV] PropertyGrid is changed. Column : {0}, Value : {1}", e.CellIndex , e.Value));
            gridView.RefreshData();
        }
        #endregion

        /// <summary>
        /// Fills the defaults of a row started in the bottom new-item row: size 1, classification
        /// "ECV" and data type "U4". CreateMode is not set here.
        /// </summary>
        private void gridView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            VIDData newRow = gridView.GetRow(e.RowHandle) as VIDData;
            newRow.ValueSize = 1;
            newRow.Classification = "ECV";
            newRow.DataType = "U4";
        }
        #endregion
        #region EventHandler

        /// <summary>
        /// With AcceptsReturn off, a plain Enter ends the description edit. Alt+Enter instead
        /// inserts a line break at the caret, and marking the key handled stops it from also
        /// closing the editor.
        /// </summary>
        private void repositoryItemMemoEdit_Desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Alt)
            {
                (sender as MemoEdit).SelectedText = Environment.NewLine;
                e.Handled = true;
            }
        }

        /// <summary>
        /// CheckPopup may have disabled these items for the last menu. Re-enabling them on close
        /// keeps their keyboard shortcuts from staying dead while the menu is not shown.
        /// </summary>
        private void popupMenu_CloseUp(object sender, EventArgs e)
        {
            _dataManager.SetLog(String.Format("[ECV] Popup Menu is close"));

            barButtonItem_Copy.Enabled = true;
            barButtonItem_Delete.Enabled = true;
            barButtonItem_Paste.Enabled = true;
        }

        private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(String.Format("[ECV] Popup Menu is popup"));
            // The three kinds of menu are handled differently: column header menus are trimmed,
            // while the row and empty-area menus are replaced by this control's own popupMenu.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                // Removes the group, remove column and column customization menu items.
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    // Walks the items backwards so that removing one does not shift the index of
                    // an item not yet checked.
                    DevExpress.Utils.Menu.DXMenuItem item = e.Menu.Items[i];
                    if (object.Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroup) || object.Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnRemoveColumn)
                        || object.Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnColumnCustomization))
                            e.Menu.Items.Remove(item);
                }
            }
            else if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                // A right-click with nothing selected selects the clicked row, so Copy and Delete
                // act on it. An existing selection is kept, even if the click was on a different
                // row.
                if ((sender as GridView).SelectedRowsCount == 0)
                    (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                CheckPopup();
                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
            else if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                (sender as GridView).ClearSelection();
                // A click on the empty area clears the selection, so CheckPopup disables Copy and
                // Delete and leaves only Paste, if anything is on the clipboard.
                CheckPopup();
                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Sets the menu items' enabled state from the current selection and clipboard. It runs
        /// just before each popup is shown.
        /// </summary>
        private void CheckPopup()
        {
            if (gridView.SelectedRowsCount > 0)
            {
                barButtonItem_Copy.Enabled = true;
                // Delete starts off disabled and is turned on by the first selected user row.
                // Example: three pre-defined rows plus one user row gives Delete enabled; only
                // pre-defined rows leaves it disabled.
                barButtonItem_Delete.Enabled = false;

                foreach (int rowIndex in gridView.GetSelectedRows())
                {
                    VIDData pData = gridView.GetRow(rowIndex) as VIDData;

                    if (!pData.CreateMode)
                    {
                        barButtonItem_Delete.Enabled = true;
                        break;
                    }
                }
            }
            else
            {
                barButtonItem_Copy.Enabled = false;
                barButtonItem_Delete.Enabled = false;
            }

            // Paste depends only on whether Copy has put anything on the clipboard, not on the
            // selection.
            if (_copyData.Count > 0)
            {
                barButtonItem_Paste.Enabled = true;
            }
            else
            {
                barButtonItem_Paste.Enabled = false;
            }
        }

        /// <summary>
        /// Removes the selected user rows from EcvList. Each pre-defined row gets a warning line
        /// instead of being removed.
        /// </summary>
        private void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[ECV] Delete Button of popup Menu is clicked!"));
            CloseEditor();

            List<VIDData> removeList = new List<VIDData>();
            List<OutputData> outputList = new List<OutputData>();

            foreach (var rowIndex in gridView.GetSelectedRows())
            {
                VIDData pData = gridView.GetRow(rowIndex) as VIDData;
                // A selected row that is not a VIDData ends the whole delete: nothing is removed
                // and no messages are shown.
                if (pData == null)
                {
                    return;
                }
                else
                {
                    if (!pData.CreateMode)
                    {
                        removeList.Add(pData);
                        outputList.Add(new OutputData { Type = eOutputType.Information, Message = String.Format("[ECV] VID='{0}' deleted", pData.VID) });
                    }
                    else
                    {
                        outputList.Add(new OutputData { Type = eOutputType.Warning, Message = String.Format("[ECV] VID='{0}' delete failed. user can't delete pre-defined items", pData.VID) });
                    }
                }
            }

            // Confirmation is asked only when two or more items would be removed. A single removal
            // goes ahead at once. Choosing anything but Yes drops the whole batch, including the
            // warning messages.
            if (removeList.Count > 1)
            {
                DialogResult dr =
                    XtraMessageBox.Show(this, String.Format("Are you sure to delete {0} items?", removeList.Count),
                        "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                if (dr != DialogResult.Yes)
                {
                    return;
                }
            }

            // Removal goes straight to the shared list; the update bracket makes the grid refresh
            // once after all removals.
            gridView.BeginDataUpdate();
            foreach (var removeData in removeList)
            {
                _dataManager.EcvList.Remove(removeData);
            }
            gridView.EndDataUpdate();

            _mainForm.SetOutputMessage(outputList);
        }

        /// <summary>
        /// Replaces the clipboard with clones of the selected rows. Any earlier clipboard content
        /// is lost even if nothing valid is selected.
        /// </summary>
        private void barButtonItem_Copy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[ECV] Copy Button of popup Menu is clicked!"));
            CloseEditor();

            List<OutputData> outputList = new List<OutputData>();
            _copyData.Clear();

            foreach (var rowIndex in gridView.GetSelectedRows())
            {
                VIDData pData = gridView.GetRow(rowIndex) as VIDData;
                if (pData == null)
                    continue;
                VIDData copiedData = pData.GetClone() as VIDData;
                // Copies are marked as user items, so pasted rows can be renamed and deleted even
                // when the source row was pre-defined.
                copiedData.CreateMode = false;
                _copyData.Add(copiedData);
                outputList.Add(new OutputData { Type = eOutputType.Information, Message = String.Format("[ECV] VID='{0}' copied.", pData.VID) });
            }

            _mainForm.SetOutputMessage(outputList);
        }

        /// <summary>
        /// Does nothing unless the grid has keyboard focus, so Ctrl+V pressed while another control
        /// is focused does not add rows.
        /// </summary>
        private void barButtonItem_Paste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[ECV] Paste Button of popup Menu is clicked!"));
            if (gridControl.Focused)
            {
                CloseEditor();

                List<OutputData> outputList = new List<OutputData>();

                gridView.BeginDataUpdate();
                foreach (var pData in _copyData)
                {
                    // Each paste adds a fresh clone, so the same clipboard can be pasted several
                    // times without the new rows sharing one object. VID and Name are kept as
                    // copied.
                    _dataManager.EcvList.Add(pData.GetClone() as VIDData);
                    outputList.Add(new OutputData { Type = eOutputType.Information, Message = String.Format("[ECV] VID='{0}' pasted.", pData.VID) });
                }
                gridView.EndDataUpdate();

                _mainForm.SetOutputMessage(outputList);
            }
        }

        /// <summary>
        /// Commits pending edits, then validates and writes the whole ECV list, not just the
        /// selected rows.
        /// </summary>
        private void barButtonItem_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[ECV] Save Button of popup Menu is clicked!"));
            CloseEditor();

            SaveDataToDB();
        }

        private void barButtonItem_Import_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[ECV] Import Button of popup Menu is clicked!"));
            CloseEditor();
            
            ImportFile();
        }

        private void barButtonItem_Export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[ECV] Export Button of popup Menu is clicked!"));
            CloseEditor();
            
            ExportFile();
        }

        /// <summary>
        /// Nothing is written if CheckData4DB rejects any item. On a database failure the user sees
        /// an error line in the output; on a connection failure the result is only logged.
        /// </summary>
        private void SaveDataToDB()
        {
            if (!CheckData4DB())
                return;

            IxveTro.Database.DBManager mDBManager = new IxveTro.Database.DBManager();
            mDBManager.DataBaseType = IxveTro.Database.DBTypes.Access;
            mDBManager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;

            mDBManager.SQL_Password = _dataManager.MDB_Password;
            // If the main password fails, the substitute password is tried. The write below
            // depends on a further ConnectDB call using whichever password is set at that point.
            if (!mDBManager.ConnectDB())
            {
                // Retry with the substitute password
                mDBManager.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                mDBManager.ConnectDB();
            }

            if (mDBManager.ConnectDB())
            {
                //Update ECV items...
                if (mDBManager.Write_ECV() == 0)
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[ECV] All of the ECV Variable settings are saved.") }); 
                    _dataManager.SetLog(String.Format("[ECV] All of the ECV settings are saved."));
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[ECV] The ECV Variable settings are not saved because of some database problem.")}); 
                    _dataManager.SetLog(String.Format("[ECV] The ECV settings are not saved because of some database problem."));
                }
                mDBManager.Close();
            }
            else
            {
                _dataManager.SetLog(String.Format("[ECV] Saving Database is failed. Database does not connect"));
            }
        }

        /// <summary>
        /// Checks every item's text fields with Global.FindProhibitedString4DB, in the order Name,
        /// Unit, Min, Max, Value, Default, Description. The first failing field ends the whole
        /// scan, so at most one error is reported per save. An empty list returns true.
        /// </summary>
        public bool CheckData4DB()
        {
            bool bResult = true;
            
            String strMessage = "";

            foreach (VIDData pData in _dataManager.EcvList)
            {
                strMessage = "";

                if (Global.FindProhibitedString4DB(pData.Name) == true)
                {
                    bResult = false;
                    strMessage = String.Format("[ECV] Ecv is not saved because of an error with the Name.'{0}/{1}'.", pData.VID, pData.Name);
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = strMessage });
                    break;
                }
                if (Global.FindProhibitedString4DB(pData.Unit) == true)
                {
                    bResult = false;
                    strMessage = String.Format("[ECV] Ecv is not saved because of an error with the Unit.'{0}/{1}'.", pData.VID, pData.Unit);
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = strMessage });
                    break;
                }
                if (Global.FindProhibitedString4DB(pData.MinValue) == true)
                {
                    bResult = false;
                    strMessage = String.Format("[ECV] Ecv is not saved because of an error with the Min value.'{0}/{1}'.", pData.VID, pData.MinValue);
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = strMessage });
                    break;
                }
                if (Global.FindProhibitedString4DB(pData.MaxValue) == true)
                {
                    bResult = false;
                    strMessage = String.Format("[ECV] Ecv is not saved because of an error with the Max value.'{0}/{1}'.", pData.VID, pData.MaxValue);
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = strMessage });
                    break;
                }
                if (Global.FindProhibitedString4DB(pData.Value) == true)
                {
                    bResult = false;
                    strMessage = String.Format("[ECV] Ecv is not saved because of an error with the Value.'{0}/{1}'.", pData.VID, pData.Value);
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = strMessage });
                    break;
                }
                if (Global.FindProhibitedString4DB(pData.DefaultValue) == true)
                {
                    bResult = false;
                    strMessage = String.Format("[ECV] Ecv is not saved because of an error with the Default value.'{0}/{1}'.", pData.VID, pData.DefaultValue);
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = strMessage });
                    break;
                }
                if (Global.FindProhibitedString4DB(pData.Desc) == true)
                {
                    bResult = false;
                    strMessage = String.Format("[ECV] Ecv is not saved because of an error with the Description.'{0}/{1}'.", pData.VID, pData.Desc);
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = strMessage });
                    break;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Runs the shared excel form in ECV import mode and appends the items it returns to
        /// EcvList. No duplicate check is made on them here.
        /// </summary>
        private void ImportFile()
        {
            try
            {
                int nImportCount = 0;
                bool bResult = false;

                _mainForm._excelForm.ImportMode = true;
                _mainForm._excelForm.CurrentType = eEditControlType.ECV;
                _mainForm._excelForm.Owner = _mainForm;
                // The dialog is shown only when RunImportEcval returns true. Otherwise nothing is
                // added, and the message below is chosen from the form's DialogResult as it
                // stands.
                if (_mainForm._excelForm.RunImportEcval())
                {
                    _mainForm.BringToFront();
                    _mainForm._excelForm.ShowDialog();

                    if (_mainForm._excelForm.Ecvs != null && _mainForm._excelForm.bResult == true)
                    {
                        gridView.BeginDataUpdate();

                        foreach (var newEcv in _mainForm._excelForm.Ecvs)
                        {
                            _dataManager.EcvList.Add(newEcv);
                        }

                        gridView.EndDataUpdate();

                        bResult = true;
                        nImportCount = _mainForm._excelForm.Ecvs.Count;
                        // The excel form is shared with other viewers, so its Ecvs list is emptied
                        // after copying to stop the same items from being added again by a later
                        // import.
                        _mainForm._excelForm.Ecvs.Clear();
                    }
                }

                // Cancel is tested first, so a cancelled dialog reports cancellation even if items
                // were added. Success is reported only when items were actually appended.
                if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[ECV] Canceled to import the Variable settings.") }); 
                    _dataManager.SetLog(String.Format("[ECV] Canceled to import the Variable settings."));
                }
                else if (bResult == true)
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[ECV] The Variable settings are imported. count : {0}.", nImportCount) }); 
                    _dataManager.SetLog(String.Format("[ECV] The Variable settings are imported. count : {0}.", nImportCount));
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[ECV] Failed to import the Variable settings.") }); 
                    _dataManager.SetLog(String.Format("[ECV] Failed to import the Variable settings."));
                }
            }
            catch (System.IO.IOException ex)
            {
                // IO errors, such as a file in use, also get a message box. Any other exception is
                // only written to the output and the log.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);

                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[ECV] The Variable settings could not be imported. '{0}'.", ex.Message) }); 
                _dataManager.SetLog(String.Format("[ECV_Exception] The Variable settings could not be imported. '{0}'.", ex.Message));
            }
            catch (System.Exception ex)
            {
                String msg = ex.Message;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[ECV] The Variable settings could not be imported.'{0}'.", msg) }); 
                _dataManager.SetLog(String.Format("[ECV_Exception] The Variable settings could not be imported. '{0}'.", msg));
            }
        }

        /// <summary>
        /// Fills the excel form's shared DataTable with the user ECV items and shows the export
        /// dialog. Pre-defined items (CreateMode true) are never written out.
        /// </summary>
        private void ExportFile()
        {
            try
            {
                // The table is reused across exports and imports of other types, so both its rows
                // and its column schema are cleared before this export's schema is built.
                _mainForm._excelForm._dtViewer.Clear();
                _mainForm._excelForm._dtViewer.Columns.Clear();

                // The column order must match the drNew[0]..drNew[11] indexes below. Only TypeSize
                // is typed int; the rest hold strings, e.g. Used becomes "True" or "False".
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("VID", typeof(String)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("NAME", typeof(String)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Use", typeof(String)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Format", typeof(String)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("TypeSize", typeof(int)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Classification", typeof(String)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Unit", typeof(String)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Min", typeof(String)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Max", typeof(String)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Value", typeof(String)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Default", typeof(String)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Description", typeof(String)));

                // BeginLoadData suspends notifications, index upkeep and constraints while the
                // rows are added; EndLoadData turns them back on.
                _mainForm._excelForm._dtViewer.BeginLoadData();

                foreach (VIDData pData in _dataManager.EcvList)
                {
                    if (!pData.CreateMode)
                    {
                        DataRow drNew = _mainForm._excelForm._dtViewer.NewRow();
                        drNew[0] = pData.VID;
                        drNew[1] = pData.Name;
                        drNew[2] = pData.Used.ToString();
                        drNew[3] = pData.DataType;
                        drNew[4] = pData.ValueSize;
                        drNew[5] = pData.Classification;
                        drNew[6] = pData.Unit;
                        drNew[7] = pData.MinValue;
                        drNew[8] = pData.MaxValue;
                        drNew[9] = pData.Value;
                        drNew[10] = pData.DefaultValue;
                        drNew[11] = pData.Desc;

                        _mainForm._excelForm._dtViewer.Rows.Add(drNew);
                    }
                }

                _mainForm._excelForm._dtViewer.EndLoadData();

                if (_mainForm._excelForm._dtViewer != null)
                {
                    _mainForm._excelForm.ImportMode = false;

                    _mainForm._excelForm.CurrentType = eEditControlType.ECV;
                    _mainForm._excelForm.Owner = _mainForm;
                    _mainForm._excelForm.RunExport(_mainForm._excelForm._dtViewer);
                    _mainForm._excelForm.ShowDialog();

                    // After the dialog the shared table and the form's Ecvs list are cleared, so
                    // the next import or export starts empty.
                    _mainForm._excelForm.Ecvs.Clear();
                    _mainForm._excelForm._dtViewer.Clear();
                    _mainForm._excelForm._dtViewer.Columns.Clear();

                    // bLimitCount is set by the excel form; when it is set, the limit error is
                    // shown as a message box and an output line, and the result checks below still
                    // run.
                    if (_mainForm._excelForm.bLimitCount)
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[ECV] You cannot export more than 65,535 items at one time.") }); 
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, String.Format("[ECV] You cannot export more than 65,535 items at one time."), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        _dataManager.SetLog(String.Format("[ECV] You cannot export more than 65,535 items at one time."));
                    }

                    if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[ECV] Canceled to export the Variable settings.") }); 
                        _dataManager.SetLog(String.Format("[ECV] Canceled to export the Variable settings."));
                    }
                    else if (_mainForm._excelForm.bResult == true)
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[ECV] The Variable settings are exported.") }); 
                        _dataManager.SetLog(String.Format("[ECV] The Variable settings are exported."));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[ECV] Canceled to export the Variable settings.") }); 
                        _dataManager.SetLog(String.Format("[ECV] Canceled to export the Variable settings."));
                    }
                }
            }
            catch (System.IO.IOException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);

                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[ECV] The Variable settings could not be exported. '{0}'.", ex.Message) }); 
                _dataManager.SetLog(String.Format("[ECV] The Variable settings could not be exported. '{0}'.", ex.Message));
            }
            catch (System.Exception ex)
            {
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = String.Format("[ECV] The Variable settings could not be exported.'{0}'.", ex.Message) }); 
                _dataManager.SetLog(String.Format("[ECV_Exception] The Variable settings could not be exported. '{0}'.", ex.Message));
            }
        }

        /// <summary>
        /// Only duplicated ID, duplicated name, empty name and forbidden character errors are
        /// handled; any other error type is ignored. The target must be a VIDData in EcvList.
        /// </summary>
        public override void GoToValidationError(ValidationResultData data)
        {
            switch ((eValidationErrorType)data.ErrorType)
            {
                case eValidationErrorType.ID_Duplicated:
                case eValidationErrorType.Name_Duplicated:
                case eValidationErrorType.Name_Empty:
                case eValidationErrorType.Forbidden_Char:

                    VIDData ecvData = data.TargetObj as VIDData;
                    if (ecvData == null)
                    {
                        return;
                    }

                    // The list index is turned into a row handle before focusing, so the right row
                    // is found even when the grid is sorted differently from the list.
                    gridView.FocusedRowHandle = gridView.GetRowHandle(_dataManager.EcvList.IndexOf(ecvData));
                    // Clearing first leaves the faulty row as the only selection, so the property
                    // panel shows just that item.
                    gridView.ClearSelection();
                    gridView.SelectRow(gridView.FocusedRowHandle);
                    gridView.MakeRowVisible(gridView.FocusedRowHandle);
                    gridView.Focus();
                    break;
            }
        }

        /// <summary>
        /// Commits any value still in an open cell editor of either the grid or the property panel.
        /// Actions call it first so that they work on the typed value.
        /// </summary>
        public override void CloseEditor()
        {
            gridView.CloseEditor();
            propertyGridControl.CloseEditor();
        }

        /// <summary>
        /// Restores the Copy and Paste shortcuts that gridView_ShowingEditor removed, once the
        /// in-cell editor has closed.
        /// </summary>
        private void gridView_HiddenEditor(object sender, EventArgs e)
        {
            barButtonItem_Copy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.C | Keys.Control);
            barButtonItem_Paste.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.V | Keys.Control);
        }
        #endregion
    }

}
