using System.Linq;
using DevExpress.XtraBars.Ribbon;
using Xunit;

// The program's data lives in singletons (DataManager), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxveTro.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainWindow_ShowsTheRibbonPagesAndTheFileMenu()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Assert.Equal(new[] { "XGem", "XGem300", "EPT" }, form.Ribbon.Pages.Cast<RibbonPage>().Select(p => p.Text));
                var fileMenu = (BackstageViewControl)form.Ribbon.ApplicationButtonDropDownControl;
                string[] captions = fileMenu.Items.OfType<BackstageViewItem>().Select(i => i.Caption).ToArray();
                foreach (string item in new[] { "Open", "Close", "Save", "Save As", "Document", "Exit" })
                    Assert.Contains(item, captions);
            }
        }
    }
}
