/*
 * Each test drives one editor of a GEM 300 project through the editor's private handlers and
 * fields, reached by reflection. The test saves, closes and reopens the project, then checks what
 * was loaded back into the DataManager singleton, the config files and the Access database. xUnit
 * builds a new instance per test, so the constructor lays out and opens a fresh project in its own
 * folder, and Dispose closes it. Modal dialogs that a handler opens are answered by a polling
 * timer started before the call. Every check after Reopen reads persisted values, not the editor's
 * in-memory state.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using Xunit;

namespace IxveTro.Tests
{
    /// <summary>
    /// The SECS Message, User-Defined Message, SECS/GEM Configuration and Module editors, each
    /// opened from the ribbon of a GEM 300 project laid out as File > New lays it out; an edit
    /// saved by the editor is there after the project is opened again.
    /// </summary>
    public class SecsEditorsTests : IDisposable
    {
        /// <summary>
        /// Covers both private and public instance members, so Call and Field work for designer
        /// controls, event handlers and public properties alike.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The form is created during field initialisation, before the constructor clears the
        /// DataManager.
        /// </summary>
        readonly MainForm _form = new MainForm();
        readonly DataManager _dm = DataManager.GetInstance();
        readonly string _prj;
        readonly TestFolder _dir = new TestFolder("secs");

        public SecsEditorsTests()
        {
            // A project another test left open would make Open ask to save it first.
            IxveTro.DataClasses.DataManager.GetInstance().ClearAll();
            // The project files must be laid out before OpenProject reads them, and the form is
            // shown first so its controls exist.
            _prj = Path.Combine(_dir, "P.prj");
            TestProject.LayOut(_prj);
            _form.Show();
            _form.OpenProject(_prj);
        }

        public void Dispose()
        {
            // Order matters: the project is closed while the form is alive, then the form is
            // disposed, and only then is the folder removed.
            Call(_form, "ProcProjectClose");
            _form.Dispose();
            _dir.Dispose();
        }

        static object Call(object target, string name, params object[] args)
        {
            // GetMethod returns null for an unknown name, so a misspelt handler fails the test
            // with a NullReferenceException. Ribbon and button handlers are passed (sender, args),
            // often as (null, null).
            return target.GetType().GetMethod(name, Any).Invoke(target, args);
        }

        static T Field<T>(object target, string name)
        {
            // A field of another type fails the cast with InvalidCastException, and an unknown
            // name fails with NullReferenceException.
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        /// <summary>Opens a ribbon editor as its button does and returns it.</summary>
        T Show<T>(string ribbonHandler)
        {
            // The editor is read from the MainForm property named like its type. For example,
            // UIModules.SecsMsgViewer is read through MainForm.SecsMsgViewer.
            Call(_form, ribbonHandler, null, null);
            return (T)typeof(MainForm).GetProperty(typeof(T).Name).GetValue(_form);
        }

        void Reopen()
        {
            // Closing first makes OpenProject load everything again from the saved files and
            // database.
            Call(_form, "ProcProjectClose");
            _form.OpenProject(_prj);
        }

        /// <summary>The property grid row bound to a field, as the grid shows it.</summary>
        static PropertyDescriptor Row(Control propertyGrid, string field)
        {
            // The given control wraps exactly one PropertyGrid. The indexer returns null for a
            // field name the selected object does not have.
            return TypeDescriptor.GetProperties(propertyGrid.Controls.OfType<PropertyGrid>().Single().SelectedObject)[field];
        }

        /// <summary>Enters a value into a property grid row, as the user does.</summary>
        static void Edit(Control propertyGrid, string field, object value)
        {
            PropertyDescriptor row = Row(propertyGrid, field);
            // Fails with the field name before any write is tried.
            Assert.False(row.IsReadOnly, field + " is read-only");
            row.SetValue(propertyGrid.Controls.OfType<PropertyGrid>().Single().SelectedObject, value);
        }

        /// <summary>Answers the modal dialog of type T once it shows.</summary>
        static Timer Answer<T>(Action<T> answer) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps polling while the
            // handler's modal dialog runs its own message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // Stopping before answering makes the answer run once, even if the dialog stays
                // visible for another tick.
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            return timer;
        }

        static TreeListNode Node(TreeListNodes nodes, string text)
        {
            // Matches on the start of the node Tag's text, such as "S1F1 P AreYouThere". First
            // throws if no node matches.
            return nodes.Cast<TreeListNode>().First(n => n.Tag.ToString().StartsWith(text));
        }

        [Fact]
        public void SecsMessage_TypeEditSavedToFilesAndDatabase()
        {
            var viewer = Show<UIModules.SecsMsgViewer>("iSecsMsg_ItemClick");
            var tree = Field<DevExpress.XtraTreeList.TreeList>(viewer, "treeList_SecsMsg");
            var grid = Field<Control>(viewer, "propertyGridControl");

            tree.FocusedNode = Node(tree.Nodes, "S1F1 P AreYouThere");
            // S1F1's message type row is read-only; S5F1's row is the editable one.
            Assert.True(Row(grid, "MessageType").IsReadOnly);
            tree.FocusedNode = Node(tree.Nodes, "S5F1 P AlarmReportSend");
            // "N" is the type letter that reloads as eMsgType.NoReply and is written as " N " in
            // Host.sml.
            Edit(grid, "MessageType", "N");
            Call(viewer, "barButtonItem_Save_ItemClick", null, null);
            Reopen();

            LSecsMessage s5f1 = _dm.SECSMessage.m_lstSecsMsg.Single(m => m.nStr == 5 && m.nFunc == 1);
            Assert.Equal(eMsgType.NoReply, s5f1.eMsgType);
            Assert.Equal("AlarmReportSend", s5f1.sName);
            // The SML line holds the type letter and name, then the description after the
            // semicolon.
            Assert.Contains("<S5F1 N AlarmReportSend;Alarm report send\r\n", File.ReadAllText(Path.Combine(_dm.CfgPath, "Host.sml")));
            Assert.Contains("Alarm report send", Rows("SELECT * FROM Secs2Msg WHERE StreamNo=5 AND FunctionNo=1", "Description"));
        }

        [Fact]
        public void UserDefinedMessage_AddEditDeleteSaved()
        {
            var viewer = Show<UIModules.UserDefineMsgViewer>("iUserDefineMsg_ItemClick");
            var tree = Field<DevExpress.XtraTreeList.TreeList>(viewer, "treeList_UserMsg");
            var grid = Field<Control>(viewer, "propertyGridControl");
            var items = Field<DevExpress.XtraGrid.Views.Grid.GridView>(viewer, "gridView_DataItem");

            Call(viewer, "barButtonItem_AddMsg_ItemClick", null, null);
            // The new message is S64F3 named MyMsg; the list is then added under it.
            Edit(grid, "Stream", 64);
            Edit(grid, "Function", 3);
            Edit(grid, "MessageName", "MyMsg");
            Call(viewer, "barButtonItem_AddList_ItemClick", null, null);
            foreach (string name in new[] { "ALCD", "ALID" })
            {
                // Focuses the grid row at the item's index in DataItemDicList, so ALCD and then
                // ALID are added to the list.
                items.FocusedRowHandle = _dm.DataItemDicList.IndexOf(_dm.DataItemDicList.First(d => d.ItemName == name));
                Call(viewer, "barButtonItem_AddItem_ItemClick", null, null);
            }
            // Message, then its list, then the list's first item, which is ALCD; after the delete
            // only ALID is left.
            tree.FocusedNode = tree.Nodes[0].Nodes[0].Nodes[0];
            Call(viewer, "barButtonItem_Delete_ItemClick", null, null);
            // The node text keeps type P, which reloads as eMsgType.Primary.
            Assert.Equal("S64F3 P MyMsg", tree.Nodes[0].GetValue(null).ToString());
            Call(viewer, "barButtonItem_Save_ItemClick", null, null);
            Reopen();

            LSecsMessage msg = _dm.UserDefineMessage.m_lstSecsMsg.Single();
            // nStr and nFunc are cast to int, because boxed values of another numeric type would
            // not be equal to the boxed 64 and 3.
            Assert.Equal(new object[] { 64, 3, "MyMsg", eMsgType.Primary }, new object[] { (int)msg.nStr, (int)msg.nFunc, msg.sName, msg.eMsgType });
            Assert.Equal(new[] { "ALID" }, msg.m_lstItem.Single().m_lstSubItem.Select(i => i.sLinkName));
            Assert.Contains("<S64F3 P MyMsg", File.ReadAllText(Path.Combine(_dm.CfgPath, "HostTrace.sml")));
            // Exactly one row in each of the two tables: the save neither drops nor duplicates the
            // message.
            Assert.Single(Rows("SELECT * FROM UserDefinedMsg WHERE StreamNo=64 AND FunctionNo=3", "KeyIndex"));
            Assert.Single(Rows("SELECT * FROM Secs2Msg WHERE StreamNo=64 AND FunctionNo=3", "KeyIndex"));
        }

        [Fact]
        public void SecsConfiguration_DeviceIdsPortAndLogListSaved()
        {
            var viewer = Show<UIModules.SecsConfigViewer>("iConfig_Secs_ItemClick");
            // The timer starts before the click, because btnEditDeviceID_Click blocks until the
            // dialog closes. The using then disposes the timer.
            using (Answer<Dialog.FrmEditDeviceID>(dialog =>
            {
                Field<DevExpress.XtraEditors.SpinEdit>(dialog, "spinDeviceId").Value = 12;
                Field<Button>(dialog, "btnAdd").PerformClick();
                Field<Button>(dialog, "btnOk").PerformClick();
            }))
                Call(viewer, "btnEditDeviceID_Click", null, EventArgs.Empty);
            Edit(Field<Control>(viewer, "propertyGridControl"), "HsmsPort", 7000);
            Field<DevExpress.XtraEditors.CheckEdit>(viewer, "chkUseLBM").Checked = true;
            Field<Control>(viewer, "memoEdit_LoggingMsg").Text = "S1F1\r\ns6f11";
            Call(viewer, "barButtonItem_Save_ItemClick", null, null);
            Reopen();

            // The saved list keeps the existing ID 0 and appends 12, comma-separated.
            Assert.Equal("0,12", _dm.XComCfgManager._CfgItemGroup["DEVICE ID"].Data);
            Assert.Equal("7000", _dm.XComCfgManager._CfgItemGroup["PORT"].Data);
            // ToLower accepts either "True" or "true" as saved.
            Assert.Equal("true", _dm.XComCfgManager._CfgItemGroup["USELOGBYMESG"].Data.ToLower());
            // The memo holds one message per line; the lower-case "s6f11" comes back as "S6F11".
            Assert.Equal(new[] { "S1F1", "S6F11" }, _dm.XComLbmManager.m_ColDoLogList);
        }

        /// <summary>After Edit Device ID > OK the focused Device ID row shows the new list.</summary>
        [Fact]
        public void SecsConfiguration_EditedDeviceIds_ShownAtOnce()
        {
            var viewer = Show<UIModules.SecsConfigViewer>("iConfig_Secs_ItemClick");
            var grid = Field<Control>(viewer, "propertyGridControl").Controls.OfType<PropertyGrid>().Single();
            // The PropertyGrid's inner view; its private grid_textbox is the in-place editor of
            // the selected row.
            Control view = grid.Controls[0].Controls[0];
            using (Answer<Dialog.FrmEditDeviceID>(dialog =>
            {
                Field<DevExpress.XtraEditors.SpinEdit>(dialog, "spinDeviceId").Value = 12;
                Field<Button>(dialog, "btnAdd").PerformClick();
                Field<Button>(dialog, "btnOk").PerformClick();
            }))
                Call(viewer, "btnEditDeviceID_Click", null, EventArgs.Empty);
            Assert.Equal("Device ID", grid.SelectedGridItem.Label);
            // The edited list must show in the row's text box without reselecting the row or
            // reopening the editor.
            Assert.Equal("0,12", Field<Control>(view, "grid_textbox").Controls.OfType<TextBox>().Single().Text);
        }

        [Fact]
        public void GemConfiguration_NetworkPasswordAndAnySaved()
        {
            var viewer = Show<UIModules.GemConfigViewer>("iConfig_Sys_ItemClick");
            var grid = Field<Control>(viewer, "propertyGridControl_XGemConfig");
            // Sets the network address, log directory, password and ANY option in one save.
            Edit(grid, "IP", "10.0.0.5");
            Edit(grid, "Dir", "./Logs");
            Edit(grid, "EnablePassword", true);
            Edit(grid, "LoginPassword", "pw");
            Edit(grid, "UseANY", true);
            Call(viewer, "barButtonItem_Save_ItemClick", null, null);
            // With a password enabled, reopening shows a login dialog. The test answers it with
            // "PW" although "pw" was set, and expects the project to open.
            using (Answer<Dialog.FrmLogin>(login =>
            {
                Field<Control>(login, "txtPassword").Text = "PW";
                Field<Button>(login, "btnLogIn").PerformClick();
            }))
                Reopen();

            Assert.NotNull(_dm.ProjectName);
            Assert.True(_dm.UseANY);
            Assert.Equal("10.0.0.5", _dm.EqConfigManager._CfgItemGroup["IP"].Data);
            Assert.Equal("./Logs", _dm.XGemConfigManager._CfgItemGroup["DIR"].Data);
            // The XCom log directory is derived from the GEM log directory plus "XCom", for
            // example "./Logs" becomes "./Logs/XCom".
            Assert.Equal(Path.Combine("./Logs", "XCom"), _dm.XComCfgManager._CfgItemGroup["DIR"].Data);
        }

        /// <summary>Text typed into the Port spin row is refused, as a value that fails to convert: Port keeps its number.</summary>
        [Fact]
        public void GemConfiguration_TextInPortSpinRow_IsRefused()
        {
            var viewer = Show<UIModules.GemConfigViewer>("iConfig_Sys_ItemClick");
            var grid = Field<Control>(viewer, "propertyGridControl_XGemConfig");
            // Port's value is read before the failed edit, so it can be compared with what is
            // saved and reloaded.
            object port = Row(grid, "Port").GetValue(grid.Controls.OfType<PropertyGrid>().Single().SelectedObject);
            Assert.ThrowsAny<Exception>(() => Edit(grid, "Port", "abc"));
            Call(viewer, "barButtonItem_Save_ItemClick", null, null);
            Reopen();
            Assert.Equal(port, _dm.EqConfigManager._CfgItemGroup["PORT"].Data);
        }

        [Fact]
        public void Module_EditSavedToDatabase()
        {
            var viewer = Show<UIModules.ModuleViewer>("iModule_ItemClick");
            // Edits the Desc cell of grid row 0, which is checked against ModuleList[0] after
            // reopening.
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(viewer, "gridView").SetRowCellValue(0, "Desc", "first key");
            Call(viewer, "barButtonItem_Save_ItemClick", null, null);
            Reopen();

            Assert.Equal("first key", _dm.ModuleList[0].Desc);
        }

        [Fact]
        public void Module_ObjectNameSaved_IsKeptByReopen()
        {
            var viewer = Show<UIModules.ModuleViewer>("iModule_ItemClick");
            // Finds the grid row by the item's index in ModuleList; Single fails if E30/ObjectName
            // is missing or duplicated.
            int row = _dm.ModuleList.IndexOf(_dm.ModuleList.Single(m => m.Section == "E30" && m.Key == "ObjectName"));
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(viewer, "gridView").SetRowCellValue(row, "Value", "MyTool");
            Call(viewer, "barButtonItem_Save_ItemClick", null, null);
            Reopen();

            Assert.Equal("MyTool", _dm.ModuleList.Single(m => m.Section == "E30" && m.Key == "ObjectName").Value);
            // Factory.cfg stores the item as Key=Value.
            Assert.Contains("ObjectName=MyTool", File.ReadAllText(Path.Combine(_dm.CfgPath, "Factory.cfg")));
        }

        /// <summary>A column of the rows a query finds in the project database.</summary>
        string[] Rows(string sql, string column)
        {
            // Opens the project's Access database with the project's password; the test fails if
            // it cannot connect.
            var db = new Database.DBManager { DataBaseType = Database.DBTypes.Access, MDB_FullPath_FileName = _dm.ProjectDBPath, SQL_Password = _dm.MDB_Password };
            Assert.True(db.ConnectDB());
            var rows = new System.Collections.Generic.List<string>();
            // An OpenSQL result other than 0 returns an empty array, so Assert.Single and Contains
            // then fail.
            if (db.OpenSQL(sql) == 0)
                while (!db.IsEOF()) rows.Add(db.GetFieldValue(column));
            db.Close();
            return rows.ToArray();
        }
    }
}
