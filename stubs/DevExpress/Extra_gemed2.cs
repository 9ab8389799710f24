// Stand-in for the DevExpress WinForms suite (not served by any registry): the grid raises
// SelectionChanged once the focus has moved, as DevExpress does, so a handler that moves the focus
// itself does not run inside the DataGridView's own current-cell change, nor raise it again.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    internal partial class GridHost
    {
        bool moving, selectionChanged, raising;
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            bool move = !moving && rowIndex != (CurrentCell?.RowIndex ?? -1);
            if (move) { moving = true; if (IsHandleCreated) BeginInvoke(new MethodInvoker(EndMove)); }
            bool done = base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            if (move && !done) EndMove();
            return done;
        }
        protected override void OnSelectionChanged(EventArgs e) { if (moving) selectionChanged = true; else RaiseSelectionChanged(); }
        protected override void OnCurrentCellChanged(EventArgs e) { base.OnCurrentCellChanged(e); EndMove(); }
        void EndMove()
        {
            moving = false;
            if (selectionChanged) { selectionChanged = false; RaiseSelectionChanged(); }
        }
        void RaiseSelectionChanged()
        {
            if (raising) return;
            raising = true;
            try { base.OnSelectionChanged(EventArgs.Empty); } finally { raising = false; }
        }
    }
}
