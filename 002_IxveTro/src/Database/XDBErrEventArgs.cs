using System;

namespace IxveTro.Database
{
    /// <summary>
    /// Details of a database error raised through XAdoWrapper.OnXDBError.
    /// </summary>
    public class XDBErrEventArgs : EventArgs
    {
        public string m_strFuncName = "";
        public string m_strSource = "";
        public string m_strMessage = "";
        public string m_strCommandText = "";
    }

    /// <summary>
    /// Result codes of the wrapper calls; the values match the codes XAdoWrapper returns.
    /// </summary>
    public enum eXADO_ERROR
    {
        eERR_NO_ERROR = 0,
        eERR_EXCEPTION = -10003,
    }

    /// <summary>
    /// Return value of a DBManager read or write that succeeded.
    /// </summary>
    public static class DBResult
    {
        public const int QUERY_SUCCESS = 0;
    }
}
