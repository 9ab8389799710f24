/*
 * Keeps the modeling data held in _dataManager consistent and saves it. Location IDs are
 * re-prefixed and location indexes renumbered for load ports, batches, partitions, substrates and
 * the four carrier location kinds. GEM300 link variables are matched against the status-variable
 * list: they are checked, added or updated, and duplicate or orphaned entries are pruned. The
 * diagram layout is written to Eq_Modeling.xml and the location and variable tables to the
 * project's Access database. Every method reads and mutates the same shared _dataManager lists and
 * reports through _mainForm. Project_Save runs the diagram save first and touches the database
 * only when that save returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using IxveTro.DataClasses.Helper;
using IxveTro.Database;
using IxveTro.DataClasses.Manager;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;



namespace IxveTro.UIModules
{
    public partial class ModelingViewer : ViewerBase
    {
        /// <summary>
        /// Rebuilds the IDs of one location kind when that kind's prefix changes. For each item
        /// whose ID is longer than the old prefix, it takes the characters after that many leading
        /// characters, converts them with StrParser.Convert_Int, and appends the result to the
        /// current prefix. Only the old prefix's length is used, never its text, so an ID is cut by
        /// position even if its start differs. An sType that matches no branch changes nothing, and
        /// sCarrierType is read only when sType is "Carrier".
        /// </summary>
        public void LocationID_Update(string sType, string sCarrierType)
        {
            // Holds the numeric tail of the ID being rebuilt and is overwritten on every item that
            // passes the length check.
            string sTemp = "";
            if (sType == "LoadPort")
            {
                foreach (LoadPortData lpdata in _dataManager.LoadPortList)
                {
                    // IDs no longer than the old prefix are left untouched, and the check also
                    // guarantees that the Substring call below gets at least one character.
                    if (lpdata.LoadPortLocID.Length > _dataManager.InitLocIDData.nBefore_Load_Port.Length)
                    {
                        // Example: an old prefix of length 2 and the ID "LP03" give sTemp "03".
                        sTemp = lpdata.LoadPortLocID.Substring(_dataManager.InitLocIDData.nBefore_Load_Port.Length);
                        if (sTemp.Length > 0)
                        {
                            // If Convert_Int returns 3 for "03" and the new Load_Port prefix is
                            // "PORT", the ID becomes "PORT3". Leading zeros are lost because the
                            // tail goes through an int and back to a string.
                            lpdata.LoadPortLocID = _dataManager.InitLocIDData.Load_Port + StrParser.Convert_Int(sTemp, 0).ToString();
                        }
                    }
                }
            }
            else if (sType == "Batch")
            {
                // Batch locations follow the same rule, using the nBefore_Batch length and the
                // Batch prefix.
                foreach (BatchLocData batchdata in _dataManager.BatchLocList)
                {
                    if (batchdata.BatchLocID.Length > _dataManager.InitLocIDData.nBefore_Batch.Length)
                    {
                        // The tail begins right after as many characters as the old batch prefix
                        // had.
                        sTemp = batchdata.BatchLocID.Substring(_dataManager.InitLocIDData.nBefore_Batch.Length);
                        if (sTemp.Length > 0)
                        {
                            // The batch ID becomes the new Batch prefix followed by the integer
                            // form of the tail.
                            batchdata.BatchLocID = _dataManager.InitLocIDData.Batch + StrParser.Convert_Int(sTemp, 0).ToString();
                        }
                    }
                }
            }
            else if (sType == "Partition")
            {
                // Partitions are renamed the same way, but carriers also refer to a partition by
                // its ID. Each renamed partition therefore carries the change on to the carriers
                // that pointed at its previous ID.
                foreach (PartitionData data in _dataManager.PartitionList)
                {
                    if (data.PartID.Length > _dataManager.InitLocIDData.nBefore_Partition.Length)
                    {
                        sTemp = data.PartID.Substring(_dataManager.InitLocIDData.nBefore_Partition.Length);
                        if (sTemp.Length > 0)
                        {
                            // The new PartID is built before the carrier pass so that matching
                            // carriers receive the rebuilt value, not the old one.
                            data.PartID = _dataManager.InitLocIDData.Partition + StrParser.Convert_Int(sTemp, 0).ToString();

                            // Every carrier whose PartID equals this partition's OldPartID is
                            // moved to the new ID. OldPartID is only read here and is never set by
                            // this method.
                            foreach (CarrierLocData cindata in _dataManager.CarrierLocList)
                            {
                                // Carriers with an empty PartID are skipped, so an empty OldPartID
                                // cannot attach carriers that belong to no partition.
                                if (cindata.PartID.Length > 0)
                                {
                                    if (data.OldPartID == cindata.PartID)
                                    {
                                        // Several carriers can match one partition, and all of
                                        // them are updated.
                                        cindata.PartID = data.PartID;
                                    }
                                }
                            }

                        }
                    }
                }

            }
            else if (sType == "Substrate")
            {
                // Substrate locations use the nBefore_Substrate length and the Substrate prefix in
                // the same way.
                foreach (SubstrateLocData subdata in _dataManager.SubstrateLocList)
                {
                    if (subdata.SubstrateLocID.Length > _dataManager.InitLocIDData.nBefore_Substrate.Length)
                    {
                        sTemp = subdata.SubstrateLocID.Substring(_dataManager.InitLocIDData.nBefore_Substrate.Length);
                        if (sTemp.Length > 0)
                        {
                            // Example: with an old prefix length of 3, "SUB12" gives the tail
                            // "12", and if that converts to 12 the result is the new Substrate
                            // prefix followed by "12".
                            subdata.SubstrateLocID = _dataManager.InitLocIDData.Substrate + StrParser.Convert_Int(sTemp, 0).ToString();
                        }
                    }
                }
            }
            else if (sType == "Carrier")
            {
                // Carrier locations share one list. Each branch rewrites only the carriers whose
                // CarrierLocType equals sCarrierType and uses that kind's own old and new prefix
                // pair. An unrecognised sCarrierType changes nothing.
                if (sCarrierType == "Internal")
                {
                    foreach (CarrierLocData carrierdata in _dataManager.CarrierLocList)
                    {
                        // CompareTo returns 0 only for an equal string. Carriers of other kinds
                        // keep their IDs, even though they sit in the same list.
                        if (carrierdata.CarrierLocType.CompareTo("Internal") == 0)
                        {
                            // The old internal-buffer prefix length decides both the skip check
                            // and the cut point.
                            if (carrierdata.CarrierLocID.Length > _dataManager.InitLocIDData.nBefore_Internal_Buffer.Length)
                            {
                                sTemp = carrierdata.CarrierLocID.Substring(_dataManager.InitLocIDData.nBefore_Internal_Buffer.Length);
                                if (sTemp.Length > 0)
                                {
                                    // For example, "IB07" with an old prefix length of 2 becomes
                                    // the new Internal_Buffer prefix followed by "7", if
                                    // Convert_Int turns "07" into 7.
                                    carrierdata.CarrierLocID = _dataManager.InitLocIDData.Internal_Buffer + StrParser.Convert_Int(sTemp, 0).ToString();
                                }
                            }
                        }
                    }

                }
                else if (sCarrierType == "External")
                {
                    // External buffers use the same scan over CarrierLocList, with the
                    // External_Buffer prefix pair.
                    foreach (CarrierLocData carrierdata in _dataManager.CarrierLocList)
                    {
                        if (carrierdata.CarrierLocType.CompareTo("External") == 0)
                        {
                            if (carrierdata.CarrierLocID.Length > _dataManager.InitLocIDData.nBefore_External_Buffer.Length)
                            {
                                sTemp = carrierdata.CarrierLocID.Substring(_dataManager.InitLocIDData.nBefore_External_Buffer.Length);
                                if (sTemp.Length > 0)
                                {
                                    carrierdata.CarrierLocID = _dataManager.InitLocIDData.External_Buffer + StrParser.Convert_Int(sTemp, 0).ToString();
                                }
                            }
                        }
                    }

                }
                else if (sCarrierType == "FIMS")
                {
                    // FIMS locations use the nBefore_FIMS_Location length and the FIMS_Location
                    // prefix.
                    foreach (CarrierLocData carrierdata in _dataManager.CarrierLocList)
                    {
                        if (carrierdata.CarrierLocType.CompareTo("FIMS") == 0)
                        {
                            if (carrierdata.CarrierLocID.Length > _dataManager.InitLocIDData.nBefore_FIMS_Location.Length)
                            {
                                sTemp = carrierdata.CarrierLocID.Substring(_dataManager.InitLocIDData.nBefore_FIMS_Location.Length);
                                if (sTemp.Length > 0)
                                {
                                    carrierdata.CarrierLocID = _dataManager.InitLocIDData.FIMS_Location + StrParser.Convert_Int(sTemp, 0).ToString();
                                }
                            }
                        }
                    }
                }
                else if (sCarrierType == "Transfer")
                {
                    // Transfer locations use the nBefore_Transfer length and the Transfer prefix.
                    foreach (CarrierLocData carrierdata in _dataManager.CarrierLocList)
                    {
                        if (carrierdata.CarrierLocType.CompareTo("Transfer") == 0)
                        {
                            if (carrierdata.CarrierLocID.Length > _dataManager.InitLocIDData.nBefore_Transfer.Length)
                            {
                                sTemp = carrierdata.CarrierLocID.Substring(_dataManager.InitLocIDData.nBefore_Transfer.Length);
                                if (sTemp.Length > 0)
                                {
                                    carrierdata.CarrierLocID = _dataManager.InitLocIDData.Transfer + StrParser.Convert_Int(sTemp, 0).ToString();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renumbers the indexes of one location kind to 1, 2, 3… in the current list order, so
        /// that removing or reordering items leaves no gaps once this runs. KeyIndex is the
        /// position in the whole list. The kind-specific index is set alongside it and, for
        /// carriers, counts only carriers of the same CarrierLocType. bDeleted is not read.
        /// </summary>
        public void LocationIndex_Update(string sType, string sCarrierType = "", bool bDeleted = false)
        {
            // Every counter is pre-incremented before it is assigned, so the first item gets 1,
            // not 0.
            int nIndexCarrier = 0;
            int nIndex = 0;
            int nIndexSubstrate = 0;
            int nIndexBatch = 0;
            int nIndexLP = 0;
            int nIndexPart = 0;

            if (sType == "Substrate")
            {
                nIndexCarrier = 0;
                nIndexSubstrate = 0;

                foreach (SubstrateLocData subdata in _dataManager.SubstrateLocList)
                {
                    // Example: three substrate locations receive KeyIndex 1, 2 and 3 in list
                    // order.
                    subdata.KeyIndex = ++nIndexSubstrate;
                }
            }
            else if (sType == "Batch")
            {
                nIndexCarrier = 0;
                nIndexBatch = 0;

                foreach (BatchLocData batchdata in _dataManager.BatchLocList)
                {
                    batchdata.KeyIndex = ++nIndexBatch;
                }
            }
            else if (sType == "LoadPort")
            {
                nIndexCarrier = 0;
                nIndexLP = 0;

                // KeyIndex and LoadPortLocIndex both take the same 1-based position.
                for (int i = 0; i < _dataManager.LoadPortList.Count; i++)
                {
                    LoadPortData lpdata = _dataManager.LoadPortList[i];
                    lpdata.KeyIndex = ++nIndexLP;
                    lpdata.LoadPortLocIndex = nIndexLP;
                }
            }
            else if (sType == "Carrier")
            {
                // Runs up to four passes over CarrierLocList, one for each carrier kind. An empty
                // sCarrierType runs all four, and a kind name runs only its own pass.
                nIndexCarrier = 0;
                nIndex = 0;

                // Example with sCarrierType "" and the list [Internal, External, Internal]:
                // KeyIndex ends up 1, 2, 3. The two Internal carriers get CarrierLocIndex 1 and 2,
                // and the External carrier gets 1.
                if ((sCarrierType == "") || (sCarrierType == "Internal"))
                {
                    foreach (CarrierLocData carrierdata in _dataManager.CarrierLocList)
                    {
                        // Each pass writes the same 1..N KeyIndex values, so the final KeyIndex
                        // does not depend on which passes ran.
                        carrierdata.KeyIndex = ++nIndexCarrier;

                        if (carrierdata.CarrierLocType.CompareTo("Internal") == 0)
                        {
                            // Only carriers of this kind advance nIndex, so each kind has its own
                            // index sequence.
                            carrierdata.CarrierLocIndex = ++nIndex;
                        }
                    }
                }

                // Both counters are reset so the next kind's numbering starts again at 1.
                nIndexCarrier = 0;
                nIndex = 0;
                if ((sCarrierType == "") || (sCarrierType == "External"))
                {
                    foreach (CarrierLocData carrierdata in _dataManager.CarrierLocList)
                    {
                        carrierdata.KeyIndex = ++nIndexCarrier;

                        if (carrierdata.CarrierLocType.CompareTo("External") == 0)
                        {
                            carrierdata.CarrierLocIndex = ++nIndex;
                        }
                    }
                }

                nIndexCarrier = 0;
                nIndex = 0;
                if ((sCarrierType == "") || (sCarrierType == "FIMS"))
                {
                    foreach (CarrierLocData carrierdata in _dataManager.CarrierLocList)
                    {
                        carrierdata.KeyIndex = ++nIndexCarrier;

                        if (carrierdata.CarrierLocType.CompareTo("FIMS") == 0)
                        {
                            carrierdata.CarrierLocIndex = ++nIndex;
                        }
                    }
                }

                nIndexCarrier = 0;
                nIndex = 0;
                if ((sCarrierType == "") || (sCarrierType == "Transfer"))
                {
                    foreach (CarrierLocData carrierdata in _dataManager.CarrierLocList)
                    {
                        carrierdata.KeyIndex = ++nIndexCarrier;

                        if (carrierdata.CarrierLocType.CompareTo("Transfer") == 0)
                        {
                            carrierdata.CarrierLocIndex = ++nIndex;
                        }
                    }
                }
            }
            else if (sType == "Partition")
            {
                // Partitions get a KeyIndex and a PartitionIndex equal to their 1-based position.
                foreach (PartitionData partdata in _dataManager.PartitionList)
                {
                    partdata.KeyIndex = ++nIndexPart;
                    partdata.PartitionIndex = nIndexPart;
                }
            }
        }

        /// <summary>
        /// Reports whether every GEM300 link variable for the enabled groups has a matching status
        /// variable. A match has ModuleInfo "E90" (substrate and batch links) or "E87" (load port,
        /// carrier and partition links), CreateMode set, the same Name, and EqModeling set on the
        /// link entry. It returns false at the first link entry without a match, and also returns
        /// false on any exception.
        /// </summary>
        public bool LocationSv_Check()
        {
            // Starts false and is set true only by a match. When both groups are disabled, or when
            // the enabled groups have no link entries, the method returns false.
            bool bRet = false;

            try
            {
                // The substrate and batch links are checked only while E90_Use is on.
                if (_dataManager.EqType.E90_Use == true)
                {
                    foreach (VIDData subdata in _dataManager.GEM300_LinkSubList)
                    {
                        // Reset for each link entry, so every entry needs its own match.
                        bRet = false;

                        foreach (VIDData svdata in _dataManager.SvList)
                        {
                            // Only status variables of this module that have CreateMode set count
                            // as candidates.
                            if ((svdata.ModuleInfo == "E90") && (svdata.CreateMode == true))
                            {
                                // A link entry whose EqModeling is false can never match, so one
                                // such entry makes the method return false.
                                if ((subdata.EqModeling == true) && (svdata.Name == subdata.Name))
                                {
                                    bRet = true;
                                    break;
                                }
                            }
                        }

                        // A single unmatched link entry ends the check at once, and the remaining
                        // lists are not examined.
                        if (bRet == false)
                        {
                            return false;
                        }
                    }

                    // Batch links are matched under the same E90 rules as substrate links.
                    foreach (VIDData subdata in _dataManager.GEM300_LinkBatList)
                    {
                        bRet = false;

                        foreach (VIDData svdata in _dataManager.SvList)
                        {
                            if ((svdata.ModuleInfo == "E90") && (svdata.CreateMode == true))
                            {
                                if ((subdata.EqModeling == true) && (svdata.Name == subdata.Name))
                                {
                                    bRet = true;
                                    break;
                                }
                            }
                        }

                        if (bRet == false)
                        {
                            return false;
                        }
                    }
                }

                // The load port, carrier and partition links are checked only while E87_Use is on.
                if (_dataManager.EqType.E87_Use == true)
                {
                    foreach (VIDData subdata in _dataManager.GEM300_LinkLPList)
                    {
                        bRet = false;

                        foreach (VIDData svdata in _dataManager.SvList)
                        {
                            if ((svdata.ModuleInfo == "E87") && (svdata.CreateMode == true))
                            {
                                if ((subdata.EqModeling == true) && (svdata.Name == subdata.Name))
                                {
                                    bRet = true;
                                    break;
                                }
                            }
                        }

                        if (bRet == false)
                        {
                            return false;
                        }
                    }

                    foreach (VIDData subdata in _dataManager.GEM300_LinkCarList)
                    {
                        bRet = false;

                        foreach (VIDData svdata in _dataManager.SvList)
                        {
                            if ((svdata.ModuleInfo == "E87") && (svdata.CreateMode == true))
                            {
                                if ((subdata.EqModeling == true) && (svdata.Name == subdata.Name))
                                {
                                    bRet = true;
                                    break;
                                }
                            }
                        }

                        if (bRet == false)
                        {
                            return false;
                        }
                    }

                    // Partition links are the last group checked. When every earlier check passed,
                    // bRet holds the result of the last matched entry.
                    foreach (VIDData subdata in _dataManager.GEM300_LinkPartitionList)
                    {
                        bRet = false;

                        foreach (VIDData svdata in _dataManager.SvList)
                        {
                            if ((svdata.ModuleInfo == "E87") && (svdata.CreateMode == true))
                            {
                                if ((subdata.EqModeling == true) && (svdata.Name == subdata.Name))
                                {
                                    bRet = true;
                                    break;
                                }
                            }
                        }

                        if (bRet == false)
                        {
                            return false;
                        }
                    }
                }
            }
            catch
            {
                // Any exception, such as a null Name or a null list, is reported as false.
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Brings SvList and EcvList in line with the GEM300 link lists for each enabled group. A
        /// link entry that already has a matching status variable copies its VID into that
        /// variable. A link entry without one has its GetClone result added to SvList, or to
        /// EcvList when its Classification is "ECV". When a group is disabled, status variables of
        /// that module with CreateMode and EqModeling set are removed from SvList. It returns false
        /// only when an exception is thrown.
        /// </summary>
        private bool LocationSv_Add()
        {
            bool bRet = true;

            try
            {
                // Tracks whether the current link entry found an existing status variable.
                bool bAdded = false;

                // E90 covers substrate and batch links. When it is off, the else branch strips
                // these variables from SvList.
                if (_dataManager.EqType.E90_Use == true)
                {
                    foreach (VIDData subdata in _dataManager.GEM300_LinkSubList)
                    {
                        bAdded = false;

                        foreach (VIDData svdata in _dataManager.SvList)
                        {
                            // Matching uses the same rule as LocationSv_Check: module "E90",
                            // CreateMode set, EqModeling on the link entry, and an equal Name.
                            if ((svdata.ModuleInfo == "E90") && (svdata.CreateMode == true))
                            {
                                if ((subdata.EqModeling == true) && (svdata.Name == subdata.Name))
                                {
                                    bAdded = true;
                                    // The existing status variable takes the link entry's VID and
                                    // is marked as modeled. The link entry is marked as applied.
                                    svdata.VID = subdata.VID;
                                    svdata.EqModeling = true;
                                    subdata.GemApply = true;
                                    // The dictionary is updated from the link entry, not from the
                                    // status variable, under the "SubstrateLocation" category.
                                    Apply_SV_Dictionary(subdata, "SubstrateLocation");
                                    break;
                                }
                            }
                        }

                        // No status variable matched, so a new one is made from the link entry.
                        if (bAdded == false)
                        {
                            // The object that GetClone returns is what goes into the list. The
                            // link entry itself is marked GemApply but is not added.
                            VIDData temp = subdata.GetClone();
                            temp.EqModeling = true;
                            subdata.GemApply = true;

                            // Trim lets a Classification padded with spaces still count as "ECV".
                            // A null Classification throws here, and the method then returns
                            // false.
                            if (subdata.Classification.Trim() != "ECV")
                            {
                                // The add happens only after the inner foreach over SvList has
                                // finished, so that enumeration is not disturbed.
                                _dataManager.SvList.Add(temp);
                                Apply_SV_Dictionary(subdata, "SubstrateLocation");
                            }
                            else
                            {
                                // An ECV link goes to EcvList and its ECV dictionary, not to
                                // SvList.
                                _dataManager.EcvList.Add(temp);
                                Apply_ECV_Dictionary(subdata, "SubstrateLocation");
                            }
                        }
                    }

                    // Batch links go through the same update-or-add steps under the
                    // "BatchLocation" category.
                    foreach (VIDData subdata in _dataManager.GEM300_LinkBatList)
                    {
                        bAdded = false;

                        foreach (VIDData svdata in _dataManager.SvList)
                        {
                            if ((svdata.ModuleInfo == "E90") && (svdata.CreateMode == true))
                            {
                                if ((subdata.EqModeling == true) && (svdata.Name == subdata.Name))
                                {
                                    bAdded = true;
                                    svdata.VID = subdata.VID;
                                    svdata.EqModeling = true;
                                    subdata.GemApply = true;
                                    Apply_SV_Dictionary(subdata, "BatchLocation");
                                    break;
                                }
                            }
                        }

                        if (bAdded == false)
                        {
                            VIDData temp = subdata.GetClone();
                            temp.EqModeling = true;
                            subdata.GemApply = true;

                            if (subdata.Classification.Trim() != "ECV")
                            {
                                _dataManager.SvList.Add(temp);
                                Apply_SV_Dictionary(subdata, "BatchLocation");
                            }
                            else
                            {
                                _dataManager.EcvList.Add(temp);
                                Apply_ECV_Dictionary(subdata, "BatchLocation");
                            }
                        }
                    }
                }
                else
                {
                    // Walks SvList backwards so that RemoveAt(i) only shifts entries that have
                    // already been visited.
                    for (int i = _dataManager.SvList.Count - 1; i >= 0; i--)
                    {
                        VIDData svdata = _dataManager.SvList[i];
                        // Null entries in SvList are skipped rather than removed.
                        if (svdata != null)
                        {
                            // Only E90 variables with CreateMode and EqModeling both set are
                            // removed. Other E90 entries stay.
                            if ((svdata.ModuleInfo == "E90") && (svdata.CreateMode == true) && (svdata.EqModeling == true))
                            {
                                _dataManager.SvList.RemoveAt(i);
                            }
                        }
                    }
                }

                // E87 covers the load port, carrier and partition links, each under its own
                // category string.
                if (_dataManager.EqType.E87_Use == true)
                {
                    foreach (VIDData subdata in _dataManager.GEM300_LinkLPList)
                    {
                        bAdded = false;

                        foreach (VIDData svdata in _dataManager.SvList)
                        {
                            if ((svdata.ModuleInfo == "E87") && (svdata.CreateMode == true))
                            {
                                if ((subdata.EqModeling == true) && (svdata.Name == subdata.Name))
                                {
                                    bAdded = true;
                                    svdata.VID = subdata.VID;
                                    svdata.EqModeling = true;
                                    subdata.GemApply = true;
                                    // Load port links use the "LPLocation" category for both the
                                    // SV and the ECV dictionaries.
                                    Apply_SV_Dictionary(subdata, "LPLocation");
                                    break;
                                }
                            }
                        }

                        if (bAdded == false)
                        {
                            VIDData temp = subdata.GetClone();
                            temp.EqModeling = true;
                            subdata.GemApply = true;

                            if (subdata.Classification.Trim() != "ECV")
                            {
                                _dataManager.SvList.Add(temp);
                                Apply_SV_Dictionary(subdata, "LPLocation");
                            }
                            else
                            {
                                _dataManager.EcvList.Add(temp);
                                Apply_ECV_Dictionary(subdata, "LPLocation");
                            }
                        }
                    }

                    foreach (VIDData subdata in _dataManager.GEM300_LinkCarList)
                    {
                        bAdded = false;

                        foreach (VIDData svdata in _dataManager.SvList)
                        {
                            if ((svdata.ModuleInfo == "E87") && (svdata.CreateMode == true))
                            {
                                if ((subdata.EqModeling == true) && (svdata.Name == subdata.Name))
                                {
                                    bAdded = true;
                                    svdata.VID = subdata.VID;
                                    svdata.EqModeling = true;
                                    subdata.GemApply = true;
                                    // Carrier links use the "CarrierLocation" category.
                                    Apply_SV_Dictionary(subdata, "CarrierLocation");
                                    break;
                                }
                            }
                        }

                        if (bAdded == false)
                        {
                            VIDData temp = subdata.GetClone();
                            temp.EqModeling = true;
                            subdata.GemApply = true;

                            if (subdata.Classification.Trim() != "ECV")
                            {
                                _dataManager.SvList.Add(temp);
                                Apply_SV_Dictionary(subdata, "CarrierLocation");
                            }
                            else
                            {
                                _dataManager.EcvList.Add(temp);
                                Apply_ECV_Dictionary(subdata, "CarrierLocation");
                            }
                        }
                    }

                    // Partition links use the "Partition" category.
                    foreach (VIDData subdata in _dataManager.GEM300_LinkPartitionList)
                    {
                        bAdded = false;

                        foreach (VIDData svdata in _dataManager.SvList)
                        {
                            if ((svdata.ModuleInfo == "E87") && (svdata.CreateMode == true))
                            {
                                if ((subdata.EqModeling == true) && (svdata.Name == subdata.Name))
                                {
                                    bAdded = true;
                                    svdata.VID = subdata.VID;
                                    svdata.EqModeling = true;
                                    subdata.GemApply = true;
                                    Apply_SV_Dictionary(subdata, "Partition");
                                    break;
                                }
                            }
                        }

                        if (bAdded == false)
                        {
                            VIDData temp = subdata.GetClone();
                            temp.EqModeling = true;
                            subdata.GemApply = true;

                            if (subdata.Classification.Trim() != "ECV")
                            {
                                _dataManager.SvList.Add(temp);
                                Apply_SV_Dictionary(subdata, "Partition");
                            }
                            else
                            {
                                _dataManager.EcvList.Add(temp);
                                Apply_ECV_Dictionary(subdata, "Partition");
                            }
                        }
                    }
                }
                else
                {
                    // With E87 off, modeled E87 variables are removed by the same backward walk
                    // used for E90.
                    for (int i = _dataManager.SvList.Count - 1; i >= 0; i--)
                    {
                        VIDData svdata = _dataManager.SvList[i];
                        if (svdata != null)
                        {
                            if ((svdata.ModuleInfo == "E87") && (svdata.CreateMode == true) && (svdata.EqModeling == true))
                            {
                                _dataManager.SvList.RemoveAt(i);
                            }
                        }
                    }
                }

                // Reaching this point with no exception means success, whether or not anything
                // changed.
                bRet = true;
            }
            catch
            {
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Cleans SvList against the GEM300 link lists. For each link entry, modeled status
        /// variables of the same module and Name take that entry's VID, and all but one of them are
        /// removed. Two sweeps then drop any modeled E90 or E87 variable that no longer matches a
        /// link entry. The apply parameter is not read. It returns false, after logging the
        /// message, if an exception is thrown.
        /// </summary>
        private bool Loading_Sv_Garbage_Check(bool apply)
        {
            bool bRet = true;

            // Counts how many variables have matched the current link entry so far. Matches after
            // the first are duplicates.
            int nCounter = 0;
            bool bChanged = false;

            try
            {
                nCounter = 0;
                // This first read of Count is replaced inside each loop, because removals shrink
                // SvList.
                int index_count = _dataManager.SvList.Count;
                foreach (VIDData subdata in _dataManager.GEM300_LinkSubList)
                {
                    // Re-read for every link entry, because the previous entry's pass may have
                    // removed items.
                    index_count = _dataManager.SvList.Count;
                    nCounter = 0;

                    // The backward scan keeps the highest-index match and removes the ones before
                    // it. Example: "X" at index 2 and index 5 means 5 is found first and kept, and
                    // 2 is removed.
                    for (int i = index_count - 1; i >= 0; i--)
                    {
                        VIDData svdata = _dataManager.SvList[i];
                        if (svdata != null)
                        {
                            // Unlike the Add and Check methods, this match ignores CreateMode and
                            // the link entry's EqModeling. It requires EqModeling on the status
                            // variable instead.
                            if ((svdata.ModuleInfo == "E90") && (svdata.EqModeling == true) && (svdata.Name == subdata.Name))
                            {
                                nCounter = nCounter + 1;
                                // Every match, including those about to be removed, gets the link
                                // entry's VID. This lets the kept entry pass the VID comparison in
                                // the sweeps below.
                                svdata.VID = subdata.VID;

                                // Only the second and later matches are removed, so one variable
                                // per name survives.
                                if (nCounter > 1)
                                {
                                    _dataManager.SvList.RemoveAt(i     );
                                }
                            }
                        }
                    }
                }
                index_count = _dataManager.SvList.Count;
                // Load port links are de-duplicated among modeled E87 variables.
                foreach (VIDData subdata in _dataManager.GEM300_LinkLPList)
                {
                    index_count = _dataManager.SvList.Count;
                    nCounter = 0;

                    for (int i = index_count - 1; i >= 0; i--)
                    {

                    VIDData svdata = _dataManager.SvList[i];

                    if (svdata != null)
                    {
                        if ((svdata.ModuleInfo == "E87") && (svdata.EqModeling == true) && (svdata.Name == subdata.Name))
                        {
                            nCounter = nCounter + 1;
                            svdata.VID = subdata.VID;

                            if (nCounter > 1)
                            {
                                _dataManager.SvList.RemoveAt(i);
                            }
                        }
                    }
                    }
                }

                index_count = _dataManager.SvList.Count;
                // Carrier links get the same de-duplication.
                foreach (VIDData subdata in _dataManager.GEM300_LinkCarList)
                {
                    index_count = _dataManager.SvList.Count;
                    nCounter = 0;

                    for (int i = index_count - 1; i >= 0; i--)
                    {
                        VIDData svdata = _dataManager.SvList[i];
                        if (svdata != null)
                        {
                            if ((svdata.ModuleInfo == "E87") && (svdata.EqModeling == true) && (svdata.Name == subdata.Name))
                            {
                                nCounter = nCounter + 1;
                                svdata.VID = subdata.VID;

                                if (nCounter > 1)
                                {
                                    _dataManager.SvList.RemoveAt(i);
                                }
                            }
                        }
                    }
                }

                // Batch links are de-duplicated before the E90 sweep below, so their kept
                // variables already carry the link VID when Name and VID are compared.
                foreach (VIDData subdata in _dataManager.GEM300_LinkBatList)
                {
                    index_count = _dataManager.SvList.Count;
                    nCounter = 0;

                    for (int i = index_count - 1; i >= 0; i--)
                    {
                        VIDData svdata = _dataManager.SvList[i];
                        if (svdata != null)
                        {
                            if ((svdata.ModuleInfo == "E90") && (svdata.EqModeling == true) && (svdata.Name == subdata.Name))
                            {
                                nCounter = nCounter + 1;
                                svdata.VID = subdata.VID;

                                if (nCounter > 1)
                                {
                                    _dataManager.SvList.RemoveAt(i);
                                }
                            }
                        }
                    }
                }

                // The E90 sweep removes each modeled E90 variable that matches no batch link (by
                // Name and VID) and no substrate link (by Name only).
                index_count = _dataManager.SvList.Count;
                for (int i = index_count - 1; i >= 0; i--)
                    {
                    // Reset per variable. true means a link entry still claims this variable.
                    bChanged = false;

                    VIDData svdata = _dataManager.SvList[i];
                    if (svdata != null)
                    {
                        if ((svdata.ModuleInfo == "E90") && (svdata.EqModeling == true))
                        {
                            #region Check Batch Name
                            foreach (VIDData subdata in _dataManager.GEM300_LinkBatList)
                            {
                                // Batch links must agree on both Name and VID.
                                if ((svdata.Name == subdata.Name) && (svdata.VID == subdata.VID))
                                {
                                    bChanged = true;
                                    break;
                                }
                            }
                            #endregion
                            #region Check Substrate Name
                            foreach (VIDData subdata in _dataManager.GEM300_LinkSubList)
                            {
                                // Substrate links need only the Name to match, so a substrate
                                // variable with a differing VID survives here.
                                if (svdata.Name == subdata.Name)
                                {
                                    bChanged = true;
                                    break;
                                }
                            }
                            #endregion
                            // Variables that no E90 link claims are removed. The backward walk
                            // keeps the indexes still to be visited valid.
                            if (bChanged == false)
                            {
                                _dataManager.SvList.RemoveAt(i);
                            }
                        }
                    }
                }
                index_count = _dataManager.SvList.Count;
                // Partition de-duplication runs after the E90 sweep but before the E87 sweep that
                // depends on the VIDs it assigns.
                foreach (VIDData subdata in _dataManager.GEM300_LinkPartitionList)
                {
                    index_count = _dataManager.SvList.Count;
                    nCounter = 0;

                    for (int i = index_count - 1; i >= 0; i--)
                    {
                        VIDData svdata = _dataManager.SvList[i];
                        if (svdata != null)
                        {
                            if ((svdata.ModuleInfo == "E87") && (svdata.EqModeling == true) && (svdata.Name == subdata.Name))
                            {
                                nCounter = nCounter + 1;
                                svdata.VID = subdata.VID;

                                if (nCounter > 1)
                                {
                                    _dataManager.SvList.RemoveAt(i);
                                }
                            }
                        }
                    }
                }
                index_count = _dataManager.SvList.Count;
                // The E87 sweep keeps a modeled E87 variable only if a partition, carrier or load
                // port link matches both its Name and its VID.
                for (int i = index_count - 1; i >= 0; i--)
                {
                    bChanged = false;

                    VIDData svdata = _dataManager.SvList[i];
                    if (svdata != null)
                    {
                        if ((svdata.ModuleInfo == "E87") && (svdata.EqModeling == true))
                        {

                            #region Check Partition Name
                            foreach (VIDData subdata in _dataManager.GEM300_LinkPartitionList)
                            {
                                if ((svdata.Name == subdata.Name) && (svdata.VID == subdata.VID))
                                {
                                    bChanged = true;
                                    break;
                                }
                            }
                            #endregion
                            #region Check Carrier Name
                            foreach (VIDData subdata in _dataManager.GEM300_LinkCarList)
                            {
                                if ((svdata.Name == subdata.Name) && (svdata.VID == subdata.VID))
                                {
                                    bChanged = true;
                                    break;
                                }
                            }
                            #endregion
                            #region Check LP Name
                            foreach (VIDData subdata in _dataManager.GEM300_LinkLPList)
                            {
                                if ((svdata.Name == subdata.Name) && (svdata.VID == subdata.VID))
                                {
                                    bChanged = true;
                                    break;
                                }
                            }

                            // No E87 link claims the variable, so it is removed.
                            if (bChanged == false)
                            {
                                _dataManager.SvList.RemoveAt(i);
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                bRet = false;
                // The exception message is written through SetLog, under the fixed labels passed
                // here.
                _dataManager.SetLog(string.Format("[Exception] {0} {1} : {2}", "XGEM_ModelingViewModel", "Delete_ModeingItem", ex.Message));
            }

            // true means the whole pass finished without an exception, not that anything was
            // removed.
            return bRet;

        }

        /// <summary>
        /// Writes the diagram objects to Eq_Modeling.xml. It returns false only when an exception
        /// is thrown, and the catch outputs no message of its own. Until the first InitView after
        /// an open has loaded the saved layout, the file stays as it is.
        /// </summary>
        public bool DiagramControl_Save()
        {
            // Stays true unless the try block throws.
            bool bRet = true;

            // While _firstLoading is set, the method returns true without validating or writing.
            if (_mainForm._firstLoading == true)
            {
                return bRet;
            }

            try
            {

                // A non-false result from CheckValidation is reported as an error, and false as
                // success. In both cases the save continues.
                if (CheckValidation() != false)
                {
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = String.Format("[Modeling] Failed to validate and save Modeling.") });
                }
                else
                {
                    _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = String.Format("[Modeling] Succeeded to validate and save Modeling.") });
                }


                // Example: ProjectStartupPath "C:\Tool" and ProjectName "P1" give
                // "C:\Tool\P1\XDataBase\Eq_Modeling_temp.xml", and the same folder holds
                // Eq_Modeling.xml.
                string strModelingFilePath_Temp = Path.Combine(_dataManager.ProjectStartupPath, _dataManager.ProjectName, "XDataBase", "Eq_Modeling_temp.xml");
                // The same folder and naming rule as the temporary file, with the final file name.
                string strModelingFilePath = Path.Combine(_dataManager.ProjectStartupPath, _dataManager.ProjectName, "XDataBase", "Eq_Modeling.xml");

                // When the temporary file exists, it first overwrites Eq_Modeling.xml (the true
                // argument allows overwrite). The object list written below then replaces that
                // file's contents.
                if (System.IO.File.Exists(strModelingFilePath_Temp) == true)
                {
                    System.IO.File.Copy(strModelingFilePath_Temp, strModelingFilePath, true);
                }

                // The page is built fresh from the drag objects, so only objects now in
                // _dragObjectList end up in the file.
                XMLHandler.DiagramPage savedata = new XMLHandler.DiagramPage();
                savedata._objectList = new List<XMLHandler.DiagramPage.ModelingObject>();

                XMLHandler.DiagramPage.ModelingObject obj;

                // One ModelingObject is made for each drag object, in list order, and its fields
                // are copied across one by one.
                foreach (ModelingDragObject dragobj in _modelingDragObjectList._dragObjectList)
                {
                    obj = new XMLHandler.DiagramPage.ModelingObject();
                    obj.Order_Index = dragobj.Order_Index;
                    obj.DisplayName = dragobj.DisplayName;
                    obj.ObjectType = dragobj.ObjectType;
                    obj.ImageIndex = dragobj.ImageIndex;
                    // The four carrier location kinds are stored under fixed names instead of
                    // their ObjectType.
                    if (dragobj.Name == ModelingObjectName.InternalBuffer)
                    {
                        obj.Name = "InternalBuffer";
                    }
                    else if (dragobj.Name == ModelingObjectName.ExternalBuffer)
                    {
                        obj.Name = "ExternalBuffer";
                    }
                    else if (dragobj.Name == ModelingObjectName.FimsPort)
                    {
                        obj.Name = "FimsPort";
                    }
                    else if (dragobj.Name == ModelingObjectName.Transfer)
                    {
                        obj.Name = "Transfer";
                    }
                    else
                    {
                        // Every other object uses its ObjectType string as its Name.
                        obj.Name = dragobj.ObjectType;
                    }
                    // DisplayName and PartID are each assigned twice with the same values. The
                    // second assignment changes nothing.
                    obj.DisplayName = dragobj.DisplayName;
                    obj.InitName = dragobj.InitName;
                    obj.Col = dragobj.Col;
                    obj.Row = dragobj.Row;
                    obj.NameIndex = dragobj.NameIndex;
                    obj.PartID = dragobj.PartID;
                    obj.Capacity = dragobj.Capacity;
                    obj.DisableEvent = dragobj.DisableEvent;
                    obj.SlotCount = dragobj.SlotCount;
                    obj.Description = dragobj.Description;
                    obj.PartID = dragobj.PartID;
                    obj.PartType = dragobj.PartType;
                    obj.PartOrder_Index = dragobj.PartOrder_Index;
                    obj.CarrierType = dragobj.CarrierType;

                    savedata._objectList.Add(obj);
                }

                // The collected page is written to Eq_Modeling.xml, not to the temporary file.
                XMLHandler.SetObjectToXMLFile(strModelingFilePath, savedata);

            }
            catch
            {
                // Any failure, including a file copy or XML write error, turns into a false result
                // with no output message.
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Saves the whole project: the diagram file first, then the location and variable tables
        /// to the Access database. It returns true only if the diagram save succeeds, the database
        /// connects, and all six writes return QUERY_SUCCESS. Each write is attempted even after an
        /// earlier one fails, so one failure does not stop the others.
        /// </summary>
        public bool Project_Save()
        {
            bool bRet = true;

            // When DiagramControl_Save returns false, nothing is written to the database.
            if (DiagramControl_Save() == true)
            {
                #region Save Modeling_Link_Location
                // A new DBManager is made for each save and is not kept after the method returns.
                DBManager _dbManager = new DBManager();

                // The connection settings (Access type, file path and password) must be set before
                // ConnectDB is called.
                _dbManager.DataBaseType = DBTypes.Access;
              

                _dbManager.MDB_FullPath_FileName = _dataManager.ProjectDBPath;
                _dbManager.SQL_Password = _dataManager.MDB_Password;


                // If the connection fails, bRet becomes false and no output message is produced.
                if (_dbManager.ConnectDB() == true)
                {
                    // Each Write_ call is checked on its own. Success adds an information line to
                    // the output, and failure adds an error line and clears bRet.
                    if (_dbManager.Write_BatchLocation() == DBResult.QUERY_SUCCESS)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = String.Format("[Modeling] All of the Batch location settings are saved.") });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = String.Format("[Modeling] The Batch location settings are not saved because of some database problem.") });
                        // Clearing bRet does not stop the remaining writes.
                        bRet = false;
                    }
                    if (_dbManager.Write_CarrierLocation() == DBResult.QUERY_SUCCESS)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = String.Format("[Modeling] All of the Carrier location settings are saved.") });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = String.Format("[Modeling] The Carrier location settings are not saved because of some database problem.") });
                        bRet = false;
                    }
                    if (_dbManager.Write_LoadPort() == DBResult.QUERY_SUCCESS)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = String.Format("[Modeling] All of the Load port settings are saved.") });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = String.Format("[Modeling] The Load port settings are not saved because of some database problem.") });
                        bRet = false;
                    }
                    if (_dbManager.Write_SubstrateLoc() == DBResult.QUERY_SUCCESS)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = String.Format("[Modeling] All of the Substrate location settings are saved.") });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = String.Format("[Modeling] The Substrate location settings are not saved because of some database problem.") });
                        bRet = false;
                    }
                    if (_dbManager.Write_Partition() == DBResult.QUERY_SUCCESS)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = String.Format("[Modeling] All of the Partition settings are saved.") });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = String.Format("[Modeling] The Partition settings are not saved because of some database problem.") });
                        bRet = false;
                    }
                    // The variable write is the last of the six. Its result counts toward the
                    // return value in the same way as the others.
                    if (_dbManager.Write_Link_Variable() == DBResult.QUERY_SUCCESS)
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Information, Message = String.Format("[Modeling] All of the Variable settings are saved.") });
                    }
                    else
                    {
                        _mainForm.SetOutputMessage(new OutputData() { Type = eOutputType.Error, Message = String.Format("[Modeling] The Variable settings are not saved because of some database problem.") });
                        bRet = false;
                    }

                    // Close is called only on the connected path, after all six writes.
                    _dbManager.Close();
                }
                else
                {
                    bRet = false;
                }
                #endregion

            }
            else
            {
                // A failed diagram save is reported only through the return value.
                // DiagramControl_Save has already produced any messages.
                bRet = false;
            }

            return bRet;

        }

        /// <summary>
        /// Empties the given directory: every subdirectory with its contents, then every file
        /// directly in it. The directory itself remains. A missing path does nothing. Nothing is
        /// caught here, so an IO exception from a locked file or folder reaches the caller, and
        /// items after the failing one are not deleted.
        /// </summary>
        private void DeleteXWorkDirectory(string sXWorkDirPath)
        {
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(sXWorkDirPath);

            if (di.Exists)
            {
                // Subdirectories are deleted before the files are listed. The file list holds only
                // the files directly in this directory.
                foreach (System.IO.DirectoryInfo deldi in di.GetDirectories())
                {
                    if (deldi.Exists)
                    {
                        // Passing true deletes the subdirectory together with everything inside
                        // it.
                        deldi.Delete(true);
                    }
                }

                // GetFiles takes a snapshot array, so deleting files while iterating over it is
                // allowed.
                System.IO.FileInfo[] fis = di.GetFiles();
                foreach (System.IO.FileInfo fi in fis)
                {
                    fi.Delete();
                }

            }
        }

    }

}
