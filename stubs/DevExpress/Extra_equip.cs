// Stand-in for the DevExpress WinForms suite (not served by any registry): the members the
// equipment modeling screen wires that the other files lack (grid KeyUp and ProcessGridKey, the
// zoom track bar's EditValueChanged).
using System;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    internal partial class GridHost
    {
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); owner.MainView?.RaiseKeyUp(e); }
    }

    public partial class GridControl
    {
        /// <summary>Raised for a key pressed in the grid before the grid handles it.</summary>
        public event KeyEventHandler ProcessGridKey;
        protected override void OnKeyDown(KeyEventArgs e) { ProcessGridKey?.Invoke(this, e); if (!e.Handled) base.OnKeyDown(e); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView
    {
        public event KeyEventHandler KeyUp;
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class ZoomTrackBarControl
    {
        public event EventHandler EditValueChanged;
        // Mono's TrackBar raises ValueChanged without calling OnValueChanged.
        public ZoomTrackBarControl() { ValueChanged += (s, e) => EditValueChanged?.Invoke(this, e); }
    }
}
