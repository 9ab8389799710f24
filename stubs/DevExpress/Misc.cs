// Stand-in for the DevExpress WinForms suite (not served by any registry): tab control, navigation
// bar, layout control items and the grid's find panel, built on WinForms controls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Imitates the DevExpress tab control, navigation bar, layout items and grid find panel with
    /// WinForms TabControl, ListView and plain controls. Each collection's CollectionBase insert
    /// hook copies its change into the inner WinForms control or raises Changed so that the owner
    /// can rebuild its list. The layout control lines its children up in one row, and the find
    /// panel calls the view's ApplyFindFilter with the typed text.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prev, XtraTabPage page) { PrevPage = prev; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>A page: a panel shown inside one TabPage of the owning tab control.</summary>
    public class XtraTabPage : Panel
    {
        internal readonly TabPage Tab = new TabPage();
        public XtraTabPage() { Dock = DockStyle.Fill; Tab.Controls.Add(this); }
        public override string Text { get { return base.Text; } set { base.Text = value; Tab.Text = value; } }
        /// <summary>
        /// PageVisible is only stored here, so the page's tab always stays shown, unlike
        /// DevExpress, where setting it to false hides the page's tab.
        /// </summary>
        public bool PageVisible { get; set; } = true;
        public bool PageEnabled { get { return Tab.Enabled; } set { Tab.Enabled = value; } }
    }

    public class XtraTabPageCollection : CollectionBase
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage this[int index] => (XtraTabPage)List[index];
        public int Add(XtraTabPage p) { return List.Add(p); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; List.Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) List.Add(p); }
        public int IndexOf(XtraTabPage p) { return List.IndexOf(p); }
        protected override void OnInsertComplete(int index, object value) { owner.Tabs.TabPages.Insert(index, ((XtraTabPage)value).Tab); }
        protected override void OnRemoveComplete(int index, object value) { owner.Tabs.TabPages.Remove(((XtraTabPage)value).Tab); }
        protected override void OnClearComplete() { owner.Tabs.TabPages.Clear(); }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        internal readonly TabControl Tabs = new TabControl { Dock = DockStyle.Fill };
        XtraTabPage last;
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Controls.Add(Tabs);
            Tabs.SelectedIndexChanged += (s, e) =>
            {
                var p = SelectedTabPage; var prev = last; last = p;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, p));
            };
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Pages added as child controls by the designer belong to the tab strip.
            if (e.Control is XtraTabPage p) { Controls.Remove(p); if (TabPages.IndexOf(p) < 0) TabPages.Add(p); }
        }
        public XtraTabPageCollection TabPages { get; }
        public XtraTabPage SelectedTabPage
        {
            get { int i = Tabs.SelectedIndex; return i >= 0 && i < TabPages.Count ? TabPages[i] : null; }
            set { int i = TabPages.IndexOf(value); if (i >= 0) Tabs.SelectedIndex = i; }
        }
        public int SelectedTabPageIndex { get { return Tabs.SelectedIndex; } set { if (value >= 0 && value < TabPages.Count) Tabs.SelectedIndex = value; } }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public void BeginInit() { }
        public void EndInit() { last = SelectedTabPage; }
    }
    internal static class CollectionBaseExt { }
}

namespace DevExpress.XtraNavBar
{
    public class NavBarItem : Component
    {
        string caption = ""; bool enabled = true;
        internal event EventHandler Changed;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public string Hint { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public string ItemName => Item.Name;
        public string Caption => Item.Caption;
    }

