/*
 * Each DataManager list is tied to one table through two shared helpers. WriteTable builds a
 * parameterized INSERT from a column list and a row sequence; ReadTable runs SELECT * and calls a
 * row callback until end of data, with the Field helpers turning the current row's text into
 * values with defaults. The five link variable lists share one table, and so do the three EPT
 * module lists: an index column picks the list, so LinkLists and EPT_ModuleLists must keep the
 * same order for writing and reading. EPT_TASK_INFO rows point at modules by their 1-based
 * position in EPT_DATA, so Read_EPT_DATA must run before Read_EPT_TASK_INFO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;

using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.Database
{
    /// <summary>
    /// The collection event name list, the GEM300 equipment, location and link data and the EPT
    /// model. Every Write_ replaces the whole table in one transaction, like the other Write_
    /// methods, with its values passed as parameters; every Read_ clears its lists and refills
    /// them in stored order. Returns 0, -10001 (no connection) or -10003 (failure).
    /// </summary>
    partial class DBManager : XAdoWrapper
    {
        #region ================================Helpers=============================================================

        /// <summary>
        /// Connects if needed, then under the lock and in one transaction deletes every row of the
        /// table and inserts the rows, one value per column. Commits only when every statement
        /// succeeded, otherwise rolls back.
        /// </summary>
        private int WriteTable(string table, string columns, IEnumerable<object[]> rows)
        {
            // Stays 0 for an empty row sequence, so writing an empty list commits a table with
            // every row deleted.
            int RetVal = 0;

            if (!IsDBActive())
            {
                if (!ConnectDB())
                {
                    return -10001;
                }
            }

            // Taken only after a connection exists; the early -10001 return skips the lock, the
            // transaction and the closing log line.
            EnterLock();
            try
            {
                BeginTransaction();
                // A non-zero DELETE result runs no insert and sets the error code, so the finally
                // block rolls back and the old rows stay.
                if (ExecSQL("DELETE FROM " + table) == 0)
                {
                    // One placeholder per comma-separated column: "KeyIndex, Item, ItemValue"
                    // splits into three parts and gives "?, ?, ?". OleDb binds '?' by position, so
                    // each row array must list its values in column order; the "@p" names do not
                    // pick columns.
                    string SqlCmd = "INSERT INTO " + table + " (" + columns + ") Values (" + string.Join(", ", columns.Split(',').Select(c => "?")) + ")";
                    foreach (object[] row in rows)
                    {
                        // The command is set up again for each row before that row's parameters
                        // are added.
                        RetVal = InitCmd(CommandType.Text, SqlCmd);
                        for (int i = 0; RetVal == 0 && i < row.Length; i++)
                        {
                            // A null member is stored as "", and a Variant parameter lets ints,
                            // uints and strings pass as they are.
                            RetVal = SetParamInput(OleDbType.Variant, "@p" + i, row[i] ?? "");
                        }
                        if (RetVal == 0)
                        {
                            RetVal = ExecSQL();
                        }
                        if (RetVal != 0)
                        {
                            _dataManager.SetLog(string.Format("[XGemDB] Write {0} fail. Return Value : {1}", table, RetVal));
                            // The first failing row ends the loop; its non-zero code makes the
                            // finally block roll back, which also undoes the DELETE and the rows
                            // already inserted by this call.
                            break;
                        }
                    }
                }
                else
                {
                    RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
                }
            }
            catch (Exception ex)
            {
                RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
                _dataManager.SetLog(string.Format("[XGemDB_Exception] Write {0} Error. Error Message : {1}", table, ex.Message));
            }
            finally
            {
                // Commits only when every statement returned 0, including the case of an exception
                // thrown before any insert.
                if (RetVal == 0)
                {
                    EndTransaction();
                }
                else
                {
                    Rollback();
                }
                ExitLock();
            }

            // Logged for success and failure alike, with the code that is returned.
            _dataManager.SetLog(string.Format("[XGemDB] Write {0}. Return Value : {1}", table, RetVal));
            return RetVal;
        }

        /// <summary>
        /// Connects if needed, then under the lock reads every row of the table in stored order
        /// and hands each one to readRow, which takes its fields by name.
        /// </summary>
        private int ReadTable(string table, Action readRow)
        {
            // Stays 0 unless an exception is thrown; no transaction is used for reading.
            int RetVal = 0;

            if (!IsDBActive())
            {
                if (!ConnectDB())
                {
                    return -10001;
                }
            }

            EnterLock();
            try
            {
                // A non-zero OpenSQL result reads no rows, and the method still returns 0.
                if (OpenSQL("SELECT * FROM " + table) == 0)
                {
                    while (!IsEOF())
                    {
                        // An exception from readRow (a bad conversion or index) ends the loop, and
                        // rows already added to the list stay there.
                        readRow();
                    }
                }
            }
            catch (Exception ex)
            {
                RetVal = (int)eXADO_ERROR.eERR_EXCEPTION;
                _dataManager.SetLog(string.Format("[XGemDB_Exception] Read {0} Error. Error Message : {1}", table, ex.Message));
            }
            finally
            {
                ExitLock();
            }

            _dataManager.SetLog(string.Format("[XGemDB] Read {0}. Return Value : {1}", table, RetVal));
            return RetVal;
        }

        /// <summary>
        /// A null field reads as "", so the string members are never null after a read.
        /// </summary>
        private string FieldText(string field) { return GetFieldValue(field) ?? ""; }
        /// <summary>
        /// Text that is not a number reads as 0; text in uint's range above int's comes back
        /// wrapped by Convert_Int.
        /// </summary>
        private int FieldInt(string field) { return StrParser.Convert_Int(GetFieldValue(field), 0); }
        private uint FieldUInt(string field) { return StrParser.Convert_UInt(GetFieldValue(field), 0); }
        /// <summary>
        /// Only the exact text "True" gives true, so "true", "1" or a null field read as false;
        /// this matches bool.ToString(), which the Write_ methods store.
        /// </summary>
        private bool FieldBool(string field) { return GetFieldValue(field) == "True"; }

        /// <summary>
        /// Sets the public property or field of that name (case ignored) from its stored text;
        /// a name the object does not have is skipped.
        /// </summary>
        private static void SetMember(object target, string name, string value)
        {
            // IgnoreCase lets a stored item name such as "slotcount" match a member named
            // SlotCount.
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            PropertyInfo property = target.GetType().GetProperty(name, flags);
            FieldInfo field = target.GetType().GetField(name, flags);
            // When a property and a field share the name, the property is set. Convert.ChangeType
            // turns the text into the member's type ("True" into a bool, "5" into an int); text
            // that does not convert throws, which ReadTable catches, ending that read.
            if (property != null)
                property.SetValue(target, Convert.ChangeType(value, property.PropertyType));
            else if (field != null)
                field.SetValue(target, Convert.ChangeType(value, field.FieldType));
        }

        /// <summary>
        /// The variable tables (GEM300_SV_DVVAL, GEM300_ECV, EPT_SV_DVVAL, Link_Variable) share
        /// these columns.
        /// </summary>
        private const string VIDColumns = "KeyIndex, ModuleInfo, VID, Init_VID, Name, ValueFormat, ValueSize, Classification, Description, " +
            "MinValue, MaxValue, Unit, DefaultValue, Used, CreateMode, UseFile, Modeling, Link, CarrierType, GemApply";

        private static object[] VIDValues(VIDData vid)
        {
            // Twenty values in the order of VIDColumns' twenty names; Desc goes to Description and
            // EqModeling to Modeling. Flags are stored as "True"/"False" text and CreateMode as
            // "Auto"/"Manual", the forms ReadVIDRow parses back.
            return new object[] { vid.KeyIndex, vid.ModuleInfo, vid.VID, vid.Init_VID, vid.Name, vid.ValueFormat.ToString(), vid.ValueSize,
                vid.Classification, vid.Desc, vid.MinValue, vid.MaxValue, vid.Unit, vid.DefaultValue, vid.Used.ToString(),
                vid.CreateMode ? "Auto" : "Manual", vid.UseFile.ToString(), vid.EqModeling.ToString(), vid.Link, vid.CarrierType, vid.GemApply.ToString() };
        }

        /// <summary>
        /// The variable of the current row, set in the order Read_VID uses: CreateMode last, since
        /// it locks Name, Classification and UseFile. A table without CreateMode (the update
        /// database's Link_Variable) holds standard variables, which read as Auto.
        /// </summary>
        internal VIDData ReadVIDRow()
        {
            var vidData = new VIDData();
            var valData = new XValue();
            vidData.KeyIndex = FieldInt("KeyIndex");
            vidData.ModuleInfo = FieldText("ModuleInfo");
            vidData.VID = FieldUInt("VID");
            vidData.Init_VID = FieldUInt("Init_VID");
            vidData.Name = FieldText("Name");
            // ValueFormat holds the XValue's full text; loading it rebuilds the type and its
            // values.
            valData.LoadFromString(FieldText("ValueFormat"));
            // Only the value part is kept here, as in the "1 2" of U4:1 2; DataType below keeps
            // the type name.
            vidData.Value = XValueAPI.GetValueOfXValue(valData);
            vidData.ValueFormat = valData;
            vidData.DataType = valData.GetItemTypeStr();
            vidData.ValueSize = FieldInt("ValueSize");
            vidData.Classification = FieldText("Classification");
            vidData.Desc = FieldText("Description");
            vidData.MinValue = FieldText("MinValue");
            vidData.MaxValue = FieldText("MaxValue");
            vidData.Unit = FieldText("Unit");
            vidData.DefaultValue = FieldText("DefaultValue");
            // Only the exact text "False" reads as false, so a missing column or null field reads
            // as used, unlike the FieldBool flags.
            vidData.Used = GetFieldValue("Used") != "False";
            vidData.UseFile = FieldBool("UseFile");
            vidData.CreateMode = (GetFieldValue("CreateMode") ?? "Auto") == "Auto";
            vidData.EqModeling = FieldBool("Modeling");
            vidData.Link = FieldText("Link");
            vidData.CarrierType = FieldText("CarrierType");
            vidData.GemApply = FieldBool("GemApply");
            return vidData;
        }

        private int Write_VIDTable(string table, IEnumerable<VIDData> list)
        {
            // Select is lazy, so each variable's values are taken when WriteTable walks the rows,
            // inside the lock and the transaction.
            return WriteTable(table, VIDColumns, list.Select(VIDValues));
        }

        private int Read_VIDTable(string table, BindingList<VIDData> list)
        {
            // Cleared first, so after a failed read the list holds only the rows read before the
            // failure.
            list.Clear();
            return ReadTable(table, () => list.Add(ReadVIDRow()));
        }

        /// <summary>
        /// The link variable lists, in the order of Link_Variable's LinkList numbers.
        /// </summary>
        private BindingList<VIDData>[] LinkLists()
        {
            // LinkList 0 is the load port list, 1 carrier, 2 batch, 3 substrate and 4 partition.
            // Write_Link_Variable stores these positions and Read_Link_Variable indexes back with
            // them, so reordering this array sends stored rows to the wrong lists.
            return new[] { _dataManager.GEM300_LinkLPList, _dataManager.GEM300_LinkCarList, _dataManager.GEM300_LinkBatList,
                _dataManager.GEM300_LinkSubList, _dataManager.GEM300_LinkPartitionList };
        }

        /// <summary>
        /// The EPT module lists, in the order of EPT_DATA's ModuleList numbers.
        /// </summary>
        private BindingList<EPT_MODULE>[] EPT_ModuleLists()
        {
            // ModuleList 0 is the equipment list, 1 production modules and 2 EFEM modules; the
            // same order also sets the KeyIndex numbering of Write_EPT_DATA.
            return new[] { _dataManager.EPT_EquipmentList, _dataManager.EPT_ProductionModuleList, _dataManager.EPT_EfemModuleList };
        }

        #endregion
        #region ================================Collection Event Name List======================================

        public int Read_CollectionEventNamelist()
        {
            _dataManager.CollectionEventNamelistList.Clear();
            // Rows are added in stored order; Condition comes back from the "True"/"False" text
            // that Write_CollectionEventNamelist stores.
            return ReadTable("CollectionEventNamelist", () => _dataManager.CollectionEventNamelistList.Add(new CollectionEventNamelistData
            {
                KeyIndex = FieldInt("KeyIndex"),
                CEID = FieldUInt("CEID"),
                CeidName = FieldText("CeidName"),
                VID = FieldUInt("VID"),
                VidName = FieldText("VidName"),
                Condition = FieldBool("Condition"),
                Description = FieldText("Description"),
                Classification = FieldText("Classification"),
            }));
        }

        public int Write_CollectionEventNamelist()
        {
            return WriteTable("CollectionEventNamelist", "KeyIndex, CEID, CeidName, VID, VidName, Condition, Description, Classification",
                _dataManager.CollectionEventNamelistList.Select(n => new object[] { n.KeyIndex, n.CEID, n.CeidName, n.VID, n.VidName,
                    n.Condition.ToString(), n.Description, n.Classification }));
        }

        #endregion
        #region ================================GEM300 Equipment==================================================

        /// <summary>
        /// Fills EqType from the EquipmentType rows Write_Equipment stores (Item names the member;
        /// the XGem300 rows name the Applied flags), then InitLocIDData from the LocationID rows.
        /// LoadingAllData passes updateEqType; the rows are read the same way either way.
        /// </summary>
        public int Read_EquipmentType(bool updateEqType)
        {
            // Maps stored item names to EqType members: a row with Item "VIDCreate" and ItemValue
            // "True" sets EqType.AppliedToVariable to true. Any other item is taken as a member
            // name as it stands.
            var appliedItems = new Dictionary<string, string> { { "EventCreate", "AppliedToCollectionEvent" },
                { "VIDCreate", "AppliedToVariable" }, { "ReportLink", "AppliedReportLink" }, { "EventLink", "AppliedEventLink" } };
            // Shared by every row's callback; TryGetValue overwrites it on each row before it is
            // used.
            string member;

            int RetVal = ReadTable("EquipmentType", () =>
            {
                string item = FieldText("Item");
                SetMember(_dataManager.EqType, appliedItems.TryGetValue(item, out member) ? member : item, FieldText("ItemValue"));
            });
            // The LocationID read runs even when the EquipmentType read failed.
            int RetLoc = ReadTable("LocationID", () => SetMember(_dataManager.InitLocIDData, FieldText("Item"), FieldText("ItemValue")));
            // The EquipmentType failure comes first; otherwise the LocationID result is returned.
            return RetVal != 0 ? RetVal : RetLoc;
        }

        /// <summary>
        /// One LocationID row per location prefix and interval of InitLocIDData: Item is the member
        /// name, ItemValue its text.
        /// </summary>
        public int Write_LocationID()
        {
            LocationIDData loc = _dataManager.InitLocIDData;
            // DeclaredOnly keeps out members inherited from a base type, and members whose names
            // start with nBefore_ are not stored.
            var members = typeof(LocationIDData).GetMembers(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(m => (m is PropertyInfo || m is FieldInfo) && !m.Name.StartsWith("nBefore_"));
            // KeyIndex counts rows in the order reflection lists the members; Read_EquipmentType
            // finds each row by its Item name, not by that order. The value is stored as the
            // member's default text form: true becomes "True" and null becomes "".
            return WriteTable("LocationID", "KeyIndex, Item, ItemValue", members.Select((m, i) => new object[] { i + 1, m.Name,
                string.Format("{0}", m is PropertyInfo ? ((PropertyInfo)m).GetValue(loc) : ((FieldInfo)m).GetValue(loc)) }));
        }

        public int Read_GEM300_CEID()
        {
            _dataManager.GEM300_CEIDList.Clear();
            return ReadTable("GEM300_CEID", () => _dataManager.GEM300_CEIDList.Add(ReadGem300CEIDRow()));
        }

        /// <summary>The GEM300 event of the current row (also the update database's rows).</summary>
        internal CEIDData ReadGem300CEIDRow()
        {
            var ceidData = new CEIDData();
            var rptids = new XValue();
            ceidData.KeyIndex = FieldInt("KeyIndex");
            ceidData.ModuleInfo = FieldText("ModuleInfo");
            // The event's id is stored in the column named ID, not CEID.
            ceidData.CEID = FieldUInt("ID");
            ceidData.Name = FieldText("Name");
            ceidData.Used = GetFieldValue("Used") != "False";
            // Enabled is stored as 1 or 0, unlike the other flags, which are "True"/"False" text.
            ceidData.Enabled = FieldInt("Enabled") == 1;
            rptids.LoadFromString(FieldText("RPTIDs"));
            ceidData.RPTIDs = rptids;
            // The report ids also go into SubRPTIDs2 as numbers; a stored "U4:" (written for a
            // null RPTIDs) gives no values, since a null GetU4 result is replaced by an empty
            // array.
            ceidData.SubRPTIDs2.AddRange(rptids.GetU4() ?? new uint[0]);
            ceidData.Desc = FieldText("Description");
            // Only the exact text "Auto" gives true, so a missing or null CreateMode reads as
            // Manual here, unlike ReadVIDRow, where it reads as Auto.
            ceidData.CreateMode = GetFieldValue("CreateMode") == "Auto";
            ceidData.StateNumber = FieldInt("StateNumber");
            ceidData.IDCount = FieldInt("IDCount");
            ceidData.Use = FieldBool("Use");
            ceidData.StateModelType = FieldText("StateModelType");
            ceidData.GemApply = FieldBool("GemApply");
            return ceidData;
        }

        public int Write_Gem300_CEID()
        {
            return WriteTable("GEM300_CEID", "KeyIndex, ModuleInfo, ID, Name, Used, Enabled, RPTIDs, Description, CreateMode, StateNumber, IDCount, Use, StateModelType, GemApply",
                _dataManager.GEM300_CEIDList.Select(c => new object[] { c.KeyIndex, c.ModuleInfo, c.CEID, c.Name, c.Used.ToString(), c.Enabled ? 1 : 0,
                    c.RPTIDs == null ? "U4:" : c.RPTIDs.ToString(), c.Desc, c.CreateMode ? "Auto" : "Manual", c.StateNumber, c.IDCount,
                    c.Use.ToString(), c.StateModelType, c.GemApply.ToString() }));
        }

        public int Read_GEM300_Ecv()
        {
            // Equipment constants use the same columns and row reader as the other variable
            // tables.
            return Read_VIDTable("GEM300_ECV", _dataManager.GEM300_EcvList);
        }

        public int Write_Gem300_EcvVID()
        {
            return Write_VIDTable("GEM300_ECV", _dataManager.GEM300_EcvList);
        }

        public int Read_GEM300_SvDvval()
        {
            // Status and data variables share this table, with one VID row layout.
            return Read_VIDTable("GEM300_SV_DVVAL", _dataManager.GEM300_SvList);
        }

        public int Write_Gem300_SvVID()
        {
            return Write_VIDTable("GEM300_SV_DVVAL", _dataManager.GEM300_SvList);
        }

        #endregion
        #region ================================GEM300 Modeling Locations==========================================

        public int Read_BatchLocation()
        {
            _dataManager.BatchLocList.Clear();
            return ReadTable("BatchLocation", () => _dataManager.BatchLocList.Add(new BatchLocData
            {
                KeyIndex = FieldInt("KeyIndex"),
                Use = FieldBool("Use"),
                BatchLocID = FieldText("BatchLocID"),
                SlotCount = FieldInt("SlotCount"),
                Description = FieldText("Description"),
                DisableEvent = FieldBool("DisableEvent"),
                Order_Index = FieldInt("Order_Index"),
            }));
        }

        public int Write_BatchLocation()
        {
            return WriteTable("BatchLocation", "KeyIndex, Use, BatchLocID, SlotCount, Description, DisableEvent, Order_Index",
                _dataManager.BatchLocList.Select(b => new object[] { b.KeyIndex, b.Use.ToString(), b.BatchLocID, b.SlotCount, b.Description,
                    b.DisableEvent.ToString(), b.Order_Index }));
        }

        /// <summary>
        /// Reads the carrier locations, then the load ports, which are E87 carrier locations too
        /// and have no read of their own on Open.
        /// </summary>
        public int Read_CarrierLocation()
        {
            // Both lists are cleared before either read, so a carrier location failure also leaves
            // the load port list empty.
            _dataManager.CarrierLocList.Clear();
            _dataManager.LoadPortList.Clear();
            int RetVal = ReadTable("CarrierLocation", () => _dataManager.CarrierLocList.Add(new CarrierLocData
            {
                KeyIndex = FieldInt("KeyIndex"),
                Use = FieldBool("Use"),
                CarrierLocID = FieldText("CarrierLocID"),
                CarrierLocType = FieldText("CarrierLocType"),
                CarrierLocIndex = FieldInt("CarrierLocIndex"),
                Description = FieldText("Description"),
                PartID = FieldText("PartID"),
                PartOrder_Index = FieldInt("PartOrder_Index"),
                NodeId = FieldText("NodeId"),
                Order_Index = FieldInt("Order_Index"),
            }));
            int RetLoadPort = ReadTable("LoadPort", () => _dataManager.LoadPortList.Add(new LoadPortData
            {
                KeyIndex = FieldInt("KeyIndex"),
                Use = FieldBool("Use"),
                LoadPortLocID = FieldText("LoadPortLocID"),
                LoadPortLocIndex = FieldInt("LoadPortLocIndex"),
                LoadPortCapacity = FieldInt("LoadPortCapacity"),
                Description = FieldText("Description"),
                Order_Index = FieldInt("Order_Index"),
            }));
            // A carrier location failure is reported first; otherwise the load port result is
            // returned.
            return RetVal != 0 ? RetVal : RetLoadPort;
        }

        public int Write_CarrierLocation()
        {
            return WriteTable("CarrierLocation", "KeyIndex, Use, CarrierLocID, CarrierLocType, CarrierLocIndex, Description, PartID, PartOrder_Index, NodeId, Order_Index",
                _dataManager.CarrierLocList.Select(c => new object[] { c.KeyIndex, c.Use.ToString(), c.CarrierLocID, c.CarrierLocType,
                    c.CarrierLocIndex, c.Description, c.PartID, c.PartOrder_Index, c.NodeId, c.Order_Index }));
        }

        public int Write_LoadPort()
        {
            return WriteTable("LoadPort", "KeyIndex, Use, LoadPortLocID, LoadPortLocIndex, LoadPortCapacity, Description, Order_Index",
                _dataManager.LoadPortList.Select(l => new object[] { l.KeyIndex, l.Use.ToString(), l.LoadPortLocID, l.LoadPortLocIndex,
                    l.LoadPortCapacity, l.Description, l.Order_Index }));
        }

        public int Read_SubstrateLoc()
        {
            _dataManager.SubstrateLocList.Clear();
            return ReadTable("SubstrateLoc", () => _dataManager.SubstrateLocList.Add(new SubstrateLocData
            {
                KeyIndex = FieldInt("KeyIndex"),
                Use = FieldBool("Use"),
                SubstrateLocID = FieldText("SubstrateLocID"),
                Description = FieldText("Description"),
                DisableEvent = FieldBool("DisableEvent"),
                Order_Index = FieldInt("Order_Index"),
            }));
        }

        public int Write_SubstrateLoc()
        {
            return WriteTable("SubstrateLoc", "KeyIndex, Use, SubstrateLocID, Description, DisableEvent, Order_Index",
                _dataManager.SubstrateLocList.Select(s => new object[] { s.KeyIndex, s.Use.ToString(), s.SubstrateLocID, s.Description,
                    s.DisableEvent.ToString(), s.Order_Index }));
        }

        public int Read_Partition()
        {
            _dataManager.PartitionList.Clear();
            return ReadTable("Partition", () => _dataManager.PartitionList.Add(new PartitionData
            {
                KeyIndex = FieldInt("KeyIndex"),
                Use = FieldBool("Use"),
                PartID = FieldText("PartID"),
                PartType = FieldText("PartType"),
                PartitionIndex = FieldInt("PartitionIndex"),
                Capacity = FieldInt("Capacity"),
                Description = FieldText("Description"),
                Order_Index = FieldInt("Order_Index"),
            }));
        }

        public int Write_Partition()
        {
            return WriteTable("Partition", "KeyIndex, Use, PartID, PartType, PartitionIndex, Capacity, Description, Order_Index",
                _dataManager.PartitionList.Select(p => new object[] { p.KeyIndex, p.Use.ToString(), p.PartID, p.PartType, p.PartitionIndex,
                    p.Capacity, p.Description, p.Order_Index }));
        }

        public int Read_Link_Variable()
        {
            BindingList<VIDData>[] lists = LinkLists();
            foreach (var list in lists)
            {
                list.Clear();
            }
            // LinkList chooses the target list by its position in LinkLists; a number outside 0 to
            // 4 throws, which ReadTable catches, ending the read.
            return ReadTable("Link_Variable", () => lists[FieldInt("LinkList")].Add(ReadVIDRow()));
        }

        public int Write_Link_Variable()
        {
            // LinkList is appended as a twenty-first column after the VID columns. For example,
            // the second variable of GEM300_LinkCarList is written with LinkList 1 at the end of
            // its row.
            return WriteTable("Link_Variable", VIDColumns + ", LinkList",
                LinkLists().SelectMany((list, l) => list.Select(v => VIDValues(v).Concat(new object[] { l }).ToArray())));
        }

        #endregion
        #region ================================EPT===============================================================

        public int Read_EPT_DATA()
        {
            BindingList<EPT_MODULE>[] lists = EPT_ModuleLists();
            foreach (var list in lists)
            {
                list.Clear();
            }
            // ModuleList chooses the target list by its position in EPT_ModuleLists.
            return ReadTable("EPT_DATA", () => lists[FieldInt("ModuleList")].Add(new EPT_MODULE
            {
                ObjectType = FieldText("ObjectType"),
                ElementType = FieldInt("ElementType"),
                EventName = FieldText("EventName"),
                No = FieldInt("No"),
                Name = FieldText("Name"),
                Ceid = FieldUInt("Ceid"),
                ReportId = FieldUInt("ReportId"),
                BaseVid = FieldUInt("BaseVid"),
            }));
        }

        /// <summary>
        /// KeyIndex numbers the modules of the three lists in turn; EPT_TASK_INFO refers to it.
        /// </summary>
        public int Write_EPT_DATA()
        {
            // Numbering runs over the three lists joined in order: with two equipment modules, the
            // first production module gets KeyIndex 3.
            return WriteTable("EPT_DATA", "KeyIndex, ModuleList, ObjectType, ElementType, EventName, No, Name, Ceid, ReportId, BaseVid",
                EPT_ModuleLists().SelectMany((list, l) => list.Select(m => new { l, m })).Select((e, i) => new object[] { i + 1, e.l,
                    e.m.ObjectType, e.m.ElementType, e.m.EventName, e.m.No, e.m.Name, e.m.Ceid, e.m.ReportId, e.m.BaseVid }));
        }

        /// <summary>
        /// Gives each module read by Read_EPT_DATA the tasks stored under its KeyIndex.
        /// </summary>
        public int Read_EPT_TASK_INFO()
        {
            // Joined in the same order Write_EPT_DATA numbers them, so module KeyIndex k sits at
            // position k - 1 as long as EPT_DATA was read in stored order.
            EPT_MODULE[] modules = EPT_ModuleLists().SelectMany(list => list).ToArray();
            foreach (var module in modules)
            {
                module.lstTaskInfo.Clear();
            }
            // A ModuleKey outside 1 to the module count throws, which ReadTable catches; tasks
            // added before that stay in place.
            return ReadTable("EPT_TASK_INFO", () => modules[FieldInt("ModuleKey") - 1].lstTaskInfo.Add(new EPT_TASK_INFO
            {
                No = FieldInt("No"),
                TaskName = FieldText("TaskName"),
                TaskType = FieldText("TaskType"),
            }));
        }

        public int Write_EPT_TASK_DATA()
        {
            // Writes the EPT_TASK_INFO table that Read_EPT_TASK_INFO reads. k is the module's
            // 0-based position in the joined lists, stored as k + 1 to match its EPT_DATA
            // KeyIndex, and KeyIndex numbers the tasks of all modules in a single run.
            return WriteTable("EPT_TASK_INFO", "KeyIndex, ModuleKey, No, TaskName, TaskType",
                EPT_ModuleLists().SelectMany(list => list).SelectMany((m, k) => m.lstTaskInfo.Select(t => new { k, t }))
                    .Select((e, i) => new object[] { i + 1, e.k + 1, e.t.No, e.t.TaskName, e.t.TaskType }));
        }

        public int Read_EPT_SvDvval()
        {
            // The EPT variables use the same VID columns and row reader as the GEM300 tables.
            return Read_VIDTable("EPT_SV_DVVAL", _dataManager.EPT_DvValList);
        }

        public int Write_SVDV_EPT()
        {
            return Write_VIDTable("EPT_SV_DVVAL", _dataManager.EPT_DvValList);
        }

        #endregion
    }
}
