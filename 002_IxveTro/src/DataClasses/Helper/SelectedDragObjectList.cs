namespace IxveTro.DataClasses.Helper
{
    using System.Collections.Generic;

    /// <summary>
    /// One selected cell of the modeling grid: its cell, the cell before the latest move, the
    /// object's display name and its offset from the selection's top-left corner.
    /// </summary>
    public class SelectedDragObject
    {
        public int Col;
        public int Row;
        public int OldCol;
        public int OldRow;
        public int GapCol;
        public int GapRow;
        public string Name;
    }

    /// <summary>
    /// Holds the selected objects of the modeling grid and their bounding box, so a move can
    /// place each object by its offset from the top-left corner (see CopyDragObjectList).
    /// </summary>
    public class SelectedDragObjectList
    {
        public int MaxCol;
        public int MinCol;
        public int MaxRow;
        public int MinRow;
        public int ColSize;
        public int RowSize;

        public List<SelectedDragObject> SelectedObjectList = new List<SelectedDragObject>();

        public void Clear()
        {
            SelectedObjectList.Clear();
        }

        public int GetSelectedObjectCount()
        {
            return SelectedObjectList.Count;
        }

        /// <summary>
        /// A cell is held once: selecting it again only renames its entry (when a name is given).
        /// </summary>
        public void AddModelingObject(SelectedDragObject selectedObject)
        {
            SelectedDragObject existObject = Find(selectedObject.Col, selectedObject.Row);
            if (existObject == null)
                SelectedObjectList.Add(selectedObject);
            else if (!string.IsNullOrEmpty(selectedObject.Name))
                existObject.Name = selectedObject.Name;
            CalcPosition();
        }

        /// <summary>
        /// The entry is matched by column and row only.
        /// </summary>
        public void DelModelingObject(SelectedDragObject selectedObject)
        {
            SelectedDragObject existObject = Find(selectedObject.Col, selectedObject.Row);
            if (existObject != null)
                SelectedObjectList.Remove(existObject);
            CalcPosition();
        }

        private SelectedDragObject Find(int col, int row)
        {
            foreach (SelectedDragObject selectedObject in SelectedObjectList)
            {
                if (selectedObject.Col == col && selectedObject.Row == row)
                    return selectedObject;
            }
            return null;
        }

        public void CalcPosition()
        {
            // Same bounds as CopyDragObjectList.CalcPosition: with an empty list the minimums stay
            // 10000 and the sizes come out negative.
            MaxCol = 0;
            MinCol = 10000;
            MaxRow = 0;
            MinRow = 10000;

            foreach (SelectedDragObject selectedObject in SelectedObjectList)
            {
                if (selectedObject.Col > MaxCol) MaxCol = selectedObject.Col;
                if (selectedObject.Col < MinCol) MinCol = selectedObject.Col;
                if (selectedObject.Row > MaxRow) MaxRow = selectedObject.Row;
                if (selectedObject.Row < MinRow) MinRow = selectedObject.Row;
            }

            // Size is the span and not a count: columns 3 to 5 give ColSize 2.
            ColSize = MaxCol - MinCol;
            RowSize = MaxRow - MinRow;

            foreach (SelectedDragObject selectedObject in SelectedObjectList)
            {
                selectedObject.GapCol = selectedObject.Col - MinCol;
                selectedObject.GapRow = selectedObject.Row - MinRow;
            }
        }
    }
}
