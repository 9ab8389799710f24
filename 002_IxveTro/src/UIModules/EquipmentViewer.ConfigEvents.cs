/*
 * Keeps the equipment configuration screen and the shared data manager in step. Each property-grid
 * edit reaches the PropertyChanged handler, which copies the value into _dataManager.EqType or
 * _dataManager.InitLocIDData. For initial-ID settings it also refreshes dependent CEID, VID or
 * RPTID numbers, and it reports every handled change to the output pane and the log. Ticking or
 * clearing a module in the select-module grid enables or disables that module's editors, sets its
 * Use flag in EqType, and then calls UpdateAppliedState. VID_Rebuild renumbers unapplied SV/DV
 * items in the four module lists, and ClearAll empties those lists and the CEID lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using IxveTro.DataClasses;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraVerticalGrid.Events;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    public partial class EquipmentViewer : ViewerBase
    {

        /// <summary>
        /// VID Rebuild
        /// </summary>
        private void VID_Rebuild()
        {
            // nMaxVID has two jobs. It first holds the running maximum and then acts as the
            // counter that hands out new VIDs. It is reset to 0 before each of the four module
            // lists, so every list is numbered on its own.
            uint nMaxVID = 0;

            // The base is the largest VID among the applied items, whatever their order in the
            // list. Unapplied items that sit before an applied item are also numbered after the
            // base.
            foreach (var item in _e40_SvDvval)
            {
                // Only applied items can raise the base. An unapplied item with a high leftover
                // VID is ignored here and then overwritten in the second pass.
                if (item.GemApply && item.VID > nMaxVID)
                    nMaxVID = item.VID;
            }

            // The base is 0 when no item is applied, when the list is empty, or when every
            // applied item has VID 0. In all three cases numbering falls back to the module's
            // initial VID setting instead.
            if (nMaxVID > 0)
            {
                // Second pass over the same list. Applied items keep their VIDs untouched; only
                // items with GemApply false are rewritten.
                foreach (var item in _e40_SvDvval)
                {
                    // Every unapplied item is renumbered on every call, even if it already had a
                    // VID. Calling the method twice with the same set of applied items therefore
                    // gives the same numbers both times.
                    if (item.GemApply == false)
                    {
                        // The counter is incremented before it is assigned, so numbering starts
                        // one above the base. If the largest applied VID is 5012, the unapplied items
                        // get 5013, 5014 and so on, in list order.
                        nMaxVID++;
                        item.VID = nMaxVID;
                    }
                }
            }
            else
            {
                // With no usable base from applied items, the parsed module setting becomes the
                // starting point instead. For example, if E40_Init_VID parses to 1000, the
                // unapplied items get 1001, 1002 and so on, in list order.
                nMaxVID = StrParser.Convert_UInt(_dataManager.EqType.E40_Init_VID, 1);
                foreach (var item in _e40_SvDvval)
                {
                    if (item.GemApply == false)
                    {
                        // As in the first branch, the counter is incremented before it is
                        // assigned. The configured initial VID itself is therefore never given to
                        // an item; numbering starts one above it.
                        nMaxVID++;
                        item.VID = nMaxVID;
                    }
                }
            }

            // Without this reset, the E87 maximum would start from the last number handed out for
            // E40, and E87 items would be numbered on from the E40 range. The E87 block below
            // repeats the same two-pass scheme on _e87_SvDvval.
            nMaxVID = 0;

            foreach (var item in _e87_SvDvval)
            {
                if (item.GemApply && item.VID > nMaxVID)
                    nMaxVID = item.VID;
            }

            // Same three cases fall to the else branch here as for E40: an empty list, no applied
            // items, or applied items whose VIDs are all 0.
            if (nMaxVID > 0)
            {
                foreach (var item in _e87_SvDvval)
                {
                    if (item.GemApply == false)
                    {
                        nMaxVID++;
                        item.VID = nMaxVID;
                    }
                }
            }
            else
            {
                // The E87 fallback reads its own initial VID setting, so each module can start its
                // unapplied range from a different number.
                nMaxVID = StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID, 1);
                foreach (var item in _e87_SvDvval)
                {
                    if (item.GemApply == false)
                    {
                        nMaxVID++;
                        item.VID = nMaxVID;
                    }
                }
            }

            // Reset again so the E90 list is numbered independently of E87, following the same
            // scheme with E90_Init_VID as its fallback.
            nMaxVID = 0;

            foreach (var item in _e90_SvDvval)
            {
                if (item.GemApply && item.VID > nMaxVID)
                    nMaxVID = item.VID;
            }

            if (nMaxVID > 0)
            {
                foreach (var item in _e90_SvDvval)
                {
                    if (item.GemApply == false)
                    {
                        nMaxVID++;
                        item.VID = nMaxVID;
                    }
                }
            }
            else
            {
                // Fallback for E90 when no applied item gives a non-zero base.
                nMaxVID = StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID, 1);
                foreach (var item in _e90_SvDvval)
                {
                    if (item.GemApply == false)
                    {
                        nMaxVID++;
                        item.VID = nMaxVID;
                    }
                }
            }

            // Reset once more for the E94 list, which uses E94_Init_VID as its fallback.
            nMaxVID = 0;

            foreach (var item in _e94_SvDvval)
            {
                if (item.GemApply && item.VID > nMaxVID)
                    nMaxVID = item.VID;
            }

            if (nMaxVID > 0)
            {
                foreach (var item in _e94_SvDvval)
                {
                    if (item.GemApply == false)
                    {
                        nMaxVID++;
                        item.VID = nMaxVID;
                    }
                }
            }
            else
            {
                // Fallback for E94, the last list. After this the method returns without any
                // further processing or notification.
                nMaxVID = StrParser.Convert_UInt(_dataManager.EqType.E94_Init_VID, 1);
                foreach (var item in _e94_SvDvval)
                {
                    if (item.GemApply == false)
                    {
                        nMaxVID++;
                        item.VID = nMaxVID;
                    }
                }
            }
        }
        /// <summary>
        /// Clear all
        /// </summary>
        public void ClearAll()
        {
            // Empties the four CEID lists first and then the four SV/DV lists. The configuration
            // values held in _dataManager.EqType and InitLocIDData are left as they are.
            _e40_Ceid.Clear();
            _e87_Ceid.Clear();
            _e90_Ceid.Clear();
            _e94_Ceid.Clear();

            _e40_SvDvval.Clear();
            _e87_SvDvval.Clear();
            _e90_SvDvval.Clear();
            _e94_SvDvval.Clear();
        }

        /// <summary>
        /// Property_Changed Event occur to properties value changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _equipmentConfigData_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Dispatches on the exact PropertyName string. A name that matches no branch falls
            // through every else-if and is ignored, so a renamed config property stops reaching
            // EqType until its string here is changed too. Each branch stores the new value first
            // and then builds its message from the stored copy, so the output and the log show
            // what _dataManager now holds.
            if (e.PropertyName == "Multi_PJ_Use")
            {
                _dataManager.EqType.Multi_PJ_Use = _equipmentConfigData.Multi_PJ_Use;
                // The same change is reported twice: as an Information entry in the main form's
                // output pane, and in wording that differs slightly as a line in the data
                // manager's log.
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] Multi PJ Use {0} is changed.", _dataManager.EqType.Multi_PJ_Use) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. Multi_PJ_Use : {0}.", _dataManager.EqType.Multi_PJ_Use));
            }
            else if (e.PropertyName == "PJ_Queue_Max_Space")
            {
                _dataManager.EqType.PJ_Queue_Max_Space = _equipmentConfigData.PJ_Queue_Max_Space;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] Queue Max Space {0} is changed.", _dataManager.EqType.PJ_Queue_Max_Space) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. PJ_Queue_Max_Space : {0}.", _dataManager.EqType.PJ_Queue_Max_Space));
            }
            // E40
            else if (e.PropertyName == "E40_Init_CEID")
            {
                // The value is stored before Init_CEID_Update("E40") runs, so any read of
                // EqType.E40_Init_CEID during that update sees the new setting rather than the old
                // one.
                _dataManager.EqType.E40_Init_CEID = _equipmentConfigData.E40_Init_CEID;
                Init_CEID_Update("E40");
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] E40 Initialize CEID {0} is changed.", _dataManager.EqType.E40_Init_CEID) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. E40_Init_CEID : {0}.", _dataManager.EqType.E40_Init_CEID));
            }
            else if (e.PropertyName == "E40_Init_RPTID")
            {
                _dataManager.EqType.E40_Init_RPTID = _equipmentConfigData.E40_Init_RPTID;
                // Each E40 report in the shared GEM300_RptidList gets its Init_RPTID plus the
                // parsed offset. Because the sum starts from Init_RPTID and not from the current
                // RPTID, repeated edits do not pile up. With Init_RPTID 3, an offset of 100 gives
                // 103, and changing the offset to 200 then gives 203, not 303.
                foreach (var item in _updateDataManager.GEM300_RptidList)
                {
                    // Only entries whose ModuleInfo is exactly "E40" are touched. Reports
                    // belonging to the other modules keep their current RPTIDs.
                    if (item.ModuleInfo == "E40")
                        item.RPTID = item.Init_RPTID + StrParser.Convert_UInt(_dataManager.EqType.E40_Init_RPTID, 0);
                }
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] E40 Initialize RPTID {0} is changed.", _dataManager.EqType.E40_Init_RPTID) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. E40_Init_RPTID : {0}.", _dataManager.EqType.E40_Init_RPTID));
            }
            else if (e.PropertyName == "E40_Init_VID")
            {
                // The VID setting is stored before Init_VID_Update("E40") runs, keeping the same
                // store-then-update order as the CEID branch.
                _dataManager.EqType.E40_Init_VID = _equipmentConfigData.E40_Init_VID;
                Init_VID_Update("E40");
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] E40 Initialize VID {0} is changed.", _dataManager.EqType.E40_Init_VID) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. E40_Init_VID : {0}.", _dataManager.EqType.E40_Init_VID));
            }
            // E87
            else if (e.PropertyName == "Buffer_Type")
            {
                // Buffer_Type and the similar plain settings that follow are only copied and
                // reported. They trigger no renumbering.
                _dataManager.EqType.Buffer_Type = _equipmentConfigData.Buffer_Type;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] Buffer Type {0} is changed.", _dataManager.EqType.Buffer_Type) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. Buffer_Type : {0}.", _dataManager.EqType.Buffer_Type));
            }
            else if (e.PropertyName == "Carrier_Capacity")
            {
                _dataManager.EqType.Carrier_Capacity = _equipmentConfigData.Carrier_Capacity;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] Carrier Capacity {0} is changed.", _dataManager.EqType.Carrier_Capacity) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. Carrier_Capacity : {0}.", _dataManager.EqType.Carrier_Capacity));
            }
            else if (e.PropertyName == "E87_Init_CEID")
            {
                _dataManager.EqType.E87_Init_CEID = _equipmentConfigData.E87_Init_CEID;
                // E87 follows the E40 pattern: store the new CEID setting, then call
                // Init_CEID_Update with the module key "E87".
                Init_CEID_Update("E87");
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] E87 Initialize CEID {0} is changed.", _dataManager.EqType.E87_Init_CEID) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. E87_Init_CEID : {0}.", _dataManager.EqType.E87_Init_CEID));
            }
            else if (e.PropertyName == "E87_Init_RPTID")
            {
                _dataManager.EqType.E87_Init_RPTID = _equipmentConfigData.E87_Init_RPTID;
                // Same offset recomputation as for E40, limited to entries whose ModuleInfo is
                // "E87"; each RPTID becomes Init_RPTID plus the parsed E87 offset.
                foreach (var item in _updateDataManager.GEM300_RptidList)
                {
                    if (item.ModuleInfo == "E87")
                        item.RPTID = item.Init_RPTID + StrParser.Convert_UInt(_dataManager.EqType.E87_Init_RPTID, 0);
                }
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] E87 Initialize RPTID {0} is changed.", _dataManager.EqType.E87_Init_RPTID) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. E87_Init_RPTID : {0}.", _dataManager.EqType.E87_Init_RPTID));
            }
            else if (e.PropertyName == "E87_Init_VID")
            {
                _dataManager.EqType.E87_Init_VID = _equipmentConfigData.E87_Init_VID;
                // Stores the E87 initial VID, then runs Init_VID_Update for "E87" after the store,
                // as the E40 branch does.
                Init_VID_Update("E87");
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] E87 Initialize VID {0} is changed.", _dataManager.EqType.E87_Init_VID) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. E87_Init_VID : {0}.", _dataManager.EqType.E87_Init_VID));
            }
            else if (e.PropertyName == "Material_Format")
            {
                _dataManager.EqType.Material_Format = _equipmentConfigData.Material_Format;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] Material Format {0} is changed.", _dataManager.EqType.Material_Format) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. Material_Format : {0}.", _dataManager.EqType.Material_Format));
            }
            // E90
            else if (e.PropertyName == "E90_Init_CEID")
            {
                _dataManager.EqType.E90_Init_CEID = _equipmentConfigData.E90_Init_CEID;
                Init_CEID_Update("E90");
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] E90 Initialize CEID {0} is changed.", _dataManager.EqType.E90_Init_CEID) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. E90_Init_CEID : {0}.", _dataManager.EqType.E90_Init_CEID));
            }
            else if (e.PropertyName == "E90_Init_RPTID")
            {
                _dataManager.EqType.E90_Init_RPTID = _equipmentConfigData.E90_Init_RPTID;
                // Recomputes E90 report IDs from their Init_RPTID base, so earlier offsets are
                // replaced rather than added to.
                foreach (var item in _updateDataManager.GEM300_RptidList)
                {
                    if (item.ModuleInfo == "E90")
                        item.RPTID = item.Init_RPTID + StrParser.Convert_UInt(_dataManager.EqType.E90_Init_RPTID, 0);
                }
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] E90 Initialize RPTID {0} is changed.", _dataManager.EqType.E90_Init_RPTID) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. E90_Init_RPTID : {0}.", _dataManager.EqType.E90_Init_RPTID));
            }
            else if (e.PropertyName == "E90_Init_VID")
            {
                _dataManager.EqType.E90_Init_VID = _equipmentConfigData.E90_Init_VID;
                // E90 VID refresh, run after the new value is already stored in EqType.
                Init_VID_Update("E90");
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] E90 Initialize VID {0} is changed.", _dataManager.EqType.E90_Init_VID) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. E90_Init_VID : {0}.", _dataManager.EqType.E90_Init_VID));
            }
            // E94
            else if (e.PropertyName == "CJ_Auto_Select")
            {
                _dataManager.EqType.CJ_Auto_Select = _equipmentConfigData.CJ_Auto_Select;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] CJ Auto Select {0} is changed.", _dataManager.EqType.CJ_Auto_Select) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. CJ_Auto_Select : {0}.", _dataManager.EqType.CJ_Auto_Select));
            }
            else if (e.PropertyName == "CJ_Queue_Max_Space")
            {
                _dataManager.EqType.CJ_Queue_Max_Space = _equipmentConfigData.CJ_Queue_Max_Space;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] CJ Queue Max Space {0} is changed.", _dataManager.EqType.CJ_Queue_Max_Space) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. CJ_Queue_Max_Space : {0}.", _dataManager.EqType.CJ_Queue_Max_Space));
            }
            else if (e.PropertyName == "Equipment_Verifies_Job")
            {
                // This message carries an "E94" prefix that the other E94 settings in this chain
                // do not use, but the value is stored in EqType the same way.
                _dataManager.EqType.Equipment_Verifies_Job = _equipmentConfigData.Equipment_Verifies_Job;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] E94 Equipment_Verifies_Job {0} is changed.", _dataManager.EqType.Equipment_Verifies_Job) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. Equipment_Verifies_Job : {0}.", _dataManager.EqType.Equipment_Verifies_Job));
            }
            else if (e.PropertyName == "E94_Init_CEID")
            {
                _dataManager.EqType.E94_Init_CEID = _equipmentConfigData.E94_Init_CEID;
                Init_CEID_Update("E94");
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] E94 Initialize CEID {0} is changed.", _dataManager.EqType.E94_Init_CEID) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. E94_Init_CEID : {0}.", _dataManager.EqType.E94_Init_CEID));
            }
            else if (e.PropertyName == "E94_Init_RPTID")
            {
                _dataManager.EqType.E94_Init_RPTID = _equipmentConfigData.E94_Init_RPTID;
                // Recomputes E94 report IDs. As in the other modules, a new offset fully replaces
                // the previous one.
                foreach (var item in _updateDataManager.GEM300_RptidList)
                {
                    if (item.ModuleInfo == "E94")
                        item.RPTID = item.Init_RPTID + StrParser.Convert_UInt(_dataManager.EqType.E94_Init_RPTID, 0);
                }
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] E94 Initialize RPTID {0} is changed.", _dataManager.EqType.E94_Init_RPTID) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. E94_Init_RPTID : {0}.", _dataManager.EqType.E94_Init_RPTID));
            }
            else if (e.PropertyName == "E94_Init_VID")
            {
                _dataManager.EqType.E94_Init_VID = _equipmentConfigData.E94_Init_VID;
                // E94 VID refresh, after the store, completing the same pattern used for the other
                // three modules.
                Init_VID_Update("E94");
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] E94 Initialize VID {0} is changed.", _dataManager.EqType.E94_Init_VID) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. E94_Init_VID : {0}.", _dataManager.EqType.E94_Init_VID));
            }
            else if (e.PropertyName == "Multi_CJ_Use")
            {
                _dataManager.EqType.Multi_CJ_Use = _equipmentConfigData.Multi_CJ_Use;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] Multi Control Job Use {0} is changed.", _dataManager.EqType.Multi_CJ_Use) });
                _dataManager.SetLog(String.Format("[Equipment] Equipment Type is changed. Multi_CJ_Use : {0}.", _dataManager.EqType.Multi_CJ_Use));
            }
            else if (e.PropertyName == "Batch")
            {
                // From here on, location-ID settings are written to _dataManager.InitLocIDData
                // rather than EqType, and their log lines say "LocationID is changed". None of
                // them triggers any renumbering.
                _dataManager.InitLocIDData.Batch = _equipmentConfigData.Batch;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] Batch location ID {0} is changed.", _dataManager.InitLocIDData.Batch) });
                _dataManager.SetLog(String.Format("[Equipment] LocationID is changed. Batch : {0}.", _dataManager.InitLocIDData.Batch));
            }
            else if (e.PropertyName == "External_Buffer")
            {
                _dataManager.InitLocIDData.External_Buffer = _equipmentConfigData.External_Buffer;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] External buffer location ID {0} is changed.", _dataManager.InitLocIDData.External_Buffer) });
                _dataManager.SetLog(String.Format("[Equipment] LocationID is changed. External_Buffer : {0}.", _dataManager.InitLocIDData.External_Buffer));
            }
            else if (e.PropertyName == "FIMS_Location")
            {
                _dataManager.InitLocIDData.FIMS_Location = _equipmentConfigData.FIMS_Location;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] FIMS location ID {0} is changed.", _dataManager.InitLocIDData.FIMS_Location) });
                _dataManager.SetLog(String.Format("[Equipment] LocationID is changed. FIMS_Location : {0}.", _dataManager.InitLocIDData.FIMS_Location));
            }
            else if (e.PropertyName == "Internal_Buffer")
            {
                _dataManager.InitLocIDData.Internal_Buffer = _equipmentConfigData.Internal_Buffer;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] Internal buffer location ID {0} is changed.", _dataManager.InitLocIDData.Internal_Buffer) });
                _dataManager.SetLog(String.Format("[Equipment] LocationID is changed. Internal_Buffer : {0}.", _dataManager.InitLocIDData.Internal_Buffer));
            }
            else if (e.PropertyName == "Load_Port")
            {
                _dataManager.InitLocIDData.Load_Port = _equipmentConfigData.Load_Port;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] Load port location ID {0} is changed.", _dataManager.InitLocIDData.Load_Port) });
                _dataManager.SetLog(String.Format("[Equipment] LocationID is changed. Load_Port : {0}.", _dataManager.InitLocIDData.Load_Port));
            }
            else if (e.PropertyName == "Other")
            {
                _dataManager.InitLocIDData.Other = _equipmentConfigData.Other;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] Other location ID {0} is changed.", _dataManager.InitLocIDData.Other) });
                _dataManager.SetLog(String.Format("[Equipment] LocationID is changed. Other : {0}.", _dataManager.InitLocIDData.Other));
            }
            else if (e.PropertyName == "Partition")
            {
                _dataManager.InitLocIDData.Partition = _equipmentConfigData.Partition;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] Partition location ID {0} is changed.", _dataManager.InitLocIDData.Partition) });
                _dataManager.SetLog(String.Format("[Equipment] LocationID is changed. Partition : {0}.", _dataManager.InitLocIDData.Partition));
            }
            else if (e.PropertyName == "Substrate")
            {
                _dataManager.InitLocIDData.Substrate = _equipmentConfigData.Substrate;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] Substrate location ID {0} is changed.", _dataManager.InitLocIDData.Substrate) });
                _dataManager.SetLog(String.Format("[Equipment] LocationID is changed. Substrate : {0}.", _dataManager.InitLocIDData.Substrate));
            }
            else if (e.PropertyName == "Transfer")
            {
                _dataManager.InitLocIDData.Transfer = _equipmentConfigData.Transfer;
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = String.Format("[Equipment] Transfer location ID {0} is changed.", _dataManager.InitLocIDData.Transfer) });
                // Transfer is the last handled name. Any other property change leaves the data
                // manager untouched and writes nothing to the log.
                _dataManager.SetLog(String.Format("[Equipment] LocationID is changed. Transfer : {0}.", _dataManager.InitLocIDData.Transfer));
            }
        }

        private void gridView_SelectModule_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Every cell edit in this grid is logged, whatever the column, before the column check
            // below.
            _dataManager.SetLog(String.Format("[Equipment] SelectModule GridView is changed. Column : {0}, Value : {1}", e.Column, e.Value));

            // Only the SelectModule check column drives the enable and disable logic. Edits in
            // other columns still reach UpdateAppliedState at the end.
            if (e.Column.FieldName == "SelectModule")
            {
                // The row object is read back through the view. Since CellValueChanged is raised
                // after the edit is posted, its SelectModule value already holds the new state.
                SelectModuleData data = gridView_SelectModule.GetRow(e.RowHandle) as SelectModuleData;

                // Selecting a module enables its property grid and both its CEID and VID grids,
                // and sets its Use flag in EqType. The flag is what the checks below read.
                if (data.SelectModule == true)
                {
                    if (data.ModuleInfo == "E40")
                    {
                        propertyGridControl_EquipmentE40.Enabled = true;
                        gridControl_E40CEID.Enabled = true;
                        gridControl_E40VID.Enabled = true;
                        _dataManager.EqType.E40_Use = true;
                    }
                    else if (data.ModuleInfo == "E87")
                    {
                        propertyGridControl_EquipmentE87.Enabled = true;
                        gridControl_E87CEID.Enabled = true;
                        gridControl_E87VID.Enabled = true;
                        _dataManager.EqType.E87_Use = true;
                    }
                    else if (data.ModuleInfo == "E90")
                    {
                        propertyGridControl_EquipmentE90.Enabled = true;
                        gridControl_E90CEID.Enabled = true;
                        gridControl_E90VID.Enabled = true;
                        _dataManager.EqType.E90_Use = true;
                    }
                    else if (data.ModuleInfo == "E94")
                    {
                        propertyGridControl_EquipmentE94.Enabled = true;
                        gridControl_E94CEID.Enabled = true;
                        gridControl_E94VID.Enabled = true;
                        _dataManager.EqType.E94_Use = true;
                    }

                    // The location-ID grid serves E87, E90 and E94 only. Selecting E40 alone
                    // leaves it as it was. The flags are read after this row's flag was set, so
                    // the current row counts.
                    if (_dataManager.EqType.E87_Use || _dataManager.EqType.E90_Use || _dataManager.EqType.E94_Use)
                        propertyGridControl_EquipmentLocID.Enabled = true;

                    // Once any module is in use, the warning is cleared and the editing hint is
                    // shown. btnApply is not changed on this path.
                    if (_dataManager.EqType.E40_Use || _dataManager.EqType.E87_Use || _dataManager.EqType.E90_Use || _dataManager.EqType.E94_Use)
                    {
                        lblSelectModuleMsg.Text = "";
                        lblSelectedModuleMsg.Text = "You can modify property of module";
                    }
                }
                else if (data.SelectModule == false)
                {
                    // Clearing a module disables the same three controls that selecting it
                    // enabled, and clears its Use flag before the combined checks run.
                    if (data.ModuleInfo == "E40")
                    {
                        propertyGridControl_EquipmentE40.Enabled = false;
                        gridControl_E40CEID.Enabled = false;
                        gridControl_E40VID.Enabled = false;
                        _dataManager.EqType.E40_Use = false;
                    }
                    else if (data.ModuleInfo == "E87")
                    {
                        propertyGridControl_EquipmentE87.Enabled = false;
                        gridControl_E87CEID.Enabled = false;
                        gridControl_E87VID.Enabled = false;
                        _dataManager.EqType.E87_Use = false;
                    }
                    else if (data.ModuleInfo == "E90")
                    {
                        propertyGridControl_EquipmentE90.Enabled = false;
                        gridControl_E90CEID.Enabled = false;
                        gridControl_E90VID.Enabled = false;
                        _dataManager.EqType.E90_Use = false;
                    }
                    else if (data.ModuleInfo == "E94")
                    {
                        propertyGridControl_EquipmentE94.Enabled = false;
                        gridControl_E94CEID.Enabled = false;
                        gridControl_E94VID.Enabled = false;
                        _dataManager.EqType.E94_Use = false;
                    }

                    // The location-ID grid is disabled only when none of E87, E90 and E94 remains
                    // in use. Clearing E87 while E94 is still ticked therefore leaves it enabled.
                    if (!_dataManager.EqType.E87_Use && !_dataManager.EqType.E90_Use && !_dataManager.EqType.E94_Use)
                        propertyGridControl_EquipmentLocID.Enabled = false;

                    // Only when all four modules are off is the warning shown and btnApply
                    // disabled.
                    if (!_dataManager.EqType.E40_Use && !_dataManager.EqType.E87_Use && !_dataManager.EqType.E90_Use && !_dataManager.EqType.E94_Use)
                    {
                        lblSelectModuleMsg.Text = "You must select Module!!";
                        lblSelectedModuleMsg.Text = "";
                        btnApply.Enabled = false;
                    }
                }
            }

            // Runs after every cell change in this grid, not only SelectModule edits, so the
            // applied-state display is refreshed even when nothing above changed.
            UpdateAppliedState();

        }

        /// <summary>
        /// repositoryItemCheckEdit_E40Use
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemCheckEdit_E40Use_EditValueChanged(object sender, EventArgs e)
        {
            // Runs CloseEditor on each value change of the check box rather than waiting for the
            // editor to lose focus. This way the toggle reaches the grid's CellValueChanged
            // handling straight away.
            CloseEditor();
        }

        /// <summary>
        /// propertyGridControl_EquipmentE40_MouseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void propertyGridControl_EquipmentE40_MouseDown(object sender, MouseEventArgs e)
        {
            // Show the description of the property that the end user is clicking.
            propertyDescriptionControl_Equipment.PropertyGrid = propertyGridControl_EquipmentE40;
        }
        /// <summary>
        /// propertyGridControl_EquipmentE87_MouseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void propertyGridControl_EquipmentE87_MouseDown(object sender, MouseEventArgs e)
        {
            // Show the description of the property that the end user is clicking.
            propertyDescriptionControl_Equipment.PropertyGrid = propertyGridControl_EquipmentE87;
        }
        /// <summary>
        /// propertyGridControl_EquipmentE90_MouseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void propertyGridControl_EquipmentE90_MouseDown(object sender, MouseEventArgs e)
        {
            // Show the description of the property that the end user is clicking.
            propertyDescriptionControl_Equipment.PropertyGrid = propertyGridControl_EquipmentE90;
        }
        /// <summary>
        /// propertyGridControl_EquipmentE94_MouseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void propertyGridControl_EquipmentE94_MouseDown(object sender, MouseEventArgs e)
        {
            // Show the description of the property that the end user is clicking.
            propertyDescriptionControl_Equipment.PropertyGrid = propertyGridControl_EquipmentE94;
        }

        /// <summary>
        /// One description control is shared by all five property grids. Each MouseDown handler
        /// points it at the grid that was just clicked, so it always follows the most recently
        /// clicked grid.
        /// </summary>
        private void propertyGridControl_EquipmentLocID_MouseDown(object sender, MouseEventArgs e)
        {
            // Show the description of the property that the end user is clicking.
            propertyDescriptionControl_Equipment.PropertyGrid = propertyGridControl_EquipmentLocID;
        }

        /// <summary>
        /// gridView_SelectModule_PopupMenuShowing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_SelectModule_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The popup handlers all follow this shape. They write a log line naming the grid,
            // then pass the original sender and event args to ShowPopup, so the shared menu code
            // can tell which view raised the event.
            _dataManager.SetLog(String.Format("[Equipment] SelectModule Popup Menu is popup"));
            ShowPopup(sender, e);
        }
        /// <summary>
        /// gridView_AppliedGem_PopupMenuShowing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_AppliedGem_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The applied-GEM grid uses the same shared ShowPopup path as the module grids.
            _dataManager.SetLog(String.Format("[Equipment] AppliedGem Popup Menu is popup"));
            ShowPopup(sender, e);
        }

        /// <summary>
        /// gridView_E40CEID_PopupMenuShowing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_E40CEID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Per-module CEID and VID grids each have their own handler only so the log line can
            // name the grid; the menu itself comes from ShowPopup.
            _dataManager.SetLog(String.Format("[Equipment] E40_CEID Popup Menu is popup"));
            ShowPopup(sender, e);
        }
        /// <summary>
        /// gridView_E40VID_PopupMenuShowing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_E40VID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Equipment] E40_VID Popup Menu is popup"));
            ShowPopup(sender, e);
        }
        /// <summary>
        /// gridView_E87CEID_PopupMenuShowing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_E87CEID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Equipment] E87_CEID Popup Menu is popup"));
            ShowPopup(sender, e);
        }
        /// <summary>
        /// gridView_E87VID_PopupMenuShowing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_E87VID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Equipment] E87_VID Popup Menu is popup"));
            ShowPopup(sender, e);
        }
        /// <summary>
        /// gridView_E90CEID_PopupMenuShowing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_E90CEID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Equipment] E90_CEID Popup Menu is popup"));
            // The log line is written before ShowPopup is called, so the entry is recorded even if
            // building the menu fails.
            ShowPopup(sender, e);
        }
    }
}
