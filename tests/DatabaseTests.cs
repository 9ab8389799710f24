/*
 * Round-trips each group of project tables through DBManager on a copy of the template XGem.mdb.
 * Each test fills the DataManager lists and calls the matching Write_ methods, then closes.
 * ClearAndReconnect clears the lists as Open does, and the Read_ results are compared field by
 * field. The steps must run in the order copy, connect, write, close, clear and reconnect, read.
 * Vid builds a VIDData with every field set and its format taken from one XValue string, and
 * AssertVid checks those same fields after the read. The last test checks the error codes for a
 * missing file and for a failing row.
 */
using System;
using System.IO;
using System.Linq;
using IxveTro.Database;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using Xunit;

namespace IxveTro.Tests
{
    /// <summary>
    /// The project database as the viewers and Open/Save drive it: a copy of the template database
    /// the build writes, written through DBManager, the lists cleared, then read back.
    /// </summary>
    public partial class DataLayerTests
    {
        /// <summary>
        /// The copy goes to ProjectDBPath; File.Copy with no overwrite flag throws if a file is
        /// already there.
        /// </summary>
        private string CopyTemplateDatabase()
        {
            string template = Path.Combine(TestProject.AppBin, "XDataBase", "XGem.mdb");
            // The project folder may not exist yet; CreateDirectory does nothing when it does.
            Directory.CreateDirectory(Path.GetDirectoryName(_dm.ProjectDBPath));
            File.Copy(template, _dm.ProjectDBPath);
            return _dm.ProjectDBPath;
        }

        private DBManager ConnectedDB(string path)
        {
            // Access type with the MDB path; ConnectDB must succeed before any Read_ or Write_
            // call in these tests.
            var db = new DBManager { DataBaseType = DBTypes.Access, MDB_FullPath_FileName = path };
            Assert.True(db.ConnectDB());
            return db;
        }

        /// <summary>
        /// As Open does: the lists cleared, the project's version and type set again, connected.
        /// </summary>
        private DBManager ClearAndReconnect(string path)
        {
            // App type 1 matches the GEM 300 setting the other tests write with;
            // GemProjectVariables reconnects by hand with 0 instead.
            _dm.ClearAll();
            _dm.ProjectVersion = "3.3.0.0";
            _dm.ProjectAppType = 1;
            return ConnectedDB(path);
        }

        private static VIDData Vid(string name, uint vid, string format, string classification = "SV")
        {
            // Every field AssertVid compares is set to a non-default value, so a column lost on
            // write or read shows as a mismatch.
            var v = new VIDData { Name = name, VID = vid, Classification = classification, ModuleInfo = "E87", Init_VID = 3, Desc = "d", Link = "Carrier", CarrierType = "FOUP" };
            var value = new XValue();
            // The format string has the form "UINT4:5". Value, ValueFormat and DataType are all
            // derived from the same parsed XValue, so they agree with one another.
            value.LoadFromString(format);
            v.Value = XValueAPI.GetValueOfXValue(value);
            v.ValueFormat = value;
            v.DataType = value.GetItemTypeStr();
            v.EqModeling = v.GemApply = true;
            v.CreateMode = true;
            return v;
        }

        private static void AssertVid(VIDData v, string name, uint vid, string format)
        {
            // Both sides are boxed object arrays, so types must match as well as values: 3u
            // because Init_VID is unsigned. A failure shows every field side by side.
            Assert.Equal(new object[] { name, vid, format, "E87", 3u, "Carrier", "FOUP", true, true, true },
                new object[] { v.Name, v.VID, v.ValueFormat.ToString(), v.ModuleInfo, v.Init_VID, v.Link, v.CarrierType, v.EqModeling, v.GemApply, v.CreateMode });
        }

