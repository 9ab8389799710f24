/*
 * Sets up the modeling viewer: it localises its captions, rebuilds the module-selection list and
 * the image grid that draws equipment objects, binds the location and link-variable grids, and
 * reads the saved diagram on first load. InitView is the entry point. On the first call after the
 * main form raises _firstLoading, it runs ClearAll and then LoadingData_CreateView, which reads
 * the diagram XML, runs it through the sync and validation steps and may save the project. Every
 * call then refills _selectModule and _emptyData in place and binds each grid only while its
 * DataSource is still null, so later calls refresh the objects already bound.
 * InitLocIDData_PropertyChanged turns property-change notices into location ID refreshes, and
 * LanguageConvert2 formats the count labels with the resource manager that LanguageConvert
 * assigns.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Threading;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;


using IxveTro.DataClasses;
using IxveTro.DataClasses.Manager;
using IxveTro.DataClasses.Helper;

using IxveTro300.Properties;
using GemData = IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    public partial class ModelingViewer : ViewerBase
    {
        #region Modeling Viewer Language Convert.
        /// <summary>
        /// Sets every caption the viewer shows. Most come from resourceGem300 at the current UI
        /// culture, and a few are fixed literals. Calling it again only reassigns the same texts,
        /// so it can run more than once.
        /// </summary>
        public void LanguageConvert()
        {
            // A new ResourceManager is created on each call, with a fixed base name inside the
            // executing assembly. Each GetString below looks up its key in that resource set using
            // the thread's CurrentUICulture and falls back along the usual .NET resource chain. A
            // key that is not in the set returns null, and null then becomes the caption.
            resourceGem300 = new System.Resources.ResourceManager("IxveTro300.Language.CN.Gem300.ModelingViewerCN", System.Reflection.Assembly.GetExecutingAssembly());
            #region Modeling 설정에 대한 다국어 업데이트 부분
            groupControl2.Text = resourceGem300.GetString("groupControl2", System.Threading.Thread.CurrentThread.CurrentUICulture);
            navBarLoadPort.Caption = resourceGem300.GetString("navBarLoadPort", System.Threading.Thread.CurrentThread.CurrentUICulture);
            navBarInterBuffer.Caption = resourceGem300.GetString("navBarInterBuffer", System.Threading.Thread.CurrentThread.CurrentUICulture);
            navBarExternalBuffer.Caption = resourceGem300.GetString("navBarInterBuffer", System.Threading.Thread.CurrentThread.CurrentUICulture);
            navBarFims.Caption = resourceGem300.GetString("navBarFims", System.Threading.Thread.CurrentThread.CurrentUICulture);
            navBarTransfer.Caption = resourceGem300.GetString("navBarTransfer", System.Threading.Thread.CurrentThread.CurrentUICulture);
            navBarPart.Caption = resourceGem300.GetString("navBarPart", System.Threading.Thread.CurrentThread.CurrentUICulture);
            navBarSub.Caption = resourceGem300.GetString("navBarSub", System.Threading.Thread.CurrentThread.CurrentUICulture);
            navBarBatch.Caption = resourceGem300.GetString("navBarBatch", System.Threading.Thread.CurrentThread.CurrentUICulture);
            groupControl3.Text = resourceGem300.GetString("groupControl3", System.Threading.Thread.CurrentThread.CurrentUICulture);
            groupControl4.Text = resourceGem300.GetString("groupControl4", System.Threading.Thread.CurrentThread.CurrentUICulture);
            // Tab pages are addressed by position, so the control needs at least five pages in
            // this order. If pages are reordered or removed, the wrong tab gets a caption or the
            // indexer throws ArgumentOutOfRangeException.
            xtraTabControl1.TabPages[0].Text = resourceGem300.GetString("xtraTabControl1_1", System.Threading.Thread.CurrentThread.CurrentUICulture);
            xtraTabControl1.TabPages[1].Text = resourceGem300.GetString("xtraTabControl1_2", System.Threading.Thread.CurrentThread.CurrentUICulture);
            xtraTabControl1.TabPages[2].Text = resourceGem300.GetString("xtraTabControl1_3", System.Threading.Thread.CurrentThread.CurrentUICulture);
            xtraTabControl1.TabPages[3].Text = resourceGem300.GetString("xtraTabControl1_4", System.Threading.Thread.CurrentThread.CurrentUICulture);
            xtraTabControl1.TabPages[4].Text = resourceGem300.GetString("xtraTabControl1_5", System.Threading.Thread.CurrentThread.CurrentUICulture);

            // Each block from here captions one set of grid columns. Keys such as gridColumn_Use
            // and gridColumn_Description recur across blocks, so columns with the same meaning in
            // different grids share a single translated string.
            gridColumn67.Caption = resourceGem300.GetString("gridColumn_Use", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn21.Caption = resourceGem300.GetString("gridColumn_LocationID", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn22.Caption = resourceGem300.GetString("gridColumn_Index", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn23.Caption = resourceGem300.GetString("gridColumn_Description", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn76.Caption = resourceGem300.GetString("Capacity", System.Threading.Thread.CurrentThread.CurrentUICulture);
            colUse.Caption = resourceGem300.GetString("gridColumn_Use", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn75.Caption = resourceGem300.GetString("gridColumn_Apply", System.Threading.Thread.CurrentThread.CurrentUICulture);
            colModule.Caption = resourceGem300.GetString("gridColumn_Module", System.Threading.Thread.CurrentThread.CurrentUICulture);
            colName.Caption = resourceGem300.GetString("gridColumn_Name", System.Threading.Thread.CurrentThread.CurrentUICulture);
            colFormat.Caption = resourceGem300.GetString("gridColumn_Format", System.Threading.Thread.CurrentThread.CurrentUICulture);
            colSize.Caption = resourceGem300.GetString("gridColumn_Size", System.Threading.Thread.CurrentThread.CurrentUICulture);
            colClass.Caption = resourceGem300.GetString("gridColumn_Class", System.Threading.Thread.CurrentThread.CurrentUICulture);
            colMin.Caption = resourceGem300.GetString("gridColumn_Min", System.Threading.Thread.CurrentThread.CurrentUICulture);
            colMax.Caption = resourceGem300.GetString("gridColumn_Max", System.Threading.Thread.CurrentThread.CurrentUICulture);
            colValue.Caption = resourceGem300.GetString("gridColumn_Value", System.Threading.Thread.CurrentThread.CurrentUICulture);
            colDesc.Caption = resourceGem300.GetString("gridColumn_Description", System.Threading.Thread.CurrentThread.CurrentUICulture);

            // Only this block and the partition block use gridColumn_PartID, so a change to that
            // key changes exactly those two columns.
            gridColumn2.Caption = resourceGem300.GetString("gridColumn_Use", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn1.Caption = resourceGem300.GetString("gridColumn_LocationID", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn3.Caption = resourceGem300.GetString("gridColumn_Type", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn4.Caption = resourceGem300.GetString("gridColumn_Index", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn68.Caption = resourceGem300.GetString("gridColumn_PartID", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn5.Caption = resourceGem300.GetString("gridColumn_Description", System.Threading.Thread.CurrentThread.CurrentUICulture);

            gridColumn63.Caption = resourceGem300.GetString("gridColumn_Use", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn71.Caption = resourceGem300.GetString("gridColumn_Apply", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn14.Caption = resourceGem300.GetString("gridColumn_Module", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn16.Caption = resourceGem300.GetString("gridColumn_Name", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn17.Caption = resourceGem300.GetString("gridColumn_Format", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn18.Caption = resourceGem300.GetString("gridColumn_Size", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn19.Caption = resourceGem300.GetString("gridColumn_Class", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn20.Caption = resourceGem300.GetString("gridColumn_Min", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn24.Caption = resourceGem300.GetString("gridColumn_Max", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn35.Caption = resourceGem300.GetString("gridColumn_Value", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn36.Caption = resourceGem300.GetString("gridColumn_Description", System.Threading.Thread.CurrentThread.CurrentUICulture);

            gridColumn69.Caption = resourceGem300.GetString("gridColumn_Use", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn6.Caption = resourceGem300.GetString("gridColumn_LocationID", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn7.Caption = resourceGem300.GetString("gridColumn_DisableEvent", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn5.Caption = resourceGem300.GetString("gridColumn_Description", System.Threading.Thread.CurrentThread.CurrentUICulture);

            gridColumn64.Caption = resourceGem300.GetString("gridColumn_Use", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn72.Caption = resourceGem300.GetString("gridColumn_Apply", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn25.Caption = resourceGem300.GetString("gridColumn_Module", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn27.Caption = resourceGem300.GetString("gridColumn_Name", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn28.Caption = resourceGem300.GetString("gridColumn_Format", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn39.Caption = resourceGem300.GetString("gridColumn_Size", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn40.Caption = resourceGem300.GetString("gridColumn_Class", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn41.Caption = resourceGem300.GetString("gridColumn_Min", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn42.Caption = resourceGem300.GetString("gridColumn_Max", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn43.Caption = resourceGem300.GetString("gridColumn_Value", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn44.Caption = resourceGem300.GetString("gridColumn_Description", System.Threading.Thread.CurrentThread.CurrentUICulture);

            // gridColumn_SlotCount appears only here, and gridColumn_DisableEvent appears only
            // here and in the block above.
            gridColumn8.Caption = resourceGem300.GetString("gridColumn_Use", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn10.Caption = resourceGem300.GetString("gridColumn_LocationID", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn11.Caption = resourceGem300.GetString("gridColumn_SlotCount", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn12.Caption = resourceGem300.GetString("gridColumn_DisableEvent", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn13.Caption = resourceGem300.GetString("gridColumn_Description", System.Threading.Thread.CurrentThread.CurrentUICulture);

            gridColumn65.Caption = resourceGem300.GetString("gridColumn_Use", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn73.Caption = resourceGem300.GetString("gridColumn_Apply", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn29.Caption = resourceGem300.GetString("gridColumn_Module", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn31.Caption = resourceGem300.GetString("gridColumn_Name", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn32.Caption = resourceGem300.GetString("gridColumn_Format", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn45.Caption = resourceGem300.GetString("gridColumn_Size", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn46.Caption = resourceGem300.GetString("gridColumn_Class", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn47.Caption = resourceGem300.GetString("gridColumn_Min", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn48.Caption = resourceGem300.GetString("gridColumn_Max", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn49.Caption = resourceGem300.GetString("gridColumn_Value", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn50.Caption = resourceGem300.GetString("gridColumn_Description", System.Threading.Thread.CurrentThread.CurrentUICulture);

            // These five columns carry the part-related keys: part ID, part type, capacity and
            // partition index.
            gridColumn70.Caption = resourceGem300.GetString("gridColumn_Use", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn37.Caption = resourceGem300.GetString("gridColumn_PartID", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn38.Caption = resourceGem300.GetString("gridColumn_PartType", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn51.Caption = resourceGem300.GetString("gridColumn_Capacity", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn52.Caption = resourceGem300.GetString("gridColumn_PartitionIndex", System.Threading.Thread.CurrentThread.CurrentUICulture);

            gridColumn66.Caption = resourceGem300.GetString("gridColumn_Use", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn53.Caption = resourceGem300.GetString("gridColumn_Module", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn55.Caption = resourceGem300.GetString("gridColumn_Name", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn56.Caption = resourceGem300.GetString("gridColumn_Format", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn57.Caption = resourceGem300.GetString("gridColumn_Size", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn58.Caption = resourceGem300.GetString("gridColumn_Class", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn59.Caption = resourceGem300.GetString("gridColumn_Min", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn60.Caption = resourceGem300.GetString("gridColumn_Max", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn61.Caption = resourceGem300.GetString("gridColumn_Value", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn62.Caption = resourceGem300.GetString("gridColumn_Description", System.Threading.Thread.CurrentThread.CurrentUICulture);
            gridColumn74.Caption = resourceGem300.GetString("gridColumn_Apply", System.Threading.Thread.CurrentThread.CurrentUICulture);

            // This caption is a fixed literal, not a resource lookup, so it stays the same
            // whatever CurrentUICulture is.
            barButtonItem1.Caption = "保存";
            // The Apply and RollBack buttons and their bar items read the same keys, so each
            // button and its menu twin always show identical text.
            btnApply.Text = resourceGem300.GetString("btnApply", System.Threading.Thread.CurrentThread.CurrentUICulture);
            barButtonItem2.Caption = resourceGem300.GetString("btnApply", System.Threading.Thread.CurrentThread.CurrentUICulture);
            btnRollBack.Text = resourceGem300.GetString("btnRollBack", System.Threading.Thread.CurrentThread.CurrentUICulture);
            barButtonItem3.Caption = resourceGem300.GetString("btnRollBack", System.Threading.Thread.CurrentThread.CurrentUICulture);

            // These six context captions are fixed literals. A culture change through the resource
            // set does not reach them, so a different language has to be edited here directly.
            barButtonItem_Delete.Caption = "删除";          
            barButtonItem_Copy.Caption = "复制";             
            barButtonItem_Paste.Caption = "粘贴";          
            barButtonItem_Save.Caption = "保存";           
            barButtonItem_Import.Caption = "导入";         
            barButtonItem_Export.Caption = "导出";         
            #endregion

            #region Modeling Format 부분 다국어 추가
            // The group box and the first Format column are fixed literals. The other two columns
            // in this region come from the resource set.
            this.groupControl1.Text = "选择模块";    
            this.gridColumn34.Caption = "使用";
            this.gridColumn9.Caption = resourceGem300.GetString("gridColumn9", System.Threading.Thread.CurrentThread.CurrentUICulture);
            // gridColumn11 is captioned earlier with gridColumn_SlotCount. Because this line runs
            // later, the text from the gridColumn11 key is the one that remains.
            this.gridColumn11.Caption = resourceGem300.GetString("gridColumn11", System.Threading.Thread.CurrentThread.CurrentUICulture);
            #endregion
        }

        /// <summary>
        /// Builds the two count labels from eight counts passed in by the caller. The captions come
        /// from resourceGem300, which is the manager that LanguageConvert assigns. The padding
        /// spaces in the two format strings are there so the second line's pairs sit under the
        /// first line's pairs.
        /// </summary>
        public void LanguageConvert2(int lpCount, int ibCount, int ebCount, int subCount, int fimsCount, int transferCount, int parCount, int batCount)
        {
            // Holds the three E87 pairs, followed by the substrate pair under an [E90] tag. For
            // example, counts 2, 1, 0 and 25 give "   [E87] <LoadPort> : 2   <Internal> : 1
            // <External> : 0    [E90] <Substrate> : 25", with each <…> replaced by its resource
            // text.
            string e87CountText = string.Format("   [E87] {0} : {1}   {2} : {3}   {4} : {5}    [E90] {6} : {7}",
                                                            resourceGem300.GetString("modelingPart_LoadPort", System.Threading.Thread.CurrentThread.CurrentUICulture), lpCount,
                                                            resourceGem300.GetString("modelingPart_Internal", System.Threading.Thread.CurrentThread.CurrentUICulture), ibCount,
                                                            resourceGem300.GetString("modelingPart_External", System.Threading.Thread.CurrentThread.CurrentUICulture), ebCount,
                                                            resourceGem300.GetString("modelingPart_Substrate", System.Threading.Thread.CurrentThread.CurrentUICulture), subCount);

            // The second label has no tags. Its leading and middle runs of spaces line up FIMS,
            // transfer and partition under the E87 pairs and batch under the substrate pair. For
            // example, counts 1, 3, 4 and 2 give "<FimsPort> : 1   <Transfer> : 3   <Partition> :
            // 4" and then "<Batch> : 2" in the E90 column.
            string e90CountText = string.Format("             {0} : {1}   {2} : {3}   {4} : {5}             {6} : {7}",
                                                                         resourceGem300.GetString("modelingPart_FimsPort", System.Threading.Thread.CurrentThread.CurrentUICulture), fimsCount,
                                                                         resourceGem300.GetString("modelingPart_Transfer", System.Threading.Thread.CurrentThread.CurrentUICulture), transferCount,
                                                                         resourceGem300.GetString("modelingPart_Partition", System.Threading.Thread.CurrentThread.CurrentUICulture), parCount,
                                                                         resourceGem300.GetString("modelingPart_Batch", System.Threading.Thread.CurrentThread.CurrentUICulture), batCount);

            // Both labels are replaced in full on each call. Passing zero counts shows ": 0" for
            // each pair; the labels are not cleared.
            lblE87Count.Text = e87CountText;
            lblE90Count.Text = e90CountText;
        }
        #endregion
        #region LocID 변경 Check를 위한 Property Changed
        /// <summary>
        /// Matches the changed property name against eight fixed strings. For each match it first
        /// refreshes the modeling location IDs and then the location group tied to that property.
        /// Any other property name, or a null name, falls through every branch and does nothing.
        /// </summary>
        private void InitLocIDData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Load_Port")
            {
                // ModelingLocationID_Update runs before LocationID_Update in every branch, so the
                // group refresh always follows the modeling-wide refresh. The load port group is
                // selected by "LoadPort" with an empty second argument.
                this.ModelingLocationID_Update();
                this.LocationID_Update("LoadPort", "");
                return;
            }
            else if (e.PropertyName == "FIMS_Location")
            {
                this.ModelingLocationID_Update();
                // FIMS, internal buffer, external buffer and transfer all refresh the "Carrier"
                // group. The second argument names the carrier location kind: "FIMS", "Internal",
                // "External" or "Transfer".
                this.LocationID_Update("Carrier", "FIMS");
                return;
            }
            else if (e.PropertyName == "Internal_Buffer")
            {
                this.ModelingLocationID_Update();
                this.LocationID_Update("Carrier", "Internal");
                return;
            }
            else if (e.PropertyName == "External_Buffer")
            {
                this.ModelingLocationID_Update();
                this.LocationID_Update("Carrier", "External");
                return;
            }
            else if (e.PropertyName == "Transfer")
            {
                this.ModelingLocationID_Update();
                this.LocationID_Update("Carrier", "Transfer");
                return;
            }
            else if (e.PropertyName == "Substrate")
            {
                this.ModelingLocationID_Update();
                // Substrate, batch and partition each refresh their own group with an empty second
                // argument, the same pattern load ports use.
                this.LocationID_Update("Substrate", "");
                return;
            }
            else if (e.PropertyName == "Batch")
            {
                this.ModelingLocationID_Update();
                this.LocationID_Update("Batch", "");
                return;
            }
            else if (e.PropertyName == "Partition")
            {
                this.ModelingLocationID_Update();
                this.LocationID_Update("Partition", "");
                return;
            }
        }

        /// <summary>
        /// Returns the viewer's modeling state to its starting values before a fresh load: it
        /// empties the object and selection lists, the copy buffer and the duplicate-name sets,
        /// resets indices and flags, sets the cell size back to 100 by 80 and zeroes the three
        /// interval settings held by the data manager. It does not unbind any grid.
        /// </summary>
        public void ClearAll()
        {
            _selectModule.Clear();
            _modelingDragObjectList.Clear();
            _selectedDragObjectList.Clear();
            // The copy buffer and the single copied object are both cleared, so a paste after this
            // finds nothing from the previous project.
            _copyDragObjectList.Clear();
            _copyDragObject = null;
            // Each location kind keeps its own duplicate-name set, and each set is emptied so the
            // next duplicate check starts from nothing.
            _duplicateLPName.Clear();
            _duplicateBatName.Clear();
            _duplicateCarName.Clear();
            _duplicateParName.Clear();
            _duplicateSubName.Clear();
            // -1 means no cell is current. All four current and old row and column indices use it,
            // and so do the mouse-move indices below.
            _oldCurrentRowIndex = -1;
            _oldCurrentColIndex = -1;
            _currentRowIndex = -1;
            _currentColIndex = -1;
            // 100 and 80 are the starting row height and column width for the modeling grid.
            _rowHelgith = 100;
            _colWidth = 80;
            // Both drag cursors are dropped here. InitView rebuilds _dragErrCursor on every call,
            // so it is never left null after a full InitView.
            _dragCursor = null;
            _dragErrCursor = null;
            _dragDrop = false;
            _existOnDropPosition = false;
            _viewHitInfo = null;
            _viewHitInfoDragOver = null;
            // _save starts false here. LoadingData_CreateView saves the project only if one of its
            // load steps sets it again.
            _save = false;
            _controlKeyDown = false;
            _shiftKeyDown = false;
            _oldColIndexMouseMove = -1;
            _oldRowIndexMouseMove = -1;

            // The three interval settings live in the data manager, not in this viewer, so this
            // reset also affects anything else that reads InitLocIDData.
            _dataManager.InitLocIDData.E87_Objects_LPCar_Interval = 0;
            _dataManager.InitLocIDData.E87_Objects_CarPar_Interval = 0;
            _dataManager.InitLocIDData.E90_Objects_Sub_Interval = 0;

            // Rows are cleared before columns. InitView rebuilds both on its next pass.
            _emptyData.Clear();
            _emptyData.Columns.Clear();
        }
        #endregion
        #region InitView
        public override void InitView()
        {
            _dataManager.SetLog(string.Format("[Modeling] InitView"));
            // The saved layout is loaded only on the first InitView after the main form sets
            // _firstLoading. ClearAll runs before it so nothing from an earlier project leaks into
            // the new load. The flag is cleared before the load, so a save the load makes writes
            // the loaded layout, and later calls only rebuild the view.
            if (_mainForm._firstLoading == true)
            {
                // ClearAll empties _modelingDragObjectList, and LoadingData_CreateView then fills
                // it again from the diagram and the data manager's lists.
                ClearAll();
                _dataManager.SetLog(string.Format("[Modeling] First Loading..."));
                _mainForm._firstLoading = false;
                LoadingData_CreateView();
            }

            // The module list is rebuilt on every call, not only on first load. That way the
            // checkboxes follow the current EqType flags for E40, E87, E90 and E94, always in that
            // order.
            _selectModule.Clear();

            IxveTro.DataClasses.GemData.SelectModuleData newModule = new IxveTro.DataClasses.GemData.SelectModuleData();
            newModule.ModuleInfo = "E40";
            newModule.SelectModule = _dataManager.EqType.E40_Use;
            _selectModule.Add(newModule);

            newModule = new IxveTro.DataClasses.GemData.SelectModuleData();
            newModule.ModuleInfo = "E87";
            newModule.SelectModule = _dataManager.EqType.E87_Use;
            _selectModule.Add(newModule);

            newModule = new IxveTro.DataClasses.GemData.SelectModuleData();
            newModule.ModuleInfo = "E90";
            newModule.SelectModule = _dataManager.EqType.E90_Use;
            _selectModule.Add(newModule);

            newModule = new IxveTro.DataClasses.GemData.SelectModuleData();
            newModule.ModuleInfo = "E94";
            newModule.SelectModule = _dataManager.EqType.E94_Use;
            _selectModule.Add(newModule);

            // The grid is bound only while its DataSource is null. Later calls refill the same
            // _selectModule object in place, and BeginDataUpdate and EndDataUpdate around the
            // refill make the grid redraw once rather than once per change.
            gridView_SelectModule.BeginDataUpdate();
            if (gridControl_SelectModule.DataSource == null)
            {
                gridControl_SelectModule.DataSource = _selectModule;
            }
            gridView_SelectModule.EndDataUpdate();

            // Load Modeling Data
            _emptyData.Clear();
            // The table is emptied and rebuilt on each call, whether or not it is already bound to
            // gridControl_Modeling.
            _emptyData.Columns.Clear();

            // Builds _colCount Image columns named "0", "1" and so on. The names are the column
            // indices as text.
            for (int i = 0; i < _colCount; i++)
            {
                _emptyData.Columns.Add(i.ToString(), typeof(Image));
            }

            // Every cell starts with the same empty image instance. Objects then overwrite their
            // own cells.
            Image modelingImg = Resources.empty;
            for (int i = 0; i < _rowCount; i++)
            {
                // Each row array holds exactly 50 images. If _colCount is above 50, the extra
                // columns are left without a value. If _colCount is below 50,
                // DataRowCollection.Add throws because the array is longer than the column count.
                _emptyData.Rows.Add(new object[]{   modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg,
                                                    modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg,
                                                    modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg,
                                                    modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg,
                                                    modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg, modelingImg});
            }

            Image lpImg;
            // Each object's image is written to its Row and Col cell, so both must fall inside the
            // _rowCount by _colCount table built above. When two objects share a cell, the later
            // one in the list is the one drawn.
            foreach (ModelingDragObject dragObject in _modelingDragObjectList._dragObjectList)
            {
                lpImg = GetModelingImage(dragObject.ImageIndex);
                _emptyData.Rows[dragObject.Row][dragObject.Col] = lpImg;
                _dataManager.SetLog(string.Format("[Modeling] Object name : {0}", dragObject.DisplayName));
            }
            _dataManager.SetLog(string.Format("[Modeling] Init modeling object. Count : {0}", _modelingDragObjectList._dragObjectList.Count));

            // On the first call the grid is bound to _emptyData. On later calls it already holds
            // this same table, which was cleared and refilled above, so no rebinding is needed.
            gridView_Modeling.BeginDataUpdate();
            if (gridControl_Modeling.DataSource == null)
            {
                gridControl_Modeling.DataSource = _emptyData;
            }
            gridView_Modeling.EndDataUpdate();

            // Grid View Size
            UpdateGridViewSize();

            // The error cursor is made from a Bitmap copy of the Remove_32x32 resource, kept at
            // the resource's own width and height.
            Image img = Resources.Remove_32x32;
            Bitmap b = new Bitmap(img, img.Width, img.Height);
            _dragErrCursor = CursorCreator.CreateCursor2(b, 3, 3);

            // Each location grid is bound once to the matching list from the data manager. If the
            // data manager later returns a different list object, this grid stays on the one it
            // received first, because the null check skips rebinding.
            gridView_LPLoc.BeginDataUpdate();
            if (gridControl_LPLoc.DataSource == null)
            {
                gridControl_LPLoc.DataSource = _dataManager.LoadPortList;
            }
            gridView_LPLoc.EndDataUpdate();

            gridView_BatLoc.BeginDataUpdate();
            if (gridControl_BatLoc.DataSource == null)
            {
                gridControl_BatLoc.DataSource = _dataManager.BatchLocList;
            }
            gridView_BatLoc.EndDataUpdate();            

            gridView_CarLoc.BeginDataUpdate();
            if (gridControl_CarLoc.DataSource == null)
            {
                gridControl_CarLoc.DataSource = _dataManager.CarrierLocList;
            }
            gridView_CarLoc.EndDataUpdate();

            gridView_SubLoc.BeginDataUpdate();
            if (gridControl_SubLoc.DataSource == null)
            {
                gridControl_SubLoc.DataSource = _dataManager.SubstrateLocList;
            }
            gridView_SubLoc.EndDataUpdate();

            gridView_ParLoc.BeginDataUpdate();
            if (gridControl_ParLoc.DataSource == null)
            {
                gridControl_ParLoc.DataSource = _dataManager.PartitionList;
            }
            gridView_ParLoc.EndDataUpdate();

            // The five link-variable grids follow the same bind-once rule. Each one shows the
            // GEM300 link list for one location kind.
            gridView_LPLocVID.BeginDataUpdate();
            if (gridControl_LPLocVID.DataSource == null)
            {
                gridControl_LPLocVID.DataSource = _dataManager.GEM300_LinkLPList;
            }
            gridView_LPLocVID.EndDataUpdate();

            gridView_CarLocVID.BeginDataUpdate();
            if (gridControl_CarLocVID.DataSource == null)
            {
                gridControl_CarLocVID.DataSource = _dataManager.GEM300_LinkCarList;
            }
            gridView_CarLocVID.EndDataUpdate();

            gridView_BatLocVID.BeginDataUpdate();
            if (gridControl_BatLocVID.DataSource == null)
            {
                gridControl_BatLocVID.DataSource = _dataManager.GEM300_LinkBatList;
            }
            gridView_BatLocVID.EndDataUpdate();

            gridView_ParLocVID.BeginDataUpdate();
            if (gridControl_ParLocVID.DataSource == null)
            {
                gridControl_ParLocVID.DataSource = _dataManager.GEM300_LinkPartitionList;
            }
            gridView_ParLocVID.EndDataUpdate();

            gridView_SubLocVID.BeginDataUpdate();
            if (gridControl_SubLocVID.DataSource == null)
            {
                gridControl_SubLocVID.DataSource = _dataManager.GEM300_LinkSubList;
            }
            gridView_SubLocVID.EndDataUpdate();



            // The counts are logged after binding, so the log shows exactly what each grid was
            // given.
            _dataManager.SetLog(string.Format("[Modeling] LoadPort count : {0}", _dataManager.LoadPortList.Count));
            _dataManager.SetLog(string.Format("[Modeling] BatchLoc count : {0}", _dataManager.BatchLocList.Count));
            _dataManager.SetLog(string.Format("[Modeling] CarrierLoc count : {0}", _dataManager.CarrierLocList.Count));
            _dataManager.SetLog(string.Format("[Modeling] SubstrateLoc count : {0}", _dataManager.SubstrateLocList.Count));
            _dataManager.SetLog(string.Format("[Modeling] Partition count : {0}", _dataManager.PartitionList.Count));

            _dataManager.SetLog(string.Format("[Modeling] Link variable LoadPort count : {0}", _dataManager.GEM300_LinkLPList.Count));
            _dataManager.SetLog(string.Format("[Modeling] Link variable Carrier count : {0}", _dataManager.GEM300_LinkCarList.Count));
            _dataManager.SetLog(string.Format("[Modeling] Link variable Batch count : {0}", _dataManager.GEM300_LinkBatList.Count));
            _dataManager.SetLog(string.Format("[Modeling] Link variable Partition count : {0}", _dataManager.GEM300_LinkPartitionList.Count));
            _dataManager.SetLog(string.Format("[Modeling] Link variable Substrate count : {0}", _dataManager.GEM300_LinkSubList.Count));

            // Applied state, duplicate names and the object counts are refreshed in this order,
            // after all grids are bound and before validation.
            UpdateAppliedState();
            CheckDuplicateLocName();
            DisplayModelingCount();

            // A true result from CheckValidation is treated as failure. An error goes to the
            // output panel and the log, and the method returns before the success message is
            // posted.
            if (CheckValidation() == true)
            {
                _mainForm.SetOutputMessage(new DataClasses.OutputData { Type = eOutputType.Error,
                                                                        Message = string.Format("[Modeling] Failed to validate and save Modeling.") });
                _dataManager.SetLog(string.Format("[Modeling] Check validation is failed"));
                return;
            }
            // This point is reached only when CheckValidation returns false. An information
            // message then goes to the output panel and the log.
            _mainForm.SetOutputMessage(new DataClasses.OutputData { Type = eOutputType.Information,
                                                                    Message = string.Format("[Modeling] Succeeded to validate and save Modeling.") });
            _dataManager.SetLog(string.Format("[Modeling] Check validation is success"));
        }
        #endregion
        #region 설비 위치정보를 Loading하고 Diagram을 그림
        /// <summary>
        /// Reads the saved diagram for the current project, reconciles it with the data manager's
        /// location data, validates the result, loads it into the viewer and saves the project if a
        /// step asked for it. It returns false only when one of these steps throws. A missing file
        /// or an empty diagram still returns true.
        /// </summary>
        public bool LoadingData_CreateView()
        {
            bool result = true;
            try
            {
                // Built from the project root and name. For example, root "Root" and project "P"
                // give "Root\P\XDataBase\Eq_Modeling.xml".
                string filePath = Path.Combine(_dataManager.ProjectStartupPath, _dataManager.ProjectName, "XDataBase", "Eq_Modeling.xml");

                // dp stays null when the file is absent or cannot be turned into a diagram, and
                // the later steps receive that null.
                IxveTro.DataClasses.Manager.XMLHandler.DiagramPage dp = null;
                if (File.Exists(filePath) == true)
                {
                    dp = IxveTro.DataClasses.Manager.XMLHandler.GetObjectFromXMLFile(filePath);
                    // Objects are read from the XML only when the diagram exists and holds at
                    // least one object. An empty diagram is logged and otherwise treated like a
                    // missing file.
                    if (dp != null && dp._objectList.Count != 0)
                    {
                        ReadModelingObjectFromXML(dp);
                    }
                    else
                    {
                        _dataManager.SetLog(string.Format("[Modeling] Read Diagram. Diagram object count is 0"));
                    }
                }
                else
                {
                    // A missing file is not an error here. The sync step below still runs and
                    // builds the view from the data manager's lists alone.
                    _dataManager.SetLog(string.Format("[Modeling] Diagram file does not exist. Path : {0}", filePath));
                }

                // Diagram 정보와 Resource의 데이터를 비교하여 ModelingObject를 표시하고, Resource에서 추가된 데이터를 표시
                SyncEqModelingXmlWithData(dp);

                // 어떤 Project에서 저장한 Diagram이고 TSC 정보가 어떻게 다른지 확인
                EqModelingXml_Validation();

                // Diagram 정보와 Resource의 데이터를 비교하여 ModelingObject를 표시하고 Resource에서 추가된 데이터를 표시하되
                // 중복체크와 Capacity 처리등을 추가함.
                LocationInfo_Validation();

                // LoadingData runs after both validation steps, so it works on the reconciled
                // data.
                LoadingData();

                if (_save == true)
                {
                    // The project is saved only if _save was set during the steps above. Because
                    // InitView has already cleared _firstLoading, this save writes the freshly
                    // loaded layout.
                    Project_Save();
                }
            }
            catch (Exception ex)
            {
                // Any exception skips every remaining step, including the save. Only ex.Message is
                // logged. InitView does not check this return value, so it continues building the
                // view from whatever state was reached.
                result = false;
                _dataManager.SetLog(string.Format("[Exception] XGEM_ModelingViewModel LoadingData_CreateView : {0}", ex.Message));
            }

            return result;
        }
        #endregion
    }
}
