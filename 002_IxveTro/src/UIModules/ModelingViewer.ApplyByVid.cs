/*
 * Keeps a GEM apply state on VID records in step with the data manager's lists and five location
 * grids. Apply_ECV_Dictionary, RollBack_SV_Dictionary and RollBack_ECV_Dictionary add or remove a
 * dictionary entry keyed by VID name. They also set or clear GemApply on the matching record in
 * one of five link lists, chosen by a type string. Apply_ByVID and RollBack_ByVID add or remove
 * records in SvList or EcvList, chosen by the record's Classification. The popup handlers read
 * GemApply from the selected grid row to decide which of barButtonItem2 and barButtonItem3 is
 * enabled before showing popupMenu_Save. The draw handlers read the same flag to tint rows that
 * are not applied.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using IxveTro.DataClasses;
using System.Xml.XPath;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Localization;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using GemData = IxveTro.DataClasses.GemData;

namespace IxveTro.UIModules
{
    public partial class ModelingViewer : ViewerBase
    {
        /// <summary>
        /// Works only when no entry with data.Name is in GEM_APPLY_ECV_LIST yet. The key is the
        /// name alone, so a second call with the same name but a different ModuleInfo changes
        /// nothing, not even the GemApply flag. The type string picks which link list to update,
        /// using case-sensitive comparison against five fixed values. An unknown type still adds
        /// the dictionary entry but flags no list record.
        /// </summary>
        private void Apply_ECV_Dictionary(GemData.VIDData data, string type)
        {
            if (_dataManager.GEM_APPLY_ECV_LIST.ContainsKey(data.Name) == false)
            {
                // The dictionary holds the result of GetClone, not the passed record. Later
                // rollback finds it by name only.
                GemData.VIDData d = data.GetClone();
                _dataManager.GEM_APPLY_ECV_LIST.Add(d.Name, d);
                // Each branch below does the same work on a different list. It scans for the first
                // record whose ModuleInfo and Name both equal the input's and sets GemApply true.
                // The break means only the first such record is flagged if the list holds
                // duplicates.
                if (string.Compare(type, "LPLocation") == 0)
                {
                    // Example: with two records named "X" for the same module in
                    // GEM300_LinkLPList, only the earlier one gets GemApply = true. The grid draw
                    // and popup handlers then treat the later one as not applied.
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkLPList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = true;
                            break;
                        }
                    }
                }
                else if (string.Compare(type, "BatchLocation") == 0)
                {
                    // Same match rule as the LP branch, applied to the batch link list that
                    // gridView_BatLocVID_CustomDrawCell reads.
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkBatList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = true;
                            break;
                        }
                    }
                }
                else if (string.Compare(type, "CarrierLocation") == 0)
                {
                    // Same match rule, applied to the carrier link list.
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkCarList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = true;
                            break;
                        }
                    }
                }
                else if (string.Compare(type, "SubstrateLocation") == 0)
                {
                    // Same match rule, applied to the substrate link list that
                    // gridView_SubLocVID_CustomDrawCell reads.
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkSubList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = true;
                            break;
                        }
                    }
                }
                else if (string.Compare(type, "Partition") == 0)
                {
                    // Same match rule, applied to the partition link list that
                    // gridView_ParLocVID_CustomDrawCell reads.
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkPartitionList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = true;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reverses an SV apply, but only if data.Name is a key in GEM_APPLY_SV_LIST. When the name
        /// is absent, nothing is changed, so a stale GemApply = true on a list record stays set.
        /// The key is removed by name alone, whatever module the stored entry came from. The type
        /// string then picks the link list, as in Apply_ECV_Dictionary.
        /// </summary>
        private void RollBack_SV_Dictionary(GemData.VIDData data, string type)
        {
            if (_dataManager.GEM_APPLY_SV_LIST.ContainsKey(data.Name))
            {
                // Removed before the flag is cleared. The flag is cleared even if the stored
                // entry's ModuleInfo differs from data.ModuleInfo, because the list search below
                // matches on data's own fields.
                _dataManager.GEM_APPLY_SV_LIST.Remove(data.Name);
                // Each branch clears GemApply on the first record matching both ModuleInfo and
                // Name. An unrecognised type leaves every list untouched after the key has already
                // been removed.
                if (string.Compare(type, "LPLocation") == 0)
                {
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkLPList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = false;
                            break;
                        }
                    }
                }
                else if (string.Compare(type, "BatchLocation") == 0)
                {
                    // Batch list counterpart of the LP branch above.
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkBatList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = false;
                            break;
                        }
                    }
                }
                else if (string.Compare(type, "CarrierLocation") == 0)
                {
                    // Carrier list counterpart.
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkCarList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = false;
                            break;
                        }
                    }
                }
                else if (string.Compare(type, "SubstrateLocation") == 0)
                {
                    // Substrate list counterpart.
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkSubList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = false;
                            break;
                        }
                    }
                }
                else if (string.Compare(type, "Partition") == 0)
                {
                    // Partition list counterpart.
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkPartitionList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = false;
                            break;
                        }
                    }
                }


            }
        }

        /// <summary>
        /// ECV counterpart of RollBack_SV_Dictionary, working on GEM_APPLY_ECV_LIST. It is the
        /// exact inverse of Apply_ECV_Dictionary for the same name and type. Apply then rollback
        /// leaves the dictionary without the name and the first matching list record with GemApply
        /// = false.
        /// </summary>
        private void RollBack_ECV_Dictionary(GemData.VIDData data, string type)
        {
            if (_dataManager.GEM_APPLY_ECV_LIST.ContainsKey(data.Name))
            {
                // Removal is keyed by name, matching how Apply_ECV_Dictionary inserted it.
                _dataManager.GEM_APPLY_ECV_LIST.Remove(data.Name);
                // Same five-way dispatch as in Apply_ECV_Dictionary, clearing instead of setting
                // the flag.
                if (string.Compare(type, "LPLocation") == 0)
                {
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkLPList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = false;
                            break;
                        }
                    }
                }
                else if (string.Compare(type, "BatchLocation") == 0)
                {
                    // Batch list counterpart.
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkBatList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = false;
                            break;
                        }
                    }
                }
                else if (string.Compare(type, "CarrierLocation") == 0)
                {
                    // Carrier list counterpart.
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkCarList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = false;
                            break;
                        }
                    }
                }
                else if (string.Compare(type, "SubstrateLocation") == 0)
                {
                    // Substrate list counterpart.
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkSubList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = false;
                            break;
                        }
                    }
                }
                else if (string.Compare(type, "Partition") == 0)
                {
                    // Partition list counterpart.
                    foreach (GemData.VIDData vd in _dataManager.GEM300_LinkPartitionList)
                    {
                        if (vd.ModuleInfo == data.ModuleInfo && vd.Name == data.Name)
                        {
                            vd.GemApply = false;
                            break;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Returns true only when a new clone of vid was appended to SvList or EcvList. When an
        /// existing record already matches, that record gets EqModeling = true and the result is
        /// false. A record matches when ModuleInfo and Name are equal and CreateMode is true.
        /// Classifications other than "SV", "DVVAL" and "ECV" change nothing and return false. Any
        /// exception is swallowed, and false is returned unless the Add had already succeeded.
        /// </summary>
        public bool Apply_ByVID(GemData.VIDData vid)
        {
            bool ret = false;
            bool exist = false;
            try
            {
                // "SV" and "DVVAL" records share SvList.
                if (vid.Classification == "SV" || vid.Classification == "DVVAL")
                {
                    foreach (GemData.VIDData data in _dataManager.SvList)
                    {
                        // A record with the same module and name but CreateMode false does not
                        // count. Example: SvList holds {Name "A", ModuleInfo "M1", CreateMode
                        // false}; calling with A/M1 appends a second "A" record and returns true.
                        if (data.ModuleInfo == vid.ModuleInfo && vid.Name == data.Name && data.CreateMode == true)
                        {
                                
                            data.EqModeling = true;
                            exist = true;
                            break;
                        }
                    }

                    if (!exist)
                    {
                        // The clone, not vid itself, goes into the list, with EqModeling set on
                        // the clone only.
                        GemData.VIDData d = vid.GetClone();
                        d.EqModeling = true;
                        _dataManager.SvList.Add(d);
                        ret = true;
                    }
                }
                else if (vid.Classification == "ECV")
                {
                    // ECV records are kept in a separate list with the same match rule as SV
                    // records.
                    exist = false;
                    foreach (GemData.VIDData data in _dataManager.EcvList)
                    {
                        if (data.ModuleInfo == vid.ModuleInfo && vid.Name == data.Name && data.CreateMode == true)
                        {
                            data.EqModeling = true;
                            exist = true;
                            break;
                        }
                    }
                    if (!exist)
                    {
                        // Returns true here just as the SV branch does, so callers cannot tell the
                        // two apart from the result.
                        GemData.VIDData d = vid.GetClone();
                        d.EqModeling = true;
                        _dataManager.EcvList.Add(d);
                        ret = true;
                    }
                }
            }
            catch
            { }
            // ret stays false for the "already present" path, so false does not mean failure
            // alone.
            return ret;
        }
        /// <summary>
        /// Removes at most one record and returns true only if something was removed. An empty list
        /// gives count = -1, so the loop is skipped and the result is false. Exceptions are caught
        /// and reported as false.
        /// </summary>
        public bool RollBack_ByVID(GemData.VIDData vid)
        {
            bool ret = false;
            int count = 0;

            try
            {
                if (vid.Classification == "SV" || vid.Classification == "DVVAL")
                {
                    // Scanning from the last index means the highest-index match is removed first.
                    // Example: matches at indexes 2 and 5; the first call removes 5, a second call
                    // removes 2.
                    count = _dataManager.SvList.Count - 1;

                    for (int i = count; i >= 0; i--)
                    {
                        GemData.VIDData data = _dataManager.SvList[i];
                        // Skips null slots. It also refuses records whose ModuleInfo is the empty
                        // string, even when vid's ModuleInfo is empty too. CreateMode must be
                        // true, mirroring the match rule in Apply_ByVID.
                        if (data != null && data.ModuleInfo != "" && data.ModuleInfo == vid.ModuleInfo
                            && data.CreateMode == true && data.Name == vid.Name)
                        {
                            // The immediate break after RemoveAt keeps the descending index valid;
                            // no further elements are read after the list shifts.
                            _dataManager.SvList.RemoveAt(i);
                            ret = true;
                            break;
                        }
                    }
                }
                else if (vid.Classification == "ECV")
                {
                    // ECV branch with the same reverse scan and single removal as the SV branch.
                    count = _dataManager.EcvList.Count - 1;

                    for (int i = count; i >= 0; i--)
                    {
                        GemData.VIDData data = _dataManager.EcvList[i];
                        // Same conditions as the SV branch, applied to EcvList entries.
                        if (data != null && data.ModuleInfo != "" && data.ModuleInfo == vid.ModuleInfo
                            && data.CreateMode == true && data.Name == vid.Name)
                        {
                            _dataManager.EcvList.RemoveAt(i);
                            ret = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
                // Set explicitly because ret could already be true if the exception came after a
                // removal.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// For row and user menus it replaces the grid's menu with popupMenu_Save, shown at the
        /// click point converted to screen coordinates. For column menus it only trims the sort
        /// entries from the grid's own menu. Any other menu type returns without showing
        /// popupMenu_Save.
        /// </summary>
        private void gridView_LPLocVID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                // A right-click on a row with nothing selected first selects that row, so the
                // button state below has a row to read.
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (sender is GridView && (sender as GridView).SelectedRowsCount == 0)
                    {
                        (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                    }
                    // Only the first selected row decides the button state, because both branches
                    // break. Example: the first selected row has GemApply false and the second
                    // true; barButtonItem2 is enabled and barButtonItem3 disabled. With no
                    // selected rows the loop is skipped, and both buttons keep whatever state an
                    // earlier call left.
                    int[] ids = gridView_LPLocVID.GetSelectedRows();
                    for (int i = 0; i < ids.Length; i++)
                    {
                        int n = ids[i];
                        GemData.VIDData data = gridView_LPLocVID.GetRow(n) as GemData.VIDData;
                        // GemApply false enables barButtonItem2 and disables barButtonItem3; true
                        // does the reverse. GemApply is the same flag that Apply_ECV_Dictionary
                        // sets and the rollback methods clear.
                        if (data.GemApply == false)
                        {
                            this.barButtonItem2.Enabled = true;
                            this.barButtonItem3.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.barButtonItem2.Enabled = false;
                            this.barButtonItem3.Enabled = true;
                            break;
                        }
                    }
                    popupMenu_Save.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
                    return;
                }
                // For the user menu type the selection is cleared before the rows are read. The
                // button state then depends only on what GetSelectedRows still reports after the
                // clear.
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
                {
                    if (sender is GridView)
                    {
                        (sender as GridView).ClearSelection();
                    }
                    // Same first-row rule as the row case above.
                    int[] ids = gridView_LPLocVID.GetSelectedRows();
                    for (int i = 0; i < ids.Length; i++)
                    {
                        int n = ids[i];
                        GemData.VIDData data = gridView_LPLocVID.GetRow(n) as GemData.VIDData;
                        if (data.GemApply == false)
                        {
                            this.barButtonItem2.Enabled = true;
                            this.barButtonItem3.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.barButtonItem2.Enabled = false;
                            this.barButtonItem3.Enabled = true;
                            break;
                        }
                    }
                    popupMenu_Save.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
                    return;
                }
                // Other non-column menu types get no custom popup.
                return;
            }

            // Walks the column menu from the end so removing an item does not shift the entries
            // still to be visited. Only the ascending, descending and clear-sorting entries are
            // removed; every other column item stays.
            for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
            {
                DevExpress.Utils.Menu.DXMenuItem item = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items[i];
                if (object.Equals(item.Tag, (object)GridStringId.MenuColumnSortAscending) || object.Equals(item.Tag, (object)GridStringId.MenuColumnSortDescending) || object.Equals(item.Tag, (object)GridStringId.MenuColumnClearSorting))
                {
                    ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// Same menu logic as gridView_LPLocVID_PopupMenuShowing, reading rows from
        /// gridView_CarLocVID. It drives the same two bar buttons and the same popup.
        /// </summary>
        private void gridView_CarLocVID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (sender is GridView && (sender as GridView).SelectedRowsCount == 0)
                    {
                        (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                    }
                    // First selected carrier row decides the button state; an empty selection
                    // leaves the buttons unchanged.
                    int[] ids = gridView_CarLocVID.GetSelectedRows();
                    for (int i = 0; i < ids.Length; i++)
                    {
                        int n = ids[i];
                        GemData.VIDData data = gridView_CarLocVID.GetRow(n) as GemData.VIDData;
                        if (data.GemApply == false)
                        {
                            this.barButtonItem2.Enabled = true;
                            this.barButtonItem3.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.barButtonItem2.Enabled = false;
                            this.barButtonItem3.Enabled = true;
                            break;
                        }
                    }
                    popupMenu_Save.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
                    return;
                }
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
                {
                    if (sender is GridView)
                    {
                        (sender as GridView).ClearSelection();
                    }
                    // Read after ClearSelection, as in the LP handler.
                    int[] ids = gridView_CarLocVID.GetSelectedRows();
                    for (int i = 0; i < ids.Length; i++)
                    {
                        int n = ids[i];
                        GemData.VIDData data = gridView_CarLocVID.GetRow(n) as GemData.VIDData;
                        if (data.GemApply == false)
                        {
                            this.barButtonItem2.Enabled = true;
                            this.barButtonItem3.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.barButtonItem2.Enabled = false;
                            this.barButtonItem3.Enabled = true;
                            break;
                        }
                    }
                    popupMenu_Save.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
                    return;
                }
                return;
            }

            // Reverse walk removes the sort entries without skipping items.
            for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
            {
                DevExpress.Utils.Menu.DXMenuItem item = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items[i];
                if (object.Equals(item.Tag, (object)GridStringId.MenuColumnSortAscending) || object.Equals(item.Tag, (object)GridStringId.MenuColumnSortDescending) || object.Equals(item.Tag, (object)GridStringId.MenuColumnClearSorting))
                {
                    ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// Same menu logic, reading rows from gridView_SubLocVID.
        /// </summary>
        private void gridView_SubLocVID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (sender is GridView && (sender as GridView).SelectedRowsCount == 0)
                    {
                        (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                    }
                    // First selected substrate row sets the button state.
                    int[] ids = gridView_SubLocVID.GetSelectedRows();
                    for (int i = 0; i < ids.Length; i++)
                    {
                        int n = ids[i];
                        GemData.VIDData data = gridView_SubLocVID.GetRow(n) as GemData.VIDData;
                        if (data.GemApply == false)
                        {
                            this.barButtonItem2.Enabled = true;
                            this.barButtonItem3.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.barButtonItem2.Enabled = false;
                            this.barButtonItem3.Enabled = true;
                            break;
                        }
                    }
                    popupMenu_Save.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
                    return;
                }
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
                {
                    if (sender is GridView)
                    {
                        (sender as GridView).ClearSelection();
                    }
                    // Read after the selection was cleared.
                    int[] ids = gridView_SubLocVID.GetSelectedRows();
                    for (int i = 0; i < ids.Length; i++)
                    {
                        int n = ids[i];
                        GemData.VIDData data = gridView_SubLocVID.GetRow(n) as GemData.VIDData;
                        if (data.GemApply == false)
                        {
                            this.barButtonItem2.Enabled = true;
                            this.barButtonItem3.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.barButtonItem2.Enabled = false;
                            this.barButtonItem3.Enabled = true;
                            break;
                        }
                    }
                    popupMenu_Save.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
                    return;
                }
                return;
            }

            // Strips only the three sort-related column items.
            for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
            {
                DevExpress.Utils.Menu.DXMenuItem item = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items[i];
                if (object.Equals(item.Tag, (object)GridStringId.MenuColumnSortAscending) || object.Equals(item.Tag, (object)GridStringId.MenuColumnSortDescending) || object.Equals(item.Tag, (object)GridStringId.MenuColumnClearSorting))
                {
                    ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// Same menu logic, reading rows from gridView_BatLocVID.
        /// </summary>
        private void gridView_BatLocVID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (sender is GridView && (sender as GridView).SelectedRowsCount == 0)
                    {
                        (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                    }
                    // First selected batch row sets the button state.
                    int[] ids = gridView_BatLocVID.GetSelectedRows();
                    for (int i = 0; i < ids.Length; i++)
                    {
                        int n = ids[i];
                        GemData.VIDData data = gridView_BatLocVID.GetRow(n) as GemData.VIDData;
                        if (data.GemApply == false)
                        {
                            this.barButtonItem2.Enabled = true;
                            this.barButtonItem3.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.barButtonItem2.Enabled = false;
                            this.barButtonItem3.Enabled = true;
                            break;
                        }
                    }
                    popupMenu_Save.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
                    return;
                }
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
                {
                    if (sender is GridView)
                    {
                        (sender as GridView).ClearSelection();
                    }
                    // Read after the selection was cleared.
                    int[] ids = gridView_BatLocVID.GetSelectedRows();
                    for (int i = 0; i < ids.Length; i++)
                    {
                        int n = ids[i];
                        GemData.VIDData data = gridView_BatLocVID.GetRow(n) as GemData.VIDData;
                        if (data.GemApply == false)
                        {
                            this.barButtonItem2.Enabled = true;
                            this.barButtonItem3.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.barButtonItem2.Enabled = false;
                            this.barButtonItem3.Enabled = true;
                            break;
                        }
                    }
                    popupMenu_Save.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
                    return;
                }
                return;
            }

            // Strips only the three sort-related column items.
            for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
            {
                DevExpress.Utils.Menu.DXMenuItem item = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items[i];
                if (object.Equals(item.Tag, (object)GridStringId.MenuColumnSortAscending) || object.Equals(item.Tag, (object)GridStringId.MenuColumnSortDescending) || object.Equals(item.Tag, (object)GridStringId.MenuColumnClearSorting))
                {
                    ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// Same menu logic, reading rows from gridView_ParLocVID.
        /// </summary>
        private void gridView_ParLocVID_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (sender is GridView && (sender as GridView).SelectedRowsCount == 0)
                    {
                        (sender as GridView).SelectRow(e.HitInfo.RowHandle);
                    }
                    // First selected partition row sets the button state.
                    int[] ids = gridView_ParLocVID.GetSelectedRows();
                    for (int i = 0; i < ids.Length; i++)
                    {
                        int n = ids[i];
                        GemData.VIDData data = gridView_ParLocVID.GetRow(n) as GemData.VIDData;
                        if (data.GemApply == false)
                        {
                            this.barButtonItem2.Enabled = true;
                            this.barButtonItem3.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.barButtonItem2.Enabled = false;
                            this.barButtonItem3.Enabled = true;
                            break;
                        }
                    }
                    popupMenu_Save.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
                    return;
                }
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
                {
                    if (sender is GridView)
                    {
                        (sender as GridView).ClearSelection();
                    }
                    // Read after the selection was cleared.
                    int[] ids = gridView_ParLocVID.GetSelectedRows();
                    for (int i = 0; i < ids.Length; i++)
                    {
                        int n = ids[i];
                        GemData.VIDData data = gridView_ParLocVID.GetRow(n) as GemData.VIDData;
                        if (data.GemApply == false)
                        {
                            this.barButtonItem2.Enabled = true;
                            this.barButtonItem3.Enabled = false;
                            break;
                        }
                        else
                        {
                            this.barButtonItem2.Enabled = false;
                            this.barButtonItem3.Enabled = true;
                            break;
                        }
                    }
                    popupMenu_Save.ShowPopup(((sender as GridView).GridControl).PointToScreen(e.Point));
                    return;
                }
                return;
            }

            // Strips only the three sort-related column items.
            for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
            {
                DevExpress.Utils.Menu.DXMenuItem item = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items[i];
                if (object.Equals(item.Tag, (object)GridStringId.MenuColumnSortAscending) || object.Equals(item.Tag, (object)GridStringId.MenuColumnSortDescending) || object.Equals(item.Tag, (object)GridStringId.MenuColumnClearSorting))
                {
                    ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Remove(item);
                }
            }
        }


        /// <summary>
        /// Tints every cell of a row AntiqueWhite when its partition record has GemApply false;
        /// applied rows keep their default look. A row is linked to a record by comparing
        /// e.RowHandle with the record's IndexOf position in GEM300_LinkPartitionList. The tint is
        /// therefore correct only while row handles equal list positions. Example: RowHandle 3
        /// tints the cell when the record at index 3 is unapplied.
        /// </summary>
        private void gridView_ParLocVID_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            foreach (GemData.VIDData data in _dataManager.GEM300_LinkPartitionList)
            {
                // IndexOf returns the first equal element. If two list entries are equal, both map
                // to the earlier index, and the later entry's row is never tinted through its own
                // record.
                int k = _dataManager.GEM300_LinkPartitionList.IndexOf(data);
                if (k == e.RowHandle)
                {
                    if (data.GemApply == false)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Batch-grid version of the partition tint, matching row handles to GEM300_LinkBatList
        /// positions.
        /// </summary>
        private void gridView_BatLocVID_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            foreach (GemData.VIDData data in _dataManager.GEM300_LinkBatList)
            {
                // Same IndexOf-to-row-handle matching as the partition handler.
                int k = _dataManager.GEM300_LinkBatList.IndexOf(data);
                if (k == e.RowHandle)
                {
                    if (data.GemApply == false)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Substrate-grid version of the same tint, matching row handles to GEM300_LinkSubList
        /// positions.
        /// </summary>
        private void gridView_SubLocVID_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            foreach (GemData.VIDData data in _dataManager.GEM300_LinkSubList)
            {
                // A match whose record has GemApply true sets no colour, and the loop keeps
                // scanning to the end of the list.
                int k = _dataManager.GEM300_LinkSubList.IndexOf(data);
                if (k == e.RowHandle)
                {
                    if (data.GemApply == false)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
                        break;
                    }
                }

            }
        }



    }


}
