// Stand-in for the DevExpress WinForms suite (not served by any registry): the Utils, Data, Images,
// Skins and LookAndFeel types the project uses, built on System.Drawing and WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Data
{
    /// <summary>
    /// Imitates DevExpress utility, image, skin, look-and-feel, drawing and menu types with
    /// System.Drawing and WinForms: an appearance pushes its font, colours and alignment onto a
    /// bound control, and hints and menus go through a WinForms ToolTip and ContextMenuStrip.
    /// </summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(-1) { }
        public SelectionChangedEventArgs(int row) { ControllerRow = row; }
        public int ControllerRow { get; private set; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        /// <summary>The suite's built-in icons are not available: a blank 16x16 image.</summary>
        public Image GetImage(string name) { return new Bitmap(16, 16); }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        internal readonly Skins.Skin GridSkin = new Skins.Skin();
    }
}

namespace DevExpress.Skins
{
    public class SkinProperties : Dictionary<string, object> { }
    public class Skin { public SkinProperties Properties { get; } = new SkinProperties(); }
    public static class GridSkins
    {
        public static readonly string OptShowTreeLine = "ShowTreeLine";
        /// <summary>
        /// Each look and feel gets an empty skin whose properties hold only what code puts in them,
        /// unlike the suite, whose skins come filled with the active skin's settings.
        /// </summary>
        public static Skin GetSkin(LookAndFeel.UserLookAndFeel lookAndFeel) { return lookAndFeel.GridSkin; }
    }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconSize { Small, Large }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }

    public class AppearanceOptions
    {
        internal event EventHandler Changed;
        bool useFont, useFore, useBack, useText;
        public bool UseFont { get { return useFont; } set { useFont = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseForeColor { get { return useFore; } set { useFore = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseBackColor { get { return useBack; } set { useBack = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseTextOptions { get { return useText; } set { useText = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class TextOptions
    {
        internal event EventHandler Changed;
        HorzAlignment h; VertAlignment v;
        public HorzAlignment HAlignment { get { return h; } set { h = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; Changed?.Invoke(this, EventArgs.Empty); } }
        internal ContentAlignment ToContent()
        {
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Center || v == VertAlignment.Default ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
        internal StringFormat ToFormat()
        {
            var f = new StringFormat();
            f.Alignment = h == HorzAlignment.Center ? StringAlignment.Center : h == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = v == VertAlignment.Top ? StringAlignment.Near : v == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            return f;
        }
    }

    /// <summary>Font, colours and alignment; an owner control is updated whenever an option or value changes.</summary>
    public class AppearanceObject
    {
        Font font; Color fore = Color.Empty, back = Color.Empty;
        internal event EventHandler Changed;
        public AppearanceObject()
        {
            Options.Changed += (s, e) => OnChanged();
            TextOptions.Changed += (s, e) => OnChanged();
        }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        // Setting a value switches its Use option on, as the designers expect.
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; Options.UseFont = value != null; } }
        public Color ForeColor { get { return fore; } set { fore = value; Options.UseForeColor = !value.IsEmpty; } }
        public Color BackColor { get { return back; } set { back = value; Options.UseBackColor = !value.IsEmpty; } }
        public int ImageIndex { get; set; } = -1;
        internal bool HasFont => font != null && Options.UseFont;
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            font = source.font; fore = source.fore; back = source.back; ImageIndex = source.ImageIndex;
            Options.UseFont = source.Options.UseFont; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
        }
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Font font, Brush brush, StringFormat format)
        {
            cache.Graphics.DrawString(text, font ?? Font, brush, bounds, format);
        }
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Font font, StringFormat format)
        {
            DrawString(cache, text, bounds, font, cache.GetSolidBrush(ForeColor.IsEmpty ? Color.Black : ForeColor), format);
        }
        /// <summary>Applies the options that are switched on to a control, and again on every change.</summary>
        internal void Bind(Control c)
        {
            Changed += (s, e) => ApplyTo(c);
            ApplyTo(c);
        }
        internal void ApplyTo(Control c)
        {
            if (font != null && Options.UseFont) c.Font = font;
            if (!fore.IsEmpty && Options.UseForeColor) c.ForeColor = fore;
            if (!back.IsEmpty && Options.UseBackColor) c.BackColor = back;
            if (Options.UseTextOptions)
            {
                var p = c.GetType().GetProperty("TextAlign");
                if (p != null && p.PropertyType == typeof(ContentAlignment)) p.SetValue(c, TextOptions.ToContent(), null);
                else if (p != null && p.PropertyType == typeof(HorizontalAlignment))
                    p.SetValue(c, TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left, null);
            }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ImageCollectionStreamer { }

    /// <summary>A list of images; the designers' image streams are not available and may be null.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public class ImageList : List<Image>
        {
            readonly Dictionary<int, string> keys = new Dictionary<int, string>();
            public void SetKeyName(int index, string name) { keys[index] = name; }
        }
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageList Images { get; } = new ImageList();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public void AddImage(Image image) { Images.Add(image); }
        public void InsertGalleryImage(string name, string path, Image image, int index)
        {
            while (Images.Count < index) Images.Add(new Bitmap(ImageSize.Width, ImageSize.Height));
            Images.Insert(Math.Min(index, Images.Count), image);
            Images.SetKeyName(index, name);
        }
        internal Image Get(int index) { return index >= 0 && index < Images.Count ? Images[index] : null; }
        internal static Image Get(object images, int index)
        {
            if (images is ImageCollection ic) return ic.Get(index);
            if (images is System.Windows.Forms.ImageList il && index >= 0 && index < il.Images.Count) return il.Images[index];
            return null;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons b, int clicks, int x, int y, int delta) : base(b, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public bool AutoHide { get; set; } = true;
        public ToolTipIconType IconType { get; set; }
        public ToolTipIconSize IconSize { get; set; }
    }

    /// <summary>Shows hints at screen points through a WinForms ToolTip on a small owner-less form.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        Control shownOn;
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public bool Rounded { get { return tip.IsBalloon; } set { tip.IsBalloon = value; } }
        public bool ShowBeak { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipControllerShowEventArgs CreateShowArgs() { return new ToolTipControllerShowEventArgs(); }
        public void ShowHint(string text, Point screenPoint) { ShowHint(new ToolTipControllerShowEventArgs { ToolTip = text }, screenPoint); }
        /// <summary>
        /// The hint appears only while one of the application's forms is active, and at that form;
        /// with AutoHide it closes after five seconds, and ShowBeak, ToolTipLocation and IconSize
        /// are not used, unlike the suite's own hint window.
        /// </summary>
        public void ShowHint(ToolTipControllerShowEventArgs args, Point screenPoint)
        {
            HideHint();
            var target = Form.ActiveForm;
            if (target == null || string.IsNullOrEmpty(args.ToolTip)) return;
            tip.ToolTipTitle = args.Title ?? "";
            tip.ToolTipIcon = args.IconType == ToolTipIconType.Hand || args.IconType == ToolTipIconType.Error ? ToolTipIcon.Error
                : args.IconType == ToolTipIconType.Warning || args.IconType == ToolTipIconType.Exclamation ? ToolTipIcon.Warning
                : args.IconType == ToolTipIconType.None ? ToolTipIcon.None : ToolTipIcon.Info;
            shownOn = target;
            var p = target.PointToClient(screenPoint);
            if (args.AutoHide) tip.Show(args.ToolTip, target, p, 5000); else tip.Show(args.ToolTip, target, p);
        }
        public void HideHint() { if (shownOn != null && !shownOn.IsDisposed) tip.Hide(shownOn); shownOn = null; }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Workspace layouts are not kept; the settings are stored.</summary>
    public class WorkspaceManager : Component
    {
        public Control TargetControl { get; set; }
        public object TransitionType { get; set; }
    }
}

namespace DevExpress.Utils.Animation
{
    public class PushTransition { }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();
        public GraphicsCache(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; }
        public Brush GetSolidBrush(Color color)
        {
            SolidBrush b;
            if (!brushes.TryGetValue(color, out b)) brushes[color] = b = new SolidBrush(color);
            return b;
        }
        public void Dispose() { foreach (var b in brushes.Values) b.Dispose(); brushes.Clear(); }
    }

    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(object viewInfo, GraphicsCache cache, Rectangle bounds) { ViewInfo = viewInfo; Cache = cache; Bounds = bounds; }
        public object ViewInfo { get; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
    }

    /// <summary>An off-screen buffer that Render copies onto the target graphics.</summary>
    public class XtraBufferedGraphics : IDisposable
    {
        readonly Graphics target; readonly Bitmap buffer; readonly Rectangle bounds;
        internal XtraBufferedGraphics(Graphics target, Rectangle bounds)
        {
            this.target = target; this.bounds = bounds;
            buffer = new Bitmap(Math.Max(1, bounds.Width), Math.Max(1, bounds.Height));
            Graphics = Graphics.FromImage(buffer);
            Graphics.TranslateTransform(-bounds.X, -bounds.Y);
        }
        public Graphics Graphics { get; }
        public void Render() { Graphics.Flush(); target.DrawImageUnscaled(buffer, bounds.X, bounds.Y); }
        public void Dispose() { Graphics.Dispose(); buffer.Dispose(); }
    }

    public class XtraBufferedGraphicsManager
    {
        public static XtraBufferedGraphicsManager Current { get; } = new XtraBufferedGraphicsManager();
        public XtraBufferedGraphics Allocate(Graphics target, Rectangle bounds) { return new XtraBufferedGraphics(target, bounds); }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption, EventHandler click = null) { Caption = caption; if (click != null) Click += click; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool BeginGroup { get; set; }
        public event EventHandler Click;
        internal void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
    }
    public class DXMenuItemCollection : List<DXMenuItem> { }
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        /// <summary>Shows the items as a context menu at a point of a control.</summary>
        internal void Show(Control owner, Point p)
        {
            if (Items.Count == 0) return;
            var menu = new ContextMenuStrip();
            foreach (var item in Items)
            {
                if (item.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                var it = item;
                var mi = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled };
                mi.Click += (s, e) => it.PerformClick();
                menu.Items.Add(mi);
            }
            menu.Closed += (s, e) => owner.BeginInvoke((Action)menu.Dispose);
            menu.Show(owner, p);
        }
    }
}

// Namespaces the project imports without using a type from them.
namespace DevExpress.Export { internal static class NamespaceAnchor { } }
namespace DevExpress.LookAndFeel.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.Office.Drawing { internal static class NamespaceAnchor { } }
namespace DevExpress.Office.Utils { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Base { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Controls { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Internal { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Paint { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Win { internal static class NamespaceAnchor { } }
