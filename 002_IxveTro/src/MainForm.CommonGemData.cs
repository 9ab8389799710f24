/*
 * Builds and reconciles the GEM300 variable, event, report and equipment-model lists held by
 * _dataManager against template lists held by _updateDataManager. Get_Modeling_SvName expands
 * per-module template status variables into one numbered copy per module instance.
 * Loading_Sv_Exit_Check adds or renumbers matching entries in a per-object link list, and
 * Loading_Sv_Garbage_Check removes link entries whose names are absent from a given list. The
 * CheckApplied methods only read, reporting whether template content already appears in the live
 * lists. The UpdateDB methods copy missing template entries across, and new CEIDs come from
 * per-module counters that the GET_LAST_ methods advance on every call.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraVerticalGrid;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
namespace IxveTro
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Appends one generated status variable per template per module instance to Sv_list.
        /// Nothing is cleared first, so calling it twice with the same list duplicates the entries.
        /// sType picks both the template list and the instance count; an sType matching none of the
        /// five branches leaves Sv_list unchanged. KeyIndex numbering restarts at 1 on every call
        /// and runs across all templates of the chosen branch.
        /// </summary>
        private void Get_Modeling_SvName(string sType, ref BindingList<VIDData> Sv_list)
        {
            string sVName = "";
            uint nSvId = 0;
            int keyIndex = 1;

            // Type strings are compared with ==, which is ordinal and case-sensitive, so
            // "substrate" matches no branch.
            if (sType == "Substrate")
            {
                // nCount1 is the stride between instance blocks: each instance shifts every
                // template VID by the number of templates. Example: three templates with VIDs 100,
                // 101 and 102 and two substrate locations give 100, 101, 102 for instance 1 and
                // 103, 104, 105 for instance 2. They are appended template by template, so the
                // order is 100, 103, 101, 104, 102, 105 with KeyIndex 1 to 6.
                int nCount1 = _updateDataManager.GEM300_Substrate_LinkSvList.Count;
                foreach (VIDData vidData in _updateDataManager.GEM300_Substrate_LinkSvList)
                {
                    // Instances are 1-based, so instance 1 keeps the template VID unchanged
                    // (offset times zero) and gets suffix 1. With zero locations a template
                    // produces nothing.
                    for (int i = 1; i <= _dataManager.SubstrateLocList.Count; i++)
                    {
                        // The instance number is appended with no separator, so a template named
                        // Temp yields Temp1, Temp2 and so on.
                        sVName = string.Format("{0}{1}", vidData.Name, i);
                        nSvId = (uint)(vidData.VID + nCount1 * (i - 1));
                        VIDData item = new VIDData();
                        item.KeyIndex = keyIndex++;
                        // ModuleInfo is set to STR_E90 in all five branches, LoadPort and Carrier
                        // included. The template's own ModuleInfo is kept in Link below.
                        item.ModuleInfo = SecsConstant.STR_E90;
                        item.VID = nSvId;
                        item.Name = sVName;
                        item.ValueFormat = vidData.ValueFormat;
                        item.ValueSize = vidData.ValueSize;
                        item.DataType = vidData.DataType;
                        item.Classification = vidData.Classification;
                        item.Unit = vidData.Unit;
                        item.MinValue = vidData.MinValue;
                        item.MaxValue = vidData.MaxValue;
                        item.DefaultValue = vidData.DefaultValue;
                        item.Value = vidData.Value;
                        item.Desc = vidData.Desc;
                        item.Used = vidData.Used;
                        item.CreateMode = vidData.CreateMode;
                        item.UseFile = vidData.UseFile;
                        item.EqModeling = false;
                        item.EqModeling = true;
                        // Link carries the template's ModuleInfo. Loading_Sv_Exit_Check compares
                        // it together with Name when it looks for an existing link entry.
                        item.Link = vidData.ModuleInfo;

                        Sv_list.Add(item);
                    }
                }
            }
            else if (sType == "Batch")
            {
                // Same expansion as the Substrate branch, using the batch template list and
                // BatchLocList as the instance count.
                int nCount1 = _updateDataManager.GEM300_Bach_LinkSvList.Count;
                foreach (VIDData vidData in _updateDataManager.GEM300_Bach_LinkSvList)
                {
                    for (int i = 1; i <= _dataManager.BatchLocList.Count; i++)
                    {
                        sVName = string.Format("{0}{1}", vidData.Name, i);
                        nSvId = (uint)(vidData.VID + nCount1 * (i - 1));
                        VIDData item = new VIDData();
                        item.KeyIndex = keyIndex++;
                        item.ModuleInfo = SecsConstant.STR_E90;
                        item.VID = nSvId;
                        item.Name = sVName;
                        item.ValueFormat = vidData.ValueFormat;
                        item.ValueSize = vidData.ValueSize;
                        item.DataType = vidData.DataType;
                        item.Classification = vidData.Classification;
                        item.Unit = vidData.Unit;
                        item.MinValue = vidData.MinValue;
                        item.MaxValue = vidData.MaxValue;
                        item.DefaultValue = vidData.DefaultValue;
                        item.Value = vidData.Value;
                        item.Desc = vidData.Desc;
                        item.Used = vidData.Used;
                        item.CreateMode = vidData.CreateMode;
                        item.UseFile = vidData.UseFile;
                        item.EqModeling = false;
                        item.EqModeling = true;
                        item.Link = vidData.ModuleInfo;

                        Sv_list.Add(item);
                    }
                }
            }
            else if (sType == "LoadPort")
            {
                // Same expansion, using the load-port template list and LoadPortList as the
                // instance count.
                int nCount2 = _updateDataManager.GEM300_LoadPort_LinkSvList.Count;
                foreach (VIDData vidData in _updateDataManager.GEM300_LoadPort_LinkSvList)
                {
                    for (int i = 1; i <= _dataManager.LoadPortList.Count; i++)
                    {
                        sVName = string.Format("{0}{1}", vidData.Name, i);
                        nSvId = (uint)(vidData.VID + nCount2 * (i - 1));
                        VIDData item = new VIDData();
                        item.KeyIndex = keyIndex++;
                        item.ModuleInfo = SecsConstant.STR_E90;
                        item.VID = nSvId;
                        item.Name = sVName;
                        item.ValueFormat = vidData.ValueFormat;
                        item.ValueSize = vidData.ValueSize;
                        item.DataType = vidData.DataType;
                        item.Classification = vidData.Classification;
                        item.Unit = vidData.Unit;
                        item.MinValue = vidData.MinValue;
                        item.MaxValue = vidData.MaxValue;
                        item.DefaultValue = vidData.DefaultValue;
                        item.Value = vidData.Value;
                        item.Desc = vidData.Desc;
                        item.Used = vidData.Used;
                        item.CreateMode = vidData.CreateMode;
                        item.UseFile = vidData.UseFile;
                        item.EqModeling = false;
                        item.EqModeling = true;
                        item.Link = vidData.ModuleInfo;

                        Sv_list.Add(item);
                    }
                }
            }
            else if (sType == "Carrier")
            {
                // Same expansion over CarrierLocList, except for the name suffix below.
                int nCount3 = _updateDataManager.GEM300_Carrier_LinkSvList.Count;
                foreach (VIDData vidData in _updateDataManager.GEM300_Carrier_LinkSvList)
                {
                    for (int i = 1; i <= _dataManager.CarrierLocList.Count; i++)
                    {
                        // Carrier name numbering continues after the load ports, while the VID
                        // offset still starts at zero. Example: with 2 load ports and 3 carrier
                        // locations, the suffixes are 3, 4 and 5 and the offsets are 0, nCount3
                        // and 2 * nCount3.
                        sVName = string.Format("{0}{1}", vidData.Name, i + _dataManager.LoadPortList.Count);
                        nSvId = (uint)(vidData.VID + nCount3 * (i - 1));
                        VIDData item = new VIDData();
                        item.KeyIndex = keyIndex++;
                        item.ModuleInfo = SecsConstant.STR_E90;
                        item.VID = nSvId;
                        item.Name = sVName;
                        item.ValueFormat = vidData.ValueFormat;
                        item.ValueSize = vidData.ValueSize;
                        item.DataType = vidData.DataType;
                        item.Classification = vidData.Classification;
                        item.Unit = vidData.Unit;
                        item.MinValue = vidData.MinValue;
                        item.MaxValue = vidData.MaxValue;
                        item.DefaultValue = vidData.DefaultValue;
                        item.Value = vidData.Value;
                        item.Desc = vidData.Desc;
                        item.Used = vidData.Used;
                        item.CreateMode = vidData.CreateMode;
                        item.UseFile = vidData.UseFile;
                        item.EqModeling = false;
                        item.EqModeling = true;
                        item.Link = vidData.ModuleInfo;

                        Sv_list.Add(item);
                    }
                }
            }
            else if (sType == "Partition")
            {
                // Same expansion over PartitionList. These items get ModuleInfo STR_E90 here,
                // whereas Loading_Sv_Exit_Check tags the partition entries it appends with
                // STR_E87.
                int nCount2 = _updateDataManager.GEM300_Partition_LinkSvList.Count;
                foreach (VIDData vidData in _updateDataManager.GEM300_Partition_LinkSvList)
                {
                    for (int i = 1; i <= _dataManager.PartitionList.Count; i++)
                    {
                        sVName = string.Format("{0}{1}", vidData.Name, i);
                        nSvId = (uint)(vidData.VID + nCount2 * (i - 1));
                        VIDData item = new VIDData();
                        item.KeyIndex = keyIndex++;
                        item.ModuleInfo = SecsConstant.STR_E90;
                        item.VID = nSvId;
                        item.Name = sVName;
                        item.ValueFormat = vidData.ValueFormat;
                        item.ValueSize = vidData.ValueSize;
                        item.DataType = vidData.DataType;
                        item.Classification = vidData.Classification;
                        item.Unit = vidData.Unit;
                        item.MinValue = vidData.MinValue;
                        item.MaxValue = vidData.MaxValue;
                        item.DefaultValue = vidData.DefaultValue;
                        item.Value = vidData.Value;
                        item.Desc = vidData.Desc;
                        item.Used = vidData.Used;
                        item.CreateMode = vidData.CreateMode;
                        item.UseFile = vidData.UseFile;
                        item.EqModeling = false;
                        item.EqModeling = true;
                        item.Link = vidData.ModuleInfo;

                        Sv_list.Add(item);
                    }
                }
            }
        }
        /// <summary>
        /// Merges the entries of the given list into the _dataManager link list chosen by Object.
        /// An entry whose Link and Name both match an existing item only overwrites that item's
        /// VID, and an unmatched entry is appended as a new copy. Returns false for a null list or
        /// when any step throws, and entries merged before the throw stay merged. Returns true
        /// otherwise, including for an Object matching no branch, where nothing changes.
        /// </summary>
        private bool Loading_Sv_Exit_Check(string Object, BindingList<VIDData> Substrate_Sv_list)
        {
            bool bReturn = false;

            if (Substrate_Sv_list == null)
                return bReturn;

            try
            {
                bool bExistFlag = false;
                if (Object == "Substrate")
                {
                    foreach (VIDData vidData in Substrate_Sv_list)
                    {
                        // Reset for each incoming entry, so a match found for the previous entry
                        // cannot suppress the append for this one.
                        bExistFlag = false;

                        foreach (VIDData vidData2 in _dataManager.GEM300_LinkSubList)
                        {
                            // Link and Name together form the key; VID is left out so that an
                            // existing entry can be renumbered in place when the generated VID
                            // changes. Only the first matching entry is touched.
                            if (vidData2.Link == vidData.Link && vidData2.Name == vidData.Name)
                            {
                                bExistFlag = true;
                                // veritifcation
                                if (vidData2.VID == vidData.VID)
                                    break;

                                // Only VID is refreshed. Every other field of the existing entry,
                                // such as Value or Desc, keeps what it already held.
                                vidData2.VID = vidData.VID;

                                break;
                            }
                        }

                        if (!bExistFlag)
                        {
                            // The new entry copies every field from the incoming item. It then
                            // overwrites Link with the object name and ModuleInfo with this
                            // object's module constant, and forces EqModeling and CreateMode to
                            // true. Because Link is replaced, the Link-and-Name match above finds
                            // this entry on a later call only when the incoming Link equals the
                            // object name.
                            VIDData vid = new VIDData();

                            vid.KeyIndex = vidData.KeyIndex;
                            vid.ModuleInfo = vidData.ModuleInfo;
                            // Init_VID is copied as given. Items built by Get_Modeling_SvName
                            // never set it, so for them it carries the VIDData default.
                            vid.Init_VID = vidData.Init_VID;
                            vid.VID = vidData.VID;
                            vid.Name = vidData.Name;
                            vid.ValueFormat = vidData.ValueFormat;
                            vid.ValueSize = vidData.ValueSize;
                            vid.DataType = vidData.DataType;
                            vid.Classification = vidData.Classification;
                            vid.Unit = vidData.Unit;
                            vid.MinValue = vidData.MinValue;
                            vid.MaxValue = vidData.MaxValue;
                            vid.DefaultValue = vidData.DefaultValue;
                            vid.Value = vidData.Value;
                            vid.Desc = vidData.Desc;
                            vid.Used = vidData.Used;
                            vid.UseFile = vidData.UseFile;
                            vid.CreateMode = vidData.CreateMode;
                            vid.Link = "Substrate";
                            // Overwrites the ModuleInfo copied above. Substrate and Batch entries
                            // get STR_E90, while LoadPort, Carrier and Partition entries get
                            // STR_E87.
                            vid.ModuleInfo = SecsConstant.STR_E90;
                            vid.EqModeling = true;
                            vid.CreateMode = true;

                            // Entries appended here are visible to the inner search for later
                            // incoming entries in the same call.
                            _dataManager.GEM300_LinkSubList.Add(vid);
                        }
                    }
                }
                else if (Object == "LoadPort")
                {
                    // Same merge against GEM300_LinkLPList; new entries get Link "LoadPort" and
                    // ModuleInfo STR_E87.
                    foreach (VIDData vidData in Substrate_Sv_list)
                    {
                        bExistFlag = false;

                        foreach (VIDData vidData2 in _dataManager.GEM300_LinkLPList)
                        {
                            if (vidData2.Link == vidData.Link && vidData2.Name == vidData.Name)
                            {
                                bExistFlag = true;
                                // veritifcation
                                if (vidData2.VID == vidData.VID)
                                    break;

                                vidData2.VID = vidData.VID;

                                break;
                            }
                        }

                        if (!bExistFlag)
                        {
                            VIDData vid = new VIDData();

                            vid.KeyIndex = vidData.KeyIndex;
                            vid.ModuleInfo = vidData.ModuleInfo;
                            vid.Init_VID = vidData.Init_VID;
                            vid.VID = vidData.VID;
                            vid.Name = vidData.Name;
                            vid.ValueFormat = vidData.ValueFormat;
                            vid.ValueSize = vidData.ValueSize;
                            vid.DataType = vidData.DataType;
                            vid.Classification = vidData.Classification;
                            vid.Unit = vidData.Unit;
                            vid.MinValue = vidData.MinValue;
                            vid.MaxValue = vidData.MaxValue;
                            vid.DefaultValue = vidData.DefaultValue;
                            vid.Value = vidData.Value;
                            vid.Desc = vidData.Desc;
                            vid.Used = vidData.Used;
                            vid.UseFile = vidData.UseFile;
                            vid.CreateMode = vidData.CreateMode;
                            vid.Link = "LoadPort";
                            vid.ModuleInfo = SecsConstant.STR_E87;
                            vid.EqModeling = true;
                            vid.CreateMode = true;

                            _dataManager.GEM300_LinkLPList.Add(vid);
                        }
                    }
                }
                else if (Object == "Carrier")
                {
                    // Same merge against GEM300_LinkCarList; new entries get Link "Carrier" and
                    // ModuleInfo STR_E87.
                    foreach (VIDData vidData in Substrate_Sv_list)
                    {
                        bExistFlag = false;

                        foreach (VIDData vidData2 in _dataManager.GEM300_LinkCarList)
                        {
                            if (vidData2.Link == vidData.Link && vidData2.Name == vidData.Name)
                            {
                                bExistFlag = true;
                                // veritifcation
                                if (vidData2.VID == vidData.VID)
                                    break;

                                vidData2.VID = vidData.VID;

                                break;
                            }
                        }

                        if (!bExistFlag)
                        {
                            VIDData vid = new VIDData();

                            vid.KeyIndex = vidData.KeyIndex;
                            vid.ModuleInfo = vidData.ModuleInfo;
                            vid.Init_VID = vidData.Init_VID;
                            vid.VID = vidData.VID;
                            vid.Name = vidData.Name;
                            vid.ValueFormat = vidData.ValueFormat;
                            vid.ValueSize = vidData.ValueSize;
                            vid.DataType = vidData.DataType;
                            vid.Classification = vidData.Classification;
                            vid.Unit = vidData.Unit;
                            vid.MinValue = vidData.MinValue;
                            vid.MaxValue = vidData.MaxValue;
                            vid.DefaultValue = vidData.DefaultValue;
                            vid.Value = vidData.Value;
                            vid.Desc = vidData.Desc;
                            vid.Used = vidData.Used;
                            vid.UseFile = vidData.UseFile;
                            vid.CreateMode = vidData.CreateMode;
                            vid.Link = "Carrier";
                            vid.ModuleInfo = SecsConstant.STR_E87;
                            vid.EqModeling = true;
                            vid.CreateMode = true;

                            _dataManager.GEM300_LinkCarList.Add(vid);
                        }
                    }
                }
                else if (Object == "Batch")
                {
                    // Same merge against GEM300_LinkBatList; new entries get Link "Batch" and
                    // ModuleInfo STR_E90.
                    foreach (VIDData vidData in Substrate_Sv_list)
                    {
                        bExistFlag = false;

                        foreach (VIDData vidData2 in _dataManager.GEM300_LinkBatList)
                        {
                            if (vidData2.Link == vidData.Link && vidData2.Name == vidData.Name)
                            {
                                bExistFlag = true;
                                // veritifcation
                                if (vidData2.VID == vidData.VID)
                                    break;

                                vidData2.VID = vidData.VID;

                                break;
                            }
                        }

                        if (!bExistFlag)
                        {
                            VIDData vid = new VIDData();

                            vid.KeyIndex = vidData.KeyIndex;
                            vid.ModuleInfo = vidData.ModuleInfo;
                            vid.Init_VID = vidData.Init_VID;
                            vid.VID = vidData.VID;
                            vid.Name = vidData.Name;
                            vid.ValueFormat = vidData.ValueFormat;
                            vid.ValueSize = vidData.ValueSize;
                            vid.DataType = vidData.DataType;
                            vid.Classification = vidData.Classification;
                            vid.Unit = vidData.Unit;
                            vid.MinValue = vidData.MinValue;
                            vid.MaxValue = vidData.MaxValue;
                            vid.DefaultValue = vidData.DefaultValue;
                            vid.Value = vidData.Value;
                            vid.Desc = vidData.Desc;
                            vid.Used = vidData.Used;
                            vid.UseFile = vidData.UseFile;
                            vid.CreateMode = vidData.CreateMode;
                            vid.Link = "Batch";
                            vid.ModuleInfo = SecsConstant.STR_E90;
                            vid.EqModeling = true;
                            vid.CreateMode = true;

                            _dataManager.GEM300_LinkBatList.Add(vid);
                        }
                    }
                }
                else if (Object == "Partition")
                {
                    // Same merge against GEM300_LinkPartitionList; new entries get Link
                    // "Partition" and ModuleInfo STR_E87.
                    foreach (VIDData vidData in Substrate_Sv_list)
                    {
                        bExistFlag = false;

                        foreach (VIDData vidData2 in _dataManager.GEM300_LinkPartitionList)
                        {
                            if (vidData2.Link == vidData.Link && vidData2.Name == vidData.Name)
                            {
                                bExistFlag = true;
                                // veritifcation
                                if (vidData2.VID == vidData.VID)
                                    break;

                                vidData2.VID = vidData.VID;

                                break;
                            }
                        }

                        if (!bExistFlag)
                        {
                            VIDData vid = new VIDData();

                            vid.KeyIndex = vidData.KeyIndex;
                            vid.ModuleInfo = vidData.ModuleInfo;
                            vid.Init_VID = vidData.Init_VID;
                            vid.VID = vidData.VID;
                            vid.Name = vidData.Name;
                            vid.ValueFormat = vidData.ValueFormat;
                            vid.ValueSize = vidData.ValueSize;
                            vid.DataType = vidData.DataType;
                            vid.Classification = vidData.Classification;
                            vid.Unit = vidData.Unit;
                            vid.MinValue = vidData.MinValue;
                            vid.MaxValue = vidData.MaxValue;
                            vid.DefaultValue = vidData.DefaultValue;
                            vid.Value = vidData.Value;
                            vid.Desc = vidData.Desc;
                            vid.Used = vidData.Used;
                            vid.UseFile = vidData.UseFile;
                            vid.CreateMode = vidData.CreateMode;
                            vid.Link = "Partition";
                            vid.ModuleInfo = SecsConstant.STR_E87;
                            vid.EqModeling = true;
                            vid.CreateMode = true;

                            _dataManager.GEM300_LinkPartitionList.Add(vid);
                        }
                    }
                }

                // Reached after whichever branch ran, or after none, so an unknown Object still
                // reports success.
                bReturn = true;
            }
            catch
            {
                // Any exception inside the merge is swallowed and is reported to the caller only
                // as false, with nothing logged.
                bReturn = false;
            }

            return bReturn;
        }
        /// <summary>
        /// Removes every non-null entry whose Name does not appear in Sv_list from the link list
        /// chosen by Object. After a successful call, each remaining non-null entry has a namesake
        /// in Sv_list. Matching is by Name alone, unlike Loading_Sv_Exit_Check, which also compares
        /// Link. Returns true unless an exception is thrown; then the exception is logged, false is
        /// returned and removals already made stay. An Object matching no branch changes nothing
        /// and returns true.
        /// </summary>
        private bool Loading_Sv_Garbage_Check(string Object, BindingList<VIDData> Sv_list, bool apply)
        {
            bool bReturn = true;

            bool bExistFlag = false;
            int cnt, i, module_cnt;

            try
            {
                if (Object == "Substrate")
                {
                    cnt = _dataManager.GEM300_LinkSubList.Count;
                    module_cnt = _dataManager.SubstrateLocList.Count;
                    // The walk runs from the last index down, so RemoveAt only shifts entries that
                    // were already checked. A forward walk would skip the entry that follows each
                    // removal.
                    for (i = cnt - 1; i >= 0; i--)
                    {
                        bExistFlag = false;

                        VIDData varOld = _dataManager.GEM300_LinkSubList[i];
                        // Null slots are skipped and so are kept, because reading Name from them
                        // below would throw.
                        if (varOld == null)
                            continue;

                        // An empty Sv_list matches nothing, so every non-null link entry is
                        // removed. A null Sv_list throws here when a non-null entry exists, and
                        // the catch turns that into a logged false.
                        foreach (VIDData vidData in Sv_list)
                        {
                            if (varOld.Name == vidData.Name)
                            {
                                bExistFlag = true;
                                break;
                            }
                        }

                        if (!bExistFlag)
                        {
                            _dataManager.GEM300_LinkSubList.RemoveAt(i);
                        }
                    }
                }
                else if (Object == "LoadPort")
                {
                    cnt = _dataManager.GEM300_LinkLPList.Count;
                    module_cnt = _dataManager.LoadPortList.Count;
                    string sSVString = string.Format("{0}", module_cnt);
                    // Same backward sweep over GEM300_LinkLPList, matching by Name only.
                    for (i = cnt - 1; i >= 0; i--)
                    {
                        bExistFlag = false;

                        VIDData varOld = _dataManager.GEM300_LinkLPList[i];
                        if (varOld == null)
                            continue;

                        foreach (VIDData vidData in Sv_list)
                        {
                            if (varOld.Name == vidData.Name)
                            {
                                bExistFlag = true;
                                break;
                            }
                        }

                        if (!bExistFlag)
                        {
                            _dataManager.GEM300_LinkLPList.RemoveAt(i);
                        }
                    }
                }
                else if (Object == "Carrier")
                {
                    cnt = _dataManager.GEM300_LinkCarList.Count;
                    module_cnt = _dataManager.CarrierLocList.Count;
                    int nLoadPort = _dataManager.LoadPortList.Count;
                    string sSVString = string.Format("{0}", module_cnt);
                    // Same backward sweep over GEM300_LinkCarList, matching by Name only.
                    for (i = cnt - 1; i >= 0; i--)
                    {
                        bExistFlag = false;

                        VIDData varOld = _dataManager.GEM300_LinkCarList[i];
                        if (varOld == null)
                            continue;

                        foreach (VIDData vidData in Sv_list)
                        {
                            if (varOld.Name == vidData.Name)
                            {
                                bExistFlag = true;
                                break;
                            }
                        }

                        if (!bExistFlag)
                        {
                            _dataManager.GEM300_LinkCarList.RemoveAt(i);
                        }
                    }
                }
                else if (Object == "Batch")
                {
                    cnt = _dataManager.GEM300_LinkBatList.Count;
                    module_cnt = _dataManager.BatchLocList.Count;
                    string sSVString = string.Format("{0}", module_cnt);
                    // Same backward sweep over GEM300_LinkBatList, matching by Name only.
                    for (i = cnt - 1; i >= 0; i--)
                    {
                        bExistFlag = false;

                        VIDData varOld = _dataManager.GEM300_LinkBatList[i];
                        if (varOld == null)
                            continue;

                        foreach (VIDData vidData in Sv_list)
                        {
                            if (varOld.Name == vidData.Name)
                            {
                                bExistFlag = true;
                                break;
                            }
                        }

                        if (!bExistFlag)
                        {
                            _dataManager.GEM300_LinkBatList.RemoveAt(i);
                        }
                    }
                }
                else if (Object == "Partition")
                {
                    cnt = _dataManager.GEM300_LinkPartitionList.Count;
                    module_cnt = _dataManager.BatchLocList.Count;
                    string sSVString = string.Format("{0}", module_cnt);
                    // Same backward sweep over GEM300_LinkPartitionList, matching by Name only.
                    for (i = cnt - 1; i >= 0; i--)
                    {
                        bExistFlag = false;

                        VIDData varOld = _dataManager.GEM300_LinkPartitionList[i];
                        if (varOld == null)
                            continue;

                        foreach (VIDData vidData in Sv_list)
                        {
                            if (varOld.Name == vidData.Name)
                            {
                                bExistFlag = true;
                                break;
                            }
                        }

                        if (!bExistFlag)
                        {
                            _dataManager.GEM300_LinkPartitionList.RemoveAt(i);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                bReturn = false;
                // The exception text is written to the data manager log; the caller only sees
                // false.
                _dataManager.SetLog(string.Format("[Exception] XGEM_ModelingViewModel Delete_ModeingItem : {0}", e.Message));
            }

            return bReturn;
        }
        /// <summary>
        /// Reports whether any template status variable or equipment constant of an enabled
        /// standard already exists in the live lists as a created entry (CreateMode true) with the
        /// same ModuleInfo and Name. Templates of a standard whose Use flag is off are ignored. The
        /// first hit returns true. When the SV pass already succeeded, the ECV pass ends at its
        /// first template with the result still true.
        /// </summary>
        public bool CheckAppliedVariable()
        {
            bool bResult = false;
            bool _bUse = false;

            foreach (VIDData vidData in _updateDataManager.GEM300_SvList)
            {
                _bUse = false;
                // Each template's ModuleInfo is tested against all four standards; the template
                // counts only when its standard is switched on in EqType.
                if (vidData.ModuleInfo == SecsConstant.STR_E40 && _dataManager.EqType.E40_Use)
                    _bUse = true;

                if (vidData.ModuleInfo == SecsConstant.STR_E87 && _dataManager.EqType.E87_Use)
                    _bUse = true;

                if (vidData.ModuleInfo == SecsConstant.STR_E90 && _dataManager.EqType.E90_Use)
                    _bUse = true;
                
                if (vidData.ModuleInfo == SecsConstant.STR_E94 && _dataManager.EqType.E94_Use)
                    _bUse = true;

                if (_bUse == true)
                {
                    // Reset only for enabled templates. A disabled template leaves bResult false,
                    // because any earlier true has already ended the loop.
                    bResult = false;
                    foreach (VIDData _vidData in _dataManager.SvList)
                    {
                        // Only created entries count: an SvList entry with CreateMode false never
                        // makes a variable look applied, even with a matching name.
                        if (_vidData.CreateMode && _vidData.ModuleInfo == vidData.ModuleInfo &&
                            _vidData.Name == vidData.Name)
                        {
                            bResult = true;
                            break;
                        }
                    }
                }

                if (bResult)
                    break;
            }

            // Equipment-constant templates are checked the same way against EcvList, and bResult
            // carries over from the status-variable pass.
            foreach (VIDData vidData in _updateDataManager.GEM300_EcvList)
            {
                _bUse = false;
                if (vidData.ModuleInfo == SecsConstant.STR_E40 && _dataManager.EqType.E40_Use)
                    _bUse = true;

                if (vidData.ModuleInfo == SecsConstant.STR_E87 && _dataManager.EqType.E87_Use)
                    _bUse = true;

                if (vidData.ModuleInfo == SecsConstant.STR_E90 && _dataManager.EqType.E90_Use)
                    _bUse = true;
                
                if (vidData.ModuleInfo == SecsConstant.STR_E94 && _dataManager.EqType.E94_Use)
                    _bUse = true;

                if (_bUse == true)
                {
                    foreach (VIDData _vidData in _dataManager.EcvList)
                    {
                        if (_vidData.CreateMode && _vidData.ModuleInfo == vidData.ModuleInfo &&
                            _vidData.Name == vidData.Name)
                        {
                            bResult = true;
                            break;
                        }
                    }
                }

                if (bResult)
                    break;
            }

            return bResult;
        }
        /// <summary>
        /// Any entry in GEM_APPLY_CEID_LIST counts as applied, whatever it contains; an empty list
        /// yields false.
        /// </summary>
        public bool CheckAppliedEvent()
        {
            bool bResult = false;

            if (_dataManager.GEM_APPLY_CEID_LIST.Count > 0)
                bResult = true;
            
            return bResult;
        }
        /// <summary>
        /// Reports whether any report template of an enabled standard already has a counterpart in
        /// RptidList with the same RPTID, RPTIDName and number of linked VIDs. Only the VID count
        /// is compared, not which VIDs, so equal IDs, names and counts match even when the linked
        /// VIDs differ. Returns true on the first match, and false when none is found or the
        /// template list is empty.
        /// </summary>
        public bool CheckAppliedReportLink()
        {
            bool bResult = false;
            bool bApply = false;

            foreach (RPTIDData rptidData in _updateDataManager.GEM300_RptidList)
            {
                bResult = false;
                // In this else-if chain the template qualifies when its own standard is enabled. A
                // template whose standard is disabled is skipped without searching.
                if (rptidData.ModuleInfo == SecsConstant.STR_E40 && _dataManager.EqType.E40_Use)
                    bResult = true;
                else if (rptidData.ModuleInfo == SecsConstant.STR_E87 && _dataManager.EqType.E87_Use)
                    bResult = true;
                else if (rptidData.ModuleInfo == SecsConstant.STR_E90 && _dataManager.EqType.E90_Use)
                    bResult = true;
                else if (rptidData.ModuleInfo == SecsConstant.STR_E94 && _dataManager.EqType.E94_Use)
                    bResult = true;

                if (bResult == true)
                {
                    bApply = false;

                    foreach (RPTIDData _rptidData in _dataManager.RptidList)
                    {
                        // The RPTID number must also be equal, so a report that carries a
                        // different number in the live list does not count as applied.
                        if (rptidData.RPTID == _rptidData.RPTID && rptidData.RPTIDName == _rptidData.RPTIDName &&
                            rptidData.VIDs.GetCount() == _rptidData.VIDs.GetCount())
                        {
                            bApply = true;
                            break;
                        }
                    }
                }

                if (bApply)
                    break;
            }

            return bApply;
        }
        /// <summary>
        /// Reports whether any event template of an enabled standard already has a counterpart in
        /// CeidList with the same ModuleInfo, Name and number of linked reports. The CEID number is
        /// not compared, and neither is which reports are linked, only how many. The first match
        /// returns true; none, or an empty template list, returns false.
        /// </summary>
        public bool CheckAppliedEventLink()
        {
            bool bResult = false;
            bool bApply = false;

            foreach (CEIDData ceidData in _updateDataManager.GEM300_CeidList)
            {
                bResult = false;
                if (ceidData.ModuleInfo == SecsConstant.STR_E40 && _dataManager.EqType.E40_Use)
                    bResult = true;
                else if (ceidData.ModuleInfo == SecsConstant.STR_E87 && _dataManager.EqType.E87_Use)
                    bResult = true;
                else if (ceidData.ModuleInfo == SecsConstant.STR_E90 && _dataManager.EqType.E90_Use)
                    bResult = true;
                else if (ceidData.ModuleInfo == SecsConstant.STR_E94 && _dataManager.EqType.E94_Use)
                    bResult = true;

                if (bResult == true)
                {
                    bApply = false;

                    foreach (CEIDData _ceidData in _dataManager.CeidList)
                    {
                        // Unlike CheckAppliedReportLink, the key here is ModuleInfo plus Name
                        // rather than the numeric ID.
                        if (ceidData.ModuleInfo == _ceidData.ModuleInfo && ceidData.Name == _ceidData.Name &&
                            ceidData.RPTIDs.GetCount() == _ceidData.RPTIDs.GetCount())
                        {
                            bApply = true;
                            break;
                        }
                    }
                }

                if (bApply)
                    break;
            }

            return bApply;
        }
        /// <summary>
        /// True as soon as SvList holds a variable with CreateMode and EqModeling both true and
        /// ModuleInfo STR_E87 or STR_E90. Other standards and entries with either flag off are
        /// ignored, and an empty SvList yields false.
        /// </summary>
        public bool CheckModelingAppliedVariable()
        {
            bool bResult = false;
            foreach (VIDData vidData in _dataManager.SvList)
            {
                if (vidData.CreateMode == true && vidData.ModuleInfo == SecsConstant.STR_E87 && vidData.EqModeling == true)
                {
                    bResult = true;
                    break;
                }
                if (vidData.CreateMode == true && vidData.ModuleInfo == SecsConstant.STR_E90 && vidData.EqModeling == true)
                {
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }
        /// <summary>
        /// Copies every template event with no entry of the same Name and ModuleInfo into
        /// GEM300_CEIDList, gives each copy a new CEID from GET_LAST_CEID and posts an information
        /// message for it. Returns true when at least one event was added. Existing entries are
        /// never updated or removed.
        /// </summary>
        public bool UpdateDB_CEID()
        {
            bool bResult = false;
            bool bApply = false;

            foreach (CEIDData ceidData in _updateDataManager.GEM300_CeidList)
            {
                bApply = false;

                // Entries appended earlier in this call are searched too, so a template repeated
                // with the same Name and ModuleInfo is added only once.
                foreach (CEIDData _ceidData in _dataManager.GEM300_CEIDList)
                {
                    if (ceidData.Name == _ceidData.Name && ceidData.ModuleInfo == _ceidData.ModuleInfo)
                    {
                        bApply = true;
                        break;
                    }
                }
                if (bApply == false)
                {
                    bResult = true;
                    // The copy's CEID is replaced by the next counter value for its module.
                    // Example: with GEM300_MAX_E87_CEID at 5000, the copy gets 5001 and the
                    // counter stays at 5001. A ModuleInfo outside the four standards gets CEID 0.
                    CEIDData item = ceidData.GetClone();
                    item.CEID = GET_LAST_CEID(item.ModuleInfo);
                    _dataManager.GEM300_CEIDList.Add(item);
                    SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Information,
                        Message = string.Format("[CEID Update] {0} {1}", item.ModuleInfo, item.Name)
                    });
                }

            }

            return bResult;
        }
        /// <summary>
        /// Advances the per-module CEID counter stored on _dataManager and returns the new value,
        /// so each call uses up a number even when the caller discards it. Module names are
        /// compared case-insensitively. A name matching none of the four standards returns 0 and
        /// leaves every counter unchanged. Example: GEM300_MAX_E90_CEID of 3000 becomes 3001, and
        /// 3001 is returned.
        /// </summary>
        public uint GET_LAST_CEID(string moduleInfo)
        {
            uint nSvId = 0;
            if (string.Compare(moduleInfo, SecsConstant.STR_E40, true) == 0)
            {
                _dataManager.GEM300_MAX_E40_CEID = _dataManager.GEM300_MAX_E40_CEID + 1;
                nSvId = _dataManager.GEM300_MAX_E40_CEID;
            }
            else if (string.Compare(moduleInfo, SecsConstant.STR_E87, true) == 0)
            {
                _dataManager.GEM300_MAX_E87_CEID = _dataManager.GEM300_MAX_E87_CEID + 1;
                nSvId = _dataManager.GEM300_MAX_E87_CEID;
            }
            else if (string.Compare(moduleInfo, SecsConstant.STR_E90, true) == 0)
            {
                _dataManager.GEM300_MAX_E90_CEID = _dataManager.GEM300_MAX_E90_CEID + 1;
                nSvId = _dataManager.GEM300_MAX_E90_CEID;
            }
            else if (string.Compare(moduleInfo, SecsConstant.STR_E94, true) == 0)
            {
                _dataManager.GEM300_MAX_E94_CEID = _dataManager.GEM300_MAX_E94_CEID + 1;
                nSvId = _dataManager.GEM300_MAX_E94_CEID;
            }

            return nSvId;
        }
        /// <summary>
        /// Same scheme as GET_LAST_CEID but with separate SVID counters, so SVID and CEID numbers
        /// advance independently for each module; unknown modules return 0.
        /// </summary>
        public uint GET_LAST_SVID(string moduleInfo)
        {
            uint nSvId = 0;
            if (string.Compare(moduleInfo, SecsConstant.STR_E40, true) == 0)
            {
                _dataManager.GEM300_MAX_E40_SVID = _dataManager.GEM300_MAX_E40_SVID + 1;
                nSvId = _dataManager.GEM300_MAX_E40_SVID;
            }
            else if (string.Compare(moduleInfo, SecsConstant.STR_E87, true) == 0)
            {
                _dataManager.GEM300_MAX_E87_SVID = _dataManager.GEM300_MAX_E87_SVID + 1;
                nSvId = _dataManager.GEM300_MAX_E87_SVID;
            }
            else if (string.Compare(moduleInfo, SecsConstant.STR_E90, true) == 0)
            {
                _dataManager.GEM300_MAX_E90_SVID = _dataManager.GEM300_MAX_E90_SVID + 1;
                nSvId = _dataManager.GEM300_MAX_E90_SVID;
            }
            else if (string.Compare(moduleInfo, SecsConstant.STR_E94, true) == 0)
            {
                _dataManager.GEM300_MAX_E94_SVID = _dataManager.GEM300_MAX_E94_SVID + 1;
                nSvId = _dataManager.GEM300_MAX_E94_SVID;
            }

            return nSvId;
        }
        /// <summary>
        /// Same scheme with its own four ECVID counters; an unknown module returns 0 and leaves
        /// them untouched.
        /// </summary>
        public uint GET_LAST_ECVID(string moduleInfo)
        {
            uint nSvId = 0;
            if (string.Compare(moduleInfo, SecsConstant.STR_E40, true) == 0)
            {
                _dataManager.GEM300_MAX_E40_ECVID = _dataManager.GEM300_MAX_E40_ECVID + 1;
                nSvId = _dataManager.GEM300_MAX_E40_ECVID;
            }
            else if (string.Compare(moduleInfo, SecsConstant.STR_E87, true) == 0)
            {
                _dataManager.GEM300_MAX_E87_ECVID = _dataManager.GEM300_MAX_E87_ECVID + 1;
                nSvId = _dataManager.GEM300_MAX_E87_ECVID;
            }
            else if (string.Compare(moduleInfo, SecsConstant.STR_E90, true) == 0)
            {
                _dataManager.GEM300_MAX_E90_ECVID = _dataManager.GEM300_MAX_E90_ECVID + 1;
                nSvId = _dataManager.GEM300_MAX_E90_ECVID;
            }
            else if (string.Compare(moduleInfo, SecsConstant.STR_E94, true) == 0)
            {
                _dataManager.GEM300_MAX_E94_ECVID = _dataManager.GEM300_MAX_E94_ECVID + 1;
                nSvId = _dataManager.GEM300_MAX_E94_ECVID;
            }

            return nSvId;
        }
        /// <summary>
        /// Copies every EPT template variable with no entry of the same Name and ModuleInfo into
        /// EPT_DvValList and posts an information message for each. Unlike UpdateDB_CEID, no new ID
        /// is assigned and no counter advances. Returns true when anything was added; existing
        /// entries are left as they are.
        /// </summary>
        public bool UpdateDB_SVforEPT()
        {
            bool bResult = false;
            bool bApply = false;

            foreach (VIDData vidData in _updateDataManager.EPT_SvList)
            {
                bApply = false;

                // The list grows during the call, so a template repeated with the same Name and
                // ModuleInfo is added once; the later copy finds the earlier one here.
                foreach (VIDData _vidData in _dataManager.EPT_DvValList)
                {
                    if (vidData.Name == _vidData.Name && vidData.ModuleInfo == _vidData.ModuleInfo)
                    {
                        bApply = true;
                        break;
                    }
                }
                if (bApply == false)
                {
                    bResult = true;
                    VIDData item = vidData.GetClone();
                    _dataManager.EPT_DvValList.Add(item);
                    SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Information,
                        Message = string.Format("[EPT DVVAL Update] {0} {1}", item.ModuleInfo, item.Name)
                    });
                }

            }

            return bResult;
        }
        /// <summary>
        /// Merges the EPT equipment template into EPT_EquipmentList on two levels. A template
        /// module with no existing module of the same Name and ElementType is cloned whole. For a
        /// matching module, each template task with no existing task of the same TaskName and
        /// TaskType is cloned into that module's task list. Existing modules and tasks are never
        /// changed or removed, and each addition posts one information message. Returns true if any
        /// module or task was added.
        /// </summary>
        public bool UpdateDB_EqpforEPT()
        {
            bool bResult = false;
            bool bApply = false;
            bool bTaskApply = false;

            foreach (EPT_MODULE eptModule in _updateDataManager.EPT_EquipmentList)
            {
                bApply = false;

                foreach (EPT_MODULE _eptModule in _dataManager.EPT_EquipmentList)
                {
                    // Only the first existing module with this Name and ElementType receives the
                    // missing tasks; any later duplicate in the existing list is left alone.
                    if (eptModule.Name == _eptModule.Name && eptModule.ElementType == _eptModule.ElementType)
                    {
                        foreach (EPT_TASK_INFO _eptTask in eptModule.lstTaskInfo)
                        {
                            bTaskApply = false;
                            // The existing task list grows as tasks are added, so a task repeated
                            // in the template is added only once.
                            foreach (EPT_TASK_INFO _exptTask in _eptModule.lstTaskInfo)
                            {
                                if(_eptTask.TaskName == _exptTask.TaskName &&
                                    _eptTask.TaskType == _exptTask.TaskType)
                                {
                                    bTaskApply = true;
                                    break;
                                }
                            }

                            if(bTaskApply == false)
                            {
                                bResult = true;
                                EPT_TASK_INFO taskItem = _eptTask.GetClone();
                                _eptModule.lstTaskInfo.Add(taskItem);
                                SetOutputMessage(new OutputData
                                {
                                    Type = eOutputType.Information,
                                    Message = string.Format("[EPT_EQP_TASK_INFO Update] {0} {1}", taskItem.TaskName, taskItem.TaskType)
                                });
                            }
                        }
                        // Set whether or not tasks were added, so a matched module is never cloned
                        // again by the block below.
                        bApply = true;
                        break;
                    }
                }
                // Reached only when no existing module matched; the whole template module, with
                // all its tasks, is cloned in.
                if (bApply == false)
                {
                    bResult = true;
                    EPT_MODULE item = eptModule.GetClone();
                    _dataManager.EPT_EquipmentList.Add(item);
                    SetOutputMessage(new OutputData
                    {
                        Type = eOutputType.Information,
                        Message = string.Format("[EPT_DATA Update] {0} {1}", item.Name, item.ElementType)
                    });
                }

            }

            return bResult;
        }
    }

}
