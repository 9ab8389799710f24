/*
 * Drives the main window's File menu handlers by reflection, as ribbon clicks do: new, save, save
 * as, close, open, the recent list, exit and window close. WithAnswers runs a handler while a
 * WinForms timer finds the top visible modal form and posts the next answer to it. FileName fills
 * a file dialog and presses Save or Open, while Press and Password press a button or log in.
 * Projects are built under each test's own TestFolder, and the checks read DataManager and the
 * form after the handlers return.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxveTro.DataClasses;
using IxveTro.UserCtl;
using Xunit;
using GemData = IxveTro.DataClasses.GemData;

namespace IxveTro.Tests
{
    /// <summary>
    /// The File menu jobs on the main window as Program creates it. The modal dialogs they open
    /// (save/open file dialogs, message boxes, the login) are answered by a timer on the test side.
    /// </summary>
    public class FileMenuTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each Fact, so each test gets its own folder and main
        /// window.
        /// </summary>
        readonly TestFolder _dir = new TestFolder("filemenu_");
        readonly MainForm _form = new MainForm();
        readonly DataManager _dm = DataManager.GetInstance();

        public FileMenuTests()
        {
            // The templates and the update database are the program's own, next to its exe.
            string appDir = TestProject.AppBin;
            // Cleared first so that each test starts from empty lists.
            _dm.ClearAll();
            _dm.AppStartupPath = appDir;
            UpdateDataManager.GetInstance().AppStartupPath = appDir;
            // Mono's file dialogs fall back to the desktop folder when their last folder is gone
            // (an earlier test's), and refuse to save while it does not exist.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            _form.Show();
        }

        public void Dispose()
        {
            // Reset so that no project counts as open afterwards.
            _dm.ProjectName = null;
            _form.Dispose();
            _dir.Dispose();
        }

        /// <summary>Runs job while a timer answers, in turn, each modal form it opens.</summary>
        static void WithAnswers(Action job, params Action<Form>[] answers)
        {
            int next = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The last visible modal form is the innermost dialog, so a dialog opened by an
                // answer takes the next answer.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog != null && next < answers.Length)
                    dialog.BeginInvoke(answers[next++], dialog);   // after this tick: an answer may open another dialog
            };
            timer.Start();
            // job blocks on this thread while a dialog is modal; the timer still ticks because the
            // modal dialog pumps the message loop.
            try { job(); } finally { timer.Dispose(); }
            // Every answer must have been used; one left over means an expected dialog never
            // opened.
            Assert.Equal(answers.Length, next);
        }

        static Action<Form> FileName(string path)
        {
            return dialog =>
            {
                // The editable combo box of the file dialog is its file-name field; whichever of
                // Save or Open the dialog shows is then clicked.
                Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Click(dialog, "Save", "Open");
            };
        }

        static Action<Form> Press(string button) { return dialog => Click(dialog, button); }

        static void Click(Form dialog, params string[] texts)
        {
            // Button texts carry & mnemonics, which are stripped before matching; First throws
            // when no button matches.
            Controls(dialog).OfType<Button>().First(b => texts.Contains(b.Text.Replace("&", ""))).PerformClick();
        }

        static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            // Depth-first: each control is yielded before its children, down to any depth.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c))
                    yield return child;
            }
        }

        void Invoke(string method, params object[] args)
        {
            // Handlers are looked up by name among non-public members as well; a wrong name yields
            // null and the Invoke throws.
            typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(_form, args);
        }

        void NewProject(string item, string name)
        {
            // The arguments are a null sender and NewFileClickEventArgs naming the template item.
            // The file dialog is answered with <dir>/<name>.prj, and the project then lives in
            // <dir>/<name>/<name>.prj.
            WithAnswers(() => Invoke("newFileControl_OnButtonClick", null, new NewFileControl.NewFileClickEventArgs(item)), FileName(Path.Combine(_dir, name + ".prj")));
            Assert.Equal(name, _dm.ProjectName);
        }

        void AddSv(uint vid, string name)
        {
            // A bare SV with an empty XValue is enough for Save to write it and for Open to read
            // back its VID and Name.
            _dm.SvList.Add(new GemData.VIDData { VID = vid, Name = name, Classification = "SV", DataType = "U4", ValueFormat = new XValue() });
        }

        [Fact]
        public void NewGem300_EditSaveCloseOpen_ShowsTheEdit()
        {
            NewProject("GEM 300", "P300");
            AddSv(1001, "EditedSV");
            // Save and Close are called without WithAnswers, so they must open no dialog here.
            Invoke("bvItemSave_ItemClick", null, null);
            Invoke("bvItemClose_ItemClick", null, null);
            Assert.Null(_dm.ProjectName);
            Assert.Empty(_dm.SvList);

            WithAnswers(() => Invoke("bvItemOpen_ItemClick", null, null), FileName(Path.Combine(_dir, "P300", "P300.prj")));
            // 1 is the GEM 300 app type; the GEM test expects 0.
            Assert.Equal(1, _dm.ProjectAppType);
            Assert.Contains("[P300]", _form.Text);
            Assert.Contains(_dm.SvList, v => v.VID == 1001 && v.Name == "EditedSV");
        }

        [Fact]
        public void NewGem_IsReopenedFromTheRecentListAsAGemProject()
        {
            NewProject("GEM", "PGem");
            Invoke("bvItemClose_ItemClick", null, null);
            // The recent list is a private field of the form, read by reflection.
            var recentList = (RecentItemsControl)typeof(MainForm).GetField("recentItemsControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_form);
            Assert.Equal(Path.Combine(_dir, "PGem", "PGem.prj"), recentList.GetItems().First());

            // The open runs off the UI thread; the loop pumps messages for up to 100 × 50 ms = 5 s
            // until the project name appears.
            _form.OpenProjectByThread(recentList.GetItems().First());   // as a click on the item does
            for (int i = 0; i < 100 && _dm.ProjectName != "PGem"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Assert.Equal("PGem", _dm.ProjectName);
            Assert.Equal(0, _dm.ProjectAppType);
            // A GEM project's title keeps the tool's own name at its start, unlike the bracketed
            // project name of the GEM 300 test.
            Assert.StartsWith("XGem Configuration Tool", _form.Text);
        }

        [Fact]
        public void RecentQuickAccess_OffersThatManyProjectsInTheFileMenu_AndOneOpensItsProject()
        {
            NewProject("GEM 300", "QA");
            Invoke("bvItemClose_ItemClick", null, null);
            NewProject("GEM", "QB");
            Invoke("bvItemClose_ItemClick", null, null);
            var recentList = (RecentItemsControl)typeof(MainForm).GetField("recentItemsControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_form);
            // Quick access on, with room for one project; per the reader below, the settings are
            // stored as soon as they are set.
            recentList.QuickAccessEnabled = true;
            recentList.QuickAccessMaxCount = 1;
            RecentFileInfo stored = RecentProjectReader.LoadRecentProjectPath();   // saved at once
            Assert.True(stored.QuickAccessModeEnabled && stored.QuickAccessMaxCount == 1);

            // File menu: the entries after Recent are QB only; a click on it opens QB.
            var ribbon = (DevExpress.XtraBars.Ribbon.RibbonControl)typeof(MainForm).GetField("ribbonControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_form);
            // The application-button menu is shown so that its ToolStrip with the Recent item is
            // among the form's controls.
            ribbon.ShowApplicationButtonContentControl();
            var menu = Controls(_form).OfType<ToolStrip>().Single(t => t.Items.OfType<ToolStripItem>().Any(i => i.Text == "Recent"));
            // Entries are the items after Recent up to the next separator. With a maximum of one,
            // only QB, the last project closed, is listed.
            var entries = menu.Items.OfType<ToolStripItem>().SkipWhile(i => i.Text != "Recent").Skip(1).TakeWhile(i => !(i is ToolStripSeparator));
            Assert.Equal(new[] { "QB" }, entries.Select(i => i.Text));
            entries.First().PerformClick();
            for (int i = 0; i < 100 && _dm.ProjectName != "QB"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Assert.Equal("QB", _dm.ProjectName);
            // Turned off again because the setting is stored and would otherwise carry into later
            // tests.
            recentList.QuickAccessEnabled = false;
        }

        [Fact]
        public void NewGem_Save_StoresTheActiveModeOfHostCfgAsBoolFalse()
        {
            NewProject("GEM", "PBool");
            // New already writes Host.cfg with Active=false, before any save.
            Assert.Contains("Active=false", File.ReadAllText(Path.Combine(_dir, "PBool", "PBool", "XCfg", "Host.cfg")));
            Invoke("bvItemSave_ItemClick", null, null);
            Invoke("bvItemClose_ItemClick", null, null);

            WithAnswers(() => Invoke("bvItemOpen_ItemClick", null, null), FileName(Path.Combine(_dir, "PBool", "PBool.prj")));
            // After save and reopen, the ActiveMode ECV takes that false value as BOOL:0.
            Assert.Equal("BOOL:0", _dm.EcvList.Single(v => v.Name == "ActiveMode").ValueFormat.ToString());
        }

        [Fact]
        public void SaveAs_PutsTheEditIntoTheNewCopyOnly()
        {
            NewProject("GEM 300", "Old");
            AddSv(2002, "OnlyInCopy");
            // Save As switches the open project to Copy and takes the unsaved SV with it, while
            // Old keeps no trace of it.
            WithAnswers(() => Invoke("bvItemSaveAs_ItemClick", null, null), FileName(Path.Combine(_dir, "Copy.prj")));
            Assert.Equal("Copy", _dm.ProjectName);

            // Each open asks first whether to save the open project: No.
            WithAnswers(() => _form.OpenProject(Path.Combine(_dir, "Old", "Old.prj")), Press("No"));
            Assert.Equal("Old", _dm.ProjectName);
            Assert.DoesNotContain(_dm.SvList, v => v.VID == 2002);
            WithAnswers(() => _form.OpenProject(Path.Combine(_dir, "Copy", "Copy.prj")), Press("No"));
            Assert.Equal("Copy", _dm.ProjectName);
            Assert.Contains(_dm.SvList, v => v.VID == 2002);
        }

        [Fact]
        public void Open_ADamagedProject_SaysSoAndLeavesNoProjectOpen()
        {
            NewProject("GEM 300", "Bad");
            Invoke("bvItemClose_ItemClick", null, null);
            string ini = Path.Combine(_dir, "Bad", "Bad", "XPreMessage", "ConfigTool.ini");
            // A version with a trailing letter makes the project unreadable; OK answers the error
            // box, and no project is left open.
            File.WriteAllText(ini, File.ReadAllText(ini).Replace("Project Version=3.3.0.0", "Project Version=3.3.0.0b"));

            WithAnswers(() => _form.OpenProject(Path.Combine(_dir, "Bad", "Bad.prj")), Press("OK"));
            Assert.Null(_dm.ProjectName);
        }

        [Fact]
        public void Open_WithPassword_AsksForItAndRefusesAWrongOne()
        {
            NewProject("GEM 300", "Locked");
            Invoke("bvItemClose_ItemClick", null, null);
            string ini = Path.Combine(_dir, "Locked", "Locked", "XPreMessage", "ConfigTool.ini");
            // The password check is turned on with "secret". A wrong password gets an error box,
            // while "SECRET" opens the project, so the check ignores case.
            File.WriteAllText(ini, File.ReadAllText(ini).Replace("Enable Password=False", "Enable Password=True").Replace("Login Password=", "Login Password=secret"));
            string prj = Path.Combine(_dir, "Locked", "Locked.prj");

            WithAnswers(() => _form.OpenProject(prj), Password("wrong"), Press("OK"));
            Assert.Null(_dm.ProjectName);

            WithAnswers(() => _form.OpenProject(prj), Password("SECRET"));
            Assert.Equal("Locked", _dm.ProjectName);
        }

        [Fact]
        public void ExitAndWindowClose_AskToSaveOnlyWhileAProjectIsOpen()
        {
            NewProject("GEM 300", "Ex");
            // Cancel on the save prompt stops both Exit and the window's own close, and the
            // project stays open.
            WithAnswers(() => Invoke("bvItemExit_ItemClick", null, null), Press("Cancel"));
            WithAnswers(() => _form.Close(), Press("Cancel"));
            Assert.False(_form.IsDisposed);
            Assert.Equal("Ex", _dm.ProjectName);

            Invoke("bvItemClose_ItemClick", null, null);
            // With no project open, Exit asks nothing and disposes the form.
            Invoke("bvItemExit_ItemClick", null, null);
            Assert.True(_form.IsDisposed);
        }

        static Action<Form> Password(string password)
        {
            return dialog =>
            {
                // The first DevExpress text editor in the login dialog is taken as the password
                // field.
                Controls(dialog).OfType<DevExpress.XtraEditors.TextEdit>().First().Text = password;
                Click(dialog, "Log-In");
            };
        }
    }
}
