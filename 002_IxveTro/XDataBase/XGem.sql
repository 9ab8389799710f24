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
  Description TEXT COLLATE NOCASE, DisableEvent TEXT, ObjectType TEXT, Order_Index INTEGER,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE CarrierLocation (KeyIndex INTEGER, Use TEXT, CarrierLocID TEXT COLLATE NOCASE, CarrierLocType TEXT COLLATE NOCASE,
  CarrierLocIndex INTEGER, Description TEXT COLLATE NOCASE, PartID TEXT COLLATE NOCASE, PartOrder_Index INTEGER,
  NodeId TEXT, Order_Index INTEGER, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE LoadPort (KeyIndex INTEGER, Use TEXT, LoadPortLocID TEXT COLLATE NOCASE, LoadPortLocIndex INTEGER,
  LoadPortCapacity INTEGER, Description TEXT COLLATE NOCASE, ObjectType TEXT, Order_Index INTEGER,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE SubstrateLoc (KeyIndex INTEGER, Use TEXT, SubstrateLocID TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE,
  DisableEvent TEXT, Order_Index INTEGER, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE Partition (KeyIndex INTEGER, Use TEXT, PartID TEXT COLLATE NOCASE, PartType TEXT COLLATE NOCASE,
  PartitionIndex INTEGER, Capacity INTEGER, ObjectType TEXT, Order_Index INTEGER,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
-- Link names the list a row belongs to (LoadPort, Carrier, Batch, Substrate, Partition).
CREATE TABLE Link_Variable (KeyIndex INTEGER, Link TEXT COLLATE NOCASE, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER,
  Init_VID INTEGER, Name TEXT COLLATE NOCASE, ValueFormat TEXT, Classification TEXT COLLATE NOCASE,
  Description TEXT COLLATE NOCASE, CarrierType TEXT COLLATE NOCASE, Modeling TEXT,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE GEM300_SV_DVVAL (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER, Name TEXT COLLATE NOCASE,
  ValueFormat TEXT, ValueSize INTEGER, Classification TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE,
  MinValue TEXT, MaxValue TEXT, Unit TEXT COLLATE NOCASE, Used TEXT, CreateMode TEXT COLLATE NOCASE, UseFile TEXT,
  Modeling TEXT, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE GEM300_ECV (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER, Name TEXT COLLATE NOCASE,
  ValueFormat TEXT, ValueSize INTEGER, Classification TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE,
  MinValue TEXT, MaxValue TEXT, Unit TEXT COLLATE NOCASE, DefaultValue TEXT, Used TEXT, CreateMode TEXT COLLATE NOCASE,
  Modeling TEXT, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE GEM300_CEID (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, ID INTEGER, Name TEXT COLLATE NOCASE,
  Used TEXT, Enabled INTEGER, RPTIDs TEXT, Description TEXT COLLATE NOCASE, CreateMode TEXT COLLATE NOCASE,
  StateNumber INTEGER, IDCount INTEGER, Use TEXT, StateModelType TEXT COLLATE NOCASE,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
-- One row per EPT module; its tasks are in EPT_TASK_INFO under the same ObjectType and ModuleNo.
CREATE TABLE EPT_DATA (KeyIndex INTEGER, ObjectType TEXT COLLATE NOCASE, ElementType INTEGER, EventName TEXT,
  No INTEGER, Name TEXT COLLATE NOCASE, Ceid INTEGER, ReportId INTEGER, BaseVid INTEGER,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE EPT_TASK_INFO (KeyIndex INTEGER, ObjectType TEXT COLLATE NOCASE, ModuleNo INTEGER, No INTEGER,
  TaskName TEXT COLLATE NOCASE, TaskType TEXT COLLATE NOCASE, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE EPT_SV_DVVAL (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER, Name TEXT COLLATE NOCASE,
  ValueFormat TEXT, ValueSize INTEGER, Classification TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE,
  MinValue TEXT, MaxValue TEXT, Unit TEXT COLLATE NOCASE, Used TEXT, CreateMode TEXT COLLATE NOCASE, UseFile TEXT,
  Modeling TEXT, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
-- The location ID prefixes and ID intervals (InitLocIDData), one row per member: Item = member name.
CREATE TABLE LocationID (KeyIndex INTEGER, Item TEXT COLLATE NOCASE, ItemValue TEXT, Description TEXT COLLATE NOCASE,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
