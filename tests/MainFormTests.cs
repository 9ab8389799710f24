/*
 * Each test shows a real MainForm and checks what ends up on screen. One test checks the ribbon's
 * page order and the File menu items. The other posts 40 error messages and checks that the output
 * log has scrolled so the last one is visible.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using IxveTro.DataClasses;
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
                // Assert.Equal on the two sequences checks count and order, so an extra, missing
                // or reordered page fails the test.
                Assert.Equal(new[] { "XGem", "XGem300", "EPT" }, form.Ribbon.Pages.Cast<RibbonPage>().Select(p => p.Text));
                var fileMenu = (BackstageViewControl)form.Ribbon.ApplicationButtonDropDownControl;
                string[] captions = fileMenu.Items.OfType<BackstageViewItem>().Select(i => i.Caption).ToArray();
                // Contains only checks presence, so the backstage view may hold more items than
                // these six, in any order.
                foreach (string item in new[] { "Open", "Close", "Save", "Save As", "Document", "Exit" })
                    Assert.Contains(item, captions);
            }
        }

        [Fact]
        public void LogPanel_ScrollsToTheNewestMessage()
        {
            using (var form = new MainForm())
            {
                form.Show();
                for (int i = 0; i < 40; i++)
                    form.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "message " + i });
                // Lets pending window messages run, so the log has laid out and scrolled before
                // its rows are hit-tested.
                Application.DoEvents();
                // Reads the private output control by reflection and takes the one DataGridView
                // inside it; Single throws if there is none or more than one.
                var log = ((Control)typeof(MainForm).GetField("gridControl_Output", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Controls.OfType<DataGridView>().Single();
                // Hit-tests each pixel row of the client area at x=10; it passes if some y lands
                // on row 39, which is the last of messages 0 to 39.
                Assert.Contains(39, Enumerable.Range(0, log.ClientSize.Height).Select(y => log.HitTest(10, y).RowIndex));
            }
        }
    }
}
