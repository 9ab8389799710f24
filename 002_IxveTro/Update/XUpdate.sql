-- The GEM300 standard data (Update/XUpdate.mdb, an SQLite file opened through the OleDb
-- stand-in), for the sqlite3 tool. "Update" and "New GEM 300" merge these rows into a project.
-- IDs are offsets: the project adds its E40/E87/E90/E94 initial VID, CEID and RPTID to them.
-- Text compares case-insensitively, as it did on Jet. Flags are the text True/False.

CREATE TABLE GEM300_SV_DVVAL (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER, Init_VID INTEGER, Name TEXT COLLATE NOCASE,
  ValueFormat TEXT, ValueSize INTEGER, Classification TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE,
  MinValue TEXT, MaxValue TEXT, Unit TEXT COLLATE NOCASE, Used TEXT, CreateMode TEXT COLLATE NOCASE, UseFile TEXT,
  Modeling TEXT, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE GEM300_ECV (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER, Init_VID INTEGER, Name TEXT COLLATE NOCASE,
  ValueFormat TEXT, ValueSize INTEGER, Classification TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE,
  MinValue TEXT, MaxValue TEXT, Unit TEXT COLLATE NOCASE, DefaultValue TEXT, Used TEXT, CreateMode TEXT COLLATE NOCASE,
  Modeling TEXT, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
-- VariableNames: the names of the report's variables, comma-separated, in VIDs order.
CREATE TABLE GEM300_RPT_VID (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, RPTID INTEGER, Init_RPTID INTEGER,
  VIDs TEXT, Name TEXT COLLATE NOCASE, VariableNames TEXT, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE GEM300_CEID (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, ID INTEGER, Name TEXT COLLATE NOCASE,
  Used TEXT, Enabled INTEGER, RPTIDs TEXT, Description TEXT COLLATE NOCASE, CreateMode TEXT COLLATE NOCASE,
  StateNumber INTEGER, IDCount INTEGER, Use TEXT, StateModelType TEXT COLLATE NOCASE,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
-- The per-location variable templates; Link names the location list (LoadPort, Carrier, Batch,
-- Substrate, Partition). The project gets one copy per location, named Name + location number.
CREATE TABLE Link_Variable (KeyIndex INTEGER, Link TEXT COLLATE NOCASE, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER,
  Init_VID INTEGER, Name TEXT COLLATE NOCASE, ValueFormat TEXT, Classification TEXT COLLATE NOCASE,
  Description TEXT COLLATE NOCASE, CarrierType TEXT COLLATE NOCASE, Modeling TEXT,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE EPT_SV_DVVAL (KeyIndex INTEGER, ModuleInfo TEXT COLLATE NOCASE, VID INTEGER, Name TEXT COLLATE NOCASE,
  ValueFormat TEXT, ValueSize INTEGER, Classification TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE,
  MinValue TEXT, MaxValue TEXT, Unit TEXT COLLATE NOCASE, Used TEXT, CreateMode TEXT COLLATE NOCASE, UseFile TEXT,
  Modeling TEXT, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE EPT_DATA (KeyIndex INTEGER, ObjectType TEXT COLLATE NOCASE, ElementType INTEGER, EventName TEXT,
  No INTEGER, Name TEXT COLLATE NOCASE, Ceid INTEGER, ReportId INTEGER, BaseVid INTEGER,
  Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);
CREATE TABLE EPT_TASK_INFO (KeyIndex INTEGER, ObjectType TEXT COLLATE NOCASE, ModuleNo INTEGER, No INTEGER,
  TaskName TEXT COLLATE NOCASE, TaskType TEXT COLLATE NOCASE, Reserve1 TEXT, Reserve2 TEXT, Reserve3 INTEGER);

INSERT INTO GEM300_SV_DVVAL VALUES (1, "E40", 1, 1, "PRJobSpace", "UINT4:0", 1, "SV", "Number of process jobs that can still be created", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (2, "E40", 2, 2, "PRJobID", "ASCII:", -1, "DVVAL", "Process job ID", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (3, "E40", 3, 3, "PRJobState", "UINT1:0", 1, "DVVAL", "Process job state", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (4, "E87", 1, 1, "CarrierID", "ASCII:", -1, "DVVAL", "Carrier ID", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (5, "E87", 2, 2, "PortID", "UINT1:0", 1, "DVVAL", "Load port number", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (6, "E87", 3, 3, "CarrierIDStatus", "UINT1:0", 1, "DVVAL", "Carrier ID verification status", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (7, "E87", 4, 4, "SlotMapStatus", "UINT1:0", 1, "DVVAL", "Slot map verification status", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (8, "E87", 5, 5, "CarrierAccessingStatus", "UINT1:0", 1, "DVVAL", "Carrier accessing status", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (9, "E90", 1, 1, "SubstID", "ASCII:", -1, "DVVAL", "Substrate ID", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (10, "E90", 2, 2, "SubstLocID", "ASCII:", -1, "DVVAL", "Substrate location ID", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (11, "E90", 3, 3, "SubstState", "UINT1:0", 1, "DVVAL", "Substrate transport state", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (12, "E90", 4, 4, "SubstProcState", "UINT1:0", 1, "DVVAL", "Substrate processing state", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (13, "E94", 1, 1, "QueueAvailableSpace", "UINT4:0", 1, "SV", "Number of control jobs that can still be queued", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (14, "E94", 2, 2, "CtrlJobID", "ASCII:", -1, "DVVAL", "Control job ID", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_SV_DVVAL VALUES (15, "E94", 3, 3, "CtrlJobState", "UINT1:0", 1, "DVVAL", "Control job state", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO GEM300_ECV VALUES (1, "E87", 6, 6, "BypassReadID", "BOOL:0", 1, "ECV", "Skip reading the carrier ID", "", "", "", "0", "True", "Auto", "False", "", "", 0);
INSERT INTO GEM300_ECV VALUES (2, "E94", 4, 4, "CtrlJobAutoStart", "BOOL:1", 1, "ECV", "Start a selected control job without a host command", "", "", "", "1", "True", "Auto", "False", "", "", 0);
INSERT INTO GEM300_RPT_VID VALUES (1, "E40", 1, 1, "UINT4:2 3", "PRJobReport", "PRJobID,PRJobState", "", "", 0);
INSERT INTO GEM300_RPT_VID VALUES (2, "E87", 1, 1, "UINT4:1 2 3 4 5", "CarrierReport", "CarrierID,PortID,CarrierIDStatus,SlotMapStatus,CarrierAccessingStatus", "", "", 0);
INSERT INTO GEM300_RPT_VID VALUES (3, "E90", 1, 1, "UINT4:1 2 3 4", "SubstrateReport", "SubstID,SubstLocID,SubstState,SubstProcState", "", "", 0);
INSERT INTO GEM300_RPT_VID VALUES (4, "E94", 1, 1, "UINT4:2 3", "CtrlJobReport", "CtrlJobID,CtrlJobState", "", "", 0);
INSERT INTO GEM300_CEID VALUES (1, "E40", 1, "PRJobQueued", "True", 1, "UINT4:1", "PRJobQueued", "Auto", 1, 5, "True", "PRJob", "", "", 0);
INSERT INTO GEM300_CEID VALUES (2, "E40", 2, "PRJobSettingUp", "True", 1, "UINT4:1", "PRJobSettingUp", "Auto", 2, 5, "True", "PRJob", "", "", 0);
INSERT INTO GEM300_CEID VALUES (3, "E40", 3, "PRJobProcessing", "True", 1, "UINT4:1", "PRJobProcessing", "Auto", 3, 5, "True", "PRJob", "", "", 0);
INSERT INTO GEM300_CEID VALUES (4, "E40", 4, "PRJobProcessComplete", "True", 1, "UINT4:1", "PRJobProcessComplete", "Auto", 4, 5, "True", "PRJob", "", "", 0);
INSERT INTO GEM300_CEID VALUES (5, "E40", 5, "PRJobComplete", "True", 1, "UINT4:1", "PRJobComplete", "Auto", 5, 5, "True", "PRJob", "", "", 0);
INSERT INTO GEM300_CEID VALUES (6, "E87", 1, "CarrierIDWaitingForHost", "True", 1, "UINT4:1", "CarrierIDWaitingForHost", "Auto", 1, 5, "True", "Carrier", "", "", 0);
INSERT INTO GEM300_CEID VALUES (7, "E87", 2, "CarrierIDVerificationOK", "True", 1, "UINT4:1", "CarrierIDVerificationOK", "Auto", 2, 5, "True", "Carrier", "", "", 0);
INSERT INTO GEM300_CEID VALUES (8, "E87", 3, "SlotMapVerificationOK", "True", 1, "UINT4:1", "SlotMapVerificationOK", "Auto", 3, 5, "True", "Carrier", "", "", 0);
INSERT INTO GEM300_CEID VALUES (9, "E87", 4, "CarrierAccessingStarted", "True", 1, "UINT4:1", "CarrierAccessingStarted", "Auto", 4, 5, "True", "Carrier", "", "", 0);
INSERT INTO GEM300_CEID VALUES (10, "E87", 5, "CarrierComplete", "True", 1, "UINT4:1", "CarrierComplete", "Auto", 5, 5, "True", "Carrier", "", "", 0);
INSERT INTO GEM300_CEID VALUES (11, "E90", 1, "SubstAtSource", "True", 1, "UINT4:1", "SubstAtSource", "Auto", 1, 5, "True", "Substrate", "", "", 0);
INSERT INTO GEM300_CEID VALUES (12, "E90", 2, "SubstAtWork", "True", 1, "UINT4:1", "SubstAtWork", "Auto", 2, 5, "True", "Substrate", "", "", 0);
INSERT INTO GEM300_CEID VALUES (13, "E90", 3, "SubstAtDestination", "True", 1, "UINT4:1", "SubstAtDestination", "Auto", 3, 5, "True", "Substrate", "", "", 0);
INSERT INTO GEM300_CEID VALUES (14, "E90", 4, "SubstProcessing", "True", 1, "UINT4:1", "SubstProcessing", "Auto", 4, 5, "True", "Substrate", "", "", 0);
INSERT INTO GEM300_CEID VALUES (15, "E90", 5, "SubstProcessed", "True", 1, "UINT4:1", "SubstProcessed", "Auto", 5, 5, "True", "Substrate", "", "", 0);
INSERT INTO GEM300_CEID VALUES (16, "E94", 1, "CtrlJobQueued", "True", 1, "UINT4:1", "CtrlJobQueued", "Auto", 1, 4, "True", "CtrlJob", "", "", 0);
INSERT INTO GEM300_CEID VALUES (17, "E94", 2, "CtrlJobSelected", "True", 1, "UINT4:1", "CtrlJobSelected", "Auto", 2, 4, "True", "CtrlJob", "", "", 0);
INSERT INTO GEM300_CEID VALUES (18, "E94", 3, "CtrlJobExecuting", "True", 1, "UINT4:1", "CtrlJobExecuting", "Auto", 3, 4, "True", "CtrlJob", "", "", 0);
INSERT INTO GEM300_CEID VALUES (19, "E94", 4, "CtrlJobCompleted", "True", 1, "UINT4:1", "CtrlJobCompleted", "Auto", 4, 4, "True", "CtrlJob", "", "", 0);
INSERT INTO Link_Variable VALUES (1, "LoadPort", "E87", 1, 1, "PortTransferState", "UINT1:0", "SV", "PortTransferState of the location", "", "True", "", "", 0);
INSERT INTO Link_Variable VALUES (2, "LoadPort", "E87", 2, 2, "AccessMode", "UINT1:0", "SV", "AccessMode of the location", "", "True", "", "", 0);
INSERT INTO Link_Variable VALUES (3, "LoadPort", "E87", 3, 3, "LoadPortReservationState", "UINT1:0", "SV", "LoadPortReservationState of the location", "", "True", "", "", 0);
INSERT INTO Link_Variable VALUES (4, "LoadPort", "E87", 4, 4, "PortAssociationState", "UINT1:0", "SV", "PortAssociationState of the location", "", "True", "", "", 0);
INSERT INTO Link_Variable VALUES (5, "Carrier", "E87", 1, 1, "CarrierLocCarrierID", "ASCII:", "SV", "CarrierLocCarrierID of the location", "", "True", "", "", 0);
INSERT INTO Link_Variable VALUES (6, "Carrier", "E87", 2, 2, "CarrierLocState", "UINT1:0", "SV", "CarrierLocState of the location", "", "True", "", "", 0);
INSERT INTO Link_Variable VALUES (7, "Batch", "E90", 1, 1, "BatchLocState", "UINT1:0", "SV", "BatchLocState of the location", "", "True", "", "", 0);
INSERT INTO Link_Variable VALUES (8, "Batch", "E90", 2, 2, "BatchLocSubstIDs", "LIST:{"||char(10)||"}", "SV", "BatchLocSubstIDs of the location", "", "True", "", "", 0);
INSERT INTO Link_Variable VALUES (9, "Substrate", "E90", 1, 1, "SubstLocState", "UINT1:0", "SV", "SubstLocState of the location", "", "True", "", "", 0);
INSERT INTO Link_Variable VALUES (10, "Substrate", "E90", 2, 2, "SubstLocSubstID", "ASCII:", "SV", "SubstLocSubstID of the location", "", "True", "", "", 0);
INSERT INTO Link_Variable VALUES (11, "Partition", "E87", 1, 1, "PartitionState", "UINT1:0", "SV", "PartitionState of the location", "", "True", "", "", 0);
INSERT INTO EPT_SV_DVVAL VALUES (1, "E116", 11600, "EPTState", "UINT1:0", 1, "DVVAL", "E116 state", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO EPT_SV_DVVAL VALUES (2, "E116", 11601, "PreviousEPTState", "UINT1:0", 1, "DVVAL", "State before the last transition", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO EPT_SV_DVVAL VALUES (3, "E116", 11602, "EPTStateTime", "ASCII:", 1, "DVVAL", "Time of the last transition", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO EPT_SV_DVVAL VALUES (4, "E116", 11603, "TaskName", "ASCII:", 1, "DVVAL", "Current task name", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO EPT_SV_DVVAL VALUES (5, "E116", 11604, "TaskType", "UINT1:0", 1, "DVVAL", "Current task type", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO EPT_SV_DVVAL VALUES (6, "E116", 11605, "BlockedReason", "UINT1:0", 1, "DVVAL", "Reason for the blocked state", "", "", "", "True", "Auto", "False", "False", "", "", 0);
INSERT INTO EPT_DATA VALUES (1, "Equipment", 0, "EPTStateChanged0", 1, "Equipment", 11600, 11600, 11600, "", "", 0);
INSERT INTO EPT_TASK_INFO VALUES (1, "Equipment", 1, 1, "Processing", "Process", "", "", 0);
INSERT INTO EPT_TASK_INFO VALUES (2, "Equipment", 1, 2, "Maintenance", "Maintenance", "", "", 0);
