// Stand-in for WindowsFormsIntegration's ElementHost, which Mono lacks: a plain WinForms control
// that holds a WPF element as its Child and shows a blank area in its place.
namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
        public UIElement Child { get; set; }
    }
}
