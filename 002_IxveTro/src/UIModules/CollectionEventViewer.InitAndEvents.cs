#define USE_COLLECTION_EVENT_NAMELIST

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    public partial class CollectionEventViewer : ViewerBase
    {
        #region [ Field ]
        #region [ Attribute ] 

        private DataManager _dataManager = DataManager.GetInstance();

        private List<CEIDData> _copyData = new List<CEIDData>();

        /// <summary> (Table1) 현재 보여줘야 할 RPTID 리스트 </summary>
        private List<RPTIDData> _rptidList = new List<RPTIDData>();



        /// <summary> (Table1) 현재 보여줘야 할 VID 리스트 </summary>
        private List<VIDData> _vidList = new List<VIDData>();

        /// <summary> (Table2) 현재 선택된 CEID가 가지는 RPTID 리스트 </summary>
        private List<RPTIDData> _linkedRptidList = new List<RPTIDData>();


        /// <summary> (Table2) 현재 선택된 CEID가 가지는 VID 리스트 </summary>
        private List<CollectionEventNamelistData> _linkedVidList = new List<CollectionEventNamelistData>();

        #endregion

        # region [ Function ]

        #endregion

        #endregion


        /// <summary> Initialize </summary>
        public CollectionEventViewer()
        {
            this.InitializeComponent();


            this.gridControl_RPTID.DataSource = this._rptidList;
            this.gridControl_LinkedRPTID.DataSource = this._linkedRptidList;
        }


        /// <summary> Language convert </summary>
        public void LanguageConvert()
        {
            this.xtraTabControl.TabPages[0].Text = resourceGem.GetString("xtraTabControl_1", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.xtraTabControl.TabPages[1].Text = resourceGem.GetString("xtraTabControl_2", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colPreDef.Caption = resourceGem.GetString("colPreDef", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colPreDef_PreCEID.Caption = resourceGem.GetString("colPreDef", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colName.Caption = resourceGem.GetString("colName", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colName_PreCEID.Caption = resourceGem.GetString("colName", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colRPTIDName_LinkedRPTID.Caption = resourceGem.GetString("colName", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colRPTIDName.Caption = resourceGem.GetString("colName", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowName.Properties.Caption = resourceGem.GetString("colName", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colUse.Caption = resourceGem.GetString("colUse", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowUse.Properties.Caption = resourceGem.GetString("colUse", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colEnabled.Caption = resourceGem.GetString("colEnabled", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colEnabled_PreCEID.Caption = resourceGem.GetString("colEnabled", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowEnabled.Properties.Caption = resourceGem.GetString("colEnabled", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colDesc.Caption = resourceGem.GetString("colDesc", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colDesc_PreCEID.Caption = resourceGem.GetString("colDesc", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.rowDesc.Properties.Caption = resourceGem.GetString("colDesc", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.groupControl1.Text = resourceGem.GetString("groupControl1", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.groupControl2.Text = resourceGem.GetString("groupControl1", System.Threading.Thread.CurrentThread.CurrentUICulture);
            this.colClass_LinkedVID.Caption = "类别";
            this.colVIDName_LinkedVID.Caption = "名称";
            this.colDesc_LinkedVID.Caption = "描述";
            this.colClass.Caption = "类别";
            this.colVIDName.Caption = "名称";
            this.gridColumn12.Caption = "描述";


        }
        /// <summary> Language Hook </summary>
        public string LanguageConvert_CollectionEventViewer_Hook_1()
        {
            string Caption = string.Empty;
            Caption = "Find by ‘CEID’ or ‘Name’";
            return Caption;
        }
        /// <summary> Language Hook </summary>
        public string LanguageConvert_CollectionEventViewer_Hook_2()
        {
            string Caption = string.Empty;
            Caption = "Find in all fields";
            return Caption;
        }


        /// <summary> Init view </summary>
        public override void InitView()
        {
            _dataManager.SetLog(string.Format("[CEID] InitView"));

            //  Language Convert
            this.gridView_CEID.FindPanelEmptyPrompt = LanguageConvert_CollectionEventViewer_Hook_1();
            this.gridView_RPTID.FindPanelEmptyPrompt = LanguageConvert_CollectionEventViewer_Hook_2();

            //  CEID GridView 초기화
#region [ CEID TAB ]
            this.gridView_CEID.BeginDataUpdate();
            //  List binding
            if (gridControl_CEID.DataSource == null)
            {
                this.gridControl_CEID.DataSource = _dataManager.CeidList;
            }
            this.gridView_CEID.EndDataUpdate();

            //  Event List GridView 초기화
            this.gridView_PreCEID.BeginDataUpdate();
            //  List binding
            if (this.gridControl_PreCEID.DataSource == null)
            {
                this.gridControl_PreCEID.DataSource = _dataManager.PreCeidList;
            }
            this.gridView_PreCEID.EndDataUpdate();

            //  Report List GridView 초기화
            this.gridView_RPTID.BeginDataUpdate();
            //  List binding
            this._rptidList.Clear();
            foreach (RPTIDData rptid in _dataManager.RptidList)
            {
                this._rptidList.Add(rptid);
            }
            this.gridView_RPTID.EndDataUpdate();

            //  LinkedRPTID GridView 초기화
            this.gridView_LinkedRPTID.RefreshData();

            //  app type에 따라 listbox 노출 셋팅
            if (_dataManager.ProjectAppType == AppTypes.GEM)
            {
                this.colModuleInfo.Visible = false;
            }
            else if (_dataManager.ProjectAppType == AppTypes.GEM300)
            {
                this.colModuleInfo.Visible = true;
            }

            _dataManager.SetLog(string.Format("[CEID] CollectionEvent List Count : {0}", _dataManager.CeidList.Count));

#endregion
#region [ COLLECTION EVENT NAMELIST ]
            _dataManager.SetLog(string.Format("[CEID] Collectin Event Namelist Request InitView"));
            this.gridView_CEID_Namelist.FindPanelEmptyPrompt = "Find by 'CEID' or 'Name'";
            this.gridView_VID.FindPanelEmptyPrompt = "Find in all Fields";

            //  CEID GridView 초기화
            this.gridView_CEID_Namelist.BeginDataUpdate();
            //  List binding
            if (this.gridControl_CEID_Namelist.DataSource == null)
            {
                this.gridControl_CEID_Namelist.DataSource = _dataManager.CeidList;
            }
            this.gridView_CEID_Namelist.EndDataUpdate();

            //  Event List GridView 초기화
            this.gridView_PreCEID_Namelist.BeginDataUpdate();
            //  List binding
            if (this.gridView_PreCEID_Namelist.DataSource == null)
            {
                this.gridControl_PreCEID_Namelist.DataSource = _dataManager.PreCeidList;
            }
            this.gridView_PreCEID_Namelist.EndDataUpdate();

            //  VID List GridView 초기화
            this.gridView_VID.BeginDataUpdate();
            //  List binding
            this._vidList.Clear();
            foreach (VIDData rptid in _dataManager.SvList)
            {
                if (rptid.Classification == "DVVAL")
                {
                    this._vidList.Add(rptid);
                }
            }
            if (this.gridView_VID.DataSource == null)
            {
                this.gridControl_VID.DataSource = this._vidList;
            }
            this.gridView_VID.EndDataUpdate();

            //  LinkedVID GridView 초기화
            this.gridView_LinkedVID.BeginDataUpdate();
            //  List binding
            if (gridControl_LinkedVID.DataSource == null)
            {
                gridControl_LinkedVID.DataSource = this._linkedVidList;
            }
            this.gridView_LinkedVID.EndDataUpdate();



            // app type에 따라 listbox 노출 셋팅
            if (_dataManager.ProjectAppType == AppTypes.GEM)
            {
                this.colModuleInfo.Visible = false;
            }
            else if (_dataManager.ProjectAppType == AppTypes.GEM300)
            {
                this.colModuleInfo.Visible = true;
            }

            _dataManager.SetLog(string.Format("[CEID] Collectin Event Namelist Request List Count : {0}", _dataManager.CeidList.Count));
#endregion

            this.gridView_PreCEID_Namelist.ClearSelection();
        }


        /// <summary> Clear all </summary>
        public void ClearAll()
        {
            this._copyData.Clear();
            this._rptidList.Clear();
            this._linkedRptidList.Clear();
            this._linkedVidList.Clear();
            this._vidList.Clear();
        }


        #region [ Event Handler ]

        private void gridView_CEID_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            //  If is not editing PropertyGrid
            if (isNowEditingPropertyGrid)
            {
                return;
            }

            //  Multi selection
            List<object> selectedRows = new List<object>();
            foreach (var rowHandle in this.gridView_CEID.GetSelectedRows())
            {
                selectedRows.Add(this.gridView_CEID.GetRow(rowHandle));
            }
            object[] tmp = new object[selectedRows.Count];
            selectedRows.CopyTo(tmp);
            this.propertyGridControl.SelectedObjects = tmp;

            //  Set readOnly false
            //  Caption 은 할 필요 없다. GridView에서 필드의 캡션이 사용되
            this.rowName.Properties.ReadOnly = false;
            this.rowUse.Properties.ReadOnly = false;
        }


        private void gridView_CEID_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CEIDData ceid = (this.gridView_CEID.GetFocusedRow() as CEIDData);

            if (ceid == null)
                return;

            //  Singleton에 RPTIDLIST를 연결
            //  Multi Tap에서 사용할 수도있으니깐
            this._linkedRptidList.Clear();

            Dictionary<uint, RPTIDData> checkList = new Dictionary<uint, RPTIDData>();
            foreach (RPTIDData rptidData in _dataManager.RptidList)
            {
                if (!checkList.ContainsKey(rptidData.RPTID))
                    checkList.Add(rptidData.RPTID, rptidData);

            }


            this.gridView_LinkedRPTID.BeginDataUpdate();
            foreach (uint subRpt in ceid.SubRPTIDs2)
            {
                if (checkList.ContainsKey(subRpt))
                {
                    this._linkedRptidList.Add(checkList[subRpt]);
                }
                else
                {
                    RPTIDData decoy = new RPTIDData();
                    decoy.RPTID = subRpt;
                    decoy.IsDecoy = true;
                    this._linkedRptidList.Add(decoy);
                }

            }
            this.gridView_LinkedRPTID.EndDataUpdate();

#if USE_COLLECTION_EVENT_NAMELIST
            isNowEditingPreCEID = false;

#endif
        }


        private void gridView_PreCEID_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            //  If is not editing PropertyGrid
            if (isNowEditingPropertyGrid)
            {
                return;
            }

            CEIDData ceid = (this.gridView_PreCEID.GetFocusedRow() as CEIDData);

            ReBindingLinkedRPTID(ceid);

            this.propertyGridControl.SelectedObject = ceid;

            this.rowName.Properties.ReadOnly = true;
            rowUse.Properties.ReadOnly = true;

#if USE_COLLECTION_EVENT_NAMELIST
            isNowEditingPreCEID = true;

#endif
        }


        private void gridView_CEID_GotFocus(object sender, EventArgs e)
        {
            this.gridView_CEID_FocusedRowChanged(null, null);
            this.gridView_CEID_SelectionChanged(null, null);
        }


        private void gridView_PreCEID_GotFocus(object sender, EventArgs e)
        {
            this.gridView_PreCEID_FocusedRowChanged(null, null);
        }


        private void gridView_PreCEID_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] PreCEID GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));

            if (e.Column.FieldName == "CEID")
            {
                CEIDData ceid = this.gridView_PreCEID.GetRow(e.RowHandle) as CEIDData;
                if (ceid.Name.Trim() == "AlarmClear")
                {
                    _dataManager.AlarmClearEvent = ceid.CEID;
                }
                else if (ceid.Name.Trim() == "AlarmSet")
                {
                    _dataManager.AlarmSetEvent = ceid.CEID;
                }
                else if (ceid.Name.Trim() == "EventLimit")
                {
                    _dataManager.LimitEvent = ceid.CEID;
                }
            }
            this.propertyGridControl.Refresh();
        }


        private void gridView_CEID_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] CEID GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));
            

            this.propertyGridControl.Refresh();
        }


        private void propertyGridControl_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] PropertyGrid is changed. Column : {0}, Value : {1}", e.CellIndex, e.Value));
                      
            this.gridView_CEID.RefreshData();
            this.gridView_PreCEID.RefreshData();
        }


        private void gridView_CEID_ShowingEditor(object sender, CancelEventArgs e)
        {
            CEIDData ceid = (this.gridView_CEID.GetFocusedRow() as CEIDData);

            if (this.gridView_CEID.FocusedColumn.FieldName == "Name" && ceid != null && ceid.CreateMode)
            {
                e.Cancel = true;
            }

            //  Disable shortcut
            this.barButtonItem_Copy.ItemShortcut = null;
            this.barButtonItem_Paste.ItemShortcut = null;
        }


        private void gridView_RPTID_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
            List<FilterItem> listFilterItems = new List<FilterItem>();

            foreach (object item in e.ComboBox.Items)
            {
                FilterItem fi = item as FilterItem;

                if (fi != null)
                {
                    if (fi.Text == "(Blanks)" ||
                        fi.Text == "(Non blanks)" ||
                        fi.Text == "(Custom)")
                    {
                        listFilterItems.Add(fi);
                    }
                }
            }

            foreach (FilterItem fi in listFilterItems)
            {
                e.ComboBox.Items.Remove(fi);
            }
        }


        /// <summary> Change font if shared rptid does not exist </summary>
        private void gridView_LinkedRPTID_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var view = this.gridView_LinkedRPTID.GetRow(e.RowHandle) as RPTIDData;

            if (view.RPTIDName == "Not Exist")
            {
                GridCellInfo cell = (GridCellInfo)e.Cell;
                cell.Appearance.ForeColor = System.Drawing.Color.Red;
                cell.Appearance.Font = new Font(cell.Appearance.Font, FontStyle.Bold);
            }
        }


        private void gridView_PreCEID_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (this.gridView_PreCEID.FocusedColumn.FieldName == "CEID")
            {
                CEIDData ceid = this.gridView_PreCEID.GetRow(this.gridView_PreCEID.FocusedRowHandle) as CEIDData;
                if (ceid.Name.Trim() == "AlarmClear")
                {
                    if (_dataManager.LimitEvent <= decimal.ToUInt32((decimal)e.Value))
                    {
                        e.ErrorText = "CEID 'AlarmClear' must smaller than 'LimitEvent'";
                        e.Valid = false;
                        return;
                    }
                    else if (_dataManager.AlarmSetEvent >= decimal.ToUInt32((decimal)e.Value))
                    {
                        e.ErrorText = "CEID 'AlarmClear' must bigger than 'AlarmSet'";
                        e.Valid = false;
                        return;
                    }
                }
                else if (ceid.Name.Trim() == "AlarmSet")
                {
                    if (_dataManager.LimitEvent <= decimal.ToUInt32((decimal)e.Value))
                    {
                        e.ErrorText = "CEID 'AlarmSet' must smaller than 'LimitEvent'";
                        e.Valid = false;
                        return;
                    }
                    else if (_dataManager.AlarmClearEvent <= decimal.ToUInt32((decimal)e.Value))
                    {
                        e.ErrorText = "CEID 'AlarmSet' must smaller than 'AlarmClear'";
                        e.Valid = false;
                        return;
                    }
                }
                else if (ceid.Name.Trim() == "EventLimit")
                {
                    if (_dataManager.AlarmClearEvent >= decimal.ToUInt32((decimal)e.Value))
                    {
                        e.ErrorText = "CEID 'EventLimit' must bigger than 'AlarmClear'";
                        e.Valid = false;
                        return;
                    }
                    else if (_dataManager.AlarmSetEvent >= decimal.ToUInt32((decimal)e.Value))
                    {
                        e.ErrorText = "CEID 'EventLimit' must bigger than 'AlarmSet'";
                        e.Valid = false;
                    }
                } 
            }

        }


        private void propertyGridControl_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (this.propertyGridControl.FocusedRow.Properties.FieldName == "CEID" && this.propertyGridControl.SelectedObject != null)
            {
                CEIDData ceid = this.propertyGridControl.SelectedObject as CEIDData;
                if (ceid.Name.Trim() == "AlarmClear")
                {
                    if (_dataManager.LimitEvent <= decimal.ToUInt32((decimal)e.Value))
                    {
                        e.ErrorText = "CEID 'AlarmClear' must smaller than 'LimitEvent'";
                        e.Valid = false;
                        return;
                    }
                    else if (_dataManager.AlarmSetEvent >= decimal.ToUInt32((decimal)e.Value))
                    {
                        e.ErrorText = "CEID 'AlarmClear' must bigger than 'AlarmSet'";
                        e.Valid = false;
                        return;
                    }

                    _dataManager.AlarmClearEvent = decimal.ToUInt32((decimal)e.Value);
                }
                else if (ceid.Name.Trim() == "AlarmSet")
                {
                    if (_dataManager.LimitEvent <= decimal.ToUInt32((decimal)e.Value))
                    {
                        e.ErrorText = "CEID 'AlarmSet' must smaller than 'LimitEvent'";
                        e.Valid = false;
                        return;
                    }
                    else if (_dataManager.AlarmClearEvent <= decimal.ToUInt32((decimal)e.Value))
                    {
                        e.ErrorText = "CEID 'AlarmSet' must smaller than 'AlarmClear'";
                        e.Valid = false;
                        return;
                    }

                    _dataManager.AlarmSetEvent = decimal.ToUInt32((decimal)e.Value);
                }
                else if (ceid.Name.Trim() == "EventLimit")
                {
                    if (_dataManager.AlarmClearEvent >= decimal.ToUInt32((decimal)e.Value))
                    {
                        e.ErrorText = "CEID 'EventLimit' must bigger than 'AlarmClear'";
                        e.Valid = false;
                        return;
                    }
                    else if (_dataManager.AlarmSetEvent >= decimal.ToUInt32((decimal)e.Value))
                    {
                        e.ErrorText = "CEID 'EventLimit' must bigger than 'AlarmSet'";
                        e.Valid = false;
                        return;
                    }

                    _dataManager.LimitEvent = decimal.ToUInt32((decimal)e.Value);
                }
            }
        }


        private void popupMenu_Popup(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] Popup Menu is shown"));

            CloseEditor();
        }


        private void popupMenu_LinkedRPTID_Popup(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] LinkedRPTID Popup Menu is shown"));

            CloseEditor();
        }


        private void popupMenu_CloseUp(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] Popup Menu is close"));

            barButtonItem_Copy.Enabled = true;
            barButtonItem_Delete.Enabled = true;
            barButtonItem_Paste.Enabled = true;
        }


        private void popupMenu_LinkedRPTID_CloseUp(object sender, EventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] LinkedRPTID Popup Menu is close"));

            barButtonItem_Delete_LinkedRPTID.Enabled = true;
        }


        private void gridView_CEID_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] CEID Popup Menu is popup"));

            GridView gridView = sender as GridView;

            //  GridView 에서 그리드 위에 있는 Grid Top Popup Menu 표시전
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    DevExpress.Utils.Menu.DXMenuItem item = e.Menu.Items[i];
                    if (object.Equals(item.Tag, GridStringId.MenuColumnBestFit) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnRemoveColumn) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnCustomization))
                    {
                        e.Menu.Items.Remove(item);
                    }
                }
            }
            else if (e.MenuType == GridMenuType.Row)
            {
                //  Popup menu을 올리기 위한 구간
                if (gridView.SelectedRowsCount == 0)
                {
                    gridView.SelectRow(e.HitInfo.RowHandle);
                }
                //  Event가 발생된 row에 대한 팝업
                CheckPopup();
                this.popupMenu.ShowPopup(gridView.GridControl.PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                gridView.ClearSelection();
                CheckPopup();
                this.popupMenu.ShowPopup(gridView.GridControl.PointToScreen(e.Point));
            }
        }
 

        private void gridView_LinkedRPTID_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] LinkedRPTID Popup Menu is popup"));

            GridView gridView = sender as GridView;

            //  GridView 에서 그리드 위에 있는 Grid Top Popup Menu 표시전
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    //  Popup 에서는 메뉴아이템만 표시
                    DevExpress.Utils.Menu.DXMenuItem item = e.Menu.Items[i];
                    if (object.Equals(item.Tag, GridStringId.MenuColumnBestFit) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnRemoveColumn) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnHideColumn) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnGroup) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnUngroup) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnCustomization))
                    {
                        e.Menu.Items.Remove(item);
                    }
                }
            }
            else if (e.MenuType == GridMenuType.Row)
            {
                //  Popup menu을 올리기 위한 구간
                if (gridView.SelectedRowsCount == 0)
                {
                    gridView.SelectRow(e.HitInfo.RowHandle);
                }
                //  Event가 발생된 row에 대한 팝업
                CheckPopup_LinkedRPTID();
                this.popupMenu_LinkedRPTID.ShowPopup(gridView.GridControl.PointToScreen(e.Point));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                gridView.ClearSelection();
                CheckPopup_LinkedRPTID();
                this.popupMenu_LinkedRPTID.ShowPopup(gridView.GridControl.PointToScreen(e.Point));
            }
        }


        private void gridView_RPTID_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(string.Format("[CEID] RPTID Popup Menu is popup"));

            GridView gridView = sender as GridView;

            //  GridView 에서 그리드 위에 있는 Grid Top Popup Menu 표시전
            if (e.MenuType == GridMenuType.Column)
            {
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    //  Popup 에서는 메뉴아이템만 표시
                    DevExpress.Utils.Menu.DXMenuItem item = e.Menu.Items[i];
                    if (object.Equals(item.Tag, GridStringId.MenuColumnBestFit) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnRemoveColumn) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnFilterEditor) ||
                        object.Equals(item.Tag, GridStringId.MenuFooterSortCount) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnRemoveColumn) ||
                        object.Equals(item.Tag, GridStringId.MenuColumnCustomization))
                    {
                        e.Menu.Items.Remove(item);
                    }
                }
            }
        }


#endregion

    }
}
