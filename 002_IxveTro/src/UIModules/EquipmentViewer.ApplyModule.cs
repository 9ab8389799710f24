/*
 * Renumbers, applies and rolls back the E40, E87, E90 and E94 variables and collection events that
 * this viewer edits. Init_CEID_Update and Init_VID_Update reset a per-module last-key counter to
 * the equipment type's initial value, then hand out consecutive numbers through Get_CEID and
 * Get_VID. The Apply button copies each enabled module's GEM300 entries into the data manager's
 * SvList, EcvList and CeidList, either updating a matching created entry or adding a clone, and
 * marks each source entry GemApply. Rollback removes those created entries and clears the mark.
 * Both buttons then call UpdateAppliedState and rebuild the per-module grid lists from the GEM300
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;


namespace IxveTro.UIModules
{
    public partial class EquipmentViewer : ViewerBase
    {
        #region Popup Menu event handler

        /// <summary>
        /// Each grid's popup handler logs which grid raised the event and then defers to ShowPopup.
        /// ShowPopup works only from the sender, so one routine serves every grid that is wired to
        /// it.
        /// </summary>
        private void gridView_E90VID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Equipment] E90_VID Popup Menu is popup"));
            ShowPopup(sender, e);
        }

        private void gridView_E94CEID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Equipment] E94_CEID Popup Menu is popup"));
            ShowPopup(sender, e);
        }
        
        private void gridView_E94VID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Equipment] E94_VID Popup Menu is popup"));
            ShowPopup(sender, e);
        }
        
        /// <summary>
        /// Handles three menu types. Column header menus are trimmed. Row and empty-area clicks
        /// suppress nothing in the event args; instead they open the form's own popupMenu at the
        /// click position. Any other menu type is left unchanged.
        /// </summary>
        private void ShowPopup(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {   
            // Removes the remove-column, group and ungroup entries from the built-in header menu,
            // so the user cannot hide a column or group rows by it. Other header entries stay.
            if (e.MenuType == GridMenuType.Column) 
            {
                // Walks the item list from the last index down, so removing an item does not shift
                // the indices still to be visited. A forward loop would skip the item that follows
                // each removed one.
                for (int i = (((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Count - 1); i >= 0; i--) 
                {
                    DevExpress.Utils.Menu.DXMenuItem item = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items[i];
                    if ((object.Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnRemoveColumn) ||
                         object.Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroup) ||
                         object.Equals(item.Tag, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnUnGroup)))
                    {
                        ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Remove(item);
                    }
                }
            } 
            else if (e.MenuType == GridMenuType.Row)
            {
                // When no row is selected, the row under the cursor is selected first, so the
                // menu's actions have a row to work on. An existing selection, even one that
                // excludes the clicked row, is kept as it is.
                if ((sender as GridView).SelectedRowsCount == 0)
                {
                    (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                }

                // e.Point is relative to the grid control, so it is converted to screen
                // coordinates before the menu is placed. Without the conversion the menu would
                // appear offset from the cursor.
                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            } 
            else if (e.MenuType == GridMenuType.User)
            {
                (sender as GridView).ClearSelection();
                // A right-click on empty grid space has just cleared the selection, so the same
                // popupMenu opens with no rows selected.
                popupMenu.ShowPopup((sender as GridView).GridControl.PointToScreen(e.Point));
            }
        }

        private void barButtonItem_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            _dataManager.SetLog(String.Format("[Equipment] Save Button of popup Menu is clicked!"));
            // CloseEditor runs before SaveDataToDB, so whatever it does to an open cell editor
            // happens before the save starts.
            CloseEditor();

            SaveDataToDB();
        }
        
        #endregion

        #region Update value in table

        /// <summary>
        /// Renumbers every CEID row of one module from scratch. The module's counter is reset to
        /// the equipment type's initial CEID, and each row in list order then takes the next value
        /// from Get_CEID. An unknown sType matches no branch and changes nothing.
        /// </summary>
        private void Init_CEID_Update(string sType)
        {
            if (sType == "E40")
            {
                // Example: if E40_Init_CEID converts to 1000, the counter becomes 1000, and three
                // rows in _e40_Ceid receive 1001, 1002 and 1003 in order.
                _e40_CEID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E40_Init_CEID, 0);

                foreach (CEIDData item in _e40_Ceid)
                {
                    item.CEID = Get_CEID("E40");
                }

                // The CEID values were changed in place on the bound objects, so the grid is told
                // to re-read its data and display the new numbers.
                gridView_E40CEID.RefreshData();
            }
            else if (sType == "E87")
            {
                _e87_CEID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E87_Init_CEID, 0);

                foreach (CEIDData item in _e87_Ceid)
                {
                    item.CEID = Get_CEID("E87");
                }

                gridView_E87CEID.RefreshData();
            }
            else if (sType == "E90")
            {
                _e90_CEID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E90_Init_CEID, 0);

                foreach (CEIDData item in _e90_Ceid)
                {
                    item.CEID = Get_CEID("E90");
                }
                
                gridView_E90CEID.RefreshData();
            }
            else if (sType == "E94")
            {
                _e94_CEID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E94_Init_CEID, 0);

                foreach (CEIDData item in _e94_Ceid)
                {
                    item.CEID = Get_CEID("E94");
                }

                gridView_E94CEID.RefreshData();
            }
        }

        /// <summary>
        /// Pre-increments the module's last-key counter and returns the new value. Successive calls
        /// therefore yield consecutive numbers that start one above whatever the counter was last
        /// set to. A module string other than the four known ones leaves every counter untouched
        /// and returns 0.
        /// </summary>
        public UInt32 Get_CEID(string sModuleInfo)
        {
            UInt32 ret = 0;

            if( sModuleInfo == "E40" )
            {
                 _e40_CEID_LastKey++;
                 ret = _e40_CEID_LastKey;
            }
            else if (sModuleInfo == "E87")
            {
                _e87_CEID_LastKey++;
                ret = _e87_CEID_LastKey;
            }
            else if (sModuleInfo == "E90")
            {
                _e90_CEID_LastKey++;
                ret = _e90_CEID_LastKey;                
            }
            else if (sModuleInfo == "E94")
            {
                _e94_CEID_LastKey++;
                ret = _e94_CEID_LastKey;                
            }

            return ret;
        }

        /// <summary>
        /// Works like Init_CEID_Update but for the combined SV/ECV rows of one module. For E87 and
        /// E90 it also numbers the data manager's link-object lists in blocks placed after the
        /// module's initial VID. Those link-object numbers are computed directly and are not drawn
        /// from the counter.
        /// </summary>
        private void Init_VID_Update(string sType)
        {
            if (sType == "E40")
            {
                _e40_VID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E40_Init_VID, 0);

                foreach (VIDData map in _e40_SvDvval)
                {
                    map.VID = Get_VID("E40");
                }

                gridView_E40VID.RefreshData();
            }
            else if (sType == "E87")
            {
                _e87_VID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID, 0);

                foreach (VIDData map in _e87_SvDvval)
                {
                    map.VID = Get_VID("E87");
                }

                gridView_E87VID.RefreshData();

                // Link Objects VID Update

                UInt32 nlp = 1;
                UInt32 ncr = 1;
                UInt32 npart = 1;

                foreach (VIDData map in _dataManager.GEM300_LinkLPList)
                {
                    // Load-port links occupy the first block: initial VID + one interval + n, with
                    // n starting at 1. Example: with an initial VID of 2000 and an interval of
                    // 100, the load ports get 2101, 2102 and so on.
                    map.VID = StrParser.Convert_UInt( _dataManager.EqType.E87_Init_VID , 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + nlp;
                    nlp++;
                }

                foreach (VIDData map in _dataManager.GEM300_LinkCarList)
                {
                    // Carrier links sit one interval further along, at initial VID + 2 × interval
                    // + n. With 2000 and 100 this gives 2201, 2202 and so on.
                    map.VID = StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + ncr;
                    ncr++;
                }

                foreach (VIDData map in _dataManager.GEM300_LinkPartitionList)
                {
                    // Partition links take the third block, at initial VID + 3 × interval + n.
                    // With 2000 and 100 this gives 2301, 2302 and so on.
                    map.VID = StrParser.Convert_UInt(_dataManager.EqType.E87_Init_VID, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E87_Objects_Interval, 0) + npart;
                    npart++;
                }
                
            }
            else if (sType == "E90")
            {
                _e90_VID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID, 0);

                foreach (VIDData map in _e90_SvDvval)
                {
                    map.VID = Get_VID("E90");
                }

                gridView_E90VID.RefreshData();

                // Link Objects VID Update

                UInt32 nsub = 1;
                UInt32 nbat = 1;

                foreach (VIDData map in _dataManager.GEM300_LinkSubList)
                {
                    // E90 substrate links start at initial VID + interval + 1. For example, 3000
                    // and 50 give 3051, 3052 and so on.
                    map.VID = StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_Objects_Interval, 0) + nsub;
                    nsub++;
                }
                foreach (VIDData map in _dataManager.GEM300_LinkBatList)
                {
                    // E90 batch links take the next block, at initial VID + 2 × interval + n. With
                    // 3000 and 50 this gives 3101, 3102 and so on.
                    map.VID = StrParser.Convert_UInt(_dataManager.EqType.E90_Init_VID, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_Objects_Interval, 0) + StrParser.Convert_UInt(_dataManager.InitLocIDData.E90_Objects_Interval, 0) + nbat;
                    nbat++;
                }
                
            }
            else if (sType == "E94")
            {
                _e94_VID_LastKey = StrParser.Convert_UInt(_dataManager.EqType.E94_Init_VID, 0);

                foreach (VIDData map in _e94_SvDvval)
                {
                    map.VID = Get_VID("E94");
                }
                gridView_E94VID.RefreshData();
            }
        }

        /// <summary>
        /// The VID counterpart of Get_CEID, using the separate per-module VID counters. It returns
        /// counter + 1 and stores that value back. An unknown module returns 0 and changes no
        /// counter.
        /// </summary>
        public UInt32 Get_VID(string sModuleInfo)
        {
            UInt32 ret = 0;

            if (sModuleInfo == "E40" )
            {
                _e40_VID_LastKey++;
                ret = _e40_VID_LastKey;
            }
            else if (sModuleInfo == "E87")
            {
                _e87_VID_LastKey++;
                ret = _e87_VID_LastKey;
            }
            else if (sModuleInfo == "E90")
            {
                _e90_VID_LastKey++;
                ret = _e90_VID_LastKey;
            }
            else if (sModuleInfo == "E94")
            {
                _e94_VID_LastKey++;
                ret = _e94_VID_LastKey;
            }

            return ret;
        }
        
        #endregion

        /// <summary>
        /// Applies variables first and collection events second. Each step has its own try block,
        /// so an exception or a false result in the variable step still lets the collection-event
        /// step run. Each outcome is reported both to the main form's output and to the log.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            _dataManager.SetLog(String.Format("[Equipment] Apply Button is clicked!"));

            try
            {
                if (!Apply_VID())
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Equipment] Failed to 'Apply' Variables of E40, E87, E90, E94." });
                    _dataManager.SetLog(String.Format("[Equipment] Failed to 'Apply' Variables of E40, E87, E90, E94."));
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = "[Equipment] Succeeded to 'Apply' Variables of E40, E87, E90, E94." });
                    _dataManager.SetLog(String.Format("[Equipment] Succeeded to 'Apply' Variables of E40, E87, E90, E94."));
                }
            }
            catch
            {
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Exception] Failed to 'Apply' Variables of E40, E87, E90, E94." });
                _dataManager.SetLog(String.Format("[Equipment_Exception] Failed to 'Apply' Variables of E40, E87, E90, E94."));
            }

            try
            {
                if (!Apply_CEID())
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Equipment] Failed to 'Apply' Collection Events of E40, E87, E90, E94." });
                    _dataManager.SetLog(String.Format("[Equipment] Failed to 'Apply' Collection Events of E40, E87, E90, E94."));
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = "[Equipment] Succeeded to 'Apply' Collection Events of E40, E87, E90, E94." });
                    _dataManager.SetLog(String.Format("[Equipment] Succeeded to 'Apply' Collection Events of E40, E87, E90, E94."));
                }
            }
            catch
            {
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Exception] Failed to 'Apply' Collection Events of E40, E87,E90, E94." });
                _dataManager.SetLog(String.Format("[Equipment] Failed to 'Apply' Collection Events of E40, E87,E90, E94."));
            }

            // These two calls run after both steps whatever their outcome, so the applied state
            // and the per-module grid lists are refreshed even after a failure.
            UpdateAppliedState();
            VariableGrid_Refresh();
        }

        /// <summary>
        /// Rebuilds the eight per-module lists behind the grids from the data manager's GEM300
        /// lists. Each list is cleared and refilled with the entries whose ModuleInfo matches its
        /// module, so the lists follow the GEM300 data rather than any earlier grid contents.
        /// </summary>
        private void VariableGrid_Refresh()
        {
            _e40_Ceid.Clear();

            foreach (CEIDData item in _dataManager.GEM300_CEIDList)
            {
                if (item.ModuleInfo == "E40")
                {
                    _e40_Ceid.Add(item);
                }
            }

            _e87_Ceid.Clear();

            foreach (CEIDData item in _dataManager.GEM300_CEIDList)
            {
                if (item.ModuleInfo == "E87")
                {
                    _e87_Ceid.Add(item);
                }
            }

            _e90_Ceid.Clear();
            
            foreach (CEIDData item in _dataManager.GEM300_CEIDList)
            {
                if (item.ModuleInfo == "E90")
                {
                    _e90_Ceid.Add(item);
                }
            }

            _e94_Ceid.Clear();

            foreach (CEIDData item in _dataManager.GEM300_CEIDList)
            {
                if (item.ModuleInfo == "E94")
                {
                    _e94_Ceid.Add(item);
                }
            }

            // Each SV/DV/ECV list receives the module's SV entries first and then its ECV entries,
            // so in the grid all SVs come before all ECVs.
            _e40_SvDvval.Clear();

            foreach (VIDData item in _dataManager.GEM300_SvList)
            {
                if (item.ModuleInfo == "E40")
                {
                    _e40_SvDvval.Add(item);
                }
            }

            foreach (VIDData item in _dataManager.GEM300_EcvList)
            {
                if(item.ModuleInfo =="E40")
                {
                    _e40_SvDvval.Add(item);
                }
            }

            _e87_SvDvval.Clear();

            foreach (VIDData item in _dataManager.GEM300_SvList)
            {
                if (item.ModuleInfo == "E87")
                {
                    _e87_SvDvval.Add(item);
                }
            }

            foreach (VIDData item in _dataManager.GEM300_EcvList)
            {
                if (item.ModuleInfo == "E87")
                {
                    _e87_SvDvval.Add(item);
                }
            }

            _e90_SvDvval.Clear();

            foreach (VIDData item in _dataManager.GEM300_SvList)
            {
                if (item.ModuleInfo == "E90")
                {
                    _e90_SvDvval.Add(item);
                }
            }

            foreach (VIDData item in _dataManager.GEM300_EcvList)
            {
                if(item.ModuleInfo =="E90")
                {
                    _e90_SvDvval.Add(item);
                }
            }

            _e94_SvDvval.Clear();

            foreach( VIDData item in _dataManager.GEM300_SvList)
            {
                if (item.ModuleInfo == "E94")
                {
                    _e94_SvDvval.Add(item);
                }
            }

            foreach (VIDData item in _dataManager.GEM300_EcvList)
            {
                if (item.ModuleInfo == "E94")
                {
                    _e94_SvDvval.Add(item);
                }
            }
        }

        /// <summary>
        /// Mirrors the Apply button. The variable rollback and then the collection-event rollback
        /// each run in their own try block. The applied state and the grid lists are refreshed
        /// afterwards whatever the outcome.
        /// </summary>
        private void btnRollBack_Click(object sender, EventArgs e)
        {
            _dataManager.SetLog(String.Format("[Equipment] Rollback Button is clicked!"));

            try
            {
                if (!RollBack_VID())
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Equipment] Failed to 'Rollback' Variables of E40, E87, E90, E94." });
                    _dataManager.SetLog(String.Format("[Equipment] Failed to 'Rollback' Variables of E40, E87, E90, E94."));
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = "[Equipment] Succeeded to 'Rollback' Variables of E40, E87, E90, E94." });
                    _dataManager.SetLog(String.Format("[Equipment] Rollback VID is success"));
                }
            }
            catch
            {
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Exception] Failed to 'RollBack' Variables of E40, E87, E90, E94." });
                _dataManager.SetLog(String.Format("[Equipment] Failed to 'RollBack' Variables of E40, E87, E90, E94."));
            }
            
            try
            {
                if (!RollBack_CEID())
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Equipment] Failed to 'Rollback' Collection Events of E40, E87, E90, E94." });
                    _dataManager.SetLog(String.Format("[Equipment] Failed to 'Rollback' Collection Events of E40, E87, E90, E94."));
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Information, Message = "[Equipment] Succeeded to 'Rollback' Collection Events of E40, E87, E90, E94." });
                    _dataManager.SetLog(String.Format("[Equipment] Succeeded to 'Rollback' Collection Events of E40, E87, E90, E94."));
                }
            }
            catch
            {
                _mainForm.SetOutputMessage(new OutputData { Type = eOutputType.Error, Message = "[Equipment] Failed to 'Rollback' Collection Events of E40, E87, E90, E94." });
                _dataManager.SetLog(String.Format("[Equipment_Exception] Failed to 'Rollback' Collection Events of E40, E87, E90, E94."));
            }
            UpdateAppliedState();
            VariableGrid_Refresh();
        }

        #region VID Method

        /// <summary>
        /// Runs Vid_Update for all four modules without stopping early. A failure in one module
        /// does not skip the others, and the result is true only when all four calls return true.
        /// </summary>
        public bool Apply_VID()
        {
            bool ret = true;

            if (!Vid_Update("E40"))
            {
                ret = false;
            }
            if (!Vid_Update("E87"))
            {
                ret = false;
            }
            if (!Vid_Update("E90"))
            {
                ret = false;
            }
            if (!Vid_Update("E94"))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// For one module, merges its GEM300 SV and ECV entries into the data manager's SvList and
        /// EcvList. Returns false only if an exception occurs. Changes made before the exception
        /// are kept, because nothing is undone.
        /// </summary>
        public bool Vid_Update(string sModuleInfo)
        {
            bool ret = true;
            bool bEquipmnetUseMode = false;
            bool bUpdated = false;            

            try
            {
                EquipmentTypeData eqData = _dataManager.EqType;

                if (sModuleInfo == "E40")
                {
                    bEquipmnetUseMode = eqData.E40_Use;
                }
                else if (sModuleInfo == "E87")
                {
                    bEquipmnetUseMode = eqData.E87_Use;
                }
                else if (sModuleInfo == "E90")
                {
                    bEquipmnetUseMode = eqData.E90_Use;
                }
                else if (sModuleInfo == "E94")
                {
                    bEquipmnetUseMode = eqData.E94_Use;
                }

                
                // A disabled module, or a module string outside the four known ones, leaves the
                // use flag false. In that case nothing is merged and the method still returns
                // true.
                if (bEquipmnetUseMode)
                {
                    // SV
                    foreach (VIDData item in _dataManager.GEM300_SvList)
                    {
                        bUpdated = false;
                        if (item.ModuleInfo == sModuleInfo)
                        {
                            // Looks for an entry in SvList with the same module and name that has
                            // CreateMode set. The first such entry takes the GEM300 entry's VID.
                            // Because of this, applying twice updates the entry made the first
                            // time instead of adding a duplicate.
                            foreach (VIDData loadItem in _dataManager.SvList)
                            {
                                if ((loadItem.ModuleInfo == sModuleInfo) && (item.Name == loadItem.Name))
                                {
                                    if (loadItem.CreateMode == true)
                                    {
                                        bUpdated = true;
                                        loadItem.VID = item.VID;
                                        item.GemApply = true;

                                        Apply_SV_Dictionary(item);
                                        break;
                                    }
                                }
                            }
                            
                            // When no created entry matches, a clone flagged CreateMode and Used
                            // is appended. This also happens when a same-named entry exists
                            // without CreateMode; that entry is left alone and the clone is added
                            // beside it.
                            if (!bUpdated)                                
                            {
                                VIDData addData = item.GetClone();

                                addData.CreateMode = true;
                                addData.Used = true;                                
                                item.GemApply = true;

                                _dataManager.SvList.Add(addData);
                                // Both the update path and the add path pass the GEM300 entry, not
                                // the list entry or the clone, to the dictionary update.
                                Apply_SV_Dictionary(item);
                            }
                        }
                    }

                    // Ecv
                    foreach (VIDData item in _dataManager.GEM300_EcvList)
                    {
                        // ECVs follow the same match-or-clone rule as the SVs above, applied to
                        // EcvList and Apply_ECV_Dictionary.
                        bUpdated = false;
                        if (item.ModuleInfo == sModuleInfo)
                        {
                            foreach (VIDData loadItem in _dataManager.EcvList)
                            {
                                if ((loadItem.ModuleInfo == sModuleInfo) && (item.Name == loadItem.Name))
                                {
                                    if (loadItem.CreateMode == true)
                                    {
                                        bUpdated = true;
                                        loadItem.VID = item.VID;
                                        item.GemApply = true;

                                        Apply_ECV_Dictionary(item);
                                        break;
                                    }
                                }
                            }

                            if (!bUpdated)
                            {
                                VIDData addData = item.GetClone();

                                addData.CreateMode = true;
                                addData.Used = true;
                                item.GemApply = true;

                                _dataManager.EcvList.Add(addData);
                                Apply_ECV_Dictionary(item);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception ends the whole merge for this module and only sets the false
                // result. Entries already updated or added before the exception stay in the lists.
                ret = false;
            }

            return ret;
        }

        public bool RollBack_VID()
        {
            bool ret = true;

            if (!Vid_RollBack("E40"))
            {
                ret = false;
            }
            if (!Vid_RollBack("E87"))
            {
                ret = false;
            }
            if (!Vid_RollBack("E90"))
            {
                ret = false;
            }
            if (!Vid_RollBack("E94"))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// For each GEM300 SV and ECV entry of the module, removes at most one matching created
        /// entry from SvList or EcvList. It then clears that source entry's GemApply flag and rolls
        /// back its dictionary entry. Unlike Vid_Update, it does not check the module's use flag.
        /// </summary>
        public bool Vid_RollBack(string sModuleInfo)
        {
            bool ret = true;
            int iSize = 0;

            try
            {
                // The list is locked while entries are removed, so other code that locks the same
                // list cannot see it half-changed.
                lock (_dataManager.SvList)
                {
                    foreach (VIDData item in _dataManager.GEM300_SvList)
                    {
                        if (item.ModuleInfo == sModuleInfo)
                        {
                            iSize = (_dataManager.SvList.Count - 1);
                            // Scanning from the end means that, when several created entries share
                            // a name, the last one in the list is removed first. The loop stops
                            // right after the removal.
                            for (int i = iSize; i >= 0; i--) // Removing Reverse
                            {
                                VIDData vid = _dataManager.SvList[i];

                                if (vid != null)
                                {
                                    // Only entries that this apply logic could have added are
                                    // removed: same module, CreateMode set and same name. Loaded
                                    // entries without CreateMode, and entries with an empty
                                    // ModuleInfo, are never removed.
                                    if ((vid.ModuleInfo != "") && (vid.ModuleInfo == sModuleInfo) && (vid.CreateMode == true) && (vid.Name == item.Name))
                                    {
                                        _dataManager.SvList.RemoveAt(i);
                                        item.GemApply = false;
                                        RollBack_SV_Dictionary(item);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                lock (_dataManager.EcvList)
                {
                    foreach (VIDData item in _dataManager.GEM300_EcvList)
                    {
                        if (item.ModuleInfo == sModuleInfo)
                        {
                            iSize = (_dataManager.EcvList.Count - 1);
                            for (int i = iSize; i >= 0; i--) // Removing Reverse
                            {
                                VIDData vid = _dataManager.EcvList[i];

                                if (vid != null)
                                {
                                    if ((vid.ModuleInfo != "") && (vid.ModuleInfo == sModuleInfo) && (vid.CreateMode == true) && (vid.Name == item.Name))
                                    {
                                        _dataManager.EcvList.RemoveAt(i);
                                        item.GemApply = false;
                                        RollBack_ECV_Dictionary(item);
                                        break;
                                    }
                                }
                            }
                        }                            
                    }
                }
            }
            catch 
            {
                ret = false;
            }

            return ret;
        }

        #endregion VID Method

        #region CEID Method

        /// <summary>
        /// Runs Ceid_Update for all four modules in order without stopping early. The result is
        /// false if any one of them fails.
        /// </summary>
        public bool Apply_CEID()
        {
            bool ret = true;

            if (!Ceid_Update("E40"))
            {
                ret = false;
            }
            if (!Ceid_Update("E87"))
            {
                ret = false;
            }
            if (!Ceid_Update("E90"))
            {
                ret = false;
            }
            if (!Ceid_Update("E94"))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Uses the same match-or-clone merge as Vid_Update, applied to the data manager's
        /// CeidList. It does nothing for a disabled or unknown module, and returns false only on an
        /// exception.
        /// </summary>
        public bool Ceid_Update(string sModuleInfo)
        {
            bool ret = true;
            bool bUpdated = false;
            bool bEquipmentUseMode = false;
            
            try
            {
                EquipmentTypeData eqData = _dataManager.EqType;

                if (sModuleInfo == "E40")
                {
                    bEquipmentUseMode = eqData.E40_Use;
                }
                else if (sModuleInfo == "E87")
                {
                    bEquipmentUseMode = eqData.E87_Use;
                }
                else if (sModuleInfo == "E90")
                {
                    bEquipmentUseMode = eqData.E90_Use;
                }
                else if (sModuleInfo == "E94")
                {
                    bEquipmentUseMode = eqData.E94_Use;
                }

                if (bEquipmentUseMode)
                {
                    // CeList

                    foreach (CEIDData item in _dataManager.GEM300_CEIDList)
                    {
                        bUpdated = false;

                        if (item.ModuleInfo == sModuleInfo)
                        {
                            foreach (CEIDData loadItem in _dataManager.CeidList)
                            {
                                if ((loadItem.ModuleInfo == sModuleInfo) && (item.Name == loadItem.Name))
                                {
                                    if (loadItem.CreateMode == true)
                                    {
                                        bUpdated = true;
                                        // Only the CEID number is copied to the existing created
                                        // entry. That entry's report links are left as they are.
                                        loadItem.CEID = item.CEID;
                                        item.GemApply = true; // Exporting Updated Data

                                        Apply_CEID_Dictionary(item);
                                        break;
                                    }
                                }
                            }

                            if (!bUpdated) // Adding CEID 
                            {
                                CEIDData ceData = item.GetClone();

                                // A newly added event is stored with its sub-report list emptied
                                // and its RPTIDs set to a null U4 array, so it enters CeidList
                                // without any reports attached. The GEM300 entry keeps its own
                                // reports.
                                ceData.SubRPTIDs2.Clear(); // Exporting Deletd RPTID Data
                                ceData.RPTIDs.SetU4((uint[])null);

                                item.GemApply = true; // Exporting Updated Data

                                _dataManager.CeidList.Add(ceData);
                                Apply_CEID_Dictionary(item);
                            }
                        }
                    }
                }                
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        public bool RollBack_CEID()
        {
            bool ret = true;

            if (!Ceid_RollBack("E40"))
            {
                ret = false;
            }
            if (!Ceid_RollBack("E87"))
            {
                ret = false;
            }
            if (!Ceid_RollBack("E90"))
            {
                ret = false;
            }
            if (!Ceid_RollBack("E94"))
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Removes one created CeidList entry per GEM300 CEID of the module, scanning from the end,
        /// and clears that entry's GemApply flag. Unlike Vid_RollBack it takes no lock on the list,
        /// and like it, it ignores the module's use flag.
        /// </summary>
        public bool Ceid_RollBack(string sModuleInfo)
        {
            bool ret = true;
            int iSize = 0;

            try
            {
                foreach (CEIDData item in _dataManager.GEM300_CEIDList)
                {
                    if (item.ModuleInfo == sModuleInfo)
                    {
                        iSize = (_dataManager.CeidList.Count - 1);
                        for (int i = iSize; i >= 0; i--) // Removing Reverse
                        {
                            CEIDData ceid = _dataManager.CeidList[i];

                            if (ceid != null)
                            {
                                if ((ceid.ModuleInfo != "") && (ceid.ModuleInfo == sModuleInfo) && (ceid.CreateMode == true) && (ceid.Name == item.Name))
                                {
                                    _dataManager.CeidList.RemoveAt(i);
                                    item.GemApply = false; // Exporting Deleted Data 
                                    RollBack_CEID_Dictionary(item);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        #endregion CEID Method
    }
}
