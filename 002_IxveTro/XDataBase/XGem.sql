-- The template project database (XDataBase/XGem.mdb, an SQLite file opened through the OleDb
-- stand-in), for the sqlite3 tool. Column order matters: some INSERTs name no columns. Text that
-- the code sorts on compares case-insensitively, as it did on Jet. Flags are the text True/False.

-- Tables the DBManager SQL names.
CREATE TABLE Unit (KeyIndex INTEGER, Name TEXT COLLATE NOCASE, Symbol TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE SV_DVVAL (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER, Name TEXT COLLATE NOCASE, ValueFormat TEXT,
  ValueSize INTEGER, Classification TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE, MinValue TEXT, MaxValue TEXT,
  Unit TEXT COLLATE NOCASE, Used TEXT, CreateMode TEXT COLLATE NOCASE, UseFile TEXT, EqType TEXT, Modeling TEXT,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE ECV (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER, Name TEXT COLLATE NOCASE, ValueFormat TEXT,
  ValueSize INTEGER, Classification TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE, MinValue TEXT, MaxValue TEXT,
  Unit TEXT COLLATE NOCASE, DefaultValue TEXT, Used TEXT, CreateMode TEXT COLLATE NOCASE, UseFile TEXT,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE Alarm (KeyIndex INTEGER, ALID INTEGER, ALCD INTEGER, ALTX TEXT COLLATE NOCASE, Enabled INTEGER,
  SetEvent INTEGER, ClearEvent INTEGER, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE RPT_VID (KeyIndex INTEGER, RPTID INTEGER, VIDs TEXT, Name TEXT COLLATE NOCASE,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE CEID (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, ID INTEGER, Name TEXT COLLATE NOCASE, Used TEXT,
  Enabled INTEGER, RPTIDs TEXT, Description TEXT COLLATE NOCASE, CreateMode TEXT COLLATE NOCASE,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE RCMD (KeyIndex INTEGER, RcmdKey INTEGER, RCommandID TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE,
  CPNAME TEXT, CPValType TEXT, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE Spool (KeyIndex INTEGER, StreamNo INTEGER, FunctionNo INTEGER, Enable INTEGER, Description TEXT COLLATE NOCASE,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE DataItemDictionary (KeyIndex INTEGER, Name TEXT COLLATE NOCASE, DataType TEXT, Size INTEGER,
  SupportType TEXT, Description TEXT COLLATE NOCASE, SupportTypeCount INTEGER, CreateMode TEXT COLLATE NOCASE,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE ModuleInfo (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, Section TEXT COLLATE NOCASE, Key TEXT COLLATE NOCASE,
  KeyValue TEXT, Description TEXT COLLATE NOCASE, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE UserDefinedMsg (KeyIndex INTEGER, StreamNo INTEGER, FunctionNo INTEGER, Description TEXT COLLATE NOCASE,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE Secs2Msg (KeyIndex INTEGER, StreamNo INTEGER, FunctionNo INTEGER, Description TEXT COLLATE NOCASE,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE EquipmentType (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, Item TEXT COLLATE NOCASE, ItemValue TEXT,
  Description TEXT COLLATE NOCASE, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);

-- Tables for the collection event name lists, the GEM300 equipment and modeling data and EPT.
CREATE TABLE CollectionEventNamelist (KeyIndex INTEGER, CEID INTEGER, CeidName TEXT COLLATE NOCASE, VID INTEGER,
  VidName TEXT COLLATE NOCASE, Condition TEXT, Description TEXT COLLATE NOCASE, Classification TEXT COLLATE NOCASE,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE BatchLocation (KeyIndex INTEGER, Use TEXT, BatchLocID TEXT COLLATE NOCASE, SlotCount INTEGER,
  Description TEXT COLLATE NOCASE, DisableEvent TEXT, Order_Index INTEGER, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE CarrierLocation (KeyIndex INTEGER, Use TEXT, CarrierLocID TEXT COLLATE NOCASE, CarrierLocType TEXT COLLATE NOCASE,
  CarrierLocIndex INTEGER, Description TEXT COLLATE NOCASE, PartID TEXT COLLATE NOCASE, PartOrder_Index INTEGER,
  NodeId TEXT, Order_Index INTEGER, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE LoadPort (KeyIndex INTEGER, Use TEXT, LoadPortLocID TEXT COLLATE NOCASE, LoadPortLocIndex INTEGER,
  LoadPortCapacity INTEGER, Description TEXT COLLATE NOCASE, Order_Index INTEGER, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE SubstrateLoc (KeyIndex INTEGER, Use TEXT, SubstrateLocID TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE,
  DisableEvent TEXT, Order_Index INTEGER, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE Partition (KeyIndex INTEGER, Use TEXT, PartID TEXT COLLATE NOCASE, PartType TEXT COLLATE NOCASE,
  PartitionIndex INTEGER, Capacity INTEGER, Description TEXT COLLATE NOCASE, Order_Index INTEGER,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
-- The GEM300, location-link and EPT variables share one layout. LinkList numbers the list a
-- Link_Variable row belongs to (0 LoadPort, 1 Carrier, 2 Batch, 3 Substrate, 4 Partition).
CREATE TABLE Link_Variable (KeyIndex INTEGER, LinkList INTEGER, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER, Init_VID INTEGER,
  Name TEXT COLLATE NOCASE, ValueFormat TEXT, ValueSize INTEGER, Classification TEXT COLLATE NOCASE,
  Description TEXT COLLATE NOCASE, MinValue TEXT, MaxValue TEXT, Unit TEXT COLLATE NOCASE, DefaultValue TEXT, Used TEXT,
  CreateMode TEXT COLLATE NOCASE, UseFile TEXT, Modeling TEXT, Link TEXT COLLATE NOCASE, CarrierType TEXT COLLATE NOCASE,
  GemApply TEXT, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE GEM300_SV_DVVAL (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER, Init_VID INTEGER,
  Name TEXT COLLATE NOCASE, ValueFormat TEXT, ValueSize INTEGER, Classification TEXT COLLATE NOCASE,
  Description TEXT COLLATE NOCASE, MinValue TEXT, MaxValue TEXT, Unit TEXT COLLATE NOCASE, DefaultValue TEXT, Used TEXT,
  CreateMode TEXT COLLATE NOCASE, UseFile TEXT, Modeling TEXT, Link TEXT COLLATE NOCASE, CarrierType TEXT COLLATE NOCASE,
  GemApply TEXT, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE GEM300_ECV (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER, Init_VID INTEGER,
  Name TEXT COLLATE NOCASE, ValueFormat TEXT, ValueSize INTEGER, Classification TEXT COLLATE NOCASE,
  Description TEXT COLLATE NOCASE, MinValue TEXT, MaxValue TEXT, Unit TEXT COLLATE NOCASE, DefaultValue TEXT, Used TEXT,
  CreateMode TEXT COLLATE NOCASE, UseFile TEXT, Modeling TEXT, Link TEXT COLLATE NOCASE, CarrierType TEXT COLLATE NOCASE,
  GemApply TEXT, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE EPT_SV_DVVAL (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER, Init_VID INTEGER,
  Name TEXT COLLATE NOCASE, ValueFormat TEXT, ValueSize INTEGER, Classification TEXT COLLATE NOCASE,
  Description TEXT COLLATE NOCASE, MinValue TEXT, MaxValue TEXT, Unit TEXT COLLATE NOCASE, DefaultValue TEXT, Used TEXT,
  CreateMode TEXT COLLATE NOCASE, UseFile TEXT, Modeling TEXT, Link TEXT COLLATE NOCASE, CarrierType TEXT COLLATE NOCASE,
  GemApply TEXT, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE GEM300_CEID (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, ID INTEGER, Name TEXT COLLATE NOCASE,
  Used TEXT, Enabled INTEGER, RPTIDs TEXT, Description TEXT COLLATE NOCASE, CreateMode TEXT COLLATE NOCASE,
  StateNumber INTEGER, IDCount INTEGER, Use TEXT, StateModelType TEXT COLLATE NOCASE, GemApply TEXT,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
-- One row per EPT module; ModuleList numbers its list (0 Equipment, 1 Production, 2 EFEM). Its
-- tasks are the EPT_TASK_INFO rows whose ModuleKey is the module's KeyIndex.
CREATE TABLE EPT_DATA (KeyIndex INTEGER, ModuleList INTEGER, ObjectType TEXT COLLATE NOCASE, ElementType INTEGER,
  EventName TEXT, No INTEGER, Name TEXT COLLATE NOCASE, Ceid INTEGER, ReportId INTEGER, BaseVid INTEGER,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE EPT_TASK_INFO (KeyIndex INTEGER, ModuleKey INTEGER, No INTEGER, TaskName TEXT COLLATE NOCASE,
  TaskType TEXT COLLATE NOCASE, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
-- The location ID prefixes and ID intervals (InitLocIDData), one row per member: Item = member name.
CREATE TABLE LocationID (KeyIndex INTEGER, Item TEXT COLLATE NOCASE, ItemValue TEXT, Description TEXT COLLATE NOCASE,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);

-- Rows a new project starts with.
-- The pre-defined collection events, found by name with CreateMode Auto (DBManager.Read_CEID).
-- Validate wants user events below AlarmSet, AlarmClear above AlarmSet + max ALID and EventLimit
-- above AlarmClear + max ALID: events 1-999 and ALIDs 1-999 fit.
INSERT INTO CEID VALUES (1, "E30", 1000, "AlarmSet", "True", 1, "UINT4:", "An alarm was set", "Auto", "", "", 0);
INSERT INTO CEID VALUES (2, "E30", 2000, "AlarmClear", "True", 1, "UINT4:", "An alarm was cleared", "Auto", "", "", 0);
INSERT INTO CEID VALUES (3, "E30", 3000, "EventLimit", "True", 1, "UINT4:", "A limit was crossed", "Auto", "", "", 0);
-- The communication constants the ECV editor locks and Get_XComParameter fills from Host.cfg.
INSERT INTO ECV VALUES (1, "E30", 1, "DeviceID", "UINT2:0", 1, "ECV", "Device ID", "0", "32767", "", "0", "True", "Auto", "False", "False", "", 0);
INSERT INTO ECV VALUES (2, "E30", 2, "IPAddress", "ASCII:127.0.0.1", 15, "ECV", "HSMS IP address", "", "", "", "127.0.0.1", "True", "Auto", "False", "False", "", 0);
INSERT INTO ECV VALUES (3, "E30", 3, "PortNumber", "UINT2:6000", 1, "ECV", "HSMS port number", "0", "65535", "", "6000", "True", "Auto", "False", "False", "", 0);
INSERT INTO ECV VALUES (4, "E30", 4, "ActiveMode", "BOOL:0", 1, "ECV", "HSMS active connect mode", "", "", "", "0", "True", "Auto", "False", "False", "", 0);
INSERT INTO ECV VALUES (5, "E30", 5, "T3Timeout", "UINT1:45", 1, "ECV", "Reply timeout", "1", "120", "sec", "45", "True", "Auto", "False", "False", "", 0);
INSERT INTO ECV VALUES (6, "E30", 6, "T5Timeout", "UINT1:10", 1, "ECV", "Connect separation timeout", "1", "240", "sec", "10", "True", "Auto", "False", "False", "", 0);
INSERT INTO ECV VALUES (7, "E30", 7, "T6Timeout", "UINT1:5", 1, "ECV", "Control transaction timeout", "1", "240", "sec", "5", "True", "Auto", "False", "False", "", 0);
INSERT INTO ECV VALUES (8, "E30", 8, "T7Timeout", "UINT1:10", 1, "ECV", "Not selected timeout", "1", "240", "sec", "10", "True", "Auto", "False", "False", "", 0);
INSERT INTO ECV VALUES (9, "E30", 9, "T8Timeout", "UINT1:5", 1, "ECV", "Network intercharacter timeout", "1", "120", "sec", "5", "True", "Auto", "False", "False", "", 0);
INSERT INTO ECV VALUES (10, "E30", 10, "LinkTestInterval", "UINT2:30", 1, "ECV", "Link test interval", "0", "3600", "sec", "30", "True", "Auto", "False", "False", "", 0);
INSERT INTO ECV VALUES (11, "E30", 11, "RetryLimit", "UINT1:0", 1, "ECV", "Retry limit", "0", "31", "", "0", "True", "Auto", "False", "False", "", 0);
-- The GEM300 modeling's VID intervals (Item = LocationIDData member, DBManager.Read_EquipmentType).
-- From the E87 Init VID: load ports at + 100, carrier locations at + 2 x 100 + LPCar, partitions
-- at + 3 x 100 + CarPar; from the E90 Init VID: substrate locations at + 50, batch locations at
-- + 2 x 50 + Sub; 10 VIDs per location (ModelingViewer Add_Variable). The Modeling view's first
-- load sets LPCar, CarPar and Sub to 0 and widens them by 100 as a block fills.
INSERT INTO LocationID VALUES (1, "E87_Objects_Interval", "100", "E87 module variables before the load ports", "", "", 0);
INSERT INTO LocationID VALUES (2, "E87_LoadportLoc_Interval", "10", "VIDs per load port", "", "", 0);
INSERT INTO LocationID VALUES (3, "E87_Objects_LPCar_Interval", "200", "Load port VIDs before the carrier locations", "", "", 0);
INSERT INTO LocationID VALUES (4, "E87_CarrierLoc_Interval", "10", "VIDs per carrier location", "", "", 0);
INSERT INTO LocationID VALUES (5, "E87_Objects_CarPar_Interval", "200", "Carrier location VIDs before the partitions", "", "", 0);
INSERT INTO LocationID VALUES (6, "E87_PartitionLoc_Interval", "10", "VIDs per partition", "", "", 0);
INSERT INTO LocationID VALUES (7, "E90_Objects_Interval", "50", "E90 module variables before the substrate locations", "", "", 0);
INSERT INTO LocationID VALUES (8, "E90_SubstrateLoc_Interval", "10", "VIDs per substrate location", "", "", 0);
INSERT INTO LocationID VALUES (9, "E90_Objects_Sub_Interval", "300", "Substrate location VIDs before the batch locations", "", "", 0);
INSERT INTO LocationID VALUES (10, "E90_BatchLoc_Interval", "10", "VIDs per batch location", "", "", 0);
-- The standard data items the GEM messages and the editors carry (Auto rows cannot be renamed).
INSERT INTO DataItemDictionary VALUES (1, "ALCD", "BINARY", 1, "BINARY", "Alarm code", 1, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (2, "ALID", "UINT4", 1, "UINT1,UINT2,UINT4,UINT8", "Alarm identification", 4, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (3, "ALTX", "ASCII", 120, "ASCII", "Alarm text", 1, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (4, "CEID", "UINT4", 1, "UINT1,UINT2,UINT4,UINT8", "Collection event ID", 4, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (5, "RPTID", "UINT4", 1, "UINT1,UINT2,UINT4,UINT8", "Report ID", 4, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (6, "VID", "UINT4", 1, "UINT1,UINT2,UINT4,UINT8", "Variable ID", 4, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (7, "SVID", "UINT4", 1, "UINT1,UINT2,UINT4,UINT8", "Status variable ID", 4, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (8, "ECID", "UINT4", 1, "UINT1,UINT2,UINT4,UINT8", "Equipment constant ID", 4, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (9, "SV", "ANY", -1, "ANY", "Status variable value", 1, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (10, "ECV", "ANY", -1, "ANY", "Equipment constant value", 1, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (11, "V", "ANY", -1, "ANY", "Variable data", 1, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (12, "RCMD", "ASCII", -1, "ASCII", "Remote command", 1, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (13, "CPNAME", "ASCII", -1, "ASCII", "Command parameter name", 1, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (14, "CPVAL", "ANY", -1, "ANY", "Command parameter value", 1, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (15, "TEXT", "ASCII", -1, "ASCII", "Terminal text", 1, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (16, "MDLN", "ASCII", 20, "ASCII", "Equipment model type", 1, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (17, "SOFTREV", "ASCII", 20, "ASCII", "Software revision", 1, "Auto", "", "", 0);
INSERT INTO DataItemDictionary VALUES (18, "TIME", "ASCII", 16, "ASCII", "Time of day", 1, "Auto", "", "", 0);
