// Stand-in for the DevExpress WinForms suite (not served by any registry): the ribbon (a page
// tab strip with one ToolStrip per page), the application menu and backstage view, the status bar
// and RibbonForm.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Imitates the DevExpress ribbon with a WinForms TabControl that holds one ToolStrip per page,
    /// a StatusStrip for the status bar, and a backstage view made of a ToolStrip menu beside a
    /// content panel. Collection insert hooks attach each page, group or item to its owner and
    /// trigger a rebuild of the strips. The backstage view is moved onto the form to cover its
    /// client area when shown. When hidden, it returns to its former parent, dock, bounds and child
    /// index.
    /// </summary>
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal, Office2019 }
    public enum RibbonControlColorScheme { Default, Yellow, Orange, Green, Blue, Purple, Red, DarkBlue }
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public class RibbonForm : XtraForm
    {
        RibbonControl ribbon;
        public RibbonControl Ribbon { get { return ribbon; } set { ribbon = value; if (value != null) value.Dock = DockStyle.Top; } }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonQuickAccessToolbar { public bool ShowCustomizeItem { get; set; } }

    public class RibbonMiniToolbar : Component
    {
        public RibbonMiniToolbar() { }
        public RibbonMiniToolbar(IContainer container) { container?.Add(this); }
    }
    public class RibbonMiniToolbarCollection : CollectionBase
    {
        public int Add(RibbonMiniToolbar t) { return List.Add(t); }
    }

    /// <summary>A ribbon tab: its groups' item links are laid out on one ToolStrip.</summary>
    public class RibbonPage : Component
    {
        string text = "";
        internal RibbonControl Ribbon;
        internal readonly TabPage Tab = new TabPage();
        internal readonly ToolStrip Strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32), AutoSize = false, Font = Control.DefaultFont, LayoutStyle = ToolStripLayoutStyle.Flow };
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); Tab.Controls.Add(Strip); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Tab.Text = text; } }
        /// <summary>
        /// Visible is only stored, so the page's tab always stays shown, unlike DevExpress, where
        /// setting it to false hides the page.
        /// </summary>
        public bool Visible { get; set; } = true;
        public RibbonPageGroupCollection Groups { get; }
        internal void Rebuild()
        {
            Strip.SuspendLayout();
            Strip.Items.Clear();
            foreach (RibbonPageGroup g in Groups)
            {
                if (!g.Visible) continue;
                if (Strip.Items.Count > 0) Strip.Items.Add(new ToolStripSeparator());
                foreach (BarItemLink l in g.ItemLinks)
                {
                    if (l.BeginGroup && Strip.Items.Count > 0) Strip.Items.Add(new ToolStripSeparator());
                    l.ToolItem.ToolTipText = g.Text + ": " + l.Item.Caption;
                    Strip.Items.Add(l.ToolItem);
                }
            }
            Strip.ResumeLayout();
        }
    }

    public class RibbonPageGroup : Component
    {
        internal RibbonPage Page;
        public RibbonPageGroup() { ItemLinks.Large = true; ItemLinks.Changed += (s, e) => Page?.Rebuild(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>
        /// ShowCaptionButton is only stored, and no caption button is drawn, unlike DevExpress,
        /// where it shows a button in the group's caption.
        /// </summary>
        public bool ShowCaptionButton { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPageGroupCollection : CollectionBase
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public RibbonPageGroup this[int index] => (RibbonPageGroup)List[index];
        public int Add(RibbonPageGroup g) { return List.Add(g); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) List.Add(g); }
        protected override void OnInsertComplete(int index, object value) { ((RibbonPageGroup)value).Page = page; page.Rebuild(); }
        protected override void OnRemoveComplete(int index, object value) { page.Rebuild(); }
    }

    public class RibbonPageCollection : CollectionBase
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public RibbonPage this[int index] => (RibbonPage)List[index];
        public int Add(RibbonPage p) { return List.Add(p); }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) List.Add(p); }
        public int IndexOf(RibbonPage p) { return List.IndexOf(p); }
        protected override void OnInsertComplete(int index, object value)
        {
            var p = (RibbonPage)value; p.Ribbon = ribbon; ribbon.tabs.TabPages.Insert(index, p.Tab);
        }
        protected override void OnRemoveComplete(int index, object value) { ribbon.tabs.TabPages.Remove(((RibbonPage)value).Tab); }
    }

    /// <summary>
    /// The ribbon: an application button on the left and a tab per page, each holding the page's
    /// groups as a ToolStrip of large buttons. The application button opens the backstage view or
    /// the application menu set as ApplicationButtonDropDownControl.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        internal readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly Button appButton = new Button { Dock = DockStyle.Left, Width = 56, Text = "File", FlatStyle = FlatStyle.Flat };
        Control dropDown; object dropDownObj;
        public RibbonControl()
        {
            Items = new BarManagerItems(this);
            Pages = new RibbonPageCollection(this);
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem", Visibility = BarItemVisibility.OnlyInCustomizing };
            Controls.Add(tabs); Controls.Add(appButton);
            Dock = DockStyle.Top; Height = 130;
            tabs.SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            appButton.Click += (s, e) => ShowApplicationButtonContentControl();
            ShortcutFilter.Register(this);
        }
        public BarManagerItems Items { get; }
        public RibbonPageCollection Pages { get; }
        public BarButtonItem ExpandCollapseItem { get; }
        public RibbonMiniToolbarCollection MiniToolbars { get; } = new RibbonMiniToolbarCollection();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// RibbonStyle is only stored and never changes how this ribbon looks, unlike DevExpress,
        /// where it selects the ribbon's layout and paint style.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public BarAndDockingController Controller { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public string ApplicationButtonText { get { return appButton.Text; } set { appButton.Text = string.IsNullOrEmpty(value) ? "File" : value; } }
        /// <summary>The backstage view or popup menu the application button opens; a backstage view stays hidden until then.</summary>
        public object ApplicationButtonDropDownControl
        {
            get { return dropDownObj; }
            set
            {
                dropDownObj = value; dropDown = value as Control;
                if (value is BackstageViewControl b) { b.Ribbon = this; b.Visible = false; }
                if (value is PopupMenuBase pm) pm.Ribbon = this;
            }
        }
        public RibbonPage SelectedPage
        {
            get { int i = tabs.SelectedIndex; return i >= 0 && i < Pages.Count ? Pages[i] : null; }
            set { int i = Pages.IndexOf(value); if (i >= 0) tabs.SelectedIndex = i; }
        }
        public event EventHandler SelectedPageChanged;
        public void ShowApplicationButtonContentControl()
        {
            if (dropDownObj is BackstageViewControl b) b.ShowOver(FindForm());
            else if (dropDownObj is PopupMenuBase pm) pm.ShowPopup(appButton.PointToScreen(new Point(0, appButton.Height)));
        }
        public void HideApplicationButtonContentControl() { (dropDownObj as BackstageViewControl)?.HideView(); (dropDownObj as PopupMenuBase)?.HidePopup(); }
        public void BeginInit() { }
        public void EndInit() { foreach (RibbonPage p in Pages) p.Rebuild(); }
    }

    /// <summary>The status bar: the item links on a StatusStrip.</summary>
    public class RibbonStatusBar : Control
    {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false, Font = Control.DefaultFont };
        public RibbonStatusBar()
        {
            Controls.Add(strip); Dock = DockStyle.Bottom; Height = 24;
            ItemLinks.Changed += (s, e) => { strip.Items.Clear(); foreach (BarItemLink l in ItemLinks) strip.Items.Add(l.ToolItem); };
        }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }

    public class ApplicationMenu : PopupMenu, ISupportInitialize
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
        /// <summary>
        /// ShowRightPane and RightPaneControlContainer are only stored, and no right pane is shown,
        /// unlike the DevExpress application menu.
        /// </summary>
        public bool ShowRightPane { get; set; }
        public Control RightPaneControlContainer { get; set; }
    }

    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItem item) { Item = item; }
        public BackstageViewItem Item { get; }
    }
    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemBase : Component
    {
        internal BackstageViewControl Owner;
        public string Name { get; set; }
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase { }

    public class BackstageViewItem : BackstageViewItemBase
    {
        string caption = ""; bool enabled = true;
        public string Caption { get { return caption; } set { caption = value ?? ""; Owner?.RefreshItems(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Owner?.RefreshItems(); } }
        public int ImageIndex { get; set; } = -1;
        public Image Glyph { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AppearanceHover is never read, so hovering changes nothing, unlike DevExpress, where
        /// this appearance is applied to a hovered item.
        /// </summary>
        public AppearanceObject AppearanceHover { get; } = new AppearanceObject();
        public event BackstageViewItemEventHandler ItemClick;
        internal void RaiseItemClick() { ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this)); }
    }

    public class BackstageViewButtonItem : BackstageViewItem { }

    public class BackstageViewTabItem : BackstageViewItem
    {
        bool selected;
        public BackstageViewClientControl ContentControl { get; set; }
        public bool Selected
        {
            get { return selected; }
            set { selected = value; if (value) Owner?.Select(this); }
        }
        internal void SetSelected(bool v) { selected = v; }
    }

    public class BackstageViewItemCollection : CollectionBase
    {
        readonly BackstageViewControl owner;
        internal BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }
        public BackstageViewItemBase this[int index] => (BackstageViewItemBase)List[index];
        public int Add(BackstageViewItemBase item) { return List.Add(item); }
        public int IndexOf(BackstageViewItemBase item) { return List.IndexOf(item); }
        public void Insert(int index, BackstageViewItemBase item) { List.Insert(index, item); }
        public void Remove(BackstageViewItemBase item) { List.Remove(item); }
        protected override void OnInsertComplete(int index, object value) { ((BackstageViewItemBase)value).Owner = owner; owner.RefreshItems(); }
        protected override void OnRemoveComplete(int index, object value) { ((BackstageViewItemBase)value).Owner = null; owner.RefreshItems(); }
    }

    public class BackstageViewClientControl : ScrollableControl { }

    /// <summary>
    /// The backstage view: a column of items (a Back entry, then buttons and tabs) beside the
    /// content of the selected tab. Shown over the whole form by the ribbon's application button.
    /// </summary>
    public class BackstageViewControl : Control, ISupportInitialize
    {
        readonly ToolStrip menu = new ToolStrip { Dock = DockStyle.Left, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow, AutoSize = false, Width = 210, Padding = new Padding(0, 8, 0, 0), Font = Control.DefaultFont };
        readonly Panel content = new Panel { Dock = DockStyle.Fill };
        Control homeParent; DockStyle homeDock; Rectangle homeBounds; int homeIndex;
        public BackstageViewControl()
        {
            Items = new BackstageViewItemCollection(this);
            base.Controls.Add(content); base.Controls.Add(menu);
            menu.Renderer = new ToolStripProfessionalRenderer();
        }
        public BackstageViewItemCollection Items { get; }
        public RibbonControl Ribbon { get; set; }
        public BarAndDockingController Controller { get; set; }
        public object Images { get; set; }
        public RibbonControlColorScheme ColorScheme { get; set; }
        public BackstageViewTabItem SelectedTab
        {
            get { foreach (var i in Items) if (i is BackstageViewTabItem t && t.Selected) return t; return null; }
            set { if (value != null) Select(value); }
        }
        public int SelectedTabIndex
        {
            get { var t = SelectedTab; return t == null ? -1 : Items.IndexOf(t); }
            set { if (value >= 0 && value < Items.Count && Items[value] is BackstageViewTabItem t) Select(t); }
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Client controls added by the designer live in the content area, one at a time.
            if (e.Control is BackstageViewClientControl c) { base.Controls.Remove(c); c.Dock = DockStyle.Fill; c.Visible = false; content.Controls.Add(c); }
        }
        internal void Select(BackstageViewTabItem tab)
        {
            foreach (var i in Items) if (i is BackstageViewTabItem t) t.SetSelected(t == tab);
            foreach (Control c in content.Controls) { c.Visible = c == tab.ContentControl; c.Dock = DockStyle.Fill; }
            if (tab.ContentControl != null && tab.ContentControl.Parent != content) { tab.ContentControl.Dock = DockStyle.Fill; content.Controls.Add(tab.ContentControl); tab.ContentControl.Visible = true; }
            RefreshItems();
        }
        internal void RefreshItems()
        {
            menu.Items.Clear();
            var back = new ToolStripButton("\u2190 Back") { Alignment = ToolStripItemAlignment.Left };
            back.Click += (s, e) => HideView();
            menu.Items.Add(back);
            foreach (var i in Items)
            {
                if (i is BackstageViewItemSeparator) { menu.Items.Add(new ToolStripSeparator()); continue; }
                var item = (BackstageViewItem)i;
                var b = new ToolStripButton(item.Caption) { Enabled = item.Enabled, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, AutoSize = false, Width = 206, Height = 32 };
                b.Image = item.Glyph ?? ImageCollection.Get(Images, item.ImageIndex);
                b.TextImageRelation = TextImageRelation.ImageBeforeText;
                if (item.Appearance.HasFont) b.Font = item.Appearance.Font;
                if (item is BackstageViewTabItem tab)
                {
                    b.Checked = tab.Selected;
                    b.Click += (s, e) => { Select(tab); tab.RaiseItemClick(); };
                }
                else b.Click += (s, e) => { HideView(); item.RaiseItemClick(); };
                menu.Items.Add(b);
            }
        }
        /// <summary>Shows the view over the whole client area of the form.</summary>
        internal void ShowOver(Form form)
        {
            if (form == null) return;
            if (Parent != form)
            {
                homeParent = Parent; homeDock = Dock; homeBounds = Bounds; homeIndex = Parent?.Controls.GetChildIndex(this) ?? 0;
                form.Controls.Add(this);
            }
            // Over the whole client area, ribbon included, and in front of everything.
            Dock = DockStyle.None; Bounds = form.ClientRectangle; Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Visible = true; BringToFront();
            var t = SelectedTab; if (t != null) Select(t); else RefreshItems();
            menu.Focus();
        }
        internal void HideView()
        {
            Visible = false;
            if (homeParent != null && Parent != homeParent) { homeParent.Controls.Add(this); homeParent.Controls.SetChildIndex(this, homeIndex); Anchor = AnchorStyles.Top | AnchorStyles.Left; Dock = homeDock; Bounds = homeBounds; }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && Visible) { HideView(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        public void BeginInit() { }
        public void EndInit() { RefreshItems(); }
    }
}
