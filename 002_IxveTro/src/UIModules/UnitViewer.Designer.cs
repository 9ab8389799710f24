using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows;

using System.Resources;
using System.Threading;

using DevExpress.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraVerticalGrid.Rows;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using GemData = IxveTro.DataClasses.GemData;


namespace IxveTro.UIModules
{
    public class UnitViewer : ViewerBase
    {
        // Form Resource
        ResourceManager resourceGem;

        // Data Manager
        private DataManager _dataManager = DataManager.GetInstance();

        // Copy Data
        private List<IxveTro.DataClasses.GemData.UnitData> _copyData = new List<DataClasses.GemData.UnitData>();

        public UnitViewer()
        {
            InitializeComponent();
        }

        public void LanguageConvert()
        {
            resourceGem = new ResourceManager("IxveTro300.Language.CN.Gem.UnitViewer", System.Reflection.Assembly.GetExecutingAssembly());
            // Unit Viewer
            colName.Caption = resourceGem.GetString("colName", Thread.CurrentThread.CurrentUICulture);
            rowName.Properties.Caption = resourceGem.GetString("colName", Thread.CurrentThread.CurrentUICulture);
            colSymbol.Caption = resourceGem.GetString("colSymbol", Thread.CurrentThread.CurrentUICulture);
            rowSymbol.Properties.Caption = resourceGem.GetString("colSymbol", Thread.CurrentThread.CurrentUICulture);
            colDesc.Caption = resourceGem.GetString("colDesc", Thread.CurrentThread.CurrentUICulture);
            rowDesc.Properties.Caption = resourceGem.GetString("colDesc", Thread.CurrentThread.CurrentUICulture);
        }

        public string LanguageConvert_UnitViewer_Hook_1()
        {
            //Find by ‘Symbol’
            string sValue = string.Empty;
            sValue = ("Find by ‘Symbol’");
            return sValue;
        }

        public override void InitView()
        {
            _dataManager.SetLog(string.Format("[Unit] InitView"));
            gridView.FindPanelEmptyPrompt = LanguageConvert_UnitViewer_Hook_1();

            gridView.BeginDataUpdate();
            if (gridControl.DataSource == null)
            {
                gridControl.DataSource = _dataManager.UnitList;
            }
            gridView.EndDataUpdate();

            _dataManager.SetLog(string.Format("[Unit] Unit List Count : {0}", _dataManager.UnitList.Count));
        }

