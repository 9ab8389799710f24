/*
 * Handles the modeling grid: mouse selection of placed modeling objects, dragging selected objects
 * onto a delete label, custom drawing of each cell, and zoom-driven cell sizing. MouseDown records
 * the hit cell in _viewHitInfo and the current indices, and updates selection from the Shift and
 * Ctrl flags; MouseUp narrows an unmodified click to one object, and GiveFeedback reads
 * _viewHitInfo and _existOnDropPosition to pick the drag cursor. Dropping on the delete label
 * removes every selected object, blanks its cell in _emptyData and resets the current indices.
 * UpdateGridViewSize sets _rowHelgith and _colWidth, which CustomDrawCell and CalcModelingFontSize
 * later read to lay out and size text.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.DragDrop;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.DataClasses.Helper;
using IxveTro300.Properties;
using Console = System.Console;

namespace IxveTro.UIModules
{
    public partial class ModelingViewer : ViewerBase
    {
        private void gridControl_Modeling_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks on headers, group rows or empty space give a negative row handle or no
            // column; _viewHitInfo is cleared so GiveFeedback will not show the drag cursor for
            // such a press.
            _viewHitInfo = gridView_Modeling.CalcHitInfo(new Point(e.X, e.Y));
            if (_viewHitInfo.RowHandle < 0 || _viewHitInfo.Column == null)
            {
                _viewHitInfo = null;
                return;
            }

            // The anchor cell moves only on a click without Shift, or when no anchor exists yet.
            // Shift-clicks therefore extend a rectangle from the last plain click.
            if ((_oldCurrentColIndex == -1 && _oldCurrentRowIndex == -1) || !_shiftKeyDown)
            {
                _oldCurrentColIndex = _viewHitInfo.Column.ColumnHandle;
                _oldCurrentRowIndex = _viewHitInfo.RowHandle;
            }

            _currentColIndex = _viewHitInfo.Column.ColumnHandle;
            _currentRowIndex = _viewHitInfo.RowHandle;

            // Shift range selection: every placed object inside the rectangle spanned by the
            // anchor and the clicked cell is selected, and every object outside it is deselected.
            // Example: anchor column 2 row 5, Shift-click column 4 row 1 gives MinCol 2, MaxCol 4,
            // ColSize 2, MinRow 1, MaxRow 5, RowSize 4, and selects objects with Col 2..4 and Row
            // 1..5.
            if (_shiftKeyDown)
            {
                if (_oldCurrentColIndex > -1 && _oldCurrentRowIndex > -1)
                {
                    var colGap = Math.Abs(_oldCurrentColIndex - _currentColIndex);
                    var rowGap = Math.Abs(_oldCurrentRowIndex - _currentRowIndex);

                    var oldColIndex = Math.Abs(_oldCurrentColIndex);
                    var currentColIndex = Math.Abs(_currentColIndex);

                    var oldRowIndex = Math.Abs(_oldCurrentRowIndex);
                    var currentRowIndex = Math.Abs(_currentRowIndex);

                    if (colGap >= 0 && rowGap >= 0)
                    {
                        foreach (var i in _modelingDragObjectList._dragObjectList)
                        {
                            var isInCol = false;
                            var isInRow = false;

                            // The bounds are written on every loop pass with the same values, so
                            // they change only when the list holds at least one object.
                            if (oldColIndex >= currentColIndex)
                            {
                                _selectedDragObjectList.MaxCol = oldColIndex;
                                _selectedDragObjectList.MinCol = currentColIndex;
                                _selectedDragObjectList.ColSize = oldColIndex - currentColIndex;

                                if (i.Col >= currentColIndex && i.Col <= oldColIndex)
                                {
                                    isInCol = true;
                                }
                            }
                            else
                            {
                                _selectedDragObjectList.MaxCol = currentColIndex;
                                _selectedDragObjectList.MinCol = oldColIndex;
                                _selectedDragObjectList.ColSize = currentColIndex - oldColIndex;

                                if (i.Col <= currentColIndex && i.Col >= oldColIndex)
                                {
                                    isInCol = true;
                                }
                            }

                            if (oldRowIndex >= currentRowIndex)
                            {
                                _selectedDragObjectList.MaxRow = oldRowIndex;
                                _selectedDragObjectList.MinRow = currentRowIndex;
                                _selectedDragObjectList.RowSize = oldRowIndex - currentRowIndex;

                                if (i.Row >= currentRowIndex && i.Row <= oldRowIndex)
                                {
                                    isInRow = true;
                                }
                            }
                            else
                            {
                                _selectedDragObjectList.MaxRow = currentRowIndex;
                                _selectedDragObjectList.MinRow = oldRowIndex;
                                _selectedDragObjectList.RowSize = currentRowIndex - oldRowIndex;

                                if (i.Row >= oldRowIndex && i.Row <= currentRowIndex)
                                {
                                    isInRow = true;
                                }
                            }

                            // Both flags must be true; the Col and DisplayName passed back
                            // identify the same object that was tested.
                            if (isInCol && isInRow != false)
                            {
                                _modelingDragObjectList.SetSelectedObject(i.Col, i.Row, true, i.DisplayName);
                            }
                            else
                            {
                                _modelingDragObjectList.SetSelectedObject(i.Col, i.Row, false, i.DisplayName);
                            }
                        }
                        gridView_Modeling.Invalidate();
                    }
                }
            }
            

            //선택할 위치에 Object가 생성 된 곳인지 검사한다.
            var dragObject = _modelingDragObjectList.GetModelingObject(_viewHitInfo.RowHandle, _viewHitInfo.Column.ColumnHandle);

            // Clicking a placed object switches the property tab to the page for its kind. The
            // internal buffer, external buffer, FIMS port and transfer kinds all share the second
            // page.
            if (dragObject != null)
            {
                //선택한 Object의 Tab페이지로 이동
                if (dragObject.Name == ModelingObjectName.LoadPort)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage1;
                }
                else if (dragObject.Name == ModelingObjectName.InternalBuffer)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                }
                else if (dragObject.Name == ModelingObjectName.ExternalBuffer)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                }
                else if (dragObject.Name == ModelingObjectName.FimsPort)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                }
                else if (dragObject.Name == ModelingObjectName.Transfer)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                }
                else if (dragObject.Name == ModelingObjectName.Partition)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage5;
                }
                else if (dragObject.Name == ModelingObjectName.SubstrateLocation)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage3;
                }
                else if (dragObject.Name == ModelingObjectName.BatchLocation)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                }


                //판정한다.
                if (!_controlKeyDown && !_shiftKeyDown)
                {
                    var existSelected = false;

                    existSelected = _modelingDragObjectList.CheckSelectedObject(_viewHitInfo.Column.ColumnHandle, _viewHitInfo.RowHandle);

                    if (!existSelected)
                    {
                        _modelingDragObjectList.SetAllSelectedObject(false);
                    }
                }

                // Ctrl toggles the clicked object. Otherwise, including after a Shift range, the
                // clicked object is selected with its display name.
                if (dragObject.SelectedObject & _controlKeyDown)
                {
                    //선택된 상태다.
                    _modelingDragObjectList.SetSelectedObject(_viewHitInfo.Column.ColumnHandle, _viewHitInfo.RowHandle,
                        false, "");
                }
                else if (!dragObject.SelectedObject & _controlKeyDown)
                {
                    //선택되지 않은 상태다.
                    _modelingDragObjectList.SetSelectedObject(_viewHitInfo.Column.ColumnHandle, _viewHitInfo.RowHandle,
                        true, "");
                }
                else
                {
                    _modelingDragObjectList.SetSelectedObject(_viewHitInfo.Column.ColumnHandle, _viewHitInfo.RowHandle,
                        true, dragObject.DisplayName);
                }

                gridView_Modeling.Invalidate();

                return;
            }

            // With Ctrl or Shift held, a click on an empty cell leaves the selection unchanged.
            if (_controlKeyDown || _shiftKeyDown) return;

            var isSelectedObjectInEmptyArea =
                _modelingDragObjectList.CheckSelectedObjectInEmptyArea(_viewHitInfo.Column.ColumnHandle,
                    _viewHitInfo.RowHandle);
            // Pressing on an empty cell that is part of a multi-object selection keeps the
            // selection, so the group can be moved; with one or no selected objects it falls
            // through and is cleared.
            if (isSelectedObjectInEmptyArea)
            {
                var selectedCount = _selectedDragObjectList.GetSelectedObjectCount();
                if (selectedCount > 1)
                {
                    //원하는 Modeling Object를 Multi선택하고 이동시킨다. = 다중선택 해제가 안되도록한다.
                    return;
                }
            }

            _modelingDragObjectList.SetAllSelectedObject(false);
            gridView_Modeling.Invalidate();
        }

        /// <summary>
        /// Finishes a plain click: the object in the release cell becomes the only selected one,
        /// which collapses a group kept alive by MouseDown. With Ctrl or Shift held nothing
        /// changes, and a release outside a data cell clears _viewHitInfo and returns.
        /// </summary>
        private void gridControl_Modeling_MouseUp(object sender, MouseEventArgs e)
        {
            _viewHitInfo = gridView_Modeling.CalcHitInfo(new Point(e.X, e.Y));
            if (_viewHitInfo.RowHandle < 0 || _viewHitInfo.Column == null)
            {
                _viewHitInfo = null;
                return;
            }

            _currentColIndex = _viewHitInfo.Column.ColumnHandle;
            _currentRowIndex = _viewHitInfo.RowHandle;

            if (!_controlKeyDown && !_shiftKeyDown)
            {
                foreach (var i in _modelingDragObjectList._dragObjectList)
                {
                    if (i.Col == _currentColIndex && i.Row == _currentRowIndex)
                    {
                        _modelingDragObjectList.SetSelectedObject(i.Col, i.Row, true, "");
                    }
                    else
                    {
                        _modelingDragObjectList.SetSelectedObject(i.Col, i.Row, false, "");
                    }
                    
                }

                
                gridView_Modeling.Invalidate();
            }
        }

        private void gridControl_Modeling_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // The error cursor takes precedence over the drag cursor. When neither applies,
            // e.UseDefaultCursors stays as the framework set it.
            if (_existOnDropPosition)
            {
                e.UseDefaultCursors = false;
                Cursor = _dragErrCursor;
            }
            else if (_viewHitInfo != null)
            {
                e.UseDefaultCursors = false;
                Cursor = _dragCursor;
            }
        }

       

        private void SetDragCursor(DragDropEffects e)
        {

        }

               
        /// <summary>
        /// Accepts the drag only when GetDragObject can extract a drag object from the payload;
        /// anything else gets DragDropEffects.None and so cannot be dropped here.
        /// </summary>
        private void lblDelete_DragEnter(object sender, DragEventArgs e)
        {
            var dragObject = GetDragObject(e.Data);



            if (dragObject != null)
            {
                Console.WriteLine("DragEnter");
                // Clearing this flag keeps GiveFeedback from switching to the error cursor while
                // over the delete label.
                _existOnDropPosition = false;
                e.Effect = DragDropEffects.Copy;

                var deletePicture = Resources.delete_32x32;

                var deleteBimap = new Bitmap(deletePicture, deletePicture.Width, deletePicture.Height);

                Cursor = CursorCreator.CreateCursor2(deleteBimap, 3, 3);

                // The temporary bitmap is disposed right after the cursor is built from it, so it
                // does not outlive this handler.
                deleteBimap.Dispose();

                // Image index 1 highlights the label while a drag is over it; DragLeave restores
                // index 0.
                lblDelete.Appearance.ImageIndex = 1;
            }
            else e.Effect = DragDropEffects.None;
        }


        /// <summary>
        /// Deletes every selected object regardless of which one was dragged. BeginDataUpdate
        /// batches the grid changes, so the early return on an empty list must still call
        /// EndDataUpdate to keep the calls paired.
        /// </summary>
        private void lblDelete_DragDrop(object sender, DragEventArgs e)
        {
            gridView_Modeling.BeginDataUpdate();
            var deleteCount = _modelingDragObjectList._dragObjectList.Count;

            if (deleteCount == 0)
            {
                gridView_Modeling.EndDataUpdate();
                return;
            }
            ;

            // Iterates from the end because DelDragObject removes from the same list; going
            // forward would shift later items down and skip the one after each removal.
            for (var i = deleteCount - 1; i >= 0; i--)
            {
                var deleteTarget = _modelingDragObjectList._dragObjectList[i];

                if (deleteTarget.SelectedObject)
                {
                    // Only when Delete_ModeingItem reports success is the cell reset to the empty
                    // image and the drag object removed, so a failed delete leaves the object both
                    // in the grid and in the list.
                    if (Delete_ModeingItem(deleteTarget, false))
                    {
                        //원본 Dragobject Delete.
                        var emptyPicture = Resources.empty;
                        _emptyData.Rows[deleteTarget.Row][deleteTarget.Col] = emptyPicture;

                        _modelingDragObjectList.DelDragObject(deleteTarget);
                    }
                }
            }
            
            // After removal, the dependent views and counters are refreshed. The current cell
            // indices go back to -1, while the Shift anchor indices are left as they were.
            gridView_ParLoc.RefreshData();
            gridView_Modeling.EndDataUpdate();
            _selectedDragObjectList.Clear();
            CheckDuplicateLocName();
            UpdateAppliedState();
            DisplayModelingCount();
            _currentColIndex = -1;
            _currentRowIndex = -1;
        }

        private void lblDelete_DragLeave(object sender, EventArgs e)
        {
            lblDelete.Appearance.ImageIndex = 0;
            Cursor = Cursors.Default;
        }

        private void lblDelete_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
        }

        /// <summary>
        /// Draws only cells whose value is a Bitmap and sets e.Handled, so the grid's default
        /// drawing is skipped for them. Cells with no placed object get a light blue fill when part
        /// of a selection over empty area; cells with an object are drawn with the image beneath
        /// one or two text lines.
        /// </summary>
        private void gridView_Modeling_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var modelingName = "";
            var partloc = "";

            if (e.CellValue is Bitmap)
            {
                var dragObject = _modelingDragObjectList.GetModelingObject(e.RowHandle, e.Column.ColumnHandle);
                if (dragObject == null)
                {
                    var isSelectedObjectInEmptyArea =
                        _modelingDragObjectList.CheckSelectedObjectInEmptyArea(
                            e.Column.ColumnHandle, e.RowHandle);
                    if (isSelectedObjectInEmptyArea)
                    {
                        var drawingPen = new Pen(Color.Blue, 1.5f);
                        float[] dashValues = { 4, 2 };
                        drawingPen.DashPattern = dashValues;
                        e.Graphics.FillRectangle(System.Drawing.Brushes.LightSkyBlue, e.Bounds.X, e.Bounds.Y, e.Column.Width - 3, gridView_Modeling.RowHeight - 2);
                    }
                    e.Handled = true;

                    return;
                }

                var image = (Bitmap)e.CellValue;

                // The row height is split into a 15% text band and an 85% image area. Example at
                // height 40: a 6-pixel band and an image size of 34.
                var imageTextSize = (int)(_rowHelgith * 0.15);
                var imageSize = (int)(_rowHelgith * 0.85);

                modelingName = dragObject.DisplayName;
                partloc = dragObject.PartID;

                if (dragObject.SelectedObject)
                {
                    var drawingPen = new Pen(Color.Blue, 1.5f);
                    float[] dashValues = { 4, 2 };
                    drawingPen.DashPattern = dashValues;

                    e.Graphics.FillRectangle(System.Drawing.Brushes.LightSkyBlue, e.Bounds.X, e.Bounds.Y, e.Column.Width - 3, gridView_Modeling.RowHeight - 2);
                }

                // Buffers with a non-empty PartID get a second text line for the PartID in blue,
                // and the image is pushed below both lines and shrunk by one band. At height 40
                // and column width 34: name at Y+1, PartID at Y+7, image at X+7, Y+17, sized 18 by
                // 18.
                if (dragObject.Name == ModelingObjectName.InternalBuffer
                    || dragObject.Name == ModelingObjectName.ExternalBuffer)
                {
                    if (dragObject.PartID.Length > 0)
                    {
                        var expand = new Font("Arial", CalcModelingFontSize(), FontStyle.Bold, GraphicsUnit.Pixel);
                        var expandPartID = new Font("Arial", CalcModelingFontSize(), FontStyle.Bold, GraphicsUnit.Pixel);

                        var mnTextColor = System.Drawing.Brushes.Black;
                        var partLocTextColor = System.Drawing.Brushes.DodgerBlue;

                        var of0 = e.Bounds;
                        // The text width is estimated as font size times character count, not
                        // measured from the rendered string.
                        var f0 = new Rectangle(of0.X + 4, e.Bounds.Y + 1, (int)(expand.Size * modelingName.Length), imageTextSize);
                         var of1 = e.Bounds;
                        var f1 = new Rectangle(of1.X + 4, e.Bounds.Y + 1 + f0.Height,
                            (int)(expandPartID.SizeInPoints * partloc.Length), imageTextSize);


                        
                        e.Graphics.DrawImage(image, new Rectangle(e.Bounds.X + 4 + (imageTextSize / 2), f1.Y + f1.Height + 4, (_colWidth - 10) - imageTextSize, (imageSize - 10) - imageTextSize));

                        e.Appearance.DrawString(e.Cache, modelingName, f0, expand, mnTextColor, System.Drawing.StringFormat.GenericTypographic);
                        e.Appearance.DrawString(e.Cache, partloc, f1, expandPartID, partLocTextColor, System.Drawing.StringFormat.GenericTypographic);
                        e.Handled = true;
                        return;
                    }
                }

                // Other objects get a single name line. At height 40 and width 34 the image is
                // drawn at X+4, Y+11, sized 24 by 24.
                var of = e.Bounds;
                var f = new Rectangle(of.X + 4, e.Bounds.Y + 1, e.Column.Width - 2, imageTextSize);


                
                e.Graphics.DrawImage(image, new Rectangle(e.Bounds.X + 4, f.Y + f.Height + 4, _colWidth - 10, imageSize - 10));

                var expand_ = new Font("Arial", CalcModelingFontSize(), FontStyle.Bold, GraphicsUnit.Pixel);
                var textcolor = System.Drawing.Brushes.Black;

                e.Appearance.DrawString(e.Cache, modelingName, f, expand_, System.Drawing.StringFormat.GenericTypographic);

                e.Handled = true;
            }
        }

        /// <summary>
        /// Maps image indices 0 through 7 to bundled resource images; any other index returns null.
        /// </summary>
        public Image GetModelingImage(int imageIndex)
        {
            Image image = null;

            if (imageIndex == 0)
            {
                image = Resources.lp;
            }
            else if (imageIndex == 1)
            {
                image = Resources.ib;
            }
            else if (imageIndex == 2)
            {
                image = Resources.eb;
            }
            else if (imageIndex == 3)
            {
                image = Resources.fims;
            }
            else if (imageIndex == 4)
            {
                image = Resources.tr;
            }
            else if (imageIndex == 5)
            {
                image = Resources.part;
            }
            else if (imageIndex == 6)
            {
                image = Resources.sub;
            }
            else if (imageIndex == 7)
            {
                image = Resources.batch;
            }
            return image;
        }

        /// <summary>
        /// Font pixel size keyed to the exact column widths that UpdateGridViewSize produces: 17,
        /// 25, 34, 42, 51, 59, 68, 76, 85, 93 and 102, which are truncated 0.85 multiples of row
        /// heights 20 to 120. Any other width returns 0, so the table must change together with the
        /// zoom steps.
        /// </summary>
        private int CalcModelingFontSize()
        {
            var size = 0;
            if (_colWidth == 17)
            {
                size = 5;

            }
            else if (_colWidth == 25)
            {
                size = 6;
            }
            else if (_colWidth == 34)
            {
                size = 7;
            }
            else if (_colWidth == 42)
            {
                size = 7;
            }
            else if (_colWidth == 51)
            {
                size = 9;
            }
            else if (_colWidth == 59)
            {
                size = 10;
            }
            else if (_colWidth == 68)
            {
                size = 11;
            }
            else if (_colWidth == 76)
            {
                size = 12;
            }
            else if (_colWidth == 85)
            {
                size = 13;
            }
            else if (_colWidth == 93)
            {
                size = 14;
            }
            else if (_colWidth == 102)
            {
                size = 15;
            }

            return size;
        }

        /// <summary>
        /// Returns how many placed objects have the given name rather than a position, so it is 0
        /// when there are none.
        /// </summary>
        private int GetLastNameIndex(ModelingObjectName name)
        {
            var lastIdx = 0;

            foreach (var i in _modelingDragObjectList._dragObjectList)
            {
                if (i.Name == name)
                {
                    lastIdx++;
                }
            }

            return lastIdx;
        }

        /// <summary>
        /// Scans the load port, carrier location, substrate location, partition and batch location
        /// lists for the largest Order_Index and returns one more. When all lists are empty or
        /// every index is 0 or less, the result is 1.
        /// </summary>
        private int GetLastOrderIndex()
        {
            var maxOrderIndex = 0;

            foreach (var i in _dataManager.LoadPortList)
            {
                if (i.Order_Index > maxOrderIndex)
                {
                    maxOrderIndex = i.Order_Index;
                }
            }

            foreach (var i in _dataManager.CarrierLocList)
            {
                if (i.Order_Index > maxOrderIndex)
                {
                    maxOrderIndex = i.Order_Index;
                }
            }

            foreach (var i in _dataManager.SubstrateLocList) 
            {
                if (i.Order_Index > maxOrderIndex)
                {
                    maxOrderIndex = i.Order_Index;
                }
            }

            foreach (var i in _dataManager.PartitionList)
            {
                if (i.Order_Index > maxOrderIndex)
                {
                    maxOrderIndex = i.Order_Index;
                }
            }

            foreach (var i in _dataManager.BatchLocList)
            {
                if (i.Order_Index > maxOrderIndex)
                {
                    maxOrderIndex = i.Order_Index;
                }
            }
            maxOrderIndex++;

            return maxOrderIndex;
        }

        private int GetLastSubstrateLocDataIndex()
        {
            int lastSubLocIdx = 0;

            // One past the current number of substrate locations, so an empty list gives 1.
            lastSubLocIdx = _dataManager.SubstrateLocList.Count + 1;

            return lastSubLocIdx;
        }

        private void gridControl_Modeling_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Keys are ignored while a group row has focus.
            if (gridView_Modeling.IsGroupRow(gridView_Modeling.FocusedRowHandle))
            {
                return;
            }

            // Marking Ctrl+C handled stops the grid from processing the key any further.
            if (e.KeyCode == Keys.C && e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Zoom steps 0 to 10 give row heights 20 to 120 in steps of 10, each with column width
        /// (int)(height × 0.85), for example step 3 gives 50 and 42. A value outside that range
        /// keeps the previous sizes but reapplies them. BeginDataUpdate and EndDataUpdate wrap the
        /// resize so the grid updates once.
        /// </summary>
        private void UpdateGridViewSize()
        {
            gridView_Modeling.BeginDataUpdate();

            if (zoomTrackBarControl1.Value == 0)
            {
                
                _rowHelgith = 20;
                _colWidth = (int)(_rowHelgith * 0.85);
               
            }
            else if (zoomTrackBarControl1.Value == 1)
            {
                _rowHelgith = 30;
                _colWidth = (int)(_rowHelgith * 0.85);
            }
            else if (zoomTrackBarControl1.Value == 2)
            {
                _rowHelgith = 40;
                _colWidth = (int)(_rowHelgith * 0.85);
            }
            else if (zoomTrackBarControl1.Value == 3)
            {
                _rowHelgith = 50;
                _colWidth = (int)(_rowHelgith * 0.85);
            }
            else if (zoomTrackBarControl1.Value == 4)
            {
                _rowHelgith = 60;
                _colWidth = (int)(_rowHelgith * 0.85);
            }
            else if (zoomTrackBarControl1.Value == 5)
            {
                _rowHelgith = 70;
                _colWidth = (int)(_rowHelgith * 0.85);
            }
            else if (zoomTrackBarControl1.Value == 6)
            {
                _rowHelgith = 80;
                _colWidth = (int)(_rowHelgith * 0.85);
            }
            else if (zoomTrackBarControl1.Value == 7)
            {
                _rowHelgith = 90;
                _colWidth = (int)(_rowHelgith * 0.85);
            }
            else if (zoomTrackBarControl1.Value == 8)
            {
                _rowHelgith = 100;
                _colWidth = (int)(_rowHelgith * 0.85);
            }
            else if (zoomTrackBarControl1.Value == 9)
            {
                _rowHelgith = 110;
                _colWidth = (int)(_rowHelgith * 0.85); 
            }
            else if (zoomTrackBarControl1.Value == 10)
            {
                _rowHelgith = 120;
                _colWidth = (int)(_rowHelgith * 0.85); 
            }


            // Every column gets the same width, keeping the grid square-ish at each zoom step.
            for (int i = 0; i < gridView_Modeling.Columns.Count; i++)
            {
                gridView_Modeling.Columns[i].Width = _colWidth;
            }

            gridView_Modeling.RowHeight = _rowHelgith;

            gridView_Modeling.EndDataUpdate();
        }

        

        /// <summary>
        /// Each trackbar change resizes the grid immediately, and the new _colWidth also changes
        /// the font size chosen during the next cell draw.
        /// </summary>
        private void zoomTrackBarControl1_EditValueChanged(object sender, EventArgs e)
        {
            UpdateGridViewSize();
        }
    }
}
