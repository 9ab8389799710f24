/*
 * Collects drag objects and, after each Add, recomputes the bounding box of their Col/Row values.
 * It also stores each object's offset from the box's top-left corner in GapCol/GapRow. Clear
 * empties the list but does not recompute, so the bound fields keep their old values until the
 * next Add or CalcPosition.
 */
namespace IxveTro.DataClasses.Helper
{
    using System.Collections.Generic;

    public class CopyDragObjectList
    {
        public int MaxCol;
        public int MinCol;
        public int MaxRow;
        public int MinRow;
        public int ColSize;
        public int RowSize;

        public List<ModelingDragObject> _copyDragObjectList = new List<ModelingDragObject>();

        public void Clear()
        {
            _copyDragObjectList.Clear();
        }

        public void Add(ModelingDragObject dragObject)
        {
            _copyDragObjectList.Add(dragObject);
            CalcPosition();
        }

        public int GetCount()
        {
            int count = 0;

            count = _copyDragObjectList.Count;

            return count;
        }

        /// <summary>
        /// With an empty list, the loops do nothing, so MinCol and MinRow stay 10000 and ColSize
        /// and RowSize become -10000.
        /// </summary>
        public void CalcPosition()
        {
            MaxCol = 0;
            MinCol = 10000;
            MaxRow = 0;
            MinRow = 10000;
            ColSize = 0;
            RowSize = 0;

            foreach (ModelingDragObject dragObject in _copyDragObjectList)
            {
                if (dragObject.Col > MaxCol)
                {
                    MaxCol = dragObject.Col;
                }
                if (dragObject.Col < MinCol)
                {
                    MinCol = dragObject.Col;
                }
                if (dragObject.Row > MaxRow)
                {
                    MaxRow = dragObject.Row;
                }
                if (dragObject.Row < MinRow)
                {
                    MinRow = dragObject.Row;
                }
            }

            // The sizes are spans, not counts: objects in columns 2 and 5 give ColSize 3.
            ColSize = MaxCol - MinCol;
            RowSize = MaxRow - MinRow;

            // A second pass is needed because each offset depends on the minimum over the whole
            // list. For example, with MinCol 2, an object at Col 5 gets GapCol 3. The objects
            // themselves are changed in place.
            foreach (ModelingDragObject dragObject in _copyDragObjectList)
            {
                dragObject.GapCol = dragObject.Col - MinCol;
                dragObject.GapRow = dragObject.Row - MinRow;
            }
        }
    }
}
