/*
 * Shows the module settings in an editable grid and saves them on request. The grid binds straight
 * to the shared settings list, and the find panel searches only the Section and Key columns.
 * Right-clicking a row or an empty area of the grid opens a menu whose Save item (also Ctrl+S)
 * first commits any open cell edit. It then connects to the Access project database and calls
 * Update_ModuleInfo. If that returns 0, each row's value is copied into the matching string
 * property of XGemModuleInfo, Factory.cfg is written and the result is reported to the main form.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.Database;

namespace IxveTro.UIModules
{
    /// <summary>
    /// XGem module settings: the grid edits DataManager.ModuleList (Value and Description; Module,
    /// Section and Key name the setting). Save (popup menu, Ctrl+S) writes it with
    /// DBManager.Update_ModuleInfo, as the project save does, and the values to XGemModuleInfo
    /// and Factory.cfg.
    /// </summary>
    public class ModuleViewer : ViewerBase
    {
        /// <summary>
        /// The grid is bound to this instance's ModuleList itself, not a copy, so cell edits change
        /// that list's rows directly.
        /// </summary>
        private DataManager _dataManager = DataManager.GetInstance();
        private IxveTro.UserCtl.CustomGridControl gridControl = new IxveTro.UserCtl.CustomGridControl();
        private GridView gridView;
        private DevExpress.XtraBars.BarManager barManager = new DevExpress.XtraBars.BarManager();
        private DevExpress.XtraBars.PopupMenu popupMenu = new DevExpress.XtraBars.PopupMenu();
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Save = new DevExpress.XtraBars.BarButtonItem();

        public ModuleViewer()
        {
            gridView = (GridView)gridControl.MainView;
            // Each row holds the column name, caption and bound field name. The field names must
            // match properties of the row objects. The row index becomes the column's
            // VisibleIndex, so Value is shown fifth (index 4).
            string[,] columns = { { "colNo", "No", "KeyIndex" }, { "colModule", "Module", "Module" }, { "colSection", "Section", "Section" },
                { "colKey", "Key", "Key" }, { "colValue", "Value", "Value" }, { "colDesc", "Description", "Desc" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                GridColumn column = new GridColumn { Name = columns[i, 0], Caption = columns[i, 1], FieldName = columns[i, 2], VisibleIndex = i };
                // Only the value and its description are edited; the others identify the setting.
                column.OptionsColumn.AllowEdit = columns[i, 2] == "Value" || columns[i, 2] == "Desc";
                gridView.Columns.Add(column);
            }
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsFind.AlwaysVisible = true;
            // The columns are given as a semicolon-separated list, so text typed in the find panel
            // never matches Value or Description.
            gridView.OptionsFind.FindFilterColumns = "Section;Key";
            gridView.PopupMenuShowing += gridView_PopupMenuShowing;
            gridControl.Dock = DockStyle.Fill;
            Controls.Add(gridControl);

            // The Save item and its Ctrl+S shortcut belong to this bar manager, which is attached
            // to this control.
            barManager.Form = this;
            barButtonItem_Save.Caption = "Save";
            barButtonItem_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Control | Keys.S);
            barButtonItem_Save.ShortcutKeyDisplayString = "Ctrl+S";
            barButtonItem_Save.ItemClick += barButtonItem_Save_ItemClick;
            barManager.Items.Add(barButtonItem_Save);
            popupMenu.Manager = barManager;
            popupMenu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_Save));
        }

        public override void InitView()
        {
            _dataManager.SetLog("[Module] InitView");
            gridView.FindPanelEmptyPrompt = "Find by 'Section' or 'Key'";
            // DataSource is set only on the first call. Later calls keep the same binding, and
            // EndDataUpdate then refreshes the grid from the list's current contents.
            gridView.BeginDataUpdate();
            if (gridControl.DataSource == null)
            {
                gridControl.DataSource = _dataManager.ModuleList;
            }
            gridView.EndDataUpdate();
            _dataManager.SetLog(string.Format("[Module] Module List Count : {0}", _dataManager.ModuleList.Count));
        }

        public override void CloseEditor()
        {
            // Writes the value in the cell being edited into its row object, so code that reads
            // the list afterwards sees it.
            gridView.CloseEditor();
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Other menu types, such as the column header menu, are left to the grid's default
            // handling.
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
            {
                popupMenu.ShowPopup(gridControl.PointToScreen(e.Point));
            }
        }

        private void barButtonItem_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog("[Module] Save Button of popup Menu is clicked!");
            CloseEditor();

            DBManager mDBManager = new DBManager();
            mDBManager.DataBaseType = DBTypes.Access;
            mDBManager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
            mDBManager.SQL_Password = _dataManager.MDB_Password;
            // If the main password fails, the substitute is stored and the call below makes the
            // second attempt. If the first attempt succeeded, the call below connects again with
            // the same password.
            if (!mDBManager.ConnectDB())
            {
                // Retry with the substitute password
                mDBManager.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
            }

            if (mDBManager.ConnectDB())
            {
                // Only a return of 0 counts as success. Any other value reports an error and
                // leaves Factory.cfg unchanged.
                if (mDBManager.Update_ModuleInfo() == 0)
                {
                    // Open takes Factory.cfg's values over the rows, so the file follows them.
                    foreach (ModuleInfoData row in _dataManager.ModuleList)
                    {
                        // The property name is built as Section_Key: a row with Section "A" and
                        // Key "B" sets property A_B. Rows with no such property, or whose property
                        // is not a string, are skipped without a message.
                        PropertyInfo property = typeof(XGemModuleInfoData).GetProperty(row.Section + "_" + row.Key);
                        if (property != null && property.PropertyType == typeof(string))
                            property.SetValue(_dataManager.XGemModuleInfo, row.Value);
                    }
                    // The file is written only after the loop has set every matching property.
                    new XGemCfgWriter().WriteTo_XGemFactoryCfgFile(Path.Combine(_dataManager.CfgPath, "Factory.cfg"));
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = "[XGem module] All of the Module settings are saved." });
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[XGem module] The Module settings are not saved because of some database problem." });
                }
                // Close is reached only on the connected path.
                mDBManager.Close();
            }
            else
            {
                // A connection failure is only logged, and nothing is sent to the main form's
                // output.
                _dataManager.SetLog("[Module] Saving Database is failed. Database does not connect");
            }
        }
    }
}
