/*
 * UI tests that build a GEM 300 project through MainForm's new-file handler and work its
 * Equipment, Modeling and EPT pages. Private fields and handlers are reached by name through
 * reflection. Modal dialogs are answered by a UI timer that clicks Save, Yes, No or OK while the
 * program waits. Many tests save, then reopen the project through OpenProjectByThread and poll the
 * message loop until the form's _firstLoading flag comes back true. Results are read from the
 * DataManager and UpdateDataManager singletons and from the viewers' GridViews.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.DataClasses.Helper;
using IxveTro.UserCtl;
using Xunit;

namespace IxveTro.Tests
{
    /// <summary>
    /// The XGem300 and EPT pages on a project made with File > New > GEM 300, driven through the
    /// ribbon items and the viewers MainForm shows.
    /// </summary>
    public class Gem300Tests : IDisposable
    {
        readonly TestFolder _dir = new TestFolder("gem300-");
        /// <summary>
        /// NonPublic is included because most of the fields and handlers the tests touch are
        /// private.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Looks the field up on the runtime type. A misspelled name makes GetField return null,
        /// and the call fails with a NullReferenceException.
        /// </summary>
        static object Get(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
        /// <summary>
        /// The field must hold a DevExpress BarItem; PerformClick raises its ItemClick as a user's
        /// click does.
        /// </summary>
        static void Click(object o, string item) { ((BarItem)Get(o, item)).PerformClick(); }
        static DataManager DM { get { return DataManager.GetInstance(); } }

        /// <summary>
        /// Walks every descendant control depth-first, so buttons nested in panels are found too.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; }
        }

        /// <summary>
        /// While the program waits in a modal dialog: a file dialog gets the file name and Save,
        /// a message box the button named answer (or OK).
        /// </summary>
        static Timer AnswerDialogs(string file, string answer)
        {
            // A Windows Forms timer ticks through the message loop, which a modal dialog keeps
            // running, so it can answer dialogs the test call is blocked on. The caller's using
            // block disposes it, which stops it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The forms are copied to a list first, because clicking a button closes a form
                // and changes OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    var buttons = All(f).OfType<Button>().ToList();
                    if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                    {
                        // The editable box of exactly type ComboBox with DropDown style is the
                        // file-name box; derived combo boxes are skipped.
                        All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        buttons.First(b => b.Text == "Save").PerformClick();
                    }
                    else if (f.GetType().Name == "MessageBoxForm")
                        (buttons.FirstOrDefault(b => b.Text == answer) ?? buttons.First(b => b.Text == "OK")).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        public void Dispose()
        {
            _dir.Dispose();
        }

        MainForm NewGem300Project(out string prj)
        {
            var form = new MainForm();
            // The form must be shown so that its viewers and grids exist before the handlers run.
            form.Show();
            // The templates lie beside the program, not beside the test host.
            DM.AppStartupPath = UpdateDataManager.GetInstance().AppStartupPath = TestProject.AppBin;
            // The project named p.prj in the save dialog ends up at <dir>/p/p.prj, as the path
            // built below shows.
            using (AnswerDialogs(Path.Combine(_dir, "p.prj"), "No"))
                form.GetType().GetMethod("newFileControl_OnButtonClick", Any).Invoke(form, new object[] { form, new NewFileControl.NewFileClickEventArgs("GEM 300") });
            prj = Path.Combine(_dir, "p", "p.prj");
            Assert.Equal("p", DM.ProjectName);
            return form;
        }

        /// <summary>Opens the project again as a recent item does, without saving the open one.</summary>
        static void Reopen(MainForm form, string prj)
        {
            // The flag is cleared here so that the wait below ends only when this load sets it
            // again.
            form._firstLoading = false;
            using (AnswerDialogs(null, "No"))
            {
                form.OpenProjectByThread(prj);
                // Loading runs off the UI thread; DoEvents keeps the loop pumping, and with it the
                // dialog timer, for up to 30 seconds. On timeout the test goes on, and its asserts
                // fail.
                for (DateTime end = DateTime.Now.AddSeconds(30); !form._firstLoading && DateTime.Now < end; )
                    Application.DoEvents();
            }
        }

        /// <summary>
        /// Casts the grid's row object to the data type the caller expects.
        /// </summary>
        static T Row<T>(object viewer, string view, int row) { return (T)((GridView)Get(viewer, view)).GetRow(row); }

        /// <summary>What the nav bar's Load Port item drags onto the layout's cell at x (first row).</summary>
        static void DropLoadPort(object viewer, int x)
        {
            // Builds the payload the nav bar's Load Port item carries when dragged.
            var loadPort = new ModelingDragObject { DragType = 1, Name = ModelingObjectName.LoadPort, ObjectType = "LoadPort", ImageIndex = 0, InitName = DM.InitLocIDData.Load_Port, Col = -1, Row = -1 };
            Control grid = (Control)Get(viewer, "gridControl_Modeling");
            // y = 20 falls in the first row, and x picks the cell. The point is converted to
            // screen coordinates because DragEventArgs carries screen positions.
            Point cell = grid.PointToScreen(new Point(x, 20));
            viewer.GetType().GetMethod("gridControl_Modeling_DragDrop", Any).Invoke(viewer, new object[] { grid,
                new DragEventArgs(new DataObject(loadPort), 0, cell.X, cell.Y, DragDropEffects.Copy, DragDropEffects.Copy) });
        }

        /// <summary>The EPT page (its question to convert the project answered Yes), then its Modeling.</summary>
        static void ShowEptModeling(MainForm form)
        {
            using (AnswerDialogs(null, "Yes"))
                form.Ribbon.SelectedPage = (DevExpress.XtraBars.Ribbon.RibbonPage)Get(form, "EPTribbonPage");
            Click(form, "iEptModeling");
        }

        /// <summary>E87 used (Equipment), then on Modeling a load port dropped on the first cell of the layout.</summary>
        static void PlaceLoadPort(MainForm form)
        {
            Click(form, "iEquipment");
            ((GridView)Get(form.EquipmentViewer, "gridView_SelectModule")).SetRowCellValue(1, "SelectModule", true);
            Click(form.EquipmentViewer, "barButtonItem_Save");
            Click(form, "iModeling");
            DropLoadPort(form.ModelingViewer, 20);
        }

        [Fact]
        public void Equipment_AppliedModuleEvents_AreSavedAndShownAppliedAfterReopen()
        {
            string prj;
            using (MainForm form = NewGem300Project(out prj))
            {
                Click(form, "iEquipment");
                var viewer = form.EquipmentViewer;
                ((GridView)Get(viewer, "gridView_SelectModule")).SetRowCellValue(0, "SelectModule", true);
                ((EquipmentConfigData)Get(viewer, "_equipmentConfigData")).E40_Init_CEID = "1000";
                // Before Apply the event is not yet marked as applied.
                Assert.False(Row<CEIDData>(viewer, "gridView_E40CEID", 0).GemApply);
                ((Button)Get(viewer, "btnApply")).PerformClick();
                Click(viewer, "barButtonItem_Save");

                Reopen(form, prj);
                Click(form, "iEquipment");
                // The same viewer object is read again after the reopen, so the grid shows the
                // reloaded data.
                var events = Enumerable.Range(0, 5).Select(i => Row<CEIDData>(viewer, "gridView_E40CEID", i)).ToList();
                Assert.All(events, ceid => Assert.True(ceid.GemApply));
                Assert.Equal(new uint[] { 1001, 1002, 1003, 1004, 1005 }, events.Select(ceid => ceid.CEID));
                Assert.Equal(5, DM.CeidList.Count(ceid => ceid.ModuleInfo == "E40"));
            }
        }

        [Fact]
        public void Modeling_PlacedLoadPort_AndItsLinkVariables_AreSavedAndReopened()
        {
            string prj;
            using (MainForm form = NewGem300Project(out prj))
            {
                PlaceLoadPort(form);
                var viewer = form.ModelingViewer;
                // Each placed load port gets one link variable per template in the update
                // database, so one port shows exactly that many rows.
                int templates = UpdateDataManager.GetInstance().GEM300_LoadPort_LinkSvList.Count;
                Assert.True(templates > 0);
                Assert.Equal(templates, ((GridView)Get(viewer, "gridView_LPLocVID")).DataRowCount);
                // This bar item saves the modeling; the reopen below and the check for
                // Eq_Modeling.xml rely on it.
                Click(viewer, "barButtonItem1");

                Reopen(form, prj);
                Click(form, "iModeling");
                Assert.Single(DM.LoadPortList);
                Assert.Equal(1, ((GridView)Get(viewer, "gridView_LPLoc")).DataRowCount);
                Assert.Equal(templates, ((GridView)Get(viewer, "gridView_LPLocVID")).DataRowCount);
                // The data folder is <project folder>/p/XDataBase, matching the ProjectDBPath
                // layout of startup/project/XDataBase.
                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(prj), "p", "XDataBase", "Eq_Modeling.xml")));
            }
        }

        [Fact]
        public void Modeling_TwoLoadPortsAfterE87_GetLinkVariablesOfTheirOwn_ValidateFindsNoDuplicate()
        {
            string prj;
            using (MainForm form = NewGem300Project(out prj))
            {
                Click(form, "iEquipment");
                ((GridView)Get(form.EquipmentViewer, "gridView_SelectModule")).SetRowCellValue(1, "SelectModule", true);
                ((EquipmentConfigData)Get(form.EquipmentViewer, "_equipmentConfigData")).E87_Init_VID = "4000";
                ((Button)Get(form.EquipmentViewer, "btnApply")).PerformClick();

                Click(form, "iModeling");
                var viewer = form.ModelingViewer;
                DropLoadPort(viewer, 20);
                // x = 20 and x = 100 land in two different cells of the first row, so two load
                // ports are placed.
                DropLoadPort(viewer, 100);
                Assert.Equal(2, DM.LoadPortList.Count);
                ((Button)Get(viewer, "btnApply")).PerformClick();

                // Two ports give two full template sets of SVs marked EqModeling.
                Assert.Equal(2 * UpdateDataManager.GetInstance().GEM300_LoadPort_LinkSvList.Count, DM.SvList.Count(v => v.EqModeling));
                using (AnswerDialogs(null, "Yes"))
                    form.GetType().GetMethod("iValidate_ItemClick", Any).Invoke(form, new object[] { null, null });
                var results = (System.ComponentModel.BindingList<ValidationResultData>)Get(form, "_validationResultDataSource");
                // Validation reports no duplicate ID, so the two sets received distinct numbers.
                Assert.DoesNotContain(results, r => (eValidationErrorType)r.ErrorType == eValidationErrorType.ID_Duplicated);
            }
        }

        [Fact]
        public void Modeling_RemovingTheEleventhLoadPort_RemovesItsOwnLinkVariables()
        {
            string prj;
            using (MainForm form = NewGem300Project(out prj))
            {
                var templates = UpdateDataManager.GetInstance().GEM300_LoadPort_LinkSvList;
                // Ten ports are built but eleven sets of link variables, each name suffixed with
                // its port number from 1 to 11. Deleting for "LoadPort" must drop only the
                // eleventh set.
                DM.LoadPortList.Clear();
                DM.GEM300_LinkLPList.Clear();
                for (int port = 1; port <= 11; port++)
                {
                    if (port <= 10) DM.LoadPortList.Add(new LoadPortData());
                    foreach (VIDData template in templates)
                        DM.GEM300_LinkLPList.Add(new VIDData { Name = template.Name + port });
                }
                form.ModelingViewer.GetType().GetMethod("Delete_Variable", Any).Invoke(form.ModelingViewer, new object[] { "LoadPort", false });
                Assert.Equal(10 * templates.Count, DM.GEM300_LinkLPList.Count);
                Assert.DoesNotContain(DM.GEM300_LinkLPList, vid => vid.Name.EndsWith("11"));
            }
        }

        [Fact]
        public void UpdateModeling_NumbersNewLinkVariables_AndKeepsOneSetPerLocation()
        {
            string prj;
            using (MainForm form = NewGem300Project(out prj))
            {
                DM.LoadPortList.Add(new LoadPortData());
                DM.CarrierLocList.Add(new CarrierLocData());
                DM.CarrierLocList.Add(new CarrierLocData());
                DM.BatchLocList.Add(new BatchLocData());
                DM.BatchLocList.Add(new BatchLocData());
                DM.PartitionList.Add(new PartitionData());
                DM.PartitionList.Add(new PartitionData());
                DM.SubstrateLocList.Add(new SubstrateLocData());
                DM.SubstrateLocList.Add(new SubstrateLocData());
                DM.GEM300_LinkLPList.Clear();
                DM.GEM300_LinkCarList.Clear();
                // The first call adds link variables for the locations added above; a second call
                // with nothing left to add returns false.
                form.XGem300_UpdateModeling();
                Assert.False(form.XGem300_UpdateModeling());

                // Every new load-port link variable has a VID other than 0.
                Assert.DoesNotContain(DM.GEM300_LinkLPList, v => v.VID == 0);
                // Two carrier locations give two template sets with no name repeated.
                Assert.Equal(2 * UpdateDataManager.GetInstance().GEM300_Carrier_LinkSvList.Count, DM.GEM300_LinkCarList.Count);
                Assert.Equal(DM.GEM300_LinkCarList.Count, DM.GEM300_LinkCarList.Select(v => v.Name).Distinct().Count());
                foreach (var links in new[] { DM.GEM300_LinkBatList, DM.GEM300_LinkPartitionList, DM.GEM300_LinkSubList })
                    Assert.Equal(links.Count, links.Select(v => v.Name).Distinct().Count());
            }
        }

        [Fact]
        public void Modeling_LoadingDropsEveryLocationThatFailedValidation()
        {
            string prj;
            using (MainForm form = NewGem300Project(out prj))
            {
                var viewer = form.ModelingViewer;
                DM.CarrierLocList.Clear();
                // Only X2 passed validation; loading must drop X1 and X3 and keep their order
                // otherwise.
                DM.CarrierLocList.Add(new CarrierLocData { CarrierLocID = "X1", ValidateCheck = false });
                DM.CarrierLocList.Add(new CarrierLocData { CarrierLocID = "X2", ValidateCheck = true });
                DM.CarrierLocList.Add(new CarrierLocData { CarrierLocID = "X3", ValidateCheck = false });
                using (AnswerDialogs(null, "No"))
                    viewer.GetType().GetMethod("LoadingData", Any).Invoke(viewer, null);
                Assert.Equal(new[] { "X2" }, DM.CarrierLocList.Select(c => c.CarrierLocID).ToArray());
            }
        }

        [Fact]
        public void EptPage_ConvertsTheProject_AndTheModelIsSaved()
        {
            string prj;
            using (MainForm form = NewGem300Project(out prj))
            {
                ShowEptModeling(form);
                // Converting creates the DV list and exactly one equipment module, with a nonzero
                // CEID and at least one task.
                Assert.NotEmpty(DM.EPT_DvValList);
                EPT_MODULE equipment = DM.EPT_EquipmentList.Single();
                Assert.NotEqual(0u, equipment.Ceid);
                Assert.NotEmpty(equipment.lstTaskInfo);
                Click(form.EptModelViewer, "barButtonItem_Save");

                Reopen(form, prj);
                // The CEID and task count must survive the save and reopen unchanged.
                Assert.Equal(equipment.Ceid, DM.EPT_EquipmentList.Single().Ceid);
                Assert.Equal(equipment.lstTaskInfo.Count, DM.EPT_EquipmentList.Single().lstTaskInfo.Count);
                Assert.NotEmpty(DM.EPT_DvValList);
            }
        }

        [Fact]
        public void Modeling_FileSaveBeforeModelingIsShown_KeepsTheSavedLayout()
        {
            string prj;
            using (MainForm form = NewGem300Project(out prj))
            {
                PlaceLoadPort(form);
                Click(form.ModelingViewer, "barButtonItem1");

                Reopen(form, prj);
                // File Save runs right after the reopen, before Modeling is shown again. The XML
                // must still hold the one saved object.
                form.GetType().GetMethod("bvItemSave_ItemClick", Any).Invoke(form, new object[] { null, null });
                string xml = Path.Combine(Path.GetDirectoryName(prj), "p", "XDataBase", "Eq_Modeling.xml");
                Assert.Single(IxveTro.DataClasses.Manager.XMLHandler.GetObjectFromXMLFile(xml)._objectList);
                Assert.Single(DM.LoadPortList);
            }
        }

        [Fact]
        public void EptModeling_DeletingAModule_KeepsTheTasksOfTheModuleFocusedNext()
        {
            using (MainForm form = NewGem300Project(out _))
            {
                ShowEptModeling(form);
                var viewer = form.EptModelViewer;
                var modules = (GridView)Get(viewer, "gridView_ProductionEPT");
                var tasks = (GridView)Get(viewer, "gridView_TASK");
                // The focus handler is run directly so that the delete below acts on the module
                // grid.
                viewer.GetType().GetMethod("gridView_ProductionEPT_GotFocus", Any).Invoke(viewer, new object[] { null, EventArgs.Empty });
                foreach (string name in new[] { "PM1", "PM2" })
                {
                    modules.AddNewRow();
                    modules.SetRowCellValue(modules.FocusedRowHandle, "Name", name);
                }
                modules.FocusedRowHandle = 0;
                // The task is added while PM1 (row 0) is focused, so it belongs to PM1.
                tasks.AddNewRow();
                tasks.SetRowCellValue(tasks.FocusedRowHandle, "TaskName", "Run");
                modules.FocusedRowHandle = 1;
                // The module grid's pop-up clears the other grids' selection; PM2 alone is selected.
                tasks.ClearSelection();
                modules.ClearSelection();
                modules.SelectRow(1);
                // Only PM2 is selected when Delete runs, so PM1 and its Run task must remain.
                Click(viewer, "barButtonItem_Delete");

                EPT_MODULE pm1 = DM.EPT_ProductionModuleList.Single();
                Assert.Equal("PM1", pm1.Name);
                Assert.Equal("Run", pm1.lstTaskInfo.Single().TaskName);
            }
        }

        [Fact]
        public void Equipment_ReportLinkStep_ShowsAppliedWhenTheStandardReportIsThere()
        {
            string prj;
            using (MainForm form = NewGem300Project(out prj))
            {
                Click(form, "iEquipment");
                ((GridView)Get(form.EquipmentViewer, "gridView_SelectModule")).SetRowCellValue(0, "SelectModule", true);
                Click(form.EquipmentViewer, "barButtonItem_Save");
                // Row 2 of the applied grid is the report-link step, which is not applied before
                // any report exists.
                Assert.False(Row<AppliedToGemData>(form.EquipmentViewer, "gridView_AppliedGem", 2).AppliedToGem);
                // The E40 standard report, as the Report editor enters it.
                DM.RptidList.Add(UpdateDataManager.GetInstance().GEM300_RptidList.First(r => r.ModuleInfo == "E40").GetClone());
                // Visiting Report and then Equipment again makes the Equipment viewer re-check the
                // step.
                Click(form, "iReport");
                Click(form, "iEquipment");
                Assert.True(Row<AppliedToGemData>(form.EquipmentViewer, "gridView_AppliedGem", 2).AppliedToGem);
                form.GetType().GetMethod("bvItemSave_ItemClick", Any).Invoke(form, new object[] { null, null });

                Reopen(form, prj);
                // The applied flag must be saved with the project and loaded back.
                Assert.True(DM.EqType.AppliedReportLink);
            }
        }
    }
}
