/*
 * Drives the main window by calling its private handlers through reflection, answers the modal
 * dialogs they open from a timer, then checks what the handlers left in the data manager, in the
 * form's fields and in the files written. Each test gets a fresh temp folder, the data manager
 * with its startup path set to the program's output folder, and a shown main window. Most tests
 * begin with NewProject, which makes a GEM 300 project in the temp folder. Dispose clears the
 * project name, then disposes the window and the folder, which puts back the recent-project list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxveTro.Database;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.UserCtl;
using NPOI.HSSF.UserModel;
using Xunit;

namespace IxveTro.Tests
{
    /// <summary>
    /// Validate, Update, XGem project convert and Document, run from the main window on a project
    /// made with File > New > GEM 300.
    /// </summary>
    public class ValidateTests : IDisposable
    {
        readonly TestFolder _dir = new TestFolder("valjobs-");
        readonly DataManager _dm = DataManager.GetInstance();
        /// <summary>
        /// Built before the constructor body runs, so the startup paths below are set after the
        /// window is constructed and before it is shown.
        /// </summary>
        readonly MainForm _form = new MainForm();

        public ValidateTests()
        {
            // The program runs from the folder that holds its template files.
            string appDir = TestProject.AppBin;
            _dm.AppStartupPath = UpdateDataManager.GetInstance().AppStartupPath = appDir;
            // Showing the window creates its controls, so the tests can later measure grid cells
            // and read focused rows.
            _form.Show();
        }

        public void Dispose()
        {
            _dm.ProjectName = null;
            _form.Dispose();
            _dir.Dispose();
        }

        static object Call(object target, string method, params object[] args)
        {
            // Looks the method up by name, public or not. A missing name makes GetMethod return
            // null and the call throw, and an exception thrown in the handler arrives wrapped in a
            // TargetInvocationException. Call(x, "M", null, null) passes two null arguments;
            // Call(x, "M") passes none.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
        }

        static T Field<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Every descendant control, each parent before its children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Runs a job and answers its modal dialogs in turn: a file dialog gets the next answer as
        /// its file name, a message box has the button with that caption pressed. Returns how many
        /// dialogs were answered.
        /// </summary>
        static int Answer(Action job, params string[] answers)
        {
            int next = 0;
            // A Windows Forms timer ticks on the UI thread's message loop, and a modal dialog runs
            // its own nested loop, so the ticks keep firing while job is blocked inside
            // ShowDialog. Leaving the using block stops the timer.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last visible modal form in OpenForms; when one dialog is open over
                    // another, this picks the one added last.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    // Ticks with no dialog open, or after every answer is used, do nothing.
                    if (dialog == null || next >= answers.Length)
                        return;
                    Control[] controls = All(dialog).ToArray();
                    string answer = answers[next++];
                    // A drop-down combo box marks a file dialog: the answer goes in as the file
                    // name and the Save or Open button is pressed. Otherwise the answer is a
                    // button's caption, and First throws if no button carries it.
                    ComboBox fileName = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (fileName != null)
                    {
                        fileName.Text = answer;
                        answer = controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").Text;
                    }
                    controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
                };
                timer.Start();
                job();
            }
            // Lets tests check how many dialogs the job opened.
            return next;
        }

        /// <summary>File > New > GEM 300, saved as &lt;dir&gt;/P.prj.</summary>
        void NewProject()
        {
            // Cleared so that the check below proves New set the name.
            _dm.ProjectName = null;
            // The sender is null, and the single answer is the path typed into the save dialog.
            Answer(() => Call(_form, "newFileControl_OnButtonClick", null, new NewFileControl.NewFileClickEventArgs("GEM 300")), Path.Combine(_dir, "P.prj"));
            Assert.Equal("P", _dm.ProjectName);
        }

        [Fact]
        public void Validate_ListsExactlyTheSeededErrors_AndGoToErrorFocusesTheRow()
        {
            NewProject();
            // Three seeded errors: a quote in a description, a second item with VID 5000, and a
            // report that links VID 9999, which no item has.
            var quoted = new VIDData { VID = 5000, Name = "SvA", Classification = "SV", Used = true, Desc = "say \"hi\"" };
            var repeated = new VIDData { VID = 5000, Name = "SvB", Classification = "SV", Used = true };
            var report = new RPTIDData { RPTID = 600, RPTIDName = "R600", VIDs = new XValue().SetU4(new uint[] { 9999 }) };
            _dm.SvList.Add(quoted);
            _dm.SvList.Add(repeated);
            _dm.RptidList.Add(report);

            // Validate opens two dialogs: a question answered Yes, then a message answered OK.
            Assert.Equal(2, Answer(() => Call(_form, "iValidate_ItemClick", null, null), "Yes", "OK"));

            var results = Field<System.ComponentModel.BindingList<ValidationResultData>>(_form, "_validationResultDataSource");
            // Each result is rendered as control type, error name and target name. The duplicate
            // is reported on the second item, SvB, not on the first.
            Assert.Equal(new[] { "SV_DVVAL Forbidden_Char SvA", "SV_DVVAL ID_Duplicated SvB", "RPTID LinkedItem_NotExist R600" },
                results.Select(r => string.Format("{0} {1} {2}", r.ControlType, (eValidationErrorType)r.ErrorType, r.TargetObj is VIDData ? ((VIDData)r.TargetObj).Name : ((RPTIDData)r.TargetObj).RPTIDName)));

            // A double-click on a row opens that editor on the offending row.
            DoubleClickResult(1);
            Assert.Same(_form.SvDvValViewer, _form.LastViewer);
            // Result row 1 is the duplicate, so the SV editor must focus SvB.
            Assert.Same(repeated, Field<DevExpress.XtraGrid.Views.Grid.GridView>(_form.SvDvValViewer, "gridView").GetFocusedRow());
            DoubleClickResult(2);
            Assert.Same(_form.ReportViewer, _form.LastViewer);
            Assert.Same(report, Field<DevExpress.XtraGrid.Views.Grid.GridView>(_form.ReportViewer, "gridView_RPTID").GetFocusedRow());
        }

        /// <summary>A double-click on a row of Validation Result.</summary>
        void DoubleClickResult(int row)
        {
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(_form, "gridView_ValidationResult");
            // The DataGridView inside the grid control supplies only the cell geometry; the view
            // itself is passed as sender.
            DataGridView grid = All(Field<Control>(_form, "gridControl_ValidationResult")).OfType<DataGridView>().First();
            var cell = grid.GetCellDisplayRectangle(0, row, false);
            // Aims at the cell's centre: a cell at X 0, Y 20, 100 wide and 22 high gives the point
            // 50, 31.
            var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // The double-click is made of two MouseDown calls at the same point, each with a click
            // count of 1.
            Call(_form, "gridView_ValidationResult_MouseDown", view, click);
            Call(_form, "gridView_ValidationResult_MouseDown", view, click);
        }

        [Fact]
        public void Validate_AHostTraceCfgError_GoesToHostTraceCfgOnItsRow()
        {
            NewProject();
            // A port of 0 in the trace config must produce exactly one result, naming
            // HostTrace.cfg and PORT.
            _dm.XComTraceCfgManager._CfgItemGroup["PORT"].Data = "0";
            Assert.Equal(2, Answer(() => Call(_form, "iValidate_ItemClick", null, null), "Yes", "OK"));
            Assert.Contains("HostTrace.cfg 'PORT'", Field<System.ComponentModel.BindingList<ValidationResultData>>(_form, "_validationResultDataSource").Single().Message);

            DoubleClickResult(0);
            Assert.Same(_form.SecsConfigViewer, _form.LastViewer);
            // Index 1 of the target radio group is the one expected for HostTrace.cfg.
            Assert.Equal(1, Field<DevExpress.XtraEditors.RadioGroup>(_form.SecsConfigViewer, "radioGroup_Target").SelectedIndex);
            Assert.Equal("HsmsPort", Field<CustomPropertyGrid>(_form.SecsConfigViewer, "propertyGridControl").FocusedRow.Properties.FieldName);
        }

        [Fact]
        public void Validate_NewProjectWithAUserEventAndTwoAlarms_ListsNothing_AndEachAlarmHasItsOwnEvents()
        {
            NewProject();
            _dm.CeidList.Add(new CEIDData { CEID = 100, Name = "EvUser", Used = true });
            _dm.AlarmList.Add(new AlarmData { ALID = 10, ALTX = "A10" });
            _dm.AlarmList.Add(new AlarmData { ALID = 11, ALTX = "A11" });
            // The Alarm editor gives each alarm its set and clear events from the pre-defined ones.
            Call(_form, "iAlarm_ItemClick", null, null);

            // Alarms 10 and 11 start without events. After the Alarm editor has run, Validate must
            // list nothing at all.
            Assert.Equal(2, Answer(() => Call(_form, "iValidate_ItemClick", null, null), "Yes", "OK"));

            Assert.Empty(Field<System.ComponentModel.BindingList<ValidationResultData>>(_form, "_validationResultDataSource"));
            // The set and clear events of both alarms are four distinct values, so no two of them
            // are shared.
            Assert.Equal(4, _dm.AlarmList.SelectMany(a => new[] { a.SetEvent, a.ClearEvent }).Distinct().Count());
        }

        [Fact]
        public void Update_BringsTheStandardItemsIn_AndAfterReopenNumbersNewOnesPastTheModulesLast()
        {
            NewProject();
            UpdateDataManager update = UpdateDataManager.GetInstance();
            // New GEM 300 brings the standard items in, so Update finds nothing more to add.
            Assert.Equal(update.GEM300_CeidList.Select(c => c.ModuleInfo + c.Name), _dm.GEM300_CEIDList.Select(c => c.ModuleInfo + c.Name));
            Assert.Equal(update.GEM300_CeidList.Select(c => c.CEID), _dm.GEM300_CEIDList.Select(c => c.CEID));
            Assert.Equal(update.GEM300_SvList.Select(v => v.Name), _dm.GEM300_SvList.Select(v => v.Name));
            Assert.Equal(update.GEM300_EcvList.Select(v => v.Name), _dm.GEM300_EcvList.Select(v => v.Name));
            // A return of 0 means Update opened no dialog, since it had nothing to add.
            Assert.Equal(0, Answer(() => Call(_form, "iUpdate_ItemClick", null, null), "OK"));

            // Saved and opened again, a project missing one standard event gets it back with the
            // next number of its module.
            Call(_form, "ProcProjectSave");
            // The project reopens from its own folder, _dir/P, and the one dialog shown on opening
            // is answered No.
            Answer(() => Call(_form, "OpenProject", Path.Combine(_dir, "P", "P.prj")), "No");
            CEIDData dropped = _dm.GEM300_CEIDList.First(c => c.ModuleInfo == "E40" && c.CEID == 2);
            _dm.GEM300_CEIDList.Remove(dropped);
            Assert.Equal(1, Answer(() => Call(_form, "iUpdate_ItemClick", null, null), "OK"));
            // The re-added event takes the module's highest standard number plus one, not its old
            // number 2: if E40's last CEID is 10, it gets 11.
            uint last = update.GEM300_CeidList.Where(c => c.ModuleInfo == "E40").Max(c => c.CEID);
            Assert.Equal(last + 1, _dm.GEM300_CEIDList.Single(c => c.ModuleInfo == "E40" && c.Name == dropped.Name).CEID);
        }

        [Fact]
        public void XGemProjectConvert_MakesAGem300ProjectThatOpens_WithTheXGemData()
        {
            // An XGem project: its .prj with XCfg, XPreMessage and XDataBase beside it, made from
            // the template files, with ConfigTool.ini naming the GEM project type.
            string xgem = Path.Combine(_dir, "xgem");
            foreach (string folder in new[] { "XCfg", "XPreMessage", "XDataBase" })
                foreach (string file in Directory.GetFiles(Path.Combine(_dm.AppStartupPath, folder)))
                {
                    Directory.CreateDirectory(Path.Combine(xgem, folder));
                    File.Copy(file, Path.Combine(xgem, folder, Path.GetFileName(file)));
                }
            string ini = Path.Combine(xgem, "XPreMessage", "ConfigTool.ini");
            // Swaps the template's project type for another value; the converted project's ini
            // must carry the template's value again.
            File.WriteAllText(ini, File.ReadAllText(ini).Replace("2FAB9416-6746-4E11-BAF2-E5A0EA209D22", "3F042687-DFED-4DAB-BCE1-21A49C66C331"));
            File.WriteAllText(Path.Combine(xgem, "XG.prj"), "[BASIC]\nAppType=0\n");
            _dm.ProjectName = null;
            _dm.ProjectVersion = _dm.AppVersion;
            // These in-memory items are written into the copied database below, and the checks
            // after conversion look for the same items.
            _dm.SvList.Add(new VIDData { VID = 1001, Name = "XgSv", Classification = "SV", Used = true, ValueFormat = new XValue().SetU4(5u) });
            _dm.RptidList.Add(new RPTIDData { RPTID = 500, RPTIDName = "XgRpt", VIDs = new XValue().SetU4(new uint[] { 1001 }) });
            var db = new DBManager { DataBaseType = DBTypes.Access, MDB_FullPath_FileName = Path.Combine(xgem, "XDataBase", "XGem.mdb") };
            Assert.True(db.ConnectDB());
            Assert.Equal(0, db.Write_SVDV() + db.Write_RPTID());
            db.Close();

            // The one answer is the XGem project file picked in the open dialog.
            Answer(() => Call(_form, "bvItemXGemConvert_ItemClick", null, null), Path.Combine(xgem, "XG.prj"));

            Assert.Equal("XG", _dm.ProjectName);
            Assert.Equal(AppTypes.GEM300, _dm.ProjectAppType);
            Assert.Contains(_dm.SvList, v => v.VID == 1001 && v.Name == "XgSv");
            Assert.Equal(new uint[] { 1001 }, _dm.RptidList.Single(r => r.RPTID == 500).VIDs.GetU4());
            // The converted project lives in a new folder, XG, beside the XGem project's own
            // folders.
            Assert.Contains("Project Type=2FAB9416-6746-4E11-BAF2-E5A0EA209D22", File.ReadAllText(Path.Combine(xgem, "XG", "XPreMessage", "ConfigTool.ini")));
            // Its XGem.cfg is the template's, as New's is: GEM Configuration reads its settings.
            Assert.Equal("30", _dm.XGemConfigManager._CfgItemGroup["KEEP DAYS"].Data);
        }

        [Fact]
        public void Document_WritesTheSevenSheetsWithTheProjectsRows()
        {
            NewProject();
            _dm.SvList.Add(new VIDData { VID = 5000, Name = "SvA", Classification = "SV", Used = true, ValueFormat = new XValue().SetU4(1u) });
            string xls = Path.Combine(_dir, "doc.xls");

            // Document opens two dialogs: the save dialog, given the .xls path, then a question
            // answered No.
            Assert.Equal(2, Answer(() => Call(_form, "bvItemDocument_ItemClick", null, null), xls, "No"));

            using (var stream = File.OpenRead(xls))
            {
                var book = new HSSFWorkbook(stream);
                Assert.Equal(new[] { "SV DVVAL", "ECV", "Report", "Collection Event", "Collection Event Namelist", "Alarm", "Data Item Dictionary" },
                    Enumerable.Range(0, book.NumberOfSheets).Select(i => book.GetSheetAt(i).SheetName));
                // Row 0 holds the headers, so the first item is on row 1, with the VID in column 0
                // and the name in column 1.
                Assert.Equal("5000 SvA", book.GetSheetAt(0).GetRow(1).GetCell(0) + " " + book.GetSheetAt(0).GetRow(1).GetCell(1));
                // LastRowNum is the zero-based index of the last row, so with a header row it
                // equals the item count: three ECVs end on row 3.
                Assert.Equal(_dm.EcvList.Count, book.GetSheetAt(1).LastRowNum);
                Assert.Equal(_dm.PreCeidList.Count + _dm.CeidList.Count, book.GetSheetAt(3).LastRowNum);
                Assert.Equal(_dm.DataItemDicList.Count, book.GetSheetAt(6).LastRowNum);
            }
        }
    }
}
