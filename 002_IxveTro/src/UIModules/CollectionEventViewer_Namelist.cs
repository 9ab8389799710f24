/*
 * Lets the user link variables (VIDs) to a collection event (CEID) and keeps the shared
 * DataManager namelist in sync with the grids. Dragging selected rows out of the VID grid builds a
 * custom row-image cursor and carries a List<VIDData> to the linked-VID grid, whose drop handler
 * appends one namelist entry per new CEID/VID pair. The CEID grid or the pre-CEID grid decides
 * which event is targeted, depending on the isNowEditingPreCEID flag set when the pre-CEID focus
 * changes. After every add or unlink, ReBindingLinkedVID refills _linkedVidList from the master
 * list for that CEID. Excel import merges rows into the same master list, skipping duplicate
 * pairs, and the context menus route Save, Import and Export to shared methods.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.UserCtl;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;


namespace IxveTro.UIModules
{
    /// <summary>
    /// CollectionEventViewer class에 대한 partial Class 입니다.
    /// </summary>
    public partial class CollectionEventViewer : ViewerBase
    {
        #region Event
        /// <summary>
        /// CollectionEventNamelist의 customGridView의 PopupMenu를 Build하기 전에 이벤트가 호출됩니다.
        /// In Collection Event Viewer Class
        /// </summary>
        private void customGridView_CEID_Namelist_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Log
            _dataManager.SetLog(string.Format("[CEID] CEID Popup Menu is popup"));
            // Column header menu: strip the sort entries so the user cannot reorder this grid
            // through the header menu.
            if (e.MenuType == GridMenuType.Column)
            {
                // Walk backwards so removing an item does not shift the indexes of items not yet
                // visited.
                for (int i = ((DXSubMenuItem)e.Menu).Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = ((DXSubMenuItem)e.Menu).Items[i];
                    if (object.Equals(item.Tag, GridStringId.MenuColumnSortDescending)
                        || object.Equals(item.Tag, GridStringId.MenuColumnSortAscending)
                        || object.Equals(item.Tag, GridStringId.MenuColumnClearSorting))
                        ((DXSubMenuItem)e.Menu).Items.Remove(item);
                }
            }
            else if (e.MenuType == GridMenuType.Row)
            {
                // With nothing selected, right-clicking a row selects it first, so the custom
                // menu's commands have a row to act on.
                if ((sender as GridView).SelectedRowsCount == 0)
                    (sender as GridView).SelectRow(e.HitInfo.RowHandle);

                // Rows를 선택했을 때
                // custom menu tip
                popupMenu_Namelist.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                // row를 unselect한 후에 special menu가 표시하도록 한다.
                (sender as GridView).ClearSelection();

                // custom menu tip 
                popupMenu_Namelist.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
        }
        
        /// <summary>
        /// Pushes every selected row object into the property grid at once, so one edit there can
        /// apply to the whole selection.
        /// </summary>
        private void customGridView_CEID_Namelist_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            List<object> list = new List<object>();
            foreach (int i in gridView_CEID_Namelist.GetSelectedRows())
            {
                list.Add(gridView_CEID_Namelist.GetRow(i));
            }
            // The property grid takes an array, so the collected rows are copied into one sized to
            // the selection count.
            object[] selectlist = new object[list.Count];
            list.CopyTo(selectlist);
            PropertyGridControl_Namelist.SelectedObjects = selectlist;
        }

        /// <summary>
        /// Drop target for VIDs dragged from the VID grid; the payload is the List&lt;VIDData&gt;
        /// passed to DoDragDrop in gridView_VID_MouseMove.
        /// </summary>
        private void gridControl_LinkedVID_DragDrop(object sender, DragEventArgs e)
        {
            CEIDData cl = null;
            // The target CEID is the focused row of whichever CEID grid is in use; with no focused
            // CEID the drop does nothing.
            if (isNowEditingPreCEID)
            {
                cl = this.gridView_PreCEID_Namelist.GetFocusedRow() as CEIDData;
            }
            else
            {
                cl = this.gridView_CEID_Namelist.GetFocusedRow() as CEIDData;
            }
            if (cl == null)
                return;
            List<OutputData> outputList = new List<OutputData>();

            // DragOver only allows a drop when this format is present, so the cast is expected to
            // succeed here.
            List<VIDData> vidlist = e.Data.GetData(typeof(List<VIDData>)) as List<VIDData>;
            
            this.gridView_LinkedVID.BeginDataUpdate();
            foreach (VIDData vid in vidlist)
            {
                // Skip pairs already linked, so dropping the same VID twice on one CEID adds no
                // second entry.
                if (VID_ContainsKey((int)cl.CEID, (int)vid.VID))
                    continue;
                CollectionEventNamelistData newRow = new CollectionEventNamelistData();
                // KeyIndex comes from the list size before the add; with 5 entries the new row
                // gets 6.
                newRow.KeyIndex = DataManager.GetInstance().CollectionEventNamelistList.Count + 1;
                newRow.CEID = cl.CEID;
                newRow.CeidName = cl.Name;
                newRow.VID = vid.VID;
                newRow.VidName = vid.Name;
                newRow.Classification = vid.Classification;
                newRow.Description = vid.Desc;
                newRow.Condition = false;

                DataManager.GetInstance().CollectionEventNamelistList.Add(newRow);
                // One output line is collected per added pair and all of them are sent together
                // after the loop.
                outputList.Add(new OutputData
                {
                    Type = eOutputType.Information,
                    Message = string.Format("[CollectionEvent Namelist] CEID='{0}/VID={1}' add.",newRow.CEID,newRow.VID)
                });
            }
            this.gridView_LinkedVID.EndDataUpdate();
            _mainForm.SetOutputMessage(outputList);

            // Refreshes the linked grid from the master list so the new pairs show up.
            ReBindingLinkedVID(cl.CEID);

        }

        /// <summary>
        /// Linear scan of the shared namelist for an exact CEID and VID match; returns false on an
        /// empty list.
        /// </summary>
        private bool VID_ContainsKey(int ceid, int vid)
        {
            bool ret = false;
            foreach (CollectionEventNamelistData item in DataManager.GetInstance().CollectionEventNamelistList)
            {
                if (item.CEID == ceid && item.VID == vid)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Refills _linkedVidList with the GetClone result of each master entry whose CEID matches,
        /// keeping master-list order.
        /// </summary>
        private void ReBindingLinkedVID(uint ceid)
        {
            if (ceid < 0) return;
            
            // The list is cleared inside the same method, so entries of the CEID shown before do
            // not stay in the grid.
            this._linkedVidList.Clear();
            // Begin/EndDataUpdate bracket the refill so the grid refreshes once rather than once
            // per added row.
            this.gridView_LinkedVID.BeginDataUpdate();
            foreach (CollectionEventNamelistData item in DataManager.GetInstance().CollectionEventNamelistList)
            {
                if (item.CEID == ceid)
                {
                    CollectionEventNamelistData newRow = new CollectionEventNamelistData();
                    newRow = item.GetClone();
                    this._linkedVidList.Add(newRow);
                }
            }
            this.gridView_LinkedVID.EndDataUpdate();
        }

        /// <summary>
        /// Shows the Move effect only when a CEID is focused and the data is a List&lt;VIDData&gt;;
        /// any other drag is refused.
        /// </summary>
        private void gridControl_LinkedVID_DragOver(object sender, DragEventArgs e)
        {
            // Register free to selected CEID.
            CEIDData cl = (isNowEditingPreCEID ? this.gridView_PreCEID_Namelist : this.gridView_CEID_Namelist).GetFocusedRow() as CEIDData;
            if (null == cl)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            if (e.Data.GetDataPresent(typeof(List<VIDData>)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Same menu handling as the CEID grid, but opens popupMenu_LinkedVID, which holds the
        /// Unlink command.
        /// </summary>
        private void gridView_LinkedVID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Log
            _dataManager.SetLog(string.Format("[CEID] CEID Popup Menu is popup"));
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = ((DXSubMenuItem)e.Menu).Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = ((DXSubMenuItem)e.Menu).Items[i];
                    if (object.Equals(item.Tag, GridStringId.MenuColumnSortDescending)
                        || object.Equals(item.Tag, GridStringId.MenuColumnSortAscending)
                        || object.Equals(item.Tag, GridStringId.MenuColumnClearSorting))
                        ((DXSubMenuItem)e.Menu).Items.Remove(item);
                }
            }
            else if (e.MenuType == GridMenuType.Row)
            {
                // Selects the clicked row when nothing is selected, so Unlink has at least one row
                // to remove.
                if ((sender as GridView).SelectedRowsCount == 0)
                    (sender as GridView).SelectRow(e.HitInfo.RowHandle);

                // Rows를 선택했을 때
                // custom menu tip
                popupMenu_LinkedVID.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                // row를 unselect한 후에 special menu가 표시하도록 한다.
                (sender as GridView).ClearSelection();

                // custom menu tip 
                popupMenu_LinkedVID.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
        }


        /// <summary>
        /// Records where a possible drag began; the drag itself only starts in MouseMove once the
        /// pointer moves far enough.
        /// </summary>
        private void gridView_VID_MouseDown(object sender, MouseEventArgs e)
        {

            // Cleared on every press so a stale start point never triggers a drag.
            _dragStartHitInfo = null;

            GridHitInfo hitInfo = this.gridView_VID.CalcHitInfo(new Point(e.X, e.Y));

            // With a modifier key held the press is left to normal selection (such as Ctrl or
            // Shift clicks), and no drag is armed.
            if (ModifierKeys != Keys.None)
            {
                return;
            }
            // Do not drag-n-drop empty space
            if (e.Button == MouseButtons.Left && hitInfo.InRow && (hitInfo.HitTest != GridHitTest.EmptyRow))
            {
                // Armed only for a left press on a real data row, not on the empty area below the
                // rows.
                _dragStartHitInfo = hitInfo;
            }
        }


        private void gridView_VID_MouseMove(object sender, MouseEventArgs e)
        {
            // Only acts while the left button is still down after an armed press in MouseDown.
            if (e.Button == MouseButtons.Left && _dragStartHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Point p = new Point(_dragStartHitInfo.HitPoint.X,_dragStartHitInfo.HitPoint.Y);
                // The rectangle is SystemInformation.DragSize centred on the press point; for a
                // 4x4 size and a press at (100,50) it spans (98,48) to (102,52), and leaving it
                // starts the drag.
                Rectangle dragRect = new Rectangle(new Point(p.X - dragSize.Width / 2, _dragStartHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // If building the cursor throws, the drag is abandoned and the mouse event is
                    // marked handled so the grid takes no further action on it.
                    try
                    {
                        _dragRowCursor = GetDragCursor_VID();
                    }
                    catch
                    {
                        // 더 이상 수행하지 않음.
                        _dragRowCursor = null;
                        _dragStartHitInfo = null;
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        return;
                    }


                    // Start drag-n-drop operation.
                    List<VIDData> vidList = new List<VIDData>();
                    // Every selected row goes into the payload, not only the row under the
                    // pointer, so a multi-selection drags as one list.
                    foreach (int i in gridView_VID.GetSelectedRows())
                    {
                        var src = gridView_VID.GetRow(i) as VIDData;
                        vidList.Add(src);
                    }
                    // DoDragDrop does not return until the drop ends, so _dragStartHitInfo stays
                    // set while GiveFeedback applies the custom cursor.
                    gridView_VID.GridControl.DoDragDrop(vidList, DragDropEffects.Move);

                    // Indicates that we are not doing column reordering in GrView.
                    _dragStartHitInfo = null;
                    // Marking the event handled keeps the grid from also acting on this mouse
                    // move.
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
            }
        }


        /// <summary>
        /// Draws the selected VID rows into a bitmap and turns it into a cursor with CursorCreator.
        /// </summary>
        public Cursor GetDragCursor_VID()
        {
            Bitmap dragRowImage = null;

            // The focused row's layout gives the row height and width used for every drawn line.
            GridViewInfo vInfo = this.gridView_VID.GetViewInfo() as GridViewInfo;
            GridRowInfo ri = vInfo.GetGridRowInfo(this.gridView_VID.FocusedRowHandle); ;
            Rectangle r = new Rectangle(new Point(0, 0), ri.Bounds.Size);

            int nCount = 0;
            nCount = this.gridView_VID.SelectedRowsCount;
            // The image height is capped at 30 rows; with a row height of 20 and 45 rows selected
            // the bitmap is 600 pixels tall.
            if (nCount > 30) nCount = 30;
            dragRowImage = new Bitmap(r.Width, r.Height * nCount);

            using (Graphics gr = Graphics.FromImage(dragRowImage))
            {
                // A transparent row background is replaced by white so the cursor image has a
                // solid fill.
                Color itemBackColor = ri.Appearance.BackColor == Color.Transparent ? Color.White : ri.Appearance.BackColor;
                Color itemBackColor2 = Color.FromArgb(210, 210, 210);

                gr.Clear(itemBackColor);

                int[] selectRows = this.gridView_VID.GetSelectedRows();
                // j is the text top of the current row, starting 4 pixels down; the x values are
                // the fixed left edges of the VID, Classification and Name texts.
                int j = 4;
                int gap = 2;
                int classification_x1 = 25;
                int name_x =70;
                for (int i = 0; i < selectRows.Length; i++)
                {
                    if (i > nCount) break;
                    VIDData data = this.gridView_VID.GetRow(selectRows[i]) as VIDData;

                    gr.DrawString(data.VID.ToString(), new Font(ri.Appearance.Font.FontFamily, 8), new SolidBrush(ri.Appearance.ForeColor), new Point(gap, j));
                    gr.DrawString(data.Classification, new Font(ri.Appearance.Font.FontFamily, 8), new SolidBrush(ri.Appearance.ForeColor), new Point(classification_x1, j));
                    gr.DrawString(data.Name, new Font(ri.Appearance.Font.FontFamily, 8), new SolidBrush(ri.Appearance.ForeColor), new Point(name_x, j));
                    // Moves down one row height; the separator below is drawn 4 pixels above the
                    // new top.
                    j += ri.Bounds.Size.Height;
                    // A separator goes only between rows, never after the last one.
                    if (i + 1 < selectRows.Length)
                    {
                        gr.DrawLine(new Pen(itemBackColor2),new Point(0,j-4),new Point(dragRowImage.Width,j-4));                    
                    }
                }

                // Vertical guides sit 3 pixels left of the Classification and Name texts, at x=22
                // and x=67, for the full image height.
                gr.DrawLine(new Pen(itemBackColor2), new Point(classification_x1 - 3, 0), new Point(classification_x1 - 3, dragRowImage.Height));
                gr.DrawLine(new Pen(itemBackColor2), new Point(name_x - 3, 0), new Point(name_x - 3, dragRowImage.Height));

            } 

            Point cursorPoint = new Point(0, 0);

            return CursorCreator.CreateCursor(dragRowImage, 100, cursorPoint);
        }


        /// <summary>
        /// For the VID source grid the column menu also loses grouping and the filter editor, not
        /// only the sort entries.
        /// </summary>
        private void gridView_VID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Log
            _dataManager.SetLog(string.Format("[CEID] Popup Menu is popup"));

            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = ((DXSubMenuItem)e.Menu).Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = ((DXSubMenuItem)e.Menu).Items[i];
                    if (object.Equals(item.Tag, GridStringId.MenuColumnSortDescending)
                        || object.Equals(item.Tag, GridStringId.MenuColumnSortAscending)
                        || object.Equals(item.Tag, GridStringId.MenuColumnGroupBox)
                        || object.Equals(item.Tag, GridStringId.MenuColumnFilterEditor)
                        || object.Equals(item.Tag, GridStringId.MenuColumnSortAscending)
                        || object.Equals(item.Tag, GridStringId.MenuColumnClearSorting))
                        ((DXSubMenuItem)e.Menu).Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// Removes the Blanks, Non blanks and Custom entries from a column's filter dropdown,
        /// leaving only value items.
        /// </summary>
        private void gridView_VID_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
            List<FilterItem> removelist = new List<FilterItem>();
            // Items are gathered first and removed in a second loop, because removing while
            // enumerating the same collection is not allowed.
            foreach (object o in e.ComboBox.Items)
            {
                FilterItem f = o as FilterItem;
                if (f != null)
                {
                    // Matching is by displayed text, so only entries whose text is exactly one of
                    // these strings are dropped.
                    if (f.Text == "(Blanks)" || f.Text == "(Non blanks)" || f.Text == "(Custom)")
                    {
                        removelist.Add(f);
                    }
                }
            }
            foreach (FilterItem f in removelist)
            {
                e.ComboBox.Items.Remove(f);
            }
        }

        /// <summary>
        /// While a drag armed in this grid is running, replaces the system drag cursor with the
        /// row-image cursor.
        /// </summary>
        private void gridControl_VID_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if (_dragStartHitInfo != null)
            {
                e.UseDefaultCursors = false;
                Cursor.Current = _dragRowCursor;
            }
        }
        
        /// <summary>
        /// "Save"키 메뉴 클릭 이벤트 핸들러
        /// </summary>
        private void barNamelistButtonItem_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Log
            _dataManager.SetLog(string.Format("[CEID] Save Button of CollectionEvent Namelist Request Context Menu is clicked!"));
            // CloseEditor is called before the save so that whatever it finishes is done before
            // SaveDataToDB_Namelist runs.
            CloseEditor();
            
            SaveDataToDB_Namelist();
        }

        /// <summary>
        /// "Unlink"키 메뉴 클릭 이벤트 핸들러
        /// </summary>
        private void barNamelistButtonItem_Unlink_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Log
            _dataManager.SetLog(string.Format("[CEID] Delete Button of LinkedVID Context Menu is clicked!"));

            // Selected linked rows are gathered first, then removed from the master list in a
            // separate pass.
            List<CollectionEventNamelistData> removelist = new List<CollectionEventNamelistData>();
            CEIDData cl = null;
            if (isNowEditingPreCEID)
            {
                cl = this.gridView_PreCEID_Namelist.GetFocusedRow() as CEIDData;
            }
            else
            {
                cl = this.gridView_CEID_Namelist.GetFocusedRow() as CEIDData;
            }
            // Without a focused CEID there is nothing to rebind, so the handler stops before
            // removing anything.
            if (cl == null)
                return;

            foreach (int i in this.gridView_LinkedVID.GetSelectedRows())
            {

                var row = this.gridView_LinkedVID.GetRow(i) as CollectionEventNamelistData;
                removelist.Add(row);
            }
            // Each selected pair is looked up by CEID and VID in the master list; at most one
            // match is removed per selected row.
            foreach (CollectionEventNamelistData r in removelist)
            {
                foreach (CollectionEventNamelistData src in _dataManager.CollectionEventNamelistList)
                {
                    if (src.CEID == r.CEID && src.VID == r.VID)
                    {
                        _dataManager.CollectionEventNamelistList.Remove(src);
                        // Leaving the inner loop right after Remove keeps enumeration from
                        // continuing over the changed collection.
                        break;
                    }
                }
            }
            // Rebinds to the focused CEID so the unlinked pairs leave the linked grid.
            ReBindingLinkedVID(cl.CEID);
        }


        /// <summary>
        /// "Save"키 메뉴 클릭 이벤트 핸들러
        /// </summary>
        private void barNamelistButtonItem2_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Log
            _dataManager.SetLog(string.Format("[CEID] Save Button of CollectionEvent Namelist Request Context Menu is clicked!"));
            // Same order as the other Save item: CloseEditor first, then the save.
            CloseEditor();
            
            SaveDataToDB_Namelist();
        }

        /// <summary>
        /// "Import"키 메뉴 클릭 이벤트 핸들러
        /// </summary>
        private void barNamelistButtonItem2_Import_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both Import menu items share this one import routine.
            ImportFile_Namelist();
        }

        /// <summary>
        /// "Export"키 메뉴 클릭 이벤트 핸들러
        /// </summary>
        private void barNamelistButtonItem2_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportFile_Namelist();
        }


        /// <summary>
        /// "Import"키 메뉴 클릭 이벤트 핸들러
        /// </summary>
        private void barNamelistButtonItem_Import_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportFile_Namelist();
        }

        /// <summary>
        /// "Export"키 메뉴 클릭 이벤트 핸들러
        /// </summary>
        private void barNamelistButtonItem_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportFile_Namelist();
        }

        /// <summary>
        /// Refills the linked grid for the focused pre-CEID row and marks the pre-CEID grid as the
        /// one drops and unlinks target.
        /// </summary>
        private void gridView_PreCEID_Namelist_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            CEIDData cl = this.gridView_PreCEID_Namelist.GetFocusedRow() as CEIDData;
            if (cl == null)
                return;


            // Same refill as ReBindingLinkedVID, done here directly for the pre-CEID row.
            this._linkedVidList.Clear();
            this.gridView_LinkedVID.BeginDataUpdate();
            foreach (CollectionEventNamelistData item in DataManager.GetInstance().CollectionEventNamelistList)
            {
                if (cl.CEID == item.CEID)
                {
                    CollectionEventNamelistData newRow = new CollectionEventNamelistData();
                    newRow = item.GetClone();
                    this._linkedVidList.Add(newRow);
                }
            }
            this.gridView_LinkedVID.EndDataUpdate();

            // Set only after a focused CEID was found; drag-drop and Unlink read this flag to pick
            // the grid.
            isNowEditingPreCEID = true;
        }

        private void gridView_PreCEID_Namelist_GotFocus(object sender, EventArgs e)
        {
            // The handler ignores its arguments, so it is reused with nulls to refresh when the
            // grid gains focus.
            gridView_PreCEID_Namelist_FocusedRowChanged(null, null);
        }
        #endregion

        #region Method

        /// <summary>
        /// Runs the Excel import dialog for namelist rows and merges the result into the shared
        /// list, then reports the outcome.
        /// </summary>
        private void ImportFile_Namelist()
        {
            try
            {
                int nTotalCount = 0;
                bool result = false;
                bool skipAdderss = false;
                uint ceid = 0;
                string ceidName = "";

                // The Excel form is prepared as an owned import dialog for the CEID namelist type
                // before RunImportCEID_Namelist is called.
                _mainForm._excelForm.ImportMode = true;
                _mainForm._excelForm.CurrentType = eEditControlType.CEID_Namelist;
                _mainForm._excelForm.Owner = _mainForm;
                // The dialog is shown only when RunImportCEID_Namelist returns true; otherwise
                // result stays false.
                if (_mainForm._excelForm.RunImportCEID_Namelist())
                {
                    this._mainForm.BringToFront();
                    // ShowDialog blocks until the user closes the form, after which its
                    // CollectionEventNamelists and bResult are read.
                    _mainForm._excelForm.ShowDialog();

                    if (_mainForm._excelForm.CollectionEventNamelists != null)
                    {
                        if (_mainForm._excelForm.bResult)
                        {
                            this.gridView_CEID_Namelist.BeginDataUpdate();

                            // Address Duplication Check And Add
                            foreach (CollectionEventNamelistData CEIDVIDdata in _mainForm._excelForm.CollectionEventNamelists)
                            {
                                // Each imported row starts as a candidate; the checks below can
                                // mark it skipped.
                                skipAdderss = false;
                                // A row carrying its own CEID and name becomes the current CEID
                                // for the rows that follow it.
                                if (CEIDVIDdata.CEID > 0 && CEIDVIDdata.CeidName != "")
                                {
                                    ceid = CEIDVIDdata.CEID;
                                    ceidName = CEIDVIDdata.CeidName;
                                }
                                // Rows with VID 0 and an empty VID name carry no variable and are
                                // not added.
                                if (CEIDVIDdata.VID == 0 && CEIDVIDdata.VidName == "")
                                {
                                    skipAdderss = true;
                                }
                                else
                                {
                                    // The duplicate check uses the current CEID, so a row without
                                    // its own CEID is compared under the event it inherits.
                                    foreach (CollectionEventNamelistData data in _dataManager.CollectionEventNamelistList)
                                    {
                                        if (ceid == data.CEID && CEIDVIDdata.VID == data.VID)
                                        {
                                            skipAdderss = true;
                                            break;
                                        }
                                    }
                                }
                                if (skipAdderss == false)
                                {
                                    // A row with no CEID and no name inherits the current one; for
                                    // example rows (10,A,1), (0,"",2), (0,"",1) give 10/1 added,
                                    // 10/2 added and the third skipped as a duplicate of 10/1.
                                    if (CEIDVIDdata.CEID == 0 && CEIDVIDdata.CeidName == "")
                                    {
                                        CEIDVIDdata.CEID = ceid;
                                        CEIDVIDdata.CeidName = ceidName;
                                    }
                                    // Added rows are in the master list before the next row is
                                    // checked, so duplicates within one import file are caught as
                                    // well.
                                    _dataManager.CollectionEventNamelistList.Add(CEIDVIDdata);
                                }
                            }
                            this.gridView_CEID_Namelist.EndDataUpdate();

                            result = true;
                            // The reported count is the total number of imported rows, including
                            // the skipped ones.
                            nTotalCount = _mainForm._excelForm.CollectionEventNamelists.Count; // Column을 포함한 건수
                        }
                    }
                }
                // The Cancel check runs even when the import dialog was never shown, so it reads
                // the form's current DialogResult.
                if (_mainForm._excelForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    _mainForm.SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Error,
                        Message = "[CEID] Canceled to import the Collection Event settings."
                    });
                    _dataManager.SetLog(string.Format("[CEID] Canceled to import the Collection Event settings."));
                }
                else
                {
                    // result is true only when the dialog returned rows and bResult was set; every
                    // other path reports a failure.
                    if (result)
                    {
                        _mainForm.SetOutputMessage(new OutputData
                        {
                            Type = eOutputType.Information,
                            Message = string.Format("[CEID] The Collection Event settings are Imported. count : {0}.", nTotalCount)
                        });
                        _dataManager.SetLog(string.Format("[CEID] The Collection Event settings are Imported. count : {0}", nTotalCount));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData
                        {
                            Type = eOutputType.Error,
                            Message = "[CEID] Failed to import the Collection Event settings."
                        });
                        _dataManager.SetLog(string.Format("[CEID] Failed to import the Collection Event settings."));
                    }
                }
            }
            catch (IOException e)
            {
                // I/O errors also open a message box; any other exception is only written to the
                // output panel and the log.
                XtraMessageBox.Show(this, string.Format("{0}", e.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _mainForm.SetOutputMessage(new OutputData
                {
                    Type = eOutputType.Error,
                    Message = string.Format("The Collection Event settings could not be imported. '{0}'.", e.Message)
                });
                _dataManager.SetLog(string.Format("[CollectionEvent_Exception] The Collection Event settings could not be imported. '{0}'.", e.Message));
            }

            catch (Exception e)
            {
                // General failures are reported the same way but without a message box.
                var errorMessage = e.Message;
                _mainForm.SetOutputMessage(new OutputData
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[CEID] The Collection Event settings could not be imported. '{0}'.", errorMessage)
                });
                _dataManager.SetLog(string.Format("[CollectionEvent_Exception] The Collection Event settings could not be imported. '{0}'.", errorMessage));
            }
        }

        #endregion
    }
}
