/*
 * Keeps the modeling viewer's five location grids (load port, carrier, substrate, batch,
 * partition) consistent and readable. CheckDuplicateLocName fills the shared _duplicate lists, and
 * the CustomDrawCell handlers read those lists while painting, showing repeated IDs in red bold.
 * The CellValueChanged handlers log each edit and rebuild the lists between BeginDataUpdate and
 * EndDataUpdate, so the grid repaints only after the lists are current. Add_Variable and
 * Delete_Variable grow or shrink the per-type linked VID lists by one location's worth of entries
 * built from the templates in _updateDataManager. CheckValidation compares those list sizes with
 * the expected totals, and DisplayModelingCount writes per-type totals to two labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    public partial class ModelingViewer : ViewerBase
    {
        #region Modeling 중복된 LocName 체크하기 Code

        /// <summary>
        /// 중복된 LocID 찾기
        /// </summary>
        private void CheckDuplicateLocName()
        {
            // Clearing first means IDs that are no longer repeated stop being highlighted on the
            // next repaint. Each of the five blocks compares every ordered pair (i, j) with i ≠ j,
            // so the work grows with the square of the list size.
            _duplicateLPName.Clear();

            // The same pair is visited twice, as (i, j) and (j, i), but the IndexOf check below
            // stores each repeated ID only once. For example, IDs A, B, A, A leave the list as
            // [A].
            for (int i = 0; i < _dataManager.LoadPortList.Count; i++)
            {
                for (int j = 0; j < _dataManager.LoadPortList.Count; j++)
                {
                    if (i != j)
                    {
                        LoadPortData item1 = _dataManager.LoadPortList[i];
                        LoadPortData item2 = _dataManager.LoadPortList[j];

                        // Plain string equality is used, so the comparison is case-sensitive and
                        // "LP1" and "lp1" are not treated as duplicates. Two null IDs compare as
                        // equal.
                        if (item1.LoadPortLocID == item2.LoadPortLocID)
                        {
                            if (_duplicateLPName.IndexOf(item1.LoadPortLocID) < 0)
                            {
                                _duplicateLPName.Add(item1.LoadPortLocID);
                            }
                        }
                    }
                }
            }

            // This is the same scan for carrier locations. All five lists are rebuilt on every
            // call, whichever grid triggered it.
            _duplicateCarName.Clear();
            for (int i = 0; i < _dataManager.CarrierLocList.Count; i++)
            {
                for (int j = 0; j < _dataManager.CarrierLocList.Count; j++)
                {
                    if (i != j)
                    {
                        CarrierLocData item1 = _dataManager.CarrierLocList[i];
                        CarrierLocData item2 = _dataManager.CarrierLocList[j];

                        if (item1.CarrierLocID == item2.CarrierLocID)
                        {
                            if (_duplicateCarName.IndexOf(item1.CarrierLocID) < 0)
                            {
                                _duplicateCarName.Add(item1.CarrierLocID);
                            }
                        }
                    }
                }
            }

            // This is the same scan over substrate locations, keyed on SubstrateLocID.
            _duplicateSubName.Clear();
            for (int i = 0; i < _dataManager.SubstrateLocList.Count; i++)
            {
                for (int j = 0; j < _dataManager.SubstrateLocList.Count; j++)
                {
                    if (i != j)
                    {
                        SubstrateLocData item1 = _dataManager.SubstrateLocList[i];
                        SubstrateLocData item2 = _dataManager.SubstrateLocList[j];

                        if (item1.SubstrateLocID == item2.SubstrateLocID)
                        {
                            if (_duplicateSubName.IndexOf(item1.SubstrateLocID) < 0)
                            {
                                _duplicateSubName.Add(item1.SubstrateLocID);
                            }
                        }
                    }
                }
            }

            // This is the same scan over batch locations, keyed on BatchLocID.
            _duplicateBatName.Clear();
            for (int i = 0; i < _dataManager.BatchLocList.Count; i++)
            {
                for (int j = 0; j < _dataManager.BatchLocList.Count; j++)
                {
                    if (i != j)
                    {
                        BatchLocData item1 = _dataManager.BatchLocList[i];
                        BatchLocData item2 = _dataManager.BatchLocList[j];

                        if (item1.BatchLocID == item2.BatchLocID)
                        {
                            if (_duplicateBatName.IndexOf(item1.BatchLocID) < 0)
                            {
                                _duplicateBatName.Add(item1.BatchLocID);
                            }
                        }
                    }
                }
            }

            // Partitions are compared by PartID rather than by a location ID field.
            _duplicateParName.Clear();
            for (int i = 0; i < _dataManager.PartitionList.Count; i++)
            {
                for (int j = 0; j < _dataManager.PartitionList.Count; j++)
                {
                    if (i != j)
                    {
                        PartitionData item1 = _dataManager.PartitionList[i];
                        PartitionData item2 = _dataManager.PartitionList[j];

                        if (item1.PartID == item2.PartID)
                        {
                            if (_duplicateParName.IndexOf(item1.PartID) < 0)
                            {
                                _duplicateParName.Add(item1.PartID);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// DrawCell시 중복된 Name이 있을 경우 Red Color 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_LPLoc_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The handler runs for each cell and does not look at e.Column, so a duplicated ID
            // colors every cell of that row, not just the ID cell. It relies on _duplicateLPName
            // being current, which the CellValueChanged handler ensures before the grid repaints.
            string name = (gridView_LPLoc.GetRow(e.RowHandle) as LoadPortData).LoadPortLocID;
            for (int i = 0; i < _duplicateLPName.Count; i++)
            {
                if (name == _duplicateLPName[i])
                {
                    e.Appearance.ForeColor = Color.Red;
                    // A new bold Font is built from the cell's current font on each matching draw.
                    // Because each ID is stored only once, break can stop at the first match.
                    e.Appearance.Font = new Font(((GridCellInfo)e.Cell).Appearance.Font, FontStyle.Bold);
                    break;
                }
            }
        }

        /// <summary>
        /// DrawCell시 중복된 Name이 있을 경우 Red Color 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CarLoc_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // This follows the same rule as the load port grid, keyed on CarrierLocID and
            // _duplicateCarName, so the whole row is highlighted.
            string name = (gridView_CarLoc.GetRow(e.RowHandle) as CarrierLocData).CarrierLocID;
            for (int i = 0; i < _duplicateCarName.Count; i++)
            {
                if (name == _duplicateCarName[i])
                {
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.Font = new Font(((GridCellInfo)e.Cell).Appearance.Font, FontStyle.Bold);
                    break;
                }
            }
        }

        /// <summary>
        /// DrawCell시 중복된 Name이 있을 경우 Red Color 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_SubLoc_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // This follows the same rule, keyed on SubstrateLocID and _duplicateSubName.
            string name = (gridView_SubLoc.GetRow(e.RowHandle) as SubstrateLocData).SubstrateLocID;
            for (int i = 0; i < _duplicateSubName.Count; i++)
            {
                if (name == _duplicateSubName[i])
                {
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.Font = new Font(((GridCellInfo)e.Cell).Appearance.Font, FontStyle.Bold);
                    break;
                }
            }
        }

        /// <summary>
        /// DrawCell시 중복된 Name이 있을 경우 Red Color 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_BatLoc_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // This follows the same rule, keyed on BatchLocID and _duplicateBatName.
            string name = (gridView_BatLoc.GetRow(e.RowHandle) as BatchLocData).BatchLocID;
            for (int i = 0; i < _duplicateBatName.Count; i++)
            {
                if (name == _duplicateBatName[i])
                {
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.Font = new Font(((GridCellInfo)e.Cell).Appearance.Font, FontStyle.Bold);
                    break;
                }
            }
        }

        /// <summary>
        /// DrawCell시 중복된 Name이 있을 경우 Red Color 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_ParLoc_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // This follows the same rule, keyed on PartID and _duplicateParName.
            string name = (gridView_ParLoc.GetRow(e.RowHandle) as PartitionData).PartID;
            for (int i = 0; i < _duplicateParName.Count; i++)
            {
                if (name == _duplicateParName[i])
                {
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.Font = new Font(((GridCellInfo)e.Cell).Appearance.Font, FontStyle.Bold);
                    break;
                }
            }
        }

        #endregion

        private void gridView_LPLoc_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The handler logs the edited column and the new value, then rebuilds all five
            // duplicate lists, not only the load port one.
            _dataManager.SetLog(string.Format("[Modeling] LoadPort Location GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));

            // Bracketing the rebuild with BeginDataUpdate/EndDataUpdate makes this grid reload and
            // repaint after the lists change, so CustomDrawCell sees the new state. The other four
            // grids are not refreshed here, even though their lists were rebuilt.
            gridView_LPLoc.BeginDataUpdate();
            CheckDuplicateLocName();
            gridView_LPLoc.EndDataUpdate();
        }

        private void gridView_CarLoc_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // This is the same log-then-rebuild sequence as the load port handler; only the
            // carrier grid is bracketed and repainted.
            _dataManager.SetLog(string.Format("[Modeling] Carrier Location GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));

            gridView_CarLoc.BeginDataUpdate();
            CheckDuplicateLocName();
            gridView_CarLoc.EndDataUpdate();
        }

        private void gridView_SubLoc_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // This is the same sequence, refreshing only the substrate location grid.
            _dataManager.SetLog(string.Format("[Modeling] Substrate Location GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));

            gridView_SubLoc.BeginDataUpdate();
            CheckDuplicateLocName();
            gridView_SubLoc.EndDataUpdate();
        }

        private void gridView_BatLoc_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // This is the same sequence, refreshing only the batch location grid.
            _dataManager.SetLog(string.Format("[Modeling] Batch Location GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));

            gridView_BatLoc.BeginDataUpdate();
            CheckDuplicateLocName();
            gridView_BatLoc.EndDataUpdate();
        }

        private void gridView_ParLoc_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // This is the same sequence, refreshing only the partition location grid.
            _dataManager.SetLog(string.Format("[Modeling] Partition Location GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));

            gridView_ParLoc.BeginDataUpdate();
            CheckDuplicateLocName();
            gridView_ParLoc.EndDataUpdate();
        }

        /// <summary>
        /// #1. LocType에 Defalut VID를 부여할 수 있도록
        /// VariableType 종류 : Substrate, Batch, LoadPort, Carrier, Partition
        /// </summary>
        /// <param name="type"></param>
        private void Add_Variable(string type, bool update)
        {
            // Appends one new VIDData to the matching linked list for each template variable in
            // the type's _updateDataManager list. A type string other than the five literals adds
            // nothing. Each name is the template name plus the current location count; for
            // example, template "PortState" with 3 load ports gives "PortState3", and
            // Delete_Variable later finds entries by those trailing digits. subCount starts at 1
            // and rises per template, so the templates get consecutive VIDs within one location's
            // block.
            string tempName = "";
            uint tempVid = 0;
            int subCount = 1;
            int objectCount = 0;
            int CarCounter = 0;

            if (type == "Substrate")
            {
                // The substrate VID grid reloads once, at EndDataUpdate, after all templates have
                // been appended.
                gridView_SubLocVID.BeginDataUpdate();
                foreach (VIDData linkSv in _updateDataManager.GEM300_Substrate_LinkSvList)
                {
                    // objectCount is reread on each pass but cannot change inside the loop,
                    // because items are added to GEM300_LinkSubList, not to SubstrateLocList.
                    objectCount = _dataManager.SubstrateLocList.Count;

                    tempName = string.Format("{0}{1}", linkSv.Name, objectCount);

                    // VID = E90 start VID + objects interval + (objectCount − 1) × substrate
                    // interval + subCount. For example, with start 1000, objects interval 100,
                    // substrate interval 10 and objectCount 3, the first template gets 1000 + 100
                    // + 20 + 1 = 1121 and the next gets 1122.
                    tempVid = (uint)(StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_Objects_Interval, 0) + ((objectCount - 1) * StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_SubstrateLoc_Interval, 0)) + subCount);
                    subCount++;

                    VIDData item = new VIDData();

                    // Descriptive fields are copied from the template. GemApply is false and
                    // EqModeling is true for every generated entry, and ModuleInfo is fixed to E90
                    // while Link keeps the template's own ModuleInfo.
                    item.GemApply = false;
                    item.KeyIndex = 0;
                    item.ModuleInfo = "E90";
                    item.VID = tempVid;
                    item.Name = tempName;
                    item.ValueFormat = linkSv.ValueFormat;
                    item.ValueSize = linkSv.ValueSize;
                    item.DataType = linkSv.DataType;
                    item.Classification = linkSv.Classification;
                    item.Unit = linkSv.Unit;
                    item.MinValue = linkSv.MinValue;
                    item.MaxValue = linkSv.MaxValue;
                    item.DefaultValue = linkSv.DefaultValue;
                    item.Value = linkSv.Value;
                    item.Desc = linkSv.Desc;
                    item.Used = linkSv.Used;
                    item.CreateMode = linkSv.CreateMode;
                    item.UseFile = linkSv.UseFile;
                    item.CarrierType = linkSv.CarrierType;
                    item.EqModeling = true;
                    item.Link = linkSv.ModuleInfo;

                    // Only GEM300_LinkSubList grows; the template list in _updateDataManager is
                    // left as it is.
                    _dataManager.GEM300_LinkSubList.Add(item);
                }

                gridView_SubLocVID.EndDataUpdate();
            }
            if (type == "Batch")
            {
                gridView_BatLocVID.BeginDataUpdate();

                foreach (VIDData linkSv in _updateDataManager.GEM300_Bach_LinkSvList)
                {
                    objectCount = _dataManager.BatchLocList.Count;

                    tempName = string.Format("{0}{1}", linkSv.Name, objectCount);

                    // Batch VIDs add the E90 objects interval twice plus E90_Objects_Sub_Interval,
                    // which is used as a number without going through StrParser. The per-batch
                    // offset (objectCount − 1) × batch interval + subCount is then added on top,
                    // as in the substrate formula.
                    tempVid = (uint)(StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_Objects_Interval, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_Objects_Interval, 0) + _dataManager.InitLocIDData.E90_Objects_Sub_Interval + ((objectCount - 1) * StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_BatchLoc_Interval, 0)) + subCount);
                    subCount++;

                    VIDData item = new VIDData();

                    item.GemApply = false;
                    item.KeyIndex = 0;
                    item.ModuleInfo = "E90";
                    item.VID = tempVid;
                    item.Name = tempName;
                    item.ValueFormat = linkSv.ValueFormat;
                    item.ValueSize = linkSv.ValueSize;
                    item.DataType = linkSv.DataType;
                    item.Classification = linkSv.Classification;
                    item.Unit = linkSv.Unit;
                    item.MinValue = linkSv.MinValue;
                    item.MaxValue = linkSv.MaxValue;
                    item.DefaultValue = linkSv.DefaultValue;
                    item.Value = linkSv.Value;
                    item.Desc = linkSv.Desc;
                    item.Used = linkSv.Used;
                    item.CreateMode = linkSv.CreateMode;
                    item.UseFile = linkSv.UseFile;
                    item.CarrierType = linkSv.CarrierType;
                    item.EqModeling = true;
                    item.Link = linkSv.ModuleInfo;

                    _dataManager.GEM300_LinkBatList.Add(item);
                }

                gridView_BatLocVID.EndDataUpdate();
            }
            if (type == "LoadPort")
            {
                // New load port VIDs continue from the last existing entry when there is one. For
                // example, with a last VID of 5010 and three templates, the new entries get 5011,
                // 5012 and 5013.
                int CarIndex = _dataManager.GEM300_LinkLPList.Count - 1;
                uint CarLastVid = 0;
                if (CarIndex > -1)
                {
                    CarLastVid = _dataManager.GEM300_LinkLPList[CarIndex].VID;
                }

                for (int i = 0; i < _updateDataManager.GEM300_LoadPort_LinkSvList.Count; i++)
                {
                    VIDData linkSv = _updateDataManager.GEM300_LoadPort_LinkSvList[i];

                    objectCount = _dataManager.LoadPortList.Count;
                    tempName = string.Format("{0}{1}", linkSv.Name, objectCount);

                    // The computed formula is used only when the list is empty or its last entry's
                    // VID is 0.
                    if (CarLastVid == 0)
                    {
                        // E87 start VID + objects interval + (objectCount − 1) × load port
                        // interval + subCount, laid out the same way as the substrate formula.
                        tempVid = (uint)(StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + ((objectCount - 1) * StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_LoadportLoc_Interval, 0)) + subCount);
                        subCount++;
                    }
                    else
                    {
                        tempVid = (uint)(CarLastVid + subCount);
                        subCount++;
                    }

                    VIDData item = new VIDData();

                    item.GemApply = false;
                    item.KeyIndex = 0;
                    // ModuleInfo is set to E87 in the load port, carrier and partition branches.
                    item.ModuleInfo = "E87";
                    item.VID = tempVid;
                    item.Name = tempName;
                    item.ValueFormat = linkSv.ValueFormat;
                    item.ValueSize = linkSv.ValueSize;
                    item.DataType = linkSv.DataType;
                    item.Classification = linkSv.Classification;
                    item.Unit = linkSv.Unit;
                    item.MinValue = linkSv.MinValue;
                    item.MaxValue = linkSv.MaxValue;
                    item.DefaultValue = linkSv.DefaultValue;
                    item.Value = linkSv.Value;
                    item.Desc = linkSv.Desc;
                    item.Used = linkSv.Used;
                    item.CreateMode = linkSv.CreateMode;
                    item.UseFile = linkSv.UseFile;
                    item.CarrierType = linkSv.CarrierType;
                    item.EqModeling = true;
                    item.Link = linkSv.ModuleInfo;

                    // The load port and carrier branches append without any
                    // BeginDataUpdate/EndDataUpdate pair around them.
                    _dataManager.GEM300_LinkLPList.Add(item);
                }
            }
            if (type == "Carrier")
            {
                foreach (VIDData linkSv in _updateDataManager.GEM300_Carrier_LinkSvList)
                {
                    // The name suffix is the load port count plus the carrier location count,
                    // while the VID offset uses only the carrier count. For example, 4 load ports
                    // and 2 carrier locations give suffix 6. Delete_Variable uses the same sum as
                    // its criteria, so these names stay matchable.
                    objectCount = _dataManager.LoadPortList.Count + _dataManager.CarrierLocList.Count;
                    CarCounter = _dataManager.CarrierLocList.Count;
                    tempName = string.Format("{0}{1}", linkSv.Name, objectCount);

                    // Carrier VIDs start after two E87 objects intervals plus
                    // E87_Objects_LPCar_Interval, followed by (CarCounter − 1) × carrier interval
                    // + subCount. For example, with start 5000, objects interval 100, LPCar
                    // interval 50, carrier interval 10 and 2 carrier locations, the first template
                    // gets 5000 + 200 + 50 + 10 + 1 = 5261.
                    tempVid = (uint)(StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + _dataManager.InitLocIDData.E87_Objects_LPCar_Interval + ((CarCounter - 1) * StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_CarrierLoc_Interval, 0)) + subCount);
                    subCount++;

                    VIDData item = new VIDData();

                    item.GemApply = false;
                    item.KeyIndex = 0;
                    item.ModuleInfo = "E87";
                    item.VID = tempVid;
                    item.Name = tempName;
                    item.ValueFormat = linkSv.ValueFormat;
                    item.ValueSize = linkSv.ValueSize;
                    item.DataType = linkSv.DataType;
                    item.Classification = linkSv.Classification;
                    item.Unit = linkSv.Unit;
                    item.MinValue = linkSv.MinValue;
                    item.MaxValue = linkSv.MaxValue;
                    item.DefaultValue = linkSv.DefaultValue;
                    item.Value = linkSv.Value;
                    item.Desc = linkSv.Desc;
                    item.Used = linkSv.Used;
                    item.CreateMode = linkSv.CreateMode;
                    item.UseFile = linkSv.UseFile;
                    item.CarrierType = linkSv.CarrierType;
                    item.EqModeling = true;
                    item.Link = linkSv.ModuleInfo;

                    _dataManager.GEM300_LinkCarList.Add(item);
                }
            }
            if (type == "Partition")
            {
                gridView_ParLocVID.BeginDataUpdate();
                foreach (VIDData linkSv in _updateDataManager.GEM300_Partition_LinkSvList)
                {
                    objectCount = _dataManager.PartitionList.Count;
                    tempName = string.Format("{0}{1}", linkSv.Name, objectCount);

                    // Partition VIDs add the E87 objects interval three times plus
                    // E87_Objects_CarPar_Interval before the per-partition offset (objectCount −
                    // 1) × partition interval + subCount.
                    tempVid = (uint)(StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + _dataManager.InitLocIDData.E87_Objects_CarPar_Interval + ((objectCount - 1) * StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_PartitionLoc_Interval, 0)) + subCount);
                    subCount++;

                    VIDData item = new VIDData();

                    item.GemApply = false;
                    item.KeyIndex = 0;
                    item.ModuleInfo = "E87";
                    item.VID = tempVid;
                    item.Name = tempName;
                    item.ValueFormat = linkSv.ValueFormat;
                    item.ValueSize = linkSv.ValueSize;
                    item.DataType = linkSv.DataType;
                    item.Classification = linkSv.Classification;
                    item.Unit = linkSv.Unit;
                    item.MinValue = linkSv.MinValue;
                    item.MaxValue = linkSv.MaxValue;
                    item.DefaultValue = linkSv.DefaultValue;
                    item.Value = linkSv.Value;
                    item.Desc = linkSv.Desc;
                    item.Used = linkSv.Used;
                    item.CreateMode = linkSv.CreateMode;
                    item.UseFile = linkSv.UseFile;
                    item.CarrierType = linkSv.CarrierType;
                    item.EqModeling = true;
                    item.Link = linkSv.ModuleInfo;

                    _dataManager.GEM300_LinkPartitionList.Add(item);
                }

                gridView_ParLocVID.EndDataUpdate();
            }
        }

        /// <summary>
        /// 수신받은 SRQ Count만큼 Delete 처리
        /// #1. LocType에 Defalut VID를 부여할 수 있도록
        /// VariableType 종류 : Substrate, Batch, LoadPort, Carrier, Partition
        /// </summary>
        /// <param name="type"></param>
        private void Delete_Variable(string type, bool update)
        {
            // Removes up to one location's worth of entries (SRQCount, the template count) from
            // the matching linked list. Nothing is removed when the list holds fewer entries than
            // SRQCount, and a type string other than the five literals does nothing.
            int criteria = 0;
            int SRQCount = 0;
            int deletedCount = 0;

            if (type == "Substrate")
            {
                gridView_SubLocVID.BeginDataUpdate();
                criteria = _dataManager.SubstrateLocList.Count;
                SRQCount = _updateDataManager.GEM300_Substrate_LinkSvList.Count;
                string indexName = "";
                if (_dataManager.GEM300_LinkSubList.Count >= SRQCount)
                {
                    int lastIndex1 = _dataManager.GEM300_LinkSubList.Count;
                    // The list is walked from the end, so RemoveAt(i) never shifts an index that
                    // is still to be visited.
                    for (int i = lastIndex1 - 1; i >= 0; i--)
                    {
                        VIDData item = _dataManager.GEM300_LinkSubList[i];

                        // This check runs before the name test, so the loop exits as soon as
                        // SRQCount entries are gone, even if earlier entries would also match.
                        if (deletedCount == SRQCount)
                            break;

                        // The trailing digits of the name are parsed: the number Add_Variable appended.
                        indexName = System.Text.RegularExpressions.Regex.Match(item.Name, @"\d+$").Value;

                        // Only entries whose trailing number is one more than the current location
                        // count are removed, which are the ones Add_Variable named when the list
                        // held one more location. For example, with 2 substrate locations left,
                        // entries ending in 3 are deleted.
                        if (criteria + 1 == StrParser.Convert_Int(indexName, 0))
                        {
                            _dataManager.GEM300_LinkSubList.RemoveAt(i);
                            deletedCount++;
                        }
                    }
                }

                gridView_SubLocVID.EndDataUpdate();
            }
            if (type == "Batch")
            {
                gridView_BatLocVID.BeginDataUpdate();
                criteria = _dataManager.BatchLocList.Count;
                SRQCount = _updateDataManager.GEM300_Bach_LinkSvList.Count;
                string indexName = "";

                if (_dataManager.GEM300_LinkBatList.Count >= SRQCount)
                {
                    int lastIndex2 = _dataManager.GEM300_LinkBatList.Count;
                    for (int i = lastIndex2 - 1; i >= 0; i--)
                    {
                        VIDData item = _dataManager.GEM300_LinkBatList[i];

                        if (deletedCount == SRQCount)
                            break;

                        indexName = System.Text.RegularExpressions.Regex.Match(item.Name, @"\d+$").Value;

                        // The batch branch uses the same matching rule: the suffix must equal the
                        // batch count + 1.
                        if (criteria + 1 == StrParser.Convert_Int(indexName, 0))
                        {
                            _dataManager.GEM300_LinkBatList.RemoveAt(i);
                            deletedCount++;
                        }
                    }
                }
                gridView_BatLocVID.EndDataUpdate();
            }
            if (type == "LoadPort")
            {
                gridView_LPLocVID.BeginDataUpdate();
                criteria = _dataManager.LoadPortList.Count;
                SRQCount = _updateDataManager.GEM300_LoadPort_LinkSvList.Count;
                string indexName = "";

                if (_dataManager.GEM300_LinkLPList.Count >= SRQCount)
                {
                    int lastIndex3 = _dataManager.GEM300_LinkLPList.Count;
                    for (int i = lastIndex3 - 1; i >= 0; i--)
                    {
                        VIDData item = _dataManager.GEM300_LinkLPList[i];

                        if (deletedCount == SRQCount)
                            break;

                        indexName = System.Text.RegularExpressions.Regex.Match(item.Name, @"\d+$").Value;

                        // The load port branch uses the same rule, comparing the suffix with the
                        // load port count + 1.
                        if (criteria + 1 == StrParser.Convert_Int(indexName, 0))
                        {
                            _dataManager.GEM300_LinkLPList.RemoveAt(i);
                            deletedCount++;
                        }
                    }
                }
                gridView_LPLocVID.EndDataUpdate();

                // This empty BeginDataUpdate/EndDataUpdate pair makes the carrier VID grid reload
                // its rows, although no carrier entry is changed here.
                gridView_CarLocVID.BeginDataUpdate();
                gridView_CarLocVID.EndDataUpdate();
            }
            if (type == "Carrier")
            {
                gridView_CarLocVID.BeginDataUpdate();
                // Criteria is the load port count plus the carrier count, matching how
                // Add_Variable suffixes carrier names.
                criteria = _dataManager.LoadPortList.Count + _dataManager.CarrierLocList.Count;
                SRQCount = _updateDataManager.GEM300_Carrier_LinkSvList.Count;
                string indexName = "";
                if (_dataManager.GEM300_LinkCarList.Count >= SRQCount)
                {
                    int lastIndex4 = _dataManager.GEM300_LinkCarList.Count;
                    for (int i = lastIndex4 - 1; i >= 0; i--)
                    {
                        VIDData item = _dataManager.GEM300_LinkCarList[i];

                        if (deletedCount == SRQCount)
                            break;

                        indexName = System.Text.RegularExpressions.Regex.Match(item.Name, @"\d+$").Value;

                        if (criteria + 1 == StrParser.Convert_Int(indexName, 0))
                        {
                            _dataManager.GEM300_LinkCarList.RemoveAt(i);
                            deletedCount++;
                        }
                    }
                }
                gridView_CarLocVID.EndDataUpdate();
            }
            if (type == "Partition")
            {
                gridView_ParLocVID.BeginDataUpdate();
                criteria = _dataManager.PartitionList.Count;
                SRQCount = _updateDataManager.GEM300_Partition_LinkSvList.Count;

                // Unlike the other branches, partition entries are removed by position only: the
                // last SRQCount entries are removed without checking their names.
                if (_dataManager.GEM300_LinkPartitionList.Count >= SRQCount)
                {
                    int lastIndex5 = _dataManager.GEM300_LinkPartitionList.Count;
                    for (int i = lastIndex5 - 1; i >= 0; i--)
                    {
                        if (deletedCount == SRQCount)
                            break;
                        _dataManager.GEM300_LinkPartitionList.RemoveAt(i);
                        deletedCount++;
                    }
                }
                gridView_ParLocVID.EndDataUpdate();
            }
        }

        /// <summary>
        /// Modeling 정보를 Upadate 차이를 비교
        /// #1. LoadPort, Carrier, Substrate, Batch, Partition 정의한 Count와 비교해서 Validation 처리
        /// </summary>
        /// <returns></returns>
        public bool CheckValidation()
        {
            // Returns true when at least one of the five linked lists differs in size from
            // template count × location count, and false only when all five match.
            bool result = false;

            int mLPActVIDCount = 0;
            int uLPActVIDCount = 0;

            int mCarActVIDCount = 0;
            int uCarActVIDCount = 0;

            int mSubActVIDCount = 0;
            int uSubActVIDCount = 0;

            int mBatActVIDCount = 0;
            int uBatActVIDCount = 0;

            int mParActVIDCount = 0;
            int uParActVIDCount = 0;

            mLPActVIDCount = _dataManager.GEM300_LinkLPList.Count;
            mCarActVIDCount = _dataManager.GEM300_LinkCarList.Count;
            mSubActVIDCount = _dataManager.GEM300_LinkSubList.Count;
            mBatActVIDCount = _dataManager.GEM300_LinkBatList.Count;
            mParActVIDCount = _dataManager.GEM300_LinkPartitionList.Count;

            // For example, 3 load port templates and 4 load ports expect 12 entries; a
            // GEM300_LinkLPList of 11 makes the result true.
            uLPActVIDCount = _updateDataManager.GEM300_LoadPort_LinkSvList.Count * _dataManager.LoadPortList.Count;
            // The carrier expectation uses only CarrierLocList, not the load port plus carrier sum
            // used in carrier names.
            uCarActVIDCount = _updateDataManager.GEM300_Carrier_LinkSvList.Count * _dataManager.CarrierLocList.Count;
            uSubActVIDCount = _updateDataManager.GEM300_Substrate_LinkSvList.Count * _dataManager.SubstrateLocList.Count;
            uBatActVIDCount = _updateDataManager.GEM300_Bach_LinkSvList.Count * _dataManager.BatchLocList.Count;
            uParActVIDCount = _updateDataManager.GEM300_Partition_LinkSvList.Count * _dataManager.PartitionList.Count;

            if (mLPActVIDCount != uLPActVIDCount)
                result = true;

            if (mCarActVIDCount != uCarActVIDCount)
                result = true;

            if (mSubActVIDCount != uSubActVIDCount)
                result = true;

            if (mBatActVIDCount != uBatActVIDCount)
                result = true;

            if (mParActVIDCount != uParActVIDCount)
                result = true;

            return result;
        }

        /// <summary>
        /// (2017.10.25)
        /// #1. E87 | LoadPort : xx   Internal : x   External: x   FimsPort : x
        /// #2. E90 | Substrate : x  Transfer : x  Partition : x  Batch : x xx
        /// </summary>
        public void DisplayModelingCount()
        {
            // Load port, partition, substrate and batch totals are plain list sizes.
            int lpVIDCount = _dataManager.LoadPortList.Count;
            int Internal = 0;
            int External = 0;
            int FIMS = 0;
            int Transfer = 0;
            int Partition = _dataManager.PartitionList.Count;
            int Substrate = _dataManager.SubstrateLocList.Count;
            int Batch = _dataManager.BatchLocList.Count;

            // Carrier locations are counted by CarrierLocType with exact, case-sensitive matches;
            // any other type string is not counted anywhere.
            for (int i = 0; i < _dataManager.CarrierLocList.Count; i++)
            {
                CarrierLocData item = _dataManager.CarrierLocList[i];

                if (item.CarrierLocType == "Internal")
                    Internal++;
                else if (item.CarrierLocType == "External")
                    External++;
                else if (item.CarrierLocType == "FIMS")
                    FIMS++;
                else if (item.CarrierLocType == "Transfer")
                    Transfer++;
            }

            string lblE87 = string.Empty;
            string lblE90 = string.Empty;

            // The two strings use leading spaces to line up as columns. The first line ends with
            // the E90 substrate total, and the second carries the FIMS and Transfer counts on the
            // E87 side and the partition and batch counts on the E90 side.
            lblE87 = string.Format("   [E87] LoadPort : {0}   Internal : {1}   External : {2}    [E90] Substrate : {3}", lpVIDCount, Internal, External, Substrate);
            lblE90 = string.Format("             FimsPort : {0}   Transfer : {1}   Partition : {2}             Batch : {3}", FIMS, Transfer, Partition, Batch);

            // The labels are overwritten every call, so the displayed totals always reflect the
            // lists at the moment of the call.
            lblE87Count.Text = lblE87;
            lblE90Count.Text = lblE90;
        }
    }
}
