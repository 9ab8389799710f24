/*
 * Writes the logging-by-message settings held by DataManager to a .lbm file under CfgPath. Host
 * writes XComLbmManager to Host.lbm, and HostTrace writes XComTraceLbmManager to HostTrace.lbm.
 * The output uses the key=value layout LoggingByMsgReader parses, and the reader maps it back to
 * the same managers with XComCfgfile and XComTraceCfgfile. Returns 0, or -10000 after logging an
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace IxveTro.DataClasses
{
    class LoggingByMsgWriter
    {
        private DataManager _dataManager = DataManager.GetInstance();

        private List<string> m_ColDoLogList = new List<string>();
        private List<string> m_ColNoLogList = new List<string>();

        /// <summary>
        /// make logging message(*.lbm)
        /// </summary>
        public int Write_File(string _sType)
        {
            string sFullPath = "";
            string sLine = "";
            int iReturnCode = 0;

            try
            {
                // A type other than Host or HostTrace writes no file and returns 0.
                if (_sType == "Host")
                {
                    sFullPath = Path.Combine(_dataManager.CfgPath, "Host.lbm");

                    // FileMode.Create replaces any existing file, so the file holds only the
                    // current settings.
                    using (FileStream fs = new FileStream(sFullPath, FileMode.Create, FileAccess.Write))
                    {
                        if (fs != null)
                        {
                            using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
                            {
                                // log_default is always written first; each list follows only when
                                // it is non-empty, so a manager with no entries produces a single
                                // line.
                                sw.WriteLine("log_default={0}", _dataManager.XComLbmManager.m_LogDefault ? "true" : "false");

                                if (_dataManager.XComLbmManager.m_ColNoLogList.Count > 0)
                                {
                                    // Each list line is the count followed by the names, separated
                                    // by single spaces, which is the form the reader splits.
                                    // Example: no-log entries S1F1 and S2F3 give "nolog_list=2
                                    // S1F1 S2F3".
                                    sLine = "nolog_list=" + _dataManager.XComLbmManager.m_ColNoLogList.Count;

                                     foreach (var noLog in _dataManager.XComLbmManager.m_ColNoLogList)
                                     {
                                         sLine += " " + noLog;
                                     }

                                     sw.WriteLine("{0}", sLine);
                                }

                                // string.Join produces the same single-space layout as the loop
                                // used for the no-log list.
                                if (_dataManager.XComLbmManager.m_ColDoLogList.Count > 0)
                                    sw.WriteLine("log_list={0} {1}", _dataManager.XComLbmManager.m_ColDoLogList.Count, string.Join(" ", _dataManager.XComLbmManager.m_ColDoLogList));
                            }
                        }
                    }
                }
                else if(_sType == "HostTrace")
                {
                    sFullPath = Path.Combine(_dataManager.CfgPath, "HostTrace.lbm");

                    using (FileStream fs = new FileStream(sFullPath, FileMode.Create, FileAccess.Write))
                    {
                        if (fs != null)
                        {
                            using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
                            {
                                sw.WriteLine("log_default={0}", _dataManager.XComTraceLbmManager.m_LogDefault ? "true" : "false");

                                if (_dataManager.XComTraceLbmManager.m_ColNoLogList.Count > 0)
                                {
                                    sLine = "nolog_list=" + _dataManager.XComTraceLbmManager.m_ColNoLogList.Count;

                                     foreach (var noLog in _dataManager.XComTraceLbmManager.m_ColNoLogList)
                                     {
                                         sLine += " " + noLog;
                                     }

                                     sw.WriteLine("{0}", sLine);
                                }

                                if (_dataManager.XComTraceLbmManager.m_ColDoLogList.Count > 0)
                                    sw.WriteLine("log_list={0} {1}", _dataManager.XComTraceLbmManager.m_ColDoLogList.Count, string.Join(" ", _dataManager.XComTraceLbmManager.m_ColDoLogList));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and returned as -10000 instead of being thrown.
                iReturnCode = -10000;
                _dataManager.SetLog(string.Format("[Exception] LoggingByMsgWriter Write_File : {0}", ex.Message));
            }

            return iReturnCode;
        }
    }
}
