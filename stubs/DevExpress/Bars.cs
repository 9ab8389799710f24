// Stand-in for the DevExpress WinForms suite (not served by any registry): bar items, the bar
// manager, popup menus, shortcuts and the bar localizer, built on ToolStrip items and
// ContextMenuStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
    }

    /// <summary>
    /// A command shown by one or more links (ToolStrip items). Caption, Enabled, Visibility and
    /// images reach every link; ItemClick is raised by a click on a link or by ItemShortcut.
    /// </summary>
    public class BarItem : Component
    {
        string caption = ""; bool enabled = true; BarItemVisibility visibility; int imageIndex = -1, largeImageIndex = -1;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();
        internal BarManagerItems OwnerItems;
        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public string Name { get; set; }
        public int Id { get; set; }
        public Guid CategoryGuid { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; OnChanged(); } }
        public int LargeImageIndex { get { return largeImageIndex; } set { largeImageIndex = value; OnChanged(); } }
        public Image Glyph { get; set; }
        BarShortcut itemShortcut = BarShortcut.Empty;
        public BarShortcut ItemShortcut { get { return itemShortcut; } set { itemShortcut = value ?? BarShortcut.Empty; } }
        public string ShortcutKeyDisplayString { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Hint { get; set; }
        internal bool IsVisible => visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
        public event ItemClickEventHandler ItemClick;
        public void Refresh() { OnChanged(); }
        public void PerformClick() { OnClick(null); }
        internal virtual void OnClick(BarItemLink link) { if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, link)); }
        internal Image GetImage(bool large)
        {
            if (Glyph != null) return Glyph;
            var owner = OwnerItems?.Owner;
            object images = (owner as BarManager)?.Images, largeImages = null;
            if (owner is RibbonControl rc) { images = rc.Images; largeImages = rc.LargeImages; }
            return large && largeImageIndex >= 0 ? ImageCollection.Get(largeImages, largeImageIndex) : ImageCollection.Get(images, imageIndex);
        }
        /// <summary>Creates the ToolStrip item that shows this command in a menu or on a strip.</summary>
        internal virtual ToolStripItem CreateToolStripItem(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }
        internal virtual void UpdateToolStripItem(ToolStripItem t, bool inMenu, bool large)
        {
            t.Text = caption;
            t.Enabled = enabled;
            t.Visible = IsVisible;
            t.ToolTipText = string.IsNullOrEmpty(Hint) ? caption : Hint;
            t.Image = GetImage(large);
            if (Appearance.HasFont) t.Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty) t.ForeColor = Appearance.ForeColor;
            if (t is ToolStripMenuItem mi && ItemShortcut.IsExist)
                mi.ShortcutKeyDisplayString = ShortcutKeyDisplayString ?? new KeysConverter().ConvertToString(ItemShortcut.Key);
            if (large && !inMenu) { t.TextImageRelation = TextImageRelation.ImageAboveText; t.ImageScaling = ToolStripItemImageScaling.None; }
        }
    }

    /// <summary>One appearance of an item on a strip or menu.</summary>
    public class BarItemLink
    {
        internal ToolStripItem ToolItem;
        readonly bool inMenu, large;
        internal BarItemLink(BarItem item, bool beginGroup, bool inMenu, bool large)
        {
            Item = item; BeginGroup = beginGroup; this.inMenu = inMenu; this.large = large;
            ToolItem = item.CreateToolStripItem(inMenu);
            ToolItem.Click += (s, e) => item.OnClick(this);
            item.Changed += OnItemChanged;
            item.links.Add(this);
            Update();
        }
        void OnItemChanged(object sender, EventArgs e)
        {
            var owner = ToolItem.Owner;
            if (owner != null && owner.InvokeRequired) owner.BeginInvoke((Action)Update); else Update();
        }
        internal void Update() { Item.UpdateToolStripItem(ToolItem, inMenu, large); }
        internal void Detach() { Item.Changed -= OnItemChanged; Item.links.Remove(this); }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupControl DropDownControl { get; set; }
        /// <summary>Pressed state of a check button; items sharing a GroupIndex act as a radio group.</summary>
        public bool Down
        {
            get { return down; }
            set
            {
                if (down == value) return;
                down = value;
                if (value && GroupIndex != 0 && OwnerItems != null)
                    foreach (BarItem other in OwnerItems)
                        if (other != this && other is BarButtonItem b && b.GroupIndex == GroupIndex && b.down) { b.down = false; b.OnChanged(); }
                OnChanged();
            }
        }
        internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
                Down = GroupIndex != 0 && down && !AllowAllUp ? true : !down;
            if (ActAsDropDown && DropDownControl is PopupMenuBase pm && link?.ToolItem?.Owner != null)
            {
                var t = link.ToolItem;
                pm.ShowPopup(t.Owner.PointToScreen(new Point(t.Bounds.Left, t.Bounds.Bottom)));
                return;
            }
            base.OnClick(link);
        }
        internal override void UpdateToolStripItem(ToolStripItem t, bool inMenu, bool large)
        {
            base.UpdateToolStripItem(t, inMenu, large);
            if (t is ToolStripButton tb) tb.Checked = down;
            if (t is ToolStripMenuItem mi) mi.Checked = down;
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }
        internal override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripStatusLabel { Spring = TextAlignment != StringAlignment.Near && false };
        }
        internal override void UpdateToolStripItem(ToolStripItem t, bool inMenu, bool large)
        {
            base.UpdateToolStripItem(t, inMenu, false);
            t.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    /// <summary>A sub-menu of items.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        internal override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            t.DropDownOpening += (s, e) => PopupMenuBase.Fill(t.DropDownItems, LinksPersistInfo);
            t.DropDownItems.Add(new ToolStripMenuItem("..."));
            return t;
        }
    }

    public class BarWorkspaceMenuItem : BarLinkContainerItem
    {
        /// <summary>
        /// In this stub the sub-menu lists only LinksPersistInfo, and WorkspaceManager is only
        /// stored; the DevExpress workspace menu item instead lists the manager's workspaces and
        /// commands to manage them.
        /// </summary>
        public WorkspaceManager WorkspaceManager { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }
    public class LinksInfo : List<LinkPersistInfo> { }

    public class BarItemLinkCollection : CollectionBase
    {
        internal event EventHandler Changed;
        internal bool Large;
        public BarItemLink this[int index] => (BarItemLink)List[index];
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup, false, Large && item.RibbonStyle != RibbonItemStyles.SmallWithText);
            List.Add(link);
            return link;
        }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { ((BarItemLink)value).Detach(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The items of a bar manager or ribbon; it routes their shortcut keys.</summary>
    public class BarManagerItems : CollectionBase
    {
        internal BarManagerItems(object owner) { Owner = owner; }
        internal object Owner { get; }
        public BarItem this[int index] => (BarItem)List[index];
        public int Add(BarItem item) { return List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) if (i != null) List.Add(i); }
        protected override void OnInsertComplete(int index, object value) { ((BarItem)value).OwnerItems = this; }
        internal bool TryShortcut(Keys keys)
        {
            foreach (BarItem item in List)
                if (item.ItemShortcut.IsExist && item.ItemShortcut.Key == keys && item.Enabled && item.IsVisible) { item.PerformClick(); return true; }
            return false;
        }
    }

    /// <summary>
    /// Raises ItemClick for an item's shortcut key: the bar managers whose form holds the focus
    /// (or is shown, while no window holds it) are asked first (innermost first), then the ribbon
    /// of the active window.
    /// </summary>
    internal sealed class ShortcutFilter : IMessageFilter
    {
        static readonly List<WeakReference> managers = new List<WeakReference>();
        static bool installed;
        internal static void Register(object manager)
        {
            lock (managers)
            {
                managers.Add(new WeakReference(manager));
                if (!installed) { installed = true; Application.AddMessageFilter(new ShortcutFilter()); }
            }
        }
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != 0x100 && m.Msg != 0x104) return false;
            var keys = (Keys)(int)(long)m.WParam & Keys.KeyCode;
            if (keys == Keys.ControlKey || keys == Keys.ShiftKey || keys == Keys.Menu) return false;
            return Dispatch(keys | Control.ModifierKeys);
        }
        internal static bool Dispatch(Keys keys)
        {
            var candidates = new List<KeyValuePair<int, BarManagerItems>>();
            // Mono gives the focus back to no window when a dialog (one a pop-up menu opened, say)
            // closes; until a window takes it again, the editors shown take the keys.
            bool none = true;
            foreach (Form f in Application.OpenForms) if (f.ContainsFocus) none = false;
            lock (managers)
            {
                managers.RemoveAll(w => !w.IsAlive);
                foreach (var w in managers)
                {
                    var o = w.Target;
                    if (o is BarManager bm && bm.Form != null && !bm.Form.IsDisposed && bm.Form.Visible && (bm.Form.ContainsFocus || none))
                        candidates.Add(new KeyValuePair<int, BarManagerItems>(Depth(bm.Form), bm.Items));
                    else if (o is RibbonControl rc && !rc.IsDisposed && rc.FindForm() != null && (rc.FindForm() == Form.ActiveForm || rc.FindForm().ContainsFocus))
                        candidates.Add(new KeyValuePair<int, BarManagerItems>(-1, rc.Items));
                }
            }
            candidates.Sort((a, b) => b.Key.CompareTo(a.Key));
            foreach (var c in candidates) if (c.Value.TryShortcut(keys)) return true;
            return false;
        }
        static int Depth(Control c) { int d = 0; for (; c != null; c = c.Parent) d++; return d; }
    }

    /// <summary>
    /// This is an empty control in this stub; in DevExpress, bar dock controls are the areas along
    /// a form's edges where bars are docked.
    /// </summary>
    public class BarDockControl : Control { }

    public class BarDockControlCollection : CollectionBase
    {
        public int Add(BarDockControl c) { return List.Add(c); }
    }

    public class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; }
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }

    public class BarManagerAppearancesRibbon
    {
        public AppearanceObject PageGroupCaption { get; } = new AppearanceObject();
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        /// <summary>
        /// In this stub, BeginInit and EndInit do nothing, and these settings are only stored and
        /// never read; the DevExpress controller applies such settings to the bar and dock managers
        /// that use it.
        /// </summary>
        public BarManagerAppearancesRibbon AppearancesRibbon { get; } = new BarManagerAppearancesRibbon();
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Holds the items of a form's menus and routes their shortcut keys.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items = new BarManagerItems(this); ShortcutFilter.Register(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public BarManagerItems Items { get; }
        public BarDockControlCollection DockControls { get; } = new BarDockControlCollection();
        public Control Form { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public BarAndDockingController Controller { get; set; }
        readonly Dictionary<Control, PopupMenuBase> contextMenus = new Dictionary<Control, PopupMenuBase>();
        /// <summary>Shows the menu when the control is right-clicked; a later call replaces the control's menu.</summary>
        public void SetPopupContextMenu(Control control, PopupMenuBase menu)
        {
            if (control == null) return;
            if (!contextMenus.ContainsKey(control))
                control.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right && contextMenus[control] != null) contextMenus[control].ShowPopup(control.PointToScreen(e.Location)); };
            contextMenus[control] = menu;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PopupControl : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A context menu built from its links each time it is shown; Popup is raised first, CloseUp after.</summary>
    public class PopupMenuBase : PopupControl
    {
        ContextMenuStrip strip;
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public bool Visible => strip != null && strip.Visible;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public void ShowPopup(Point screenPoint)
        {
            HidePopup();
            Popup?.Invoke(this, EventArgs.Empty);
            strip = new ContextMenuStrip();
            Fill(strip.Items, LinksPersistInfo);
            if (strip.Items.Count == 0) { CloseUp?.Invoke(this, EventArgs.Empty); return; }
            var menu = strip;
            menu.Closed += (s, e) =>
            {
                CloseUp?.Invoke(this, EventArgs.Empty);
                // Disposed after the click that closed it has been handled.
                var timer = new Timer { Interval = 1 };
                timer.Tick += (s2, e2) => { timer.Dispose(); Release(menu); };
                timer.Start();
            };
            menu.Show(screenPoint);
        }
        public void HidePopup() { if (strip != null && strip.Visible) strip.Close(); }
        static void Release(ToolStrip menu)
        {
            foreach (ToolStripItem t in menu.Items) if (t.Tag is BarItemLink l) l.Detach();
            menu.Dispose();
        }
        internal static void Fill(ToolStripItemCollection items, LinksInfo links)
        {
            foreach (ToolStripItem t in items) if (t.Tag is BarItemLink old) old.Detach();
            items.Clear();
            foreach (var info in links)
            {
                if (info.Item == null || !info.Item.IsVisible) continue;
                if (info.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                var link = new BarItemLink(info.Item, info.BeginGroup, true, false);
                link.ToolItem.Tag = link;
                items.Add(link.ToolItem);
            }
        }
    }

    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
    }
}

namespace DevExpress.XtraBars.Localization
{
    public enum BarString { None, CustomizeButton, AddOrRemove, ResetBar, ResetBarCaption, PopupMenuEditor, ToolBarMenu, ToolbarNameCaption, NewToolbarCaption }

    /// <summary>Bar strings: the name of the id is the default text.</summary>
    public class BarLocalizer
    {
        public static BarLocalizer Active { get; set; } = new BarLocalizer();
        /// <summary>
        /// Returns the enum member's name, e.g. CustomizeButton, unlike the DevExpress localizer,
        /// which returns readable display text for each string id.
        /// </summary>
        public virtual string GetLocalizedString(BarString id) { return id.ToString(); }
    }
    public class BarResLocalizer : BarLocalizer { }
}

namespace DevExpress.XtraBars.Helpers { internal static class NamespaceAnchor { } }
