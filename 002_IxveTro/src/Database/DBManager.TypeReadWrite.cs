/*
 * Loads and saves the CEID, RCMD, Spool, DataItemDictionary, ModuleInfo, UserDefinedMsg and
 * Secs2Msg tables to and from the lists held by _dataManager, using the query, cursor and
 * transaction calls of the XAdoWrapper base. Apart from CheckTableInfo, each method first calls
 * ConnectDB when IsDBActive reports no live connection, returns -10001 if that fails, and
 * otherwise does its work between EnterLock and ExitLock. The write methods work inside one
 * transaction: most first delete every row of the table, then insert one row per list entry, stop
 * at the first failed statement, and commit only when nRet ends as eERR_NO_ERROR, rolling back
 * otherwise. The read methods run a SELECT, turn each row into a data object or an update of an
 * existing one, and log through SetLog. Statements are built as text, and EscapeSql doubles the
 * quote character around most free-text values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.Database
{
    // DB Manager 클래스
    partial class DBManager : XAdoWrapper
    {
        #region 타입별 쓰기/읽기 메서드

        // SQL 문자열 리터럴 안에 들어갈 값의 따옴표를 이스케이프한다.
        private static string EscapeSql(object value, char quote)
        {
            // Convert.ToString returns an empty string for a null object, so null and empty input
            // both return string.Empty before any replacement happens.
            string strValue = Convert.ToString(value);
            if (string.IsNullOrEmpty(strValue))
            {
                return string.Empty;
            }
            // Each quote becomes two, which SQL reads as one literal quote character; with quote
            // '"' the text a"b becomes a""b. The caller must wrap the result in the same quote
            // character it passed here.
            return strValue.Replace(quote.ToString(), new string(quote, 2));
        }

        /// <summary>
        /// Replaces the whole CEID table with the entries of _dataManager.CeidList followed by
        /// those of _dataManager.PreCeidList in one transaction. Returns -10001 when no connection
        /// can be opened, eERR_EXCEPTION when the delete fails, an exception is thrown or a
        /// pre-conditioning CEID has no name, and otherwise the last ExecSQL result.
        /// </summary>
        public int Write_CEID()
        {
            string strSQL = ""; // Sql 문장
            // Written as the KeyIndex column and never reset between the two loops, so with three
            // regular CEIDs they get 1, 2 and 3 and the first pre-conditioning CEID gets 4.
            int nCNT = 1;       // 개수
            // 추가로 필요한 Parameter 값
            string nReserve2 = "";
            // By the position of the values in each insert, nReserve2 and nReserve3 land in the
            // Reserve1 and Reserve2 columns, both as empty strings.
            string nReserve3 = "";
            // Stays 0 and fills the last value slot, the Reserve3 column, of every insert in both
            // loops.
            int nKeyIndex = 0;

            string strCreateMode = string.Empty; // "Auto" / "Manual"
            string strRptIds = string.Empty;
            string strName = string.Empty;
            string strUsed = string.Empty;
            string strEnabled = string.Empty;
            // Carries the outcome into the finally block, which decides between commit and
            // rollback from it alone.
            int nRet = 0;

            // XGem300Pro db의 CEID 테이블의 데이터를 삭제하고 
            // 그리드에 나타나는 CEID 들에 대한 정보를 저장한다.
            if (!IsDBActive())
            {
                // The connection is checked before the lock is taken, so the -10001 return leaves
                // both the lock and any transaction untouched.
                if (!ConnectDB())
                {
                    return -10001;
                }
            }

            // EnterLock sits just before the try while ExitLock sits in finally, so once the lock
            // is taken it is released on every later path, including exceptions.
            EnterLock();
            try
            {   
                // The delete and all inserts share this transaction, so a failure at any insert
                // also undoes the delete and the table keeps its previous rows.
                BeginTransaction();
                // When the delete does not report eERR_NO_ERROR no row is inserted and the else
                // branch sets eERR_EXCEPTION, which leads to a rollback.
                if (ExecSQL("DELETE FROM CEID") == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    foreach (CEIDData ceidData in _dataManager.CeidList)
                    {
                        // Name 이 null 일 경우 Exception 발생 체크용으로 추가
                        if (ceidData.Name != null)
                        {
                            strName = ceidData.Name;
                            // Names longer than 255 characters keep only their first 255; a
                            // 300-character name is stored as its first 255 characters.
                            if (ceidData.Name.Length > 255)
                            {
                                strName = ceidData.Name.Substring(0, 255);
                            }
                        }
                        else
                        {
                            // A null Name on a regular CEID is stored as an empty string, whereas
                            // the pre-conditioning loop below aborts the whole write on a null
                            // Name.
                            strName = string.Empty;
                        }
                        
                        // CreateMode true is stored as the text Auto and false as Manual, the same
                        // words Read_DataItemDictionary compares against for its own table.
                        if (ceidData.CreateMode == true)
                        {
                            // Auto
                            strCreateMode = "Auto";
                        }
                        else // ceidData.CreateMode == false
                        {
                            // Manual
                            strCreateMode = "Manual";
                        }

                        // RPTID
                        if (ceidData.RPTIDs == null)
                        {
                            // A null RPTIDs becomes a type prefix with an empty id part, which the
                            // rewrite below leaves as it is because the text after the colon is
                            // empty.
                            strRptIds = "U4:";
                        }
                        else
                        {
                            strRptIds = ceidData.RPTIDs.ToString();
                        }

                        // RPTID에 대한 string 값을 DB에서 저장/조회할 때 10진수 변환 및 문자열로 처리의 통일성을 위해 모든 값을 10진수값으로 표현하고자 함
                        string[] strSplitedRptData = strRptIds.Split(':');
                        // Only text that splits into exactly two parts around a colon and has a
                        // non-empty id part is rewritten; text with no colon or with two colons is
                        // stored exactly as produced.
                        if (strSplitedRptData.Count() == 2 && !string.IsNullOrEmpty(strSplitedRptData[1]))
                        {
                            string[] strSplitedRptDataIDs = strSplitedRptData[1].Split(' ');
                            for (int i = 0; i < strSplitedRptDataIDs.Count(); i++)
                            {
                                // Every space-separated token is replaced by the uint.ToString
                                // text of StrParser.Convert_UInt(token, 0), so all ids in the
                                // column share the same decimal notation used when the value is
                                // read back.
                                strSplitedRptDataIDs[i] = StrParser.Convert_UInt(strSplitedRptDataIDs[i], 0).ToString();
                            }
                            strSplitedRptData[1] = string.Join(" ", strSplitedRptDataIDs);
                            // Rejoining with the same separators keeps the layout of prefix, colon
                            // and ids separated by single spaces; only the id texts change.
                            strRptIds = string.Join(":", strSplitedRptData);
                        }


                        // Event Used
                        if (ceidData.Used == false) strUsed = "False";
                        else strUsed = "True";

                        // Event Enabled
                        if (ceidData.Enabled == true) strEnabled = "1"; // SECSMAX 와 호환성 위해 Enabled 는 숫자형으로(1/0) 저장한다. 
                        else strEnabled = "0";

                        // The Angstrom layout lists a ModuleInfo column right after KeyIndex and
                        // fills it from the entry, the default layout leaves that column out; both
                        // store Used as True or False text and Enabled as 1 or 0 text, each in
                        // double quotes.
                        if (_dataManager.ProjectAppType == (int)IxveTro.XConstant.eProjectAppType.XGemAngstrom)
                        {
                            strSQL = "INSERT INTO CEID (KeyIndex, ModuleInfo, ID, Name, Used, Enabled, RPTIDs, Description, CreateMode, Reserve1, Reserve2, Reserve3) Values ("
                                + nCNT + ","
                                + '"' + EscapeSql(ceidData.ModuleInfo, '"') + '"' + ","
                                + (int)ceidData.CEID + ","
                                + '"' + EscapeSql(strName, '"') + '"' + "," // v3.3.4 [Bug::NULL 불가 항목] Name은 null 조건 체크
                                + '"' + strUsed + '"' + ","
                                + '"' + strEnabled + '"' + ","
                                + '"' + strRptIds + '"' + ","
                                + '"' + EscapeSql(ceidData.Desc, '"') + '"' + ","
                                + '"' + strCreateMode + '"' + ","
                                + '"' + nReserve2 + '"' + ","
                                + '"' + nReserve3 + '"' + ","
                                + nKeyIndex + ")";
                        }
                        else if (_dataManager.ProjectAppType == (int)IxveTro.XConstant.eProjectAppType.XGemDefault)
                        {
                            strSQL = "INSERT INTO CEID (KeyIndex, ID, Name, Used, Enabled, RPTIDs, Description, CreateMode, Reserve1, Reserve2, Reserve3) Values ("
                                + nCNT + ","
                                + (int)ceidData.CEID + ","
                                + '"' + EscapeSql(strName, '"') + '"' + "," // v3.3.4 [Bug::NULL 불가 항목] Name은 null 조건 체크
                                + '"' + strUsed + '"' + ","
                                + '"' + strEnabled + '"' + ","
                                + '"' + strRptIds + '"' + ","
                                + '"' + EscapeSql(ceidData.Desc, '"') + '"' + ","
                                + '"' + strCreateMode + '"' + ","
                                + '"' + nReserve2 + '"' + ","
                                + '"' + nReserve3 + '"' + ","
                                + nKeyIndex + ")";
                        }

                        // The first non-zero ExecSQL result stops the loop; nRet then keeps that
                        // code, which skips the pre-conditioning loop and makes finally roll back.
                        nRet = ExecSQL(strSQL);
                        if (nRet != 0)
                        {
                            break;
                        }
                        // Advances only after a successful insert, so KeyIndex values stay
                        // consecutive from 1 with no gaps.
                        nCNT++;
                    }

                    // This loop runs only when the first loop wrote every row.
                    if (nRet == (int)eXADO_ERROR.eERR_NO_ERROR)
                    foreach (CEIDData preCeidData in _dataManager.PreCeidList)
                    {
                        // Pre Conditioning CEID Name
                        if (preCeidData.Name != null)
                        {
                            strName = preCeidData.Name;
                            if (preCeidData.Name.Length > 255)
                            {
                                strName = preCeidData.Name.Substring(0, 255);
                            }
                        }
                        else
                        {
                            // A null Name on a pre-conditioning CEID ends the loop with
                            // eERR_EXCEPTION, so finally rolls back the whole write, including the
                            // regular CEIDs already inserted and the delete.
                            nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                            break;
                        }

                        // Pre Conditioning CEID CreateMode 는 항상 true
                        strCreateMode = "Auto";

                        // Pre Conditioning CEID RPTID
                        if (preCeidData.RPTIDs == null)
                        {
                            // Same empty-id default as for regular CEIDs when no report list is
                            // attached.
                            strRptIds = "U4:";
                        }
                        else
                        {
                            strRptIds = preCeidData.RPTIDs.ToString();
                        }

                        // RPTID에 대한 string 값을 DB에서 저장/조회할 때 10진수 변환 및 문자열로 처리의 통일성을 위해 모든 값을 10진수값으로 표현하고자 함
                        string[] strSplitedRptData = strRptIds.Split(':');
                        // Same decimal rewrite as for regular CEIDs, so both kinds of rows store
                        // their report ids in one notation.
                        if (strSplitedRptData.Count() == 2 && !string.IsNullOrEmpty(strSplitedRptData[1]))
                        {
                            string[] strSplitedRptDataIDs = strSplitedRptData[1].Split(' ');
                            for (int i = 0; i < strSplitedRptDataIDs.Count(); i++)
                            {
                                strSplitedRptDataIDs[i] = StrParser.Convert_UInt(strSplitedRptDataIDs[i], 0).ToString();
                            }
                            strSplitedRptData[1] = string.Join(" ", strSplitedRptDataIDs);
                            strRptIds = string.Join(":", strSplitedRptData);
                        }

                        // Pre Conditioning CEID Used 는 항상 true
                        strUsed = "True";

                        // Pre Conditioning CEID Enabled
                        if (preCeidData.Enabled == true) strEnabled = "1"; // SECSMAX 와 호환성 위해 Enabled 는 숫자형으로(1/0) 저장한다. 
                        else strEnabled = "0";

                        // Same two column layouts as the first loop, filled from preCeidData
                        // together with the fixed Auto and True values set above.
                        if (_dataManager.ProjectAppType == (int)XConstant.eProjectAppType.XGemAngstrom)
                        {
                            strSQL = "INSERT INTO CEID (KeyIndex, ModuleInfo, ID, Name, Used, Enabled, RPTIDs, Description, CreateMode, Reserve1, Reserve2, Reserve3) Values ("
                                + nCNT + ","
                                + '"' + EscapeSql(preCeidData.ModuleInfo, '"') + '"' + ","
                                + (int)preCeidData.CEID + ","
                                + '"' + EscapeSql(strName, '"') + '"' + "," // v3.3.4 [Bug::NULL 불가 항목] Name은 null 조건 체크
                                + '"' + strUsed + '"' + ","
                                + '"' + strEnabled + '"' + ","
                                + '"' + strRptIds + '"' + ","
                                + '"' + EscapeSql(preCeidData.Desc, '"') + '"' + ","
                                + '"' + strCreateMode + '"' + ","
                                + '"' + nReserve2 + '"' + ","
                                + '"' + nReserve3 + '"' + ","
                                + nKeyIndex + ")";
                        }
                        else if (_dataManager.ProjectAppType == (int)XConstant.eProjectAppType.XGemDefault)
                        {
                            strSQL = "INSERT INTO CEID (KeyIndex, ID, Name, Used, Enabled, RPTIDs, Description, CreateMode, Reserve1, Reserve2, Reserve3) Values ("
                                + nCNT + ","
                                + (int)preCeidData.CEID + ","
                                + '"' + EscapeSql(strName, '"') + '"' + "," // v3.3.4 [Bug::NULL 불가 항목] Name은 null 조건 체크
                                + '"' + strUsed + '"' + ","
                                + '"' + strEnabled + '"' + ","
                                + '"' + strRptIds + '"' + ","
                                + '"' + EscapeSql(preCeidData.Desc, '"') + '"' + ","
                                + '"' + strCreateMode + '"' + ","
                                + '"' + nReserve2 + '"' + ","
                                + '"' + nReserve3 + '"' + ","
                                + nKeyIndex + ")";
                        }

                        // As in the first loop, a non-zero result stops the writing and leads to a
                        // rollback of the delete and of every insert.
                        nRet = ExecSQL(strSQL);
                        if (nRet != 0)
                        {
                            break;
                        }
                        // Continues from the value left by the first loop, so pre-conditioning
                        // rows follow the regular rows in KeyIndex order.
                        nCNT++;
                    }
                }
                else
                {
                    // Reached only when the delete fails; no insert was attempted and finally
                    // rolls back.
                    nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                }
            }
            catch (Exception)
            {
                // Any exception is turned into eERR_EXCEPTION without being logged, and finally
                // then rolls back.
                nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
            }
            finally
            {
                // Commit happens only for eERR_NO_ERROR; any other code, whether from a failed
                // statement, a null pre-conditioning name or an exception, rolls back instead.
                if (nRet == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    EndTransaction();
                }
                else
                {
                    Rollback();
                }

                // The lock is released after the commit or rollback, so another caller taking the
                // lock never sees the transaction half finished.
                ExitLock();
            }

            return nRet;
        }


        /// <summary>
        /// Rebuilds _dataManager.RcmdList from the RCMD table ordered by RCommandID, turning the
        /// CPNAME and CPValType text of each row into a list of parameter entries. Returns 0,
        /// -10001 when no connection can be opened, or eERR_EXCEPTION after an exception.
        /// </summary>
        public int Read_RCMD()
        {
            // The list is cleared before the connection check, so a -10001 return leaves it empty
            // and an exception leaves only the rows read before it.
            _dataManager.RcmdList.Clear();

            string strSQL = "";
            string strLogMsg = "";

            string strRCommandID = "";
            string strDesc = "";
            string strCpName = "";
            string strCpValType = "";

            // For RCommandParameter
            XValue xvCpName = new XValue();
            // Both XValue objects are created once and loaded again from the text of each row
            // rather than created per row.
            XValue xvCpValType = new XValue();

            List<string> cpName = new List<string>();
            List<string> cpValType = new List<string>();

            int nCount = 0;
            int nRet = 0;

            // 선택된 RCMD List 의 정보들을 Read 한다.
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
                strSQL = "SELECT * FROM RCMD ORDER BY RCommandID ASC";
                if (OpenSQL(strSQL) == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    while (!IsEOF())
                    {
                        RCMDData RcmdData = new RCMDData();

                        RcmdData.KeyIndex = StrParser.Convert_Int(GetFieldValue("KeyIndex"), 0);
                        RcmdData.RcmdKey = StrParser.Convert_Int(GetFieldValue("RcmdKey"), 0);
                        strRCommandID = GetFieldValue("RCommandID");
                        strDesc = GetFieldValue("Description");
                        strCpName = GetFieldValue("CPNAME");
                        strCpValType = GetFieldValue("CPValType");

                        // Each row is logged with its key, command id and the raw parameter texts
                        // before they are decoded.
                        strLogMsg = string.Format("[XGemDB] Read RCMD {0}, {1}, {2}, {3}", RcmdData.RcmdKey, strRCommandID, strCpName, strCpValType);
                        _dataManager.SetLog(strLogMsg);

                        // CPNAME holds the parameter names as XValue text, the form Write_RCMD
                        // produces with SetCPValue; GetCPValue_XValue turns it back into a list of
                        // names.
                        xvCpName.LoadFromString(strCpName);
                        cpName = XValueAPI.GetCPValue_XValue(xvCpName);

                        xvCpValType.LoadFromString(strCpValType);
                        cpValType = XValueAPI.GetCPType_XValue(xvCpValType);

                        // Names and types are paired by position and any surplus on either side is
                        // dropped: three names with two types give two parameter entries.
                        nCount = Math.Min(cpName.Count, cpValType.Count);

                        RcmdData.RCommandID = strRCommandID;
                        RcmdData.Desc = strDesc;
                        // Each pair becomes one RCMDCPData appended to the command's own parameter
                        // list, in the order the XValue lists hold them.
                        for (int nCNT = 0; nCNT < nCount; nCNT++)
                        {
                            RCMDCPData RcmdParameterData = new RCMDCPData();
                            RcmdParameterData.CPName = cpName[nCNT];
                            RcmdParameterData.CPValType = cpValType[nCNT];

                            RcmdData.RCMDCPData.Add(RcmdParameterData);
                        }

                        _dataManager.RcmdList.Add(RcmdData);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with its message; commands added before it stay in the
                // list.
                nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                _dataManager.SetLog(string.Format("[XGemDB_Exception] Read RCMD Error. Error Message : {0}", ex.Message));
            }
            finally
            {
                ExitLock();
            }

            // The count is logged after the lock has been released and is written on failure too,
            // where it shows how many rows were read.
            _dataManager.SetLog(string.Format("[XGemDB] Read RCMD Count : {0}", _dataManager.RcmdList.Count));
            return nRet;
        }

        /// <summary>
        /// Replaces the RCMD table with one row per entry of _dataManager.RcmdList, storing each
        /// command's parameter names and types as the text of two XValue lists that Read_RCMD can
        /// decode again.
        /// </summary>
        public int Write_RCMD()
        {
            string strLogMsg = "";
            int nRet = 0;

            string strSQL = "";  // SQL 문장

            // 추가로 필요한 Parameter 값
            int nKeyIndex = 1;
            // Hold the encoded parameter name list and type list of the command currently being
            // written.
            string nCPNAME = "";
            string nCPValType = "";
            int nReserve3 = 0;

            string strRCommandID = "";
            string strDesc = "";
            string strCpName = "";
            // strCpName and strCpValType are not reassigned anywhere in this method, so the
            // Reserve1 and Reserve2 columns always receive empty strings.
            string strCpValType = "";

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
                // The delete and all inserts run in this transaction, so a failed insert leaves
                // the previous RCMD rows in place after the rollback.
                BeginTransaction();

                // RCMD을 기존 데이터를 삭제하고 DB에 저장한다.
                if (ExecSQL("DELETE FROM RCMD") == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    _dataManager.SetLog(string.Format("[XGemDB] DELETE FROM RCMD"));
                    foreach (RCMDData RcmdData in _dataManager.RcmdList)
                    {
                        // An RCommandID that TextLengthCheck rejects for the limit 50 is replaced
                        // by TextSubString(…, 50); the new value is written back into the RcmdData
                        // in the list, not only into the statement.
                        if (!TextLengthCheck(RcmdData.RCommandID, 50))
                        {
                            RcmdData.RCommandID = TextSubString(RcmdData.RCommandID, 50);
                        }

                        XValue xvCpName = new XValue();
                        XValue xvCpValType = new XValue();

                        // Both values are made lists before SetCPValue fills them, so a command
                        // without parameters still yields list values with no items.
                        xvCpName.SetList();
                        xvCpValType.SetList();

                        List<string> cpName = new List<string>();
                        List<string> cpValType = new List<string>();

                        // Names and types are gathered into two parallel lists in the order of the
                        // command's parameters, which is the order Read_RCMD pairs them by.
                        foreach (RCMDCPData rcmdCpData in RcmdData.RCMDCPData)
                        {
                            cpName.Add(rcmdCpData.CPName);
                            cpValType.Add(rcmdCpData.CPValType);
                        }

                        XValueAPI.SetCPValue(cpName, cpValType, ref xvCpName, ref xvCpValType);

                        // A value with no items is stored as an empty string instead of its XValue
                        // text; a command with two parameters stores the text of a two-item list
                        // in each column.
                        nCPNAME = ((xvCpName != null) && (xvCpName.GetCount() >= 1)) ? xvCpName.ToString() : "";
                        nCPValType = ((xvCpValType != null) && (xvCpValType.GetCount() >= 1)) ? xvCpValType.ToString() : "";

                        strRCommandID = RcmdData.RCommandID;
                        strDesc = RcmdData.Desc;
                        // KeyIndex and RcmdKey both receive nKeyIndex, so the first command is
                        // written as 1,1 and the second as 2,2, in list order.
                        strSQL = "INSERT INTO RCMD (KeyIndex, RcmdKey, RCommandID, Description, CPNAME, CPValType, Reserve1, Reserve2, Reserve3) Values ("
                            + nKeyIndex + ","
                            + nKeyIndex + ","
                            + '"' + EscapeSql(strRCommandID, '"') + '"' + ","
                            + '"' + EscapeSql(strDesc, '"') + '"' + ","
                            + '"' + EscapeSql(nCPNAME, '"') + '"' + ","
                            + '"' + EscapeSql(nCPValType, '"') + '"' + ","
                            + '"' + strCpName + '"' + ","
                            + '"' + strCpValType + '"' + ","
                            + nReserve3 + ")";
                        nRet = ExecSQL(strSQL);

                        // The log line is written before the result is checked, so a failed insert
                        // is logged twice: once with its values and once with its return code.
                        strLogMsg = string.Format("[XGemDB] Write RCMD {0},{1},{2},{3},{4},{5},{6},{7}", nKeyIndex, nKeyIndex, strRCommandID, nCPNAME, nCPValType, strCpName, strCpValType, nReserve3);
                        _dataManager.SetLog(strLogMsg);
                        if (nRet != 0)
                        {
                            _dataManager.SetLog(string.Format("[XGemDB] Write RCMD Fail. Return Value : {0}", nRet));
                            break;
                        }

                        // Incremented only after a successful insert, so KeyIndex follows list
                        // position from 1.
                        nKeyIndex++;
                    }
                }
                else
                {
                    nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and turned into eERR_EXCEPTION, and finally rolls back
                // the delete and any inserts.
                nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                _dataManager.SetLog(string.Format("[XGemDB_Exception] Write RCMD Error. Error Message : {0}", ex.Message));
            }
            finally
            {
                if (nRet == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    EndTransaction();
                }
                else
                {
                    Rollback();
                }

                ExitLock();
            }

            return nRet;
        }


        /// <summary>
        /// Rebuilds _dataManager.SpoolList from the Spool table ordered by stream and function
        /// number, or switches to spool-all mode when the marker row written by Write_Spool is
        /// found.
        /// </summary>
        public int Read_Spool()
        {
            // Cleared before the connection check. SpoolAllEnable, by contrast, is only ever set
            // to true in this method and is left at its previous value when no marker row is read.
            _dataManager.SpoolList.Clear();

            string strSQL = ""; // SQL 문장
            string strLogMsg = "";
            int nRet = 0;

            // 선택된 Spool List 의 정보들을 Read 한다.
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
                // Ordering by StreamNo ascending puts a -1/-1 row ahead of any row with a
                // non-negative stream number.
                strSQL = "SELECT * FROM Spool ORDER BY StreamNo ASC, FunctionNo ASC";
                if (OpenSQL(strSQL) == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    strLogMsg = "";
                    while (!IsEOF())
                    {
                        SpoolData SpoolData = new SpoolData();

                        SpoolData.KeyIndex = StrParser.Convert_Int(GetFieldValue("KeyIndex"), 0);
                        SpoolData.StreamNo = StrParser.Convert_Int(GetFieldValue("StreamNo"), 0);
                        SpoolData.FunctionNo = StrParser.Convert_Int(GetFieldValue("FunctionNo"), 0);
                        // Enabled is true only when the Enable column converts to exactly 1,
                        // matching the 1 or 0 that Write_Spool stores; 0 or 2 give false.
                        SpoolData.Enabled = (StrParser.Convert_Int(GetFieldValue("Enable"), 0) == 1 ? true : false);
                        SpoolData.Desc = GetFieldValue("Description");

                        strLogMsg = string.Format("[XGemDB] Read Spool. {0}, {1}, {2}, {3}", SpoolData.KeyIndex, SpoolData.StreamNo, SpoolData.FunctionNo, SpoolData.Enabled);
                        _dataManager.SetLog(strLogMsg);

                        // A row with stream -1 and function -1 is the spool-all marker: it sets
                        // SpoolAllEnable, empties the list, and stops reading, so the marker is
                        // never added and later rows are ignored.
                        if (SpoolData.StreamNo == -1 && SpoolData.FunctionNo == -1)
                        {
                            _dataManager.SpoolAllEnable = true; // ALL Message Spooling 사용
                            _dataManager.SpoolList.Clear(); // Spooling 메시지 리스트는 필요 없다
                            break;
                        }

                        _dataManager.SpoolList.Add(SpoolData);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged; entries added before it remain in the list.
                nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                _dataManager.SetLog(string.Format("[XGemDb_Exception] Read Spool Error. Error Message : {0}", ex.Message));
            }
            finally
            {
                ExitLock();
            }

            // Logs the count after the lock is released; in spool-all mode this count is 0 because
            // the list was emptied.
            _dataManager.SetLog(string.Format("[XGemDB] Read Spool Count : {0}", _dataManager.SpoolList.Count));

            return nRet;
        }


        /// <summary>
        /// Replaces the Spool table either with one row per entry of _dataManager.SpoolList or,
        /// when SpoolAllEnable is set, with the single -1/-1 marker row that Read_Spool recognises.
        /// </summary>
        public int Write_Spool()
        {
            string strSQL = ""; // SQL 문장
            string strLogMsg = "";
            int nKeyIndex = 1;
            // Holds 1 or 0 for the current entry and is written without quotes, unlike the other
            // text values.
            string nEnable = string.Empty;

            // 추가로 필요한 Parameter 값
            string nReserve1 = "";
            string nReserve2 = "";
            int nReserve3 = 0;

            int nRet = 0;


            // 선택된 S/F 에 대하여 기존 데이터를 삭제하고 DB에 저장한다.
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
                // The delete and the inserts share this transaction, so a failure restores the
                // previous rows.
                BeginTransaction();

                if (ExecSQL("DELETE FROM Spool") == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    _dataManager.SetLog(string.Format("[XGemDB] DELETE FROM Spool"));
                    // In spool-all mode the list entries are not written at all; only the marker
                    // row is stored.
                    if (_dataManager.SpoolAllEnable == false)
                    {
                        foreach (SpoolData SpoolData in _dataManager.SpoolList)
                        {
                            if (SpoolData.Enabled) nEnable = "1";
                            else nEnable = "0";

                            // KeyIndex counts from 1 in list order; Description is the only
                            // escaped value, Reserve1 and Reserve2 are empty strings and Reserve3
                            // is 0.
                            strSQL = "INSERT INTO Spool (KeyIndex, StreamNo, FunctionNo, Enable,Description,Reserve1,Reserve2,Reserve3) Values ("
                            + nKeyIndex + ","
                            + SpoolData.StreamNo + ","
                            + SpoolData.FunctionNo + ","
                            + nEnable + ","
                            + '"' + EscapeSql(SpoolData.Desc, '"') + '"' + ","
                            + '"' + nReserve1 + '"' + ","
                            + '"' + nReserve2 + '"' + ","
                            + nReserve3 + ")";
                            nRet = ExecSQL(strSQL);

                            strLogMsg = string.Format("[XGemDB] Write Spool {0},{1},{2},{3},{4},{5},{6}", nKeyIndex, SpoolData.StreamNo, SpoolData.FunctionNo, nEnable, nReserve1, nReserve2, nReserve3);
                            _dataManager.SetLog(strLogMsg);
                            // The first failed insert is logged and stops the loop, and nRet leads
                            // to the rollback in finally.
                            if (nRet != 0)
                            {
                                _dataManager.SetLog(string.Format("[XGemDB] Write Spool Fail."));
                                break;
                            }

                            nKeyIndex++;
                        }
                    }
                    else // Spool all on 시 s-1,f-1 로 저장
                    {
                        // The marker row has KeyIndex 1, stream -1, function -1, Enable 1, an
                        // empty Description and Reserve1 holding Y in double quotes inside a
                        // single-quoted literal; Read_Spool checks only the -1/-1 pair.
                        strSQL = string.Format("INSERT INTO Spool (KeyIndex, StreamNo, FunctionNo, Enable, Description, Reserve1, Reserve2, Reserve3) Values ({0},{1},{2},{3},'{4}','{5}','{6}',{7} )",
                            1, -1, -1, 1, "", "\"Y\"", "", 0);
                        nRet = ExecSQL(strSQL);
                        strLogMsg = string.Format("[Write_Spool] Insert {0},{1},{2},{3},{4},{5},{6},{7}", 1, -1, -1, 1, "", "\"Y\"", "", 0);
                        _dataManager.SetLog(strLogMsg);
                        // A failure here is only logged, but nRet still holds the error code, so
                        // finally rolls back and the old rows remain.
                        if (nRet != 0)
                        {
                            _dataManager.SetLog(string.Format("[XGemDB] Write Spool Fail."));
                        }
                    }
                }
                else
                {
                    // Reached when the delete fails; nothing is inserted and finally rolls back.
                    nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                }
            }
            catch (Exception ex)
            {
                nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                _dataManager.SetLog(string.Format("[XGemDB_Exception] Write Spool Error. Error Message : {0}", ex.Message));
            }
            finally
            {
                if (nRet == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    EndTransaction();
                }
                else
                {
                    Rollback();
                }

                ExitLock();
            }

            return nRet;
        }


        /// <summary>
        /// Rebuilds _dataManager.DataItemDicList from the DataItemDictionary table, splitting the
        /// comma-separated SupportType text into a list and deriving CreateMode and MultiDataType
        /// for each item.
        /// </summary>
        public int Read_DataItemDictionary()
        {
            // Cleared before the connection check, so a -10001 return leaves the list empty.
            _dataManager.DataItemDicList.Clear();

            string strSQL = "";
            string strData = "";
            string strFieldData = "";
            int nRet = 0;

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
                // Sorting by the CreateMode text puts Auto rows before Manual rows, each group by
                // Name.
                strSQL = "SELECT * FROM DataItemDictionary ORDER BY CreateMode ASC, Name ASC";
                if (OpenSQL(strSQL) == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    while (!IsEOF())
                    {
                        DataItemDicData NewData = new DataItemDicData();

                        strData = GetFieldValue("SupportType");
                        // Empty entries are dropped, so "A,,B," gives the two entries A and B, and
                        // an empty column gives an empty list.
                        string[] data = strData.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                        for (int nCNT = 0; nCNT < data.Length; nCNT++)
                        {
                            NewData.SupportTypeList.Add(data[nCNT]);
                        }

                        NewData.KeyIndex = StrParser.Convert_Int(GetFieldValue("KeyIndex"), 0);
                        NewData.ItemName = GetFieldValue("Name");
                        NewData.DataSize = GetFieldValue("Size");
                        strFieldData = GetFieldValue("CreateMode");
                        // CreateMode is true when the trimmed text equals Auto ignoring case: "
                        // auto " and "AUTO" both give true, while Manual or any other text gives
                        // false.
                        NewData.CreateMode = (string.Compare(strFieldData.Trim(), "Auto", true) == 0);

                        // MultiDataType is set for every Manual item and for any Auto item whose
                        // name is in MultiTypeDataItemDicList; otherwise this method leaves it
                        // untouched.
                        if(!NewData.CreateMode 
                            || _dataManager.MultiTypeDataItemDicList.Contains(NewData.ItemName))
                        {
                            NewData.MultiDataType = true;
                        }

                        NewData.DataTypeString = GetFieldValue("DataType");
                        NewData.Desc = GetFieldValue("Description");

                        _dataManager.DataItemDicList.Add(NewData);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged; items added before it stay in the list.
                nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                _dataManager.SetLog(string.Format("[XGemDB_Exception] Read DataItemDictionary Error. Error Message : {0}", ex.Message));
            }
            finally
            {
                ExitLock();
            }

            _dataManager.SetLog(string.Format("[XGemDB] Read DataItemDictionary Count : {0}", _dataManager.DataItemDicList.Count));

            return nRet;
        }

        /// <summary>
        /// Replaces the DataItemDictionary table with one row per entry of
        /// _dataManager.DataItemDicList, storing the support types as comma text and turning the
        /// size text into a number.
        /// </summary>
        public int Write_DataItemDictionary()
        {
            string strSQL = "";  // SQL 문장
            string strLogMsg = "";
            int nKeyIndex = 1;

            string nName = "";
            // nName and nSpooling stay empty strings and fill two of the trailing value slots of
            // each insert.
            string nSpooling = "";
            string nPrivateData = "";
            int nReserve3 = 0;
            string strData;
            string strCreateMode;
            int nSize = 0;
            int nRet = 0;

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
                // The delete and all inserts share this transaction, so any failure restores the
                // previous rows.
                BeginTransaction();

                if (ExecSQL("DELETE FROM DataItemDictionary") == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    _dataManager.SetLog(string.Format("[XGemDB] DELETE FROM DataItemDictionary"));
                    foreach (DataItemDicData SVData in _dataManager.DataItemDicList)
                    {
                        // An ItemName rejected by TextLengthCheck for the limit 50 is replaced by
                        // TextSubString(…, 50) in the list entry itself, not only in the
                        // statement.
                        if (!TextLengthCheck(SVData.ItemName, 50))
                        {
                            SVData.ItemName = TextSubString(SVData.ItemName, 50);
                        }

                        // Spooling, PrivateData => SupportType
                        nSpooling = "";
                        strData = "";
                        // Joins the support types with commas, the reverse of the split in
                        // Read_DataItemDictionary: A, B and C give "A,B,C", and an empty list
                        // gives an empty string.
                        for (int nCNT = 0; nCNT < SVData.SupportTypeList.Count; nCNT++)
                        {
                            if (nCNT == 0)
                            {
                                strData = strData + SVData.SupportTypeList[nCNT];
                            }
                            else
                            {
                                strData = strData + "," + SVData.SupportTypeList[nCNT];
                            }
                        }
                        nPrivateData = strData;

                        if (SVData.CreateMode == true) strCreateMode = "Auto";
                        else strCreateMode = "Manual";

                        // The size text "n" is stored as -1; any other text is converted with
                        // StrParser.Convert_Int, passing 1 as its second argument, so "4" is
                        // stored as 4.
                        if (SVData.DataSize == "n")
                        {
                            nSize = -1; // Arbitrary size
                        }
                        else
                        {
                            nSize = StrParser.Convert_Int(SVData.DataSize, 1);
                        }

                        // No column list is given, so the eleven values must follow the table's
                        // own column order; the support types are written twice, as comma text and
                        // as their count.
                        strSQL = "INSERT INTO DataItemDictionary Values ("
                            + nKeyIndex + ","
                            + '"' + EscapeSql(SVData.ItemName, '"') + '"' + ","
                            + '"' + EscapeSql(SVData.DataTypeString, '"') + '"' + ","
                            + nSize + ","
                            + '"' + EscapeSql(nPrivateData, '"') + '"' + ","
                            + '"' + EscapeSql(SVData.Desc, '"') + '"' + ","
                            + SVData.SupportTypeList.Count + ","
                            + '"' + strCreateMode + '"' + ","
                            + '"' + nName + '"' + ","
                            + '"' + nSpooling + '"' + ","
                            + nReserve3 + ")";
                        nRet = ExecSQL(strSQL);

                        strLogMsg = string.Format("[XGemDB] Write DataItemDictionary {0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", nKeyIndex, SVData.ItemName, SVData.DataTypeString, nSize, nPrivateData, SVData.SupportTypeList.Count, strCreateMode, nName, nSpooling, nReserve3);
                        _dataManager.SetLog(strLogMsg);
                        // The first failed insert is logged with its return code and stops the
                        // loop, leading to the rollback in finally.
                        if (nRet != 0)
                        {
                            _dataManager.SetLog(string.Format("[XGemDB] Write DataItemDictionary Fail. Return Value : {0}", nRet));
                            break;
                        }

                        nKeyIndex++;
                    }
                }
                else
                {
                    nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                }
            }
            catch (Exception ex)
            {
                nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                _dataManager.SetLog(string.Format("[XGemDB_Exception] Write DataItemDictionary Error. Error Message : {0}", ex.Message));
            }
            finally
            {
                if (nRet == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    EndTransaction();
                }
                else
                {
                    Rollback();
                }

                ExitLock();
            }

            return nRet;
        }


        /// <summary>
        /// Rebuilds _dataManager.ModuleList from every ModuleInfo row in KeyIndex order, which is
        /// the list order Update_ModuleInfo last wrote.
        /// </summary>
        public int Read_ModuleInfo()
        {
            // Cleared before the connection check, so a -10001 return leaves the list empty.
            _dataManager.ModuleList.Clear();

            string strSQL = "";
            string strLogMsg = "";
            int nRet = 0;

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
                strSQL = "SELECT * FROM ModuleInfo ORDER BY KeyIndex ASC";
                if (OpenSQL(strSQL) == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    while (!IsEOF())
                    {
                        ModuleInfoData ModuleData = new ModuleInfoData();

                        ModuleData.KeyIndex = StrParser.Convert_Int(GetFieldValue("KeyIndex"), 0);
                        ModuleData.Module = GetFieldValue("ModuleInfo");
                        ModuleData.Section = GetFieldValue("Section");
                        ModuleData.Key = GetFieldValue("Key");
                        // The KeyValue column feeds the Value property, the same pairing that both
                        // update methods write back.
                        ModuleData.Value = GetFieldValue("KeyValue");
                        ModuleData.Desc = GetFieldValue("Description");

                        strLogMsg = string.Format("[XGemDB] Read ModuleInfo {0}, {1}, {2}, {3}, {4}", ModuleData.KeyIndex, ModuleData.Module, ModuleData.Section, ModuleData.Key, ModuleData.Value);
                        _dataManager.SetLog(strLogMsg);

                        _dataManager.ModuleList.Add(ModuleData);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged; entries added before it stay in the list.
                nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                _dataManager.SetLog(string.Format("[XGemDB_Exception] Read ModuleInfo Error. Error Message : {0}", ex.Message));
            }
            finally
            {
                ExitLock();
            }

            _dataManager.SetLog(string.Format("[XGemDB] Read ModuleInfo Count : {0}", _dataManager.ModuleList.Count));

            return nRet;
        }

        /// <summary>
        /// Replaces the whole ModuleInfo table with the entries of _dataManager.ModuleList,
        /// renumbering KeyIndex from 1 in list order.
        /// </summary>
        public int Update_ModuleInfo()
        {
            string strSQL = "";  // SQL 문장
            string strLogMsg = "";
            string nReserve1 = "";
            string nReserve2 = "";
            int nKeyIndex = 1;
            int nReserve3 = 0;
            int nRet = 0;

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
                // The delete and the inserts share this transaction, so a failed insert restores
                // the previous rows.
                BeginTransaction();

                if (ExecSQL("DELETE FROM ModuleInfo") == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    _dataManager.SetLog(string.Format("[XGemDB] DELETE ModuleInfo"));
                    foreach (ModuleInfoData SVData in _dataManager.ModuleList)
                    {
                        // Values are enclosed in single quotes here, so EscapeSql doubles single
                        // quotes; no column list is given, so the nine values follow the table's
                        // column order, ending with two empty reserve texts and 0.
                        strSQL = string.Format("INSERT INTO ModuleInfo Values ({0},'{1}','{2}' ,'{3}','{4}','{5}','{6}','{7}',{8})",
                        nKeyIndex, EscapeSql(SVData.Module, '\''), EscapeSql(SVData.Section, '\''), EscapeSql(SVData.Key, '\''), EscapeSql(SVData.Value, '\''), EscapeSql(SVData.Desc, '\''), nReserve1, nReserve2, nReserve3);
                        nRet = ExecSQL(strSQL);
                       
                        // The log line lists the entry's values except Description.
                        strLogMsg = string.Format("[XGemDB] Update ModuleInfo {0},{1},{2},{3},{4},{5},{6},{7}", nKeyIndex, SVData.Module, SVData.Section, SVData.Key, SVData.Value, nReserve1, nReserve2, nReserve3);
                        _dataManager.SetLog(strLogMsg);
                        if (nRet != 0)
                        {
                            _dataManager.SetLog(string.Format("[XGemDB] Update ModuleInfo Fail. Return Value : {0}", nRet));
                            break;
                        }

                        // Incremented only after a successful insert, so rows are numbered 1, 2, 3
                        // in list order.
                        nKeyIndex++;
                    }
                }
                else
                {
                    nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                }
            }
            catch (Exception ex)
            {
                nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                _dataManager.SetLog(string.Format("[XGemDB_Exception] Update ModuleInfo Error. Error Message : {0}", ex.Message));
            }
            finally
            {
                if (nRet == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    EndTransaction();
                }
                else
                {
                    Rollback();
                }

                ExitLock();
            }
            return nRet;
        }

        /// <summary>
        /// Unlike Update_ModuleInfo, deletes and adds no row: for each entry of
        /// _dataManager.ModuleList it only overwrites KeyValue in rows whose ModuleInfo is E30 and
        /// whose Section and Key match the entry.
        /// </summary>
        public int Update_ModuleInfo_XGem()
        {
            string strSQL = "";  // SQL 문장
            int nRet = 0;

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
                BeginTransaction();
                // The match ignores the entry's own Module property, so an entry of any module
                // updates the E30 row with the same Section and Key.
                foreach (ModuleInfoData SVData in _dataManager.ModuleList)
                {
                    // _dataManager.ModuleList에서 Value를 Update 하기 위해 모듈의 INI 파일에 저장되어 있는 내용과 DB의 Key 를 매핑한다.
                    strSQL = string.Format("UPDATE ModuleInfo SET KeyValue=\"{0}\" WHERE ModuleInfo=\"E30\" AND Section=\"{1}\" AND Key=\"{2}\"", EscapeSql(SVData.Value, '"'), EscapeSql(SVData.Section, '"'), EscapeSql(SVData.Key, '"'));
                    // Values are double-quoted here, so EscapeSql doubles the double quote. An
                    // entry that matches no row changes nothing in the table, and the first
                    // non-zero result stops the loop.
                    nRet = ExecSQL(strSQL);

                    if (nRet != 0)
                    {
                        break;
                    }
                }

            }
            catch (Exception)
            {
                // The exception is turned into eERR_EXCEPTION without logging, and finally rolls
                // back every update made so far.
                nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
            }
            finally
            {
                if (nRet == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    EndTransaction();
                }
                else
                {
                    Rollback();
                }
                ExitLock();
            }
            return nRet;
        }


        /// <summary>
        /// Builds no list: reads UserDefinedMsg and copies each row's Reserve1 text into Notify of
        /// every message in UserDefineMessage.m_lstSecsMsg with the same stream and function
        /// number.
        /// </summary>
        public int Read_UserMessage()
        {
            string strSQL = "";
            int nStrNo = 0;
            int nFncNo = 0;
            string sNotify = "";
            int nRet = 0;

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
                strSQL = "SELECT * FROM UserDefinedMsg";
                if (OpenSQL(strSQL) == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    while (!IsEOF())
                    {
                        nStrNo = StrParser.Convert_Int(GetFieldValue("StreamNo"), 0);
                        nFncNo = StrParser.Convert_Int(GetFieldValue("FunctionNo"), 0);
                        sNotify = GetFieldValue("Reserve1");
                        // Rows with no matching message are ignored, messages with no row keep
                        // their Notify, and duplicate stream/function pairs in the list are all
                        // updated.
                        foreach (LSecsMessage secsMessage in _dataManager.UserDefineMessage.m_lstSecsMsg)
                        {
                            if (nStrNo == secsMessage.nStr && nFncNo == secsMessage.nFunc)
                            {
                                if (secsMessage.Notify != sNotify)
                                {
                                    //Defined Message 에서 Reserve1 은 EventReport 를 의미
                                    secsMessage.Notify = sNotify;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The exception is turned into eERR_EXCEPTION without logging; Notify values
                // already copied stay changed.
                nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
            }
            finally
            {
                ExitLock();
            }
            return nRet;
        }

        /// <summary>
        /// Replaces UserDefinedMsg with one row per message in UserDefineMessage.m_lstSecsMsg,
        /// keeping Notify in the Reserve1 column from which Read_UserMessage reads it back.
        /// </summary>
        public int Write_UserMessage()
        {
            string strSQL = "";  // SQL 문장

            // 추가로 필요한 Parameter 값
            string nCPName = "";
            int nReserve3 = 0;
            int nRet = 0;


            // 선택된 UD 리스트 정보를 Delete/Insert 한다.
            if (!IsDBActive())
            {
                if (!ConnectDB())
                {
                    return -10001;
                }
            }

            // Starts at 0 and is incremented before each insert, so the first row gets KeyIndex 1.
            int nKeyIndex = 0;

            EnterLock();
            try
            {
                BeginTransaction();

                if (ExecSQL("DELETE FROM UserDefinedMsg") == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    // Messages are written as listed; unlike Write_Secs2Message, duplicate
                    // stream/function pairs are not filtered out.
                    foreach (LSecsMessage secsMessage in _dataManager.UserDefineMessage.m_lstSecsMsg)
                    {
                        nKeyIndex++;
                        // Description and Notify are escaped; Reserve2 gets an empty string and
                        // Reserve3 gets 0.
                        strSQL = "INSERT INTO UserDefinedMsg (KeyIndex, StreamNo, FunctionNo, Description, Reserve1, Reserve2, Reserve3) Values ("
                            + nKeyIndex + ","
                            + secsMessage.nStr + ","
                            + secsMessage.nFunc + ","
                            + '"' + EscapeSql(secsMessage.sDescript, '"') + '"' + ","
                            + '"' + EscapeSql(secsMessage.Notify, '"') + '"' + ","
                            + '"' + nCPName + '"' + ","
                            + nReserve3 + ")";
                        nRet = ExecSQL(strSQL);
                        if (nRet != 0)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                }
            }
            catch (Exception)
            {
                // The exception is turned into eERR_EXCEPTION without logging, and finally rolls
                // back the delete and any inserts.
                nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
            }
            finally
            {
                if (nRet == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    EndTransaction();
                }
                else
                {
                    Rollback();
                }

                ExitLock();
            }

            return nRet;
        }

        /// <summary>
        /// Replaces Secs2Msg with the user-defined messages merged with _dataManager.SECSMessage,
        /// keeping one row per stream/function pair.
        /// </summary>
        public int Write_Secs2Message()
        {
            string strSQL = "";  // SQL 문장

            string nCPName = "";
            string nCPType = "";
            int nReserve3 = 0;
            int nRet = 0;

            bool bSame = false;

            // Collects the merged messages; it is local and is cleared in finally once the write
            // ends.
            List<LSecsMessage> tempSecsMsgList = new List<LSecsMessage>();

            if (!IsDBActive())
            {
                if (!ConnectDB())
                {
                    return -10001;
                }
            }

            int nKeyIndex = 0;

            EnterLock();
            try
            {
                BeginTransaction();

                if (ExecSQL("DELETE FROM Secs2Msg") == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    foreach (LSecsMessage udMsg in _dataManager.UserDefineMessage.m_lstSecsMsg)
                    {
                        // Duplicates are dropped within the user-defined list too, so only the
                        // first message of each stream/function pair is kept.
                        bSame = tempSecsMsgList.Any(s => s.nStr == udMsg.nStr && s.nFunc == udMsg.nFunc);
                        if (!bSame)
                        {
                            tempSecsMsgList.Add(udMsg);
                        }
                    }

                    // SECSMessage entries come second and are added only for pairs not yet
                    // present. If the user-defined list has S1F1 with description A and
                    // SECSMessage has S1F1 with B and S2F1, the rows are S1F1 A and S2F1.
                    foreach (LSecsMessage item in _dataManager.SECSMessage.m_lstSecsMsg)
                    {
                        bSame = tempSecsMsgList.Any(s => s.nStr == item.nStr && s.nFunc == item.nFunc);
                        if (!bSame)
                        {
                            tempSecsMsgList.Add(item);
                        }
                    }

                    // KeyIndex counts from 1 in merged order; Reserve1 and Reserve2 get empty
                    // strings and Reserve3 gets 0.
                    foreach (LSecsMessage item in tempSecsMsgList)
                    {
                        nKeyIndex++;
                        strSQL = "INSERT INTO Secs2Msg (KeyIndex, StreamNo, FunctionNo, Description, Reserve1, Reserve2, Reserve3) Values ("
                            + nKeyIndex + ","
                            + item.nStr + ","
                            + item.nFunc + ","
                            + '"' + EscapeSql(item.sDescript, '"') + '"' + ","
                            + '"' + nCPName + '"' + ","
                            + '"' + nCPType + '"' + ","
                            + nReserve3 + ")";
                        nRet = ExecSQL(strSQL);
                        if (nRet != 0)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
                }
                
            }
            catch (Exception)
            {
                // The exception is turned into eERR_EXCEPTION without logging, and finally rolls
                // back.
                nRet = (int)eXADO_ERROR.eERR_EXCEPTION;
            }
            finally
            {
                if (nRet == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    EndTransaction();
                }
                else
                {
                    Rollback();
                }
                ExitLock();
                tempSecsMsgList.Clear();
            }
            return nRet;
        }

        /// <summary>
        /// Returns true only when OpenSQL on SELECT * from the given table reports eERR_NO_ERROR.
        /// Unlike the other methods it calls neither ConnectDB nor EnterLock, and it opens no
        /// transaction.
        /// </summary>
        public bool CheckTableInfo(string tableName)
        {
            bool bRet = false;
            string strSQL = "";
            int nRet;

            try
            {
                strSQL = string.Format("SELECT * FROM {0}", tableName);

                nRet = OpenSQL(strSQL);
                if (nRet == (int)eXADO_ERROR.eERR_NO_ERROR)
                {
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and bRet stays false, so a thrown error and a failed
                // open give the same answer.
                _dataManager.SetLog(string.Format("[XGemDB_Exception] CheckTableInfo Error. Error Message : {0}", ex.Message));
            }

            return bRet;
        }
        #endregion
    }
}
