/*
 * Edits the report list kept by DataManager: which reports exist, their names, and the ordered
 * VIDs each report links. The screen has three panes. The report grid and the property grid above
 * the source list both edit the same RPTIDData rows. The linked-VID grid shows the focused
 * report's SubVIDs2 list and rebuilds whenever that focus changes. The source grid lists every SV
 * and ECV and can be dragged onto the linked grid. Each change to a report's links or their order
 * edits SubVIDs2 first and then writes the same sequence into the report's VIDs value, so both
 * stay in step. Save writes to the Access project database, and import and export go through the
 * main form's shared Excel form.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using IxveTro.Database;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

#endregion

namespace IxveTro.UIModules
{
    public partial class ReportViewer : ViewerBase
    {
        /// <summary>
        /// The shared DataManager instance. This view reads and writes its RptidList, SvList and
        /// EcvList directly, so changes here are visible to every other user of the manager.
        /// </summary>
        private DataManager _dataManager = DataManager.GetInstance();

        /// <summary>
        /// Clipboard for Copy and Paste. It holds clones taken at copy time, so editing a report
        /// after copying it does not change what gets pasted.
        /// </summary>
        private List<RPTIDData> _copyData = new List<RPTIDData>();
        /// <summary>
        /// Rows of the source VID grid. Both SV and ECV entries are gathered here, in that order.
        /// </summary>
        private List<VIDData> _vidList = new List<VIDData>();
        /// <summary>
        /// Backing list of the linked-VID grid. ReBindingLinkedVID refills it from the focused
        /// report each time, so it never holds more than one report's links.
        /// </summary>
        private List<VIDData> _linkedVidList = new List<VIDData>();

        /// <summary>
        /// Resource set that LanguageConvert reads captions from, looked up under the current UI
        /// culture.
        /// </summary>
        private ResourceManager resourceGem;

        /// <summary>
        /// Only the source grid is bound here. The report grid is bound in InitView, and the linked
        /// grid is bound in ReBindingLinkedVID.
        /// </summary>
        public ReportViewer()
        {
            InitializeComponent();
            // The list object is bound once and never replaced, so InitView refills its contents
            // inside BeginDataUpdate and EndDataUpdate instead of rebinding.
            gridControl_VID.DataSource = _vidList;
        }

        // language translate
        public void LanguageConvert()
        {
            // The VID, Class, Name and Description captions of the source grid reuse the
            // linked-grid keys, so one resource entry sets both grids. The Name key also sets the
            // property grid's Name row.
            colName.Caption = resourceGem.GetString("colName", Thread.CurrentThread.CurrentUICulture);

            colVID_LinkedVID.Caption = resourceGem.GetString("colVID_LinkedVID", Thread.CurrentThread.CurrentUICulture);
            colVID.Caption = resourceGem.GetString("colVID_LinkedVID", Thread.CurrentThread.CurrentUICulture);

            colClass_LinkedVID.Caption = resourceGem.GetString("colClass_LinkedVID", Thread.CurrentThread.CurrentUICulture);
            colClass.Caption = resourceGem.GetString("colClass_LinkedVID", Thread.CurrentThread.CurrentUICulture);

            colVIDName_LinkedVID.Caption = resourceGem.GetString("colVIDName_LinkedVID", Thread.CurrentThread.CurrentUICulture);
            rowName.Properties.Caption = resourceGem.GetString("colVIDName_LinkedVID", Thread.CurrentThread.CurrentUICulture);
            colVIDName.Caption = resourceGem.GetString("colVIDName_LinkedVID", Thread.CurrentThread.CurrentUICulture);

            colDesc_LinkedVID.Caption = resourceGem.GetString("colDesc_LinkedVID", Thread.CurrentThread.CurrentUICulture);
            colDesc.Caption = resourceGem.GetString("colDesc_LinkedVID", Thread.CurrentThread.CurrentUICulture);
        }

        /// <summary>
        /// Returns a fixed English prompt. InitView puts this prompt into the find panels of both
        /// the report grid and the source grid.
        /// </summary>
        public String LanguageConvert_ReportViewer_Hook_1()
        {
            String strLanguage = String.Empty;
            strLanguage = "Find in all Fields";
            
            return strLanguage;
        }

        /// <summary>
        /// Can run more than once. The report grid is bound to RptidList only the first time, while
        /// the source list is rebuilt from the current SV and ECV lists on every call.
        /// </summary>
        public override void InitView()
        {
            _dataManager.SetLog(String.Format("[Report] InitView"));

            gridView_RPTID.FindPanelEmptyPrompt = LanguageConvert_ReportViewer_Hook_1();
            gridView_VID.FindPanelEmptyPrompt = LanguageConvert_ReportViewer_Hook_1();

            // The null check means a later call keeps the existing binding, and EndDataUpdate then
            // refreshes it against whatever RptidList now holds.
            gridView_RPTID.BeginDataUpdate();
            if (gridControl_RPTID.DataSource == null)
            {
                gridControl_RPTID.DataSource = _dataManager.RptidList;
            }
            gridView_RPTID.EndDataUpdate();

            gridView_VID.BeginDataUpdate();
            // The list is emptied first, so a repeated call does not duplicate entries. SVs go in
            // before ECVs, and that is the order the source grid shows.
            _vidList.Clear();
            //vid
            foreach (VIDData vidData in _dataManager.SvList)
            {
                _vidList.Add(vidData);
            }

            foreach (VIDData vidData in _dataManager.EcvList)
            {
                _vidList.Add(vidData);
            }
            gridView_VID.EndDataUpdate();

            // Only refreshes the linked grid's current contents. It is not rebuilt until the
            // focused report changes or an edit calls ReBindingLinkedVID.
            gridView_LinkedVID.RefreshData();

            _dataManager.SetLog(String.Format("[Report] Report List Count : {0}", _dataManager.RptidList.Count));
        }

        /// <summary>
        /// Empties the clipboard and the linked-VID backing list. The linked grid keeps its binding
        /// and shows the emptied list on its next refresh.
        /// </summary>
        public void ClearAll()
        {
            _copyData.Clear();
            _linkedVidList.Clear();
        }

        /// <summary>
        /// Gives the property grid every selected report as an array, so one edit there applies to
        /// all selected rows at once. An empty selection gives an empty array.
        /// </summary>
        private void gridView_RPTID_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var selectedRows = new List<object>();
            foreach (var id in gridView_RPTID.GetSelectedRows())
            {
                selectedRows.Add(gridView_RPTID.GetRow(id));
            }

            var selectAry = new object[selectedRows.Count];
            selectedRows.CopyTo(selectAry);

            propertyGridControl.SelectedObjects = selectAry;
        }

        /// <summary>
        /// Selection and focus are separate. The property grid follows the selection, while the
        /// linked-VID pane follows the single focused row. A null focused row leaves the linked
        /// pane unchanged.
        /// </summary>
        private void gridView_RPTID_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var focusedRow = gridView_RPTID.GetFocusedRow() as RPTIDData;
            ReBindingLinkedVID(focusedRow);
        }

        /// <summary>
        /// An edit in a report grid cell is pushed to the property grid, and the next handler
        /// pushes property-grid edits back to the grid, so the two views of the same objects stay
        /// in step.
        /// </summary>
        private void gridView_RPTID_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));

            propertyGridControl.Refresh();
        }

        private void propertyGridControl_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] PropertyGrid is changed. Column : {0}, Value : {1}", e.CellIndex, e.Value));

            gridView_RPTID.RefreshData();
        }

        /// <summary>
        /// Removes the Blanks, Non blanks and Custom entries from the Class filter drop-down. Items
        /// are matched on their display text, and removals are collected first because the items
        /// collection is being enumerated.
        /// </summary>
        private void gridView_VID_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
            var removeItems = new List<FilterItem>();
            foreach (var obj in e.ComboBox.Items)
            {
                var filterItem = obj as FilterItem;
                if (filterItem != null && (filterItem.Text == "(Blanks)" || filterItem.Text == "(Non blanks)" || filterItem.Text == "(Custom)"))
                {
                    removeItems.Add(filterItem);
                }
            }

            foreach (var removeItem in removeItems)
            {
                e.ComboBox.Items.Remove(removeItem);
            }
        }

        /// <summary>
        /// Draws a linked row in bold red when its Name is exactly "Not Exist". The check runs for
        /// every cell, so the whole row gets the style.
        /// </summary>
        private void gridView_LinkedVID_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var vidData = gridView_LinkedVID.GetRow(e.RowHandle) as VIDData;
            if (vidData.Name == "Not Exist") {
                var cellInfo = (GridCellInfo)e.Cell;
                cellInfo.Appearance.ForeColor = Color.Red;
                cellInfo.Appearance.Font = new Font(cellInfo.Appearance.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Both popup handlers commit any open cell edit before a menu command runs. This way Copy,
        /// Save or Export see the value just typed.
        /// </summary>
        private void popupMenu_Popup(object sender, EventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] Popup Menu is popup"));

            CloseEditor();
        }

        private void popupMenu_LinkedVID_Popup(object sender, EventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] LinkedVID Popup Menu is shown"));

            CloseEditor();
        }

        /// <summary>
        /// Turns the three items back on once the menu closes, so the state CheckPopup set for this
        /// popup does not stay on them afterwards.
        /// </summary>
        private void popupMenu_CloseUp(object sender, EventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] Popup Menu is close"));

            barButtonItem_Copy.Enabled = true;
            barButtonItem_Delete.Enabled = true;
            barButtonItem_Paste.Enabled = true;
        }

        private void popupMenu_LinkedVID_CloseUp(object sender, EventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] LinkedVID Popup Menu is close"));

            barButtonItem_Delete_LinkedVID.Enabled = true;
        }

        /// <summary>
        /// Trims the source grid's column-header menu. It walks backwards so removing an item does
        /// not shift the indices still to be visited. This grid has no row context menu.
        /// </summary>
        private void gridView_VID_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] Popup Menu is popup"));

            if (e.MenuType == GridMenuType.Column)
            {
                for (var i = ((DXSubMenuItem)e.Menu).Items.Count - 1; i >= 0; i--)
                {
                    var item = ((DXSubMenuItem)e.Menu).Items[i];
                    if (Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroupBox)
                        || Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnColumnCustomization)
                        || Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnAutoFilterRowShow) //Show Filter Row
                        || Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnFindFilterShow)
                        || Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnColumnCustomization)
                        || Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnUnGroup)
                        )
                    {
                        ((DXSubMenuItem)e.Menu).Items.Remove(item);
                    }
                }
            }
        }

        /// <summary>
        /// Column menus lose the group and customization entries. A right click on a row opens the
        /// report menu. If nothing is selected, the clicked row is selected first so Copy and
        /// Delete have a target. A click on empty space clears the selection, so only Paste, Save,
        /// Import and Export can act.
        /// </summary>
        private void gridView_RPTID_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] RPTID Popup Menu is popup"));

            if (e.MenuType == GridMenuType.Column)
            {
                for (var i = ((DXSubMenuItem)e.Menu).Items.Count - 1; i >= 0; i--)
                {
                    var item = ((DXSubMenuItem)e.Menu).Items[i];
                    if (Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroupBox)
                        || Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnColumnCustomization)
                        || Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnUnGroup)
                        )
                    {
                        ((DXSubMenuItem)e.Menu).Items.Remove(item);
                    }
                }
            }
            else if (e.MenuType == GridMenuType.Row)
            {
                if (((DevExpress.XtraGrid.Views.Grid.GridView)sender).SelectedRowsCount == 0)
                {
                    ((DevExpress.XtraGrid.Views.Grid.GridView)sender).SelectRow(e.HitInfo.RowHandle);
                }

                CheckPopup();
                popupMenu.ShowPopup(((DevExpress.XtraGrid.Views.Grid.GridView)sender).GridControl.PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                ((DevExpress.XtraGrid.Views.Grid.GridView)sender).ClearSelection();

                CheckPopup();
                popupMenu.ShowPopup(((DevExpress.XtraGrid.Views.Grid.GridView)sender).GridControl.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Works like the report-grid handler but also strips the sort entries. Sorting would make
        /// the displayed order differ from the link order that the move buttons edit by position.
        /// </summary>
        private void gridView_LinkedVID_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] LinkedVID Popup Menu is popup"));

            if (e.MenuType == GridMenuType.Column)
            {
                for (var i = ((DXSubMenuItem)e.Menu).Items.Count - 1; i >= 0; i--)
                {
                    var item = ((DXSubMenuItem)e.Menu).Items[i];
                    if (Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroupBox)
                        || Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnColumnCustomization)
                        || Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnSortAscending)
                        || Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnSortDescending)
                        || Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnClearSorting)
                        || Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnUnGroup)
                        )
                    {
                        ((DXSubMenuItem)e.Menu).Items.Remove(item);
                    }
                }
            }
            else if (e.MenuType == GridMenuType.Row)
            {
                if (((DevExpress.XtraGrid.Views.Grid.GridView)sender).SelectedRowsCount == 0)
                {
                    ((DevExpress.XtraGrid.Views.Grid.GridView)sender).SelectRow(e.HitInfo.RowHandle);
                }

                CheckPopup_LinkedVID();
                popupMenu_LinkedVID.ShowPopup(((DevExpress.XtraGrid.Views.Grid.GridView)sender).GridControl.PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                ((DevExpress.XtraGrid.Views.Grid.GridView)sender).ClearSelection();

                CheckPopup_LinkedVID();
                popupMenu_LinkedVID.ShowPopup(((DevExpress.XtraGrid.Views.Grid.GridView)sender).GridControl.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Copy and Delete need at least one selected report, and Paste needs something in the
        /// clipboard. The popup-menu handlers call this just before the menu is shown.
        /// </summary>
        private void CheckPopup()
        {
            if (gridView_RPTID.SelectedRowsCount > 0)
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

        /// <summary>
        /// Unlink is available only while at least one linked VID is selected.
        /// </summary>
        private void CheckPopup_LinkedVID()
        {
            if (gridView_LinkedVID.SelectedRowsCount > 0)
            {
                barButtonItem_Delete_LinkedVID.Enabled = true;
            }
            else
            {
                barButtonItem_Delete_LinkedVID.Enabled = false;
            }
        }
        

        // drag and drop
        private Cursor _dragRowCursor;
        /// <summary>
        /// Drag state for the source grid. The hit info is set on a plain left press and cleared
        /// when a drag ends or cannot start. GiveFeedback also uses it to tell whether a drag from
        /// this grid is running.
        /// </summary>
        private GridHitInfo _dragStartHitInfo;

        /// <summary>
        /// The field is reset before anything else, so any press that does not qualify cancels a
        /// pending drag.
        /// </summary>
        private void gridView_VID_MouseDown(object sender, MouseEventArgs e)
        {
            _dragStartHitInfo = null;
            var hitInfo = gridView_VID.CalcHitInfo(new Point(e.X, e.Y));
            // With Ctrl or Shift held, the press is left to the grid for multi-selection and never
            // starts a drag.
            if (Control.ModifierKeys != Keys.None)
            {
                return;
            }
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.EmptyRow)
            {
                _dragStartHitInfo = hitInfo;
            }
        }

        private void gridView_VID_MouseMove(object sender, MouseEventArgs e)
        {
            // Starts the drag only after the pointer leaves a box of the system drag size centred
            // on the press point. For example, with a 4 by 4 size and a press at (100,50), the box
            // spans x 98 to 102 and y 48 to 52. Small jitters during a click therefore select rows
            // instead of dragging.
            if (e.Button == MouseButtons.Left && _dragStartHitInfo != null)
            {
                var dragSize = SystemInformation.DragSize;
                var dragRect = new Rectangle(
                    new Point(_dragStartHitInfo.HitPoint.X - dragSize.Width / 2, _dragStartHitInfo.HitPoint.Y - dragSize.Height / 2),
                    dragSize);
                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    try
                    {
                        // If the row image cannot be built, the drag is abandoned and the mouse
                        // event is marked handled.
                        _dragRowCursor = GetDragCursor();
                    }
                    catch
                    {
                        _dragRowCursor = null;
                        _dragStartHitInfo = null;
                        DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        return;
                    }

                    // The payload is a List of VIDData holding every selected row. The linked
                    // grid's DragOver and DragDrop handlers test for exactly this type.
                    var selectedRows = new List<VIDData>();
                    foreach (var selectedRowHandle in gridView_VID.GetSelectedRows())
                    {
                        var data = gridView_VID.GetRow(selectedRowHandle) as VIDData;
                        selectedRows.Add(data);
                    }
                    // DoDragDrop blocks until the drop finishes or is cancelled. The hit info
                    // therefore stays set for the whole drag, which is what GiveFeedback checks,
                    // and it is cleared only afterwards.
                    gridControl_VID.DoDragDrop(selectedRows, DragDropEffects.Move);

                    _dragStartHitInfo = null;
                    DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Builds a picture of the selected rows to use as the drag cursor. Each row's height comes
        /// from the focused row, and the picture height is capped at 30 rows.
        /// </summary>
        public Cursor GetDragCursor()
        {
            Bitmap bitmap = null;

            var grandInfo = gridView_VID.GetViewInfo() as GridViewInfo;
            var rowInfo = grandInfo.GetGridRowInfo(gridView_VID.FocusedRowHandle);
            var size = new Rectangle(new Point(0, 0), rowInfo.Bounds.Size);
            var maxRow = 0;

            #region Modified
            maxRow = gridView_VID.SelectedRowsCount;
            if (maxRow > 30)
            {
                maxRow = 30;
            }
            #endregion

            // Width is one row's width, and height is the row height times the capped count. For
            // example, with 12 selected rows 20 pixels high, the bitmap is 240 pixels tall.
            bitmap = new Bitmap(size.Width, size.Height * maxRow);

            using (var g = Graphics.FromImage(bitmap))
            {
                // A transparent row background is replaced by white, because the bitmap is cleared
                // to this colour and drawn text needs a solid ground.
                var bgColor = rowInfo.Appearance.BackColor == Color.Transparent
                    ? Color.White
                    : rowInfo.Appearance.BackColor;

                var borderColor1 = Color.FromArgb(210, 210, 210);

                g.Clear(bgColor);

                var rows = gridView_VID.GetSelectedRows();
                // Text is drawn in three fixed columns: the VID at x 2, the class at x 25 and the
                // name at x 70. Each row starts 4 pixels below the previous row's top.
                int hDelta = 4;
                int hMargin = 2;
                int left = 25;
                int right = 70;

                for (var i = 0; i < rows.Length; i++)
                {
                    if (i > maxRow)
                    {
                        break;
                    }

                    var data = gridView_VID.GetRow(rows[i]) as VIDData;

                    g.DrawString(data.VID.ToString(), new Font(rowInfo.Appearance.Font.FontFamily, 8), new SolidBrush(rowInfo.Appearance.ForeColor), new Point(hMargin, hDelta));
                    g.DrawString(data.Classification, new Font(rowInfo.Appearance.Font.FontFamily, 8), new SolidBrush(rowInfo.Appearance.ForeColor), new Point(left, hDelta));
                    g.DrawString(data.Name, new Font(rowInfo.Appearance.Font.FontFamily, 8), new SolidBrush(rowInfo.Appearance.ForeColor), new Point(right, hDelta));

                    hDelta += rowInfo.Bounds.Size.Height;
                    // A separator goes under every row except the last, drawn 4 pixels above the
                    // next row's text.
                    if (i + 1 < rows.Length)
                    {
                        g.DrawLine(new Pen(borderColor1), new Point(0, hDelta - 4), new Point(bitmap.Width, hDelta - 4));
                    }

                }

                // Vertical dividers sit 3 pixels left of the class and name columns, at x 22 and x
                // 67, and run the full bitmap height.
                g.DrawLine(new Pen(borderColor1), new Point(left - 3, 0), new Point(left - 3, bitmap.Height));
                g.DrawLine(new Pen(borderColor1), new Point(right - 3, 0), new Point(right - 3, bitmap.Height));
            }

            // The cursor's hotspot is the top-left corner of the picture.
            var cursorPos = new Point(0, 0);
            return CursorCreator.CreateCursor(bitmap, 100, cursorPos);
        }

        /// <summary>
        /// Replaces the default drag cursor with the row picture, but only while a drag started in
        /// this grid is active.
        /// </summary>
        private void gridControl_VID_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if (_dragStartHitInfo != null)
            {
                e.UseDefaultCursors = false;
                Cursor.Current = _dragRowCursor;
            }
        }

        private void gridControl_LinkedVID_DragOver(object sender, DragEventArgs e)
        {
            // Drops are refused while no report row is focused, because there would be no report
            // to attach the VIDs to.
            var row = gridView_RPTID.GetFocusedRow() as RPTIDData;
            if (row == null)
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
        /// Appends the dropped VIDs to the focused report, in the order they were selected. Nothing
        /// here checks whether a VID is already linked, so dropping it again adds a second entry.
        /// </summary>
        private void gridControl_LinkedVID_DragDrop(object sender, DragEventArgs e)
        {
            var row = gridView_RPTID.GetFocusedRow() as RPTIDData;
            if (row == null)
            {
                return;
            }

            var datas = e.Data.GetData(typeof(List<VIDData>)) as List<VIDData>;

            // 5,000 link limit
            if ((row.SubVIDs2.Count + datas.Count) > 5000)
            {
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Report] You cannot link more than 5,000." });
                XtraMessageBox.Show(this
                                        , String.Format("[Report] You cannot link more than 5,000.")
                                        , "Confirm"
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Error);
                return;
            }

            gridView_LinkedVID.BeginDataUpdate();
            // Each VID goes into both the VIDs value and SubVIDs2, so the two stay the same
            // sequence without a full SetU4 rewrite.
            foreach (var data in datas)
            {
                row.VIDs.AddU4(data.VID);
                row.SubVIDs2.Add(data.VID);
            }
            gridView_LinkedVID.EndDataUpdate();

            ReBindingLinkedVID(row);
        }

        /// <summary>
        /// Moves the selected linked VIDs to the top of the list, then selects them again in their
        /// new rows.
        /// </summary>
        private void btnTop_Click(object sender, EventArgs e)
        {
            var row = gridView_RPTID.GetFocusedRow() as RPTIDData;
            if (row == null)
            {
                return;
            }

            var datas = new List<VIDData>();
            var handles = new List<int>();

            foreach (var id in gridView_LinkedVID.GetSelectedRows())
            {
                // Inserting at the front reverses the selection order. Because each item is then
                // put at index 0 in turn, the last one handled ends up first, and the top block
                // comes out in the original selection order. For example, in 10,20,30,40 with 20
                // and 40 selected, the list becomes 20,40,10,30.
                datas.Insert(0, gridView_LinkedVID.GetRow(id) as VIDData);
            }

            gridView_LinkedVID.BeginDataUpdate();
            foreach (var data in datas)
            {
                row.SubVIDs2.Remove(data.VID);
                row.SubVIDs2.Insert(0, data.VID);
                // The moved items end up in rows 0 to n-1, so the nth handle recorded is the
                // handle of row n.
                handles.Add(gridView_LinkedVID.GetRowHandle(handles.Count));
            }
            gridView_LinkedVID.EndDataUpdate();
            // The rebind replaces the grid's rows, which would drop any selection made earlier.
            // That is why the moved rows are selected again only after it.
            ReBindingLinkedVID(row);

            foreach (var handle in handles)
            {
                gridView_LinkedVID.SelectRow(handle);
            }


            // SubVIDs2 is now in the final order. Copying it into the VIDs value keeps both forms
            // of the link list the same.
            uint[] uArray = new uint[row.SubVIDs2.Count];
            for (int i = 0; i < uArray.Length; i++)
            {
                uArray[i] = row.SubVIDs2[i];
            }
            row.VIDs.SetU4(uArray);
        }

        /// <summary>
        /// Moves each selected linked VID up one place. Items already packed against the top, or
        /// against a selected item just above them, stay where they are.
        /// </summary>
        private void btnUpper_Click(object sender, EventArgs e)
        {
            var row = gridView_RPTID.GetFocusedRow() as RPTIDData;
            if (row == null)
            {
                return;
            }

            var datas = new List<VIDData>();
            var indexs = new List<int>();
            var handles = new List<int>();


            foreach (var id in gridView_LinkedVID.GetSelectedRows())
            {
                datas.Add(gridView_LinkedVID.GetRow(id) as VIDData);
            }

            // Selected items are handled from the smallest position to the largest. After the
            // plain sort below, datas[i] and indexs[i] then refer to the same item.
            datas.Sort((a, b) => row.SubVIDs2.IndexOf(a.VID).CompareTo(row.SubVIDs2.IndexOf(b.VID)));
            foreach (var data in datas)
            {
                indexs.Add(row.SubVIDs2.IndexOf(data.VID));
            }

            indexs.Sort();

            int i = 0;
            gridView_LinkedVID.BeginDataUpdate();
            foreach (var data in datas)
            {
                // indexs[i] > i holds only if there is an unselected item somewhere above this
                // one. For example, in 10,20,30,40 with 20 and 40 selected (positions 1 and 3), 20
                // moves to 0 and 40 moves to 2, giving 20,10,40,30. With 10 and 20 selected
                // (positions 0 and 1), neither moves.
                if (indexs[i] > i)
                {
                    // Removing the item and inserting it one position earlier swaps it with its
                    // upper neighbour. The clamp keeps the index from going below 0.
                    var index = indexs[i] - 1 < 0 ? 0 : (indexs[i] - 1);
                    row.SubVIDs2.Remove(data.VID);
                    row.SubVIDs2.Insert(index, data.VID);
                    handles.Add(gridView_LinkedVID.GetRowHandle(index));
                }
                else
                {
                    handles.Add(gridView_LinkedVID.GetRowHandle(i));
                }

                i++;
            }
            gridView_LinkedVID.EndDataUpdate();
            ReBindingLinkedVID(row);

            foreach (var handle in handles)
            {
                gridView_LinkedVID.SelectRow(handle);
            }

            uint[] uArray = new uint[row.SubVIDs2.Count];
            for (int j = 0; j < uArray.Length; j++)
            {
                uArray[j] = row.SubVIDs2[j];
            }
            row.VIDs.SetU4(uArray);
        }

        /// <summary>
        /// Moves each selected linked VID down one place. Items already packed against the bottom
        /// stay where they are.
        /// </summary>
        private void btnLower_Click(object sender, EventArgs e)
        {
            var row = gridView_RPTID.GetFocusedRow() as RPTIDData;
            if (row == null)
            {
                return;
            }

            var datas = new List<VIDData>();
            var indexs = new List<int>();
            var handles = new List<int>();

            foreach (var id in gridView_LinkedVID.GetSelectedRows())
            {
                datas.Add(gridView_LinkedVID.GetRow(id) as VIDData);
            }
            // From the largest index down, in step with the walk below.
            datas.Sort((a, b) => row.SubVIDs2.IndexOf(b.VID).CompareTo(row.SubVIDs2.IndexOf(a.VID)));

            foreach (var data in datas)
            {
                indexs.Add(row.SubVIDs2.IndexOf(data.VID));
            }

            indexs.Sort();

            // i starts at the largest index and counts down, pairing each item with its own
            // position because datas is sorted from largest to smallest.
            int i = indexs.Count - 1;
            gridView_LinkedVID.BeginDataUpdate();
            foreach (var data in datas)
            {
                // (indexs.Count - 1 - i) counts the selected items below this one. The item may
                // move only if an unselected item lies below it. For example, in 10,20,30,40 with
                // 10 and 30 selected, 30 moves to 3 and then 10 moves to 1, giving 20,10,40,30.
                // With 30 and 40 selected, neither moves.
                if ((indexs[i] + 1) < (row.SubVIDs2.Count - (indexs.Count - 1 - i)))
                {
                    // Inserting at index - 1 after the removal puts the item one place below where
                    // it was. The clamp keeps the insert within the shortened list.
                    var index = indexs[i] + 2 > row.SubVIDs2.Count ? row.SubVIDs2.Count : indexs[i] + 2;
                    row.SubVIDs2.Remove(data.VID);
                    row.SubVIDs2.Insert(index - 1, data.VID);
                    handles.Add(gridView_LinkedVID.GetRowHandle((index - 1)));
                }
                else
                {
                    handles.Add(gridView_LinkedVID.GetRowHandle(indexs[i]));
                }

                i--;
            }
            gridView_LinkedVID.EndDataUpdate();

            ReBindingLinkedVID(row);

            foreach (var handle in handles)
            {
                gridView_LinkedVID.SelectRow(handle);
            }

            uint[] uArray = new uint[row.SubVIDs2.Count];
            for (int j = 0; j < uArray.Length; j++)
            {
                uArray[j] = row.SubVIDs2[j];
            }
            row.VIDs.SetU4(uArray);
        }

        /// <summary>
        /// Moves the selected linked VIDs to the end of the list, keeping their selection order.
        /// For example, in 10,20,30,40 with 20 and 40 selected, the list becomes 10,30,20,40.
        /// </summary>
        private void btnBottom_Click(object sender, EventArgs e)
        {
            var row = gridView_RPTID.GetFocusedRow() as RPTIDData;
            if (row == null)
            {
                return;
            }

            var datas = new List<VIDData>();
            var handles = new List<int>();

            foreach (var id in gridView_LinkedVID.GetSelectedRows())
            {
                datas.Add(gridView_LinkedVID.GetRow(id) as VIDData);
            }

            gridView_LinkedVID.BeginDataUpdate();
            foreach (var data in datas)
            {
                row.SubVIDs2.Remove(data.VID);
                row.SubVIDs2.Add(data.VID);
                // The first item moved lands in the last row, and each later move pushes the
                // earlier ones up one place. The handles recorded are therefore Count-1, Count-2
                // and so on, which together cover the moved block.
                handles.Add(gridView_LinkedVID.GetRowHandle((row.SubVIDs2.Count - 1 - handles.Count)));
            }
            gridView_LinkedVID.EndDataUpdate();
            ReBindingLinkedVID(row);

            foreach (var handle in handles)
            {
                gridView_LinkedVID.SelectRow(handle);
            }

            uint[] uArray = new uint[row.SubVIDs2.Count];
            for (int i = 0; i < uArray.Length; i++)
            {
                uArray[i] = row.SubVIDs2[i];
            }
            row.VIDs.SetU4(uArray);
        }

        /// <summary>
        /// Deletes the selected reports from RptidList. If any selected row is not an RPTIDData,
        /// the whole delete is abandoned before anything is removed.
        /// </summary>
        private void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] Delete Button of popup Menu is clicked!"));

            CloseEditor();
            var removeItems = new List<RPTIDData>();
            var outputList = new List<OutputData>();

            foreach (var id in gridView_RPTID.GetSelectedRows())
            {
                var data = gridView_RPTID.GetRow(id) as RPTIDData;
                if (data == null)
                {
                    return;
                }

                removeItems.Add(data);
                outputList.Add(new OutputData
                {
                    Type = eOutputType.Information,
                    Message = string.Format("[Report] RPTID='{0}' deleted", data.RPTID)
                });
            }

            // Confirmation is asked only when more than one report is selected. A single report is
            // deleted without a prompt.
            if (removeItems.Count > 1)
            {
                DialogResult dr = XtraMessageBox.Show(this,
                    String.Format("Are you sure to delete {0} items?", removeItems.Count),
                    "Confirm",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button3);
                if (dr != DialogResult.Yes)
                {
                    return;
                }
            }

            gridView_RPTID.BeginDataUpdate();
            foreach (var data in removeItems)
            {
                _dataManager.RptidList.Remove(data);
            }
            gridView_RPTID.EndDataUpdate();

            _mainForm.SetOutputMessage(outputList);

            // With reports still left, the selection is cleared and focus moves to the last row.
            // This focus change also rebinds the linked pane.
            if (_dataManager.RptidList.Count > 0)
            {
                gridView_RPTID.ClearSelection();
                gridView_RPTID.MoveLast();
            }
        }

        /// <summary>
        /// The clipboard is replaced, not added to. Rows that are not RPTIDData are skipped here,
        /// where Delete abandons instead.
        /// </summary>
        private void barButtonItem_Copy_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] Copy Button of popup Menu is clicked!"));

            CloseEditor();
            var outputList = new List<OutputData>();

            _copyData.Clear();
            foreach (var id in gridView_RPTID.GetSelectedRows())
            {
                var data = gridView_RPTID.GetRow(id) as RPTIDData;
                if (data == null)
                {
                    continue;
                }
                _copyData.Add(data.GetClone());
                outputList.Add(new OutputData
                {
                    Type = eOutputType.Information,
                    Message = string.Format("[Report] RPTID='{0}' copied.", data.RPTID)
                });
            }

            _mainForm.SetOutputMessage(outputList);
        }

        private void barButtonItem_Paste_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] Paste Button of popup Menu is clicked!"));

            // Paste acts only while the report grid has focus. This keeps a Ctrl+V shortcut from
            // adding reports while another control is in use.
            if (!gridControl_RPTID.Focused)
            {
                return;
            }

            CloseEditor();
            var outputList = new List<OutputData>();
            gridView_RPTID.BeginDataUpdate();
            foreach (var data in _copyData)
            {
                // Each paste adds a fresh clone, so pasting the same clipboard twice gives
                // separate objects with the same RPTID values.
                _dataManager.RptidList.Add(data.GetClone());
                outputList.Add(new OutputData
                {
                    Type = eOutputType.Information,
                    Message = string.Format("[Report] RPTID='{0}' pasted.", data.RPTID)
                });
            }
            gridView_RPTID.EndDataUpdate();

            _mainForm.SetOutputMessage(outputList);
        }

        private void barButtonItem_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] Save Button of popup Menu is clicked!"));

            CloseEditor();
            SaveDataToDB();
        }

        private void barButtonItem_Import_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] Import Button of popup Menu is clicked!"));

            CloseEditor();
            ImportFile();
        }

        private void barButtonItem_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] Export Button of popup Menu is clicked!"));

            CloseEditor();
            ExportFile();
        }

        /// <summary>
        /// Removes the selected VIDs from the focused report's links, then rewrites its VIDs value
        /// from the shortened SubVIDs2 list. The pane is rebound last so it shows the new list.
        /// </summary>
        private void barButtonItem_Delete_LinkedVID_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Report] Delete Button of LinkedVID Context Menu is clicked!"));

            var removeItems = new List<VIDData>();
            var row = gridView_RPTID.GetFocusedRow() as RPTIDData;
            if (row == null)
            {
                return;
            }

            foreach (var id in gridView_LinkedVID.GetSelectedRows())
            {
                var data = gridView_LinkedVID.GetRow(id) as VIDData;
                removeItems.Add(data);
            }

            gridView_LinkedVID.BeginDataUpdate();
            foreach (var data in removeItems)
            {
                row.SubVIDs2.Remove(data.VID);
            }
            gridView_LinkedVID.EndDataUpdate();

            uint[] uArray = new uint[row.SubVIDs2.Count];
            for (int i = 0; i < uArray.Length; i++)
            {
                uArray[i] = row.SubVIDs2[i];
            }

            row.VIDs.SetU4(uArray);
            ReBindingLinkedVID(row);
        }

        /// <summary>
        /// Runs only if every report name passes the database check. Nothing is written otherwise,
        /// and CheckData4DB has already reported the reason.
        /// </summary>
        private void SaveDataToDB()
        {
            if (CheckData4DB())
            {
                #region Connecting DB

                var conn = new DBManager();
                conn.DataBaseType = DBTypes.Access;
                conn.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
                conn.SQL_Password = _dataManager.MDB_Password;

                // If the main password fails, the substitute password is tried. The connection
                // check that follows decides whether the write happens.
                if (!conn.ConnectDB())
                {
                    conn.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                    conn.ConnectDB();
                }

                #endregion

                if (conn.ConnectDB())
                {
                    // A result of 0 means success, and any other value is reported as a database
                    // problem. The connection is closed in both cases.
                    var result = conn.Write_RPTID();
                    if (result == 0)
                    {
                        _mainForm.SetOutputMessage(new OutputData
                        {
                            Type = eOutputType.Information,
                            Message = "[Report] All of the Report settings are saved."
                        });
                        _dataManager.SetLog(String.Format("[Report] All of the Report settings are saved."));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData
                        {
                            Type = eOutputType.Error,
                            Message = "[Report] The Report settings are not saved because of some database problem."
                        });
                        _dataManager.SetLog(String.Format("[Report] The Report settings are not saved because of some database problem."));
                    }
                    conn.Close();
                }
                else
                {
                    _dataManager.SetLog(string.Format("[Report] Saving Database is failed. Database does not connect"));
                }
            }
        }

        /// <summary>
        /// Checks each report's name for prohibited database strings. It stops at the first bad
        /// one, so only one error is reported even when several names would fail.
        /// </summary>
        public bool CheckData4DB()
        {
            var bResult = true;
            var message = "";

            foreach (var item in _dataManager.RptidList)
            {
                if (Global.FindProhibitedString4DB(item.RPTIDName))
                {
                    bResult = false;
                    message = String.Format("[Report] Report is not saved because of an error with the Name.'{0}/{1}'.", item.RPTID, item.RPTIDName);
                    _mainForm.SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Error,
                        Message = message
                    });
                    break;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Configures the shared Excel form for RPTID import and shows it. The reports it produces
        /// are appended to RptidList, and then its list is emptied so a later import does not add
        /// them again.
        /// </summary>
        private void ImportFile()
        {
            try
            {
                var count = 0;
                bool bResult = false;

                _mainForm._excelForm.ImportMode = true;
                _mainForm._excelForm.CurrentType = eEditControlType.RPTID;
                _mainForm._excelForm.Owner = _mainForm;

                // If RunImportRPTID returns false, the dialog is not shown. The message below then
                // depends on whatever DialogResult the form already holds.
                if (_mainForm._excelForm.RunImportRPTID())
                {
                    _mainForm.BringToFront();
                    _mainForm._excelForm.ShowDialog();

                    if (_mainForm._excelForm.RPTIDs != null && _mainForm._excelForm.bResult)
                    {
                        gridView_RPTID.BeginDataUpdate();
                        foreach (var item in _mainForm._excelForm.RPTIDs)
                        {
                            _dataManager.RptidList.Add(item);
                        }
                        gridView_RPTID.EndDataUpdate();

                        bResult = true;
                        count = _mainForm._excelForm.RPTIDs.Count;
                        _mainForm._excelForm.RPTIDs.Clear();
                    }
                }

                // Cancel takes priority over the result flag, and any other outcome without a
                // successful read is reported as a failure.
                if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                {
                    _mainForm.SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Error,
                        Message = "[Report] Canceled to import the Report settings."
                    });
                    _dataManager.SetLog(String.Format("[Report] Canceled to import the Report settings."));
                }
                else if (bResult)
                {
                    _mainForm.SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Information,
                        Message = string.Format("[Report] The Report settings are imported. count : {0}.", count)
                    });
                    _dataManager.SetLog(String.Format("[Report] The Report settings are imported. count : {0}.", count));
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Error,
                        Message = "[Report] Failed to import the Report settings."
                    });
                    _dataManager.SetLog(String.Format("[Report] Failed to import the Report settings."));
                }

            }
            catch (IOException ioe)
            {
                XtraMessageBox.Show(this,
                           String.Format("{0}", ioe.Message),
                           "Confirm",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Error);

                _mainForm.SetOutputMessage(new OutputData
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[Report] The Report settings could not be imported. '{0}'.", ioe.Message)
                });
                _dataManager.SetLog(String.Format("[Report_Exception] The Report settings could not be imported. '{0}'.", ioe.Message));
            }
            catch (Exception e)
            {
                String ex = e.Message;

                _mainForm.SetOutputMessage(new OutputData
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[Report] The Report settings could not be imported. '{0}'.", ex)
                });
                _dataManager.SetLog(String.Format("[Report_Exception] The Report settings could not be imported. '{0}'.", ex));
            }
        }

        /// <summary>
        /// Fills the Excel form's shared table with one row per report and then hands the table to
        /// the export dialog. The table is emptied again afterwards.
        /// </summary>
        private void ExportFile()
        {
            try
            {
                _mainForm._excelForm._dtViewer.Clear();
                _mainForm._excelForm._dtViewer.Columns.Clear();

                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("RPTID", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Name", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("VID", typeof(string)));

                _mainForm._excelForm._dtViewer.BeginLoadData();

                foreach (var item in _dataManager.RptidList)
                {
                    // Only a U4 VIDs value is written out as a list. Any other item type exports
                    // the report with an empty VID cell.
                    DataClasses.XValue.XItemType dataType = item.VIDs.GetItemType();

                    switch (dataType)
                    {
                        case DataClasses.XValue.XItemType.XITEM_U4:
                            if (item.VIDs.GetU4() != null)
                            {
                                uint[] vids = item.VIDs.GetU4();
                                DataRow dr = _mainForm._excelForm._dtViewer.NewRow();
                                dr[0] = item.RPTID;
                                dr[1] = item.RPTIDName;

                                if (vids != null)
                                {
                                    // The VIDs are joined with ", ". For example, VIDs 1, 2 and 3
                                    // give "1, 2, 3", and an empty array leaves the cell unset.
                                    for (int i = 0; i < vids.Length; i++)
                                    {
                                        if (i == 0)
                                        {
                                            dr[2] = vids[i];
                                        }
                                        else
                                        {
                                            dr[2] = dr[2] + ", " + vids[i];
                                        }
                                    }
                                }
                                else
                                {
                                    dr[2] = "";
                                }

                                _mainForm._excelForm._dtViewer.Rows.Add(dr);
                            }
                            else
                            {
                                DataRow dr = _mainForm._excelForm._dtViewer.NewRow();
                                dr[0] = item.RPTID;
                                dr[1] = item.RPTIDName;

                                dr[2] = "";

                                _mainForm._excelForm._dtViewer.Rows.Add(dr);
                            }
                            break;
                        default:
                            DataRow dr2 = _mainForm._excelForm._dtViewer.NewRow();
                            dr2[0] = item.RPTID;
                            dr2[1] = item.RPTIDName;

                            dr2[2] = "";

                            _mainForm._excelForm._dtViewer.Rows.Add(dr2);
                            break;

                    }
                }

                _mainForm._excelForm._dtViewer.EndLoadData();

                if (_mainForm._excelForm._dtViewer != null)
                {
                    _mainForm._excelForm.ImportMode = false;
                    _mainForm._excelForm.CurrentType = eEditControlType.RPTID;
                    _mainForm._excelForm.Owner = _mainForm;

                    _mainForm._excelForm.RunExport(_mainForm._excelForm._dtViewer);
                    _mainForm._excelForm.ShowDialog();

                    // The form's RPTID list and the table are emptied after the dialog closes, so
                    // the next import or export starts from an empty state.
                    _mainForm._excelForm.RPTIDs.Clear();
                    _mainForm._excelForm._dtViewer.Clear();
                    _mainForm._excelForm._dtViewer.Columns.Clear();

                    // The limit warning is shown in addition to the outcome message below, not in
                    // place of it.
                    if (_mainForm._excelForm.bLimitCount)
                    {
                        _mainForm.SetOutputMessage(new OutputData
                        {
                            Type = eOutputType.Error,
                            Message = "[Report] You cannot export more than 65,535 items at one time."
                        });
                        XtraMessageBox.Show(this
                                                , String.Format("[Report] You cannot export more than 65,535 items at one time.")
                                                , "Confirm"
                                                , MessageBoxButtons.OK
                                                , MessageBoxIcon.Error);
                        _dataManager.SetLog(String.Format("[Report] You cannot export more than 65,535 items at one time."));
                    }

                    if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                    {
                        _mainForm.SetOutputMessage(new OutputData
                        {
                            Type = eOutputType.Error,
                            Message = "[Report] Canceled to export the Report settings."
                        });
                        _dataManager.SetLog(String.Format("[Report] Canceled to export the Report settings."));
                    }
                    else if (_mainForm._excelForm.bResult)
                    {
                        _mainForm.SetOutputMessage(new OutputData
                        {
                            Type = eOutputType.Information,
                            Message = "[Report] The Report settings are exported."
                        });
                        _dataManager.SetLog(String.Format("[Report] The Report settings are exported."));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData
                        {
                            Type = eOutputType.Error,
                            Message = "[Report] Canceled to export of the Report settings."
                        });
                        _dataManager.SetLog(String.Format("[Report] Canceled to export of the Report settings."));
                    }

                    _mainForm._excelForm._dtViewer.Dispose();
                }
            }
            catch (IOException ioe)
            {
                XtraMessageBox.Show(this,
                           String.Format("{0}", ioe.Message),
                           "Confirm",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Error);

                _mainForm.SetOutputMessage(new OutputData
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[Report] The Report settings could not be exported. '{0}'.", ioe.Message)
                });
                _dataManager.SetLog(String.Format("[Report_Exception] The Report settings could not be exported. '{0}'", ioe.Message));
            }
            catch (Exception e)
            {
                _mainForm.SetOutputMessage(new OutputData
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[Report] The Report settings could not be exported. '{0}'.", e.Message)
                });
                _dataManager.SetLog(String.Format("[Report_Exception] The Report settings could not be exported. '{0}'", e.Message));
            }
        }

        /// <summary>
        /// Shows the user where a validation error lies. The error's report is focused and
        /// selected, and for link errors the offending VID is focused as well.
        /// </summary>
        public override void GoToValidationError(ValidationResultData data)
        {
            switch (data.ErrorType)
            {
                case eValidationErrorType.ID_Duplicated:
                case eValidationErrorType.Forbidden_Char:
                    var rptidData = data.TargetObj as RPTIDData;
                    if (rptidData == null)
                    {
                        return;
                    }

                    // The report's position in RptidList is converted to a row handle, so the
                    // right row is found even when the grid is sorted.
                    gridView_RPTID.FocusedRowHandle =
                        gridView_RPTID.GetRowHandle(_dataManager.RptidList.IndexOf(rptidData));
                    gridView_RPTID.ClearSelection();
                    gridView_RPTID.SelectRow(gridView_RPTID.FocusedRowHandle);
                    gridView_RPTID.MakeRowVisible(gridView_RPTID.FocusedRowHandle);
                    gridView_RPTID.Focus();
                    break;
                case eValidationErrorType.LinkedItem_NotExist:
                case eValidationErrorType.VID_NotUse:
                    var rptidData2 = data.TargetObj as RPTIDData;
                    if (rptidData2 == null)
                    {
                        return;
                    }

                    // Focusing the report fires FocusedRowChanged, which rebinds the linked pane
                    // to this report. The search below then runs against the rows of this report.
                    gridView_RPTID.FocusedRowHandle =
                        gridView_RPTID.GetRowHandle(_dataManager.RptidList.IndexOf(rptidData2));
                    gridView_RPTID.ClearSelection();
                    gridView_RPTID.SelectRow(gridView_RPTID.FocusedRowHandle);
                    gridView_RPTID.MakeRowVisible(gridView_RPTID.FocusedRowHandle);
                    gridView_RPTID.Focus();


                    // The VID to find is Param1 cast to uint. Only its first position in SubVIDs2
                    // is focused.
                    foreach (var vid in rptidData2.SubVIDs2)
                    {
                        if (vid == (uint)data.Param1)
                        {
                            gridView_LinkedVID.FocusedRowHandle =
                                gridView_LinkedVID.GetRowHandle(rptidData2.SubVIDs2.IndexOf(vid));
                            gridView_LinkedVID.ClearSelection();
                            gridView_LinkedVID.SelectRow(gridView_LinkedVID.FocusedRowHandle);
                            gridView_LinkedVID.MakeRowVisible(gridView_LinkedVID.FocusedRowHandle);
                            gridView_LinkedVID.Focus();

                            break;
                        }
                    }
                    break;


            }
        }

        /// <summary>
        /// Commits pending edits in both the report grid and the property grid, which are the two
        /// editable controls here.
        /// </summary>
        public override void CloseEditor()
        {
            gridView_RPTID.CloseEditor();
            propertyGridControl.CloseEditor();
        }

        /// <summary>
        /// Ctrl+C and Ctrl+V are taken off the menu items while a cell editor is open, so those
        /// keys reach the editor's own text copy and paste instead of copying whole reports.
        /// </summary>
        private void gridView_RPTID_ShowingEditor(object sender, CancelEventArgs e)
        {
            barButtonItem_Copy.ItemShortcut = null;
            barButtonItem_Paste.ItemShortcut = null;
        }

        /// <summary>
        /// Restores the Copy and Paste shortcuts once the cell editor closes.
        /// </summary>
        private void gridView_RPTID_HiddenEditor(object sender, EventArgs e)
        {
            barButtonItem_Copy.ItemShortcut = new BarShortcut(Keys.C | Keys.Control);
            barButtonItem_Paste.ItemShortcut = new BarShortcut(Keys.V | Keys.Control);
        }


        /// <summary>
        /// Rebuilds the linked pane for one report. Each linked VID is looked up among the known
        /// SVs and ECVs, and the report's link order is kept. A null report leaves the pane as it
        /// was.
        /// </summary>
        private void ReBindingLinkedVID(RPTIDData data)
        {
            if (data == null)
            {
                return;
            }

            _linkedVidList.Clear();
            gridView_LinkedVID.BeginDataUpdate();
            var dic = new Dictionary<uint, VIDData>();
            // SVs are added first, so when an SV and an ECV share a VID, the SV's entry is the one
            // shown.
            foreach (var item in _dataManager.SvList)
            {
                if (!dic.ContainsKey(item.VID))
                {
                    dic.Add(item.VID, item);
                }
            }

            foreach (var item in _dataManager.EcvList)
            {
                if (!dic.ContainsKey(item.VID))
                {
                    dic.Add(item.VID, item);
                }
            }


            foreach (var vid in data.SubVIDs2)
            {
                if (dic.ContainsKey(vid))
                {
                    _linkedVidList.Add(dic[vid]);
                }
                else
                {
                    // A VID not found in either list is still shown, as a new VIDData carrying
                    // only the number and marked IsDecoy. This keeps row positions matching
                    // SubVIDs2 positions for the move buttons.
                    var newVidData = new VIDData();
                    newVidData.VID = vid;
                    newVidData.IsDecoy = true;
                    _linkedVidList.Add(newVidData);
                }
            }


            // The grid is given the same list object each time. The BeginDataUpdate and
            // EndDataUpdate pair around the refill makes it show the new contents.
            gridControl_LinkedVID.DataSource = _linkedVidList;
            gridView_LinkedVID.EndDataUpdate();
        }
    }
}
