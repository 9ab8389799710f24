// What the XAML compiler generates from ProcessingWndEx.xaml, which the SDK build does not compile:
// the named elements and InitializeComponent, which builds the .xaml's element tree in code. The
// {Binding Caption}/{Binding NowProcess} texts are left unbound: the stand-in draws nothing.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace IxveTro.UserCtl
{
    public partial class ProcessingWndEx
    {
        internal ProcessingWndEx window;
        internal Grid grid_Copy;
        internal Rectangle rectangle_Glass;
        internal Rectangle rectangle_Gloss;
        internal Grid grid;
        internal Rectangle rect_Empty;
        internal Rectangle rect_DonePecentage;
        internal Button btnCancel;
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded) return;
            _contentLoaded = true;
            this.window = this;
            this.Name = "window";
            this.Width = 400;
            this.Height = 130;
            this.WindowStyle = WindowStyle.None;
            this.ResizeMode = ResizeMode.NoResize;
            this.AllowsTransparency = true;
            this.Background = Solid(0x00, 0xFF, 0xFF, 0xFF);
            this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            this.ShowInTaskbar = false;
            this.Topmost = true;

            this.grid_Copy = new Grid { Name = "grid_Copy" };
            this.rectangle_Glass = new Rectangle { Name = "rectangle_Glass", RadiusX = 6, RadiusY = 6, Fill = Solid(0xE0, 0x30, 0x30, 0x30), Stroke = Solid(0xFF, 0x60, 0x60, 0x60), StrokeThickness = 1 };
            this.rectangle_Gloss = new Rectangle { Name = "rectangle_Gloss", RadiusX = 6, RadiusY = 6, VerticalAlignment = VerticalAlignment.Top, Height = 50, Margin = new Thickness(2),
                Fill = Vertical(Color.FromArgb(0x60, 0xFF, 0xFF, 0xFF), Color.FromArgb(0x00, 0xFF, 0xFF, 0xFF)) };
            StackPanel stackPanel = new StackPanel { Margin = new Thickness(15, 10, 15, 10) };
            this.grid = new Grid { Name = "grid", Height = 16, Margin = new Thickness(0, 8, 0, 8) };
            this.rect_Empty = new Rectangle { Name = "rect_Empty", Fill = Solid(0xFF, 0x20, 0x20, 0x20), Stroke = Solid(0xFF, 0x70, 0x70, 0x70), StrokeThickness = 1 };
            this.rect_DonePecentage = new Rectangle { Name = "rect_DonePecentage", HorizontalAlignment = HorizontalAlignment.Left, Width = 0,
                Fill = Vertical(Color.FromArgb(0xFF, 0x8F, 0xD1, 0x4F), Color.FromArgb(0xFF, 0x3C, 0x8D, 0x0D)) };
            this.btnCancel = new Button { Name = "btnCancel", Content = "Cancel", Width = 70, Height = 22,
                HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Bottom, Margin = new Thickness(0, 0, 15, 8) };
            this.btnCancel.Click += new RoutedEventHandler(this.Button_Click);

            this.grid.Children.Add(this.rect_Empty);
            this.grid.Children.Add(this.rect_DonePecentage);
            stackPanel.Children.Add(new TextBlock { Foreground = Solid(0xFF, 0xFF, 0xFF, 0xFF), FontWeight = FontWeights.Bold, FontSize = 13 });
            stackPanel.Children.Add(this.grid);
            stackPanel.Children.Add(new TextBlock { Foreground = Solid(0xFF, 0xFF, 0xFF, 0xFF), TextTrimming = TextTrimming.CharacterEllipsis });
            this.grid_Copy.Children.Add(this.rectangle_Glass);
            this.grid_Copy.Children.Add(this.rectangle_Gloss);
            this.grid_Copy.Children.Add(stackPanel);
            this.grid_Copy.Children.Add(this.btnCancel);
            this.Content = this.grid_Copy;
        }

        private static SolidColorBrush Solid(byte a, byte r, byte g, byte b)
        {
            return new SolidColorBrush(Color.FromArgb(a, r, g, b));
        }

        private static LinearGradientBrush Vertical(Color top, Color bottom)
        {
            LinearGradientBrush brush = new LinearGradientBrush { StartPoint = new Point(0, 0), EndPoint = new Point(0, 1) };
            brush.GradientStops.Add(new GradientStop(top, 0));
            brush.GradientStops.Add(new GradientStop(bottom, 1));
            return brush;
        }
    }
}
