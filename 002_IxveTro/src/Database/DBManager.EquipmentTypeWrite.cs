/*
 * Rebuilds the EquipmentType table from the settings in _dataManager.EqType. After making sure a
 * connection exists, Write_Equipment calls EnterLock, opens a transaction, deletes every row and
 * inserts 31 new ones, each keyed by a running KeyIndex. Each INSERT is built by string
 * concatenation, run through ExecSQL and then logged through _dataManager.SetLog, with a second
 * log line when its result is non-zero. A failing insert does not stop the sequence: its code is
 * kept in RetValue or FailValue until the finally block, which uses them to choose between
 * EndTransaction and Rollback. The order is fixed: connect, EnterLock, BeginTransaction, DELETE,
 * inserts, then EndTransaction or Rollback, and ExitLock last.
 */
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Concurrent;

namespace IxveTro.Database
{
    partial class DBManager : XAdoWrapper
    {
        /// <summary>
        /// Replaces every row of EquipmentType with 31 rows built from _dataManager.EqType, with
        /// KeyIndex 1 through 31 in the fixed order below. Returns 0 when RetValue is still 0 at
        /// the end, and then the transaction is ended. Returns -10001 when no connection could be
        /// made, and -10003 when the delete fails or any step throws. Otherwise it returns the last
        /// non-zero result of an insert, and the transaction is rolled back.
        /// </summary>
        public int Write_Equipment()
        {
            // Every row block sets ModuleInfo, Item, ItemValue and CommandString before using
            // them, so a statement never picks up a value from the previous row. LogString is
            // rebuilt the same way after each insert runs.
            string CommandString = "";
            string LogString = "";
            // i is written as KeyIndex and raised once after each row, so the 31 rows get 1
            // through 31 in the order the blocks appear. The numbers depend only on position, so a
            // row's KeyIndex changes whenever a block above it is added, removed or moved.
            int i = 1;
            string ModuleInfo = "";
            string Item = "";
            string ItemValue = "";
            // Reserve1, Reserve2, Reserve3 and Reserve4 are never reassigned in this method, so
            // every row gets the same trailing values. Reserve4 is an int and goes into the
            // statement without quotes, so each INSERT ends with ,0).
            string Reserve1 = "";
            string Reserve2 = "";
            string Reserve3 = "";
            int Reserve4 = 0;

            // Starts at 0, so if nothing below changes it the finally block ends the transaction.
            // Each ExecSQL overwrites it, and a non-zero insert result is also kept in FailValue,
            // which the finally block falls back on when RetValue ends at 0.
            int RetValue = 0;
            // FailValue holds the most recent non-zero result from rows 1 to 30; the block for row
            // 31 never copies into it. When row 31 succeeds, RetValue ends at 0 and FailValue
            // alone decides the outcome. Example: row 5 returns a non-zero code c and rows 6 to 31
            // return 0. RetValue is 0 after the last insert, so the finally block copies c into
            // it, calls Rollback and returns c.
            int FailValue = 0;
            // A connection is opened only when IsDBActive reports none. If ConnectDB also fails,
            // the method returns -10001 before EnterLock and BeginTransaction. On that path there
            // is no lock to release and no transaction to end or roll back.
            if (IsDBActive() != true)
            {
                if (ConnectDB() != true)
                {
                    return -10001;
                }
            }

            // EnterLock is called outside the try, so the ExitLock in the finally block only pairs
            // with a lock that was entered. If EnterLock itself throws, neither Rollback nor
            // ExitLock runs.
            EnterLock(); 

            try
            {
                // BeginTransaction sits inside the try. If it throws, the catch sets RetValue to
                // eERR_EXCEPTION, and the finally block still calls Rollback and then ExitLock.
                BeginTransaction();
                #region 
                // DELETE FROM with no WHERE clause removes every row of EquipmentType. Only a
                // result of exactly 0 lets the inserts run; any other value skips all 31 of them
                // and takes the else branch. The delete's own result is compared here and then
                // dropped; it is never stored in RetValue.
                if (ExecSQL("DELETE FROM EquipmentType") == 0)
                {
                    //EquipmentType
                    ModuleInfo = "E40";
                    // Together with i, ModuleInfo, Item and ItemValue are the only parts of the
                    // statement that change from one row to the next. Every later block repeats
                    // this one with different values for them.
                    Item = "E40_USE";
                    // String.Format with "{0}" renders the property through its ToString under the
                    // current culture, and a null property does not throw here. If EqType itself
                    // is null, the exception is raised on this first read, after the delete has
                    // run. The catch then takes over, so no row is inserted and the finally block
                    // rolls back.
                    ItemValue = String.Format("{0}", _dataManager.EqType.E40_Use);
                    // Values are matched to the column list by position. Text values are wrapped
                    // in the char '"', which string concatenation appends as a double-quote
                    // character, while i and Reserve4 are appended as bare numbers. With i = 1 and
                    // E40_Use formatting as True, the statement reads ... Values
                    // (1,"E40","E40_USE","True", followed by the reserve fields and ,0).
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    // The result is only ever compared with 0, so any non-zero code, positive or
                    // negative, counts as a failure. Each insert overwrites RetValue, which is why
                    // the next line copies a failure into FailValue before the following row can
                    // erase it.
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    // The row is logged after ExecSQL whatever it returned. The log line lists the
                    // same eight values in the order they appear in the statement, so the log
                    // shows every row attempted, including the failing ones.
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    // A non-zero result is logged here, and the remaining rows are still
                    // written.
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    // i is raised only after the log line, so the logged number matches the
                    // KeyIndex that was written.
                    i++;

                    // Rows 2 to 4 write the _USE flag for E87, E90 and E94 in that order. Together
                    // with row 1, the four module flags take KeyIndex 1 to 4.
                    ModuleInfo = "E87";
                    Item = "E87_USE";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E87_Use);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E90";
                    Item = "E90_USE";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E90_Use);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E94";
                    Item = "E94_USE";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E94_Use);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    
                    // Row 5 is labelled E40 again although an E94 row came just before it.
                    // ModuleInfo is set separately in each block, so rows for one module need not
                    // be adjacent, and the label written is whatever the block assigns rather than
                    // anything taken from the property.
                    ModuleInfo = "E40";
                    Item = "Multi_PJ_Use";
                    ItemValue = String.Format("{0}", _dataManager.EqType.Multi_PJ_Use);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E40";
                    Item = "PJ_Queue_Max_Space";
                    ItemValue = String.Format("{0}", _dataManager.EqType.PJ_Queue_Max_Space);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    // Rows 7 to 9 are the three E87 settings. Buffer_Type lands at KeyIndex 7
                    // because i starts at 1 and has been raised six times by this point.
                    ModuleInfo = "E87";
                    Item = "Buffer_Type";
                    ItemValue = String.Format("{0}", _dataManager.EqType.Buffer_Type);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E87";
                    Item = "Carrier_Capacity";
                    ItemValue = String.Format("{0}", _dataManager.EqType.Carrier_Capacity);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E87";
                    Item = "Material_Format";
                    ItemValue = String.Format("{0}", _dataManager.EqType.Material_Format);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    // Rows 10 to 14 are all labelled E94. The block for row 14,
                    // Equipment_Verifies_Job, ends the settings group, and the next block starts
                    // the initial-ID rows at KeyIndex 15.
                    ModuleInfo = "E94";
                    Item = "CJ_Auto_Select";
                    ItemValue = String.Format("{0}", _dataManager.EqType.CJ_Auto_Select);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    // This row reads the same EqType.Material_Format as row 9. KeyIndex 9 (E87)
                    // and KeyIndex 11 (E94) therefore always get identical ItemValue text and
                    // differ only in ModuleInfo and KeyIndex.
                    ModuleInfo = "E94";
                    Item = "Material_Format";
                    ItemValue = String.Format("{0}", _dataManager.EqType.Material_Format);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E94";
                    Item = "CJ_Queue_Max_Space";
                    ItemValue = String.Format("{0}", _dataManager.EqType.CJ_Queue_Max_Space);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E94";
                    Item = "Multi_CJ_Use";
                    ItemValue = String.Format("{0}", _dataManager.EqType.Multi_CJ_Use);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E94";
                    Item = "Equipment_Verifies_Job";
                    ItemValue = String.Format("{0}", _dataManager.EqType.Equipment_Verifies_Job);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;
                    