    public class NavBarItemLinkCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public NavBarItemLink this[int index] => (NavBarItemLink)List[index];
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); List.Add(l); return l; }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class NavBarGroup : Component
    {
        public NavBarGroup() { }
        public NavBarGroup(string caption) { Caption = caption; }
        public string Name { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Expanded is only stored, and groups in the list never collapse, unlike DevExpress, where
        /// setting it to false collapses the group.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
        /// <summary>
        /// AddItem adds nothing and returns nothing in this stub, whereas the DevExpress method
        /// creates an item, adds its link to the group and returns that link.
        /// </summary>
        public void AddItem() { }
    }

    public class NavBarGroupCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public NavBarGroup this[int index] => (NavBarGroup)List[index];
        public int Add(NavBarGroup g) { return List.Add(g); }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) List.Add(g); }
        protected override void OnInsertComplete(int index, object value) { ((NavBarGroup)value).ItemLinks.Changed += (s, e) => Changed?.Invoke(this, e); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class NavBarItemCollection : CollectionBase
    {
        public NavBarItem this[int index] => (NavBarItem)List[index];
        public int Add(NavBarItem i) { return List.Add(i); }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) List.Add(i); }
    }

    public class NavBarGetHintEventArgs : EventArgs
    {
        internal NavBarGetHintEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
        public object SuperTip { get; set; }
    }
    public delegate void NavBarGetHintEventHandler(object sender, NavBarGetHintEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    /// <summary>Groups of item links in a list; the link under a pressed mouse button is PressedLink.</summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        readonly ListView list = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.List, MultiSelect = false, HideSelection = false, BorderStyle = BorderStyle.None };
        object smallImages;
        public NavBarControl()
        {
            Controls.Add(list);
            Groups.Changed += (s, e) => Rebuild();
            list.MouseDown += (s, e) =>
            {
                PressedLink = list.GetItemAt(e.X, e.Y)?.Tag as NavBarItemLink;
                if (PressedLink != null && !PressedLink.Item.Enabled) PressedLink = null;
                OnMouseDown(e);
            };
            list.MouseMove += (s, e) => OnMouseMove(e);
            list.MouseUp += (s, e) =>
            {
                OnMouseUp(e);
                var l = list.GetItemAt(e.X, e.Y)?.Tag as NavBarItemLink;
                if (l != null && l == PressedLink) { l.Item.RaiseClicked(l); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(l)); }
                PressedLink = null;
            };
            list.ItemMouseHover += (s, e) => GetHint?.Invoke(this, new NavBarGetHintEventArgs(e.Item.Tag as NavBarItemLink));
            list.ItemDrag += (s, e) => OnItemDrag(e);
        }
        void OnItemDrag(ItemDragEventArgs e) { }
        public NavBarGroupCollection Groups { get; } = new NavBarGroupCollection();
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();
        public NavBarItemLink PressedLink { get; private set; }
        public NavBarGroup ActiveGroup { get; set; }
        public object SmallImages { get { return smallImages; } set { smallImages = value; Rebuild(); } }
        public object LargeImages { get; set; }
        public object View { get; set; }
        public object PaintStyleKind { get; set; }
        public int NavBarWidth => Width;
        public event NavBarGetHintEventHandler GetHint;
        public event NavBarLinkEventHandler LinkClicked;
        public NavBarHitInfo CalcHitInfo(Point p) { return new NavBarHitInfo { Link = list.GetItemAt(p.X, p.Y)?.Tag as NavBarItemLink }; }
        void Rebuild()
        {
            list.BeginUpdate(); list.Items.Clear(); list.Groups.Clear();
            var il = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
            if (smallImages is ImageCollection ic) { il.ImageSize = ic.ImageSize; foreach (var img in ic.Images) il.Images.Add(img); }
            else if (smallImages is ImageList sl) il = sl;
            list.SmallImageList = il;
            foreach (NavBarGroup g in Groups)
            {
                var lg = new ListViewGroup(g.Caption);
                list.Groups.Add(lg);
                foreach (NavBarItemLink l in g.ItemLinks)
                {
                    var it = new ListViewItem(l.Item.Caption, l.Item.SmallImageIndex, lg) { Tag = l, ForeColor = l.Item.Enabled ? SystemColors.WindowText : SystemColors.GrayText };
                    l.Item.Changed -= ItemChanged; l.Item.Changed += ItemChanged;
                    list.Items.Add(it);
                }
            }
            list.EndUpdate();
        }
        void ItemChanged(object sender, EventArgs e) { foreach (ListViewItem it in list.Items) if (it.Tag is NavBarItemLink l && l.Item == sender) { it.Text = l.Item.Caption; it.ForeColor = l.Item.Enabled ? SystemColors.WindowText : SystemColors.GrayText; } }
        public void BeginInit() { }
        public void EndInit() { Rebuild(); }
    }

    public class NavBarHitInfo { public NavBarItemLink Link { get; internal set; } public bool InLink => Link != null; }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) { Left = Right = Top = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public class LayoutControlOptionsView { public bool UseSkinIndents { get; set; } }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }
    public class OptionsItemText { public int TextToControlDistance { get; set; } }

    /// <summary>Layout items only keep their settings; the controls they name are laid out by their container.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; }
        public bool TextVisible { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class LayoutControlItem : BaseLayoutItem { public Control Control { get; set; } }
    public class LayoutControlGroup : LayoutControlItem { public OptionsItemText OptionsItemText { get; } = new OptionsItemText(); }

    /// <summary>Lays its child controls out in one row, in Order (or child order); the first TextEdit takes the spare width.</summary>
    public class LayoutControl : Control, ISupportInitialize
    {
        internal Control[] Order;
        protected override void OnResize(EventArgs e) { base.OnResize(e); Arrange(); }
        protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); Arrange(); }
        /// <summary>
        /// Unlike the DevExpress layout control, which places controls by its layout items, this
        /// ignores Root and each item's Location, Size and Padding, and sets the bounds of the
        /// children directly.
        /// </summary>
        void Arrange()
        {
            var items = new System.Collections.Generic.List<Control>();
            if (Order != null) foreach (var c in Order) { if (c.Parent == this) items.Add(c); }
            else foreach (Control c in Controls) items.Add(c);
            int fixedWidth = 0; Control stretch = null;
            foreach (var c in items) if (stretch == null && c is TextEdit) stretch = c; else fixedWidth += c.Width + 2;
            int x = 2;
            foreach (var c in items)
            {
                int w = c == stretch ? Math.Max(60, ClientSize.Width - fixedWidth - 6) : c.Width;
                c.SetBounds(x, Math.Max(0, (ClientSize.Height - c.Height) / 2), w, c.Height);
                x += w + 2;
            }
        }
        public LayoutControlOptionsView OptionsView { get; } = new LayoutControlOptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public LayoutControlGroup Root { get; set; } = new LayoutControlGroup();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Controls
{
    /// <summary>The find panel: a text box with Find, Clear and Close buttons; Find shows only the rows containing the text.</summary>
    public class FindControl : UserControl
    {
        protected TextEdit teFind = new TextEdit();
        protected SimpleButton btFind = new SimpleButton { Text = "Find" };
        protected SimpleButton btClear = new SimpleButton { Text = "Clear" };
        protected SimpleButton btClose = new SimpleButton { Text = "\u00d7" };
        protected LayoutControl layoutControl1 = new LayoutControl();
        protected LayoutControlGroup lcGroupMain = new LayoutControlGroup();
        protected LayoutControlItem lciFind = new LayoutControlItem();
        protected LayoutControlItem lciFindButton = new LayoutControlItem();
        protected LayoutControlItem lciClearButton = new LayoutControlItem();
        protected LayoutControlItem lciCloseButton = new LayoutControlItem();
        public FindControl()
        {
            teFind.Width = 200; teFind.Height = 22;
            foreach (var b in new[] { btFind, btClear }) { b.Height = 22; b.Width = 50; }
            btClose.Width = 24; btClose.Height = 22;
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Controls.AddRange(new Control[] { btClose, teFind, btFind, btClear });
            layoutControl1.Order = new Control[] { btClose, teFind, btFind, btClear };
            Controls.Add(layoutControl1);
            Height = 28;
            lciFind.Control = teFind; lciFindButton.Control = btFind; lciClearButton.Control = btClear; lciCloseButton.Control = btClose;
            btFind.Click += (s, e) => View?.ApplyFindFilter(Convert.ToString(teFind.EditValue));
            btClear.Click += (s, e) => { teFind.EditValue = ""; View?.ApplyFindFilter(""); };
            btClose.Click += (s, e) => { View?.ApplyFindFilter(""); (View as XtraGrid.Views.Grid.GridView)?.HideFindPanel(); };
            teFind.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { View?.ApplyFindFilter(Convert.ToString(teFind.EditValue)); e.Handled = true; } };
        }
        public FindControl(ColumnView view, object properties) : this() { View = view; Properties = properties; }
        public ColumnView View { get; }
        public object Properties { get; }
        public TextEdit FindEdit => teFind;
    }
}

namespace DevExpress.XtraSplashScreen { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraWaitForm { internal static class NamespaceAnchor { } }