        [Fact]
        public void GemTables_WrittenThenReadBack_KeepTheirRows()
        {
            _dm.ProjectAppType = 1;
            string path = CopyTemplateDatabase();
            DBManager db = ConnectedDB(path);
            // The first read fills the pre-defined CEIDs, the ECVs and the data-item dictionary
            // from the template, and the writes then put them back. Their counts are kept below
            // and compared after the final read.
            Assert.Equal(0, db.Read_CEID() + db.Read_VID() + db.Read_DataItemDictionary());
            // The quotes in Desc check that the text is stored as data and not broken by SQL
            // quoting.
            _dm.UnitList.Add(new UnitData { Name = "sec", Symbol = "s", Desc = "a \"b\"" });
            _dm.SvList.Add(Vid("Temp", 1001, "UINT4:5"));
            _dm.AlarmList.Add(new AlarmData { ALID = 7, ALCD = 1, ALTX = "Over", Enabled = true, SetEvent = 1, ClearEvent = 2 });
            var rpt = new RPTIDData { RPTID = 10, RPTIDName = "R" };
            // The report links VID 1001, the SV added above, as a UINT4 list.
            rpt.VIDs.LoadFromString("UINT4:1001");
            _dm.RptidList.Add(rpt);
            _dm.RcmdList.Add(new RCMDData { RCommandID = "START", RcmdKey = 1, Desc = "go" });
            _dm.SpoolList.Add(new SpoolData { StreamNo = 6, FunctionNo = 11, Enabled = true });
            _dm.UserDefineMessage.m_lstSecsMsg.Add(new LSecsMessage { nStr = 99, nFunc = 1, Notify = "Y" });
            // The ten Write_ calls are each expected to return 0, so the sum is asserted 0.
            Assert.Equal(0, db.Write_Unit() + db.Write_SVDV() + db.Write_ECV() + db.Write_Alarm() + db.Write_RPTID() + db.Write_CEID()
                + db.Write_RCMD() + db.Write_Spool() + db.Write_DataItemDictionary() + db.Write_UserMessage());
            db.Close();

            // Counted before the clear: these lists came from the template, so the read must
            // restore exactly as many rows.
            int ecvs = _dm.EcvList.Count, dataItems = _dm.DataItemDicList.Count;
            db = ClearAndReconnect(path);
            // An entry with the same stream and function is in the list before the read. The
            // asserts expect the read to replace its Notify with the stored "Y" and add no second
            // entry.
            _dm.UserDefineMessage.m_lstSecsMsg.Add(new LSecsMessage { nStr = 99, nFunc = 1, Notify = "N" });
            Assert.Equal(0, db.Read_Unit() + db.Read_VID() + db.Read_Alarm() + db.Read_RPTID() + db.Read_CEID() + db.Read_RCMD()
                + db.Read_Spool() + db.Read_DataItemDictionary() + db.Read_UserMessage());
            db.Close();

            Assert.Equal("a \"b\"", _dm.UnitList.Single().Desc);
            Assert.Equal("UINT4:5", _dm.SvList.Single().ValueFormat.ToString());
            // The template read gives three pre-defined events in PreCeidList.
            Assert.Equal(new object[] { ecvs, dataItems, 3 }, new object[] { _dm.EcvList.Count, _dm.DataItemDicList.Count, _dm.PreCeidList.Count });
            Assert.Equal("Over", _dm.AlarmList.Single().ALTX);
            // GetU4 returns the linked VIDs as read back from the report row.
            Assert.Equal(new uint[] { 1001 }, _dm.RptidList.Single().VIDs.GetU4());
            Assert.Equal("START", _dm.RcmdList.Single().RCommandID);
            Assert.Equal(11, _dm.SpoolList.Single().FunctionNo);
            Assert.Equal("Y", _dm.UserDefineMessage.m_lstSecsMsg.Single().Notify);
        }

        [Fact]
        public void Gem300EquipmentAndEventTables_WrittenThenReadBack_KeepTheirRows()
        {
            string path = CopyTemplateDatabase();
            DBManager db = ConnectedDB(path);
            _dm.CollectionEventNamelistList.Add(new CollectionEventNamelistData { KeyIndex = 1, CEID = 20, CeidName = "Ev", VID = 1001, VidName = "Temp", Condition = false, Description = "x", Classification = "SV" });
            _dm.EqType.E87_Use = true;
            _dm.EqType.AppliedEventLink = true;
            _dm.EqType.Carrier_Capacity = "25";
            _dm.InitLocIDData.Load_Port = "LP";
            _dm.InitLocIDData.E90_Objects_Sub_Interval = 40;
            var ceid = new CEIDData { CEID = 501, Name = "CarrierIDRead", ModuleInfo = "E87", StateNumber = 2, IDCount = 5, Use = true, StateModelType = "Carrier", GemApply = true };
            // Two report ids, expected back below as SubRPTIDs2 {500, 501}.
            ceid.RPTIDs.LoadFromString("UINT4:500 501");
            _dm.GEM300_CEIDList.Add(ceid);
            // Classification DVVAL goes into the GEM 300 SV list, next to SVs.
            _dm.GEM300_SvList.Add(Vid("CarrierID", 600, "ASCII:abc", "DVVAL"));
            _dm.GEM300_EcvList.Add(Vid("BypassReadID", 700, "BOOL:1", "ECV"));
            Assert.Equal(0, db.Write_CollectionEventNamelist() + db.Write_Equipment() + db.Write_LocationID() + db.Write_Gem300_CEID()
                + db.Write_Gem300_SvVID() + db.Write_Gem300_EcvVID());
            db.Close();

            db = ClearAndReconnect(path);
            Assert.Equal(0, db.Read_CollectionEventNamelist() + db.Read_EquipmentType(false) + db.Read_GEM300_CEID()
                + db.Read_GEM300_SvDvval() + db.Read_GEM300_Ecv());
            db.Close();

            CollectionEventNamelistData name = _dm.CollectionEventNamelistList.Single();
            Assert.Equal(new object[] { 20u, "Ev", 1001u, "Temp", false, "x", "SV" }, new object[] { name.CEID, name.CeidName, name.VID, name.VidName, name.Condition, name.Description, name.Classification });
            // E40_Use was never set, so it must read back false.
            Assert.Equal(new object[] { true, false, true, "25" }, new object[] { _dm.EqType.E87_Use, _dm.EqType.E40_Use, _dm.EqType.AppliedEventLink, _dm.EqType.Carrier_Capacity });
            Assert.Equal(new object[] { "LP", 40u }, new object[] { _dm.InitLocIDData.Load_Port, _dm.InitLocIDData.E90_Objects_Sub_Interval });
            CEIDData c = _dm.GEM300_CEIDList.Single();
            Assert.Equal(new object[] { 501u, "CarrierIDRead", "E87", 2, 5, true, "Carrier", true }, new object[] { c.CEID, c.Name, c.ModuleInfo, c.StateNumber, c.IDCount, c.Use, c.StateModelType, c.GemApply });
            Assert.Equal(new uint[] { 500, 501 }, c.SubRPTIDs2);
            AssertVid(_dm.GEM300_SvList.Single(), "CarrierID", 600, "ASCII:abc");
            AssertVid(_dm.GEM300_EcvList.Single(), "BypassReadID", 700, "BOOL:1");
        }