                    // Rows 15 to 26 form three groups of four: VID, then CEID, then RPTID, each in
                    // the module order E40, E87, E90, E94. A row's KeyIndex is therefore 15 + 4 ×
                    // group + module position, counting both from 0. For example, E90_INIT_CEID is
                    // group 1 and position 2, giving 15 + 4 + 2 = 21.
                    ModuleInfo = "E40";
                    Item = "E40_INIT_VID";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E40_Init_VID);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E87";
                    Item = "E87_INIT_VID";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E87_Init_VID);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E90";
                    Item = "E90_INIT_VID";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E90_Init_VID);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E94";
                    Item = "E94_INIT_VID";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E94_Init_VID);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    // The CEID group starts here at KeyIndex 19, four places after E40_INIT_VID at
                    // 15.
                    ModuleInfo = "E40";
                    Item = "E40_INIT_CEID";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E40_Init_CEID);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E87";
                    Item = "E87_INIT_CEID";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E87_Init_CEID);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E90";
                    Item = "E90_INIT_CEID";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E90_Init_CEID);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E94";
                    Item = "E94_INIT_CEID";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E94_Init_CEID);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    // The RPTID group takes KeyIndex 23 to 26. E94_INIT_RPTID at 26 is the last
                    // row read from a per-module property.
                    ModuleInfo = "E40";
                    Item = "E40_INIT_RPTID";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E40_Init_RPTID);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E87";
                    Item = "E87_INIT_RPTID";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E87_Init_RPTID);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E90";
                    Item = "E90_INIT_RPTID";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E90_Init_RPTID);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "E94";
                    Item = "E94_INIT_RPTID";
                    ItemValue = String.Format("{0}", _dataManager.EqType.E94_Init_RPTID);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    // Row 27 does not read EqType. String.Format("{0}", false) always yields the
                    // text False, so ReportCreate is written as False on every call, whatever the
                    // settings hold.
                    ModuleInfo = "XGem300";
                    Item = "ReportCreate";
                    ItemValue = String.Format("{0}", false);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    // Rows 28 to 31 are labelled XGem300, and their Item names differ from the
                    // properties they read. EventCreate takes AppliedToCollectionEvent, VIDCreate
                    // takes AppliedToVariable, ReportLink takes AppliedReportLink and EventLink
                    // takes AppliedEventLink. Keep each pair together when renaming either side.
                    ModuleInfo = "XGem300";
                    Item = "EventCreate";
                    ItemValue = String.Format("{0}", _dataManager.EqType.AppliedToCollectionEvent);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;                    

                    ModuleInfo = "XGem300";
                    Item = "VIDCreate";
                    ItemValue = String.Format("{0}", _dataManager.EqType.AppliedToVariable);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                    ModuleInfo = "XGem300";
                    Item = "ReportLink";
                    ItemValue = String.Format("{0}", _dataManager.EqType.AppliedReportLink);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    RetValue = this.ExecSQL(CommandString);
                    if (RetValue != 0) FailValue = RetValue;
                    LogString = string.Format("[XGemDB] Write EquipmentType. {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;                    
                    
                    ModuleInfo = "XGem300";
                    Item = "EventLink";
                    ItemValue = String.Format("{0}", _dataManager.EqType.AppliedEventLink);
                    CommandString = "INSERT INTO EquipmentType (KeyIndex, ModuleInfo, Item, ItemValue, Description, Reserve1, Reserve2,Reserve3 ) Values (" + i + "," + '"' + ModuleInfo + '"' + "," + '"' + Item + '"' + "," + '"' + ItemValue + '"' + "," + '"' + Reserve1 + '"' + "," + '"' + Reserve2 + '"' + "," + '"' + Reserve3 + '"' + "," + Reserve4 + ")";
                    // Unlike rows 1 to 30, row 31 does not copy a failure into FailValue, so its
                    // result stays only in RetValue, which the finally block reads first. If row
                    // 31 fails with code c2 after an earlier row failed with c1, c2 is returned
                    // and c1 appears only in the log.
                    RetValue = this.ExecSQL(CommandString);
                    // This row's log line reads "Write EquipmentType. Insert" followed by the
                    // values, while every other row has the values directly after the period. A
                    // log search that expects a number right after "Write EquipmentType." will
                    // miss this row.
                    LogString = string.Format("[XGemDB] Write EquipmentType. Insert {0},{1},{2},{3},{4},{5},{6},{7}", i, ModuleInfo, Item, ItemValue, Reserve1, Reserve2, Reserve3, Reserve4);
                    _dataManager.SetLog(LogString);
                    if (RetValue != 0)
                    {
                        _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Fail. Return Value : {0}", RetValue));
                    }
                    i++;

                }
                else
                {
                    // Reached only when the DELETE returned something other than 0. RetValue is
                    // set to eERR_EXCEPTION, not to the delete's own result, so the log line below
                    // and the returned value both show eERR_EXCEPTION, and the finally block rolls
                    // back.
                    RetValue = (int)eXADO_ERROR.eERR_EXCEPTION;
                    _dataManager.SetLog(String.Format("[XGemDB] Delete EquipmentType Fail. Return Value : {0}", RetValue));
                }
                #endregion
            }
            catch (Exception e)
            {
                // Any exception from BeginTransaction, ExecSQL or a read of EqType ends the row
                // sequence at that point. Setting RetValue here also hides whatever FailValue
                // holds, because the finally block falls back on FailValue only when RetValue is
                // 0. The exception is not rethrown, so the caller gets only the code and the
                // message reaches only the log.
                RetValue = (int)eXADO_ERROR.eERR_EXCEPTION;
                // If _dataManager itself is null, this SetLog call throws again. The finally block
                // still runs Rollback and ExitLock, and that new exception then reaches the
                // caller.
                _dataManager.SetLog(String.Format("[XGemDB] Write EquipmentType Error. Error Message {0}", e.Message));
            }
            finally
            {
                // The transaction is ended only when RetValue is exactly 0 here. Either -10003
                // path, or a non-zero result from any insert, rolls back instead.
                if (RetValue == 0)
                    RetValue = FailValue;
                // At this point, after the fallback to FailValue just above, a zero means the
                // delete and all 31 inserts returned 0 and nothing threw. That is the only case
                // that calls EndTransaction; a single failed row among 30 successes still leads to
                // Rollback.
                if (RetValue == 0)
                    EndTransaction();
                else
                    Rollback();

                // ExitLock comes after EndTransaction or Rollback. The transaction call therefore
                // always finishes before ExitLock runs, on the success, failure and exception
                // paths alike.
                ExitLock();
            }

            // RetValue is read after the finally block has run, so the FailValue copy made there
            // is what the caller receives.
            return RetValue;
        }
    }
}
