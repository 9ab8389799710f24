using System.Collections.Generic;

namespace IxveTro.DataClasses
{
    /// <summary>
    /// Contents of a logging-by-message (.lbm) file: whether messages are logged by default, and
    /// the messages that are not logged and that are logged.
    /// </summary>
    class XComLbmManager
    {
        public bool m_LogDefault = true;
        public List<string> m_ColNoLogList = new List<string>();
        public List<string> m_ColDoLogList = new List<string>();

        public void ClearAll()
        {
            m_LogDefault = true;
            m_ColNoLogList.Clear();
            m_ColDoLogList.Clear();
        }
    }
}
