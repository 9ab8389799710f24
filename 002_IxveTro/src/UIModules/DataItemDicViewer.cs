/*
 * Shows the data item dictionary from DataManager in a grid, with a property grid beside it that
 * edits all selected rows at once, and runs the context menu actions Delete, Copy, Paste, Save,
 * Import and Export. Selecting rows passes the selected DataItemDicData objects to the property
 * grid and rebuilds its format drop-down from their SupportTypeList. Focusing a row rebuilds the
 * grid's own format drop-down. Copy fills the _copyData buffer that Paste and CheckPopup read.
 * Each menu action first calls CloseEditor so pending cell edits reach the items, and Save checks
 * the items before writing the database and SML files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.Database;
using IxveTro.UserCtl;

namespace IxveTro.UIModules
{
    public partial class DataItemDicViewer : ViewerBase
    {
        #region 변수 정의부
        
        /// <summary>
        /// Resource table that LanguageConvert reads caption text from, looked up by key for the
        /// current thread's UI culture.
        /// </summary>
        private System.Resources.ResourceManager resourceGem;

        /// <summary>
        /// Shared DataManager instance. It supplies the grid's data source DataItemDicList, the
        /// project version that picks the format names, the UseANY flag, the logger, the database
        /// paths and the SECS message sets written on save.
        /// </summary>
        private DataManager _dataManager = DataManager.GetInstance();

        /// <summary>
        /// Copy buffer between Copy and Paste. Copy replaces its contents with GetClone results
        /// whose CreateMode is false; Paste clones them again and leaves the buffer as it is, so
        /// one Copy can be pasted many times. CheckPopup enables Paste only while it holds at least
        /// one entry.
        /// </summary>
        private List<DataItemDicData> _copyData = new List<DataItemDicData>();
        #endregion

        /// <summary>
        /// Only builds the designer controls; the grid gets its data later, when InitView runs.
        /// </summary>
        public DataItemDicViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each grid column and its matching property grid row read the same resource key, so both
        /// views always show the same caption. The Pre-Defined column has no property grid row, so
        /// only the column is set for it.
        /// </summary>
        public void LanguageConvert()
        {
            this.colPreDef.Caption = resourceGem.GetString("colPreDef", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colName.Caption = resourceGem.GetString("colName", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowName.Properties.Caption = resourceGem.GetString("colName", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colMultiFormat.Caption = resourceGem.GetString("colMultiFormat", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowMultiFormat.Properties.Caption = resourceGem.GetString("colMultiFormat", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colFormat.Caption = resourceGem.GetString("colFormat", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowFormat.Properties.Caption = resourceGem.GetString("colFormat", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colNotFixedSize.Caption = resourceGem.GetString("colNotFixedSize", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowNotFixedSize.Properties.Caption = resourceGem.GetString("colNotFixedSize", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colDataSize.Caption = resourceGem.GetString("colDataSize", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowDataSize.Properties.Caption = resourceGem.GetString("colDataSize", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colDesc.Caption = resourceGem.GetString("colDesc", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowDesc.Properties.Caption = resourceGem.GetString("colDesc", System.Threading.Thread.CurrentThread.CurrentUICulture);
        }

        /// <summary>
        /// Fixed prompt for the grid's always-visible find box, which InitView installs. The text
        /// names 'Name' because the find panel searches only the ItemName field.
        /// </summary>
        public string LanguageConvert_DataItemDicViewer_Hook_1()
        {
            string str_result = string.Empty;

            str_result = "Find by 'Name'";
            return str_result;
        }

        /// <summary>
        /// Empties only the copy buffer, so Paste stays disabled until the next Copy; the
        /// dictionary list and the grid are left untouched.
        /// </summary>
        public void ClearAll()
        {
            _copyData.Clear();
        }

        /// <summary>
        /// Runs for each check change in an open format drop-down, after one of the Popup handlers
        /// has attached it to the drop-down's checked list. Single-format items behave like a radio
        /// list, and in ANY-capable items ANY cannot stay checked together with a specific format.
        /// </summary>
        private void DataItemDicViewer_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // The focused row's item decides which rule applies; with no focused item every check
            // change is left as the user made it.
            DataItemDicData data = gridView.GetFocusedRow() as DataItemDicData;
            if (data == null)
            {
                return;
            }

            // If any selected row is multi-format, bMulti becomes true and the single-choice rule
            // below is skipped. Example: the focused row is single-format but a second selected
            // row is multi-format, so several formats may be checked.
            bool bMulti = false;
            foreach (int i in gridView.GetSelectedRows())
            {
                DataItemDicData data1 = gridView.GetRow(i) as DataItemDicData;
                if (data1 == null)
                    continue;

                if (data1.MultiDataType)
                {
                    bMulti = true;
                    break;
                }
            }

            CheckedListBoxControl checkcontrol = sender as CheckedListBoxControl;
            // Single choice: checking one entry unchecks every other entry. Example: U1 is checked
            // and the user checks U2, so U1 is cleared and only U2 remains. Unchecking is not
            // blocked, so the list may end up with nothing checked.
            if (!data.MultiDataType && e.State == CheckState.Checked && !bMulti)
            {
                for (int iIndex = 0; iIndex < (sender as CheckedListBoxControl).Items.Count; iIndex++)
                {
                    if (iIndex != e.Index)
                    {
                        (sender as CheckedListBoxControl).Items[iIndex].CheckState = CheckState.Unchecked;
                    }
                }
                return;
            }

            // The ANY rules apply only when the focused item lists ANY among its supported
            // formats.
            if(data.SupportTypeList.Contains("ANY") == true && checkcontrol != null)
            {
                // The entry is identified by the list's SelectedValue, not by e.Index. Checking
                // ANY clears every other entry except the "(Select All)" entry and then returns.
                if(checkcontrol.SelectedValue.ToString() == "ANY" && e.State == CheckState.Checked)
                {
                    for(int iIndex = 0; iIndex < checkcontrol.Items.Count; iIndex++)
                    {
                        if(iIndex != e.Index && checkcontrol.GetItemText(iIndex) != "(Select All)")
                        {
                            checkcontrol.Items[iIndex].CheckState = CheckState.Unchecked;
                        }
                    }
                    return;
                }
                else if(checkcontrol.SelectedValue.ToString() != "ANY" && e.State != CheckState.Indeterminate)
                {
                    for(int iIndex = 0; iIndex < checkcontrol.Items.Count; iIndex++)
                    {
                        if(iIndex != e.Index && checkcontrol.GetItemText(iIndex) == "ANY")
                        {
                            checkcontrol.Items[iIndex].CheckState = CheckState.Unchecked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Logs, sets the find prompt, and binds the grid to DataItemDicList on the first call
        /// only; later calls leave the existing binding in place. BeginDataUpdate and EndDataUpdate
        /// make the view refresh once, and the item count is logged after binding.
        /// </summary>
        public override void InitView()
        {
            _dataManager.SetLog(String.Format("[DataItemDic] InitView"));

            this.gridView.FindPanelEmptyPrompt = LanguageConvert_DataItemDicViewer_Hook_1();

            this.gridView.BeginDataUpdate();

            if (this.gridControl.DataSource == null)
            {
                this.gridControl.DataSource = _dataManager.DataItemDicList;
            }

            this.gridView.EndDataUpdate();

            _dataManager.SetLog(String.Format("[DataItemDic] DataItemDic List Count : {0}", _dataManager.DataItemDicList.Count));
        }

        /// <summary>
        /// Rebuilds the property grid's format drop-down as the union of the selected items'
        /// supported formats, decides whether it shows a Select All entry, and hands the selected
        /// objects to the property grid so one edit applies to all of them.
        /// </summary>
        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            bool bMulti = false;

            List<Object> objectArrays = new List<Object>();
            List<string> checkedComboboxList = new List<string>();
            // Moving the focus away and then back to the controller row makes
            // gridView_FocusedRowChanged run again even when that row was already focused, so the
            // grid's own format list is rebuilt for it.
            this.gridView.FocusedRowHandle = -1;
            this.gridView.FocusedRowHandle = e.ControllerRow;

            // A negative result selects the short format names (A, B, U1 …); zero or above selects
            // the long names (ASCII, UINT1 …) and turns on the ANY handling below. InitNewRow uses
            // the same test.
            int iCompareValue = _dataManager.ProjectVersion.CompareTo("3.3.0.0"); // version <= 3.3.0.0

            // Rows that do not hold a DataItemDicData give null here; they are kept in the list
            // but skipped when formats are collected.
            foreach (int i in gridView.GetSelectedRows())
            {
                DataItemDicData data = this.gridView.GetRow(i) as DataItemDicData;
                objectArrays.Add(data);
            }

            repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Clear();
            // Each format name is added once, however many rows support it. Example: rows
            // supporting {U1, U2} and {U2, F4} give U1, U2, F4.
            foreach (DataItemDicData data in objectArrays)
            {
                if (data != null)
                {
                    foreach (string strTypeName in data.SupportTypeList)
                    {
                        if (!checkedComboboxList.Contains(strTypeName))
                        {
                            checkedComboboxList.Add(strTypeName);
                        }
                    }

                    // Only when the comparison is zero or above: a multi-format item that supports
                    // ANY stops the loop with bMulti false, so rows after it add no names. A
                    // multi-format item without ANY sets bMulti true, but a later ANY item resets
                    // it to false.
                    if (data.MultiDataType && iCompareValue >= 0)
                    {
                        if (data.SupportTypeList.Contains("ANY"))
                        {
                            if (!checkedComboboxList.Contains("ANY"))
                            {
                                checkedComboboxList.Add("ANY");
                            }

                            bMulti = false;
                            break;
                        }
                        else
                        {
                            bMulti = true;
                        }
                    }
                }
            }

            // The Select All entry is offered only when the selection contains a multi-format item
            // and the loop was not stopped by an ANY item.
            if (!bMulti)
            {
                repositoryItemCheckedComboBoxEdit_Format_Prop.SelectAllItemVisible = false;
            }
            else
            {
                repositoryItemCheckedComboBoxEdit_Format_Prop.SelectAllItemVisible = true;
            }

            // Names are added in a fixed order for each naming scheme, not in selection order. A
            // name that is not in the branch's list is never offered; for example, ANY is not
            // added when the comparison is negative.
            if (iCompareValue < 0)
            {
                if (checkedComboboxList.Contains("A"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("A");
                }

                if (checkedComboboxList.Contains("B"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("B");
                }

                if (checkedComboboxList.Contains("BOOL"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("BOOL");
                }
                if (checkedComboboxList.Contains("U1"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("U1");
                }
                if (checkedComboboxList.Contains("U2"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("U2");
                }
                if (checkedComboboxList.Contains("U4"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("U4");
                }
                if (checkedComboboxList.Contains("U8"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("U8");
                }
                if (checkedComboboxList.Contains("I1"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("I1");
                }
                if (checkedComboboxList.Contains("I2"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("I2");
                }
                if (checkedComboboxList.Contains("I4"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("I4");
                }
                if (checkedComboboxList.Contains("I8"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("I8");
                }
                if (checkedComboboxList.Contains("F4"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("F4");
                }
                if (checkedComboboxList.Contains("F8"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("F8");
                }
            }
            else
            {
                if (checkedComboboxList.Contains("ANY"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("ANY");
                }
                if (checkedComboboxList.Contains("ASCII"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("ASCII");
                }
                if (checkedComboboxList.Contains("BINARY"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("BINARY");
                }
                if (checkedComboboxList.Contains("BOOL"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("BOOL");
                }
                if (checkedComboboxList.Contains("UINT1"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("UINT1");
                }
                if (checkedComboboxList.Contains("UINT2"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("UINT2");
                }
                if (checkedComboboxList.Contains("UINT4"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("UINT4");
                }
                if (checkedComboboxList.Contains("UINT8"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("UINT8");
                }
                if (checkedComboboxList.Contains("INT1"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("INT1");
                }
                if (checkedComboboxList.Contains("INT2"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("INT2");
                }
                if (checkedComboboxList.Contains("INT4"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("INT4");
                }
                if (checkedComboboxList.Contains("INT8"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("INT8");
                }
                if (checkedComboboxList.Contains("FLOAT4"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("FLOAT4");
                }
                if (checkedComboboxList.Contains("FLOAT8"))
                {
                    repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add("FLOAT8");
                }
            }

            // The property grid receives the selected objects as an array, so a value edited in a
            // property row is applied to every selected item at once.
            object[] objectArray = new object[objectArrays.Count];

            objectArrays.CopyTo(objectArray);

            this.propertyGridControl.SelectedObjects = objectArray;
        }

        /// <summary>
        /// Cancels editing for the focused cell by column. Format is blocked when there is no item,
        /// or when name, size, description and format are all empty, as on a freshly added row.
        /// Name is blocked for pre-defined (CreateMode) items, and Data Size is blocked when the
        /// size is marked not fixed.
        /// </summary>
        private void gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            DataItemDicData data = this.gridView.GetFocusedRow() as DataItemDicData;
            if (this.gridView.FocusedColumn.FieldName == "DataTypeString")
            {
                if (data == null)
                {
                    e.Cancel = true;
                }
                else if (string.IsNullOrEmpty(data.ItemName) && string.IsNullOrEmpty(data.DataSize) && string.IsNullOrEmpty(data.Desc) && string.IsNullOrEmpty(data.DataTypeString))
                {
                    e.Cancel = true;
                }
            }
            // The Format check above stands on its own, while Name and Data Size form a separate
            // either-or chain; a column matches at most one of the three tests.
            if (this.gridView.FocusedColumn.FieldName == "ItemName")
            {
                if (data != null)
                {
                    if (data.CreateMode)
                    {
                        e.Cancel = true;
                    }
                }
            }
            else if (this.gridView.FocusedColumn.FieldName == "DataSize")
            {
                if(data != null)
                {
                    if (data.NotFixedDataSize == true)
                    {
                        e.Cancel = true;
                    }
                }
            }

            // Editor가 보이는 경우, Ctrl+C / Ctrl+V의 단축키를 무시하도록 Shortcut을 해제
            barButtonItem_Copy.ItemShortcut = null;
            // gridView_HiddenEditor puts both shortcuts back, so the two handlers must stay paired
            // or Ctrl+C and Ctrl+V would stay off after editing.
            barButtonItem_Paste.ItemShortcut = null;
        }

        /// <summary>
        /// Does nothing, so property grid edits are not filtered here. The Name row is protected
        /// instead by rowName.Enabled, which the focus handlers set from CreateMode.
        /// </summary>
        private void PropertyGridControl_ShowingEditor(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Focus가 해제된경우, Manual Scrollbar Moving 버그 수정
        /// </summary>
        public void GridView_UnFocusRow()
        {
            // Focus is dropped and both format lists are emptied first, so no names from the
            // previous row remain in either drop-down.
            this.gridView.FocusedRowHandle = -1;
            repositoryItemCheckedComboBoxEdit_Format.Items.Clear();
            repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Clear();

            DataItemDicData selectData = this.gridView.GetFocusedRow() as DataItemDicData;
            if (selectData == null)
            {
                return;
            }

            // Select All is hidden for single-format items. For multi-format items it is shown
            // only when DataManager's UseANY is false. gridView_FocusedRowChanged decides this by
            // the item's own SupportTypeList instead, so the two handlers can disagree for one
            // item.
            if (!selectData.MultiDataType)
            {
                repositoryItemCheckedComboBoxEdit_Format.SelectAllItemVisible = false;
                repositoryItemCheckedComboBoxEdit_Format_Prop.SelectAllItemVisible = false;
            }
            else
            {
                // ANY Format 미지원
                if (_dataManager.UseANY == false)
                {
                    repositoryItemCheckedComboBoxEdit_Format.SelectAllItemVisible = true;
                    repositoryItemCheckedComboBoxEdit_Format_Prop.SelectAllItemVisible = true;
                }
                else
                {
                    repositoryItemCheckedComboBoxEdit_Format.SelectAllItemVisible = false;
                    repositoryItemCheckedComboBoxEdit_Format_Prop.SelectAllItemVisible = false;
                }
                
            }

            // Both drop-downs get exactly the item's supported formats, in the order of its
            // SupportTypeList.
            foreach (string Format in selectData.SupportTypeList)
            {
                repositoryItemCheckedComboBoxEdit_Format.Items.Add(Format);
                repositoryItemCheckedComboBoxEdit_Format_Prop.Items.Add(Format);
            }

            //Name을 Update하지 않게 하기 위해 Editor의 Name을 disable한다.
            if (selectData.CreateMode)
            {
                // Pre-defined items keep their name: the property grid row is disabled here, and
                // the grid column is blocked in gridView_ShowingEditor.
                rowName.Enabled = false;    //Edit was ReadOnly
            }
            else
            {
                rowName.Enabled = true;
            }

            // Redraws both views from the current item values after the drop-downs and row state
            // have changed.
            this.gridView.RefreshData();
            this.propertyGridControl.Refresh();

        }

        /// <summary>
        /// Logs each grid edit. When the Format cell changes to text that contains ANY, the item is
        /// forced to a not-fixed size, which then blocks Data Size editing in
        /// gridView_ShowingEditor. The property grid is refreshed so it shows the value edited in
        /// the grid.
        /// </summary>
        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[DataItemDic] GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));

            if (e.Column.FieldName == "DataTypeString")
            {
                var data = this.gridView.GetRow(e.RowHandle) as DataItemDicData;
                // Contains is a substring test, so "ANY" alone and a list such as "ANY, U1" both
                // trigger it.
                if (data.DataTypeString.Contains("ANY"))
                {
                    data.NotFixedDataSize = true;
                }
            }
            this.propertyGridControl.Refresh();
        }

        /// <summary>
        /// Mirror of gridView_CellValueChanged: an edit in the property grid may change several
        /// selected items, so the whole grid view reloads its rows to show them.
        /// </summary>
        private void propertyGridControl_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[DataItemDic] PropertyGrid is changed. Column : {0}, Value : {1}", e.CellIndex, e.Value));

            this.gridView.RefreshData();
        }

        /// <summary>
        /// Rebuilds only the grid's own format drop-down (not the property grid's) from the focused
        /// item and sets whether Name can be edited in the property grid.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataItemDicData data = this.gridView.GetFocusedRow() as DataItemDicData;
            // The list is cleared before the null check, so when no item is focused the drop-down
            // is left empty.
            repositoryItemCheckedComboBoxEdit_Format.Items.Clear();

            if (data == null)
            {
                return;
            }

            //선택된 Item이 MultiType이 아니거나 ANY를 지원하는 경우, SelectAllItem 숨김
            if (!data.MultiDataType)
            {
                repositoryItemCheckedComboBoxEdit_Format.SelectAllItemVisible = false;
            }
            else
            {
                if (!data.SupportTypeList.Contains("ANY"))
                {
                    repositoryItemCheckedComboBoxEdit_Format.SelectAllItemVisible = true;
                }
                else
                {
                    repositoryItemCheckedComboBoxEdit_Format.SelectAllItemVisible = false;
                }
                
            }

            foreach (string Format in data.SupportTypeList)
            {
                repositoryItemCheckedComboBoxEdit_Format.Items.Add(Format);
            }

            //Name을 Update하지 않게 하기 위해 Editor의 Name을 disable한다.
            if (data.CreateMode)
            {
                rowName.Enabled = false;    //Edit was ReadOnly
            }
            else
            {
                rowName.Enabled = true;
            }

        }

        /// <summary>
        /// Fills a new grid row with defaults: multi-format, size "1", and the full format list for
        /// the project version. ANY is offered only when the comparison is zero or above and UseANY
        /// is true. Select All is made visible only when UseANY is false; otherwise it keeps
        /// whatever the last focus change set.
        /// </summary>
        private void gridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            DataItemDicData data = this.gridView.GetRow(e.RowHandle) as DataItemDicData;
            data.MultiDataType = true;
            data.DataSize = "1";

            // Same version test as gridView_SelectionChanged: a negative result uses the short
            // names, zero or above the long names.
            int iCompareValue = _dataManager.ProjectVersion.CompareTo("3.3.0.0"); // version <= 3.3.0.0
            if (iCompareValue < 0)
            {

                data.SupportTypeList.Add("A");
                data.SupportTypeList.Add("B");
                data.SupportTypeList.Add("BOOL");
                data.SupportTypeList.Add("U1");
                data.SupportTypeList.Add("U2");
                data.SupportTypeList.Add("U4");
                data.SupportTypeList.Add("U8");
                data.SupportTypeList.Add("I1");
                data.SupportTypeList.Add("I2");
                data.SupportTypeList.Add("I4");
                data.SupportTypeList.Add("I8");
                data.SupportTypeList.Add("F4");
                data.SupportTypeList.Add("F8");
            }
            else
            {
                // ANY Format을 지원하는 경우 ANY 추가
                if (_dataManager.UseANY)
                {
                    data.SupportTypeList.Add("ANY");
                }

                data.SupportTypeList.Add("ASCII");
                data.SupportTypeList.Add("BINARY");
                data.SupportTypeList.Add("BOOL");
                data.SupportTypeList.Add("UINT1");
                data.SupportTypeList.Add("UINT2");
                data.SupportTypeList.Add("UINT4");
                data.SupportTypeList.Add("UINT8");
                data.SupportTypeList.Add("INT1");
                data.SupportTypeList.Add("INT2");
                data.SupportTypeList.Add("INT4");
                data.SupportTypeList.Add("INT8");
                data.SupportTypeList.Add("FLOAT4");
                data.SupportTypeList.Add("FLOAT8");
            }

            if (_dataManager.UseANY == false)
            {
                repositoryItemCheckedComboBoxEdit_Format.SelectAllItemVisible = true;
            }
            foreach (string Format in data.SupportTypeList)
            {
                repositoryItemCheckedComboBoxEdit_Format.Items.Add(Format);
            }
        }

        /// <summary>
        /// Display only: splits the stored comma list, trims each part and joins the parts with
        /// bare commas; the stored value is not changed. Example: "U1, U2 ,F4" shows as "U1,U2,F4".
        /// A leading empty part is dropped, because a comma is added only once some text exists; an
        /// empty part in the middle stays as ",,".
        /// </summary>
        private void repositoryItemCheckedComboBoxEdit_Format_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }


            string[] strlist = e.Value.ToString().Split(',');
            string strTemp = "";
            foreach (string sValue in strlist)
            {
                if (!String.IsNullOrWhiteSpace(strTemp))
                {
                    strTemp = strTemp + ",";
                }
                strTemp = strTemp + sValue.Trim();
            }
            e.DisplayText = strTemp;
        }

        /// <summary>
        /// The memo editor does not accept a plain Enter, so Alt+Enter is what puts a line break
        /// into a description. It replaces the current selection, or inserts at the caret, and
        /// Handled stops the key from being processed further.
        /// </summary>
        private void repositoryItemMemoEdit_Desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Alt)
            {
                (sender as MemoEdit).SelectedText = Environment.NewLine;
                e.Handled = true;
            }
        }
        /// <summary>
        /// The format drop-downs (grid and property grid) hand their checked list here when they
        /// open; its check changes then go through DataItemDicViewer_ItemCheck.
        /// </summary>
        private void repositoryItemCheckedComboBoxEdit_Format_Popup(object sender, EventArgs e)
        {
            // Nothing is attached when the sender is not a CheckedListBoxControl.
            CheckedListBoxControl list = sender as CheckedListBoxControl;
            if (list == null)
            {
                return;
            }
            // Removing the handler before adding it keeps exactly one subscription however often
            // the popup opens, so each check change is handled once.
            list.ItemCheck -= DataItemDicViewer_ItemCheck;
            list.ItemCheck += DataItemDicViewer_ItemCheck;
        }

        /// <summary>
        /// The property grid's format drop-down uses the same attach logic, so the same check rules
        /// apply in both views.
        /// </summary>
        private void repositoryItemCheckedComboBoxEdit_Format_Prop_Popup(object sender, EventArgs e)
        {
            repositoryItemCheckedComboBoxEdit_Format_Popup(sender, e);
        }

        #region 디자인 관련 이벤트 핸들러들
        /// <summary>
        /// CheckPopup may have disabled Copy, Delete or Paste for the menu; re-enabling them when
        /// the menu closes keeps their Ctrl shortcuts working outside the menu.
        /// </summary>
        private void popupMenu_CloseUp(object sender, EventArgs e)
        {
            _dataManager.SetLog(String.Format("[DataItemDic] Popup Menu is close"));

            barButtonItem_Copy.Enabled = true;
            barButtonItem_Delete.Enabled = true;
            barButtonItem_Paste.Enabled = true;
        }

        /// <summary>
        /// Column header menus keep the built-in menu minus three entries. Row menus and menus on
        /// empty space are replaced by this control's own popup menu, whose items CheckPopup
        /// enables first. Other menu types are left unchanged.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(String.Format("[DataItemDic] Popup Menu is popup"));

            if (e.MenuType == GridMenuType.Column)
            {
                // Walking backwards lets items be removed without shifting entries that have not
                // been visited yet.
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = e.Menu.Items[i];
                    // The entries whose Tag equals one of these three GridStringId values are
                    // removed; every other header menu entry stays.
                    if (object.Equals(item.Tag, (GridStringId)76) ||
                        object.Equals(item.Tag, (GridStringId)37) ||
                        object.Equals(item.Tag, (GridStringId)36))
                        e.Menu.Items.Remove(item);
                }
                return;
            }
            if (e.MenuType == GridMenuType.Row)
            {
                // A right-click with nothing selected selects the clicked row, so Copy and Delete
                // act on it. An existing selection is kept even if the clicked row is not part of
                // it.
                if ((sender as GridView).SelectedRowsCount == 0)
                {
                    (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                }
                CheckPopup();
                // The event's point is relative to the grid, so it is converted to screen
                // coordinates before the popup is shown.
                this.popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
                return;
            }
            // A click on empty space clears the selection, so CheckPopup disables Copy and Delete
            // and only Paste can be enabled, if the buffer holds data.
            if (e.MenuType == GridMenuType.User)
            {
                (sender as GridView).ClearSelection();
                CheckPopup();
                this.popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
                return;
            }
        }

        /// <summary>
        /// Sets the menu items from the current state. Copy needs at least one selected row. Delete
        /// needs at least one selected item that is not pre-defined; example: selecting two
        /// pre-defined rows leaves Delete disabled. Paste needs a non-empty copy buffer.
        /// </summary>
        private void CheckPopup()
        {
            if (this.gridView.SelectedRowsCount > 0)
            {
                barButtonItem_Copy.Enabled = true;

                barButtonItem_Delete.Enabled = false;
                foreach (int i in gridView.GetSelectedRows())
                {
                    DataItemDicData data = this.gridView.GetRow(i) as DataItemDicData;
                    if (!data.CreateMode) //CreateMode가 True이면 딜리트 항목이 사라짐.
                    {
                        barButtonItem_Delete.Enabled = true;
                        break;
                    }
                }
            }
            else
            {
                barButtonItem_Copy.Enabled = false;
                barButtonItem_Delete.Enabled = false;
            }

            if (_copyData.Count > 0)
            {
                barButtonItem_Paste.Enabled = true;
            }
            else
            {
                barButtonItem_Paste.Enabled = false;
            }
        }

        /// <summary>
        /// Closes editors, warns if any selected name is linked from a user-defined message,
        /// collects the deletable items, asks again when more than one would go, removes them from
        /// DataItemDicList and reports each selected item to the output window. Cancelling either
        /// dialog ends the delete with nothing removed and no report.
        /// </summary>
        private void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[DataItemDic] Delete Button of popup Menu is clicked!"));

            //Editor 닫음.
            CloseEditor();

            //Delete 리스트 가져옴.
            List<DataItemDicData> iDic = new List<DataItemDicData>();
            List<OutputData> outputDataList = new List<OutputData>();

            bool isDataItemInMessage = false;
            foreach (int i in gridView.GetSelectedRows())
            {
                DataItemDicData data = this.gridView.GetRow(i) as DataItemDicData;
                if (data == null)
                {
                    // A selected row that holds no item stops the whole delete here, with no
                    // message.
                    return;
                }
                // Only one hit is needed for the warning, so the scan stops at the first linked
                // name.
                if (CheckDataItem(data.ItemName))
                {
                    isDataItemInMessage = true;
                    break;
                }
            }
            if (isDataItemInMessage)
            {
                DialogResult dialogResult = XtraMessageBox.Show(this, string.Format("DataItem use in User-Defined Message. Are you sure to delete item?"), "Confirm",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                if (dialogResult != DialogResult.Yes)
                {
                    return;
                }
            }
            // Pre-defined items are never removed; each one produces a warning line instead, next
            // to the information lines for the deleted items.
            foreach (int i in gridView.GetSelectedRows())
            {
                DataItemDicData data = this.gridView.GetRow(i) as DataItemDicData;
                if (data.CreateMode == false)
                {
                    iDic.Add(data);
                    outputDataList.Add(new OutputData()
                    {
                        Type = eOutputType.Information,
                        Message = string.Format("[DataItemDic] NAME='{0}' deleted", data.ItemName)
                    });
                }
                else
                {
                    outputDataList.Add(new OutputData()
                    {
                        Type = eOutputType.Warning,
                        Message = string.Format("[DataItemDic] NAME='{0}' delete failed. user can't delete pre-defined items", data.ItemName)
                    });
                }
            }

            //선택된 항목이 1개 이거나 하나도 없는 경우 Pass, 그외에는 선택된 항목의 갯수를 표시하고 해당 항목의 갯수를 체크한 경우.
            if (iDic.Count > 1)
            {
                DialogResult dialogResult = XtraMessageBox.Show(this, string.Format("Are you sure to delete {0} items?", iDic.Count), "Confirm",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                if (dialogResult != DialogResult.Yes)
                {
                    return;
                }
            }


            //Delete List를 Stream에서 삭제.
            this.gridView.BeginDataUpdate();

            // The items are removed from the bound list by reference, and the data update wrapper
            // makes the view redraw once after all removals.
            foreach (DataItemDicData data in iDic)
            {
                _dataManager.DataItemDicList.Remove(data);
            }
            this.gridView.EndDataUpdate();

            //Output Message 송신.
            _mainForm.SetOutputMessage(outputDataList);
        }

        /// <summary>
        /// Depth-first walk, using an explicit stack, over the item tree of every user-defined
        /// message. It returns true at the first link item whose sLinkName equals the name exactly
        /// (case-sensitive). Link items with an empty link name never match, so an empty name
        /// always gives false, but their child items are still searched.
        /// </summary>
        private bool CheckDataItem(string name)
        {
            bool bResult = false;
            Stack<LSecsItem> stackItem = new Stack<LSecsItem>();
            foreach (var item in _dataManager.UserDefineMessage.m_lstSecsMsg)
            {
                foreach (LSecsItem es in item.m_lstItem)
                {
                    stackItem.Push(es);
                    while (stackItem.Count != 0)
                    {
                        LSecsItem item1 = stackItem.Pop();
                        if (item1.bLinkItem && item1.sLinkName == "")
                        {
                        }
                        else if (item1.bLinkItem && item1.sLinkName == name)
                        {
                            bResult = true;
                            // This break leaves only the while loop; the bResult checks below end
                            // the two outer loops in turn.
                            break;
                        }
                        foreach (LSecsItem subItem in item1.m_lstSubItem)
                        {
                            stackItem.Push(subItem);
                        }
                    }
                    if (bResult == true)
                        break;
                }
                if (bResult == true)
                    break;
            }
            return bResult;
        }

        /// <summary>
        /// Replaces the buffer with GetClone results of the selected items and reports each copied
        /// name. Rows without an item are skipped.
        /// </summary>
        private void barButtonItem_Copy_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[DataItemDic] Copy Button of popup Menu is clicked!"));

            //Editor 닫음.
            CloseEditor();

            List<OutputData> outputDataList = new List<OutputData>();

            _copyData.Clear();

            foreach (int i in gridView.GetSelectedRows())
            {
                DataItemDicData data = this.gridView.GetRow(i) as DataItemDicData;
                if (data == null)
                    continue;
                DataItemDicData data1 = data.GetClone();
                // Clearing CreateMode makes every pasted copy a user item, so it can be renamed
                // and deleted even if the source row was pre-defined.
                data1.CreateMode = false;
                _copyData.Add(data1);

                outputDataList.Add(new OutputData()
                {
                    Type = eOutputType.Information,
                    Message = string.Format("[DataItemDic] NAME='{0}' copied.", data.ItemName)
                });
            }

            //Output Message 송신.
            _mainForm.SetOutputMessage(outputDataList);
        }

        /// <summary>
        /// Appends a fresh GetClone of each buffered item to DataItemDicList, forced to
        /// multi-format, and reports each name. Names are kept as copied. The buffer is not
        /// emptied, so pasting twice adds two sets.
        /// </summary>
        private void barButtonItem_Paste_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[DataItemDic] Paste Button of popup Menu is clicked!"));

            //Editor 닫음.
            CloseEditor();

            List<OutputData> outputDataList = new List<OutputData>();
            this.gridView.BeginDataUpdate();
            foreach (DataItemDicData data in _copyData)
            {
                DataItemDicData data1 = data.GetClone();
                data1.MultiDataType = true;

                _dataManager.DataItemDicList.Add(data1);
                outputDataList.Add(new OutputData()
                {
                    Type = eOutputType.Information,
                    Message = string.Format("[DataItemDic] NAME='{0}' pasted.", data.ItemName)
                });
            }
            this.gridView.EndDataUpdate();
            //Output Message 송신.
            _mainForm.SetOutputMessage(outputDataList);
        }

        /// <summary>
        /// CloseEditor runs first so an edit still open in a cell is part of what gets saved.
        /// </summary>
        private void barButtonItem_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[DataItemDic] Save Button of popup Menu is clicked!"));

            //Editor 닫음.
            CloseEditor();

            //저장버튼
            SaveDataToDB();
        }

        /// <summary>
        /// CloseEditor runs first so open edits are posted to the items before imported items are
        /// added.
        /// </summary>
        private void barButtonItem_Import_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[DataItemDic] Import Button of popup Menu is clicked!"));

            //Editor 닫음.
            CloseEditor();

            //가져오기 버튼
            ImportFile();
        }

        /// <summary>
        /// CloseEditor runs first so the exported table reflects edits still open in a cell.
        /// </summary>
        private void barButtonItem_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[DataItemDic] Export Button of popup Menu is clicked!"));

            //Editor 닫음.
            CloseEditor();

            //내보내기 버튼
            ExportFile();
        }
        #endregion

        #region DB 저장 함수와 가져오기 내보내기 함수
        /// <summary>
        /// Runs only if CheckData4DB accepts every name and description. It rebuilds the dictionary
        /// in DataManager, connects to the Access file, and on a zero result from
        /// Write_DataItemDictionary rebuilds again, writes Host.sml and HostTrace.sml, reports
        /// success and writes Secs2Message. A non-zero result reports a database error. A failed
        /// connection is only logged, with no output message.
        /// </summary>
        private void SaveDataToDB()
        {
            if (CheckData4DB() == true)
            {
                _dataManager.SetDataItemDictionary();

                //DB 설정.

                DBManager dbManager = new DBManager();
                dbManager.DataBaseType = DBTypes.Access;
                dbManager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
                dbManager.SQL_Password = _dataManager.MDB_Password;

                // When the first password fails, the connection is retried with the substitute
                // password before the connected test below.
                if (dbManager.ConnectDB() == false)
                {
                    dbManager.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                    dbManager.ConnectDB();
                }

                //DB 쓰기.
                if (dbManager.ConnectDB() == true)
                {
                    // A return value of 0 is the success case; any other value takes the error
                    // branch and nothing is written to the SML files.
                    if (dbManager.Write_DataItemDictionary() == 0)
                    {
                        _dataManager.SetDataItemDictionary();

                        //파일 SML 저장.
                        _dataManager.SECSMessage.SaveSml(System.IO.Path.Combine(_dataManager.CfgPath, "Host.sml"));
                        // Each SML file is written by SECSMessage first and then by the
                        // user-defined message set with the same path, in that order.
                        _dataManager.UserDefineMessage.SaveUserMsgSml(System.IO.Path.Combine(_dataManager.CfgPath, "Host.sml"), true);

                        //파일 SML 저장.
                        _dataManager.SECSMessage.SaveSml(System.IO.Path.Combine(_dataManager.CfgPath, "HostTrace.sml"));
                        _dataManager.UserDefineMessage.SaveUserMsgSml(System.IO.Path.Combine(_dataManager.CfgPath, "HostTrace.sml"), true);

                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = "[DataItemDic] All of The Data Item settings are saved."
                        });
                        _dataManager.SetLog(String.Format("[DataItemDic] All of The Data Item settings are saved."));

                        //Secs2Message.cfg 파일 저장.
                        dbManager.Write_Secs2Message();
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = "[DataItemDic] The Data Item settings are not saved because of some database problem."
                        });
                        _dataManager.SetLog(String.Format("[DataItemDic] The Data Item settings are not saved because of some database problem."));
                    }
                    dbManager.Close();
                }
                else
                {
                    _dataManager.SetLog(String.Format("[DataItemDic] Saving Database is failed. Database does not connect"));
                }

            }
        }

        /// <summary>
        /// ItemName / Desc 항목 중 Database에 Prohibited Character가 포함된 경우, Return False.
        /// return type : bool
        /// </summary>
        public bool CheckData4DB()
        {
            bool result = true;
            string strMessage = "";

            foreach (DataItemDicData data in _dataManager.DataItemDicList)
            {
                if (Global.FindProhibitedString4DB(data.ItemName))
                {
                    result = false;
                    strMessage = string.Format("[DataItemDic] The Data item is not saved because of an error with the Data item Name.'{0}'.", data.ItemName);
                    _mainForm.SetOutputMessage(new OutputData()
                    {
                        Type = eOutputType.Error,
                        Message = strMessage
                    });
                    break;
                }

                if (Global.FindProhibitedString4DB(data.Desc))
                {
                    result = false;
                    strMessage = string.Format("[DataItemDic] The Data item is not saved because of an error with the Data item Description.'{0}/{1}'.", data.ItemName, data.Desc);
                    _mainForm.SetOutputMessage(new OutputData()
                    {
                        Type = eOutputType.Error,
                        Message = strMessage
                    });
                    break;

                }
            }

            return result;
        }

        /// <summary>
        /// Sets up the shared Excel form for a data item import. Only if
        /// RunImportDataItemDictionary succeeds is the dialog shown; an accepted result appends
        /// every imported item to DataItemDicList and then clears the form's DataItems so the next
        /// import starts empty. An outcome message follows. IO errors also show a message box; any
        /// other exception is only reported and logged.
        /// </summary>
        private void ImportFile()
        {
            try
            {
                int nDataSetCount = 0;
                bool bdataopen = false;
                _mainForm._excelForm.ImportMode = true;
                _mainForm._excelForm.CurrentType = eEditControlType.DATAITEMDIC;
                _mainForm._excelForm.Owner = _mainForm;

                if (_mainForm._excelForm.RunImportDataItemDictionary())
                {
                    _mainForm.BringToFront();
                    _mainForm._excelForm.ShowDialog();

                    if (_mainForm._excelForm.DataItems != null && _mainForm._excelForm.bResult == true)
                    {
                        this.gridView.BeginDataUpdate();
                        foreach (DataItemDicData dataitem in _mainForm._excelForm.DataItems)
                        {
                            _dataManager.DataItemDicList.Add(dataitem);
                        }
                        this.gridView.EndDataUpdate();
                        bdataopen = true;
                        // The count is read before the form's list is cleared, since clearing
                        // would leave zero to report.
                        nDataSetCount = _mainForm._excelForm.DataItems.Count;
                        _mainForm._excelForm.DataItems.Clear();

                    }
                }

                // A cancelled dialog is reported first, even when items were already added;
                // otherwise the result is an import count or a failure.
                if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                {
                    // Message Notify
                    _mainForm.SetOutputMessage(new OutputData()
                    {
                        Type = eOutputType.Error,
                        Message = "[DataItemDic] Canceled to import the Data Item settings."
                    });
                    _dataManager.SetLog(String.Format("[DataItemDic] Canceled to import the Data Item settings."));
                }
                else if (bdataopen == true)
                {
                    // Message Notify
                    _mainForm.SetOutputMessage(new OutputData()
                    {
                        Type = eOutputType.Information,
                        Message = string.Format("[DataItemDic] The Data Item settings are imported. count : {0}.", nDataSetCount)
                    });
                    _dataManager.SetLog(String.Format("[DataItemDic] The Data Item settings are imported. count : {0}.", nDataSetCount));
                }
                else
                {
                    // Message Notify
                    _mainForm.SetOutputMessage(new OutputData()
                    {
                        Type = eOutputType.Error,
                        Message = "[DataItemDic] Failed to import the Data Item settings."
                    });
                    _dataManager.SetLog(String.Format("[DataItemDic] Failed to import the Data Item settings."));
                }
            }
            catch (System.IO.IOException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Message Notify
                _mainForm.SetOutputMessage(new OutputData()
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[DataItemDic] The Data Item settings could not be imported. ({0}).", ex.Message)
                });
                _dataManager.SetLog(String.Format("[DataItemDic_Exception] The Data Item settings could not be imported. {0}.", ex.Message));
            }
            catch (Exception ex)
            {
                string message = ex.Message;

                // Message Notify
                _mainForm.SetOutputMessage(new OutputData()
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[DataItemDic] The Data Item settings could not be imported. ({0}).", message)
                });
                _dataManager.SetLog(String.Format("[DataItemDic_Exception] The Data Item settings could not be imported. {0}.", message));
            }
        }

        /// <summary>
        /// Rebuilds the Excel form's table with four string columns and one row per user item
        /// (pre-defined items are left out), then runs the export dialog. Afterwards it clears the
        /// form's items and table, reports the row limit if the form set it, and reports cancel,
        /// success or failure.
        /// </summary>
        private void ExportFile()
        {
            try
            {
                // DataItem List 정보를 DataTableViewer에 Binding
                _mainForm._excelForm._dtViewer.Clear();
                _mainForm._excelForm._dtViewer.Columns.Clear();

                // The column order here must match the indexes 0 to 3 used when each row is filled
                // below.
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("NAME", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Format", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("DataSize", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Description", typeof(string)));

                // BeginLoadData and EndLoadData bracket the row adds so the table does its checks
                // once at the end instead of on each row.
                _mainForm._excelForm._dtViewer.BeginLoadData();
                foreach (DataItemDicData dataitem in _dataManager.DataItemDicList)
                {
                    if (dataitem.CreateMode == false)
                    {
                        DataRow dr = _mainForm._excelForm._dtViewer.NewRow();

                        dr[0] = dataitem.ItemName;
                        dr[1] = dataitem.DataTypeString;
                        dr[2] = dataitem.DataSize;
                        dr[3] = dataitem.Desc;

                        _mainForm._excelForm._dtViewer.Rows.Add(dr);
                    }
                }

                _mainForm._excelForm._dtViewer.EndLoadData();

                if (_mainForm._excelForm._dtViewer != null)
                {
                    _mainForm._excelForm.ImportMode = false;
                    _mainForm._excelForm.CurrentType = eEditControlType.DATAITEMDIC;
                    _mainForm._excelForm.Owner = _mainForm;
                    _mainForm._excelForm.RunExport(_mainForm._excelForm._dtViewer);
                    _mainForm._excelForm.ShowDialog();
                    _mainForm._excelForm.DataItems.Clear();
                    _mainForm._excelForm._dtViewer.Clear();
                    _mainForm._excelForm._dtViewer.Columns.Clear();

                    // Excel Line Limit 감시
                    if (_mainForm._excelForm.bLimitCount == true)
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = "[DataItemDic] You cannot export more than 65,535 items at one time."
                        });
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("[DataItemDic] You cannot export more than 65,535 items at one time."), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(string.Format("[DataItemDic] You cannot export more than 65,535 items at one time."));
                    }

                    if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = "[DataItemDic] Canceled to export the Data Item settings."
                        });
                        _dataManager.SetLog(String.Format("[DataItemDic] Canceled to export the Data Item settings."));
                    }
                    else if (_mainForm._excelForm.bResult == true)
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Information,
                            Message = "[DataItemDic] The Data Item settings are exported."
                        });
                        _dataManager.SetLog(String.Format("[DataItemDic] The Data Item settings are exported."));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData()
                        {
                            Type = eOutputType.Error,
                            Message = "[DataItemDic] Canceled to export the Data Item settings."
                        });
                        _dataManager.SetLog(String.Format("[DataItemDic] Canceled to export the Data Item settings."));
                    }
                }
            }
            catch (System.IO.IOException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _mainForm.SetOutputMessage(new OutputData()
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[DataItemDic] The Data Item settings could not be exported. ({0}).", ex.Message)
                });
                _dataManager.SetLog(String.Format("[DataItemDic_Exception] The Data Item settings could not be exported. ({0}).", ex.Message));
            }
            catch (Exception ex)
            {
                _mainForm.SetOutputMessage(new OutputData()
                {
                    Type = eOutputType.Error,
                    Message = string.Format("[DataItemDic] The Data Item settings could not be exported. ({0}).", ex.Message)
                });
                _dataManager.SetLog(String.Format("[DataItemDic_Exception] The Data Item settings could not be exported. ({0}).", ex.Message));
            }
        }
        #endregion

        #region Validation Rule 통과 실패시, 위치 이동 함수, Editor Close 함수
        /// <summary>
        /// For name, format and forbidden character errors, the target item's row becomes the
        /// focused and only selected row, is scrolled into view, and the grid takes focus. The list
        /// index is mapped through GetRowHandle, so the right row is found even when the view order
        /// differs. Other error types, and targets that are not data items, change nothing.
        /// </summary>
        public override void GoToValidationError(ValidationResultData data)
        {
            switch (data.ErrorType)
            {
                case eValidationErrorType.Name_Duplicated:
                case eValidationErrorType.Name_Empty:
                case eValidationErrorType.Type_Empty:
                case eValidationErrorType.Forbidden_Char:
                    DataItemDicData targetData = data.TargetObj as DataItemDicData;
                    if (targetData == null)
                    {
                        return;
                    }
                    this.gridView.FocusedRowHandle = this.gridView.GetRowHandle(_dataManager.DataItemDicList.IndexOf(targetData));
                    this.gridView.ClearSelection();
                    this.gridView.SelectRow(this.gridView.FocusedRowHandle);
                    this.gridView.MakeRowVisible(this.gridView.FocusedRowHandle);
                    this.gridView.Focus();
                    break;
            }
        }

        /// <summary>
        /// Closes the active editor in both views so a value still being typed is posted to its
        /// item before a menu action reads the data.
        /// </summary>
        public override void CloseEditor()
        {
            gridView.CloseEditor();
            propertyGridControl.CloseEditor();
        }

        /// <summary>
        /// Restores the Copy and Paste shortcuts that gridView_ShowingEditor cleared, using the
        /// same key combinations as the designer.
        /// </summary>
        private void gridView_HiddenEditor(object sender, EventArgs e)
        {
            // Editor가 닫힌 경우, Ctrl+C / Ctrl+V를 활성화
            barButtonItem_Copy.ItemShortcut = new BarShortcut(Keys.C | Keys.Control);
            barButtonItem_Paste.ItemShortcut = new BarShortcut(Keys.V | Keys.Control);
        }
        #endregion
    }
}
