/*
 * Wraps one database connection, either SQL Server through SqlClient or an Access file through the
 * Jet OleDb provider, behind a single set of calls that branch on DataBaseType at every step. A
 * caller sets the type and either a full ConnectionString or the separate path, server and login
 * parts, then calls ConnectDB. After that, plain text goes through OpenSQL or ExecSQL(string), and
 * prepared commands go through InitSP or InitCmd, the parameter setters, and then ExecSP,
 * ExecSPNonQuery, ExecSQL() or ExecScalar. All of these share one command object and one current
 * reader per provider, so each execution closes the reader left by the previous one, and rows are
 * walked with IsEOF and read with GetFieldValue or GetFieldObject. Most failures come back as
 * return codes or null results, LastErrorMessage and the OnXDBError event rather than as
 * exceptions; EnterLock and ExitLock expose a mutex that none of the data methods take themselves.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Threading;

namespace IxveTro.Database
{
    /// <summary>
    /// Holds per-instance state: one connection, command, reader and transaction per provider, of
    /// which only the set matching DataBaseType is touched by any call.
    /// </summary>
    public class XAdoWrapper
    {
        #region SWITCHGATE4.0 private variable
        /// <summary>
        /// Exception log written through SetXLog and configured in the constructor; every catch
        /// block writes to it except those in ConnectDB and Close.
        /// </summary>
        private XLog4CLR.XLogNet    _logger = new XLog4CLR.XLogNet();

        /// <summary>
        /// Full connection string; when it is non-empty, GetConnectionString returns it unchanged
        /// and ignores the MDB path and all SQL_* parts.
        /// </summary>
        private string m_sConnectionStr = "";
        /// <summary>
        /// Message of the most recent caught exception, set by every catch except the one in Close;
        /// successful calls never clear it, so it may describe an earlier failure.
        /// </summary>
        private string m_sLastErrMsg = "";

        /// <summary>
        /// Access file path, used only when DataBaseType is Access and no ConnectionString is set.
        /// </summary>
        private string m_sMDB_FullPath_FileName = "";

        /// <summary>
        /// Server part of the built SQL Server string; the default names the local default
        /// instance.
        /// </summary>
        private string m_sSQL_DataSource = "(local)";
        private string m_sSQL_InitialCatalog = "";
        private string m_sSQL_UserID = "";
        /// <summary>
        /// Used both as the SQL Server login password and, in the Access branch of
        /// GetConnectionString, as the Jet database password.
        /// </summary>
        private string m_sSQL_Password = "";

        /// <summary>
        /// Raised from catch blocks with the function label, source and message, plus the command
        /// text for the execution calls; it fires only while at least one handler is attached.
        /// </summary>
        public event OnXDBErrorEventHandler OnXDBError;

        /// <summary>
        /// Unnamed mutex created in the constructor, so it only coordinates threads of this process
        /// that share this instance; reachable only through EnterLock and ExitLock.
        /// </summary>
        Mutex                   m_mutex = null;
        #endregion

        #region SWITCHGATE4.0 private variable
        /// <summary>
        /// Only one of each provider pair is used, chosen by m_eDBType at each call; the other
        /// stays null.
        /// </summary>
        private SqlConnection   m_SqlConn = null;
        private OleDbConnection m_OleDbConn = null;

        /// <summary>
        /// One reusable command per provider, created by ConnectDB once the connection is open;
        /// InitSP, InitCmd, OpenSQL and ExecSQL(string) overwrite its text and type, so a prepared
        /// command lasts only until the next of these calls.
        /// </summary>
        private SqlCommand      m_SqlCmd = null;
        private OleDbCommand    m_OleDbCmd = null;

        /// <summary>
        /// Current result set; each execution method closes it before running, so at most one
        /// reader is open on the connection.
        /// </summary>
        private SqlDataReader   m_SqlReader = null;
        private OleDbDataReader m_OleDbReader = null;

        /// <summary>
        /// Set by BeginTransaction; EndTransaction and Rollback leave the field assigned, and the
        /// next BeginTransaction replaces it.
        /// </summary>
        private SqlTransaction   m_SqlTransaction = null;
        private OleDbTransaction m_OleDbTransaction = null;

        /// <summary>
        /// Equal to DBTypes.SqlServer selects the SqlClient branch; every other value takes the
        /// OleDb branch in the data methods, while GetConnectionString builds a string only for
        /// SqlServer and Access.
        /// </summary>
        private DBTypes         m_eDBType;
        /// <summary>
        /// Cache rewritten as a side effect of each IsDBActive call; Connected returns it, so it
        /// reflects the last check rather than a fresh one.
        /// </summary>
        private bool            m_nConnnected = false;
        #endregion

        /// <summary>
        /// Creates the mutex and configures the exception logger; no connection is opened until
        /// ConnectDB.
        /// </summary>
        public XAdoWrapper()
        {
            m_mutex = new Mutex();

            // Logs go to a fixed Log folder several levels below the current user's
            // application-data folder; this class offers no way to change it.
            string strDir = System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "ELBELIO", "XGem300 v3.x", "SE", "Log");
            _logger.Prefix = "Exception";
            _logger.Extension = "log";
            // Adding the two target flags selects both the Console and the XLog targets.
            _logger.LogTargetSet = (int)XLog4CLR._TargetSet.Console + (int)XLog4CLR._TargetSet.XLog;
            _logger.KeepDay = 1;
            _logger.Directory = strDir;
            _logger.DailyLog = false;
            _logger.LogTimeFormat = XLog4CLR._eTimeFormat.datetime_ms;
        }

        /// <summary>
        /// Runs on the finalizer thread when the instance is collected and makes a last attempt to
        /// close the connection; Close swallows any exception, so nothing is thrown from here.
        /// </summary>
        ~XAdoWrapper()
        {
            Close();
        }

        /// <summary>
        /// Closes the connection matching DataBaseType if it is open; connection, command and
        /// reader fields stay assigned, and ConnectDB builds new ones on the next connect.
        /// Exceptions are dropped without setting LastErrorMessage or raising OnXDBError.
        /// </summary>
        public void Close()
        {
            Exception exp = null;
            try
            {
                // The branch follows the current DataBaseType, so the type has to stay fixed while
                // connected: after a change the check would look at the other provider's
                // connection and leave the open one alone.
                if (DBTypes.SqlServer == m_eDBType)
                {
                    if (true == IsDBActive())
                    {
                        m_SqlConn.Close();
                    }
                }
                else
                {
                    if (true == IsDBActive())
                    {
                        m_OleDbConn.Close();
                    }
                }
            } 
            catch (Exception ex)
            {
                exp = ex;
                string s = exp.Message;
            }
        }

        /// <summary>
        /// Read on every call to pick the provider branch; set it before ConnectDB and leave it
        /// unchanged while a connection is open.
        /// </summary>
        public DBTypes DataBaseType
        {
            get
            {
                return m_eDBType;
            }
            set
            {
                m_eDBType = value;
            }
        }

        /// <summary>
        /// A non-empty value overrides the separate parts; set it before ConnectDB, since an
        /// already open connection is reused as it is.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return m_sConnectionStr;
            }
            set
            {
                m_sConnectionStr = value;
            }
        }

        /// <summary>
        /// Read this after a negative return code or an unexpected null; successful calls do not
        /// reset it.
        /// </summary>
        public string LastErrorMessage
        {
            get
            {
                return m_sLastErrMsg;
            }
        }

        public string MDB_FullPath_FileName
        {
            get
            {
                return m_sMDB_FullPath_FileName;
            }
            set
            {
                m_sMDB_FullPath_FileName = value;
            }
        }

        public string SQL_DataSource
        {
            get
            {
                return m_sSQL_DataSource;
            }
            set
            {
                m_sSQL_DataSource = value;
            }
        }

        public string SQL_InitialCatalog
        {
            get
            {
                return m_sSQL_InitialCatalog;
            }
            set
            {
                m_sSQL_InitialCatalog = value;
            }
        }

        public string SQL_UserID
        {
            get
            {
                return m_sSQL_UserID;
            }
            set
            {
                m_sSQL_UserID = value;
            }
        }

        public string SQL_Password
        {
            get
            {
                return m_sSQL_Password;
            }
            set
            {
                m_sSQL_Password = value;
            }
        }

        /// <summary>
        /// Returns the cached flag without querying the connection; IsDBActive gives a fresh answer
        /// and updates this cache.
        /// </summary>
        public bool Connected
        {
            get
            {
                return m_nConnnected;
            }
        }

        /// <summary>
        /// Writes one line at Information level to the exception logger, so failures are recorded
        /// even when no OnXDBError handler is attached.
        /// </summary>
        private void SetXLog(string log)
        {
            string strLog = log;
            _logger.Write(XLog4CLR._eXLogOption.Information, strLog);
        }

        #region -- LOCK/UNLOCK --
        /// <summary>
        /// Blocks with no timeout until this thread owns the mutex and then returns true. A Mutex
        /// is reentrant, so the same thread may enter again but must call ExitLock once per entry;
        /// if another thread ended while owning it, WaitOne throws AbandonedMutexException instead
        /// of returning.
        /// </summary>
        public bool EnterLock()
        {
            return m_mutex.WaitOne();
        }

        /// <summary>
        /// Must run on the thread that called EnterLock; ReleaseMutex from a thread that does not
        /// own the mutex throws ApplicationException.
        /// </summary>
        public void ExitLock()
        {
            m_mutex.ReleaseMutex();
        }
        #endregion

        #region -- Database Connection --
        /// <summary>
        /// Opens a connection for the current DataBaseType, or returns true at once when one is
        /// already open, so changed settings only take effect after DisconnectDB. A failure while
        /// building or opening is caught, stored in LastErrorMessage and raised through OnXDBError,
        /// and the method returns false instead of throwing.
        /// </summary>
        public bool ConnectDB()
        {
            if (true == IsDBActive())
            {
                return true;
            }

            try
            {
                
                if (DBTypes.SqlServer == m_eDBType)
                {
                    // A new connection object replaces any earlier closed one, using the string
                    // GetConnectionString builds at this moment.
                    m_SqlConn = new SqlConnection(GetConnectionString());
                    m_SqlConn.Open();
                    // The command is created and bound only after Open succeeds; every later data
                    // method relies on it existing whenever IsDBActive is true.
                    if (true == IsDBActive())
                    {
                        m_SqlCmd = new SqlCommand();
                        m_SqlCmd.Connection = m_SqlConn;
                    }
                }
                else
                {
                    m_OleDbConn = new OleDbConnection(GetConnectionString());
                    m_OleDbConn.Open();
                    if (true == IsDBActive())
                    {
                        m_OleDbCmd = new OleDbCommand();
                        m_OleDbCmd.Connection = m_OleDbConn;
                    }
                }
            }
            catch (SystemException sysExp)
            {
                // Unlike the other catch blocks, this one does not call SetXLog, so a failed
                // connect shows up only in LastErrorMessage and the event.
                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    // Event arguments carry the function label, exception source and message;
                    // ConnectDB sets no command text.
                    XDBErrEventArgs arg         = new XDBErrEventArgs();

                    arg.m_strFuncName    = "ConnectDB()";
                    arg.m_strSource      = sysExp.Source;
                    arg.m_strMessage     = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            // The result is the live connection state, so false covers both a caught exception and
            // an Open that returned without opening.
            return IsDBActive();
        }

        /// <summary>
        /// Builds the connection string from the parts unless ConnectionString is set. For SQL
        /// Server with SQL_DataSource "(local)", SQL_InitialCatalog "Plant", SQL_UserID "op" and
        /// SQL_Password "pw" the result is "server=(local);database=Plant;user id=op;password=pw;".
        /// Any DataBaseType other than SqlServer or Access leaves strConn unchanged, and
        /// ConnectDB's Open then fails into its catch.
        /// </summary>
        private string GetConnectionString()
        {
            string strConn = "";

            if ("" == m_sConnectionStr)
            {
                if (DBTypes.SqlServer == m_eDBType)
                {
                    strConn = "server=" + m_sSQL_DataSource + ";database=" + m_sSQL_InitialCatalog +
                        ";user id=" + m_sSQL_UserID + ";password=" + m_sSQL_Password + ";";
                }
                else if (DBTypes.Access == m_eDBType)
                {
                    // With no password the Jet string ends with a "Password=" key that has no
                    // value; otherwise the password goes into the Jet database-password key.
                    // Example: path C:\data\a.mdb and password pw give
                    // "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\data\a.mdb;Jet
                    // OLEDB:Database Password=pw;".
                    if(true == String.IsNullOrEmpty(m_sSQL_Password))
                        strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + m_sMDB_FullPath_FileName + ";" + "Password=" + "" + "" + ";";
                   else
                        strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + m_sMDB_FullPath_FileName + ";" + "Jet OLEDB:Database Password=" + m_sSQL_Password + "" + ";";
                }
            }
            else
            {
                strConn = m_sConnectionStr;
            }

            return strConn;
        }

        /// <summary>
        /// Same closing logic as Close, but exceptions from the provider reach the caller. Command
        /// and reader fields are left assigned; a later ConnectDB creates new ones.
        /// </summary>
        public void DisconnectDB()
        {
            if (DBTypes.SqlServer == m_eDBType)
            {
                if (true == IsDBActive())
                {
                    m_SqlConn.Close();
                }
            }
            else
            {
                if (true == IsDBActive())
                {
                    m_OleDbConn.Close();
                }
            }
        }

        /// <summary>
        /// True only when the connection for the current DataBaseType exists and reports Open.
        /// Every public data method checks it first, and each call also rewrites the Connected
        /// cache.
        /// </summary>
        public bool IsDBActive()
        {
            bool bResult = false;

            if (DBTypes.SqlServer == m_eDBType)
            {
                if ((null != m_SqlConn) && (ConnectionState.Open == m_SqlConn.State))
                {
                    m_nConnnected   = true;
                    bResult         = true;
                }
                else
                {
                    m_nConnnected   = false;
                }
            }
            else
            {
                if ((null != m_OleDbConn) && (ConnectionState.Open == m_OleDbConn.State))
                {
                    m_nConnnected   = true;
                    bResult         = true;
                }
                else
                {
                    m_nConnnected   = false;
                }
            }

            return bResult;
        }

        /// <summary>
        /// True when the current provider's reader exists and is not closed; a reader that has
        /// already run past its last row still counts as active.
        /// </summary>
        private bool IsReaderActive()
        {
            bool bResult = false;

            if (DBTypes.SqlServer == m_eDBType)
            {
                if ((null != m_SqlReader) && (false == m_SqlReader.IsClosed))
                    bResult = true;
            }
            else
            {
                if ((null != m_OleDbReader) && (false == m_OleDbReader.IsClosed))
                    bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// Returns the column count of the current result set, -10001 when disconnected, -10002
        /// when no reader is open, or the eXADO_ERROR exception code. A real count is never
        /// negative, so any negative value means failure.
        /// </summary>
        public int GetColumnCount()
        {
            int nColumnCount = 0;

            if (true != IsDBActive())
                return -10001;

            if (true != IsReaderActive())
                return -10002;

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                    nColumnCount = m_SqlReader.FieldCount;
                else
                    nColumnCount = m_OleDbReader.FieldCount;
            }
            catch (SystemException sysExp)
            {
                string strLog = "GetColumnCount() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                // The error code replaces the count, so callers cannot confuse a failure with a
                // result set that has columns.
                nColumnCount    = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg   = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg         = new XDBErrEventArgs();

                    arg.m_strFuncName    = "GetColumnCount()";
                    arg.m_strSource      = sysExp.Source;
                    arg.m_strMessage     = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nColumnCount;
        }

        /// <summary>
        /// Advances the reader by one row and returns true when there was no row to move to. It
        /// must be called once before the first row can be read, and each call consumes a row, so a
        /// loop reads while IsEOF() returns false; a two-row result gives false, false, then true.
        /// Disconnected, no reader, and an exception all answer true, which ends such a loop.
        /// </summary>
        public bool IsEOF()
        {
            // Starts as true so an exception inside Read leaves the answer at end of data.
            bool bResult = true;
            if (true != IsDBActive())
                return true;

            if (true != IsReaderActive())
                return true;

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                    bResult = (true != m_SqlReader.Read()) ? true : false;
                else
                    bResult = (true != m_OleDbReader.Read()) ? true : false;
            }
            catch (SystemException sysExp)
            {
                string strLog = "IsEOF() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg         = new XDBErrEventArgs();

                    arg.m_strFuncName    = "IsEOF()";
                    arg.m_strSource      = sysExp.Source;
                    arg.m_strMessage     = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return bResult;
        }

        /// <summary>
        /// Finds the column by exact, case-sensitive name comparison and returns GetFieldValue(int)
        /// for the first match; duplicate column names resolve to the leftmost. An unknown name
        /// returns null with no error, so null can mean a missing column, a NULL from OleDb, or a
        /// failure.
        /// </summary>
        public string GetFieldValue(string sField)
        {
            string strFieldValue = null;
            if (true != IsDBActive())
                return strFieldValue;

            if (true != IsReaderActive())
                return strFieldValue;
            

            try
            {
                
                if (DBTypes.SqlServer == m_eDBType)
                {
                    for (int i = 0; i < m_SqlReader.FieldCount; i++)
                    {
                        if (sField == m_SqlReader.GetName(i))
                        {
                            // The nested call repeats the connection and reader checks and has its
                            // own catch, so a read error is reported under the column-index label,
                            // not this one.
                            strFieldValue = GetFieldValue(i);
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < m_OleDbReader.FieldCount; i++)
                    {
                        if (sField == m_OleDbReader.GetName(i))
                        {
                            strFieldValue = GetFieldValue(i);
                            break;
                        }
                    }
                }
            }
            catch (SystemException sysExp)
            {
                string strLog = "GetFieldValue(" + sField + ") Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg         = new XDBErrEventArgs();

                    arg.m_strFuncName    = "GetFieldValue(sField)";
                    arg.m_strSource      = sysExp.Source;
                    arg.m_strMessage     = sysExp.Message;

                    OnXDBError(this, arg);
                }

            }

            return strFieldValue;
        }

        /// <summary>
        /// Reads one column of the current row as text, choosing the getter from the column's .NET
        /// TypeCode. Types with no case, such as byte arrays or Guid under TypeCode.Object, leave
        /// the result null. The row must already be positioned by IsEOF; an index out of range or a
        /// read before the first row throws and ends in the catch with null.
        /// </summary>
        public string GetFieldValue(int nColumn)
        {
            string strFieldValue = null;

            if (true != IsDBActive())
            {
                return strFieldValue;
            }

            if (true != IsReaderActive())
            {
                return strFieldValue;
            }

            try
            {
                Type type;

                if (DBTypes.SqlServer == m_eDBType)
                {
                    type = m_SqlReader.GetFieldType(nColumn);

                    // SQL Server values go through the SqlTypes getters and string.Format, which
                    // do not throw on a database NULL, so a NULL becomes the SqlTypes value's text
                    // form rather than a C# null.
                    switch (Type.GetTypeCode(type))
                    {
                        case TypeCode.String:
                            strFieldValue = string.Format("{0}", m_SqlReader.GetSqlString(nColumn));
                            break;
                        case TypeCode.DateTime:
                            // The only plain getter in this branch: GetDateTime throws on a NULL
                            // column, sending the call to the catch and returning null. The text
                            // uses the current culture's date format.
                            strFieldValue = string.Format("{0}", m_SqlReader.GetDateTime(nColumn));
                            break;
                        case TypeCode.Boolean:
                            strFieldValue = string.Format("{0}", m_SqlReader.GetSqlBoolean(nColumn));
                            break;
                        case TypeCode.Byte:
                            strFieldValue = string.Format("{0}", m_SqlReader.GetSqlByte(nColumn));
                            break;
                        case TypeCode.Char:
                            strFieldValue = string.Format("{0}", m_SqlReader.GetSqlChars(nColumn));
                            break;
                        case TypeCode.Decimal:
                            strFieldValue = string.Format("{0}", m_SqlReader.GetSqlDecimal(nColumn));
                            break;
                        case TypeCode.Double:
                            strFieldValue = string.Format("{0}", m_SqlReader.GetSqlDouble(nColumn));
                            break;
                        case TypeCode.Int16:
                            strFieldValue = string.Format("{0}", m_SqlReader.GetSqlInt16(nColumn));
                            break;
                        case TypeCode.Int32:
                        // UInt16 is read with the 32-bit getter and UInt32 with the 64-bit one, so
                        // each value fits without overflow.
                        case TypeCode.UInt16:
                            strFieldValue = string.Format("{0}", m_SqlReader.GetSqlInt32(nColumn));
                            break;
                        case TypeCode.Int64:
                        case TypeCode.UInt32:
                            strFieldValue = string.Format("{0}", m_SqlReader.GetSqlInt64(nColumn));
                            break;
                        case TypeCode.Single:
                            strFieldValue = string.Format("{0}", m_SqlReader.GetSqlSingle(nColumn));
                            break;
                    }
                }
                else
                {
                    // The OleDb branch checks IsDBNull first and then uses plain getters, so a
                    // database NULL returns a C# null here, unlike the SQL Server branch; this
                    // branch has no Char case.
                    type = m_OleDbReader.GetFieldType(nColumn);

                    switch (Type.GetTypeCode(type))
                    {
                        case TypeCode.String:
                            // Strings are returned as read, without passing through string.Format.
                            if (!m_OleDbReader.IsDBNull(nColumn))
                                strFieldValue = m_OleDbReader.GetString(nColumn);
                            break;
                        case TypeCode.DateTime:
                            if (!m_OleDbReader.IsDBNull(nColumn))
                                strFieldValue = string.Format("{0}", m_OleDbReader.GetDateTime(nColumn));
                            break;
                        case TypeCode.Boolean:
                            if (!m_OleDbReader.IsDBNull(nColumn))
                                strFieldValue = string.Format("{0}", m_OleDbReader.GetBoolean(nColumn));
                            break;
                        case TypeCode.Byte:
                            if (!m_OleDbReader.IsDBNull(nColumn))
                                strFieldValue = string.Format("{0}", m_OleDbReader.GetByte(nColumn));
                            break;
                        case TypeCode.Decimal:
                            if (!m_OleDbReader.IsDBNull(nColumn))
                                strFieldValue = string.Format("{0}", m_OleDbReader.GetDecimal(nColumn));
                            break;
                        case TypeCode.Double:
                            if (!m_OleDbReader.IsDBNull(nColumn))
                                strFieldValue = string.Format("{0}", m_OleDbReader.GetDouble(nColumn));
                            break;
                        case TypeCode.Int16:
                            if (!m_OleDbReader.IsDBNull(nColumn))
                                strFieldValue = string.Format("{0}", m_OleDbReader.GetInt16(nColumn));
                            break;
                        case TypeCode.Int32:
                        case TypeCode.UInt16:
                            if (!m_OleDbReader.IsDBNull(nColumn))
                                strFieldValue = string.Format("{0}", m_OleDbReader.GetInt32(nColumn));
                            break;
                        case TypeCode.Int64:
                        case TypeCode.UInt32:
                            if (!m_OleDbReader.IsDBNull(nColumn))
                                strFieldValue = string.Format("{0}", m_OleDbReader.GetInt64(nColumn));
                            break;
                        case TypeCode.Single:
                            if (!m_OleDbReader.IsDBNull(nColumn))
                                strFieldValue = string.Format("{0}", m_OleDbReader.GetFloat(nColumn));
                            break;
                    }
                }
            }
            catch (SystemException sysExp)
            {
                // Catches any provider or index error for this column, logs it, and leaves the
                // result null.
                string strLog = "GetFieldValue(nColumn) Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg         = new XDBErrEventArgs();

                    arg.m_strFuncName    = "GetFieldValue(nColumn)";
                    arg.m_strSource      = sysExp.Source;
                    arg.m_strMessage     = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return strFieldValue;
        }

        /// <summary>
        /// Runs a text query and keeps its reader as the current result set, to be walked with
        /// IsEOF and read with GetFieldValue or GetFieldObject. Returns 0 on success, -10001 when
        /// disconnected, or the exception code. Parameters left on the shared command are not
        /// cleared, and the command's Transaction is not set here.
        /// </summary>
        public int OpenSQL(string strSQLString)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                {
                    m_SqlCmd.CommandType    = CommandType.Text;
                    m_SqlCmd.CommandText    = strSQLString;

                    // Closing first is required, because the command cannot start a new reader
                    // while the previous one is still open on the same connection.
                    if (true == IsReaderActive())
                    {
                        m_SqlReader.Close();
                    }

                    // The new reader sits before its first row; the caller's first IsEOF positions
                    // it on row one.
                    m_SqlReader = m_SqlCmd.ExecuteReader();
                }
                else
                {
                    m_OleDbCmd.CommandType      = CommandType.Text;
                    m_OleDbCmd.CommandText      = strSQLString;

                    if (true == IsReaderActive())
                    {
                        m_OleDbReader.Close();
                    }

                    m_OleDbReader = m_OleDbCmd.ExecuteReader();
                }
            }
            catch (SystemException sysExp)
            {
                // The whole SQL text, with any literal values in it, goes into the log line.
                string strLog = "OpenSQL(strSQLString) Source=" + sysExp.Source + ", Message=" + sysExp.Message 
                              + ", CommandText=" + strSQLString;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg         = new XDBErrEventArgs();

                    arg.m_strFuncName    = "OpenSQL(strSQLString)";
                    arg.m_strSource      = sysExp.Source;
                    arg.m_strMessage     = sysExp.Message;

                    // The command text is read back from the shared command, which holds
                    // strSQLString unless assigning it was what failed.
                    if (DBTypes.SqlServer == m_eDBType)
                        arg.m_strCommandText = m_SqlCmd.CommandText;
                    else
                        arg.m_strCommandText = m_OleDbCmd.CommandText;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Runs a text statement that returns no rows, inside the transaction from BeginTransaction
        /// when one is held. ExecuteNonQuery's affected-row count is dropped, so success returns 0.
        /// Any open reader is closed first, so a result set still being walked is lost.
        /// </summary>
        public int ExecSQL(string strSQLString)
        {
            int nResult     = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                {
                    m_SqlCmd.CommandType    = CommandType.Text;
                    m_SqlCmd.CommandText    = strSQLString;

                    if (true == IsReaderActive())
                    {
                        m_SqlReader.Close();
                    }

                    // While m_SqlTransaction is null, the statement runs outside any transaction.
                    m_SqlCmd.Transaction = m_SqlTransaction;
                    m_SqlCmd.ExecuteNonQuery();
                }
                else
                {
                    m_OleDbCmd.CommandType      = CommandType.Text;
                    m_OleDbCmd.CommandText      = strSQLString;
                    if (true == IsReaderActive())
                    {
                        m_OleDbReader.Close();
                    }

                    m_OleDbCmd.Transaction = m_OleDbTransaction;
                    m_OleDbCmd.ExecuteNonQuery();
                }
            }
            catch (SystemException sysExp)
            {
                string strLog = "ExecSQL(strSQLString) Source=" + sysExp.Source + ", Message=" + sysExp.Message
                              + ", CommandText=" + strSQLString;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg         = new XDBErrEventArgs();

                    arg.m_strFuncName    = "ExecSQL(strSQLString)";
                    arg.m_strSource      = sysExp.Source;
                    arg.m_strMessage     = sysExp.Message;
                    if (DBTypes.SqlServer == m_eDBType)
                        arg.m_strCommandText = m_SqlCmd.CommandText;
                    else
                        arg.m_strCommandText = m_OleDbCmd.CommandText;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }
        #endregion

        #region -- Transaction --

        /// <summary>
        /// Starts a transaction on the current connection. It needs a successful ConnectDB first,
        /// and the exception from the provider is not caught here. Only ExecSQL(string) and, on SQL
        /// Server, ExecSPNonQuery assign it to the command explicitly.
        /// </summary>
        public void BeginTransaction()
        {
            // SqlClient does not allow a second transaction on a connection that still has one
            // pending, so calling this twice without committing or rolling back throws.
            if (DBTypes.SqlServer == m_eDBType)
            {
                m_SqlTransaction = m_SqlConn.BeginTransaction();
            }
            else
            {
                m_OleDbTransaction = m_OleDbConn.BeginTransaction();
            }
        }

        /// <summary>
        /// Commits the transaction from BeginTransaction. With no transaction ever started, the
        /// field is null and a NullReferenceException reaches the caller, since none of the
        /// transaction methods catch.
        /// </summary>
        public void EndTransaction()
        {
            if (DBTypes.SqlServer == m_eDBType)
            {
                m_SqlTransaction.Commit();
            }
            else
            {
                m_OleDbTransaction.Commit();
            }
        }

        /// <summary>
        /// Undoes the work sent through commands that carried the transaction; the same
        /// precondition and uncaught exceptions as EndTransaction apply.
        /// </summary>
        public void Rollback()
        {
            if (DBTypes.SqlServer == m_eDBType)
            {
                m_SqlTransaction.Rollback();
            }
            else
            {
                m_OleDbTransaction.Rollback();
            }
        }
        #endregion

        #region -- STORED PROCEDURE --

        /// <summary>
        /// Starts a stored-procedure call: switches the shared command to StoredProcedure, sets the
        /// procedure name and removes parameters from any earlier call. Call the SetSP... methods
        /// next, then ExecSP or ExecSPNonQuery; a later OpenSQL or ExecSQL(string) switches the
        /// command back to Text.
        /// </summary>
        public int InitSP(string sSPName)
        {
            int nResult = 0;

            if (true != IsDBActive())
                return -10001;

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                {
                    m_SqlCmd.CommandType = CommandType.StoredProcedure;
                    m_SqlCmd.CommandText = sSPName;
                    // Clearing here keeps the previous call's parameters from being sent again,
                    // since the setters only ever append.
                    m_SqlCmd.Parameters.Clear();
                }
                else
                {
                    m_OleDbCmd.CommandType = CommandType.StoredProcedure;
                    m_OleDbCmd.CommandText = sSPName;
                    m_OleDbCmd.Parameters.Clear();
                }
            }
            catch (SystemException sysExp)
            {
                string strLog = "InitSP() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "InitSP()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Adds one input parameter to the SQL Server command. The SqlDbType overloads use only
        /// m_SqlCmd, so on an OleDb connection it is null and the call ends in the catch with the
        /// exception code. For variable-length types Size caps what is sent: a 10-character string
        /// with nSize 4 sends 4 characters.
        /// </summary>
        public int SetSPParamInput(SqlDbType type, string sName, object value, int nSize)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                // Each call appends a new parameter object; nothing checks whether the name is
                // already present.
                SqlParameter prmCur = new SqlParameter(sName, type);

                prmCur.Direction = ParameterDirection.Input;
                prmCur.Size = nSize;
                prmCur.Value = value;
                m_SqlCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetSPParamInput(size) Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetSPParamInput(size)";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Same as the sized overload but leaves Size at its default, so the provider infers the
        /// length from the value.
        /// </summary>
        public int SetSPParamInput(SqlDbType type, string sName, object value)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                SqlParameter prmCur = new SqlParameter(sName, type);

                prmCur.Direction = ParameterDirection.Input;
                prmCur.Value = value;
                m_SqlCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetSPParamInput() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetSPParamInput()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// OleDb counterpart; the OleDbType overloads use only m_OleDbCmd, which is null on a SQL
        /// Server connection, so there the call ends in the catch.
        /// </summary>
        public int SetSPParamInput(OleDbType type, string sName, object value, int nSize)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                OleDbParameter prmCur = new OleDbParameter(sName, type);

                prmCur.Direction = ParameterDirection.Input;
                prmCur.Size = nSize;
                prmCur.Value = value;
                m_OleDbCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetSPParamInput(size) Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetSPParamInput(size)";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Unsized OleDb input; the provider infers Size from the value.
        /// </summary>
        public int SetSPParamInput(OleDbType type, string sName, object value)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                OleDbParameter prmCur = new OleDbParameter(sName, type);

                prmCur.Direction = ParameterDirection.Input;
                prmCur.Value = value;
                m_OleDbCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetSPParamInput() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetSPParamInput()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }
            return nResult;
        }

        /// <summary>
        /// Adds an output parameter; value is only its starting Value and is replaced after
        /// execution, where GetSPParamOutput reads it. A string output needs a Size large enough
        /// for the returned text.
        /// </summary>
        public int SetSPParamOutput(SqlDbType type, string sName, object value, int nSize)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                SqlParameter prmCur = new SqlParameter(sName, type);

                prmCur.Direction = ParameterDirection.Output;
                prmCur.Size = nSize;
                prmCur.Value = value;
                m_SqlCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetSPParamOutput(size) Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetSPParamOutput(size)";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Without a Size, SqlClient rejects variable-length outputs such as strings at execution
        /// time, so this overload suits fixed-size types like int.
        /// </summary>
        public int SetSPParamOutput(SqlDbType type, string sName, object value)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                SqlParameter prmCur = new SqlParameter(sName, type);

                prmCur.Direction = ParameterDirection.Output;
                prmCur.Value = value;
                m_SqlCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetSPParamOutput() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetSPParamOutput()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// OleDb output parameter with an explicit Size, read back after execution with
        /// GetSPParamOutput.
        /// </summary>
        public int SetSPParamOutput(OleDbType type, string sName, object value, int nSize)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                OleDbParameter prmCur = new OleDbParameter(sName, type);

                prmCur.Direction = ParameterDirection.Output;
                prmCur.Size = nSize;
                prmCur.Value = value;
                m_OleDbCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetSPParamOutput(size) Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetSPParamOutput(size)";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// OleDb output parameter without a Size, for fixed-size types.
        /// </summary>
        public int SetSPParamOutput(OleDbType type, string sName, object value)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                OleDbParameter prmCur = new OleDbParameter(sName, type);

                prmCur.Direction = ParameterDirection.Output;
                prmCur.Value = value;
                m_OleDbCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetSPParamOutput() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetSPParamOutput()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Adds the parameter that receives the procedure's RETURN value; its name only serves to
        /// find it again in GetSPReturnValue, and value is replaced after execution.
        /// </summary>
        public int SetSPReturnValue(SqlDbType type, string sName, object value, int nSize)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                SqlParameter prmCur = new SqlParameter(sName, type);

                prmCur.Direction = ParameterDirection.ReturnValue;
                prmCur.Size = nSize;
                prmCur.Value = value;
                m_SqlCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetSPReturnValue(size) Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetSPReturnValue(size)";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Unsized return-value parameter for SQL Server; return values are integers, so Size is
        /// not needed.
        /// </summary>
        public int SetSPReturnValue(SqlDbType type, string sName, object value)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                SqlParameter prmCur = new SqlParameter(sName, type);

                prmCur.Direction = ParameterDirection.ReturnValue;
                prmCur.Value = value;
                m_SqlCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetSPReturnValue() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetSPReturnValue()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// OleDb return-value parameter with an explicit Size; it goes only on the OleDb command.
        /// </summary>
        public int SetSPReturnValue(OleDbType type, string sName, object value, int nSize)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                OleDbParameter prmCur = new OleDbParameter(sName, type);

                prmCur.Direction = ParameterDirection.ReturnValue;
                prmCur.Size = nSize;
                prmCur.Value = value;
                m_OleDbCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetSPReturnValue(size) Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetSPReturnValue(size)";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// OleDb return-value parameter without a Size.
        /// </summary>
        public int SetSPReturnValue(OleDbType type, string sName, object value)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                OleDbParameter prmCur = new OleDbParameter(sName, type);

                prmCur.Direction = ParameterDirection.ReturnValue;
                prmCur.Value = value;
                m_OleDbCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetSPReturnValue() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetSPReturnValue()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Looks up an output parameter by exact name on the shared command and copies its Value;
        /// InputOutput parameters are not matched. It returns 0 even when nothing matches, leaving
        /// value null, so null is the only sign of a wrong name. After ExecSP the value is only
        /// filled once that reader has been closed; after ExecSPNonQuery it is ready at once.
        /// </summary>
        public int GetSPParamOutput(string sName, out object value)
        {
            int nResult = 0;
            value = null;

            if (true != IsDBActive())
                return -10001;

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                {
                    // Parameters come from the last InitSP or InitCmd onward, so this must run
                    // before the next of those calls clears them.
                    foreach (SqlParameter p in m_SqlCmd.Parameters)
                    {
                        if ((ParameterDirection.Output == p.Direction) &&
                            (sName == p.ParameterName))
                        {
                            value = p.Value;
                            break;
                        }
                    }
                }
                else
                {
                    foreach (OleDbParameter p in m_OleDbCmd.Parameters)
                    {
                        if ((ParameterDirection.Output == p.Direction) &&
                            (sName == p.ParameterName))
                        {
                            value = p.Value;
                            break;
                        }
                    }
                }
            }
            catch (SystemException sysExp)
            {
                string strLog = "GetSPParamOutput() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "GetSPParamOutput()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Same lookup as GetSPParamOutput but matches the ReturnValue parameter; after ExecSP the
        /// value appears only once the reader is closed.
        /// </summary>
        public int GetSPReturnValue(string sName, out object value)
        {
            int nResult = 0;
            value = null;
            if (true != IsDBActive())
                return -10001;

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                {
                    foreach (SqlParameter p in m_SqlCmd.Parameters)
                    {
                        if ((ParameterDirection.ReturnValue == p.Direction) &&
                            (sName == p.ParameterName))
                        {
                            value = p.Value;
                            break;
                        }
                    }
                }
                else
                {
                    foreach (OleDbParameter p in m_OleDbCmd.Parameters)
                    {
                        if ((ParameterDirection.ReturnValue == p.Direction) &&
                            (sName == p.ParameterName))
                        {
                            value = p.Value;
                            break;
                        }
                    }
                }
            }
            catch (SystemException sysExp)
            {
                string strLog = "GetSPReturnValue() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "GetSPReturnValue()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Executes the prepared command as a reader, keeps it as the current result set and
        /// returns its VisibleFieldCount, the column count of the first result set. A procedure
        /// that returns no rows gives 0, just as a success does, while errors return -10001 or the
        /// exception code. The Transaction field is not assigned here.
        /// </summary>
        public int ExecSP()
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                {
                    if (true == IsReaderActive())
                    {
                        m_SqlReader.Close();
                    }
                    m_SqlReader = m_SqlCmd.ExecuteReader();
                    // Read before any row is fetched; it counts columns, not rows.
                    nResult = m_SqlReader.VisibleFieldCount;
                }
                else
                {
                    if (true == IsReaderActive())
                    {
                        m_OleDbReader.Close();
                    }
                    m_OleDbReader = m_OleDbCmd.ExecuteReader();
                    nResult = m_OleDbReader.VisibleFieldCount;
                }
            }
            catch (SystemException sysExp)
            {
                // The log takes the command text from the shared command, because this method has
                // no SQL argument of its own.
                string strLog;

                if (DBTypes.SqlServer == m_eDBType)
                {
                    strLog = "ExecSP() Source=" + sysExp.Source + ", Message=" + sysExp.Message
                                  + ", CommandText=" + m_SqlCmd.CommandText;
                }
                else
                {
                    strLog = "ExecSP() Source=" + sysExp.Source + ", Message=" + sysExp.Message
                                  + ", CommandText=" + m_OleDbCmd.CommandText;
                }

                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "ExecSP()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    if (DBTypes.SqlServer == m_eDBType)
                        arg.m_strCommandText = m_SqlCmd.CommandText;
                    else
                        arg.m_strCommandText = m_OleDbCmd.CommandText;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Runs the prepared command without keeping rows and returns ExecuteNonQuery's
        /// affected-row count, which the provider reports as -1 for statements other than inserts,
        /// updates and deletes. Callers should compare with -10001 and the exception code rather
        /// than test for any negative value.
        /// </summary>
        public int ExecSPNonQuery()
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                {
                    if (true == IsReaderActive())
                    {
                        m_SqlReader.Close();
                    }
                    // Only the SQL Server branch attaches the held transaction; the OleDb branch
                    // sends the command with whatever Transaction it already carries.
                    m_SqlCmd.Transaction = m_SqlTransaction;
                    nResult = m_SqlCmd.ExecuteNonQuery();
                }
                else
                {
                    if (true == IsReaderActive())
                    {
                        m_OleDbReader.Close();
                    }
                    nResult = m_OleDbCmd.ExecuteNonQuery();
                }
            }
            catch (SystemException sysExp)
            {
                string strLog;

                if (DBTypes.SqlServer == m_eDBType)
                {
                    strLog = "ExecSPNonQuery() Source=" + sysExp.Source + ", Message=" + sysExp.Message
                                  + ", CommandText=" + m_SqlCmd.CommandText;
                }
                else
                {
                    strLog = "ExecSPNonQuery() Source=" + sysExp.Source + ", Message=" + sysExp.Message
                                  + ", CommandText=" + m_OleDbCmd.CommandText;
                }

                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "ExecSPNonQuery()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    if (DBTypes.SqlServer == m_eDBType)
                        arg.m_strCommandText = m_SqlCmd.CommandText;
                    else
                        arg.m_strCommandText = m_OleDbCmd.CommandText;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        #endregion

        #region -- Query --
        /// <summary>
        /// Same as InitSP, but the caller chooses the CommandType, so it also serves parameterised
        /// text queries.
        /// </summary>
        public int InitCmd(CommandType type, string strCmdText)
        {
            int nResult = 0;

            if (true != IsDBActive())
                return -10001;

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                {
                    m_SqlCmd.CommandType    = type;
                    m_SqlCmd.CommandText    = strCmdText;
                    // Clearing here is what resets parameters between commands, since the setters
                    // only append.
                    m_SqlCmd.Parameters.Clear();
                }
                else
                {
                    m_OleDbCmd.CommandType  = type;
                    m_OleDbCmd.CommandText  = strCmdText;
                    m_OleDbCmd.Parameters.Clear();
                }

            }
            catch (SystemException sysExp)
            {
                string strLog = "InitCmd() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "InitCmd()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Adds an input parameter to a command prepared with InitCmd; apart from its log and event
        /// labels it behaves like SetSPParamInput. With CommandType.Text on SQL Server, the name
        /// has to match a named placeholder in the text.
        /// </summary>
        public int SetParamInput(SqlDbType type, string sName, object value, int nSize)
        {
            int nResult = 0;

            if (true != IsDBActive())
                return -10001;

            try
            {
                SqlParameter prmCur = new SqlParameter(sName, type);

                prmCur.Direction = ParameterDirection.Input;
                prmCur.Size = nSize;
                prmCur.Value = value;
                m_SqlCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetParamInput(size) Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetParamInput(size)";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Unsized SQL Server input for InitCmd; the provider infers Size from the value.
        /// </summary>
        public int SetParamInput(SqlDbType type, string sName, object value)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                SqlParameter prmCur = new SqlParameter(sName, type);

                prmCur.Direction = ParameterDirection.Input;
                prmCur.Value = value;
                m_SqlCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetParamInput() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetParamInput()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// With Text commands OleDb binds parameters by position to ? placeholders, so setter calls
        /// must come in the same order as the placeholders.
        /// </summary>
        public int SetParamInput(OleDbType type, string sName, object value, int nSize)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                OleDbParameter prmCur = new OleDbParameter(sName, type);

                prmCur.Direction = ParameterDirection.Input;
                prmCur.Size = nSize;
                prmCur.Value = value;
                m_OleDbCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetParamInput(size) Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "SetParamInput(size)";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// This overload logs and records the message but raises no OnXDBError, so event handlers
        /// do not hear of its failures.
        /// </summary>
        public int SetParamInput(OleDbType type, string sName, object value)
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                OleDbParameter prmCur = new OleDbParameter(sName, type);

                prmCur.Direction = ParameterDirection.Input;
                prmCur.Value = value;
                m_OleDbCmd.Parameters.Add(prmCur);
            }
            catch (SystemException sysExp)
            {
                string strLog = "SetSPParamInput() Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;
            }
            return nResult;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when there are no rows, when
        /// disconnected, or on an error. A database NULL comes back as DBNull.Value. The current
        /// reader is closed first, because an open reader would make this call fail.
        /// </summary>
        public object ExecScalar()
        {
            object result = null;
            if (true != IsDBActive())
                return result;

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                {
                    if (true == IsReaderActive())
                    {
                        m_SqlReader.Close();
                    }
                    // ExecuteScalar does not assign m_SqlReader, so after this call no reader is
                    // current and IsEOF answers true.
                    result = m_SqlCmd.ExecuteScalar();
                }
                else
                {
                    if (true == IsReaderActive())
                    {
                        m_OleDbReader.Close();
                    }
                    result = m_OleDbCmd.ExecuteScalar();
                }
            }
            catch (SystemException sysExp)
            {
                string strLog;

                if (DBTypes.SqlServer == m_eDBType)
                {
                    strLog = "ExecScalar() Source=" + sysExp.Source + ", Message=" + sysExp.Message
                      + ", CommandText=" + m_SqlCmd.CommandText;
                }
                else
                {
                    strLog = "ExecScalar() Source=" + sysExp.Source + ", Message=" + sysExp.Message
                                 + ", CommandText=" + m_OleDbCmd.CommandText;
                }

                SetXLog(strLog);

                // There is no return code here: null means no rows as well as failure, so a new
                // OnXDBError or LastErrorMessage is what tells them apart.
                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "ExecScalar()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    if (DBTypes.SqlServer == m_eDBType)
                        arg.m_strCommandText = m_SqlCmd.CommandText;
                    else
                        arg.m_strCommandText = m_OleDbCmd.CommandText;

                    OnXDBError(this, arg);
                }
            }

            return result;
        }

        /// <summary>
        /// Executes the command prepared with InitCmd and keeps its reader as the current result
        /// set, like OpenSQL but with the parameters added since InitCmd. It returns 0 or an error
        /// code, never a row count; rows are read through IsEOF. It neither attaches the
        /// transaction nor calls ExecuteNonQuery, and ExecuteReader still runs statements that
        /// change data.
        /// </summary>
        public int ExecSQL()
        {
            int nResult = 0;
            if (true != IsDBActive())
                return -10001;

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                {
                    if (true == IsReaderActive())
                    {
                        m_SqlReader.Close();
                    }

                    // The previous reader was closed just above, so this assignment leaves exactly
                    // one open reader on the connection.
                    m_SqlReader = m_SqlCmd.ExecuteReader();
                }
                else
                {
                    if (true == IsReaderActive())
                    {
                        m_OleDbReader.Close();
                    }

                    m_OleDbReader = m_OleDbCmd.ExecuteReader();
                    
                }
            }
            catch (SystemException sysExp)
            {
                string strLog;

                if (DBTypes.SqlServer == m_eDBType)
                {
                    strLog = "ExecSQL() Source=" + sysExp.Source + ", Message=" + sysExp.Message
                               + ", CommandText=" + m_SqlCmd.CommandText;
                }
                else
                {
                    strLog = "ExecSQL() Source=" + sysExp.Source + ", Message=" + sysExp.Message
                                + ", CommandText=" + m_OleDbCmd.CommandText;
                }

                SetXLog(strLog);

                nResult = (int)eXADO_ERROR.eERR_EXCEPTION;

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "ExecSQL()";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    if (DBTypes.SqlServer == m_eDBType)
                        arg.m_strCommandText = m_SqlCmd.CommandText;
                    else
                        arg.m_strCommandText = m_OleDbCmd.CommandText;

                    OnXDBError(this, arg);
                }
            }

            return nResult;
        }

        /// <summary>
        /// Same name lookup as GetFieldValue(string), but returns the provider's typed object, with
        /// DBNull.Value for a database NULL. Its log lines and event labels say
        /// GetFieldValue(sField), so search for that label when tracing its errors.
        /// </summary>
        public object GetFieldObject(string sField)
        {
            object result = null;

            if (true != IsDBActive())
                return result;

            if (true != IsReaderActive())
                return result;

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                {
                    // Matching is exact and case-sensitive, and the first matching column wins, as
                    // in GetFieldValue(string).
                    for (int i = 0; i < m_SqlReader.FieldCount; i++)
                    {
                        if (sField == m_SqlReader.GetName(i))
                        {
                            result = GetFieldObject(i);
                            break;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < m_OleDbReader.FieldCount; i++)
                    {
                        if (sField == m_OleDbReader.GetName(i))
                        {
                            result = GetFieldObject(i);
                            break;
                        }
                    }
                }
            }
            catch (SystemException sysExp)
            {
                string strLog = "GetFieldValue(" + sField + ") Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg         = new XDBErrEventArgs();

                    arg.m_strFuncName    = "GetFieldValue(sField)";
                    arg.m_strSource      = sysExp.Source;
                    arg.m_strMessage     = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns GetValue for the column on the current row with no type switch, so every column
        /// type comes back, including those GetFieldValue(int) skips. A NULL arrives as
        /// DBNull.Value, while null means disconnected, no reader, or an error.
        /// </summary>
        public object GetFieldObject(int nColumn)
        {
            object result = null;
            if (true != IsDBActive())
            {
                return result;
            }

            if (true != IsReaderActive())
            {
                return result;
            }

            try
            {
                if (DBTypes.SqlServer == m_eDBType)
                {
                    // GetValue throws when the reader is not on a row or the index is out of
                    // range; the catch below then returns null.
                    result = m_SqlReader.GetValue(nColumn);
                }
                else
                {
                    result = m_OleDbReader.GetValue(nColumn);
                }
            }
            catch (SystemException sysExp)
            {
                // The log and event labels reuse GetFieldValue(nColumn), so failures here read
                // like the string version's.
                string strLog = "GetFieldValue(nColumn) Source=" + sysExp.Source + ", Message=" + sysExp.Message;
                SetXLog(strLog);

                m_sLastErrMsg = sysExp.Message;

                if (null != OnXDBError)
                {
                    XDBErrEventArgs arg = new XDBErrEventArgs();

                    arg.m_strFuncName = "GetFieldValue(nColumn)";
                    arg.m_strSource = sysExp.Source;
                    arg.m_strMessage = sysExp.Message;

                    OnXDBError(this, arg);
                }
            }

            return result;
        }
        #endregion
    }
}