        public void ClearAll()
        {
            _copyData.Clear();
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            List<object> objList = new List<object>();

            foreach (int rowIndex in gridView.GetSelectedRows())
            {
                objList.Add(gridView.GetRow(rowIndex));
            }

            object[] objArr = new object[objList.Count];
            objList.CopyTo(objArr);
            propertyGridControl.SelectedObjects = objArr;            
        }

        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Unit] GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));
            propertyGridControl.Refresh();
        }

        private void propertyGridControl_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Unit] PropertyGrid is changed. Column : {0}, Value : {1}", e.CellIndex, e.Value));
            gridView.RefreshData();
        }

        private void repositoryItemMemoEdit_Desc_KeyDown(object sender, KeyEventArgs e)
        {
            // MemeEdit KeyDown Event가 발생한 이벤트인지 확인
            if (e.KeyCode == Keys.Return && e.Alt == true)
            {
                (sender as MemoEdit).SelectedText = Environment.NewLine;
                e.Handled = true;
            }
        }

        private void popupMenu_CloseUp(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[Unit] Popup Menu is close"));
            barButtonItem_Copy.Enabled = true;
            barButtonItem_Delete.Enabled = true;
            barButtonItem_Paste.Enabled = true;
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Unit] Popup Menu is popup"));
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    DXMenuItem item = e.Menu.Items[i];
                    if (object.Equals(item.Tag, GridStringId.MenuColumnColumnCustomization) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnGroupBy) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnRemoveColumn))
                    {
                        e.Menu.Items.Remove(item);
                    }
                }
            }
            else if (e.MenuType == GridMenuType.Row)
            {
                if ((sender as GridView).SelectedRowsCount == 0)
                {
                    (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                }

                CheckPopup();
                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                (sender as GridView).ClearSelection();

                CheckPopup();
                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
        }

        private void CheckPopup()
        {
            if (gridView.SelectedRowsCount > 0)
            {
                barButtonItem_Copy.Enabled = true;
                barButtonItem_Delete.Enabled = true;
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

        private void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Unit] Delete Button of popup Menu is clicked!"));
            CloseEditor();

            // GridView에서 선택된 객체 리스트 생성
            List<UnitData> selectedUnitList = new List<UnitData>();
            List<OutputData> messageList = new List<OutputData>();

            foreach (int rowIndex in gridView.GetSelectedRows())
            {
                UnitData data = gridView.GetRow(rowIndex) as UnitData;
                if (data == null) return;

                selectedUnitList.Add(data);
                messageList.Add(new OutputData() { Type = eOutputType.Information, Message = String.Format("[Unit] Unit='{0}' deleted", data.Name) });
            }

            if (selectedUnitList.Count > 1)
            {
                DialogResult result = XtraMessageBox.Show(this, string.Format("Are you sure to delete {0} items?", selectedUnitList.Count), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (result != System.Windows.Forms.DialogResult.Yes)
                    return;
            }

            // DataManager에서 해당 객체들 삭제
            gridView.BeginDataUpdate();
            foreach (var item in selectedUnitList)
            {
                _dataManager.UnitList.Remove(item);
            }            
            gridView.EndDataUpdate();

            _mainForm.SetOutputMessage(messageList);
        }

        private void barButtonItem_Copy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Unit] Copy Button of popup Menu is clicked!"));
            CloseEditor();

            List<OutputData> messageList = new List<OutputData>();
     
            // GridView에서 선택된 객체 리스트 생성
            _copyData.Clear();

            foreach (int rowIndex in gridView.GetSelectedRows())
            {
                UnitData data = gridView.GetRow(rowIndex) as UnitData;
                if (data == null) continue;

                _copyData.Add(data.GetClone());                

                messageList.Add(new OutputData() { Type = eOutputType.Information, Message = String.Format("[Unit] Unit='{0}' copied.", data.Name) });
            }

            _mainForm.SetOutputMessage(messageList);
        }

        private void barButtonItem_Paste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Unit] Paste Button of popup Menu is clicked!"));
            CloseEditor();

            // 목록 생성
            List<OutputData> messageList = new List<OutputData>();

            // GridControl을 먼저 체크하기 위해 Update Lock
            gridView.BeginDataUpdate();


            // Copy List에서 1개씩 Data Manager에 추가
            foreach (var item in _copyData)
            {
                _dataManager.UnitList.Add(item.GetClone());
                messageList.Add(new OutputData() { Type = eOutputType.Information, Message = String.Format("[Unit] Unit='{0}' pasted.", item.Name) });
            }

            // Grid Control Update Unlock
            gridView.EndDataUpdate();

            _mainForm.SetOutputMessage(messageList);
        }

        private void barButtonItem_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Unit] Save Button of popup Menu is clicked!"));
            CloseEditor();

            SaveDataToDB();
        }

        private void barButtonItem_Import_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Unit] Import Button of popup Menu is clicked!"));
            CloseEditor();

            ImportFile();
        }

        private void barButtonItem_Export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _dataManager.SetLog(string.Format("[Unit] Export Button of popup Menu is clicked!"));
            CloseEditor();

            ExportFile();
        }



        private void SaveDataToDB()
        {
            if (CheckData4DB() == false)
            {                
                return;
            }

            // DB 저장
            IxveTro.Database.DBManager dbManager = new IxveTro.Database.DBManager();
            dbManager.DataBaseType = IxveTro.Database.DBTypes.Access;
            dbManager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
            dbManager.SQL_Password = _dataManager.MDB_Password;            
            if (dbManager.ConnectDB() == false)
            {
                dbManager.SQL_Password = _dataManager.MDB_Passworkd_Substitution;                
                dbManager.ConnectDB();
            }

            if (dbManager.ConnectDB() == true)
            {
                if (dbManager.Write_Unit() == 0)
                {
                    // 결과 메시지 표시
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = "[Unit] All of the Unit settings are saved." });
                    _dataManager.SetLog(string.Format("[Unit] All of the Unit settings are saved."));
                }
                else
                {
                    // 결과 메시지 표시
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[Unit] The Unit settings are not saved because of some database problem." });
                    _dataManager.SetLog(string.Format("[Unit] The Unit settings are not saved because of some database problem."));
                }
                dbManager.Close(); 
                return;                
            }
            else
            {
                _dataManager.SetLog(string.Format("[Unit] Saving Database is failed. Database does not connect"));
            }
        }

        public bool CheckData4DB()
        {
            // DB 저장 시 가능 여부 확인
            bool ret = true;

            string sMessage = "";
            foreach (UnitData item in _dataManager.UnitList)
            {
                if (Global.FindProhibitedString4DB(item.Name))
                {
                    ret = false;
                    sMessage = String.Format("[Unit] Unit is not saved because of an error with the Name.'{0}'.", item.Name);
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = sMessage });
                    break;
                }
                if (Global.FindProhibitedString4DB(item.Symbol))
                {
                    ret = false;
                    sMessage = String.Format("[Unit] Unit is not saved because of an error with the Symbol.'{0}'.", item.Symbol);
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = sMessage });
                    break;
                }
                if (Global.FindProhibitedString4DB(item.Desc))
                {
                    ret = false;
                    sMessage = String.Format("[Unit] Unit is not saved because of an error with the Description.'{0}/{1}'.", item.Name, item.Desc);
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = sMessage });
                    break;
                }
            }
            return ret;
        }

        private void ImportFile()
        {            
            int iProcessCount = 0;
            bool bExecuteResult = false;

            try
            {                              
                _mainForm._excelForm.ImportMode = true;
                _mainForm._excelForm.CurrentType = eEditControlType.UNIT;
                _mainForm._excelForm.Owner = _mainForm;
                if (_mainForm._excelForm.RunImportUnit() == true)
                {
                    _mainForm.BringToFront();                             
                    _mainForm._excelForm.ShowDialog();                    
                    if (_mainForm._excelForm.Units != null && _mainForm._excelForm.bResult == true)
                    {
                        // GridControl을 먼저 체크하기 위해 Update Lock
                        gridView.BeginDataUpdate();

                        // Copy List에서 1개씩 Data Manager에 추가
                        foreach (var item in _mainForm._excelForm.Units)
                        {
                            _dataManager.UnitList.Add(item);
                        }

                        // Grid Control Update Unlock
                        gridView.EndDataUpdate();

                        // 결과활용
                        bExecuteResult = true;                        
                        iProcessCount = _mainForm._excelForm.Units.Count;                        
                        _mainForm._excelForm.Units.Clear();
                    }
                }
                

                if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                {
                    // 결과 메시지 표시
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[Unit] Canceled to import the Unit settings." });
                    _dataManager.SetLog(string.Format("[Unit] Canceled to import the Unit settings."));
                }
                else if (bExecuteResult == true)
                {
                    // 결과 메시지 표시
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = string.Format("[Unit] The Unit settings are imported. count : {0}.", iProcessCount) });
                    _dataManager.SetLog(string.Format("[Unit] The Unit settings are imported. count : {0}.", iProcessCount));
                }
                else
                {
                    // 결과 메시지 표시
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = "[Unit] Failed to import the Unit settings failed." });
                    _dataManager.SetLog(string.Format("[Unit] Failed to import the Unit settings failed."));
                }
            }
            catch (System.IO.IOException ex)
            {
                XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = String.Format("[Unit] The Unit settings could not be imported. '{0}'.", ex.Message) });
                _dataManager.SetLog(string.Format("[Unit_Exception] The Unit settings could not be imported. '{0}'.", ex.Message));
            }
            catch (Exception ex)
            {
                string strErrorMsg = ex.Message;
                _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = String.Format("[Unit] The Unit settings could not be imported. '{0}'.", strErrorMsg) });
                _dataManager.SetLog(string.Format("[Unit_Exception] The Unit settings could not be imported. '{0}'.", strErrorMsg));
            }
        }

        private void ExportFile()
        {
            try
            {                
                // Virtual Table
                _mainForm._excelForm._dtViewer.Clear();
                _mainForm._excelForm._dtViewer.Columns.Clear();
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("NAME", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Symbol", typeof(string)));
                _mainForm._excelForm._dtViewer.Columns.Add(new DataColumn("Description", typeof(string)));
                _mainForm._excelForm._dtViewer.BeginLoadData();
                foreach (var item in _dataManager.UnitList)
                {
                    DataRow newRow = _mainForm._excelForm._dtViewer.NewRow();
                    newRow[0] = item.Name;
                    newRow[1] = item.Symbol;
                    newRow[2] = item.Desc;
                    _mainForm._excelForm._dtViewer.Rows.Add(newRow);

                }
                _mainForm._excelForm._dtViewer.EndLoadData();

                if (_mainForm._excelForm._dtViewer != null)
                {
                    _mainForm._excelForm.ImportMode = false;
                    _mainForm._excelForm.CurrentType = eEditControlType.UNIT;
                    _mainForm._excelForm.Owner = _mainForm;
                    _mainForm._excelForm.RunExport(_mainForm._excelForm._dtViewer);
                    _mainForm._excelForm.ShowDialog();

                    _mainForm._excelForm.Units.Clear();
                    _mainForm._excelForm._dtViewer.Clear();
                    _mainForm._excelForm._dtViewer.Columns.Clear();
                    if(_mainForm._excelForm.bLimitCount == true)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = String.Format("[Unit] You cannot export more than 65,535 items at one time.") });
                        XtraMessageBox.Show(this, String.Format("[Unit] You cannot export more than 65,535 items at one time."), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dataManager.SetLog(string.Format("[Unit] You cannot export more than 65,535 items at one time."));
                    }
                    if (_mainForm._excelForm.DialogResult == DialogResult.Cancel)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = String.Format("[Unit] Canceled to export the Unit settings.") });
                        _dataManager.SetLog(string.Format("[Unit] Canceled to export the Unit settings."));
                    }
                    else if (_mainForm._excelForm.bResult == true)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = string.Format("[Unit] The Unit settings are exported.") });
                        _dataManager.SetLog(string.Format("[Unit] The Unit settings are exported."));
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = string.Format("[Unit] Canceled to export the Unit settings.") });
                        _dataManager.SetLog(string.Format("[Unit] Canceled to export the Unit settings."));
                    }
                }
            }
            catch (System.IO.IOException ex)
            {
                XtraMessageBox.Show(this, String.Format("{0}", ex.Message), "Confirm", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = String.Format("[Unit] The Unit settings could not be exported. '{0}'.", ex.Message) });
                _dataManager.SetLog(string.Format("[Unit_Exception] The Unit settings could not be exported. '{0}'.", ex.Message));
            }
            catch (Exception ex)
            {
                _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = String.Format("[Unit] The Unit settings could not be exported. '{0}'.", ex.Message) });
                _dataManager.SetLog(string.Format("[Unit_Exception] The Unit settings could not be exported. '{0}'.", ex.Message));
            }
        }



        public override void GoToValidationError(ValidationResultData data)
        {            
            switch (data.ErrorType)
            {
                case eValidationErrorType.Forbidden_Char:
                    UnitData unitData = data.TargetObj as UnitData;
                    if (unitData == null) return;

                    gridView.FocusedRowHandle = gridView.GetRowHandle(_dataManager.UnitList.IndexOf(unitData));
                    gridView.ClearSelection();
                    gridView.SelectRow(gridView.FocusedRowHandle);
                    gridView.MakeRowVisible(gridView.FocusedRowHandle);
                    gridView.Focus();
                    break;
                default:
                    break;
            }
        }

        public override void CloseEditor()
        {
            gridView.CloseEditor();
            propertyGridControl.CloseEditor();
        }

        private void gridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            barButtonItem_Copy.ItemShortcut = null;
            barButtonItem_Paste.ItemShortcut = null;
        }

        private void gridView_HiddenEditor(object sender, EventArgs e)
        {
            barButtonItem_Copy.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Control | Keys.C);
            barButtonItem_Paste.ItemShortcut = new DevExpress.XtraBars.BarShortcut(Keys.Control | Keys.V);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnitViewer));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl = new IxveTro.UserCtl.CustomGridControl();
            this.gridView = new IxveTro.UserCtl.CustomGridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.propertyGridControl = new IxveTro.UserCtl.CustomPropertyGrid();
            this.repositoryItemMemoEdit_Desc = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rowName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSymbol = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDesc = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.iCollContext = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem_Delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Copy = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Save = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Paste = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Import = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Export = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitterControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.propertyDescriptionControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.propertyGridControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1019, 597);
            this.splitContainerControl1.SplitterPosition = 253;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(761, 597);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colSymbol,
            this.colDesc});
            this.gridView.FindPanelEmptyPrompt = null;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindFilterColumns = "Symbol";
            this.gridView.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_ShowingEditor);
            this.gridView.HiddenEditor += new System.EventHandler(this.gridView_HiddenEditor);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colName.AppearanceCell.Options.UseFont = true;
            this.colName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colName.AppearanceHeader.Options.UseFont = true;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 50;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 90;
            // 
            // colSymbol
            // 
            this.colSymbol.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colSymbol.AppearanceCell.Options.UseFont = true;
            this.colSymbol.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colSymbol.AppearanceHeader.Options.UseFont = true;
            this.colSymbol.AppearanceHeader.Options.UseTextOptions = true;
            this.colSymbol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSymbol.Caption = "Symbol";
            this.colSymbol.FieldName = "Symbol";
            this.colSymbol.MinWidth = 50;
            this.colSymbol.Name = "colSymbol";
            this.colSymbol.Visible = true;
            this.colSymbol.VisibleIndex = 1;
            this.colSymbol.Width = 91;
            // 
            // colDesc
            // 
            this.colDesc.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F);
            this.colDesc.AppearanceCell.Options.UseFont = true;
            this.colDesc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.colDesc.AppearanceHeader.Options.UseFont = true;
            this.colDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.colDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDesc.Caption = "Description";
            this.colDesc.FieldName = "Desc";
            this.colDesc.MinWidth = 35;
            this.colDesc.Name = "colDesc";
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 2;
            this.colDesc.Width = 496;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 502);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(253, 5);
            this.splitterControl1.TabIndex = 2;
            this.splitterControl1.TabStop = false;
            // 
            // propertyDescriptionControl1
            // 
            this.propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(0, 507);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.propertyGridControl;
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(253, 90);
            this.propertyDescriptionControl1.TabIndex = 1;
            this.propertyDescriptionControl1.TabStop = false;
            // 
            // propertyGridControl
            // 
            this.propertyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControl.Name = "propertyGridControl";
            this.propertyGridControl.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridControl.OptionsBehavior.ResizeRowHeaders = false;
            this.propertyGridControl.OptionsBehavior.ResizeRowValues = false;
            this.propertyGridControl.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.propertyGridControl.OptionsView.FixRowHeaderPanelWidth = true;
            this.propertyGridControl.RecordWidth = 124;
            this.propertyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit_Desc});
            this.propertyGridControl.RowHeaderWidth = 76;
            this.propertyGridControl.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowName,
            this.rowSymbol,
            this.rowDesc});
            this.propertyGridControl.Size = new System.Drawing.Size(253, 597);
            this.propertyGridControl.TabIndex = 0;
            this.propertyGridControl.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl_CellValueChanged);
            // 
            // repositoryItemMemoEdit_Desc
            // 
            this.repositoryItemMemoEdit_Desc.AcceptsReturn = false;
            this.repositoryItemMemoEdit_Desc.LinesCount = 5;
            this.repositoryItemMemoEdit_Desc.Name = "repositoryItemMemoEdit_Desc";
            this.repositoryItemMemoEdit_Desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemMemoEdit_Desc_KeyDown);
            // 
            // rowName
            // 
            this.rowName.Name = "rowName";
            this.rowName.Properties.Caption = "Name";
            this.rowName.Properties.FieldName = "Name";
            // 
            // rowSymbol
            // 
            this.rowSymbol.Name = "rowSymbol";
            this.rowSymbol.Properties.Caption = "Symbol";
            this.rowSymbol.Properties.FieldName = "Symbol";
            // 
            // rowDesc
            // 
            this.rowDesc.Appearance.Options.UseTextOptions = true;
            this.rowDesc.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.rowDesc.Height = 180;
            this.rowDesc.Name = "rowDesc";
            this.rowDesc.Properties.Caption = "Description";
            this.rowDesc.Properties.FieldName = "Desc";
            this.rowDesc.Properties.RowEdit = this.repositoryItemMemoEdit_Desc;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Images = this.iCollContext;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_Delete,
            this.barButtonItem_Copy,
            this.barButtonItem_Save,
            this.barButtonItem_Paste,
            this.barButtonItem_Import,
            this.barButtonItem_Export});
            this.barManager.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1019, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 597);
            this.barDockControlBottom.Size = new System.Drawing.Size(1019, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 597);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1019, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 597);
            // 
            // iCollContext
            // 
            this.iCollContext.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("iCollContext.ImageStream")));
            this.iCollContext.Images.SetKeyName(0, "delete.png");
            this.iCollContext.Images.SetKeyName(1, "XGEM_Copy.png");
            this.iCollContext.Images.SetKeyName(2, "XGEM_Paste.png");
            this.iCollContext.Images.SetKeyName(3, "XGEM_Save.png");
            this.iCollContext.Images.SetKeyName(4, "XGEM_Import.png");
            this.iCollContext.Images.SetKeyName(5, "XGEM_Export.png");
            // 
            // barButtonItem_Delete
            // 
            this.barButtonItem_Delete.Caption = "Delete";
            this.barButtonItem_Delete.Id = 0;
            this.barButtonItem_Delete.ImageIndex = 0;
            this.barButtonItem_Delete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.barButtonItem_Delete.Name = "barButtonItem_Delete";
            this.barButtonItem_Delete.ShortcutKeyDisplayString = "Ctrl+D";
            this.barButtonItem_Delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Delete_ItemClick);
            // 
            // barButtonItem_Copy
            // 
            this.barButtonItem_Copy.Caption = "Copy";
            this.barButtonItem_Copy.Id = 1;
            this.barButtonItem_Copy.ImageIndex = 1;
            this.barButtonItem_Copy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.barButtonItem_Copy.Name = "barButtonItem_Copy";
            this.barButtonItem_Copy.ShortcutKeyDisplayString = "Ctrl+C";
            this.barButtonItem_Copy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Copy_ItemClick);
            // 
            // barButtonItem_Save
            // 
            this.barButtonItem_Save.Caption = "Save";
            this.barButtonItem_Save.Id = 2;
            this.barButtonItem_Save.ImageIndex = 3;
            this.barButtonItem_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItem_Save.Name = "barButtonItem_Save";
            this.barButtonItem_Save.ShortcutKeyDisplayString = "Ctrl+S";
            this.barButtonItem_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Save_ItemClick);
            // 
            // barButtonItem_Paste
            // 
            this.barButtonItem_Paste.Caption = "Paste";
            this.barButtonItem_Paste.Id = 3;
            this.barButtonItem_Paste.ImageIndex = 2;
            this.barButtonItem_Paste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
            this.barButtonItem_Paste.Name = "barButtonItem_Paste";
            this.barButtonItem_Paste.ShortcutKeyDisplayString = "Ctrl+V";
            this.barButtonItem_Paste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Paste_ItemClick);
            // 
            // barButtonItem_Import
            // 
            this.barButtonItem_Import.Caption = "Import";
            this.barButtonItem_Import.Id = 4;
            this.barButtonItem_Import.ImageIndex = 4;
            this.barButtonItem_Import.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.barButtonItem_Import.Name = "barButtonItem_Import";
            this.barButtonItem_Import.ShortcutKeyDisplayString = "Ctrl+I";
            this.barButtonItem_Import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Import_ItemClick);
            // 
            // barButtonItem_Export
            // 
            this.barButtonItem_Export.Caption = "Export";
            this.barButtonItem_Export.Id = 5;
            this.barButtonItem_Export.ImageIndex = 5;
            this.barButtonItem_Export.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.barButtonItem_Export.Name = "barButtonItem_Export";
            this.barButtonItem_Export.ShortcutKeyDisplayString = "Ctrl+E";
            this.barButtonItem_Export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Delete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Copy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Paste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Save, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Import, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Export)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.CloseUp += new System.EventHandler(this.popupMenu_CloseUp);
            // 
            // UnitViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UnitViewer";
            this.Size = new System.Drawing.Size(1019, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iCollContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private IxveTro.UserCtl.CustomGridControl gridControl;
        private IxveTro.UserCtl.CustomGridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private IxveTro.UserCtl.CustomPropertyGrid propertyGridControl;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Delete;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Copy;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Save;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Paste;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Import;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Export;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSymbol;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDesc;
        private DevExpress.Utils.ImageCollection iCollContext;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_Desc;
    }
}
