/*
 * Keeps the objects placed on a grid-based modeling canvas and mirrors their selection into a
 * SelectedDragObjectList shared with the caller. Each ModelingDragObject's Row and Col index a
 * cell of a DataTable whose cell values are Images. Moves and deletes write the empty resource
 * image into a vacated cell and GetModelingImage's picture into an occupied one. Selection is kept
 * twice, as the SelectedObject flag on each object and as entries in the shared list, and the add,
 * delete and select methods update both. The Check methods report whether a cell or rectangle is
 * occupied, selected or beyond the grid size.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using IxveTro.DataClasses;
using System.Drawing;
using IxveTro.UserCtl;
using System.Data;

namespace IxveTro.DataClasses.Helper
{
    public class ModelingDragObjectList
    {

        /// <summary>
        /// Obtained once from DataManager.GetInstance and used only for the delete log message.
        /// </summary>
        DataManager _dataManager = DataManager.GetInstance();

        /// <summary>
        /// Public, so callers can change it directly. Position lookups here return the first object
        /// on a cell, so a second object on the same cell cannot be reached by position.
        /// </summary>
        public List<ModelingDragObject> _dragObjectList = new List<ModelingDragObject>();
        /// <summary>
        /// The constructor replaces this starting instance with its argument, so the caller and
        /// this class share one selection object.
        /// </summary>
        public SelectedDragObjectList _selectedDragObjectList = new SelectedDragObjectList();

        public ModelingDragObjectList(SelectedDragObjectList list)
        {
            _selectedDragObjectList = list;
        }
        public void Clear()
        {
            _dragObjectList.Clear();
        }

        /// <summary>
        /// Takes row before column, while SetSelectedObject and the Check methods take column
        /// before row. Returns null when no object sits on the cell.
        /// </summary>
        public ModelingDragObject GetModelingObject(int row, int col)
        {
            ModelingDragObject modelingDragObject = null;
            foreach (ModelingDragObject dragObject in _dragObjectList)
            {
                if (row == dragObject.Row && col == dragObject.Col)
                {
                    modelingDragObject = dragObject;
                    break;
                }
            }
            return modelingDragObject;
        }

        public bool AddDragObject(ModelingDragObject dragObject, bool selected)
        {
            bool bRes = false;

            // A selected add sets the flag and also registers a selection entry named InitName
            // followed by NameIndex, keeping both selection records in step.
            if (selected)
            {
                dragObject.SelectedObject = true;
                _dragObjectList.Add(dragObject);

                SelectedDragObject selectedObject = new SelectedDragObject();
                selectedObject.Col = dragObject.Col;
                selectedObject.Row = dragObject.Row;
                selectedObject.Name = dragObject.InitName + dragObject.NameIndex;
                _selectedDragObjectList.AddModelingObject(selectedObject);
            }
            else
                _dragObjectList.Add(dragObject);

            return bRes;
        }

        public bool DelDragObject(ModelingDragObject dragObject)
        {
            _dataManager.SetLog(string.Format("[Modeling] Delete object. Name : {0}", dragObject.DisplayName));
            
            bool bRes = false;

            // Removes by reference. The selection list then gets an entry with only Col and Row
            // set, so it can only be matched by position.
            _dragObjectList.Remove(dragObject);

            SelectedDragObject selectedObject = new SelectedDragObject();
            selectedObject.Col = dragObject.Col;
            selectedObject.Row = dragObject.Row;
            _selectedDragObjectList.DelModelingObject(selectedObject);

            return bRes;
        }

        public void DelAllSelectedObject(DataTable dt)
        {
            int objCount = _dragObjectList.Count;
            // Walks backward so RemoveAt does not shift objects not yet visited. Each removed
            // object's cell is reset to the empty image; dt must have more than Row rows and more
            // than Col columns or the indexer throws.
            for (int i = objCount - 1; i >= 0; i--)
            {
                ModelingDragObject dragObject = _dragObjectList[i];
                if (dragObject.SelectedObject)
                {
                    Image image = IxveTro300.Properties.Resources.empty;
                    dt.Rows[dragObject.Row][dragObject.Col] = image;
                    _dragObjectList.RemoveAt(i);
                }
            }
            // Cleared after the loop, since every flagged object has now been removed.
            _selectedDragObjectList.Clear();
        }

        public void SetAllSelectedObject(bool selected)
        {
            // Only deselection is handled; passing true changes nothing.
            if (selected == false)
            {
                foreach (ModelingDragObject dragObject in _dragObjectList)
                {
                    dragObject.SelectedObject = selected;
                }
                _selectedDragObjectList.Clear();
            }
        }

        public void SetSelectedObject(int col, int row, bool selected, string name)
        {
            bool bBreak = false;

            if (selected)
            {
                foreach (ModelingDragObject dragObject in _dragObjectList)
                {
                    if (dragObject.Col == col && dragObject.Row == row)
                    {
                        bBreak = true;
                        dragObject.SelectedObject = selected;
                        break;
                    }
                }
                // The entry is added even when no object sits on the cell, so the shared list can
                // hold an entry with no matching object.
                SelectedDragObject selectedObject = new SelectedDragObject();
                selectedObject.Col = col;
                selectedObject.Row = row;
                selectedObject.Name = name;
                _selectedDragObjectList.AddModelingObject(selectedObject);
                if (!bBreak) return;
            }
            else
            {
                foreach (ModelingDragObject dragObject in _dragObjectList)
                {
                    if (dragObject.Col == col && dragObject.Row == row)
                    {
                        dragObject.SelectedObject = selected;
                        break;
                    }
                }
                // Deselection clears the flag on the first object at the cell and asks the list to
                // drop the entry at that position.
                SelectedDragObject selectedObject = new SelectedDragObject();
                selectedObject.Col = col;
                selectedObject.Row = row;
                _selectedDragObjectList.DelModelingObject(selectedObject);
            }
        }

        public void UpdateColRow(int oldCol, int oldRow, int newCol, int newRow, DataTable dt)
        {
            bool bBreak = false;

            foreach (SelectedDragObject selObj in _selectedDragObjectList.SelectedObjectList)
            {
                foreach (ModelingDragObject dragObject in _dragObjectList)
                {
                    // Only an object that is both at the old cell and has a selection entry there
                    // moves, and at most one moves, because bBreak ends both loops. Example:
                    // oldCol 2, oldRow 3 to newCol 5, newRow 1 moves the object, sets its entry to
                    // (5,1) and writes the empty image into dt.Rows[3][2].
                    if (dragObject.Col == selObj.Col && dragObject.Row == selObj.Row && dragObject.Col == oldCol && dragObject.Row == oldRow)
                    {
                        int beforeCol = dragObject.Col;
                        int beforeRow = dragObject.Row;
                        dragObject.Col = newCol;
                        dragObject.Row = newRow;
                        selObj.Col = dragObject.Col;
                        selObj.Row = dragObject.Row;

                        //이전 이미지 지우기
                        Image image = IxveTro300.Properties.Resources.empty;
                        dt.Rows[beforeRow][beforeCol] = image;

                        bBreak = true;
                        break;
                    }
                }
                if (bBreak) break;
            }

            //일단 무조건 선택된 이미지를 표시해주자. 기존 이미지는 지워지겠지... 괜찮아...
            foreach (ModelingDragObject dragObject in _dragObjectList)
            {
                // Draws only the first selected object in list order and stops. When exactly one
                // object is selected, that object is the one just moved.
                if (dragObject.SelectedObject)
                {
                    //다오그워크에 현재 이미지를 표시해주자.
                    dt.Rows[dragObject.Row][dragObject.Col] = GetModelingImage(dragObject.ImageIndex);
                    break;
                }
            }
        }

        public void UpdateColRowList(int newCol, int newRow, DataTable dt)
        {
            //이전 COL과 ROW값을 넣어두자~
            foreach (ModelingDragObject dragObject in _dragObjectList)
            {
                // Positions are copied before any object moves, so each old cell to blank is where
                // the object stood before this call.
                if (dragObject.SelectedObject)
                {
                    dragObject.OldCol = dragObject.Col;
                    dragObject.OldRow = dragObject.Row;
                }
            }
            foreach (SelectedDragObject selDragObject in _selectedDragObjectList.SelectedObjectList)
            {
                selDragObject.OldCol = selDragObject.Col;
                selDragObject.OldRow = selDragObject.Row;
            }

            foreach (SelectedDragObject oldDragObject in _selectedDragObjectList.SelectedObjectList)
            {
                // Each entry's GapCol and GapRow are added to the target cell. For newCol 4,
                // newRow 2 with gaps 1 and 0, the object lands at column 5, row 2.
                int difCol = oldDragObject.GapCol;
                int difRow = oldDragObject.GapRow;

                foreach (ModelingDragObject dragObject in _dragObjectList)
                {
                    // Entries are matched to objects by DisplayName against the entry's Name, not
                    // by position.
                    if (dragObject.DisplayName == oldDragObject.Name)
                    {
                        int beforeCol = 0; int beforeRow = 0;
                        //이전 좌표 기억
                        beforeCol = dragObject.OldCol;
                        beforeRow = dragObject.OldRow;
                        //새로운 좌표로 넣어주자
                        dragObject.Col = newCol + difCol;
                        dragObject.Row = newRow + difRow;
                        //다오그의 COL, ROW도 신규 좌표로 넣어준다
                        oldDragObject.Col = dragObject.Col;
                        oldDragObject.Row = dragObject.Row;

                        //이전 값으로 이동했으니 이전 이미지 지우기
                        Image image = IxveTro300.Properties.Resources.empty;
                        // When the group overlaps its old position, this blank can wipe a cell
                        // that an earlier object in this loop was just drawn into. The loop after
                        // this one redraws every selected object to put such images back.
                        dt.Rows[beforeRow][beforeCol] = image;

                        //다오그워크에 현재 이미지를 표시해주자.
                        dt.Rows[dragObject.Row][dragObject.Col] = GetModelingImage(dragObject.ImageIndex);
                        break;
                    }
                }
            }
            //다오그워크에 현재 이미지를 표시해주자.
            foreach (ModelingDragObject dragObject in _dragObjectList)
            {
                if (dragObject.SelectedObject)
                {
                    dt.Rows[dragObject.Row][dragObject.Col] = GetModelingImage(dragObject.ImageIndex);
                }
            }

            // Called last so it works from the updated Col and Row values.
            _selectedDragObjectList.CalcPosition();
        }

        public bool CheckSelectedObject(int col, int row)
        {
            bool bRes = false;

            foreach (ModelingDragObject dragObject in _dragObjectList)
            {
                if (dragObject.Col == col && dragObject.Row == row && dragObject.SelectedObject)
                {
                    bRes = true;
                    break;
                }
            }

            return bRes;
        }

        public bool CheckSelectedObjectInArea(int col, int row, int colCount, int rowCount)
        {
            bool bRes = false;

            int colStart = col;
            int rowStart = row;
            // The rectangle reaches ColSize and RowSize past the start, and both ends count as
            // inside.
            int colEnd = col + _selectedDragObjectList.ColSize;
            int rowEnd = row + _selectedDragObjectList.RowSize;

            // Reaching the grid edge counts as blocked. For col 8, ColSize 2 and colCount 10,
            // colEnd is 10, which is not below 10, so the result is true.
            if (colEnd >= colCount || rowEnd >= rowCount)
                return true;

            foreach (ModelingDragObject dragObject in _dragObjectList)
            {
                if ((dragObject.Col >= colStart && dragObject.Col <= colEnd) && (dragObject.Row >= rowStart && dragObject.Row <= rowEnd))
                {
                    // Only unselected objects block; selected ones inside the area are skipped.
                    if (dragObject.SelectedObject == false)
                    {
                        bRes = true;
                        break;
                    }
                }
            }

            return bRes;
        }

        public bool CheckSelectedObjectInEmptyArea(int col, int row)
        {
            bool bRes = false;

            int colStart = _selectedDragObjectList.MinCol;
            int rowStart = _selectedDragObjectList.MinRow;
            int colEnd = _selectedDragObjectList.MaxCol;
            int rowEnd = _selectedDragObjectList.MaxRow;

            // With fewer than two selected objects the answer is false whatever the cell.
            if (_selectedDragObjectList.GetSelectedObjectCount() < 2)
                return false;

            // The loops amount to a range test: the result is true exactly when col lies in
            // MinCol..MaxCol and row in MinRow..MaxRow, both ends included.
            for (int j = rowStart; j <= rowEnd; j++)
            {
                for (int i = colStart; i <= colEnd; i++)
                {
                    if (j == row && i == col)
                    {
                        bRes = true;
                        break;
                    }
                }
                if (bRes) break;
            }


            return bRes;
        }

        public ModelingDragObject GetModelingObjectInEmptyArea()
        {
            bool bRes = false;

            int colStart = _selectedDragObjectList.MinCol;
            int rowStart = _selectedDragObjectList.MinRow;
            int colEnd = _selectedDragObjectList.MaxCol;
            int rowEnd = _selectedDragObjectList.MaxRow;

            ModelingDragObject modelingObject = null;

            // Scans the selection's bounding box row by row, left to right, and returns the first
            // object found, selected or not. It returns null if none is found, including when a
            // minimum exceeds its maximum and the loops never run.
            for (int j = rowStart; j <= rowEnd; j++)
            {
                for (int i = colStart; i <= colEnd; i++)
                {
                    modelingObject = GetModelingObject(j, i);
                    if (modelingObject != null)
                    {
                        bRes = true;
                        break;
                    }
                }
                if (bRes) break;
            }

            return modelingObject;
        }

        public bool CheckPasteObjectInArea(int col, int row, int colSize, int rowSize)
        {
            bool bRes = false;

            int colStart = col;
            int rowStart = row;
            // The end here is the size minus one, unlike CheckSelectedObjectInArea: col 3 with
            // colSize 2 covers columns 3 and 4. A size of zero puts the end below the start, so
            // nothing matches and the result is false.
            int colEnd = col + colSize - 1;
            int rowEnd = row + rowSize - 1;

            foreach (ModelingDragObject dragObject in _dragObjectList)
            {
                // Any object counts here, selected or not.
                if ((dragObject.Col >= colStart && dragObject.Col <= colEnd) && (dragObject.Row >= rowStart && dragObject.Row <= rowEnd))
                {
                    bRes = true;
                    break;
                }
            }

            return bRes;
        }

        public Image GetModelingImage(int imageIndex)
        {
            Image image = null;

            // Maps each eImageIndex value to its resource image. Any other index returns null, and
            // callers write that null into the table cell as it is.
            if (imageIndex == (int)eImageIndex.LP) image = IxveTro300.Properties.Resources.lp;
            else if (imageIndex == (int)eImageIndex.IB) image = IxveTro300.Properties.Resources.ib;
            else if (imageIndex == (int)eImageIndex.EB) image = IxveTro300.Properties.Resources.eb;
            else if (imageIndex == (int)eImageIndex.FIMS) image = IxveTro300.Properties.Resources.fims;
            else if (imageIndex == (int)eImageIndex.TR) image = IxveTro300.Properties.Resources.tr;
            else if (imageIndex == (int)eImageIndex.PART) image = IxveTro300.Properties.Resources.part;
            else if (imageIndex == (int)eImageIndex.SUB) image = IxveTro300.Properties.Resources.sub;
            else if (imageIndex == (int)eImageIndex.BATCH) image = IxveTro300.Properties.Resources.batch;

            return image;
        }
    }
}
