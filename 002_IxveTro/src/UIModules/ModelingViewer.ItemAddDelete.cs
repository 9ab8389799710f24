/*
 * Adds and removes modeling objects in the shared _dataManager lists: substrate and batch
 * locations, load ports, carrier-type locations (internal, external, FIMS, transfer) and
 * partitions. It also keeps their linked status variables numbered per location. Add_ModeingItem
 * builds one record from a dragged object and appends it to the matching list. It then calls
 * Add_Variable, reports to the main form's output and switches the tab. Delete_ModeingItem removes
 * the matching record and then calls LocationIndex_Update and Delete_Variable for the same kind
 * string. Sv_Exit_Check expands template variables from _updateDataManager into one named,
 * VID-shifted entry per location, and ModelingLocationID_Update refreshes each drag object's name
 * prefix from InitLocIDData.
 */
using System;


using System.ComponentModel;



using System.Windows.Forms;


using DevExpress.Utils.Menu;

using DevExpress.XtraBars;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.DXErrorProvider;

using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraTab;

using DevExpress.XtraVerticalGrid;

using IxveTro.DataClasses;

using IxveTro.DataClasses.GemData;

using IxveTro.DataClasses.Helper;



namespace IxveTro.UIModules

{
    /// <summary>
    /// XGEM_ModelingViewModel의 ITEM DELETE/ADD와 EVENT, VID의 OBJECT 이동과
    /// MODELING OBJECT ITEM 삭제, MODELING ADD ITEM 이동을 관장한다...
    /// 모든 데이터는 DataManager에 있는 데이터를 사용하고 있음.
    /// </summary>
    public partial class ModelingViewer : ViewerBase
    {
        #region "Public Functions"
        /// <summary>
        /// Turns a dropped drag object into a new location record of its kind and returns true once
        /// that record is in its list. Only one branch runs per call, because Name holds a single
        /// kind. A kind with no branch, such as None or Carrier, adds nothing, still writes the add
        /// log line and returns false. The empty catch swallows any exception, so the return value
        /// only reports whether the branch reached its result = true step. The update flag is
        /// passed straight through to Add_Variable.
        /// </summary>
        public bool Add_ModeingItem(ModelingDragObject dragObject, bool update)
        {
            // Stays false unless a branch completes its record; most branches set it after
            // Add_Variable, the partition branch sets it before the output message and
            // Add_Variable.
            bool result = false;
            try
            {
                // Each branch follows one order: take the next order index, then build DisplayName
                // from InitName plus NameIndex (for example InitName "SL" with NameIndex 2 gives
                // "SL2"). Next it calls LocationIndex_Update with false while the new record is
                // not yet in the list, and finally appends the record and calls Add_Variable with
                // the same kind string.
                if (dragObject.Name == ModelingObjectName.SubstrateLocation)
                {
                    //읽은 파일에 대한 위치 정보를 가져온다..
                    dragObject.Order_Index = GetLastOrderIndex();
                    dragObject.DisplayName = $"{dragObject.InitName}{dragObject.NameIndex}";
                    LocationIndex_Update("Substrate", "", false);

                    SubstrateLocData substrateLocData = new SubstrateLocData();
                    // Subscribing here connects later changes to this record's properties to
                    // Substrate_PropertyChanged in this viewer; each record type gets its own
                    // handler in the same way.
                    substrateLocData.PropertyChanged += Substrate_PropertyChanged;
                    // Substrate and batch records take Use from the equipment's E90_Use setting,
                    // while load ports, carrier locations and partitions take it from E87_Use.
                    substrateLocData.Use = _dataManager.EqType.E90_Use;
                    substrateLocData.SubstrateLocID = dragObject.DisplayName;
                    substrateLocData.DisableEvent = false;
                    substrateLocData.Description = "";
                    substrateLocData.ValidateCheck = true;
                    substrateLocData.Order_Index = dragObject.Order_Index;
                    // Only substrate records get a KeyIndex here, from
                    // GetLastSubstrateLocDataIndex; the other record types leave KeyIndex at
                    // whatever their constructor sets.
                    substrateLocData.KeyIndex = GetLastSubstrateLocDataIndex();
                    // Appending after LocationIndex_Update means that call ran against the list
                    // without this entry; Add_Variable then runs with the entry already present.
                    _dataManager.SubstrateLocList.Add(substrateLocData);
                    Add_Variable("Substrate", update);
                    result = true;
                    _mainForm.SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Information,
                        Message = $"[Modeling] A {dragObject.DisplayName} Substrate location is added."
                    });
                    // Each kind selects its own tab page so the list that just grew is shown. All
                    // four carrier-type kinds share xtraTabPage2, since they all go into
                    // CarrierLocList.
                    xtraTabControl1.SelectedTabPage = xtraTabPage3;
                }
                else if (dragObject.Name == ModelingObjectName.BatchLocation)
                {
                    //읽은 파일에 대한 위치 정보를 가져온다..
                    dragObject.Order_Index = GetLastOrderIndex();
                    dragObject.DisplayName = $"{dragObject.InitName}{dragObject.NameIndex}";
                    LocationIndex_Update("Batch", "", false);

                    BatchLocData batchLcData = new BatchLocData();
                    batchLcData.PropertyChanged += BatchLoc_PropertyChanged;
                    batchLcData.Use = _dataManager.EqType.E90_Use;
                    batchLcData.BatchLocID = dragObject.DisplayName;
                    // A new batch location starts with SlotCount 0 and an empty description.
                    batchLcData.SlotCount = 0;
                    batchLcData.DisableEvent = false;
                    batchLcData.Description = "";
                    batchLcData.ValidateCheck = true;
                    batchLcData.Order_Index = dragObject.Order_Index;
                    _dataManager.BatchLocList.Add(batchLcData);
                    Add_Variable("Batch", update);
                    result = true;
                    _mainForm.SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Information,
                        Message = $"[Modeling] A {dragObject.DisplayName} Batch location is added."
                    });
                    xtraTabControl1.SelectedTabPage = xtraTabPage4;
                }
                else if (dragObject.Name == ModelingObjectName.LoadPort)
                {

                    dragObject.Order_Index = GetLastOrderIndex();
                    dragObject.DisplayName = $"{dragObject.InitName}{dragObject.NameIndex}";
                    LocationIndex_Update("LoadPort", "", false);

                    LoadPortData loadPortData = new LoadPortData();
                    loadPortData.PropertyChanged += LoadPort_PropertyChanged;
                    loadPortData.Use = _dataManager.EqType.E87_Use;
                    loadPortData.LoadPortLocID = dragObject.DisplayName;
                    // The load port keeps NameIndex twice: inside its text ID and as the numeric
                    // LoadPortLocIndex.
                    loadPortData.LoadPortLocIndex = dragObject.NameIndex;
                    loadPortData.ValidateCheck = true;
                    loadPortData.Order_Index = dragObject.Order_Index;
                    _dataManager.LoadPortList.Add(loadPortData);
                    _mainForm.SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Information,
                        Message = $"[Modeling] A {dragObject.DisplayName} Load port is added."
                    });
                    Add_Variable("LoadPort", update);
                    result = true;
                    // Runs after Add_Variable. Sv_Exit_Check numbers carrier link names from
                    // LoadPortList.Count + k, so adding a load port shifts the numbers those
                    // carrier names are built from.
                    Rename_CarrierVariable();
                    xtraTabControl1.SelectedTabPage = xtraTabPage1;
                }
                else if (dragObject.Name == ModelingObjectName.InternalBuffer)
                {

                    dragObject.Order_Index = GetLastOrderIndex();
                    dragObject.DisplayName = $"{dragObject.InitName}{dragObject.NameIndex}";
                    // The second argument names the carrier location type, and it matches the
                    // CarrierLocType set on the record below ("Internal" here, "External", "FIMS"
                    // or "Transfer" in the next branches).
                    LocationIndex_Update("Carrier", "Internal", false);

                    CarrierLocData carrierLocData = new CarrierLocData();
                    carrierLocData.PropertyChanged += CarrierLoc_PropertyChanged;
                    carrierLocData.Use = _dataManager.EqType.E87_Use;
                    carrierLocData.CarrierLocID = dragObject.DisplayName;
                    carrierLocData.CarrierLocIndex = dragObject.NameIndex;
                    carrierLocData.CarrierLocType = "Internal";
                    // Internal and external buffers copy the drag object's PartID, so a buffer
                    // dropped with a partition assignment keeps it; FIMS and transfer locations
                    // always start with an empty PartID.
                    carrierLocData.PartID = dragObject.PartID;
                    carrierLocData.Description = "";
                    carrierLocData.ValidateCheck = true;
                    carrierLocData.Order_Index = dragObject.Order_Index;
                    _dataManager.CarrierLocList.Add(carrierLocData);
                    _mainForm.SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Information,
                        Message =
                            $"[Modeling] A {dragObject.DisplayName} Internal buffer is added."
                    });
                    Add_Variable("Carrier", update);
                    result = true;
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                }
                else if (dragObject.Name == ModelingObjectName.ExternalBuffer)
                {

                    dragObject.Order_Index = GetLastOrderIndex();
                    dragObject.DisplayName = $"{dragObject.InitName}{dragObject.NameIndex}";
                    LocationIndex_Update("Carrier", "External", false);

                    CarrierLocData carrierLocData = new CarrierLocData();
                    carrierLocData.PropertyChanged += CarrierLoc_PropertyChanged;
                    carrierLocData.Use = _dataManager.EqType.E87_Use;
                    carrierLocData.CarrierLocID = dragObject.DisplayName;
                    carrierLocData.CarrierLocIndex = dragObject.NameIndex;
                    carrierLocData.CarrierLocType = "External";
                    carrierLocData.PartID = dragObject.PartID;
                    carrierLocData.Description = "";
                    carrierLocData.ValidateCheck = true;
                    carrierLocData.Order_Index = dragObject.Order_Index;
                    _dataManager.CarrierLocList.Add(carrierLocData);
                    _mainForm.SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Information,
                        Message =
                            $"[Modeling] A {dragObject.DisplayName} External buffer is added."
                    });
                    Add_Variable("Carrier", update);
                    result = true;
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                }                
                else if (dragObject.Name == ModelingObjectName.FimsPort)
                {

                    dragObject.Order_Index = GetLastOrderIndex();
                    dragObject.DisplayName = $"{dragObject.InitName}{dragObject.NameIndex}";
                    LocationIndex_Update("Carrier", "FIMS", false);

                    CarrierLocData carrierLocData = new CarrierLocData();
                    carrierLocData.PropertyChanged += CarrierLoc_PropertyChanged;
                    carrierLocData.Use = _dataManager.EqType.E87_Use;
                    carrierLocData.CarrierLocID = dragObject.DisplayName;
                    carrierLocData.CarrierLocIndex = dragObject.NameIndex;
                    carrierLocData.CarrierLocType = "FIMS";
                    // The FIMS branch ignores any PartID carried by the drag object.
                    carrierLocData.PartID = "";
                    carrierLocData.Description = "";
                    carrierLocData.ValidateCheck = true;
                    carrierLocData.Order_Index = dragObject.Order_Index;
                    _dataManager.CarrierLocList.Add(carrierLocData);
                    _mainForm.SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Information,
                        Message =
                            $"[Modeling] A {dragObject.DisplayName} FIMS is added."
                    });
                    Add_Variable("Carrier", update);
                    result = true;
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                }
                else if (dragObject.Name == ModelingObjectName.Transfer)
                {

                    dragObject.Order_Index = GetLastOrderIndex();
                    dragObject.DisplayName = $"{dragObject.InitName}{dragObject.NameIndex}";
                    LocationIndex_Update("Carrier", "Transfer", false);

                    CarrierLocData carrierLocData = new CarrierLocData();
                    carrierLocData.PropertyChanged += CarrierLoc_PropertyChanged;
                    carrierLocData.Use = _dataManager.EqType.E87_Use;
                    carrierLocData.CarrierLocID = dragObject.DisplayName;
                    carrierLocData.CarrierLocIndex = dragObject.NameIndex;
                    carrierLocData.CarrierLocType = "Transfer";
                    carrierLocData.PartID = "";
                    carrierLocData.Description = "";
                    carrierLocData.ValidateCheck = true;
                    carrierLocData.Order_Index = dragObject.Order_Index;
                    _dataManager.CarrierLocList.Add(carrierLocData);
                    _mainForm.SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Information,
                        Message =
                            $"[Modeling] A {dragObject.DisplayName} Transfer is added."
                    });
                    Add_Variable("Carrier", update);
                    result = true;
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                }
                // This is a separate if, not part of the else-if chain, but it still runs only for
                // Partition because Name can match just one kind.
                if (dragObject.Name == ModelingObjectName.Partition)
                {

                    dragObject.Order_Index = GetLastOrderIndex();
                    // The partition's DisplayName is numbered from GetPartitionCount() + 1, taken
                    // before the new record is added, not from NameIndex. With two partitions
                    // already present it ends in 3, while PartID below still uses NameIndex.
                    dragObject.DisplayName = $"{dragObject.InitName}{_dataManager.GetPartitionCount() + 1}";
                    LocationIndex_Update("Partition", "", false);

                    PartitionData partitionData = new PartitionData();
                    partitionData.PropertyChanged += Partition_PropertyChanged;
                    partitionData.Use = _dataManager.EqType.E87_Use;
                    partitionData.PartID = $"{dragObject.InitName}{dragObject.NameIndex}";
                    partitionData.PartitionIndex = dragObject.NameIndex;
                    // New partitions are created with PartType "PRODUCT"; their PartID is what
                    // carrier locations and drag objects refer to.
                    partitionData.PartType = "PRODUCT";
                    partitionData.ValidateCheck = true;
                    partitionData.Order_Index = dragObject.Order_Index;
                    _dataManager.PartitionList.Add(partitionData);
                    result = true;
                    _mainForm.SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Information,
                        Message =
                            $"[Modeling] A {dragObject.DisplayName} Partition is added."
                    });

                    Add_Variable("Partition", update);
                    xtraTabControl1.SelectedTabPage = xtraTabPage5;
                }
                // Runs for every kind that did not throw, including kinds with no branch, where
                // DisplayName is whatever the drag object already held.
                _dataManager.SetLog($"[Modeling] Add object. Name : {dragObject.DisplayName}");
            }
            catch
            {
            }
            return result;
        }
        /// <summary>
        /// SV 변수, Link, Event, Template가 Module에 따라 다르므로 각 Tab마다 호출 하도록 한다..
        /// </summary>
        public void Sv_Exit_Check(string type , string carrierType="")
        {
            // Expands template variables for one module kind into per-location copies in the
            // _dataManager link lists. For each template VIDData and each location k from 1 to the
            // location count, it derives a name (template name plus k) and a VID (template VID +
            // (k - 1) × interval). It then corrects the VID of the first link entry with that
            // name, or appends a copy of the template. Link entries numbered above the current
            // count are neither removed nor changed. An empty template list or location list adds
            // nothing.
            int k;
            string changedName = "";
            // startVID is unsigned and the offset is multiplied in uint. Under C#'s default
            // unchecked arithmetic, a large interval times many locations wraps around instead of
            // throwing.
            uint startVID = 0;            
            // Reset for every k, so each derived name is looked up independently.
            bool hasName = false;
            if (type == "Substrate")
            {
                foreach (VIDData tempVid in _updateDataManager.GEM300_Substrate_LinkSvList)
                {
                    // Worked case: a template "S" with VID 5000, interval text "100" and three
                    // substrate locations yields S1 at 5000, S2 at 5100 and S3 at 5200.
                    for (k = 1; k <= _dataManager.SubstrateLocList.Count; k++)
                    {
                        hasName = false;
                        changedName = $"{tempVid.Name}{k}";
                        // The interval text from InitLocIDData is converted by
                        // StrParser.Convert_UInt with 0u as the default argument. An interval of 0
                        // puts every copy on the template's own VID.
                        startVID = tempVid.VID + (uint)(k - 1) * StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_SubstrateLoc_Interval, 0u);
                        foreach (VIDData _vidData in _dataManager.GEM300_LinkSubList)
                        {                            
                            // Matching is by exact name only, and break keeps the first entry with
                            // that name. Only its VID is rewritten; format, description and the
                            // other fields keep their stored values.
                            if (_vidData.Name == changedName)
                            {
                                hasName = true;
                                if (_vidData.VID == startVID)
                                {
                                    break;
                                }
                                else
                                {
                                    _vidData.VID = startVID;
                                    break;
                                }
                            }                            
                        }
                        if (!hasName)
                        {
                            // A new copy takes every descriptive field from the template. KeyIndex
                            // is 0 and EqModeling is true, ModuleInfo is fixed to "E90" for
                            // substrate copies, and Link records the template's own ModuleInfo.
                            VIDData newVid = new VIDData();
                            newVid.KeyIndex = 0;
                            newVid.ModuleInfo = "E90";
                            newVid.VID = startVID;
                            newVid.Name = changedName;
                            newVid.ValueFormat = tempVid.ValueFormat;
                            newVid.ValueSize = tempVid.ValueSize;
                            newVid.DataType = tempVid.DataType;
                            newVid.Classification = tempVid.Classification;
                            newVid.Unit = tempVid.Unit;
                            newVid.MinValue = tempVid.MinValue;
                            newVid.MaxValue = tempVid.MaxValue;
                            newVid.DefaultValue = tempVid.DefaultValue;
                            newVid.Value = tempVid.Value;
                            newVid.Desc = tempVid.Desc;
                            newVid.Used = tempVid.Used;
                            newVid.CreateMode = tempVid.CreateMode;
                            newVid.UseFile = tempVid.UseFile;
                            newVid.CarrierType = tempVid.CarrierType;
                            newVid.EqModeling = true;
                            newVid.Link = tempVid.ModuleInfo;
                            _dataManager.GEM300_LinkSubList.Add(newVid);
                        }
                    }
                }
            }
            // Batch follows the same scheme: GEM300_Bach_LinkSvList templates, BatchLocList for
            // the count, E90_BatchLoc_Interval for spacing and GEM300_LinkBatList as the target,
            // with ModuleInfo "E90".
            if (type == "Batch")
            {
                foreach (VIDData tempVid in _updateDataManager.GEM300_Bach_LinkSvList)
                {
                    for (k = 1; k <= _dataManager.BatchLocList.Count; k++)
                    {
                        hasName = false;
                        changedName = $"{tempVid.Name}{k}";
                        startVID = tempVid.VID + (uint)(k - 1) * StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_BatchLoc_Interval, 0u);
                        foreach (VIDData _vidData in _dataManager.GEM300_LinkBatList)
                        {
                            if (_vidData.Name == changedName)
                            {
                                hasName = true;
                                if (_vidData.VID == startVID)
                                {
                                    break;
                                }
                                else
                                {
                                    _vidData.VID = startVID;
                                    break;
                                }
                            }
                        }
                        if (!hasName)
                        {
                            VIDData newVid = new VIDData();
                            newVid.KeyIndex = 0;
                            newVid.ModuleInfo = "E90";
                            newVid.VID = startVID;
                            newVid.Name = changedName;
                            newVid.ValueFormat = tempVid.ValueFormat;
                            newVid.ValueSize = tempVid.ValueSize;
                            newVid.DataType = tempVid.DataType;
                            newVid.Classification = tempVid.Classification;
                            newVid.Unit = tempVid.Unit;
                            newVid.MinValue = tempVid.MinValue;
                            newVid.MaxValue = tempVid.MaxValue;
                            newVid.DefaultValue = tempVid.DefaultValue;
                            newVid.Value = tempVid.Value;
                            newVid.Desc = tempVid.Desc;
                            newVid.Used = tempVid.Used;
                            newVid.CreateMode = tempVid.CreateMode;
                            newVid.UseFile = tempVid.UseFile;
                            newVid.CarrierType = tempVid.CarrierType;
                            newVid.EqModeling = true;
                            newVid.Link = tempVid.ModuleInfo;
                            _dataManager.GEM300_LinkBatList.Add(newVid);
                        }
                    }
                }
            }
            // The load port kind runs two passes. It first copies load-port templates per load
            // port into GEM300_LinkLPList using the E87 load-port interval, then repeats the whole
            // carrier pass, because carrier names are offset by LoadPortList.Count.
            if (type == "LoadPort")
            {
                foreach (VIDData tempVid in _updateDataManager.GEM300_LoadPort_LinkSvList)
                {
                    for (k = 1; k <= _dataManager.LoadPortList.Count; k++)
                    {
                        hasName = false;
                        changedName = $"{tempVid.Name}{k}";
                        startVID = tempVid.VID + (uint)(k - 1) * StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_LoadportLoc_Interval, 0u);
                        foreach (VIDData _vidData in _dataManager.GEM300_LinkLPList)
                        {
                            if (_vidData.Name == changedName)
                            {
                                hasName = true;
                                if (_vidData.VID == startVID)
                                {
                                    break;
                                }
                                else
                                {
                                    _vidData.VID = startVID;
                                    break;
                                }
                            }
                        }
                        if (!hasName)
                        {
                            VIDData newVid = new VIDData();
                            newVid.KeyIndex = 0;
                            // Load port, carrier and partition copies are stamped with ModuleInfo
                            // "E87".
                            newVid.ModuleInfo = "E87";
                            newVid.VID = startVID;
                            newVid.Name = changedName;
                            newVid.ValueFormat = tempVid.ValueFormat;
                            newVid.ValueSize = tempVid.ValueSize;
                            newVid.DataType = tempVid.DataType;
                            newVid.Classification = tempVid.Classification;
                            newVid.Unit = tempVid.Unit;
                            newVid.MinValue = tempVid.MinValue;
                            newVid.MaxValue = tempVid.MaxValue;
                            newVid.DefaultValue = tempVid.DefaultValue;
                            newVid.Value = tempVid.Value;
                            newVid.Desc = tempVid.Desc;
                            newVid.Used = tempVid.Used;
                            newVid.CreateMode = tempVid.CreateMode;
                            newVid.UseFile = tempVid.UseFile;
                            newVid.CarrierType = tempVid.CarrierType;
                            newVid.EqModeling = true;
                            newVid.Link = tempVid.ModuleInfo;
                            _dataManager.GEM300_LinkLPList.Add(newVid);
                        }
                    }
                }

                foreach (VIDData tempVid in _updateDataManager.GEM300_Carrier_LinkSvList)
                {
                    for (k = 1; k <= _dataManager.CarrierLocList.Count; k++)
                    {
                        hasName = false;
                        // Carrier names continue after the load ports but their VIDs do not. With
                        // two load ports, the first carrier location gets name suffix 3 yet a VID
                        // equal to the template VID, since k - 1 is 0.
                        int realIndex = _dataManager.LoadPortList.Count + k;
                        changedName = $"{tempVid.Name}{realIndex}";
                        startVID = tempVid.VID + (uint)(k - 1) * StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_CarrierLoc_Interval, 0u);                        
                        foreach (VIDData _vidData in _dataManager.GEM300_LinkCarList)
                        {                            
                            if (_vidData.Name == changedName)
                            {
                                hasName = true;
                                if (_vidData.VID == startVID)
                                {
                                    break;
                                }
                                else
                                {
                                    _vidData.VID = startVID;
                                    break;
                                }
                            }                           
                        }
                        if (!hasName)
                        {
                            VIDData newVid = new VIDData();
                            newVid.KeyIndex = 0;
                            newVid.ModuleInfo = "E87";
                            newVid.VID = startVID;
                            newVid.Name = changedName;
                            newVid.ValueFormat = tempVid.ValueFormat;
                            newVid.ValueSize = tempVid.ValueSize;
                            newVid.DataType = tempVid.DataType;
                            newVid.Classification = tempVid.Classification;
                            newVid.Unit = tempVid.Unit;
                            newVid.MinValue = tempVid.MinValue;
                            newVid.MaxValue = tempVid.MaxValue;
                            newVid.DefaultValue = tempVid.DefaultValue;
                            newVid.Value = tempVid.Value;
                            newVid.Desc = tempVid.Desc;
                            newVid.Used = tempVid.Used;
                            newVid.CreateMode = tempVid.CreateMode;
                            newVid.UseFile = tempVid.UseFile;
                            newVid.CarrierType = tempVid.CarrierType;
                            newVid.EqModeling = true;
                            newVid.Link = tempVid.ModuleInfo;
                            _dataManager.GEM300_LinkCarList.Add(newVid);
                        }
                    }
                }
            }

            // The same carrier pass as in the load port branch; it fills GEM300_LinkCarList from
            // GEM300_Carrier_LinkSvList, one set per entry in CarrierLocList, whatever the
            // location's carrier type.
            if (type == "Carrier")
            {
                foreach (VIDData tempVid in _updateDataManager.GEM300_Carrier_LinkSvList)
                {
                    for (k = 1; k <= _dataManager.CarrierLocList.Count; k++)
                    {
                        hasName = false;
                        int realIndex = _dataManager.LoadPortList.Count + k;
                        changedName = $"{tempVid.Name}{realIndex}";
                        startVID = tempVid.VID + (uint)(k - 1) * StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_CarrierLoc_Interval, 0u);
                        foreach (VIDData _vidData in _dataManager.GEM300_LinkCarList)
                        {
                            if (_vidData.Name == changedName)
                            {
                                hasName = true;
                                if (_vidData.VID == startVID)
                                {
                                    break;
                                }
                                else
                                {
                                    _vidData.VID = startVID;
                                    break;
                                }
                            }
                        }
                        if (!hasName)
                        {
                            VIDData newVid = new VIDData();
                            newVid.KeyIndex = 0;
                            newVid.ModuleInfo = "E87";
                            newVid.VID = startVID;
                            newVid.Name = changedName;
                            newVid.ValueFormat = tempVid.ValueFormat;
                            newVid.ValueSize = tempVid.ValueSize;
                            newVid.DataType = tempVid.DataType;
                            newVid.Classification = tempVid.Classification;
                            newVid.Unit = tempVid.Unit;
                            newVid.MinValue = tempVid.MinValue;
                            newVid.MaxValue = tempVid.MaxValue;
                            newVid.DefaultValue = tempVid.DefaultValue;
                            newVid.Value = tempVid.Value;
                            newVid.Desc = tempVid.Desc;
                            newVid.Used = tempVid.Used;
                            newVid.CreateMode = tempVid.CreateMode;
                            newVid.UseFile = tempVid.UseFile;
                            newVid.CarrierType = tempVid.CarrierType;
                            newVid.EqModeling = true;
                            newVid.Link = tempVid.ModuleInfo;
                            _dataManager.GEM300_LinkCarList.Add(newVid);
                        }
                    }
                }

            }
            // Partitions use GEM300_Partition_LinkSvList templates, E87_PartitionLoc_Interval for
            // spacing and plain k as the name suffix, writing into GEM300_LinkPartitionList.
            if (type == "Partition")
            {                
                foreach (VIDData tempVid in _updateDataManager.GEM300_Partition_LinkSvList)
                {
                    for (k = 1; k <= _dataManager.PartitionList.Count; k++)
                    {
                        hasName = false;
                        changedName = $"{tempVid.Name}{k}";
                        startVID = tempVid.VID + (uint)(k - 1) * StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_PartitionLoc_Interval, 0u);
                        foreach (VIDData _vidData in _dataManager.GEM300_LinkPartitionList)
                        {
                            if (_vidData.Name == changedName)
                            {
                                hasName = true;
                                if (_vidData.VID == startVID)
                                {
                                    break;
                                }
                                else
                                {
                                    _vidData.VID = startVID;
                                    break;
                                }
                            }
                        }
                        if (!hasName)
                        {
                            VIDData newVid = new VIDData();
                            newVid.KeyIndex = 0;
                            newVid.ModuleInfo = "E87";
                            newVid.VID = startVID;
                            newVid.Name = changedName;
                            newVid.ValueFormat = tempVid.ValueFormat;
                            newVid.ValueSize = tempVid.ValueSize;
                            newVid.DataType = tempVid.DataType;
                            newVid.Classification = tempVid.Classification;
                            newVid.Unit = tempVid.Unit;
                            newVid.MinValue = tempVid.MinValue;
                            newVid.MaxValue = tempVid.MaxValue;
                            newVid.DefaultValue = tempVid.DefaultValue;
                            newVid.Value = tempVid.Value;
                            newVid.Desc = tempVid.Desc;
                            newVid.Used = tempVid.Used;
                            newVid.CreateMode = tempVid.CreateMode;
                            newVid.UseFile = tempVid.UseFile;
                            newVid.CarrierType = tempVid.CarrierType;
                            newVid.EqModeling = true;
                            newVid.Link = tempVid.ModuleInfo;
                            _dataManager.GEM300_LinkPartitionList.Add(newVid);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removes the record a drag object stands for from its kind's list, then updates indexes
        /// and variables for that kind. Returns false only for a null drag object or Name None.
        /// Every other call returns true, even when no record matched or an exception was caught
        /// and logged.
        /// </summary>
        public bool Delete_ModeingItem(ModelingDragObject dragObject, bool update)
        {
            string deleteDisplayName = "";
            ModelingObjectName deleteName = ModelingObjectName.None;
            if ((dragObject == null) || (dragObject.Name == ModelingObjectName.None))
            {
                return false;
            }
            try
            {
                string deleteType = "";
                int index = 0;
                // The four carrier-type kinds are all stored in CarrierLocList, so they collapse
                // to Carrier and are found by ID whatever their CarrierLocType is.
                if ((dragObject.Name == ModelingObjectName.InternalBuffer) ||
                    (dragObject.Name == ModelingObjectName.ExternalBuffer) ||
                    (dragObject.Name == ModelingObjectName.FimsPort) ||
                    (dragObject.Name == ModelingObjectName.Transfer))
                {
                    deleteName = ModelingObjectName.Carrier;
                }
                else
                {
                    deleteName = dragObject.Name;
                }
                // DisplayName is the lookup key for every kind except Partition. Partition records
                // store PartID rather than the display name and are matched by Order_Index
                // instead.
                deleteDisplayName = dragObject.DisplayName;
                if (deleteName == ModelingObjectName.SubstrateLocation)
                {

                    foreach (SubstrateLocData substrateLocData in _dataManager.SubstrateLocList)
                    {
                        // string.CompareTo returns 0 for equal strings, using a culture-sensitive
                        // comparison in the current culture.
                        if (deleteDisplayName.CompareTo(substrateLocData.SubstrateLocID) == 0)
                        {
                            index = _dataManager.SubstrateLocList.IndexOf(substrateLocData);
                            // Only the first matching record is removed. The break right after
                            // RemoveAt keeps the foreach from moving on over the list it just
                            // changed.
                            _dataManager.SubstrateLocList.RemoveAt(index);
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message =
                            $"[Modeling] The {deleteDisplayName} Substrate Location is deleted."
                            });
                            break;
                        }
                    }
                    // LocationIndex_Update with true and Delete_Variable run whether or not a
                    // record matched.
                    LocationIndex_Update("Substrate", "", true);
                    Delete_Variable("Substrate", update);
                }
                else if (deleteName == ModelingObjectName.LoadPort)
                {

                    foreach (LoadPortData loadPortData in _dataManager.LoadPortList)
                    {
                        if (deleteDisplayName.CompareTo(loadPortData.LoadPortLocID) == 0)
                        {
                            index = _dataManager.LoadPortList.IndexOf(loadPortData);
                            _dataManager.LoadPortList.RemoveAt(index);
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message =
                            $"[Modeling] The {deleteDisplayName} Load port location is deleted."
                            });
                            break;
                        }
                    }
                    LocationIndex_Update("LoadPort", "", true);
                    Delete_Variable("LoadPort", update);
                    // As in the add path, the load-port count change is followed by
                    // Rename_CarrierVariable, since carrier link names are numbered after
                    // LoadPortList.Count.
                    Rename_CarrierVariable();

                }
                else if (deleteName == ModelingObjectName.Carrier)
                {

                    foreach (CarrierLocData carrierLocData in _dataManager.CarrierLocList)
                    {
                        if (deleteDisplayName.CompareTo(carrierLocData.CarrierLocID) == 0)
                        {
                            // The carrier type is read before removal because it is only needed
                            // for the output message.
                            deleteType = carrierLocData.CarrierLocType;
                            index = _dataManager.CarrierLocList.IndexOf(carrierLocData);
                            _dataManager.CarrierLocList.RemoveAt(index);
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message =
                            $"[Modeling] The {deleteDisplayName} / {deleteType} buffer is deleted."
                            });
                            break;
                        }
                    }
                    // Unlike the add path, which passes the specific carrier type, deletion passes
                    // an empty carrier type to LocationIndex_Update.
                    LocationIndex_Update("Carrier", "", true);
                    Delete_Variable("Carrier", update);

                }
                else if (deleteName == ModelingObjectName.BatchLocation)
                {

                    foreach (BatchLocData batchLocData in _dataManager.BatchLocList)
                    {
                        if (deleteDisplayName.CompareTo(batchLocData.BatchLocID) == 0)
                        {
                            index = _dataManager.BatchLocList.IndexOf(batchLocData);
                            _dataManager.BatchLocList.RemoveAt(index);
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message =
                            $"[Modeling] The {deleteDisplayName} Batch location is deleted."
                            });
                            break;
                        }
                    }
                    LocationIndex_Update("Batch", "", true);
                    Delete_Variable("Batch", update);
                }
                else if (deleteName == ModelingObjectName.Partition)
                {
                    // BeginDataUpdate on the DevExpress grid view suspends its data refresh while
                    // PartID values are cleared below. EndDataUpdate and Invalidate then refresh
                    // and repaint it once.
                    gridView_Modeling.BeginDataUpdate();

                    foreach (PartitionData partitionData in _dataManager.PartitionList)
                    {
                        // Partitions are matched by Order_Index, which was assigned from
                        // GetLastOrderIndex when the partition was added.
                        if (partitionData.Order_Index == dragObject.Order_Index)
                        {
                            index = _dataManager.PartitionList.IndexOf(partitionData);
                            // Before the partition is removed, every carrier location and every
                            // drag object referring to its PartID has that PartID cleared, so none
                            // still point at a partition that no longer exists.
                            foreach (CarrierLocData carrierLocData in _dataManager.CarrierLocList)
                            {
                                if (carrierLocData.PartID == partitionData.PartID)
                                {
                                    carrierLocData.PartID = "";
                                }
                            }
                            foreach (ModelingDragObject _modelingDragObject in _modelingDragObjectList._dragObjectList)
                            {
                                if (_modelingDragObject.PartID == partitionData.PartID)
                                {
                                    _modelingDragObject.PartID = "";
                                }
                            }
                            // The index was taken before the inner loops, which only change PartID
                            // fields and not PartitionList, so it still points at this partition.
                            _dataManager.PartitionList.RemoveAt(index);
                            _mainForm.SetOutputMessage(new OutputData
                            {
                                Type = eOutputType.Information,
                                Message = $"[Modeling] The {deleteDisplayName} Partition is deleted."
                            });
                            break;
                        }
                    }
                    gridView_Modeling.EndDataUpdate();
                    gridView_Modeling.Invalidate();
                    LocationIndex_Update("Partition", "", true);
                    Delete_Variable("Partition", update);

                }
            }
            catch (Exception ex)
            {
                // The exception is only logged; the method still falls through to return true.
                _dataManager.SetLog($"[Exception] XGEM_ModelingViewModel Delete_ModeingItem : {ex.Message}");
            }
            return true;
        }
        /// <summary>
        /// Port의 Type을 판단하여 Object명을 붙여준다.
        /// </summary>
        public void ModelingLocationID_Update()
        {
            // Copies the current name prefixes from InitLocIDData onto each drag object's
            // InitName, one prefix per kind, inside a grid data update. Kinds with no branch here,
            // such as None or Carrier, keep their InitName. Only InitName changes: DisplayName
            // strings built earlier are left as they were, and the new prefix shows up when
            // Add_ModeingItem next builds a DisplayName from InitName and NameIndex.
            gridView_Modeling.BeginDataUpdate();

            foreach (ModelingDragObject _modelingDragObject in _modelingDragObjectList._dragObjectList)
            {
                if (_modelingDragObject.Name == ModelingObjectName.LoadPort)
                {
                    _modelingDragObject.InitName = _dataManager.InitLocIDData.Load_Port;
                }
                else if (_modelingDragObject.Name == ModelingObjectName.InternalBuffer)
                {
                    _modelingDragObject.InitName = _dataManager.InitLocIDData.Internal_Buffer;
                }
                else if (_modelingDragObject.Name == ModelingObjectName.ExternalBuffer)
                {
                    _modelingDragObject.InitName = _dataManager.InitLocIDData.External_Buffer;
                }
                else if (_modelingDragObject.Name == ModelingObjectName.FimsPort)
                {
                    _modelingDragObject.InitName = _dataManager.InitLocIDData.FIMS_Location;
                }
                else if (_modelingDragObject.Name == ModelingObjectName.Transfer)
                {
                    _modelingDragObject.InitName = _dataManager.InitLocIDData.Transfer;
                }                
                else if (_modelingDragObject.Name == ModelingObjectName.Partition)
                {
                    _modelingDragObject.InitName = _dataManager.InitLocIDData.Partition;
                }
                else if (_modelingDragObject.Name == ModelingObjectName.SubstrateLocation)
                {
                    _modelingDragObject.InitName = _dataManager.InitLocIDData.Substrate;
                }
                else if (_modelingDragObject.Name == ModelingObjectName.BatchLocation)
                {
                    _modelingDragObject.InitName = _dataManager.InitLocIDData.Batch;
                }
            }
            // Ends the batched grid update begun above, so the grid refreshes once after all
            // prefixes are set rather than once per object.
            gridView_Modeling.EndDataUpdate();
        }        
        #endregion      
    }
}
