/*
 * Handles the editing commands of the collection event viewer: context-menu copy, paste, delete,
 * save, import and export of CEID rows, plus drag-and-drop linking and reordering of report IDs
 * under the focused CEID. A drag starts in the RPTID grid, where MouseDown records the pressed
 * row, MouseMove starts DoDragDrop with the selected RPTIDData list and a bitmap cursor, and the
 * LinkedRPTID grid accepts the drop. The target CEID is always the focused row of the PreCEID grid
 * while isNowEditingPreCEID is set, otherwise of the CEID grid. Reordering and unlinking edit
 * SubRPTIDs2 first and then rewrite RPTIDs from it with SetU4, while a drop appends to both,
 * before ReBindingLinkedRPTID is called. _copyData holds the clones shared by Copy, Paste and
 * CheckPopup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using IxveTro.DataClasses;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using IxveTro.DataClasses.GemData;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Events;
using IxveTro.UserCtl;

namespace IxveTro.UIModules
{
    public partial class CollectionEventViewer : ViewerBase
    {
        /// <summary>
        /// Sets the enabled state of the CEID context menu items from the current selection and the
        /// copy buffer. Copy needs any selected row; Delete needs at least one selected row whose
        /// CreateMode is false, because the delete handler refuses rows with CreateMode set; Paste
        /// needs something left in _copyData by an earlier Copy.
        /// </summary>
        private void CheckPopup()
        {
            if (this.gridView_CEID.SelectedRowsCount > 0)
            {
                this.barButtonItem_Copy.Enabled = true;
                this.barButtonItem_Delete.Enabled = false;

                // The scan stops at the first deletable row, since one is enough to enable Delete
                // and the handler itself filters out the rest.
                foreach (int rowHandle in this.gridView_CEID.GetSelectedRows())
                {
                    CEIDData data = this.gridView_CEID.GetRow(rowHandle) as CEIDData;
                    if (!data.CreateMode)
                    {
                        this.barButtonItem_Delete.Enabled = true;
                        break;
                    }
                }
            }
            else
            {
                this.barButtonItem_Copy.Enabled = false;
                this.barButtonItem_Delete.Enabled = false;
            }

            if (_copyData.Count > 0)
            {
                this.barButtonItem_Paste.Enabled = true;
            }
            else
            {
                this.barButtonItem_Paste.Enabled = false;
            }
        }

        /// <summary>
        /// Delete on the linked RPTID menu is enabled whenever any linked row is selected; unlike
        /// the CEID menu there is no per-row rule.
        /// </summary>
        private void CheckPopup_LinkedRPTID()
        {
            if (this.gridView_LinkedRPTID.SelectedRowsCount > 0)
            {
                this.barButtonItem_Delete_LinkedRPTID.Enabled = true;
            }
            else
            {
                this.barButtonItem_Delete_LinkedRPTID.Enabled = false;
            }
        }

        /// <summary>
        /// Arms a possible drag from the RPTID grid by storing where the left button went down.
        /// Clearing first means a press elsewhere, with another button or with a modifier key
        /// cancels any drag armed earlier.
        /// </summary>
        private void gridView_RPTID_MouseDown(object sender, MouseEventArgs e)
        {
            _dragStartHitInfo = null;

            GridHitInfo hitInfo = this.gridView_RPTID.CalcHitInfo(new Point(e.X, e.Y));
            // Ctrl or Shift clicks are left to the grid's multi-select and never start a drag.
            if (Control.ModifierKeys != Keys.None)
            {
                return;
            }
            // Only a press inside a data row, not on its row indicator, is recorded; the indicator
            // is left for row selection.
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.HitTest != GridHitTest.RowIndicator)
            {
                _dragStartHitInfo = hitInfo;
            }
        }

        /// <summary>
        /// Starts the drag only once the pointer leaves a SystemInformation.DragSize box centred on
        /// the press point, so a small wobble during a click does not begin a drag.
        /// </summary>
        private void gridView_RPTID_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _dragStartHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                // With a drag size of 4 by 4 and a press at (100, 50), the box spans x 98 to 101
                // and y 48 to 51; moving to (103, 50) starts the drag.
                Rectangle rectangle = new Rectangle(new Point(_dragStartHitInfo.HitPoint.X - dragSize.Width / 2, _dragStartHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
                if (!rectangle.Contains(new Point(e.X, e.Y)))
                {
                    // If the cursor bitmap cannot be built, the drag is abandoned and the mouse
                    // event marked handled so the grid does not process it either.
                    try
                    {
                        _dragRowCursor = GetDragCursor();
                    }
                    catch
                    {
                        _dragRowCursor = null;
                        _dragStartHitInfo = null;
                        DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                        return;
                    }

                    // The payload is the list of selected rows in GetSelectedRows order; the
                    // LinkedRPTID drop handlers check for exactly this List<RPTIDData> type.
                    List<RPTIDData> copyData = new List<RPTIDData>();

                    foreach (int rowHandle in this.gridView_RPTID.GetSelectedRows())
                    {
                        RPTIDData data = this.gridView_RPTID.GetRow(rowHandle) as RPTIDData;
                        copyData.Add(data);
                    }

                    // DoDragDrop returns only after the drop or cancel, so _dragStartHitInfo stays
                    // set for the whole drag, which is how GiveFeedback knows its custom cursor
                    // applies.
                    this.gridView_RPTID.GridControl.DoDragDrop(copyData, DragDropEffects.Move);

                    _dragStartHitInfo = null;
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
            }
        }


        /// <summary>
        /// Draws a picture of the selected RPTID rows, one strip per row sized like the focused
        /// row, and turns it into the cursor shown while dragging. The height is capped at 30
        /// strips, so a larger selection shows only the first rows. Each strip shows the RPTID at x
        /// 2 and its name at x 70, text starting 4 pixels below the strip top, with a light grey
        /// separator under each strip but the last and a vertical divider at x 67.
        /// </summary>
        public Cursor GetDragCursor()
        {
            Bitmap bitmap = null;

            GridViewInfo info = this.gridView_RPTID.GetViewInfo() as GridViewInfo;
            // The focused row's on-screen bounds set the strip size used for every selected row.
            GridRowInfo dragRowInfo = info.GetGridRowInfo(this.gridView_RPTID.FocusedRowHandle);
            Rectangle dragRealRowRect = new Rectangle(new Point(0, 0), dragRowInfo.Bounds.Size);

            int count = 0;
            count = this.gridView_RPTID.SelectedRowsCount;
            if (count > 30)
            {
                count = 30;
            }
            // Example: rows 20 pixels tall and 3 selected give a bitmap as wide as the row and 60
            // pixels tall; with 45 selected the height stops at 600.
            bitmap = new Bitmap(dragRealRowRect.Width, dragRealRowRect.Height * count);
            Graphics graphics = Graphics.FromImage(bitmap);

            try
            {
                // A transparent row background is replaced by white, since the bitmap is cleared
                // to this colour and would otherwise have no visible background.
                Color backColor = (dragRowInfo.Appearance.BackColor == Color.Transparent) ? Color.White : dragRowInfo.Appearance.BackColor;
                Color borderColor = Color.FromArgb(210, 210, 210);

                graphics.Clear(backColor);

                int[] intSelectedRows = this.gridView_RPTID.GetSelectedRows();

                int intCAHeight = 4;
                int intCAWidth = 2;
                int intRNWidth = 70;

                for (int i = 0; i < intSelectedRows.Length; i++)
                {
                    if (i > count) break;
                    RPTIDData row = this.gridView_RPTID.GetRow(intSelectedRows[i]) as RPTIDData;
                    graphics.DrawString(row.RPTID.ToString(), new Font(dragRowInfo.Appearance.Font.FontFamily, 8), new SolidBrush(dragRowInfo.Appearance.ForeColor), new Point(intCAWidth, intCAHeight));
                    graphics.DrawString(row.RPTIDName, new Font(dragRowInfo.Appearance.Font.FontFamily, 8), new SolidBrush(dragRowInfo.Appearance.ForeColor), new Point(intRNWidth, intCAHeight));

                    // Text for row i sits at y = 4 + i * row height, so with 20-pixel rows the
                    // second row's text starts at 24 and the separator above it is drawn at 20.
                    intCAHeight += dragRowInfo.Bounds.Size.Height;

                    if (i + 1 < intSelectedRows.Length)
                        graphics.DrawLine(new Pen(borderColor), new Point(0, intCAHeight - 4), new Point(bitmap.Width, intCAHeight - 4));
                }

                // The vertical divider sits 3 pixels left of the name column and runs the full
                // bitmap height.
                graphics.DrawLine(new Pen(borderColor), new Point(intRNWidth - 3, 0), new Point(intRNWidth - 3, bitmap.Height));
            }
            finally
            {
                graphics?.Dispose();
            }

            Point pointOffset = new Point(0, 0);

            return CursorCreator.CreateCursor(bitmap, 100, pointOffset);
        }

        /// <summary>
        /// Replaces the system drag cursor with the row picture while a drag from the RPTID grid is
        /// in progress.
        /// </summary>
        private void gridControl_RPTID_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if (_dragStartHitInfo != null)
            {
                e.UseDefaultCursors = false;
                Cursor.Current = _dragRowCursor;
            }
        }

        /// <summary>
        /// Allows a drop only when there is a focused CEID to link to and the dragged data is the
        /// RPTID list built by the RPTID grid; anything else shows the no-drop cursor.
        /// </summary>
        private void gridControl_LinkedRPTID_DragOver(object sender, DragEventArgs e)
        {
            // The target CEID comes from the PreCEID grid while isNowEditingPreCEID is set,
            // otherwise from the CEID grid, matching the drop, move and unlink handlers.
            CEIDData data = (isNowEditingPreCEID ? this.gridView_PreCEID : this.gridView_CEID).GetFocusedRow() as CEIDData;

            if (data == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            if (e.Data.GetDataPresent(typeof(List<RPTIDData>)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Links the dropped RPTIDs to the focused CEID by appending them, in drag order, to both
        /// RPTIDs and SubRPTIDs2.
        /// </summary>
        private void gridControl_LinkedRPTID_DragDrop(object sender, DragEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] LinkedRPTID DragDrop is done"));

            CEIDData data = null;

            if (this.isNowEditingPreCEID)
            {
                data = this.gridView_PreCEID.GetFocusedRow() as CEIDData;
            }
            else
            {
                data = this.gridView_CEID.GetFocusedRow() as CEIDData;
            }

            if (data == null)
            {
                return;
            }

            List<RPTIDData> copyData = e.Data.GetData(typeof(List<RPTIDData>)) as List<RPTIDData>;

            // The total after the drop may not exceed 5,000: 4,998 linked plus 2 dropped is
            // accepted, while plus 3 is refused with an output message, a dialog and a log entry,
            // and nothing is linked.
            if (data.SubRPTIDs2.Count + copyData.Count > 5000)
            {
                _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[CEID] You cannot link more than 5,000." });
                XtraMessageBox.Show(this, string.Format("[CEID] You cannot link more than 5,000."), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _dataManager.SetLog(string.Format("[CEID] You cannot link more than 5,000"));
                return;
            }

            // Both lists receive the same values in the same order, keeping SubRPTIDs2 in step
            // with RPTIDs without a SetU4 rebuild.
            foreach (RPTIDData rptidData in copyData)
            {
                data.RPTIDs.AddU4(rptidData.RPTID);
                data.SubRPTIDs2.Add(rptidData.RPTID);
            }

            ReBindingLinkedRPTID(data);
        }

        /// <summary>
        /// Moves the selected linked RPTIDs to the top of the focused CEID's list. Items are
        /// located by value with IndexOf and Remove, which act on the first occurrence of a value.
        /// </summary>
        private void btnTop_Click(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] Top Button is clicked!"));

            CEIDData data = (isNowEditingPreCEID ? this.gridView_PreCEID : this.gridView_CEID).GetFocusedRow() as CEIDData;

            if (data == null)
            {
                return;
            }

            List<RPTIDData> selectionData = new List<RPTIDData>();
            List<int> indexList = new List<int>();
            List<int> rowHandleList = new List<int>();

            // insert data
            foreach (int rowHandle in this.gridView_LinkedRPTID.GetSelectedRows())
            {
                // Inserting at the front reverses the selection order; the loop below then puts
                // each item at position 0 in turn, reversing it again, so the moved block keeps
                // GetSelectedRows order. Example: selection A, B gives list B, A; inserting B then
                // A at 0 leaves A, B at the top.
                selectionData.Insert(0, this.gridView_LinkedRPTID.GetRow(rowHandle) as RPTIDData);
            }

            // Save inserted index
            foreach (RPTIDData rptidData in selectionData)
            {
                indexList.Add(data.SubRPTIDs2.IndexOf(rptidData.RPTID));
            }

            indexList.Sort();

            // Begin Update Grid
            this.gridView_LinkedRPTID.BeginDataUpdate();

            // Update RPTID Infomation
            foreach (RPTIDData rptidData in selectionData)
            {
                data.SubRPTIDs2.Remove(rptidData.RPTID);
                data.SubRPTIDs2.Insert(0, rptidData.RPTID);

                // After all N inserts the moved items fill rows 0 to N-1, which are reselected.
                rowHandleList.Add(this.gridView_LinkedRPTID.GetRowHandle(rowHandleList.Count));
            }

            // End Update Grid
            this.gridView_LinkedRPTID.EndDataUpdate();

            // reselect
            foreach (int rowHandle in rowHandleList)
            {
                this.gridView_LinkedRPTID.SelectRow(rowHandle);
            }

            // Generate SubRPTIDs for Manual edit
            uint[] subrptids = new uint[data.SubRPTIDs2.Count];

            // SubRPTIDs2 holds the working order; copying it into an array and passing it to SetU4
            // replaces RPTIDs so both lists hold the new order.
            for (int i = 0; i < subrptids.Length; i++)
            {
                subrptids[i] = data.SubRPTIDs2[i];
            }

            data.RPTIDs.SetU4(subrptids);
            ReBindingLinkedRPTID(data);
        }

        /// <summary>
        /// Moves each selected linked RPTID up one place, moving a contiguous block as a unit and
        /// leaving items already packed at the top where they are.
        /// </summary>
        private void btnUpper_Click(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] Top Upper is clicked!"));

            CEIDData data = (isNowEditingPreCEID ? this.gridView_PreCEID : this.gridView_CEID).GetFocusedRow() as CEIDData;

            if (data == null)
            {
                return;
            }

            List<RPTIDData> selectionData = new List<RPTIDData>();
            List<int> indexList = new List<int>();
            List<int> rowHandleList = new List<int>();

            // order
            foreach (int rowHandle in this.gridView_LinkedRPTID.GetSelectedRows())
            {
                selectionData.Add(this.gridView_LinkedRPTID.GetRow(rowHandle) as RPTIDData);
            }

            // Sorting by current position makes the loop work top-down, so each one-step move only
            // shifts the item just above it and leaves the stored indexes of later, lower selected
            // items correct.
            selectionData.Sort((a, b) => data.SubRPTIDs2.IndexOf(a.RPTID).CompareTo(data.SubRPTIDs2.IndexOf(b.RPTID)));
            // Save inserted index
            foreach (RPTIDData rptidData in selectionData)
            {
                indexList.Add(data.SubRPTIDs2.IndexOf(rptidData.RPTID));
            }

            indexList.Sort();

            // Begin Update Grid
            int i = 0;

            this.gridView_LinkedRPTID.BeginDataUpdate();

            // Update RPTID Infomation
            int moveDesIndex;

            // Pairs the i-th selected item, in list order, with the i-th smallest index.
            foreach (RPTIDData rptidData in selectionData)
            {
                // The test is false when the i-th selected item already sits at index i, meaning
                // it and all selected items before it fill rows 0 to i. Example with a, b, c, d, e
                // and b, c selected: b moves from 1 to 0 giving b, a, c, d, e, then c moves from 2
                // to 1 giving b, c, a, d, e. With a and c selected, a stays at 0 and c moves to 1.
                if (indexList[i] > i) // skip checking-index is top
                {
                    moveDesIndex = indexList[i] - 1 < 0 ? 0 : indexList[i] - 1;
                    data.SubRPTIDs2.Remove(rptidData.RPTID);
                    data.SubRPTIDs2.Insert(moveDesIndex, rptidData.RPTID);

                    // The row handle is taken from the item's new list position, so the
                    // reselection afterwards follows the moved rows.
                    rowHandleList.Add(this.gridView_LinkedRPTID.GetRowHandle(moveDesIndex));
                }
                else
                {
                    rowHandleList.Add(this.gridView_LinkedRPTID.GetRowHandle(i));
                }

                i++;
            }

            // End Update Grid
            this.gridView_LinkedRPTID.EndDataUpdate();

            // reselect
            foreach (int rowHandle in rowHandleList)
            {
                this.gridView_LinkedRPTID.SelectRow(rowHandle);
            }

            // Generate SubRPTIDs for Manual edit
            uint[] subrptids = new uint[data.SubRPTIDs2.Count];

            for (int j = 0; j < subrptids.Length; j++)
            {
                subrptids[j] = data.SubRPTIDs2[j];
            }

            data.RPTIDs.SetU4(subrptids);
            ReBindingLinkedRPTID(data);
        }

        /// <summary>
        /// Moves each selected linked RPTID down one place, the mirror of btnUpper_Click: it works
        /// bottom-up and leaves items already packed at the bottom in place.
        /// </summary>
        private void btnLower_Click(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] Lower Button is clicked!"));

            CEIDData data = (isNowEditingPreCEID ? this.gridView_PreCEID : this.gridView_CEID).GetFocusedRow() as CEIDData;

            if (data == null)
            {
                return;
            }

            List<RPTIDData> selectionData = new List<RPTIDData>();
            List<int> indexList = new List<int>();
            List<int> rowHandleList = new List<int>();

            // insert data
            foreach (int rowHandle in this.gridView_LinkedRPTID.GetSelectedRows())
            {
                selectionData.Insert(0, this.gridView_LinkedRPTID.GetRow(rowHandle) as RPTIDData);
            }

            // Sorting by position, largest first, pairs with i running down from the last entry of
            // the ascending indexList, so each pass handles the item found at indexList[i].
            selectionData.Sort((a, b) => data.SubRPTIDs2.IndexOf(b.RPTID).CompareTo(data.SubRPTIDs2.IndexOf(a.RPTID)));
            // Save inserted index
            foreach (RPTIDData rptidData in selectionData)
            {
                indexList.Add(data.SubRPTIDs2.IndexOf(rptidData.RPTID));
            }

            indexList.Sort();

            // Begin Update Grid
            int i = indexList.Count - 1;
            int moveDesIndex;

            this.gridView_LinkedRPTID.BeginDataUpdate();

            // Update RPTID Infomation
            foreach (RPTIDData rptidData in selectionData)
            {
                // An item can move only if a row below it is free of selected items already
                // handled; indexList.Count - 1 - i of those sit below, so the limit shrinks by one
                // for each. Example with a, b, c, d, e and c, d selected: d moves from 3 to 4
                // giving a, b, c, e, d, then c passes 3 + 1 < 5 - 1 and moves to 3 giving a, b, e,
                // c, d. With d, e selected both tests fail and nothing moves.
                if (indexList[i] + 1 < data.SubRPTIDs2.Count - (indexList.Count - 1 - i))// skip checking-index is bottom
                {
                    moveDesIndex = indexList[i] + 2 > data.SubRPTIDs2.Count ? data.SubRPTIDs2.Count : indexList[i] + 2;
                    data.SubRPTIDs2.Remove(rptidData.RPTID);
                    // After Remove the list is one shorter, so inserting at moveDesIndex - 1, the
                    // old index plus one, places the item one row lower than before.
                    data.SubRPTIDs2.Insert(moveDesIndex - 1, rptidData.RPTID);

                    rowHandleList.Add(this.gridView_LinkedRPTID.GetRowHandle(moveDesIndex - 1));
                }
                else
                {
                    // An item that cannot move keeps its row, and that row is reselected.
                    rowHandleList.Add(this.gridView_LinkedRPTID.GetRowHandle(indexList[i]));
                }

                i--;
            }

            // End Update Grid
            this.gridView_LinkedRPTID.EndDataUpdate();

            // reselect
            foreach (int rowHandle in rowHandleList)
            {
                this.gridView_LinkedRPTID.SelectRow(rowHandle);
            }

            // Generate SubRPTIDs for Manual edit
            uint[] subrptids = new uint[data.SubRPTIDs2.Count];

            for (int j = 0; j < subrptids.Length; j++)
            {
                subrptids[j] = data.SubRPTIDs2[j];
            }

            data.RPTIDs.SetU4(subrptids);
            ReBindingLinkedRPTID(data);
        }

        /// <summary>
        /// Moves the selected linked RPTIDs to the end of the focused CEID's list, keeping them in
        /// GetSelectedRows order.
        /// </summary>
        private void btnBottom_Click(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] Bottom Button is clicked!"));

            CEIDData data = (isNowEditingPreCEID ? this.gridView_PreCEID : this.gridView_CEID).GetFocusedRow() as CEIDData;

            if (data == null)
            {
                return;
            }

            List<RPTIDData> selectionData = new List<RPTIDData>();
            List<int> indexList = new List<int>();
            List<int> rowHandleList = new List<int>();

            // order
            foreach (int rowHandle in this.gridView_LinkedRPTID.GetSelectedRows())
            {
                selectionData.Add(this.gridView_LinkedRPTID.GetRow(rowHandle) as RPTIDData);
            }

            // Save inserted index
            foreach (RPTIDData rptidData in selectionData)
            {
                indexList.Add(data.SubRPTIDs2.IndexOf(rptidData.RPTID));
            }

            indexList.Sort();

            // Begin Update Grid
            this.gridView_LinkedRPTID.BeginDataUpdate();

            // Update RPTID Infomation
            foreach (RPTIDData rptidData in selectionData)
            {
                data.SubRPTIDs2.Remove(rptidData.RPTID);
                // Each item is removed and appended, so the one handled last ends up last.
                data.SubRPTIDs2.Add(rptidData.RPTID);

                // Handles are collected from the last row upward, one per moved item: with 5 items
                // and 2 selected they are the handles for positions 4 and 3, which the two moved
                // items occupy once the loop ends.
                rowHandleList.Add(this.gridView_LinkedRPTID.GetRowHandle(data.SubRPTIDs2.Count - 1 - rowHandleList.Count));
            }

            // End Update Grid
            this.gridView_LinkedRPTID.EndDataUpdate();

            // reselect
            foreach (int rowHandle in rowHandleList)
            {
                this.gridView_LinkedRPTID.SelectRow(rowHandle);
            }

            // Generate SubRPTIDs for Manual edit
            uint[] subrptids = new uint[data.SubRPTIDs2.Count];

            for (int i = 0; i < subrptids.Length; i++)
            {
                subrptids[i] = data.SubRPTIDs2[i];
            }

            data.RPTIDs.SetU4(subrptids);
            ReBindingLinkedRPTID(data);
        }

        /// <summary>
        /// Removes the selected CEIDs from _dataManager.CeidList when the CEID grid has focus,
        /// reporting each row as deleted or refused in the output pane. Rows with CreateMode set
        /// are refused as pre-defined and stay in the list.
        /// </summary>
        private void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] Delete Button of popup Menu is clicked!"));

            if (this.gridControl_CEID.Focused)
            {
                // close editor
                this.CloseEditor();

                List<CEIDData> selectedData = new List<CEIDData>();
                List<OutputData> outputData = new List<OutputData>();
                List<int> rowHandleList = new List<int>();

                // Validation Check
                foreach (int rowHandle in this.gridView_CEID.GetSelectedRows())
                {
                    CEIDData data = this.gridView_CEID.GetRow(rowHandle) as CEIDData;

                    // A selected row that is not a CEIDData ends the whole command before anything
                    // is removed or reported.
                    if (data == null) return;

                    if (!data.CreateMode)
                    {
                        selectedData.Add(data);
                        rowHandleList.Add(rowHandle);
                        outputData.Add(new OutputData() { Type = eOutputType.Information, Message = $"[CEID] CEID='{data.CEID}' deleted" });
                    }
                    else
                    {
                        outputData.Add(new OutputData() { Type = eOutputType.Warning, Message = $"[CEID] CEID='{data.CEID}' delete failed. user can't delete pre-defined items" });
                    }
                }

                // Confirmation is asked only when more than one row will be removed; a single row,
                // or only refused rows, goes ahead without a dialog. If the user declines, nothing
                // is removed and no output messages are shown.
                if (selectedData.Count > 1)
                {
                    DialogResult result = XtraMessageBox.Show(this, $"Are you sure to delete {selectedData.Count} items?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                    if (result != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // BeginDataUpdate and EndDataUpdate bracket the removals so the grid refreshes
                // once after all of them.
                gridView_CEID.BeginDataUpdate();
                // Detach the handler while removing, since each removal would otherwise refresh the editor controls
                this.gridView_CEID.FocusedRowChanged -= this.gridView_CEID_FocusedRowChanged;
                foreach (CEIDData data in selectedData)
                {
                    _dataManager.CeidList.Remove(data);
                }
                this.gridView_CEID.FocusedRowChanged += this.gridView_CEID_FocusedRowChanged;
                gridView_CEID.EndDataUpdate();

                _mainForm.SetOutputMessage(outputData);

                // With rows left, the selection is cleared and focus moves to the last remaining
                // row; the FocusedRowChanged handler is attached again by now, so this focus
                // change is handled normally.
                if (_dataManager.CeidList.Count > 0)
                {
                   this.gridView_CEID.ClearSelection();
                   this.gridView_CEID.MoveLast();
                }
            }
        }

        /// <summary>
        /// Replaces the copy buffer with clones of the selected CEID rows, with no focus check,
        /// unlike Paste. CreateMode is set false on each clone, so pasted copies can later be
        /// deleted even when copied from a row the delete handler refuses.
        /// </summary>
        private void barButtonItem_Copy_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] Copy Button of popup Menu is clicked!"));

            // close editor
            this.CloseEditor();

            List<OutputData> outputData = new List<OutputData>();
            _copyData.Clear();

            foreach (int rowHandle in this.gridView_CEID.GetSelectedRows())
            {
                CEIDData data = this.gridView_CEID.GetRow(rowHandle) as CEIDData;
                if (data == null)
                    continue;
                CEIDData copiedData = data.GetClone();
                copiedData.CreateMode = false;

                _copyData.Add(copiedData);
                outputData.Add(new OutputData() { Type = eOutputType.Information, Message = string.Format("[CEID] CEID='{0}' copied.", data.CEID) });
            }

            _mainForm.SetOutputMessage(outputData);
        }

        /// <summary>
        /// Appends a fresh clone of every buffered CEID to CeidList when the CEID grid has focus.
        /// Cloning again on each paste leaves the buffer untouched, so the same copy can be pasted
        /// many times and each pasted row is a separate object.
        /// </summary>
        private void barButtonItem_Paste_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] Paste Button of CollectionEvent Context Menu is clicked!"));
            
            if (this.gridControl_CEID.Focused)
            {
                // close editor
                this.CloseEditor();

                List<OutputData> outputData = new List<OutputData>();

                this.gridView_CEID.BeginDataUpdate();
                foreach (CEIDData data in _copyData)
                {
                    this._dataManager.CeidList.Add(data.GetClone());
                    outputData.Add(new OutputData() { Type = eOutputType.Information, Message = string.Format("[CEID] CEID='{0}' pasted.", data.CEID) });
                }
                this.gridView_CEID.EndDataUpdate();


                _mainForm.SetOutputMessage(outputData);
            }
        }

        /// <summary>
        /// Ends editing through CloseEditor before SaveDataToDB runs, the same order Import and
        /// Export follow before their file operations.
        /// </summary>
        private void barButtonItem_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] Save Button of CollectionEvent Context Menu is clicked!"));

            // close editor
            this.CloseEditor();

            SaveDataToDB();
        }

        private void barButtonItem_Import_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] Import Button of CollectionEvent Context Menu is clicked!"));

            // close editor
            this.CloseEditor();

            ImportFile();
        }

        /// <summary>
        /// Closes the in-place editors of both CEID grids and the property grid directly before
        /// ExportFile, so values still open in any of them are posted to the data first.
        /// </summary>
        private void barButtonItem_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] Export Button of CollectionEvent Context Menu is clicked!"));

            // close editor
            this.gridView_CEID.CloseEditor();
            this.gridView_PreCEID.CloseEditor();
            this.propertyGridControl.CloseEditor();

            ExportFile();
        }

        /// <summary>
        /// Unlinks the selected RPTIDs from the focused CEID by removing their values from
        /// SubRPTIDs2 and then rebuilding RPTIDs from it. Selected rows are read into a list before
        /// any removal, since removals shift the positions the row handles refer to.
        /// </summary>
        private void barButtonItem_Delete_LinkedRPTID_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] Delete Button of LinkedRPTID Context Menu is clicked!"));

            List<RPTIDData> selectedData = new List<RPTIDData>();

            CEIDData data = null;

            if (this.isNowEditingPreCEID)
            {
                data = this.gridView_PreCEID.GetFocusedRow() as CEIDData;
            }
            else
            {
                data = this.gridView_CEID.GetFocusedRow() as CEIDData;
            }

            if (data == null)
            {
                return;
            }

            // Validation Check
            foreach (int rowHandle in this.gridView_LinkedRPTID.GetSelectedRows())
            {
                RPTIDData rptidData = this.gridView_LinkedRPTID.GetRow(rowHandle) as RPTIDData;
                selectedData.Add(rptidData);
            }

            this.gridView_LinkedRPTID.BeginDataUpdate();
            foreach (RPTIDData rptidData in selectedData)
            {
                // Remove takes out the first occurrence of each value, so an RPTID linked twice
                // loses one link per selected row.
                data.SubRPTIDs2.Remove(rptidData.RPTID);
            }
            this.gridView_LinkedRPTID.EndDataUpdate();

            // Generate SubRPTIDs for Manual edit
            uint[] subrptids = new uint[data.SubRPTIDs2.Count];

            for (int i = 0; i < subrptids.Length; i++)
            {
                subrptids[i] = data.SubRPTIDs2[i];
            }

            // SetU4 overwrites RPTIDs with the shortened order; unlinking every row leaves both
            // lists empty.
            data.RPTIDs.SetU4(subrptids);
            ReBindingLinkedRPTID(data);
        }
    }
}