        [Fact]
        public void ModelingAndEptTables_WrittenThenReadBack_KeepTheirRowsAndLists()
        {
            string path = CopyTemplateDatabase();
            DBManager db = ConnectedDB(path);
            _dm.BatchLocList.Add(new BatchLocData { KeyIndex = 1, Use = true, BatchLocID = "Bat1", SlotCount = 25, DisableEvent = true, Order_Index = 4 });
            _dm.CarrierLocList.Add(new CarrierLocData { KeyIndex = 2, Use = true, CarrierLocID = "Car1", CarrierLocType = "FIMS", CarrierLocIndex = 1, PartID = "P1", NodeId = "n", Order_Index = 5 });
            _dm.LoadPortList.Add(new LoadPortData { KeyIndex = 3, LoadPortLocID = "LP1", LoadPortLocIndex = 1, LoadPortCapacity = 2, Description = "port" });
            _dm.SubstrateLocList.Add(new SubstrateLocData { KeyIndex = 4, SubstrateLocID = "Sub1", DisableEvent = true });
            _dm.PartitionList.Add(new PartitionData { KeyIndex = 5, PartID = "P1", PartType = "Slot", PartitionIndex = 1, Capacity = 13 });
            _dm.GEM300_LinkBatList.Add(Vid("BatchLocState1", 800, "UINT1:0"));
            _dm.GEM300_LinkPartitionList.Add(Vid("PartState1", 801, "UINT1:0"));
            // The production module carries a CEID and one task, and the EFEM module below gets a
            // task too. The equipment module is left with no name and no tasks.
            var production = new EPT_MODULE(EPT_ELEMENT_TYPE.PRODUCTION) { No = 1, Name = "PM1", Ceid = 501 };
            production.lstTaskInfo.Add(new EPT_TASK_INFO { No = 1, TaskName = "Process", TaskType = "Process" });
            _dm.EPT_EquipmentList.Add(new EPT_MODULE(EPT_ELEMENT_TYPE.EQUIPMENT));
            _dm.EPT_ProductionModuleList.Add(production);
            _dm.EPT_EfemModuleList.Add(new EPT_MODULE(EPT_ELEMENT_TYPE.EFEM_LOADPORT) { Name = "LP" });
            _dm.EPT_EfemModuleList[0].lstTaskInfo.Add(new EPT_TASK_INFO { No = 1, TaskName = "Load", TaskType = "Transfer" });
            _dm.EPT_DvValList.Add(Vid("EPTState", 500, "UINT1:2"));
            // Nine writes, each expected to return 0, so the sum is asserted 0.
            Assert.Equal(0, db.Write_BatchLocation() + db.Write_CarrierLocation() + db.Write_LoadPort() + db.Write_SubstrateLoc()
                + db.Write_Partition() + db.Write_Link_Variable() + db.Write_EPT_DATA() + db.Write_EPT_TASK_DATA() + db.Write_SVDV_EPT());
            db.Close();

            db = ClearAndReconnect(path);
            Assert.Equal(0, db.Read_BatchLocation() + db.Read_CarrierLocation() + db.Read_SubstrateLoc() + db.Read_Partition()
                + db.Read_Link_Variable() + db.Read_EPT_DATA() + db.Read_EPT_TASK_INFO() + db.Read_EPT_SvDvval());
            db.Close();

            BatchLocData bat = _dm.BatchLocList.Single();
            Assert.Equal(new object[] { 1, true, "Bat1", 25, true, 4 }, new object[] { bat.KeyIndex, bat.Use, bat.BatchLocID, bat.SlotCount, bat.DisableEvent, bat.Order_Index });
            CarrierLocData car = _dm.CarrierLocList.Single();
            Assert.Equal(new object[] { 2, "Car1", "FIMS", 1, "P1", "n", 5 }, new object[] { car.KeyIndex, car.CarrierLocID, car.CarrierLocType, car.CarrierLocIndex, car.PartID, car.NodeId, car.Order_Index });
            LoadPortData lp = _dm.LoadPortList.Single();
            // Use was never set on the load port, so it reads back false.
            Assert.Equal(new object[] { 3, "LP1", 1, 2, "port", false }, new object[] { lp.KeyIndex, lp.LoadPortLocID, lp.LoadPortLocIndex, lp.LoadPortCapacity, lp.Description, lp.Use });
            Assert.Equal("Sub1", _dm.SubstrateLocList.Single().SubstrateLocID);
            PartitionData part = _dm.PartitionList.Single();
            Assert.Equal(new object[] { "P1", "Slot", 13 }, new object[] { part.PartID, part.PartType, part.Capacity });
            AssertVid(_dm.GEM300_LinkBatList.Single(), "BatchLocState1", 800, "UINT1:0");
            AssertVid(_dm.GEM300_LinkPartitionList.Single(), "PartState1", 801, "UINT1:0");
            // Nothing was added to the carrier link list, so the link-variable read must not fill
            // it from the batch or partition rows.
            Assert.Empty(_dm.GEM300_LinkCarList);
            // The equipment module had no name and reads back as "Equipment". The production
            // module's ElementType compares as an int, and its ObjectType comes back as
            // "EPTTracker" though the test never set either.
            Assert.Equal(new[] { "Equipment", "PM1", "LP" }, new[] { _dm.EPT_EquipmentList.Single().Name, _dm.EPT_ProductionModuleList.Single().Name, _dm.EPT_EfemModuleList.Single().Name });
            Assert.Equal(new object[] { 501u, (int)EPT_ELEMENT_TYPE.PRODUCTION, "EPTTracker" }, new object[] { _dm.EPT_ProductionModuleList[0].Ceid, _dm.EPT_ProductionModuleList[0].ElementType, _dm.EPT_ProductionModuleList[0].ObjectType });
            Assert.Empty(_dm.EPT_EquipmentList[0].lstTaskInfo);
            Assert.Equal("Process", _dm.EPT_ProductionModuleList[0].lstTaskInfo.Single().TaskName);
            Assert.Equal("Transfer", _dm.EPT_EfemModuleList[0].lstTaskInfo.Single().TaskType);
            AssertVid(_dm.EPT_DvValList.Single(), "EPTState", 500, "UINT1:2");
        }

