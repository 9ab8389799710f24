/*
 * UI tests for the Alarm, Spool, RCMD, Unit and Data Item Dictionary viewers of a fresh GEM 300
 * project at <dir>/P/P.prj. Private handlers, fields and the viewer properties are reached through
 * reflection by name. A 100 ms timer answers every visible modal form: file dialogs take names
 * from the _files queue in order, message boxes get Yes/OK or No by their text, and the
 * import/export form selects all rows and runs. Helpers add rows, edit through the property grid,
 * replay mouse presses, pop-up menu items and shortcuts, then save and reopen or export and import
 * to check the lists in DataManager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.UIModules;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace IxveTro.Tests
{
    /// <summary>
    /// The Alarm, Spool, RCMD, Unit and Data Item Dictionary editors as the main window shows them
    /// for a new GEM 300 project. The modal dialogs the jobs open (file dialogs, message boxes, the
    /// import/export form) are answered by a timer, as a user would answer them.
    /// </summary>
    public class GemEditors2Tests : IDisposable
    {
        /// <summary>
        /// NonPublic is included because the handlers and fields used are private.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        readonly DataManager _dm = DataManager.GetInstance();
        readonly TestFolder _dir = new TestFolder("gemed2_");
        /// <summary>
        /// Each file dialog dequeues one name; a test must enqueue a name before every action that
        /// opens a dialog.
        /// </summary>
        readonly Queue<string> _files = new Queue<string>();
        readonly Timer _answer = new Timer { Interval = 100 };
        readonly MainForm _form;
        /// <summary>
        /// Set while the import/export form's action is pending, so that later ticks do not start
        /// it a second time.
        /// </summary>
        bool _inAction;

        public GemEditors2Tests()
        {
            // Runs for each test: a shown form, the dialog timer started, and P.prj queued for the
            // new-project save dialog.
            _form = new MainForm();
            _form.Show();
            _dm.AppStartupPath = TestProject.AppBin;
            // Only forms that are both modal and visible are answered, so the main window itself
            // is never touched.
            _answer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Modal && f.Visible) Answer(f); };
            _answer.Start();
            _files.Enqueue(Path.Combine(_dir, "P.prj"));
            Call(_form, "newFileControl_OnButtonClick", null, new UserCtl.NewFileControl.NewFileClickEventArgs("GEM 300"));
        }

        public void Dispose()
        {
            _answer.Stop();
            _dm.ProjectName = null;
            // The lists outlive the window: its grids let go of them, as the next test binds them again.
            Unbind(_form);
            _form.Dispose();
            // The singleton is cleared last, after the window that was bound to its lists is gone.
            _dm.ClearAll();
            _dir.Dispose();
        }

        /// <summary>Types the next queued name into a file dialog; says No to viewing the workbook or
        /// saving the previous project, else Yes/OK; selects all rows of the import/export form and
        /// runs it.</summary>
        void Answer(Form f)
        {
            // Looks only at direct child buttons; when no text matches it returns null, and the
            // PerformClick fails.
            Button button(Control c, params string[] texts) => c.Controls.OfType<Button>().FirstOrDefault(b => texts.Contains(b.Text));
            if (f.GetType().FullName.EndsWith("DialogForm"))
            {
                // Dequeue throws on an empty queue, so an unexpected file dialog fails the test
                // rather than hanging it.
                f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).Last().Text = _files.Dequeue();
                button(f, "Open", "Save").PerformClick();
            }
            else if (f.GetType().FullName.EndsWith("MessageBoxForm"))
            {
                // The box's text is read from its private field to decide between No and Yes/OK.
                string text = (string)f.GetType().GetField("msgbox_text", Any).GetValue(f);
                (text.Contains("view the workbook") || text.Contains("save project") ? button(f, "No") : button(f, "Yes", "OK")).PerformClick();
            }
            else if (f is Dialog.ImportExportFrm && !_inAction)
            {
                // Run from the message loop: Mono's timer does not tick again while its handler runs.
                _inAction = true;
                f.BeginInvoke(new MethodInvoker(() =>
                {
                    // The button's text is set before its handler runs, so the handler sees Select
                    // All.
                    Get<Control>(f, "btnSelect").Text = "Select All";
                    Call(f, "btnSelect_Click", null, EventArgs.Empty);
                    Call(f, "btnAction_Click", null, EventArgs.Empty);
                    // Cleared inside the queued call, after the action, so the next import/export
                    // form can be answered.
                    _inAction = false;
                }));
            }
        }

        static void Unbind(Control c)
        {
            // A grid is unbound before descending, so no grid still holds a DataManager list after
            // the form goes.
            if (c is DevExpress.XtraGrid.GridControl grid)
                grid.DataSource = null;
            foreach (Control child in c.Controls)
                Unbind(child);
        }

        static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }
        static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        /// <summary>Clicks a ribbon button of the main window and returns the viewer it shows.</summary>
        T Show<T>(string ribbonItem) where T : ViewerBase
        {
            // The handler name is the ribbon item plus "_ItemClick". The viewer is read from the
            // form's property named after the type, for example AlarmViewer.
            Call(_form, ribbonItem + "_ItemClick", null, null);
            Application.DoEvents();
            return (T)_form.GetType().GetProperty(typeof(T).Name).GetValue(_form);
        }

        void Click(ViewerBase viewer, string item) { Call(viewer, "barButtonItem_" + item + "_ItemClick", null, null); Application.DoEvents(); }

        /// <summary>Closes the project and opens it again through OpenProjectByThread.</summary>
        void Reopen()
        {
            // The project is closed first; the flag is then cleared, and the loop waits up to 30
            // seconds for the load to set it.
            Call(_form, "ProcProjectClose");
            _form.GetType().GetField("_firstLoading", Any).SetValue(_form, false);
            _form.OpenProjectByThread(Path.Combine(_dir, "P", "P.prj"));
            for (DateTime end = DateTime.Now.AddSeconds(30); !(bool)_form.GetType().GetField("_firstLoading", Any).GetValue(_form) && DateTime.Now < end;)
                Application.DoEvents();
        }

        /// <summary>Exports the list to an .xls, empties it, imports the file; the rows come back.</summary>
        void ExportImport<TData>(ViewerBase viewer, IList<TData> list, Func<TData, string> text, Func<TData, bool> exported = null)
        {
            // Without a filter every row counts as exported.
            exported = exported ?? (d => true);
            // The rows are captured as text before the export, so that after removal and import
            // both content and order can be compared.
            string[] before = list.Where(exported).Select(text).ToArray();
            string xls = Path.Combine(_dir, viewer.Name + ".xls");
            _files.Enqueue(xls);
            Click(viewer, "Export");
            Assert.True(File.Exists(xls));
            // Only exported rows are removed, from a copy made with ToList, because the list
            // changes while they are taken out.
            foreach (TData d in list.Where(exported).ToList())
                list.Remove(d);
            _files.Enqueue(xls);
            Click(viewer, "Import");
            Assert.Equal(before, list.Where(exported).Select(text).ToArray());
        }

/// <summary>
/// Most viewers name their main grid gridView; RCMD passes its own grid names.
/// </summary>
static GridView Grid(ViewerBase viewer, string name = "gridView") { return Get<GridView>(viewer, name); }

        /// <summary>Adds a row through the grid's new-item row and types the values into it.</summary>
        static void AddRow(GridView grid, params object[] fieldValues)
        {
            grid.AddNewRow();
            // The arguments come in field-name, value pairs: ("ALID", 77u) sets ALID to 77. An odd
            // count runs past the end of the array.
            for (int i = 0; i < fieldValues.Length; i += 2)
                grid.SetFocusedRowCellValue((string)fieldValues[i], fieldValues[i + 1]);
            grid.RefreshData();
        }

        /// <summary>Selects rows of the grid and edits a field in the property grid, which writes it
        /// to every selected row as the property grid does for several objects.</summary>
        static void EditSelected(ViewerBase viewer, GridView grid, string field, object value, params int[] rows)
        {
            // The selection drives the property grid; the assert checks that it holds one object
            // per selected row.
            grid.ClearSelection();
            foreach (int row in rows)
                grid.SelectRow(row);
            // The standard PropertyGrid inside the DevExpress control is reached through its Grid
            // field.
            var properties = Get<PropertyGrid>(Get<object>(viewer, "propertyGridControl"), "Grid");
            Assert.Equal(rows.Length, properties.SelectedObjects.Length);
            foreach (object o in properties.SelectedObjects)
                System.ComponentModel.TypeDescriptor.GetProperties(o)[field].SetValue(o, value);
        }

        [Fact]
        public void Alarm_AddsEditsSavesExportsAndImports()
        {
            var viewer = Show<AlarmViewer>("iAlarm");
            var grid = Grid(viewer);
            Assert.Equal(_dm.AlarmList.Count, grid.DataRowCount);
            AddRow(grid, "ALID", 77u, "ALTX", "Door open");
            AddRow(grid, "ALID", 78u, "ALTX", "Door closed");
            // The set event is derived from the ALID plus the project's offset: ALID 77 gives 77 +
            // AlarmSetEvent.
            Assert.Equal(77u + _dm.AlarmSetEvent, _dm.AlarmList[0].SetEvent);
            EditSelected(viewer, grid, "ALCD", 5, 0, 1);
            Assert.All(_dm.AlarmList, a => Assert.Equal(5, a.ALCD));
            Click(viewer, "Save");
            Reopen();
            Assert.Contains(_dm.AlarmList, a => a.ALID == 77 && a.ALTX == "Door open");
            viewer = Show<AlarmViewer>("iAlarm");
            // The key joins ALID, ALCD, ALTX and Enabled, so each of these must survive the export
            // and import.
            ExportImport(viewer, _dm.AlarmList, a => a.ALID + "/" + a.ALCD + "/" + a.ALTX + "/" + a.Enabled);
        }
    
        [Fact]
        public void Spool_AddsEditsSavesExportsAndImports()
        {
            var viewer = Show<SpoolViewer>("iSpool");
            var grid = Grid(viewer);
            AddRow(grid, "StreamNo", 5, "FunctionNo", 1);
            AddRow(grid, "StreamNo", 6, "FunctionNo", 11);
            EditSelected(viewer, grid, "Desc", "spooled", 0, 1);
            Click(viewer, "Save");
            Reopen();
            Assert.Equal(new[] { "5/1/spooled", "6/11/spooled" }, _dm.SpoolList.Select(d => d.StreamNo + "/" + d.FunctionNo + "/" + d.Desc));
            viewer = Show<SpoolViewer>("iSpool");
            ExportImport(viewer, _dm.SpoolList, d => d.StreamNo + "/" + d.FunctionNo + "/" + d.Enabled + "/" + d.Desc);
        }

        [Fact]
        public void Unit_AddsEditsSavesExportsAndImports()
        {
            var viewer = Show<UnitViewer>("iUnit");
            var grid = Grid(viewer);
            int count = _dm.UnitList.Count;
            AddRow(grid, "Name", "Pascal", "Symbol", "Pa");
            // The new row is appended at index count, after the units the project already has.
            EditSelected(viewer, grid, "Desc", "pressure", count);
            Click(viewer, "Save");
            Reopen();
            Assert.Contains(_dm.UnitList, u => u.Name == "Pascal" && u.Symbol == "Pa" && u.Desc == "pressure");
            viewer = Show<UnitViewer>("iUnit");
            ExportImport(viewer, _dm.UnitList, u => u.Name + "/" + u.Symbol + "/" + u.Desc);
            // LanguageConvert runs on the viewer after the import.
            viewer.LanguageConvert();
        }

        /// <summary>The focused unit deleted: the property grid shows the unit focused in its place.</summary>
        [Fact]
        public void Unit_FocusedRowDeleted_PropertyGridShowsTheRowLeft()
        {
            var viewer = Show<UnitViewer>("iUnit");
            var grid = Grid(viewer);
            int count = _dm.UnitList.Count;
            AddRow(grid, "Name", "Pascal", "Symbol", "Pa");
            AddRow(grid, "Name", "Bar", "Symbol", "bar");
            // Pascal (index count) is focused and selected alone; after Delete, Bar moves into
            // that index and must be what the property grid shows.
            grid.FocusedRowHandle = count;
            grid.ClearSelection();
            grid.SelectRow(count);
            Click(viewer, "Delete");
            Assert.Equal(new object[] { _dm.UnitList[count] }, Get<DevExpress.XtraVerticalGrid.PropertyGridControl>(viewer, "propertyGridControl").SelectedObjects);
        }

        [Fact]
        public void Rcmd_AddsCommandAndParametersSavesExportsAndImports()
        {
            var viewer = Show<RcmdViewer>("iRcmd");
            var grid = Grid(viewer, "gridView_RCMD");
            // The parameters below are added to the command that was just added and is focused.
            AddRow(grid, "RCommandID", "START");
            var cp = Grid(viewer, "gridView_CP");
            AddRow(cp, "CPName", "PPID", "CPValType", "A");
            AddRow(cp, "CPName", "LOTID", "CPValType", "A");
            AddRow(cp, "CPName", "SLOT", "CPValType", "U4");
            Click(viewer, "Save");
            Reopen();
            Assert.Equal(new[] { "PPID", "LOTID", "SLOT" }, _dm.RcmdList.Single(r => r.RCommandID == "START").RCMDCPData.Select(c => c.CPName));
            viewer = Show<RcmdViewer>("iRcmd");
            ExportImport(viewer, _dm.RcmdList, r => r.RCommandID + ":" + string.Join(",", r.RCMDCPData.Select(c => c.CPName + "/" + c.CPValType)));
        }

        [Fact]
        public void DataItemDic_AddsEditsSavesToDatabaseAndSml_ExportsAndImports()
        {
            var viewer = Show<DataItemDicViewer>("iDataItemDic");
            var grid = Grid(viewer);
            int count = _dm.DataItemDicList.Count;
            AddRow(grid, "ItemName", "MYITEM", "DataTypeString", "UINT4");
            AddRow(grid, "ItemName", "MYITEM2", "DataTypeString", "UINT4");
            EditSelected(viewer, grid, "Desc", "mine", count, count + 1);
            Click(viewer, "Save");
            // Saving writes the dictionary into Host.sml as well as the project data.
            Assert.Contains("MYITEM", File.ReadAllText(Path.Combine(_dm.CfgPath, "Host.sml")));
            Reopen();
            Assert.Contains(_dm.DataItemDicList, d => d.ItemName == "MYITEM" && d.DataTypeString == "UINT4" && d.Desc == "mine");
            Assert.Contains(_dm.DataItemDicList, d => d.ItemName == "MYITEM2" && d.Desc == "mine");
            viewer = Show<DataItemDicViewer>("iDataItemDic");
            // Rows in CreateMode are left out of both the comparison and the removal.
            ExportImport(viewer, _dm.DataItemDicList, d => d.ItemName + "/" + d.DataTypeString + "/" + d.DataSize + "/" + d.Desc, d => !d.CreateMode);
        }
    
        [Fact]
        public void Alarm_CopyPasteDeleteWithConfirmation_AndGoToError()
        {
            var viewer = Show<AlarmViewer>("iAlarm");
            var grid = Grid(viewer);
            AddRow(grid, "ALID", 1u);
            AddRow(grid, "ALID", 2u);
            // Rows 0 and 1 are copied and pasted, giving four. Rows 1 to 3 are then deleted,
            // leaving one, and the next added row sits at index 1.
            grid.SelectRange(0, 1);
            Click(viewer, "Copy");
            Click(viewer, "Paste");
            Assert.Equal(4, _dm.AlarmList.Count);
            grid.ClearSelection();
            grid.SelectRange(1, 3);
            Click(viewer, "Delete");
            Assert.Single(_dm.AlarmList);
            AddRow(grid, "ALID", 9u);
            // Going to the error must focus the row of its target object, here row 1.
            viewer.GoToValidationError(new ValidationResultData { ErrorType = eValidationErrorType.ID_Duplicated, TargetObj = _dm.AlarmList[1] });
            Assert.Equal(1, grid.FocusedRowHandle);
        }

        /// <summary>Opens the cell editor of the focused row's column, as a click on the focused cell does.</summary>
        static DevExpress.XtraEditors.BaseEdit ShowCellEditor(GridView grid, string column)
        {
            grid.FocusedColumn = grid.Columns.ColumnByFieldName(column);
            // The column is focused first, because ShowEditor opens the editor of the focused
            // cell.
            grid.ShowEditor();
            return grid.ActiveEditor;
        }

        /// <summary>An ALCD caption picked in the cell's editor (opened on the row's number) or in the property grid is stored as its number.</summary>
        [Fact]
        public void Alarm_AlcdCaptionPicked_IsStoredAsItsNumber()
        {
            var viewer = Show<AlarmViewer>("iAlarm");
            var grid = Grid(viewer);
            AddRow(grid, "ALID", 1u);
            ((DevExpress.XtraEditors.ComboBoxEdit)ShowCellEditor(grid, "ALCD")).SelectedItem = "4 : Parameter control error";
            grid.CloseEditor();
            AddRow(grid, "ALID", 2u);
            // The property-grid path on row 1: the caption for 5 must be stored as 5.
            EditSelected(viewer, grid, "ALCD", "5 : Irrecoverable error", 1);
            Assert.Equal(new[] { 4, 5 }, _dm.AlarmList.Select(a => a.ALCD));
        }

        /// <summary>Enter, as the message loop hands it on (dialog keys first), commits the text typed in the ALTX cell.</summary>
        [Fact]
        public void Alarm_AltxTypedInTheCell_EnterCommits()
        {
            var grid = Grid(Show<AlarmViewer>("iAlarm"));
            AddRow(grid, "ALID", 1u);
            // The cell editor's first child is the text box that receives keys.
            var box = ShowCellEditor(grid, "ALTX").Controls[0];
            box.Text = "Door open";
            var m = Message.Create(box.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.Enter, IntPtr.Zero);
            // As the message loop does, the key is offered first as a dialog key; only if that
            // does not take it does it reach WndProc.
            if (box.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
                Call(box, "WndProc", m);
            Assert.False(grid.IsEditing);
            Assert.Equal("Door open", _dm.AlarmList[0].ALTX);
        }

        [Fact]
        public void Alarm_InitViewRecomputesTheEventsFromAlid()
        {
            // The stored events 1 and 2 are stale; showing the viewer recomputes them as 3 plus
            // the set and clear offsets.
            _dm.AlarmList.Add(new AlarmData { ALID = 3, SetEvent = 1, ClearEvent = 2 });
            Show<AlarmViewer>("iAlarm");
            Assert.Equal(new[] { 3 + _dm.AlarmSetEvent, 3 + _dm.AlarmClearEvent }, new[] { _dm.AlarmList[0].SetEvent, _dm.AlarmList[0].ClearEvent });
        }

        [Fact]
        public void Spool_InitViewFollowsSpoolAll()
        {
            var viewer = Show<SpoolViewer>("iSpool");
            var all = Get<DevExpress.XtraEditors.CheckEdit>(viewer, "chkAllSpoolEnabled");
            // With spool-all on the grid is disabled. With it off the grid is enabled again and
            // the check box is unchecked.
            _dm.SpoolAllEnable = true;
            viewer.InitView();
            Assert.False(Get<Control>(viewer, "gridControl").Enabled);
            _dm.SpoolAllEnable = false;
            viewer.InitView();
            Assert.False(all.Checked);
            Assert.True(Get<Control>(viewer, "gridControl").Enabled);
        }

        [Fact]
        public void Rcmd_ReordersAndDeletesTheSelectedParameters()
        {
            var viewer = Show<RcmdViewer>("iRcmd");
            AddRow(Grid(viewer, "gridView_RCMD"), "RCommandID", "START");
            var cp = Grid(viewer, "gridView_CP");
            foreach (string name in new[] { "PPID", "LOTID", "SLOT" })
                AddRow(cp, "CPName", name, "CPValType", "A");
            cp.ClearSelection();
            cp.SelectRow(0);
            // PPID, selected at row 0, is moved to the end: LOTID, SLOT, PPID.
            Call(viewer, "btnBottom_Click", null, EventArgs.Empty);
            var cps = _dm.RcmdList.Single().RCMDCPData;
            Assert.Equal(new[] { "LOTID", "SLOT", "PPID" }, cps.Select(c => c.CPName));
            cp.ClearSelection();
            cp.SelectRange(0, 1);
            // Rows 0 and 1 (LOTID, SLOT) are selected, so only PPID is left.
            Click(viewer, "Delete_LinkedVID");
            Assert.Equal(new[] { "PPID" }, cps.Select(c => c.CPName));
        }

        /// <summary>A format list as the format editor hands it to the viewer when it opens; a click
        /// selects and checks an entry.</summary>
        static void CheckFormat(ViewerBase viewer, DevExpress.XtraEditors.CheckedListBoxControl list, string format)
        {
            // The popup handler receives the list as its sender, as the format editor passes it
            // when it opens.
            Call(viewer, "repositoryItemCheckedComboBoxEdit_Format_Popup", list, EventArgs.Empty);
            int i = Enumerable.Range(0, list.Items.Count).First(n => list.GetItemText(n) == format);
            list.SelectedIndex = i;
            // The item is selected before it is checked, matching the order of a click.
            list.SetItemChecked(i, true);
        }

        static string[] Checked(DevExpress.XtraEditors.CheckedListBoxControl list)
        {
            return Enumerable.Range(0, list.Items.Count).Where(n => list.Items[n].CheckState == CheckState.Checked).Select(list.GetItemText).ToArray();
        }

        [Fact]
        public void DataItemDic_FormatRules_SingleFormatAndAny()
        {
            var viewer = Show<DataItemDicViewer>("iDataItemDic");
            var grid = Grid(viewer);
            // Picks a row that allows several types but not several at once. Checking ASCII and
            // then UINT4 must leave UINT4 alone checked.
            grid.FocusedRowHandle = _dm.DataItemDicList.IndexOf(_dm.DataItemDicList.First(d => !d.MultiDataType && d.SupportTypeList.Count > 1));
            var list = new DevExpress.XtraEditors.CheckedListBoxControl();
            foreach (string format in new[] { "ANY", "ASCII", "BINARY", "UINT4" })
                list.Items.Add(format);
            CheckFormat(viewer, list, "ASCII");
            CheckFormat(viewer, list, "UINT4");
            Assert.Equal(new[] { "UINT4" }, Checked(list));

            // With UseANY on, a new row starts with ANY as its first type. Checking ASCII then
            // keeps UINT4 too; ANY clears the others, and BINARY in turn clears ANY.
            _dm.UseANY = true;
            AddRow(grid, "ItemName", "MULTI");
            Assert.Equal("ANY", _dm.DataItemDicList.Last().SupportTypeList[0]);
            CheckFormat(viewer, list, "ASCII");
            Assert.Equal(new[] { "ASCII", "UINT4" }, Checked(list));
            CheckFormat(viewer, list, "ANY");
            Assert.Equal(new[] { "ANY" }, Checked(list));
            CheckFormat(viewer, list, "BINARY");
            Assert.Equal(new[] { "BINARY" }, Checked(list));
        }

        /// <summary>Presses and releases a mouse button on a row of the grid, as the user does: on its
        /// header, or on its first cell; with ctrl, while Mono's keyboard state holds Ctrl down.</summary>
        static void Press(GridView grid, int row, bool header = false, MouseButtons button = MouseButtons.Left, bool ctrl = false)
        {
            // The grid control hosts a DataGridView that takes the mouse input.
            var host = grid.GridControl.Controls.OfType<DataGridView>().Single();
            var bounds = host.GetRowDisplayRectangle(row, false);
            // The x position is 5 for a press on the row header, otherwise 10 pixels past the row
            // headers, on the first cell. The y position is the middle of the row.
            var e = new MouseEventArgs(button, 1, header ? 5 : host.RowHeadersWidth + 10, bounds.Y + bounds.Height / 2, 0);
            var keyboard = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var keys = (byte[])keyboard.GetType().GetField("key_state_table", Any).GetValue(keyboard);
            // Byte 0x80 marks the Ctrl key as down in the X11 keyboard state table. The finally
            // block clears it again, so a failed press leaves no Ctrl held for later tests.
            keys[(int)Keys.ControlKey] = (byte)(ctrl ? 0x80 : 0);
            try
            {
                // The protected mouse handlers are called on the hosted grid, down and then up, as
                // a real click delivers them.
                typeof(Control).GetMethod("OnMouseDown", Any).Invoke(host, new object[] { e });
                typeof(Control).GetMethod("OnMouseUp", Any).Invoke(host, new object[] { e });
            }
            finally { keys[(int)Keys.ControlKey] = 0; }
            Application.DoEvents();
        }

        /// <summary>Clicks an item of the viewer's pop-up menu while it is shown.</summary>
        static void Menu(ViewerBase viewer, string item)
        {
            // The menu's items are reached through its private ContextMenuStrip; Single fails if
            // no item, or more than one, has the text.
            var strip = (ContextMenuStrip)typeof(DevExpress.XtraBars.PopupMenuBase).GetField("strip", Any).GetValue(Get<object>(viewer, "popupMenu"));
            strip.Items.OfType<ToolStripItem>().Single(i => i.Text == item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>A shortcut key as the program's key filter hands it to the bar managers.</summary>
        static bool Shortcut(Keys keys)
        {
            var filter = typeof(DevExpress.XtraBars.BarManager).Assembly.GetType("DevExpress.XtraBars.ShortcutFilter");
            // Returns whether any bar manager handled the key.
            return (bool)filter.GetMethod("Dispatch", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { keys });
        }

        [Fact]
        public void Alarm_ShortcutAfterAPopupMenuDialog_Saves()
        {
            var viewer = Show<AlarmViewer>("iAlarm");
            var grid = Grid(viewer);
            AddRow(grid, "ALID", 7u);
            // A left press on row 0 and then a right press, before the menu's Export takes
            // alarm.xls from the queue. Ctrl+S must still save afterwards, as the reopen shows.
            Press(grid, 0);
            _files.Enqueue(Path.Combine(_dir, "alarm.xls"));
            Press(grid, 0, button: MouseButtons.Right);
            Menu(viewer, "Export");
            Assert.True(Shortcut(Keys.Control | Keys.S));
            Reopen();
            Assert.Contains(_dm.AlarmList, a => a.ALID == 7);
        }

        [Fact]
        public void Spool_ClickedRow_PopupCopyAndPaste_AddsTheRowAgain()
        {
            var viewer = Show<SpoolViewer>("iSpool");
            var grid = Grid(viewer);
            AddRow(grid, "StreamNo", 5, "FunctionNo", 1);
            Press(grid, 0);
            Press(grid, 0, button: MouseButtons.Right);
            // The menu is opened again before Paste, because clicking Copy closes it.
            Menu(viewer, "Copy");
            Press(grid, 0, button: MouseButtons.Right);
            Menu(viewer, "Paste");
            Assert.Equal(new[] { "5/1", "5/1" }, _dm.SpoolList.Select(d => d.StreamNo + "/" + d.FunctionNo));
        }

        /// <summary>A press on a row header selects only that row; a Ctrl+click on a cell adds its row.</summary>
        [Fact]
        public void DataItemDic_RowHeaderClickAndCtrlClick_SelectTheRowsForDelete()
        {
            var viewer = Show<DataItemDicViewer>("iDataItemDic");
            var grid = Grid(viewer);
            int count = _dm.DataItemDicList.Count;
            foreach (string name in new[] { "ITEM0", "ITEM1", "ITEM2", "ITEM3" })
                AddRow(grid, "ItemName", name, "DataTypeString", "UINT4");
            // A press on ITEM0's header selects it alone. Then ITEM1 is clicked and ITEM2
            // Ctrl-clicked, so the second delete leaves only ITEM3.
            Press(grid, count, header: true);
            Click(viewer, "Delete");
            Assert.Equal(new[] { "ITEM1", "ITEM2", "ITEM3" }, _dm.DataItemDicList.Skip(count).Select(d => d.ItemName));
            Press(grid, count);
            Press(grid, count + 1, ctrl: true);
            Click(viewer, "Delete");
            Assert.Equal(new[] { "ITEM3" }, _dm.DataItemDicList.Skip(count).Select(d => d.ItemName));
        }

        [Fact]
        public void Rcmd_TopPressedTwice_MovesOnlyTheClickedParameter()
        {
            var viewer = Show<RcmdViewer>("iRcmd");
            AddRow(Grid(viewer, "gridView_RCMD"), "RCommandID", "START");
            var cp = Grid(viewer, "gridView_CP");
            foreach (string name in new[] { "P0", "P1", "P2", "P3" })
                AddRow(cp, "CPName", name, "CPValType", "A");
            // P2 is pressed and Top is run twice. The second run leaves the order as it is, rather
            // than moving another parameter.
            Press(cp, 2);
            Call(viewer, "btnTop_Click", null, EventArgs.Empty);
            Call(viewer, "btnTop_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "P2", "P0", "P1", "P3" }, _dm.RcmdList.Single().RCMDCPData.Select(c => c.CPName));
        }
    }
}
