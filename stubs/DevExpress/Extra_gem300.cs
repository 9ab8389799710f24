// Stand-in for the DevExpress WinForms suite (not served by any registry): a drag started from
// the grid ends with its drop handled, as on Windows, before DoDragDrop returns; a disposed grid
// lets go of its data.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        /// <summary>
        /// Mono's X11 drag returns before the drop reaches its target; the drop is pumped in here
        /// (for at most half a second) so callers see it done when this returns.
        /// </summary>
        public new DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects)
        {
            bool dropped = false;
            DragEventHandler drop = (s, e) => dropped = true;
            foreach (Form form in Application.OpenForms) foreach (Control c in All(form)) if (c.AllowDrop) c.DragDrop += drop;
            DragDropEffects result = base.DoDragDrop(data, allowedEffects);
            for (DateTime end = DateTime.Now.AddMilliseconds(500); !dropped && DateTime.Now < end; ) Application.DoEvents();
            foreach (Form form in Application.OpenForms) foreach (Control c in All(form)) c.DragDrop -= drop;
            return result;
        }

        /// <summary>A disposed grid lets go of its data, as a list it showed may live on.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && dataSource != null) DataSource = null;
            base.Dispose(disposing);
        }

        static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls) { yield return c; foreach (Control d in All(c)) yield return d; }
        }
    }
}