        [Fact]
        public void Database_MissingFileOrFailingRow_ReturnsErrorCodeAndKeepsTheTable()
        {
            // No file exists at this path: both a write and a read return -10001, and the attempt
            // must not create the file.
            var missing = new DBManager { DataBaseType = DBTypes.Access, MDB_FullPath_FileName = Path.Combine(_dm.ProjectStartupPath, "none.mdb") };
            Assert.Equal(-10001, missing.Write_BatchLocation());
            Assert.Equal(-10001, missing.Read_GEM300_SvDvval());
            Assert.False(File.Exists(missing.MDB_FullPath_FileName));

            string path = CopyTemplateDatabase();
            DBManager db = ConnectedDB(path);
            _dm.GEM300_SvList.Add(Vid("CarrierID", 600, "ASCII:abc"));
            Assert.Equal(0, db.Write_Gem300_SvVID());
            // A row with a null ValueFormat, put first, makes the whole write fail with -10003.
            // The read then shows that the table still holds only CarrierID.
            _dm.GEM300_SvList.Insert(0, new VIDData { ValueFormat = null });
            Assert.Equal(-10003, db.Write_Gem300_SvVID());
            Assert.Equal(0, db.Read_GEM300_SvDvval());
            db.Close();
            Assert.Equal("CarrierID", _dm.GEM300_SvList.Single().Name);
        }
    }
}
