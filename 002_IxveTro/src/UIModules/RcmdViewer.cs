/*
 * Edits the shared list of remote commands (RCMD) held by DataManager, with three linked views.
 * The left grid lists the commands, the middle grid shows the command parameters (CP) of the
 * focused command, and a property grid edits every selected command at once. Selection feeds the
 * property grid and focus rebinds the CP grid, while the value-change handlers refresh the other
 * view so both show the same objects. Context-menu actions copy, paste and delete commands,
 * reorder or remove CPs, validate and write the list to an Access database, and hand data to the
 * main form's shared Excel form for import and export. Most actions first call CloseEditor so a
 * cell still being edited is committed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.Utils.Menu;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.Database;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System.Resources;
using System.Threading;

namespace IxveTro.UIModules
{
    public partial class RcmdViewer : ViewerBase
    {
        /// <summary>
        /// Shared singleton whose RcmdList is the command grid's data source, so every add or
        /// remove here changes the project data directly; it also supplies logging and the database
        /// path and passwords.
        /// </summary>
        DataManager _dataManager = DataManager.GetInstance();

        /// <summary>
        /// Holds clones taken at copy time, so later edits to the source rows do not change what
        /// Paste inserts. Each Copy and ClearAll clear it, and its count decides whether Paste is
        /// enabled.
        /// </summary>
        List<RCMDData> _copyData = new List<RCMDData>();

        /// <summary>
        /// Resource set that LanguageConvert reads for localized column and row captions in the
        /// current UI culture.
        /// </summary>
        private ResourceManager resourceGem;

        public RcmdViewer()
        {
            InitializeComponent();
        }

        public void LanguageConvert()
        {
            // colDesc and rowDesc read the same resource key, so the grid column and the
            // property-grid row keep matching captions.
            colDesc.Caption            = resourceGem.GetString("colDesc", Thread.CurrentThread.CurrentUICulture);
            rowDesc.Properties.Caption = resourceGem.GetString("colDesc", Thread.CurrentThread.CurrentUICulture);
            colCPName.Caption          = resourceGem.GetString("colCPName", Thread.CurrentThread.CurrentUICulture);
            colCPValType.Caption       = resourceGem.GetString("colCPValType", Thread.CurrentThread.CurrentUICulture);
        }
        public string LanguageConvert_RcmdViewer_Hook_1()
        {
            string strReturn = string.Empty;
            // Fixed prompt for the always-visible find panel, which the designer limits to the
            // RCommandID column.
            strReturn = "Find by 'RCMD'";
            return strReturn;
        }
        public override void InitView()
        {
       
            _dataManager.SetLog(string.Format("[RCMD] InitView"));
            gridView_RCMD.FindPanelEmptyPrompt = LanguageConvert_RcmdViewer_Hook_1();
            gridView_RCMD.BeginDataUpdate();
            // The list is bound only on the first call; later calls keep the existing binding, and
            // the Begin/EndDataUpdate pair just makes the grid reload from RcmdList.
            if (gridControl_RCMD.DataSource == null)
            {
                gridControl_RCMD.DataSource = _dataManager.RcmdList;
            }
            gridView_RCMD.EndDataUpdate();
            _dataManager.SetLog(string.Format("[RCMD] RCMD List Count : {0}", _dataManager.RcmdList.Count));
        }

        /// <summary>
        /// Only the copy buffer is reset; the bound list and the grids are left as they are.
        /// </summary>
        public void ClearAll()
        {
            _copyData.Clear();
        }

        private void gridView_RPTID_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Every selected row, not just the focused one, goes to the property grid, so an edit
            // there applies to all selected commands at once.
            List<Object> objs = new List<Object>();
            foreach (var selectedRow in gridView_RCMD.GetSelectedRows())
            {
                objs.Add(gridView_RCMD.GetRow(selectedRow));
            }
            propertyGridControl.SelectedObjects = objs.ToArray();
        
        }

        private void gridView_RPTID_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A null focused row (no row, or a row that is not an RCMDData) unbinds the CP grid.
            // Otherwise the CP grid is bound to the command's own RCMDCPData list, so edits and
            // reorders there change that command directly.
            RCMDData data = gridView_RCMD.GetFocusedRow() as RCMDData;
            if (data == null)
            {
                gridControl_CP.DataSource = null;
                return;
            }
            gridControl_CP.DataSource = data.RCMDCPData;
          


        }

        private void gridView_RPTID_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[RCMD] GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));
            // The property grid shows the same objects, so it is refreshed to redraw the value
            // just edited in the main grid.
            propertyGridControl.Refresh();
        }

        private void propertyGridControl_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[RCMD] PropertyGrid is changed. Column : {0}, Value : {1}", e.CellIndex, e.Value));

            // The reverse direction: an edit made in the property grid is redrawn in the command
            // grid.
            gridView_RCMD.RefreshData();
        }

        private void repositoryItemMemoEdit_Desc_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer turns AcceptsReturn off for this memo, so Enter alone does not add a
            // line. Alt+Enter replaces the selection with a line break and marks the key handled
            // so the editor does not process it further.
            if (e.KeyCode == Keys.Return && e.Alt)
            {
                (sender as MemoEdit).SelectedText = "\r\n";
                e.Handled = true;
            }
        }

        #region Popup Menu

        private void popupMenu_Popup(object sender, EventArgs e)
        {
            // Commits any open cell editor before a menu command runs, so Copy, Delete or Save see
            // the value just typed.
            CloseEditor();
        }

        private void popupMenu_CP_Popup(object sender, EventArgs e)
        {
            CloseEditor();
        }

        private void popupMenu_CloseUp(object sender, EventArgs e)
        {
            // CheckPopup may have disabled these items for the last right-click; they are
            // re-enabled on close so the items, and their shortcuts, are not left disabled outside
            // the menu.
            _dataManager.SetLog(string.Format("[RCMD] Popup Menu is close"));
            barButtonItem_Copy.Enabled = true;
            barButtonItem_Delete.Enabled = true;
            barButtonItem_Paste.Enabled = true;
        }

        private void popupMenu_CP_CloseUp(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[RCMD] CP Popup Menu is close"));
            // Undoes CheckPopup_CP's choice in the same way for the Remove CP item.
            barButtonItem_Delete_LinkedVID.Enabled = true;
        }

        private void gridView_RPTID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(string.Format("[RCMD] Popup Menu is popup"));
            // On the column-header menu the built-in best-fit and column customization entries are
            // removed. The loop runs from the end, so a removal does not shift the index of an
            // item still to be checked.
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = e.Menu.Items[i];
                    if (Object.Equals(item.Tag, GridStringId.MenuColumnBestFit) ||
                        Object.Equals(item.Tag, GridStringId.MenuColumnBestFitAllColumns) ||
                        Object.Equals(item.Tag, GridStringId.MenuColumnColumnCustomization))
                        e.Menu.Items.Remove(item);
                }
            }
            else if (e.MenuType == GridMenuType.Row)
            {
                // A right-click with nothing selected selects the clicked row so Copy and Delete
                // act on it; an existing selection is kept even if the click lands on another row.
                if ((sender as GridView).SelectedRowsCount == 0) (sender as GridView).SelectRow(e.HitInfo.RowHandle);

                CheckPopup();

                // The bar menu is shown at the click point, converted to screen coordinates, in
                // place of the grid's own row menu.
                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                (sender as GridView).ClearSelection();

                // A right-click on empty grid space has just cleared the selection, so CheckPopup
                // disables Copy and Delete and only Paste can be offered.
                CheckPopup();

                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
        }

        private void gridView_CP_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(string.Format("[RCMD] CP Popup Menu is popup"));
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = e.Menu.Items[i];
                    // Besides the entries removed in the command grid, the sort entries are
                    // removed too. The designer also turns sorting off for this grid, whose row
                    // order is the list order that the move buttons edit.
                    if (Object.Equals(item.Tag, GridStringId.MenuColumnBestFit) ||
                        Object.Equals(item.Tag, GridStringId.MenuColumnBestFitAllColumns) ||
                        Object.Equals(item.Tag, GridStringId.MenuColumnSortAscending) ||
                        Object.Equals(item.Tag, GridStringId.MenuColumnSortDescending) ||
                        Object.Equals(item.Tag, GridStringId.MenuColumnClearSorting) ||
                        Object.Equals(item.Tag, GridStringId.MenuColumnColumnCustomization))
                        e.Menu.Items.Remove(item);
                }
            }
            else if (e.MenuType == GridMenuType.Row)
            {
                // As in the command grid, an empty selection takes the clicked CP row, so Remove
                // CP has a target.
                if ((sender as GridView).SelectedRowsCount == 0) (sender as GridView).SelectRow(e.HitInfo.RowHandle);

                CheckPopup_CP();

                popupMenu_CP.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                (sender as GridView).ClearSelection();

                // The selection was cleared above, so Remove CP is disabled for a click on empty
                // space.
                CheckPopup_CP();

                popupMenu_CP.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
        }

        private void CheckPopup()
        {
            // Copy and Delete need at least one selected row; Paste needs something in _copyData.
            if (gridView_RCMD.SelectedRowsCount > 0)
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

        private void CheckPopup_CP()
        {
            // Remove CP is enabled only while at least one CP row is selected.
            if (gridView_CP.SelectedRowsCount > 0)
            {
                barButtonItem_Delete_LinkedVID.Enabled = true;
            }
            else
            {
                barButtonItem_Delete_LinkedVID.Enabled = false;
            }
        }

        private void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[RCMD] Delete Button of popup Menu is clicked!"));
            CloseEditor();

            List<RCMDData> deleteData = new List<RCMDData>();
            List<OutputData> outputs = new List<OutputData>();

            //선택된 항목 중 삭제
            foreach (var item in gridView_RCMD.GetSelectedRows())
            {
                var data = gridView_RCMD.GetRow(item) as RCMDData;
                // A selected row that is not an RCMDData aborts the whole delete before anything
                // is removed or reported.
                if (data == null) return;

                deleteData.Add(data);
                outputs.Add(new OutputData() { Type = eOutputType.Information, Message = string.Format("[RCMD] RCMD='{0}' deleted", data.RCommandID) });
            }

            // Only multi-row deletes ask for confirmation; a single selected row is removed
            // without a prompt.
            if (deleteData.Count > 1)
            {
                var result = XtraMessageBox.Show(this, string.Format("Are you sure to delete {0} items?", deleteData.Count), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (result != System.Windows.Forms.DialogResult.Yes) return;
            }

            gridView_RCMD.BeginDataUpdate();
            foreach (RCMDData data in deleteData)
            {
                // Rows are removed by object from RcmdList, not by handle, so earlier removals
                // cannot shift the later ones.
                _dataManager.RcmdList.Remove(data);
            }

            gridView_RCMD.EndDataUpdate();
            _mainForm.SetOutputMessage(outputs);

            // After a delete, focus moves to the last remaining row with a fresh selection; an
            // empty list skips this step.
            if (_dataManager.RcmdList.Count > 0)
            {
                gridView_RCMD.ClearSelection();
                gridView_RCMD.MoveLast();
            }
        }

        private void barButtonItem_Copy_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[RCMD] Copy Button of popup Menu is clicked!"));
            CloseEditor();

            List<OutputData> outputs = new List<OutputData>();

            // The previous copy is discarded even when no RCMDData row is selected, which leaves
            // Paste disabled on the next menu.
            _copyData.Clear();
            foreach (var item in gridView_RCMD.GetSelectedRows())
            {
                var data = gridView_RCMD.GetRow(item) as RCMDData;
                if (data == null)
                    continue;
                // Stores a clone, so the copy is a snapshot of the row at this moment.
                _copyData.Add(data.GetClone());

                outputs.Add(new OutputData() { Type = eOutputType.Information, Message = string.Format("[RCMD] RCMD='{0}' copied.", data.RCommandID) });
            }

            _mainForm.SetOutputMessage(outputs);
        }

        private void barButtonItem_Paste_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[RCMD] Paste Button of popup Menu is clicked!"));
            CloseEditor();

            List<OutputData> outputs = new List<OutputData>();

            gridView_RCMD.BeginDataUpdate();
            foreach (RCMDData data in _copyData)
            {
                // Each paste appends a new clone of the stored copy to the end of RcmdList.
                // Pasting the same copy twice therefore gives two separate objects, and _copyData
                // stays reusable.
                _dataManager.RcmdList.Add(data.GetClone());

                outputs.Add(new OutputData() { Type = eOutputType.Information, Message = string.Format("[RCMD] RCMD='{0}' pasted.", data.RCommandID) });
            }
            gridView_RCMD.EndDataUpdate();

            _mainForm.SetOutputMessage(outputs);
        }

        private void barButtonItem_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[RCMD] Save Button of popup Menu is clicked!"));
            CloseEditor();

            // SaveDataToDB writes nothing if CheckData4DB finds a forbidden string.
            SaveDataToDB();
        }

        private void barButtonItem_Import_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[RCMD] Import Button of popup Menu is clicked!"));
            CloseEditor();

            ImportFile();
        }

        private void barButtonItem_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[RCMD] Export Button of popup Menu is clicked!"));
            CloseEditor();

            ExportFile();
        }

        #endregion

        #region Context Menu

        private void barButtonItem_Delete_LinkedVID_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[RCMD] Delete Button of LinkedVID Context Menu is clicked!"));
            // Uses the focused command, because the CP grid is bound to that command's RCMDCPData
            // list.
            RCMDData data = gridView_RCMD.GetFocusedRow() as RCMDData;
            if (data == null) return;

            // The rows are read before any removal, as a removal moves the later row handles.
            foreach (var sData in gridView_CP.GetSelectedRows().Select(item => gridView_CP.GetRow(item) as RCMDCPData).ToList())
            {
                // Removal is by object from the focused command's list, so the CP grid shows the
                // shorter list without any handle bookkeeping.
                data.RCMDCPData.Remove(sData);
            }
        }

        private void btnTop_Click(object sender, EventArgs e)
        {
            var data = gridView_RCMD.GetFocusedRow() as RCMDData;

            if (data == null) return;

            List<RCMDCPData> list = new List<RCMDCPData>();
            List<int> actualList = new List<int>();
            List<int> newList = new List<int>();

            // Inserting each item at the front reverses the selection order, and the next loop
            // moves each item to index 0, which restores the original relative order. For A (index
            // 2) selected before B (index 5): list = [B, A]; B goes to 0, then A goes to 0 ahead
            // of it, leaving A, B at the top.
            foreach (var rItem in gridView_CP.GetSelectedRows())
            {
                list.Insert(0, gridView_CP.GetRow(rItem) as RCMDCPData);
            }

            foreach (RCMDCPData cData in list)
            {
                actualList.Add(data.RCMDCPData.IndexOf(cData));
            }
            actualList.Sort();

            gridView_CP.BeginDataUpdate();
            foreach (RCMDCPData cpData in list)
            {
                data.RCMDCPData.Remove(cpData);
                data.RCMDCPData.Insert(0, cpData);

                // The moved items now fill indexes 0 to n-1, so the handles of the first n
                // positions are collected for reselection.
                newList.Add(gridView_CP.GetRowHandle(newList.Count));
            }
            gridView_CP.EndDataUpdate();

            foreach (int item in newList)
            {
                // Selection is reapplied after EndDataUpdate, once the grid shows the new order.
                gridView_CP.SelectRow(item);
            }

        }

        private void btnUpper_Click(object sender, EventArgs e)
        {
            var data = gridView_RCMD.GetFocusedRow() as RCMDData;

            if (data == null) return;

            List<RCMDCPData> list = new List<RCMDCPData>();
            List<int> actualList = new List<int>();
            List<int> newList = new List<int>();

            foreach (var item in gridView_CP.GetSelectedRows())
            {
                // Kept in the grid's selection order; the loop below pairs the i-th item with the
                // i-th smallest index in actualList.
                list.Add(gridView_CP.GetRow(item) as RCMDCPData);
            }

            foreach (RCMDCPData cData in list)
            {
                actualList.Add(data.RCMDCPData.IndexOf(cData));
            }
            // Sorted current positions of the selected CPs.
            actualList.Sort();

            IEnumerator<RCMDCPData> e1 = list.GetEnumerator();

            int i = 0;
            gridView_CP.BeginDataUpdate();
            while (e1.MoveNext())
            {
                // The item at sorted place i can rise only if its index is above i; items already
                // packed into indexes 0 to i stay where they are. A one-step move swaps only with
                // the row above, so the sorted indexes of the later items stay valid. Example:
                // indexes [1, 2] become [0, 1]; with indexes [0, 3], the first stays at 0 and the
                // second moves to 2.
                if (actualList[i] > i)
                {
                    int a = (actualList[i] - 1) < 0 ? 0 : (actualList[i] - 1);

                    data.RCMDCPData.Remove(e1.Current);
                    data.RCMDCPData.Insert(a, e1.Current);

                    // The new row handle is kept so the moved item can be reselected after the
                    // update.
                    newList.Add(gridView_CP.GetRowHandle(a));
                }
                else
                {
                    newList.Add(gridView_CP.GetRowHandle(i));
                }
                i++;
            }
            gridView_CP.EndDataUpdate();

            foreach (int item in newList)
            {
                gridView_CP.SelectRow(item);
            }
        }

        private void btnLower_Click(object sender, EventArgs e)
        {
            var data = gridView_RCMD.GetFocusedRow() as RCMDData;

            if (data == null) return;

            List<RCMDCPData> list = new List<RCMDCPData>();
            List<int> actualList = new List<int>();
            List<int> newList = new List<int>();

            foreach (var item in gridView_CP.GetSelectedRows())
            {
                // Inserting at the front reverses the selection order, and i starts at the largest
                // index, so items are paired with positions from the bottom up. Moving the lowest
                // item first means a selected neighbour below has already moved out of the way.
                list.Insert(0, gridView_CP.GetRow(item) as RCMDCPData);
            }

            foreach (RCMDCPData cData in list)
            {
                actualList.Add(data.RCMDCPData.IndexOf(cData));
            }
            actualList.Sort();

            IEnumerator<RCMDCPData> e1 = list.GetEnumerator();
            int i = actualList.Count - 1;
            gridView_CP.BeginDataUpdate();
            while (e1.MoveNext())
            {
                // (actualList.Count - 1 - i) selected items lie below this one. The item can drop
                // only if index + 1 is still above the block those items would fill at the end of
                // the list. Example with 5 CPs and selected indexes [1, 4]: index 4 fails 5 < 5
                // and stays; index 1 passes 2 < 4 and moves to 2.
                if (actualList[i] + 1 < data.RCMDCPData.Count - (actualList.Count - 1 - i))
                {
                    // Given the check above, index + 2 never exceeds the count here, so a - 1 is
                    // index + 1. After the removal, the item is inserted just past its former
                    // lower neighbour, one step down.
                    int a = (actualList[i] + 2 > data.RCMDCPData.Count) ? (data.RCMDCPData.Count) : (actualList[i] + 2);

                    data.RCMDCPData.Remove(e1.Current);
                    data.RCMDCPData.Insert(a - 1, e1.Current);

                    newList.Add(gridView_CP.GetRowHandle(a - 1));
                }
                else
                {
                    // An item that cannot move keeps its index, and that handle is reselected.
                    newList.Add(gridView_CP.GetRowHandle(actualList[i]));
                }
                i--;
            }
            gridView_CP.EndDataUpdate();

            foreach (int item in newList)
            {
                gridView_CP.SelectRow(item);
            }
        }

        private void btnBottom_Click(object sender, EventArgs e)
        {
            var data = gridView_RCMD.GetFocusedRow() as RCMDData;

            if (data == null) return;

            List<RCMDCPData> list = new List<RCMDCPData>();
            List<int> actualList = new List<int>();
            List<int> newList = new List<int>();

            foreach (var item in gridView_CP.GetSelectedRows())
            {
                // Each selected CP is removed and appended in selection order, so the last one
                // selected ends up last.
                list.Add(gridView_CP.GetRow(item) as RCMDCPData);
            }

            foreach (RCMDCPData cData in list)
            {
                actualList.Add(data.RCMDCPData.IndexOf(cData));
            }
            actualList.Sort();

            gridView_CP.BeginDataUpdate();

            foreach (RCMDCPData item in list)
            {
                data.RCMDCPData.Remove(item);
                data.RCMDCPData.Add(item);

                // Each appended item is pushed up by the ones appended after it. The handles
                // counted back from the end (Count-1, Count-2, and so on) still cover exactly the
                // last n rows, which are the rows reselected.
                newList.Add(gridView_CP.GetRowHandle(data.RCMDCPData.Count - 1 - newList.Count));
            }

            gridView_CP.EndDataUpdate();

            foreach (int item in newList)
            {
                gridView_CP.SelectRow(item);
            }
        }

        #endregion

        private void SaveDataToDB()
        {
            // Nothing is written unless every command, description and CP name passes
            // CheckData4DB.
            if (CheckData4DB())
            {
                DBManager dbManager = new DBManager();
                dbManager.DataBaseType = DBTypes.Access;
                dbManager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
                dbManager.SQL_Password = _dataManager.MDB_Password;

                // If the connection with the main password fails, the substitution password is set
                // and tried.
                if (!dbManager.ConnectDB())
                {
                    dbManager.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                    dbManager.ConnectDB();
                }

                // This ConnectDB call decides whether to write. A failed connection is only
                // logged, with no message in the output panel.
                if (dbManager.ConnectDB())
                {
                    // Write_RCMD returning 0 counts as success; any other value is reported as a
                    // database problem. The connection is closed on both paths.
                    if (dbManager.Write_RCMD() == 0)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = "[RCMD] All of the RCMD settings are saved." });
                        _dataManager.SetLog(string.Format("[RCMD] All of the RCMD settings are saved."));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[RCMD] The RCMD settings are not saved because of some database problem." });
                        _dataManager.SetLog(string.Format("[RCMD] The RCMD settings are not saved because of some database problem."));
                    }
                    dbManager.Close();
                }
                else _dataManager.SetLog(string.Format("[RCMD] Saving Database is failed. Database does not connect"));
            }
        }

        public bool CheckData4DB()
        {
            bool reVal = true;
            string strError = "";

            // Stops at the first command whose RCommandID, Desc or any CP name is rejected by
            // Global.FindProhibitedString4DB, so a check reports at most one error. An empty list
            // passes.
            foreach (var data in _dataManager.RcmdList)
            {
                if (Global.FindProhibitedString4DB(data.RCommandID))
                {
                    reVal = false;

                    strError = string.Format("[RCMD] RCMD is not saved because of an error with the RCMD.'{0}'.", data.RCommandID);
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = strError });
                    break;
                }

                if (Global.FindProhibitedString4DB(data.Desc))
                {
                    reVal = false;

                    strError = string.Format("[RCMD] RCMD is not saved because of an error with the Description.'{0}/{1}'.", data.RCommandID, data.Desc);
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = strError });
                    break;
                }

                foreach (var cData in data.RCMDCPData)
                {
                    if (Global.FindProhibitedString4DB(cData.CPName))
                    {
                        reVal = false;

                        strError = string.Format("[RCMD] RCMD is not saved because of an error with the CPName.'{0}/{1}'.", data.RCommandID, cData.CPName);
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = strError });
                        // This break leaves only the CP loop; the check below then ends the outer
                        // loop as well.
                        break;
                    }
                }

                if (!reVal) break;
            }

            return reVal;
        }

        private void ImportFile()
        {
            try
            {
                int iCount = 0;
                bool bAdd = false;

                // The main form's shared Excel form is set up for RCMD import each time, because
                // ExportFile reuses the same instance with ImportMode off.
                _mainForm._excelForm.ImportMode = true;
                _mainForm._excelForm.CurrentType = eEditControlType.RCMD;
                _mainForm._excelForm.Owner = _mainForm;

                // The dialog is shown only when RunImportRCMD succeeds. The parsed commands are
                // taken from its RCMDs list only if the dialog also reports bResult.
                if (_mainForm._excelForm.RunImportRCMD())
                {
                    _mainForm.BringToFront();
                    _mainForm._excelForm.ShowDialog();

                    if (_mainForm._excelForm.RCMDs != null && _mainForm._excelForm.bResult)
                    {
                        gridView_RCMD.BeginDataUpdate();
                        foreach (var data in _mainForm._excelForm.RCMDs)
                        {
                            // Imported objects are appended to RcmdList as they are, without
                            // cloning.
                            _dataManager.RcmdList.Add(data);
                        }
                        gridView_RCMD.EndDataUpdate();

                        bAdd = true;
                        // The count is read before RCMDs is cleared. Clearing empties the form's
                        // list for its next use but leaves the added objects in RcmdList.
                        iCount = _mainForm._excelForm.RCMDs.Count;
                        _mainForm._excelForm.RCMDs.Clear();
                    }
                }

                // DialogResult is checked first, so a cancel is reported as a cancel even though
                // bAdd is false; otherwise, no added rows counts as a failure.
                if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                {
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[RCMD] Canceled to import the RCMD settings.") });
                    _dataManager.SetLog(string.Format("[RCMD] Canceled to import the RCMD settings."));
                }
                else if (bAdd)
                {
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = string.Format("[RCMD] The RCMD settings are imported. count : {0}.", iCount) });
                    _dataManager.SetLog(string.Format("[RCMD] The RCMD settings are imported. count : {0}", iCount));
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[RCMD] Failed to import the RCMD settings.") });
                    _dataManager.SetLog(string.Format("[RCMD] Failed to import the RCMD settings."));
                }
            }
            catch (System.IO.IOException i)
            {
                // File errors also get a message box; other exceptions go only to the output panel
                // and the log.
                XtraMessageBox.Show(this, string.Format("{0}", i.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[RCMD] The RCMD settings could not be imported. '{0}'.", i.Message) });
                _dataManager.SetLog(string.Format("[RCMD_Exception] The RCMD settings could not be imported. '{0}'", i.Message));
                return;
            }
            catch (Exception ee)
            {
                string errmsg = ee.Message;
                _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[RCMD] The RCMD settings could not be imported. '{0}'.", errmsg) });
                _dataManager.SetLog(string.Format("[RCMD_Exception] The RCMD settings could not be imported. '{0}'", errmsg));
                return;
            }
        }

        private void ExportFile()
        {
            try
            {

                // The shared table loses its rows and columns, dropping any layout left by an
                // earlier import or export, and is rebuilt with four text columns.
                _mainForm._excelForm._dtViewer.Clear();
                _mainForm._excelForm._dtViewer.Columns.Clear();

                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("RCMD", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Description", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("CPName", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("CPValType", typeof(string)));

                // BeginLoadData pauses notifications and index upkeep while rows are added;
                // EndLoadData turns them back on.
                _mainForm._excelForm._dtViewer.BeginLoadData();

                DataRow viewRow;

                foreach (RCMDData data in _dataManager.RcmdList)
                {
                    viewRow = _mainForm._excelForm._dtViewer.NewRow();
                    viewRow[0] = data.RCommandID;
                    viewRow[1] = data.Desc;
                    string key = "", data_value = "";

                    // Each command gives one row. Its CP names and value types are joined into two
                    // comma-separated strings in the same order; for example, CPs (A, ASCII) and
                    // (B, UINT2) give 'A,B' and 'ASCII,UINT2'.
                    foreach (RCMDCPData cData in data.RCMDCPData)
                    {
                        key = key + cData.CPName + ",";
                        data_value = data_value + cData.CPValType + ",";
                    }
                    // The trailing comma is cut only when something was appended. A command with
                    // no CPs keeps empty strings, so Substring is never called with length -1.
                    if (!string.IsNullOrWhiteSpace(key))
                    {
                        key = key.Substring(0, key.Length - 1);
                    }
                    if (!string.IsNullOrWhiteSpace(data_value))
                    {
                        data_value = data_value.Substring(0, data_value.Length - 1);
                    }

                    viewRow[2] = key;
                    viewRow[3] = data_value;
                    _mainForm._excelForm._dtViewer.Rows.Add(viewRow);
                }
                _mainForm._excelForm._dtViewer.EndLoadData();

                if (_mainForm._excelForm._dtViewer != null)
                {
                    _mainForm._excelForm.ImportMode = false;
                    _mainForm._excelForm.CurrentType = eEditControlType.RCMD;
                    _mainForm._excelForm.Owner = _mainForm;
                    _mainForm._excelForm.RunExport(_mainForm._excelForm._dtViewer);
                    _mainForm._excelForm.ShowDialog();

                    // After the dialog closes, the form's RCMDs and the shared table are cleared
                    // for the next import or export.
                    _mainForm._excelForm.RCMDs.Clear();
                    _mainForm._excelForm._dtViewer.Clear();
                    _mainForm._excelForm._dtViewer.Columns.Clear();

                    // The Excel form sets bLimitCount. Reaching the limit is reported to the
                    // output panel, a message box and the log, and the result messages below still
                    // follow.
                    if (_mainForm._excelForm.bLimitCount)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[RCMD] You cannot export more than 65,535 items at one time.") });
                        XtraMessageBox.Show(this, string.Format("[RCMD] You cannot export more than 65,535 items at one time."), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(string.Format("[RCMD] You cannot export more than 65,535 items at one time."));
                    }

                    // A cancel and a false bResult are both reported as a cancelled export.
                    if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[RCMD] Canceled to export the RCMD settings.") });
                        _dataManager.SetLog(string.Format("[RCMD] Canceled to export the RCMD settings."));
                    }
                    else if (_mainForm._excelForm.bResult)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = string.Format("[RCMD] The RCMD settings are exported.") });
                        _dataManager.SetLog(string.Format("[RCMD] The RCMD settings are exported."));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[RCMD] Canceled to export the RCMD settings.") });
                        _dataManager.SetLog(string.Format("[RCMD] Canceled to export the RCMD settings."));
                    }
                }
            }
            catch (System.IO.IOException i)
            {
                XtraMessageBox.Show(this, string.Format("{0}", i.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[RCMD] The RCMD settings could not be exported. '{0}'.", i.Message) });
                _dataManager.SetLog(string.Format("[RCMD_Exception] The RCMD settings could not be exported. '{0}'", i.Message));
                return;
            }
            catch (Exception ee)
            {
                _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[RCMD] The RCMD settings could not be exported. '{0}'.", ee.Message) });
                _dataManager.SetLog(string.Format("[RCMD_Exception] The RCMD settings could not be exported. '{0}'", ee.Message));
                return;
            }
        }

        public override void GoToValidationError(ValidationResultData data)
        {
            // Command-level errors select the command's row. CP-level errors do the same and then
            // also select the CP given in Param1.
            switch (data.ErrorType)
            {
                case eValidationErrorType.RCMD_Duplicated:
                case eValidationErrorType.RCMD_Empty:
                case eValidationErrorType.Forbidden_Char:
                    // A target that is not an RCMDData ends the jump without moving focus.
                    var rdata = data.TargetObj as RCMDData;
                    if (rdata == null) return;

                    // The list index is turned into a row handle; the selection is reset to that
                    // one row, and the row is scrolled into view.
                    gridView_RCMD.FocusedRowHandle = gridView_RCMD.GetRowHandle(_dataManager.RcmdList.IndexOf(rdata));
                    gridView_RCMD.ClearSelection();
                    gridView_RCMD.SelectRow(gridView_RCMD.FocusedRowHandle);
                    gridView_RCMD.MakeRowVisible(gridView_RCMD.FocusedRowHandle);
                    gridView_RCMD.Focus();

                    break;
                case eValidationErrorType.CPName_Duplicated:
                case eValidationErrorType.CPName_Empty:
                case eValidationErrorType.CPName_Forbidden_Char:
                    var r1data = data.TargetObj as RCMDData;
                    if (r1data == null) return;

                    // Focusing the command first fires FocusedRowChanged, which binds the CP grid
                    // to this command's CP list; the CP index lookup below relies on that binding.
                    gridView_RCMD.FocusedRowHandle = gridView_RCMD.GetRowHandle(_dataManager.RcmdList.IndexOf(r1data));
                    gridView_RCMD.ClearSelection();
                    gridView_RCMD.SelectRow(gridView_RCMD.FocusedRowHandle);
                    gridView_RCMD.MakeRowVisible(gridView_RCMD.FocusedRowHandle);
                    gridView_RCMD.Focus();

                    gridView_CP.FocusedRowHandle = gridView_CP.GetRowHandle(r1data.RCMDCPData.IndexOf(data.Param1 as RCMDCPData));
                    gridView_CP.ClearSelection();
                    gridView_CP.SelectRow(gridView_CP.FocusedRowHandle);
                    gridView_CP.MakeRowVisible(gridView_CP.FocusedRowHandle);
                    gridView_CP.Focus();

                    break;
            }
        }

        public override void CloseEditor()
        {
            // Commits pending edits in all three editors; popup handlers and menu actions call
            // this before they read data.
            gridView_RCMD.CloseEditor();
            gridView_CP.CloseEditor();
            propertyGridControl.CloseEditor();
        }

        private void gridView_RCMD_ShowingEditor(object sender, CancelEventArgs e)
        {
            // While an in-cell editor is open, Ctrl+C and Ctrl+V are taken off the bar items. The
            // keys then reach the editor's text copy and paste instead of copying or pasting whole
            // commands. HiddenEditor puts them back.
            barButtonItem_Copy.ItemShortcut = null;
            barButtonItem_Paste.ItemShortcut = null;
        }

        private void gridView_RCMD_HiddenEditor(object sender, EventArgs e)
        {
            barButtonItem_Copy.ItemShortcut = new BarShortcut(Keys.Control | Keys.C);
            barButtonItem_Paste.ItemShortcut = new BarShortcut(Keys.Control | Keys.V);
        }

        private void gridView_CP_ShowingEditor(object sender, CancelEventArgs e)
        {
            // CP-grid editors get the same treatment; the items changed are the command grid's
            // Copy and Paste, because those are the ones bound to Ctrl+C and Ctrl+V.
            barButtonItem_Copy.ItemShortcut = null;
            barButtonItem_Paste.ItemShortcut = null;
        }

        private void gridView_CP_HiddenEditor(object sender, EventArgs e)
        {
            barButtonItem_Copy.ItemShortcut = new BarShortcut(Keys.Control | Keys.C);
            barButtonItem_Paste.ItemShortcut = new BarShortcut(Keys.Control | Keys.V);
        }
    }
}
