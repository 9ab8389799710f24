// Stand-in for WPF's elements (PresentationFramework, PresentationCore, WindowsBase), which Mono
// lacks: the types and members that UserCtl/BackgroundCtl and UserCtl/ProcessingWndEx (with their
// *.g.cs) use. Elements keep their values and draw nothing. A Window's Show and Close set its state,
// Close through OnClosing, then Closed. ActualWidth is an element's Width or, when it stretches, its parent's
// less its margins, as WPF lays it out.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace System.Windows
{
    public enum Visibility { Visible, Hidden, Collapsed }
    public enum HorizontalAlignment { Left, Center, Right, Stretch }
    public enum VerticalAlignment { Top, Center, Bottom, Stretch }
    public enum WindowStyle { None, SingleBorderWindow, ThreeDBorderWindow, ToolWindow }
    public enum ResizeMode { NoResize, CanMinimize, CanResize, CanResizeWithGrip }
    public enum WindowStartupLocation { Manual, CenterScreen, CenterOwner }
    public enum TextTrimming { None, CharacterEllipsis, WordEllipsis }

    public struct Point
    {
        public Point(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
    }

    public struct Thickness
    {
        public Thickness(double uniformLength) : this(uniformLength, uniformLength, uniformLength, uniformLength) { }
        public Thickness(double left, double top, double right, double bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
    }

    public struct FontWeight
    {
        internal int Weight;
    }

    public static class FontWeights
    {
        public static FontWeight Bold { get { return new FontWeight { Weight = 700 }; } }
    }

    public class RoutedEventArgs : EventArgs { }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class DependencyObject : DispatcherObject { }

    public class UIElement : DependencyObject
    {
        public Visibility Visibility { get; set; }
    }

    public class FrameworkElement : UIElement
    {
        public string Name { get; set; }
        public object DataContext { get; set; }
        public DependencyObject Parent { get; internal set; }
        public double Width { get; set; } = double.NaN;
        public double Height { get; set; } = double.NaN;
        public Thickness Margin { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; } = HorizontalAlignment.Stretch;
        public VerticalAlignment VerticalAlignment { get; set; } = VerticalAlignment.Stretch;

        /// <summary>
        /// WPF fills ActualWidth only after a layout pass and sizes a non-stretching element to its
        /// content; here it is worked out on each read. An element with no Width that does not
        /// stretch, or that has no parent, gives 0. A stretching one inside a 200-wide parent with
        /// margins 10 and 5 gives 200 - 10 - 5 = 185.
        /// </summary>
        public double ActualWidth
        {
            get
            {
                if (Visibility == Visibility.Collapsed) return 0;
                if (!double.IsNaN(Width)) return Width;
                FrameworkElement parent = Parent as FrameworkElement;
                if (HorizontalAlignment != HorizontalAlignment.Stretch || parent == null) return 0;
                return Math.Max(0, parent.ActualWidth - Margin.Left - Margin.Right);
            }
        }
    }

    public class Window : ContentControl
    {
        public Window() { Visibility = Visibility.Collapsed; }

        public string Title { get; set; }
        public WindowStyle WindowStyle { get; set; } = WindowStyle.SingleBorderWindow;
        public ResizeMode ResizeMode { get; set; } = ResizeMode.CanResize;
        public bool AllowsTransparency { get; set; }
        public WindowStartupLocation WindowStartupLocation { get; set; }
        public bool ShowInTaskbar { get; set; } = true;
        public bool Topmost { get; set; }

        public void Show() { Visibility = Visibility.Visible; }

        public void Close()
        {
            CancelEventArgs e = new CancelEventArgs();
            OnClosing(e);
            if (e.Cancel) return;
            Visibility = Visibility.Collapsed;
            if (Closed != null) Closed(this, EventArgs.Empty);
        }

        public event EventHandler Closed;

        protected virtual void OnClosing(CancelEventArgs e) { }
    }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public Brush Background { get; set; }
    }

    public class ContentControl : Control
    {
        private object _content;

        public object Content
        {
            get { return _content; }
            // Content that is replaced keeps this control as its Parent here, where WPF would
            // detach it.
            set
            {
                FrameworkElement element = value as FrameworkElement;
                if (element != null) element.Parent = this;
                _content = value;
            }
        }
    }

    public class UserControl : ContentControl { }

    public class Button : ContentControl
    {
        public event RoutedEventHandler Click;

        protected virtual void OnClick() { Click?.Invoke(this, new RoutedEventArgs()); }
    }

    public class UIElementCollection : Collection<UIElement>
    {
        private readonly FrameworkElement _logicalParent;

        public UIElementCollection(UIElement visualParent, FrameworkElement logicalParent) { _logicalParent = logicalParent; }

        /// <summary>
        /// Here an element that already has a parent is simply taken over, and a removed element
        /// keeps its Parent. WPF throws on the first and clears the Parent on the second.
        /// </summary>
        protected override void InsertItem(int index, UIElement item)
        {
            FrameworkElement element = item as FrameworkElement;
            if (element != null) element.Parent = _logicalParent;
            base.InsertItem(index, item);
        }
    }

    public abstract class Panel : FrameworkElement
    {
        protected Panel() { Children = new UIElementCollection(this, this); }

        public UIElementCollection Children { get; }
    }

    public class StackPanel : Panel { }

    public class Grid : Panel { }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
        public Brush Foreground { get; set; }
        public FontWeight FontWeight { get; set; }
        /// <summary>
        /// FontSize starts at 0 here, while WPF's TextBlock starts at the system message font size.
        /// </summary>
        public double FontSize { get; set; }
        public TextTrimming TextTrimming { get; set; }
    }
}

namespace System.Windows.Shapes
{
    public abstract class Shape : FrameworkElement
    {
        public Brush Fill { get; set; }
        public Brush Stroke { get; set; }
        public double StrokeThickness { get; set; }
    }

    public sealed class Rectangle : Shape
    {
        public double RadiusX { get; set; }
        public double RadiusY { get; set; }
    }
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A, R, G, B;

        public static Color FromArgb(byte a, byte r, byte g, byte b) { return new Color { A = a, R = r, G = g, B = b }; }
    }

    public abstract class Brush { }

    public sealed class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color) { Color = color; }
        public Color Color { get; set; }
    }

    public sealed class GradientStop
    {
        public GradientStop(Color color, double offset) { Color = color; Offset = offset; }
        public Color Color { get; set; }
        public double Offset { get; set; }
    }

    public sealed class GradientStopCollection : Collection<GradientStop> { }

    public sealed class LinearGradientBrush : Brush
    {
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }
        public GradientStopCollection GradientStops { get; } = new GradientStopCollection();
    }
}
