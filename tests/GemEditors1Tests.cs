/*
 * Exercises the SV/DVVAL, ECV, Report and Collection Event editors end to end. Each test clicks a
 * ribbon button to show an editor, edits its grids through GridView calls and the viewer's own
 * non-public handlers, then saves, reopens the project and checks the DataManager lists. One
 * timer, started in the constructor and running for the whole test, answers every modal form from
 * the _answers queue. Tests must therefore enqueue file names and DialogResults in the order the
 * dialogs will appear. _busy keeps a form from getting a second answer while its first is still
 * pending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.Dialog;
using IxveTro.UIModules;
using Xunit;

namespace IxveTro.Tests
{
    /// <summary>
    /// The SV/DVVAL, ECV, Report and Collection Event editors, opened from the ribbon of a GEM 300
    /// project laid out on disk as File > New lays one out and opened through OpenProjectByThread.
    /// Modal dialogs are answered by a timer: a file dialog takes the next queued file name, a
    /// message box the next queued result, the import/export sheet is run on all its rows.
    /// </summary>
    public class GemEditors1Tests : IDisposable
    {
        /// <summary>
        /// Reaches the private fields and handlers of the viewers, the main form and the
        /// framework's FileDialog.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly DataManager _dm = DataManager.GetInstance();
        readonly TestFolder _dir = new TestFolder("ixvetro-ed1-");
        readonly string _prj;
        readonly MainForm _form;
        /// <summary>
        /// Strings answer file dialogs and DialogResult values answer message boxes, dequeued in
        /// the order the dialogs open; a value of the wrong type at the head makes the cast throw.
        /// </summary>
        readonly Queue<object> _answers = new Queue<object>();
        readonly Timer _timer = new Timer { Interval = 50 };
        /// <summary>
        /// Forms whose answer is posted but not yet run; without this set, each 50 ms tick would
        /// post one more answer to the same form.
        /// </summary>
        readonly HashSet<Form> _busy = new HashSet<Form>();

        public GemEditors1Tests()
        {
            _prj = Path.Combine(_dir, "P", "P.prj");
            // Laid out on disk before MainForm exists, so the project files are there when Open
            // runs.
            TestProject.LayOut(_prj);

            _form = new MainForm();
            _form.Show();
            _timer.Tick += AnswerDialogs;
            _timer.Start();
            // The first open; tests call Open again later to reload what they saved.
            Open();
        }

        public void Dispose()
        {
            // The timer stops first, so no answer is posted to a form that is being disposed.
            _timer.Dispose();
            _dm.ClearAll();
            _dm.ProjectName = null;
            _form.Dispose();
            _dir.Dispose();
        }

        /// <summary>
        /// The answer runs posted, not in the tick: a timer does not tick again while its handler
        /// runs, and an answer may open the next modal dialog.
        /// </summary>
        void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Only visible forms not already awaiting an answer are handled; other form types
                // fall through the branches and just leave _busy.
                if (!f.Visible || !_busy.Add(f))
                    continue;
                f.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        // The form's type decides the answer. A file dialog gets the next queued
                        // path and presses its open/save button. A message box closes with the
                        // next queued DialogResult. The import/export sheet selects all its rows
                        // and runs its action.
                        if (f.GetType().Name == "DialogForm")
                        {
                            // Mono's dialog form keeps its FileDialog in owner, and the name combo
                            // box and open/save button are private fields of FileDialog.
                            object dialog = f.GetType().GetField("owner", Any).GetValue(f);
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = (string)_answers.Dequeue();
                            ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog)).PerformClick();
                        }
                        else if (f.GetType().Name == "MessageBoxForm")
                            f.DialogResult = (DialogResult)_answers.Dequeue();
                        else if (f is ImportExportFrm)
                        {
                            ((GridView)Field(f, "gridView")).SelectAll();
                            ((Button)Field(f, "btnAction")).PerformClick();
                        }
                    }
                    finally { _busy.Remove(f); }
                }));
            }
        }

        static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
        static void Call(object o, string name, params object[] args) { o.GetType().GetMethod(name, Any).Invoke(o, args); }
        /// <summary>
        /// Ribbon handlers are named &lt;item&gt;_ItemClick and take (sender, e); both are passed
        /// null.
        /// </summary>
        static void Click(object viewer, string item) { Call(viewer, item + "_ItemClick", null, null); }

        /// <summary>Opens the project through OpenProjectByThread and waits for the open to finish.</summary>
        void Open()
        {
            // The open runs on another thread, and its end is seen as one more "project is opened"
            // message in the output list.
            var output = (BindingList<OutputData>)Field(_form, "_outputDataSource");
            int before = output.Count(o => o.Message.StartsWith("[Project] The project is opened"));
            if (_dm.ProjectName != null)
                _answers.Enqueue(DialogResult.No);
            _form.OpenProjectByThread(_prj);
            // Waits up to 30 s, pumping messages so that the open's UI updates and the timer's
            // posted answers can run.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (output.Count(o => o.Message.StartsWith("[Project] The project is opened")) == before && DateTime.Now < end)
                Application.DoEvents();
            Assert.True(DateTime.Now < end, "the project did not open");
        }

        /// <summary>Clicks the editor's ribbon button, as the user does, and returns the editor shown.</summary>
        T Show<T>(string ribbonItem) where T : ViewerBase
        {
            Call(_form, ribbonItem + "_ItemClick", null, null);
            Application.DoEvents();
            // LastViewer is the editor the ribbon handler just showed; DoEvents above lets it
            // finish showing.
            var viewer = (T)_form.LastViewer;
            Assert.True(viewer.Visible);
            return viewer;
        }

        /// <summary>Adds a row through the grid's new-item row and types the cells.</summary>
        static object AddRow(GridView view, params object[] fieldValues)
        {
            // fieldValues alternate field name and value: ("VID", 1001, "Name", "Temp") sets two
            // cells of the new row.
            view.AddNewRow();
            int handle = view.FocusedRowHandle;
            for (int i = 0; i < fieldValues.Length; i += 2)
                view.SetRowCellValue(handle, (string)fieldValues[i], fieldValues[i + 1]);
            // RefreshData commits the new row, and refocusing it runs the viewer's focus handling
            // before the row object is returned.
            view.RefreshData();
            Focus(view, handle);
            return view.GetRow(handle);
        }

        /// <summary>
        /// Selects the rows in the grid and writes one property through the property grid, which
        /// then shows all of them: the value goes to every selected row, as a user's edit does.
        /// </summary>
        static void EditSelected(GridView view, DevExpress.XtraVerticalGrid.PropertyGridControl grid, string property, object value, params object[] rows)
        {
            view.ClearSelection();
            // Rows are matched by object, so the handles selected are those showing the given
            // items.
            for (int h = 0; h < view.RowCount; h++)
                if (rows.Contains(view.GetRow(h)))
                    view.SelectRow(h);
            Application.DoEvents();
            // The DevExpress property grid holds a WinForms PropertyGrid in a private Grid field,
            // whose SelectedObjects shows what the edit will reach.
            var shown = (PropertyGrid)typeof(DevExpress.XtraVerticalGrid.VGridControlBase).GetField("Grid", Any).GetValue(grid);
            // Fails when the viewer did not hand every selected row to the property grid.
            Assert.Equal(rows.Length, shown.SelectedObjects.Length);
            foreach (object o in shown.SelectedObjects)
                TypeDescriptor.GetProperties(o)[property].SetValue(o, value);
        }

        [Fact]
        public void SvDvVal_AddedRows_EditedTogether_AreSavedAndReopened()
        {
            var viewer = Show<SvDvValViewer>("iSvDvVal");
            var view = (GridView)Field(viewer, "gridView");
            var a = (VIDData)AddRow(view, "VID", 1001, "Name", "Temp");
            // The first row, with no Classification typed, defaults to SV; the second sets DVVAL.
            var b = (VIDData)AddRow(view, "VID", 1002, "Name", "Pressure", "Classification", "DVVAL");
            Assert.Equal(new[] { "SV", "DVVAL" }, new[] { a.Classification, b.Classification });
            EditSelected(view, (DevExpress.XtraVerticalGrid.PropertyGridControl)Field(viewer, "propertyGridControl"), "Desc", "chamber", a, b);
            Click(viewer, "barButtonItem_Save");

            // Reopening reloads the lists from the saved files, so the assert sees only what Save
            // wrote.
            Open();
            Assert.Equal(new[] { "Temp/SV/chamber", "Pressure/DVVAL/chamber" },
                _dm.SvList.Where(v => v.VID > 1000).Select(v => v.Name + "/" + v.Classification + "/" + v.Desc));
        }

        [Fact]
        public void Ecv_ExportedRows_DeletedWithConfirmation_ComeBackByImport()
        {
            var viewer = Show<EcValViewer>("iECV");
            var view = (GridView)Field(viewer, "gridView");
            // An ECV the project came with, used to check that Delete keeps it.
            var predefined = _dm.EcvList.First(v => v.CreateMode);
            var a = (VIDData)AddRow(view, "VID", 2001, "Name", "Speed", "Desc", "rpm");
            AddRow(view, "VID", 2002, "Name", "Flow");
            string xls = Path.Combine(_dir, "ecv.xls");
            _answers.Enqueue(xls);
            // The export asks for a file name, then shows a message box that is answered No.
            _answers.Enqueue(DialogResult.No);
            Click(viewer, "barButtonItem_Export");
            Assert.True(File.Exists(xls));

            // The last ECV is Flow, the row added second. It gets Desc "rpm" too, but the import
            // later restores its exported empty Desc.
            EditSelected(view, (DevExpress.XtraVerticalGrid.PropertyGridControl)Field(viewer, "propertyGridControl"), "Desc", "rpm", a, predefined, _dm.EcvList.Last());
            // One Yes answers the delete confirmation: the pre-defined ECV survives and the two
            // added rows go.
            _answers.Enqueue(DialogResult.Yes);
            Click(viewer, "barButtonItem_Delete");
            // An empty queue shows that exactly the expected dialogs opened.
            Assert.Empty(_answers);
            Assert.Contains(predefined, _dm.EcvList);
            Assert.DoesNotContain(_dm.EcvList, v => v.VID > 2000);

            _answers.Enqueue(xls);
            Click(viewer, "barButtonItem_Import");
            // Imported rows come back as ECV with type U4, and Flow's Desc is empty as it was
            // exported.
            Assert.Equal(new[] { "2001/Speed/ECV/U4/rpm", "2002/Flow/ECV/U4/" },
                _dm.EcvList.Where(v => v.VID > 2000).Select(v => v.VID + "/" + v.Name + "/" + v.Classification + "/" + v.DataType + "/" + v.Desc));
        }

        /// <summary>Drops rows on a link grid through the viewer's own DragOver and DragDrop handlers.</summary>
        static void Drop<T>(object viewer, string target, params T[] rows)
        {
            // The drag data is a List<T> of the rows; DragOver must accept it with Move before
            // DragDrop is called.
            var args = new DragEventArgs(new DataObject(rows.ToList()), 0, 0, 0, DragDropEffects.Move, DragDropEffects.None);
            Call(viewer, target + "_DragOver", null, args);
            Assert.Equal(DragDropEffects.Move, args.Effect);
            Call(viewer, target + "_DragDrop", null, args);
        }

        /// <summary>Focuses a row as a click on it does, the focus coming from elsewhere.</summary>
        static void Focus(GridView view, int handle)
        {
            // Focusing -1 first forces a focus change even when handle is already focused, so the
            // viewer's focus handler runs.
            view.FocusedRowHandle = -1;
            view.FocusedRowHandle = handle;
        }

        static void SelectOnly(GridView view, params int[] handles)
        {
            view.ClearSelection();
            foreach (int h in handles)
                view.SelectRow(h);
        }

        [Fact]
        public void Report_VidsLinkedByDrop_ReorderedAndUnlinked_AreSavedAndReopened()
        {
            var viewer = Show<ReportViewer>("iReport");
            var report = (RPTIDData)AddRow((GridView)Field(viewer, "gridView_RPTID"), "RPTID", 10, "RPTIDName", "R10");
            VIDData[] ecv = _dm.EcvList.Take(4).ToArray();
            // The first four ECVs have VIDs 1 to 4, so the drop links 3, 1, 4, 2.
            Drop(viewer, "gridControl_LinkedVID", ecv[2], ecv[0], ecv[3], ecv[1]);
            var linked = (GridView)Field(viewer, "gridView_LinkedVID");
            Assert.Equal(4, linked.RowCount);
            SelectOnly(linked, 1, 3);
            // Rows 1 and 3 (VIDs 1 and 2) each move up one: 3,1,4,2 becomes 1,3,2,4.
            Call(viewer, "btnUpper_Click", null, EventArgs.Empty);
            Assert.Equal(new uint[] { 1, 3, 2, 4 }, report.SubVIDs2);
            SelectOnly(linked, 0);
            // VID 1 moves down: 3,1,2,4. Unlinking row 0 (VID 3) then leaves 1,2,4, which the
            // reopen must show.
            Call(viewer, "btnLower_Click", null, EventArgs.Empty);
            SelectOnly(linked, 0);
            Click(viewer, "barButtonItem_Delete_LinkedVID");
            Click(viewer, "barButtonItem_Save");

            Open();
            Assert.Equal(new uint[] { 1, 2, 4 }, _dm.RptidList.Single(r => r.RPTID == 10).SubVIDs2);
        }

        /// <summary>The focused last link unlinked: the link grid shows the one left, nothing throws.</summary>
        [Fact]
        public void Report_FocusedLastLinkUnlinked_GridShowsTheRest()
        {
            var viewer = Show<ReportViewer>("iReport");
            var report = (RPTIDData)AddRow((GridView)Field(viewer, "gridView_RPTID"), "RPTID", 10, "RPTIDName", "R10");
            Drop(viewer, "gridControl_LinkedVID", _dm.EcvList[0], _dm.EcvList[1]);
            var linked = (GridView)Field(viewer, "gridView_LinkedVID");
            // Focus sits on the last link, so unlinking it leaves the focus past the end; the grid
            // must still show VID 1 alone.
            Focus(linked, 1);
            SelectOnly(linked, 1);
            Click(viewer, "barButtonItem_Delete_LinkedVID");
            Assert.Equal(new uint[] { 1 }, report.SubVIDs2);
            Assert.Equal(1u, ((VIDData)linked.GetRow(0)).VID);
            Assert.Equal(1, linked.RowCount);
        }

        [Fact]
        public void Report_ExportedLinks_ComeBackByImport()
        {
            var viewer = Show<ReportViewer>("iReport");
            AddRow((GridView)Field(viewer, "gridView_RPTID"), "RPTID", 10, "RPTIDName", "R10");
            // Links VIDs 1 and 3, the first and third ECVs.
            Drop(viewer, "gridControl_LinkedVID", _dm.EcvList[0], _dm.EcvList[2]);
            string xls = Path.Combine(_dir, "rpt.xls");
            _answers.Enqueue(xls);
            _answers.Enqueue(DialogResult.No);
            Click(viewer, "barButtonItem_Export");
            // Report 10 is removed, so only the import can bring it back with its links.
            _dm.RptidList.Clear();
            _answers.Enqueue(xls);
            Click(viewer, "barButtonItem_Import");
            Assert.Equal(new uint[] { 1, 3 }, _dm.RptidList.Single(r => r.RPTID == 10).SubVIDs2);
            Assert.Contains("[Report] The Report settings are exported.", Output);
            Assert.Contains("[Report] The Report settings are imported. count : 1.", Output);
        }

        /// <summary>The CEID screen with three reports in the project to link.</summary>
        CollectionEventViewer ShowCeid()
        {
            // Reports 20–22 are added before the editor is shown, so its report grid lists them.
            foreach (uint id in new uint[] { 20, 21, 22 })
                _dm.RptidList.Add(new RPTIDData { RPTID = id, RPTIDName = "R" + id });
            return Show<CollectionEventViewer>("iCollectionEvent");
        }

        [Fact]
        public void Ceid_ReportsLinkedToUserAndPredefinedEvents_AreSavedAndReopened()
        {
            var viewer = ShowCeid();
            var reports = _dm.RptidList.Where(r => r.RPTID >= 20).ToArray();
            var started = (CEIDData)AddRow((GridView)Field(viewer, "gridView_CEID"), "CEID", 100, "Name", "Started");
            Drop(viewer, "gridControl_LinkedRPTID", reports);
            var linked = (GridView)Field(viewer, "gridView_LinkedRPTID");
            SelectOnly(linked, 2);
            // Linked 20,21,22; row 2 (22) moves up, giving 20,22,21; unlinking row 0 (20) leaves
            // 22,21.
            Call(viewer, "btnUpper_Click", null, EventArgs.Empty);
            SelectOnly(linked, 0);
            Click(viewer, "barButtonItem_Delete_LinkedRPTID");

            // A pre-defined event shown takes the drop, the reorder and the unlink.
            Focus((GridView)Field(viewer, "gridView_PreCEID"), 0);
            // Linked 20,21,22 to the focused pre-defined event. btnTop moves 22 to the front,
            // giving 22,20,21; unlinking row 1 (20) leaves 22,21.
            Drop(viewer, "gridControl_LinkedRPTID", reports);
            SelectOnly(linked, 2);
            Call(viewer, "btnTop_Click", null, EventArgs.Empty);
            SelectOnly(linked, 1);
            Click(viewer, "barButtonItem_Delete_LinkedRPTID");
            // The user event kept its links while the pre-defined one was edited.
            Assert.Equal(new uint[] { 22, 21 }, started.SubRPTIDs2);
            Click(viewer, "barButtonItem_Save");

            Open();
            Assert.Equal(new uint[] { 22, 21 }, _dm.CeidList.Single(c => c.CEID == 100).SubRPTIDs2);
            Assert.Equal(new uint[] { 22, 21 }, _dm.PreCeidList.Single(c => c.Name == "AlarmSet").SubRPTIDs2);
        }

        /// <summary>AlarmSet &lt; AlarmClear &lt; EventLimit, in the grid and in the property grid.</summary>
        [Fact]
        public void Ceid_PredefinedEvents_StayInRange()
        {
            var viewer = ShowCeid();
            var pre = (GridView)Field(viewer, "gridView_PreCEID");
            // Focuses the named event's row, opens the CEID cell editor, types the value and
            // closes the editor so the viewer's range check runs.
            Action<string, decimal> typeCeid = (name, value) =>
            {
                Focus(pre, _dm.PreCeidList.IndexOf(_dm.PreCeidList.Single(c => c.Name == name)));
                pre.FocusedColumn = pre.Columns.ColumnByFieldName("CEID");
                pre.ShowEditor();
                pre.ActiveEditor.EditValue = value;
                pre.CloseEditor();
            };
            typeCeid("EventLimit", 4000);
            typeCeid("AlarmSet", 4500);
            typeCeid("AlarmClear", 1000);
            // 4000 for EventLimit is kept. 4500 would put AlarmSet above the limit, and 1000 would
            // not put AlarmClear above AlarmSet, so neither is taken.
            Assert.Equal(new uint[] { 1000, 2000, 4000 }, _dm.PreCeidList.Select(c => c.CEID));
            // LimitEvent follows the EventLimit row.
            Assert.Equal(4000u, _dm.LimitEvent);

            // Row 1 is AlarmClear, as the last assert shows.
            Focus(pre, 1);
            // The property grid's editor checks a typed value through ValidatingEditor.
            var grid = Field(viewer, "propertyGridControl");
            // RaiseValidating is invoked directly with the CEID row and a value; its args' Valid
            // tells whether the property grid accepts the value.
            Func<decimal, bool> typeInGrid = value => ((DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs)grid.GetType().GetMethod("RaiseValidating", Any)
                .Invoke(grid, new[] { Field(viewer, "rowCEID"), (object)value })).Valid;
            // 4000 equals EventLimit and is refused; 2500 lies between AlarmSet (1000) and the
            // limit and is taken.
            Assert.False(typeInGrid(4000));
            Assert.True(typeInGrid(2500));
            Assert.Equal(new uint[] { 1000, 2500, 4000 }, new[] { _dm.AlarmSetEvent, _dm.AlarmClearEvent, _dm.LimitEvent });
        }

        [Fact]
        public void CeidNamelist_VidsLinkedOnce_AreSavedAndReopened()
        {
            var viewer = ShowCeid();
            var started = (CEIDData)AddRow((GridView)Field(viewer, "gridView_CEID"), "CEID", 100, "Name", "Started");
            ((DevExpress.XtraTab.XtraTabControl)Field(viewer, "xtraTabControl")).SelectedTabPageIndex = 1;
            // Lets the name-list tab bind its grids before they are used.
            Application.DoEvents();
            var names = (GridView)Field(viewer, "gridView_CEID_Namelist");
            // The name-list grid is indexed here in CeidList order, so the event's list index
            // serves as its row handle.
            Focus(names, _dm.CeidList.IndexOf(started));
            VIDData[] ecv = _dm.EcvList.Take(2).ToArray();
            Drop(viewer, "gridControl_LinkedVID", ecv);
            // Dropping ecv[0] again adds nothing: each VID is linked once per event.
            Drop(viewer, "gridControl_LinkedVID", ecv[0]);
            Assert.Equal(2, ((GridView)Field(viewer, "gridView_LinkedVID")).RowCount);
            Click(viewer, "barNamelistButtonItem_Save");

            Open();
            Assert.Equal(new uint[] { 1, 2 }, _dm.CollectionEventNamelistList.Where(n => n.CEID == 100).Select(n => n.VID));
        }

        /// <summary>The name-list tab shown the first time binds its grids again; that focuses no pre-defined event.</summary>
        [Fact]
        public void CeidNamelist_DropOnTheShownTab_LandsOnTheHighlightedUserEvent()
        {
            var viewer = ShowCeid();
            AddRow((GridView)Field(viewer, "gridView_CEID"), "CEID", 5001, "Name", "Started");
            ((DevExpress.XtraTab.XtraTabControl)Field(viewer, "xtraTabControl")).SelectedTabPageIndex = 1;
            Application.DoEvents();
            // After the tab first shows, focus is on the user event just added, not on a
            // pre-defined one.
            Assert.Equal(5001u, ((CEIDData)((GridView)Field(viewer, "gridView_CEID_Namelist")).GetFocusedRow()).CEID);
            Drop(viewer, "gridControl_LinkedVID", _dm.EcvList[0]);
            Assert.Equal(new uint[] { 5001 }, _dm.CollectionEventNamelistList.Select(n => n.CEID));
        }

        /// <summary>The focused last event deleted: the link grid shows the reports of the event focused next.</summary>
        [Fact]
        public void Ceid_FocusedEventDeleted_LinkGridShowsTheReportsOfTheEventLeft()
        {
            var viewer = ShowCeid();
            var view = (GridView)Field(viewer, "gridView_CEID");
            AddRow(view, "CEID", 5001, "Name", "E1");
            AddRow(view, "CEID", 5002, "Name", "E2");
            Drop(viewer, "gridControl_LinkedRPTID", _dm.RptidList.Single(r => r.RPTID == 22));
            // E2 is linked to report 22 and E3 to report 21.
            var last = (CEIDData)AddRow(view, "CEID", 5003, "Name", "E3");
            Drop(viewer, "gridControl_LinkedRPTID", _dm.RptidList.Single(r => r.RPTID == 21));
            SelectOnly(view, _dm.CeidList.IndexOf(last));
            ((Control)Field(viewer, "gridControl_CEID")).Focus();
            Click(viewer, "barButtonItem_Delete");
            // Deleting E3, the focused last row, moves focus to E2, and the link grid switches to
            // E2's report 22.
            Assert.Equal(5002u, ((CEIDData)view.GetFocusedRow()).CEID);
            Assert.Equal(new uint[] { 22 }, ((IEnumerable<RPTIDData>)Field(viewer, "_linkedRptidList")).Select(r => r.RPTID));
        }

        [Fact]
        public void Ceid_CopyPasteAndGoToError()
        {
            var viewer = ShowCeid();
            var view = (GridView)Field(viewer, "gridView_CEID");
            var started = (CEIDData)AddRow(view, "CEID", 100, "Name", "Started");
            view.FocusedColumn = view.Columns.ColumnByFieldName("Desc");
            view.ShowEditor();
            // A Desc cell editor is opened and closed first, and the Copy item must still carry
            // its shortcut.
            view.CloseEditor();
            Assert.True(((DevExpress.XtraBars.BarButtonItem)Field(viewer, "barButtonItem_Copy")).ItemShortcut.IsExist);
            SelectOnly(view, 0);
            Click(viewer, "barButtonItem_Copy");
            ((Control)Field(viewer, "gridControl_CEID")).Focus();
            // The grid is focused first, as a user's click would focus it, then Paste adds a
            // second CEID 100.
            Click(viewer, "barButtonItem_Paste");
            Assert.Equal(2, _dm.CeidList.Count(c => c.CEID == 100));

            // A duplicated-ID result pointing at the pasted copy (index 1) goes into the form's
            // validation list.
            var result = new ValidationResultData { ControlType = eEditControlType.CEID, ErrorType = eValidationErrorType.ID_Duplicated, TargetObj = _dm.CeidList[1] };
            ((BindingList<ValidationResultData>)Field(_form, "_validationResultDataSource")).Add(result);
            var results = (GridView)Field(_form, "gridView_ValidationResult");
            // The double click is aimed 20 px into the first result row, at half its height.
            var bounds = ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)results.GetViewInfo()).GetGridRowInfo(0).Bounds;
            Call(_form, "DoRowDoubleClick", results, new System.Drawing.Point(bounds.X + 20, bounds.Y + bounds.Height / 2));
            // Going to the error focuses the pasted row in the CEID grid.
            Assert.Equal(1, view.FocusedRowHandle);

        }

        /// <summary>
        /// All output messages joined by newlines, so Contains matches a whole message or any part
        /// of one.
        /// </summary>
        string Output => string.Join("\n", ((BindingList<OutputData>)Field(_form, "_outputDataSource")).Select(o => o.Message));
    }
}
