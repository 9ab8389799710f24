/*
 * Refreshes the GEM variable tables behind the main form. XGem300_Update runs the
 * collection-event, variable and modeling steps in turn; each database update returns a flag, and
 * a true flag raises a modal message box, while XGemEPT_UpdateVID does the same for the EPT
 * tables. The modeling step expands the template lists in _updateDataManager over the location
 * lists in _dataManager and writes the results into _dataManager's link lists: missing load-port
 * entries are appended, whereas carrier, batch, partition and substrate lists are cleared and
 * regenerated when their size or names no longer fit. XGem_ModuleInfo_Save separately writes the
 * module settings to the project's Access database.
 */
using System;
using System.Windows.Forms;

//XtraTreeList Namespace
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;

// Devexpress
using DevExpress.XtraBars.Ribbon;    
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;   
using DevExpress.XtraVerticalGrid;      
using DevExpress.XtraEditors;           
using DevExpress.XtraGrid;              
using DevExpress.XtraSpreadsheet;      
using DevExpress.XtraSpreadsheet.Commands.Runtime;
using DevExpress.XtraEditors.Repository;

using IxveTro.Database;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;





namespace IxveTro
{
    /// <summary>
    /// <br>Class Name : </br> MainForm
    /// <br>Class Summary : </br> 프로그램의 Main Form
    /// </summary>
    public partial class MainForm : RibbonForm
    {
        #region [ Scenario : XGemEPT ]
        /// <summary>
        /// Is the EPT counterpart of XGem300_UpdateVID. It returns nothing, so a caller cannot tell
        /// whether either table changed; the only signal is the message boxes.
        /// </summary>
        private void XGemEPT_UpdateVID()
        {
            // The SV/DVVAL and equipment-data updates run independently. The second runs even if
            // the first reports no change.
            if (UpdateDB_SVforEPT() == true)
            {
                // The first string is the message and the second the caption, so the hint to check
                // the output window shows in the title bar. Show is modal and blocks until the box
                // is closed.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "XGemEPT SV/DVVAL Update!", "Check the output window.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Because the box above is modal, this update starts only after the user has closed
            // it, when one was shown.
            if (UpdateDB_EqpforEPT() == true)
            {
                // Same message-then-caption layout as the box above; this one names the
                // EPT_DATA/TASK tables instead of SV/DVVAL.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "XGemEPT EPT_DATA/TASK Update!", "Check the output window.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region [ Scenario : 공통 사항 ]
        /// <summary>
        /// Runs the collection-event, variable and modeling refreshes in that order. Each step
        /// shows its own message box only when it reports a change.
        /// </summary>
        public void XGem300_Update()
        {
            //CEID
            XGem300_UpdateCEID();

            //SV / DVVAL / ECV
            XGem300_UpdateVID();

            //Modeling
            if (XGem300_UpdateModeling() == true)
            {
                // XGem300_UpdateModeling returns its flag instead of showing a box, so the box for
                // the modeling step is raised here; a direct caller of that public method gets no
                // box.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Modeling Variable Update!", "Check the output window.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Wraps UpdateDB_CEID for XGem300_Update, turning its true result into a message box. It
        /// returns nothing, so the caller goes on to the variable step whatever happened.
        /// </summary>
        private void XGem300_UpdateCEID()
        {
            // A false result shows nothing.
            if (UpdateDB_CEID() == true)
            {
                // Modal, like every box in this file, so the variable step in XGem300_Update waits
                // until the user closes it.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "XGem300 Collection Event Update!", "Check the output window.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Wraps the SV/DVVAL and ECV database updates for XGem300_Update. SV runs before ECV, and
        /// ECV runs whatever SV returned.
        /// </summary>
        private void XGem300_UpdateVID()
        {
            // SV and ECV updates are checked separately, so one refresh can show two message
            // boxes.
            if (UpdateDB_SV() == true)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "XGem300 SV/DVVAL Update!", "Check the output window.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // ECV is updated only after any SV box has been closed.
            if (UpdateDB_ECV() == true)
            {
                // ECV is the last variable step; XGem300_Update moves on to modeling after it.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "XGem300 ECV Update!", "Check the output window.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }  

        /// <summary>
        /// Builds the per-location modeling variables for load ports, carriers, batches, partitions
        /// and substrates. Each template list in _updateDataManager is expanded into the matching
        /// link list in _dataManager. Returns true if any section added or rebuilt entries, and the
        /// caller shows its message box only in that case.
        /// </summary>
        public bool XGem300_UpdateModeling()
        {
            // LoopCnt is the 1-based location number in the carrier, batch, partition and
            // substrate loops; each of those for statements reinitialises it, so no value carries
            // from one section to the next.
            int LoopCnt = 1;
            // Idx is the 1-based position of a template within one location; the rebuilding
            // sections reset it to 1 for every location.
            int Idx = 0;
            // VarName and VarVID hold the name and VID of the entry being built and are
            // overwritten for each new entry in every section.
            string VarName = "";
            uint VarVID = 0;
            // Holds the carrier-name suffix and is computed only in the carrier section.
            int CurSlotNoRSVcnt = 0;

            // Starts false and is only ever set to true, so one changed section is enough for the
            // method to return true.
            bool bUpdated = false;

            //----------------------------------------------- LoadPort
            int LPLIstLastIndex = _dataManager.GEM300_LinkLPList.Count - 1;
            // Only the load-port section draws VIDs from NextVID; the other sections compute each
            // VID from the configured intervals and never consult it.
            uint NextVID = 0;

            // LPLIstLastIndex is -1 exactly when the link list is empty, which selects how the
            // starting VID is found.
            if (LPLIstLastIndex > -1)
            {
                // New load-port VIDs continue from the largest VID in the list. If the largest
                // VID is 5000, new variables get 5001, 5002 and so on.
                foreach (VIDData LPData in _dataManager.GEM300_LinkLPList)
                {
                    // The list need not be sorted: every entry is scanned and NextVID only moves
                    // upward. Because NextVID starts at 0, the >= test also takes a list whose
                    // only VID is 0 and yields 1.
                    if (LPData.VID >= NextVID)
                    {
                        NextVID = LPData.VID + 1;
                    }
                }
            }
            else
            {
                // An empty link list starts at the first load-port slot, as the Modeling view
                // numbers it: E87_Init_VID + E87_Objects_Interval + 1.
                NextVID = StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + 1;
            }

            // flagsExist is true while a port/template name is still missing from the link list
            // and must be added; true means absent.
            bool flagsExist = false;
            Idx = 0;
            // The expected size is templates times ports. For example, 3 load-port templates and 2
            // load ports give 6 entries. Any other count sends the code into the fill loop, which
            // only adds the names that are missing.
            if (_updateDataManager.GEM300_LoadPort_LinkSvList.Count * _dataManager.LoadPortList.Count != _dataManager.GEM300_LinkLPList.Count)
            {
                int SV_Count = _updateDataManager.GEM300_LoadPort_LinkSvList.Count;
                // Only LoadPortList.Count is read, never the port objects, so the suffix is the
                // position 1..Count rather than any value stored on a port.
                for (int LP_Count = 0; LP_Count < _dataManager.LoadPortList.Count; LP_Count++)
                {
                    for (int LP_SV_Count = 0; LP_SV_Count < _updateDataManager.GEM300_LoadPort_LinkSvList.Count; LP_SV_Count++)
                    {
                        // tempVID is the template; a new VIDData is filled from it below, so the
                        // template object itself never enters the link list.
                        VIDData tempVID = _updateDataManager.GEM300_LoadPort_LinkSvList[LP_SV_Count];
                        flagsExist = true;
                        // The scan covers the whole link list, including entries added earlier in
                        // this same call, so the cost grows with ports × templates × list length.
                        foreach (VIDData TempData in _dataManager.GEM300_LinkLPList)
                        {
                            // The name is the template name followed by the 1-based port number.
                            // Template "LPState" on port 2 becomes "LPState2". This exact-name
                            // test is what stops a port/template pair from being added twice.
                            if (TempData.Name == string.Format("{0}{1}", tempVID.Name, (LP_Count + 1)))
                            {
                                // A match means this port/template pair already exists; its VID
                                // and copied fields are left as they are, so later template edits
                                // do not reach it.
                                flagsExist = false;
                                break;
                            }
                        }

                        if (flagsExist == true)
                        {
                            //-------------------------------------------- LoadPort Variable ID Allocate
                            VarName = string.Format("{0}{1}", tempVID.Name, LP_Count + 1);
                            // The post-increment hands out consecutive VIDs in port-major order:
                            // all templates for port 1, then all templates for port 2.
                            VarVID = NextVID++;

                            VIDData InsertedSV = new VIDData();
                            // Load-port entries alone start with GemApply false. The other
                            // sections leave it at the VIDData default.
                            InsertedSV.GemApply = false;
                            // KeyIndex is 0 for every generated entry in every section.
                            InsertedSV.KeyIndex = 0;
                            // ModuleInfo is fixed per section: E87 for load ports, carriers and
                            // partitions, E90 for batches and substrates.
                            InsertedSV.ModuleInfo = "E87";
                            // VarVID was taken from NextVID just above, so the entries added in
                            // one call get consecutive VIDs even when they fill gaps on different
                            // ports, for example port 1 template 2 and port 2 template 1 get
                            // NextVID and NextVID + 1.
                            InsertedSV.VID = VarVID;
                            InsertedSV.Name = VarName;
                            // The fields from ValueFormat to UseFile, plus CarrierType, are copied
                            // from the template one by one; a field added to VIDData is not
                            // carried over unless it is added to this list and to the matching
                            // lists in the other sections.
                            InsertedSV.ValueFormat = tempVID.ValueFormat;
                            InsertedSV.ValueSize = tempVID.ValueSize;
                            InsertedSV.DataType = tempVID.DataType;
                            InsertedSV.Classification = tempVID.Classification;
                            InsertedSV.Unit = tempVID.Unit;
                            InsertedSV.MinValue = tempVID.MinValue;
                            InsertedSV.MaxValue = tempVID.MaxValue;
                            InsertedSV.DefaultValue = tempVID.DefaultValue;
                            // Value comes from the template, so a new entry starts with the
                            // template's current value rather than one per port.
                            InsertedSV.Value = tempVID.Value;
                            InsertedSV.Desc = tempVID.Desc;
                            InsertedSV.Used = tempVID.Used;
                            InsertedSV.CreateMode = tempVID.CreateMode;
                            InsertedSV.UseFile = tempVID.UseFile;

                            InsertedSV.CarrierType = tempVID.CarrierType;
                            // Every generated entry in every section is created with EqModeling
                            // true.
                            InsertedSV.EqModeling = true;
                            // Link keeps the template's module, while ModuleInfo is always
                            // overwritten with the standard name for the section.
                            InsertedSV.Link = tempVID.ModuleInfo;

                            // Add appends at the end, so entries filled in later sit after older
                            // ones rather than beside the other entries of their port.
                            _dataManager.GEM300_LinkLPList.Add(InsertedSV);

                            // For template LPState on port 2 the output line reads "[Modeling
                            // Variable] E87 LPState2". Only the load-port section writes such
                            // lines; the rebuilt sections add their entries without output.
                            SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = string.Format("[Modeling Variable] {0} {1}", InsertedSV.ModuleInfo, InsertedSV.Name) });

                            // Set only when an entry was actually added, so a mismatch whose fill
                            // loop finds every name already present reports no change for this
                            // section.
                            bUpdated = true;
                        }
                    }
                }
            }
            else
            {
                // The count matches here, so the next check looks for an existing entry whose name
                // contains no current template name. This test is a substring check, so
                // "LPState12" still counts as a match for template "LPState1".
                bool matched = false;
                // If templates × ports is 0 and the list is also empty, this loop runs zero times,
                // matched stays false and nothing is added.
                for (int i = 0; i < _dataManager.GEM300_LinkLPList.Count; i++)
                {
                    bool found = false;
                    for (int j = 0; j < _updateDataManager.GEM300_LoadPort_LinkSvList.Count; j++)
                    {
                        // String.Contains is ordinal and case-sensitive, so renaming a template
                        // only in letter case can make old entries stale.
                        if (_dataManager.GEM300_LinkLPList[i].Name.Contains(_updateDataManager.GEM300_LoadPort_LinkSvList[j].Name))
                        {
                            found = true;
                            break;
                        }
                    }

                    // The first entry that matches no template ends the scan; one is enough.
                    if (!found)
                    {
                        matched = true;
                        break;
                    }
                }

                // A stale name triggers the same add-missing loop. The load-port list is never
                // cleared, so existing entries and their VIDs are kept.
                if (matched)
                {
                    // Stale entries are kept, so after this loop the list is longer than templates
                    // × ports; later calls then take the mismatch branch, whose fill loop adds
                    // nothing once every name exists and so reports no change.
                    int SV_Count = _updateDataManager.GEM300_LoadPort_LinkSvList.Count;
                    // This fill loop repeats the one in the mismatch branch line for line; a
                    // change to naming, VID allocation or copied fields there must be made here
                    // too.
                    for (int LP_Count = 0; LP_Count < _dataManager.LoadPortList.Count; LP_Count++)
                    {
                        for (int LP_SV_Count = 0; LP_SV_Count < _updateDataManager.GEM300_LoadPort_LinkSvList.Count; LP_SV_Count++)
                        {
                            VIDData tempVID = _updateDataManager.GEM300_LoadPort_LinkSvList[LP_SV_Count];
                            flagsExist = true;
                            foreach (VIDData TempData in _dataManager.GEM300_LinkLPList)
                            {
                                if (TempData.Name == string.Format("{0}{1}", tempVID.Name, (LP_Count + 1)))
                                {
                                    flagsExist = false;
                                    break;
                                }
                            }

                            if (flagsExist == true)
                            {
                                //-------------------------------------------- LoadPort Variable ID Allocate
                                VarName = string.Format("{0}{1}", tempVID.Name, LP_Count + 1);
                                // NextVID was set from the maximum before either branch ran, so
                                // additions here also continue above the largest existing VID.
                                VarVID = NextVID++;

                                VIDData InsertedSV = new VIDData();
                                InsertedSV.GemApply = false;
                                InsertedSV.KeyIndex = 0;
                                InsertedSV.ModuleInfo = "E87";
                                InsertedSV.VID = VarVID;
                                InsertedSV.Name = VarName;
                                InsertedSV.ValueFormat = tempVID.ValueFormat;
                                InsertedSV.ValueSize = tempVID.ValueSize;
                                InsertedSV.DataType = tempVID.DataType;
                                InsertedSV.Classification = tempVID.Classification;
                                InsertedSV.Unit = tempVID.Unit;
                                InsertedSV.MinValue = tempVID.MinValue;
                                InsertedSV.MaxValue = tempVID.MaxValue;
                                InsertedSV.DefaultValue = tempVID.DefaultValue;
                                InsertedSV.Value = tempVID.Value;
                                InsertedSV.Desc = tempVID.Desc;
                                InsertedSV.Used = tempVID.Used;
                                InsertedSV.CreateMode = tempVID.CreateMode;
                                InsertedSV.UseFile = tempVID.UseFile;

                                InsertedSV.CarrierType = tempVID.CarrierType;
                                InsertedSV.EqModeling = true;
                                InsertedSV.Link = tempVID.ModuleInfo;

                                _dataManager.GEM300_LinkLPList.Add(InsertedSV);

                                SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = string.Format("[Modeling Variable] {0} {1}", InsertedSV.ModuleInfo, InsertedSV.Name) });

                                bUpdated = true;
                            }
                        }
                    }
                }
            }
            //---------------------------------------- Carrier
            // In this branch and in the rebuild branch below, the list is cleared first.
            if (_updateDataManager.GEM300_Carrier_LinkSvList.Count * _dataManager.CarrierLocList.Count != _dataManager.GEM300_LinkCarList.Count)
            {
                // Clearing first discards every existing carrier entry together with its VID and
                // any field edited on it; the list is then filled purely from the templates.
                _dataManager.GEM300_LinkCarList.Clear();
                int SV_Count = _updateDataManager.GEM300_Carrier_LinkSvList.Count;
                // Locations are counted by CarrierLocList.Count only; the location objects
                // themselves are not read.
                for (LoopCnt = 1; LoopCnt <= _dataManager.CarrierLocList.Count; LoopCnt++)
                {
                    // Idx restarts at 1 for each location, so a template's position maps to the
                    // same VID offset in every location.
                    Idx = 1;
                    // Template order fixes Idx, so reordering the template list changes which VID
                    // each carrier variable gets on the next rebuild.
                    foreach (VIDData tempVID in _updateDataManager.GEM300_Carrier_LinkSvList)
                    {
                        // Each carrier location gets its own suffix, the load-port count plus the
                        // location number. With 2 ports, the names of location 1 end in "3" and
                        // those of location 2 in "4".
                        CurSlotNoRSVcnt = _dataManager.LoadPortList.Count + LoopCnt;
                        // With 2 load ports, template CarrierID at location 1 becomes CarrierID3.
                        VarName = string.Format("{0}{1}", tempVID.Name, CurSlotNoRSVcnt);
                        // The VID is E87_Init_VID + 2 × E87_Objects_Interval +
                        // E87_Objects_LPCar_Interval + (LoopCnt−1) × E87_CarrierLoc_Interval + Idx.
                        // LoopCnt is the location number and Idx the 1-based template position. With
                        // Init 1000, Objects 100, LPCar 10 and CarrierLoc 20, location 1 gets 1211,
                        // 1212 and location 2 gets 1231, 1232. Unparsable strings count as 0.
                        VarVID = (uint)(StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + _dataManager.InitLocIDData.E87_Objects_LPCar_Interval + ((LoopCnt - 1) * StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_CarrierLoc_Interval, 0)) + Idx);
                        Idx++;
                        VIDData InsertedSV = new VIDData();

                        InsertedSV.KeyIndex = 0;
                        InsertedSV.ModuleInfo = "E87";
                        InsertedSV.VID = VarVID;
                        InsertedSV.Name = VarName;
                        InsertedSV.ValueFormat = tempVID.ValueFormat;
                        InsertedSV.ValueSize = tempVID.ValueSize;
                        InsertedSV.DataType = tempVID.DataType;
                        InsertedSV.Classification = tempVID.Classification;
                        InsertedSV.Unit = tempVID.Unit;
                        InsertedSV.MinValue = tempVID.MinValue;
                        InsertedSV.MaxValue = tempVID.MaxValue;
                        InsertedSV.DefaultValue = tempVID.DefaultValue;
                        InsertedSV.Value = tempVID.Value;
                        InsertedSV.Desc = tempVID.Desc;
                        InsertedSV.Used = tempVID.Used;
                        InsertedSV.CreateMode = tempVID.CreateMode;
                        InsertedSV.UseFile = tempVID.UseFile;

                        InsertedSV.CarrierType = tempVID.CarrierType;
                        InsertedSV.EqModeling = true;
                        InsertedSV.Link = tempVID.ModuleInfo;

                        // Entries are added location by location, each in template order, so list
                        // order follows location, then template.
                        _dataManager.GEM300_LinkCarList.Add(InsertedSV);
                    }
                }

                // This section is reported as updated even when the template list is empty and
                // nothing was added.
                bUpdated = true;

            }
            else
            {
                // Same substring test as for load ports: an entry name must contain some template
                // name, and its numeric suffix is not checked, so CarrierID9 passes even when
                // there is only one location.
                bool matched = false;
                for (int i = 0; i < _dataManager.GEM300_LinkCarList.Count; i++)
                {
                    bool found = false;
                    for (int j = 0; j < _updateDataManager.GEM300_Carrier_LinkSvList.Count; j++)
                    {
                        if (_dataManager.GEM300_LinkCarList[i].Name.Contains(_updateDataManager.GEM300_Carrier_LinkSvList[j].Name))
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        matched = true;
                        break;
                    }
                }

                if (matched)
                {
                    // A stale carrier name throws away the whole list and regenerates it. VIDs
                    // here come from the formula, not from the previous values.
                    _dataManager.GEM300_LinkCarList.Clear();
                    // From here on the rebuild repeats the mismatch branch above; keep the two in
                    // step.
                    int SV_Count = _updateDataManager.GEM300_Carrier_LinkSvList.Count;
                    for (LoopCnt = 1; LoopCnt <= _dataManager.CarrierLocList.Count; LoopCnt++)
                    {
                        Idx = 1;
                        foreach (VIDData tempVID in _updateDataManager.GEM300_Carrier_LinkSvList)
                        {
                            CurSlotNoRSVcnt = _dataManager.LoadPortList.Count + LoopCnt;
                            VarName = string.Format("{0}{1}", tempVID.Name, CurSlotNoRSVcnt);
                            // This is the same formula as above, but it is parsed as int before the
                            // cast to uint. A negative sum would wrap around to a large VID.
                            VarVID = (uint)(StrParser.Convert_Int(_dataManager.EqType.E87_Init_VID, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + _dataManager.InitLocIDData.E87_Objects_LPCar_Interval + ((LoopCnt - 1) * StrParser.Convert_Int(_dataManager.InitLocIDData.E87_CarrierLoc_Interval, 0)) + Idx);
                            Idx++;
                            VIDData InsertedSV = new VIDData();

                            InsertedSV.KeyIndex = 0;
                            InsertedSV.ModuleInfo = "E87";
                            InsertedSV.VID = VarVID;
                            InsertedSV.Name = VarName;
                            InsertedSV.ValueFormat = tempVID.ValueFormat;
                            InsertedSV.ValueSize = tempVID.ValueSize;
                            InsertedSV.DataType = tempVID.DataType;
                            InsertedSV.Classification = tempVID.Classification;
                            InsertedSV.Unit = tempVID.Unit;
                            InsertedSV.MinValue = tempVID.MinValue;
                            InsertedSV.MaxValue = tempVID.MaxValue;
                            InsertedSV.DefaultValue = tempVID.DefaultValue;
                            InsertedSV.Value = tempVID.Value;
                            InsertedSV.Desc = tempVID.Desc;
                            InsertedSV.Used = tempVID.Used;
                            InsertedSV.CreateMode = tempVID.CreateMode;
                            InsertedSV.UseFile = tempVID.UseFile;

                            InsertedSV.CarrierType = tempVID.CarrierType;
                            InsertedSV.EqModeling = true;
                            InsertedSV.Link = tempVID.ModuleInfo;

                            _dataManager.GEM300_LinkCarList.Add(InsertedSV);
                        }
                    }

                    // Unlike load ports, a rebuild here reports a change even if it regenerated
                    // the very same names and VIDs.
                    bUpdated = true;
                }
            }
            //---------------------------------------- Batch
            // A count mismatch rebuilds the batch list from scratch, one set per batch location.
            // Names end in the location number.
            if (_updateDataManager.GEM300_Bach_LinkSvList.Count * _dataManager.BatchLocList.Count != _dataManager.GEM300_LinkBatList.Count)
            {
                // Existing batch entries and their VIDs are discarded before the rebuild.
                _dataManager.GEM300_LinkBatList.Clear();
                int SV_Count = _updateDataManager.GEM300_Bach_LinkSvList.Count;

                // Only BatchLocList.Count is read.
                for (LoopCnt = 1; LoopCnt <= _dataManager.BatchLocList.Count; LoopCnt++)
                {
                    Idx = 1;
                    foreach (VIDData tempVID in _updateDataManager.GEM300_Bach_LinkSvList)
                    {
                        // Unlike carriers, the suffix is the bare location number, so location 1
                        // of template BatchID gives BatchID1.
                        VarName = string.Format("{0}{1}", tempVID.Name, LoopCnt);
                        // The VID is E90_Init_VID + 2 × E90_Objects_Interval +
                        // E90_Objects_Sub_Interval + (n−1) × E90_BatchLoc_Interval + Idx, where n is
                        // the location number and Idx the 1-based template position. With Init 2000,
                        // Objects 100, Sub 10 and BatchLoc 20, location 1 gets 2211, 2212 and
                        // location 2 gets 2231, 2232.
                        VarVID = (uint)(StrParser.Convert_Int(_dataManager.EqType.E90_Init_VID, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E90_Objects_Interval, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E90_Objects_Interval, 0) + _dataManager.InitLocIDData.E90_Objects_Sub_Interval + ((LoopCnt - 1) * StrParser.Convert_Int(_dataManager.InitLocIDData.E90_BatchLoc_Interval, 0)) + Idx);
                        Idx++;

                        VIDData InsertedSV = new VIDData();

                        InsertedSV.KeyIndex = 0;
                        // Batch entries carry E90, the same module name as substrates.
                        InsertedSV.ModuleInfo = "E90";
                        InsertedSV.VID = VarVID;
                        InsertedSV.Name = VarName;
                        InsertedSV.ValueFormat = tempVID.ValueFormat;
                        InsertedSV.ValueSize = tempVID.ValueSize;
                        InsertedSV.DataType = tempVID.DataType;
                        InsertedSV.Classification = tempVID.Classification;
                        InsertedSV.Unit = tempVID.Unit;
                        InsertedSV.MinValue = tempVID.MinValue;
                        InsertedSV.MaxValue = tempVID.MaxValue;
                        InsertedSV.DefaultValue = tempVID.DefaultValue;
                        InsertedSV.Value = tempVID.Value;
                        InsertedSV.Desc = tempVID.Desc;
                        InsertedSV.Used = tempVID.Used;
                        InsertedSV.CreateMode = tempVID.CreateMode;
                        InsertedSV.UseFile = tempVID.UseFile;

                        InsertedSV.CarrierType = tempVID.CarrierType;
                        InsertedSV.EqModeling = true;
                        InsertedSV.Link = tempVID.ModuleInfo;

                        _dataManager.GEM300_LinkBatList.Add(InsertedSV);
                    }
                }

                // When every batch template is removed the product is 0, so a non-empty list is
                // cleared here and the section still reports a change.
                bUpdated = true;

            }
            else
            {
                // A batch entry is stale only if its name contains none of the current template
                // names.
                bool matched = false;
                for (int i = 0; i < _dataManager.GEM300_LinkBatList.Count; i++)
                {
                    bool found = false;
                    for (int j = 0; j < _updateDataManager.GEM300_Bach_LinkSvList.Count; j++)
                    {
                        if (_dataManager.GEM300_LinkBatList[i].Name.Contains(_updateDataManager.GEM300_Bach_LinkSvList[j].Name))
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        matched = true;
                        break;
                    }
                }

                if (matched)
                {
                    // Same clear-and-regenerate as the mismatch branch above.
                    _dataManager.GEM300_LinkBatList.Clear();
                    int SV_Count = _updateDataManager.GEM300_Bach_LinkSvList.Count;

                    for (LoopCnt = 1; LoopCnt <= _dataManager.BatchLocList.Count; LoopCnt++)
                    {
                        Idx = 1;
                        foreach (VIDData tempVID in _updateDataManager.GEM300_Bach_LinkSvList)
                        {
                            VarName = string.Format("{0}{1}", tempVID.Name, LoopCnt);
                            VarVID = (uint)(StrParser.Convert_Int(_dataManager.EqType.E90_Init_VID, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E90_Objects_Interval, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E90_Objects_Interval, 0) + _dataManager.InitLocIDData.E90_Objects_Sub_Interval + ((LoopCnt - 1) * StrParser.Convert_Int(_dataManager.InitLocIDData.E90_BatchLoc_Interval, 0)) + Idx);
                            Idx++;

                            VIDData InsertedSV = new VIDData();

                            InsertedSV.KeyIndex = 0;
                            InsertedSV.ModuleInfo = "E90";
                            InsertedSV.VID = VarVID;
                            InsertedSV.Name = VarName;
                            InsertedSV.ValueFormat = tempVID.ValueFormat;
                            InsertedSV.ValueSize = tempVID.ValueSize;
                            InsertedSV.DataType = tempVID.DataType;
                            InsertedSV.Classification = tempVID.Classification;
                            InsertedSV.Unit = tempVID.Unit;
                            InsertedSV.MinValue = tempVID.MinValue;
                            InsertedSV.MaxValue = tempVID.MaxValue;
                            InsertedSV.DefaultValue = tempVID.DefaultValue;
                            InsertedSV.Value = tempVID.Value;
                            InsertedSV.Desc = tempVID.Desc;
                            InsertedSV.Used = tempVID.Used;
                            InsertedSV.CreateMode = tempVID.CreateMode;
                            InsertedSV.UseFile = tempVID.UseFile;

                            InsertedSV.CarrierType = tempVID.CarrierType;
                            InsertedSV.EqModeling = true;
                            InsertedSV.Link = tempVID.ModuleInfo;

                            _dataManager.GEM300_LinkBatList.Add(InsertedSV);
                        }
                    }

                    bUpdated = true;
                }
            }
            //---------------------------------------- Partition
            // Each partition gets its own set of variables, and their names end in the partition
            // number.
            if (_updateDataManager.GEM300_Partition_LinkSvList.Count * _dataManager.PartitionList.Count != _dataManager.GEM300_LinkPartitionList.Count)
            {
                // Existing partition entries and their VIDs are discarded.
                _dataManager.GEM300_LinkPartitionList.Clear();
                int SV_Count = _updateDataManager.GEM300_Partition_LinkSvList.Count;

                // Only PartitionList.Count is read.
                for (LoopCnt = 1; LoopCnt <= _dataManager.PartitionList.Count; LoopCnt++)
                {
                    Idx = 1;
                    foreach (VIDData tempVID in _updateDataManager.GEM300_Partition_LinkSvList)
                    {
                        // The suffix is the partition number, so template PartState at partition 2
                        // gives PartState2.
                        VarName = string.Format("{0}{1}", tempVID.Name, LoopCnt);
                        // The VID is E87_Init_VID + 3 × E87_Objects_Interval +
                        // E87_Objects_CarPar_Interval + (n−1) × E87_PartitionLoc_Interval + Idx. With
                        // Init 1000, Objects 100, CarPar 10 and PartitionLoc 20, partition 1 gets
                        // 1311, 1312 and partition 2 gets 1331, 1332.
                        VarVID = (uint)(StrParser.Convert_Int(_dataManager.EqType.E87_Init_VID, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + _dataManager.InitLocIDData.E87_Objects_CarPar_Interval + ((LoopCnt - 1) * StrParser.Convert_Int(_dataManager.InitLocIDData.E87_PartitionLoc_Interval, 0)) + Idx);
                        Idx++;

                        VIDData InsertedSV = new VIDData();
                        InsertedSV.KeyIndex = 0;
                        InsertedSV.ModuleInfo = "E87";
                        InsertedSV.VID = VarVID;
                        InsertedSV.Name = VarName;
                        InsertedSV.ValueFormat = tempVID.ValueFormat;
                        InsertedSV.ValueSize = tempVID.ValueSize;
                        InsertedSV.DataType = tempVID.DataType;
                        InsertedSV.Classification = tempVID.Classification;
                        InsertedSV.Unit = tempVID.Unit;
                        InsertedSV.MinValue = tempVID.MinValue;
                        InsertedSV.MaxValue = tempVID.MaxValue;
                        InsertedSV.DefaultValue = tempVID.DefaultValue;
                        InsertedSV.Value = tempVID.Value;
                        InsertedSV.Desc = tempVID.Desc;
                        InsertedSV.Used = tempVID.Used;
                        InsertedSV.CreateMode = tempVID.CreateMode;
                        InsertedSV.UseFile = tempVID.UseFile;

                        InsertedSV.CarrierType = tempVID.CarrierType;
                        InsertedSV.EqModeling = true;
                        InsertedSV.Link = tempVID.ModuleInfo;

                        _dataManager.GEM300_LinkPartitionList.Add(InsertedSV);
                    }
                }

                // As with batches, removing every partition template makes the product 0 and
                // clears a non-empty list.
                bUpdated = true;
            }
            else
            {
                // Reached only when the list already holds templates × partitions entries; from
                // here only names are checked.
                bool matched = false;
                for (int i = 0; i < _dataManager.GEM300_LinkPartitionList.Count; i++)
                {
                    bool found = false;
                    for (int j = 0; j < _updateDataManager.GEM300_Partition_LinkSvList.Count; j++)
                    {
                        if (_dataManager.GEM300_LinkPartitionList[i].Name.Contains(_updateDataManager.GEM300_Partition_LinkSvList[j].Name))
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        matched = true;
                        break;
                    }
                }

                if (matched)
                {
                    // Rebuilds from an empty list exactly as the mismatch branch does.
                    _dataManager.GEM300_LinkPartitionList.Clear();
                    int SV_Count = _updateDataManager.GEM300_Partition_LinkSvList.Count;

                    for (LoopCnt = 1; LoopCnt <= _dataManager.PartitionList.Count; LoopCnt++)
                    {
                        Idx = 1;
                        foreach (VIDData tempVID in _updateDataManager.GEM300_Partition_LinkSvList)
                        {
                            VarName = string.Format("{0}{1}", tempVID.Name, LoopCnt);
                            VarVID = (uint)(StrParser.Convert_Int(_dataManager.EqType.E87_Init_VID, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + _dataManager.InitLocIDData.E87_Objects_CarPar_Interval + ((LoopCnt - 1) * StrParser.Convert_Int(_dataManager.InitLocIDData.E87_PartitionLoc_Interval, 0)) + Idx);
                            Idx++;

                            VIDData InsertedSV = new VIDData();
                            InsertedSV.KeyIndex = 0;
                            InsertedSV.ModuleInfo = "E87";
                            InsertedSV.VID = VarVID;
                            InsertedSV.Name = VarName;
                            InsertedSV.ValueFormat = tempVID.ValueFormat;
                            InsertedSV.ValueSize = tempVID.ValueSize;
                            InsertedSV.DataType = tempVID.DataType;
                            InsertedSV.Classification = tempVID.Classification;
                            InsertedSV.Unit = tempVID.Unit;
                            InsertedSV.MinValue = tempVID.MinValue;
                            InsertedSV.MaxValue = tempVID.MaxValue;
                            InsertedSV.DefaultValue = tempVID.DefaultValue;
                            InsertedSV.Value = tempVID.Value;
                            InsertedSV.Desc = tempVID.Desc;
                            InsertedSV.Used = tempVID.Used;
                            InsertedSV.CreateMode = tempVID.CreateMode;
                            InsertedSV.UseFile = tempVID.UseFile;

                            InsertedSV.CarrierType = tempVID.CarrierType;
                            InsertedSV.EqModeling = true;
                            InsertedSV.Link = tempVID.ModuleInfo;

                            _dataManager.GEM300_LinkPartitionList.Add(InsertedSV);
                        }
                    }

                    bUpdated = true;
                }
            }
            //---------------------------------------- Substrate
            // Each substrate location gets its own set, named with the location number. The VIDs
            // are E90_Init_VID + E90_Objects_Interval + (n−1) × E90_SubstrateLoc_Interval + Idx.
            // For example, 2000 + 100 with stride 10 gives 2101, 2102 for location 1 and 2111,
            // 2112 for location 2.
            if (_updateDataManager.GEM300_Substrate_LinkSvList.Count * _dataManager.SubstrateLocList.Count != _dataManager.GEM300_LinkSubList.Count)
            {
                // Existing substrate entries and their VIDs are discarded.
                _dataManager.GEM300_LinkSubList.Clear();
                int SV_Count = _updateDataManager.GEM300_Substrate_LinkSvList.Count;

                // Only SubstrateLocList.Count is read.
                for (LoopCnt = 1; LoopCnt <= _dataManager.SubstrateLocList.Count; LoopCnt++)
                {
                    Idx = 1;
                    foreach (VIDData tempVID in _updateDataManager.GEM300_Substrate_LinkSvList)
                    {
                        // The suffix is the location number: template SubState at location 3 gives
                        // SubState3.
                        VarName = string.Format("{0}{1}", tempVID.Name, LoopCnt);
                        // Unlike the batch formula, this adds E90_Objects_Interval once and has no
                        // sub-interval term.
                        VarVID = (uint)(StrParser.Convert_Int(_dataManager.EqType.E90_Init_VID, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E90_Objects_Interval, 0) + ((LoopCnt - 1) * StrParser.Convert_Int(_dataManager.InitLocIDData.E90_SubstrateLoc_Interval, 0)) + Idx);
                        Idx++;

                        VIDData InsertedSV = new VIDData();

                        InsertedSV.KeyIndex = 0;
                        // Substrate entries carry E90, like batch entries.
                        InsertedSV.ModuleInfo = "E90";
                        InsertedSV.VID = VarVID;
                        InsertedSV.Name = VarName;
                        InsertedSV.ValueFormat = tempVID.ValueFormat;
                        InsertedSV.ValueSize = tempVID.ValueSize;
                        InsertedSV.DataType = tempVID.DataType;
                        InsertedSV.Classification = tempVID.Classification;
                        InsertedSV.Unit = tempVID.Unit;
                        InsertedSV.MinValue = tempVID.MinValue;
                        InsertedSV.MaxValue = tempVID.MaxValue;
                        InsertedSV.DefaultValue = tempVID.DefaultValue;
                        InsertedSV.Value = tempVID.Value;
                        InsertedSV.Desc = tempVID.Desc;
                        InsertedSV.Used = tempVID.Used;
                        InsertedSV.CreateMode = tempVID.CreateMode;
                        InsertedSV.UseFile = tempVID.UseFile;

                        InsertedSV.CarrierType = tempVID.CarrierType;
                        InsertedSV.EqModeling = true;
                        InsertedSV.Link = tempVID.ModuleInfo;

                        _dataManager.GEM300_LinkSubList.Add(InsertedSV);
                    }
                }

                // Last section; after it the flag gathered from all five sections is returned.
                bUpdated = true;
            }
            else
            {
                // This is the same stale-name test as the other sections. One entry that contains
                // no current template name is enough to rebuild the whole substrate list.
                bool matched = false;
                for (int i = 0; i < _dataManager.GEM300_LinkSubList.Count; i++)
                {
                    bool found = false;
                    for (int j = 0; j < _updateDataManager.GEM300_Substrate_LinkSvList.Count; j++)
                    {
                        if (_dataManager.GEM300_LinkSubList[i].Name.Contains(_updateDataManager.GEM300_Substrate_LinkSvList[j].Name))
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        matched = true;
                        break;
                    }
                }

                if (matched)
                {
                    // Rebuilds from an empty list exactly as the mismatch branch does.
                    _dataManager.GEM300_LinkSubList.Clear();
                    int SV_Count = _updateDataManager.GEM300_Substrate_LinkSvList.Count;

                    for (LoopCnt = 1; LoopCnt <= _dataManager.SubstrateLocList.Count; LoopCnt++)
                    {
                        Idx = 1;
                        foreach (VIDData tempVID in _updateDataManager.GEM300_Substrate_LinkSvList)
                        {
                            VarName = string.Format("{0}{1}", tempVID.Name, LoopCnt);
                            VarVID = (uint)(StrParser.Convert_Int(_dataManager.EqType.E90_Init_VID, 0) + StrParser.Convert_Int(_dataManager.InitLocIDData.E90_Objects_Interval, 0) + ((LoopCnt - 1) * StrParser.Convert_Int(_dataManager.InitLocIDData.E90_SubstrateLoc_Interval, 0)) + Idx);
                            Idx++;

                            VIDData InsertedSV = new VIDData();

                            InsertedSV.KeyIndex = 0;
                            InsertedSV.ModuleInfo = "E90";
                            InsertedSV.VID = VarVID;
                            InsertedSV.Name = VarName;
                            InsertedSV.ValueFormat = tempVID.ValueFormat;
                            InsertedSV.ValueSize = tempVID.ValueSize;
                            InsertedSV.DataType = tempVID.DataType;
                            InsertedSV.Classification = tempVID.Classification;
                            InsertedSV.Unit = tempVID.Unit;
                            InsertedSV.MinValue = tempVID.MinValue;
                            InsertedSV.MaxValue = tempVID.MaxValue;
                            InsertedSV.DefaultValue = tempVID.DefaultValue;
                            InsertedSV.Value = tempVID.Value;
                            InsertedSV.Desc = tempVID.Desc;
                            InsertedSV.Used = tempVID.Used;
                            InsertedSV.CreateMode = tempVID.CreateMode;
                            InsertedSV.UseFile = tempVID.UseFile;

                            InsertedSV.CarrierType = tempVID.CarrierType;
                            InsertedSV.EqModeling = true;
                            InsertedSV.Link = tempVID.ModuleInfo;

                            _dataManager.GEM300_LinkSubList.Add(InsertedSV);
                        }
                    }

                    bUpdated = true;
                }
            }

            // True if the load-port section added at least one entry or any other section cleared
            // and rebuilt its list; XGem300_Update turns this into a message box.
            return bUpdated;
        }

        /// <summary>
        /// Writes the module settings to the project's Access database and reports the outcome in
        /// the output window.
        /// </summary>
        private bool XGem_ModuleInfo_Save()
        {
            bool Result = true;

            // A fresh DBManager is created on each call, and all its connection settings are set
            // before the first ConnectDB call.
            DBManager NewDataBase = new DBManager();

            // Access mode: the target is the file at ProjectDBPath, and SQL_Password receives the
            // database password.
            NewDataBase.DataBaseType = DBTypes.Access;
            NewDataBase.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
            NewDataBase.SQL_Password = _dataManager.MDB_Password;

            // If the main password fails, the substitute password is tried. Only the password
            // changes between attempts.
            if (!NewDataBase.ConnectDB())
            {
                // The substitute password replaces the main one on the same object, so the later
                // ConnectDB also uses it.
                NewDataBase.SQL_Password = _dataManager.MDB_Passworkd_Substitution;
                NewDataBase.ConnectDB();
            }

            // ConnectDB is called once more here, and whether the save runs depends on this call
            // alone. The return value of the retry above is ignored.
            if (NewDataBase.ConnectDB())
            {
                // A return of 0 means success. Any other value is reported as a database error and
                // makes the method return false.
                if (NewDataBase.Update_ModuleInfo() == 0)
                {
                    // Both messages pass through string.Format with a single placeholder, so the
                    // text appears exactly as written.
                    SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = string.Format("{0}", "[XGem module] All of the Module settings are saved.") });
                }
                else
                {
                    SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = string.Format("{0}", "[XGem module] The Module settings are not saved because of some database problem.") });

                    Result = false;
                }

                // Close is reached only after a successful ConnectDB at the check above, and after
                // the outcome has been logged.
                NewDataBase.Close();
            }

            // Result stays true when no connection could be opened. Only a failed
            // Update_ModuleInfo makes it false.
            return Result;
        }

        #endregion
    }
}
