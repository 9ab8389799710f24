/*
 * Reads a logging-by-message configuration file of key=value lines into one of two DataManager
 * logging managers, chosen by the type string: XComCfgfile fills XComLbmManager and
 * XComTraceCfgfile fills XComTraceLbmManager. A log_default line sets the manager's default flag.
 * Lines for nolog_list and log_list give a count followed by space-separated message names, which
 * are appended to the manager's no-log and do-log lists. The layout is the one LoggingByMsgWriter
 * produces, and errors are logged through DataManager and reported as -10000, with 0 for success.
 */
using System;
using System.Text;
using System.IO;

namespace IxveTro.DataClasses
{
    class LoggingByMsgReader
    {
        private bool _LogDefault = false;

        private DataManager _dataManager = DataManager.GetInstance();

        /// <summary>
        /// Any other type string still parses the whole file but stores nothing. Lines without '='
        /// are skipped, entries are appended to lists this method does not clear, and changes made
        /// before an exception are kept.
        /// </summary>
        public int Read_File(string _sType, string sFileName)
        {
            string sLine = "";
            string t_sLine = "";
            string sCount = "";
            string sLog = "";
            int iReturnCode = 0;
            int Indx = 0;
            int start_ptr = 0;
            int eob_ptr = 0;
            int len = 0;
            string strMsg = "";

            try
            {
                using (FileStream fs = new FileStream(sFileName, FileMode.Open, FileAccess.Read))
                {
                    if (fs != null)
                    {
                        // Encoding.Default matches the encoding LoggingByMsgWriter uses when it
                        // writes these files.
                        using (StreamReader sr = new StreamReader(fs, Encoding.Default))
                        {
                            while ((sLine = sr.ReadLine()) != null)
                            {
                                Indx = sLine.IndexOf('=');

                                if (Indx >= 0)
                                {
                                    //"log_default"
                                    if (sLine.IndexOf("log_default", StringComparison.CurrentCultureIgnoreCase) == 0)
                                    {
                                        // log_default must start the line, while the list keys may
                                        // appear anywhere in it. Example: "log_default= TRUE"
                                        // gives true after trimming and a case-insensitive
                                        // compare, and any other non-empty text gives false.
                                        if (sLine.Length > Indx + 1)
                                        {
                                            sLog = sLine.Substring(Indx + 1).Trim();

                                            // If the value is empty after trimming, neither
                                            // manager changes.
                                            if (sLog != "")
                                            {
                                                if (String.Compare(sLog, "true", StringComparison.CurrentCultureIgnoreCase) == 0)
                                                {
                                                    _LogDefault = true;
                                                }
                                                else
                                                {
                                                    _LogDefault = false;
                                                }

                                                if (_sType == "XComCfgfile")
                                                {
                                                    _dataManager.XComLbmManager.m_LogDefault = _LogDefault;
                                                }
                                                else if (_sType == "XComTraceCfgfile")
                                                {
                                                    _dataManager.XComTraceLbmManager.m_LogDefault = _LogDefault;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With nothing after '=', only the local flag is reset
                                            // and neither manager is touched.
                                            _LogDefault = false;
                                        }
                                    }
                                    //"nolog_list"
                                    else if (sLine.IndexOf("nolog_list", StringComparison.CurrentCultureIgnoreCase) >= 0)
                                    {
                                        // nolog_list must be tested before log_list, because every
                                        // nolog_list line also contains log_list and would
                                        // otherwise land in the do-log list.
                                        if (sLine.Length > (Indx + 1))
                                        {
                                            // The text after '=' is a count followed by the names.
                                            // Example: "nolog_list=3 S1F1 S2F3 S6F11" gives sCount
                                            // "3" and t_sLine "S1F1 S2F3 S6F11"; a count with no
                                            // names leaves t_sLine empty.
                                            t_sLine = sLine.Substring(Indx + 1).Trim();
                                            len = t_sLine.Trim().IndexOf(" ");
                                            if (len < 0) { len = t_sLine.Length; }

                                            sCount = t_sLine.Substring(0, len);
                                            t_sLine = t_sLine.Substring(len, t_sLine.Length - len);
                                            t_sLine = t_sLine.Trim();
                                            start_ptr = 0;

                                            // Each pass takes the next name starting at start_ptr.
                                            // In the example, the space at 4 gives S1F1 and moves
                                            // start_ptr to 5, the space at 9 gives S2F3 and moves
                                            // it to 10, and then no space is left, so
                                            // Substring(10) gives S6F11.
                                            for (int idx = 0; idx < StrParser.Convert_Int(sCount, 0); idx++)
                                            {
                                                eob_ptr = t_sLine.Trim().IndexOf(" ", start_ptr);
                                                strMsg = "";

                                                // t_sLine is already trimmed, so the Trim above
                                                // shifts no index. A space found at index 0 stops
                                                // the loop, and when no space is found the rest of
                                                // the text is the last name.
                                                if (eob_ptr > 0)
                                                {
                                                    len = eob_ptr - start_ptr;
                                                    strMsg = t_sLine.Substring(start_ptr, len);
                                                    start_ptr = start_ptr + len + 1;
                                                }
                                                else if (eob_ptr >= 0)
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    strMsg = t_sLine.Substring(start_ptr);
                                                }
 
                                                // The count sets the number of passes, so a count of
                                                // 0 adds nothing.
                                                if (_sType == "XComCfgfile")
                                                {
                                                    _dataManager.XComLbmManager.m_ColNoLogList.Add(strMsg);
                                                }
                                                else if (_sType == "XComTraceCfgfile")
                                                {
                                                    _dataManager.XComTraceLbmManager.m_ColNoLogList.Add(strMsg);
                                                }
                                            }
                                        }
                                    }
                                    //"log_list"
                                    else if (sLine.IndexOf("log_list", StringComparison.CurrentCultureIgnoreCase) >= 0)
                                    {
                                        // Parsed exactly like nolog_list above, but the names go
                                        // to the do-log lists.
                                        if (sLine.Length > (Indx + 1))
                                        {
                                            t_sLine = sLine.Substring(Indx + 1).Trim();
                                            len = t_sLine.Trim().IndexOf(" ");
                                            if (len < 0) { len = t_sLine.Length; }

                                            sCount = t_sLine.Substring(0, len);
                                            t_sLine = t_sLine.Substring(len, t_sLine.Length - len);
                                            t_sLine = t_sLine.Trim();
                                            start_ptr = 0;

                                            for (int idx = 0; idx < StrParser.Convert_Int(sCount, 0); idx++)
                                            {
                                                eob_ptr = t_sLine.Trim().IndexOf(" ", start_ptr);
                                                strMsg = "";

                                                if (eob_ptr > 0)
                                                {
                                                    len = eob_ptr - start_ptr;
                                                    strMsg = t_sLine.Substring(start_ptr, len);
                                                    start_ptr = start_ptr + len + 1;
                                                }
                                                else if (eob_ptr >= 0)
                                                {
                                                    break;
                                                }
                                                else
                                                {
                                                    strMsg = t_sLine.Substring(start_ptr);
                                                }

                                                if (_sType == "XComCfgfile")
                                                {
                                                    _dataManager.XComLbmManager.m_ColDoLogList.Add(strMsg);
                                                }
                                                else if (_sType == "XComTraceCfgfile")
                                                {
                                                    _dataManager.XComTraceLbmManager.m_ColDoLogList.Add(strMsg);
                                                }
                                            }
                                        }
                                    }
                                }                           
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a file that cannot be opened, is logged and turned into
                // -10000 instead of being thrown.
                _dataManager.SetLog(string.Format("[Exception] LoggingByMsgReader Read_File : {0}", ex.Message));
                iReturnCode = -10000;
            }

            return iReturnCode;
        }

    }
}
