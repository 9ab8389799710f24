// What the XAML compiler generates from BackgroundCtl.xaml, which the SDK build does not compile:
// the named element and InitializeComponent, which builds the .xaml's element tree in code.
namespace IxveTro.UserCtl
{
    public partial class BackgroundCtl
    {
        internal System.Windows.Controls.StackPanel tt;
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded) return;
            _contentLoaded = true;
            this.tt = new System.Windows.Controls.StackPanel { Name = "tt" };
            this.Content = this.tt;
        }
    }
}
