// Stand-in for the DevExpress WinForms suite (not served by any registry): dock panels docked to
// their form's edges by DockingStyle; a tabbed container shows its child panels as tabs. No
// floating or auto-hide.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class DockPanelOptions
    {
        /// <summary>
        /// OnPaint draws the caption without any buttons, so these flags change nothing in this
        /// stub; in DevExpress they show or hide the close and maximize buttons in a panel's
        /// caption.
        /// </summary>
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    public class DockPanelCollection : CollectionBase
    {
        public DockPanel this[int index] => (DockPanel)List[index];
        public int Add(DockPanel p) { return List.Add(p); }
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) List.Add(p); }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public BarAndDockingController Controller { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();
        /// <summary>
        /// Neither event is ever raised in this stub; DevExpress raises StartDocking when the user
        /// starts to drag a panel, and PopupMenuShowing before the dock manager shows a context
        /// menu.
        /// </summary>
        public event DockPanelCancelEventHandler StartDocking;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ControlContainer : Panel { }

    /// <summary>A panel docked by DockingStyle with a caption strip; a tabbed panel turns its child panels into tabs.</summary>
    public class DockPanel : Panel
    {
        const int CaptionHeight = 20;
        DockingStyle dock = DockingStyle.Float; bool tabbed; TabControl tabs; DockPanel activeChild;
        public DockPanel() { SetStyle(ControlStyles.ResizeRedraw, true); UpdatePadding(); }
        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Left ? DockStyle.Left
                    : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
                UpdatePadding();
            }
        }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public bool FloatVertical { get; set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public bool Tabbed { get { return tabbed; } set { tabbed = value; ArrangeTabs(); UpdatePadding(); } }
        public DockPanel ActiveChild
        {
            get { return activeChild; }
            set { activeChild = value; if (tabs != null && value?.Parent is TabPage tp) tabs.SelectedTab = tp; }
        }
        bool InTab => Parent is TabPage;
        bool ShowsCaption => !tabbed && !InTab;
        void UpdatePadding() { Padding = ShowsCaption ? new Padding(2, CaptionHeight, 2, 2) : Padding.Empty; Invalidate(); }
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; if (Parent is TabPage tp) tp.Text = value; Invalidate(); }
        }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); UpdatePadding(); }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is DockPanel) ArrangeTabs(); }
        void ArrangeTabs()
        {
            if (!tabbed) return;
            if (tabs == null)
            {
                tabs = new TabControl { Dock = DockStyle.Fill, Alignment = TabAlignment.Bottom };
                tabs.SelectedIndexChanged += (s, e) => activeChild = tabs.SelectedTab?.Controls.Count > 0 ? tabs.SelectedTab.Controls[0] as DockPanel : null;
                Controls.Add(tabs);
            }
            var panels = new List<DockPanel>();
            foreach (Control c in Controls) if (c is DockPanel p) panels.Add(p);
            foreach (var p in panels)
            {
                Controls.Remove(p);
                var page = new TabPage(p.Text);
                p.base_Dock = DockStyle.Fill;
                page.Controls.Add(p);
                tabs.TabPages.Add(page);
                p.UpdatePadding();
            }
            if (activeChild != null) ActiveChild = activeChild;
        }
        DockStyle base_Dock { set { base.Dock = value; } }
        public new void Show()
        {
            Visible = true;
            if (Parent is TabPage tp && tp.Parent is TabControl tc) { tc.SelectedTab = tp; (tc.Parent as DockPanel)?.Show(); }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowsCaption) return;
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, 0, 0, Width, CaptionHeight);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, CaptionHeight), SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}

namespace DevExpress.XtraBars.Docking2010 { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Docking2010.Views.Tabbed { internal static class NamespaceAnchor { } }
