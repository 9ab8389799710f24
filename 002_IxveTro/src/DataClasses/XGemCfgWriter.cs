/*
 * Writes three INI-style text files from configuration data held by the DataManager returned by
 * DataManager.GetInstance(). Two of the writers walk a config manager's item collection, emitting
 * a "[Section]" header whenever the section changes and a "Key=Data" line for each item, with keys
 * passed through ConvertToOriginKey. The third builds a module list from the E40/E87/E90/E94
 * enable flags and then writes one detail section per module from XGemModuleInfo. Each writer
 * returns 0 on success or -10000 after logging any exception through SetLog.
 */
using System;
using System.IO;
using System.Text;

namespace IxveTro.DataClasses
{
    class XGemCfgWriter
    {
        /// <summary>
        /// Set once in the constructor; every writer reads its collections and module info through
        /// it and reports failures through its SetLog.
        /// </summary>
        private DataManager _dataManager = null;

        public XGemCfgWriter()
        {
            _dataManager = DataManager.GetInstance();
        }

        /// <summary>
        /// Writes the XGemConfigManager items to sFilePath and returns 0, or -10000 if anything
        /// throws, including a null item key reaching ConvertToOriginKey.
        /// </summary>
        public int WriteTo_XGemCfgFile(string sFilePath)
        {
            int nUserCode = 0;
            // Section of the previous item, starting empty so the first item always opens a
            // section unless its section is itself the empty string.
            string sOldSec = "";

            try
            {

                // FileMode.Create replaces any existing file, so the old contents are lost even if
                // writing later fails.
                using (FileStream fs = new FileStream(sFilePath, FileMode.Create, FileAccess.Write))
                {

                    if (fs != null)
                    {
                        // Encoding.Default writes in the system's default code page.
                        using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default))
                        {
                            // Headers are written only when the section changes from the previous
                            // item, so items must come out of the collection grouped by section;
                            // sections A, B, A in that order would produce the [A] header twice.
                            foreach (CfgItem ci in _dataManager.XGemConfigManager._CfgItemGroup.Values)
                            {
                                if (sOldSec != ci.Section)
                                {
                                    // A line holding only a carriage return is written before
                                    // every section header, including the first, so the file
                                    // begins with it.
                                    sw.WriteLine("\r");
                                    sw.WriteLine("[{0}]", ci.Section);
                                    // The item that opens a section still has its own key line
                                    // written right after the header.
                                    sw.WriteLine("{0}={1}", ConvertToOriginKey(ci.Key), ci.Data);

                                    sOldSec = ci.Section;
                                }
                                else
                                {
                                    sw.WriteLine("{0}={1}", ConvertToOriginKey(ci.Key), ci.Data);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception partway through leaves whatever the disposed writer had already
                // flushed to the file.
                nUserCode = -10000;
                _dataManager.SetLog(string.Format("[Exception] XGemCfgWriter WriteTo_XGemCfgFile : {0}", ex.Message));
            }


            return nUserCode;   
        }


        /// <summary>
        /// Same walk as WriteTo_XGemCfgFile but over EqConfigManager's items, with the same
        /// grouping requirement and the same 0 / -10000 result.
        /// </summary>
        public int WriteTo_XGemEqCfgFile(string sFilePath)
        {
            int nUserCode = 0;
            string sOldSec = "";

            try
            {

                using (FileStream fs = new FileStream(sFilePath, FileMode.Create, FileAccess.Write))
                {

                    if (fs != null)
                    {
                        using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default))
                        {
                            foreach (CfgItem ci in _dataManager.EqConfigManager._CfgItemGroup.Values)
                            {
                                if (sOldSec != ci.Section)
                                {
                                    // Unlike the XGem config writer, no carriage-return line is
                                    // written between sections here.
                                    sOldSec = ci.Section;

                                    sw.WriteLine("[{0}]", ci.Section);
                                    sw.WriteLine("{0}={1}", ConvertToOriginKey(ci.Key), ci.Data);
                                }
                                else
                                {
                                    sw.WriteLine("{0}={1}", ConvertToOriginKey(ci.Key), ci.Data);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                nUserCode = -10000;
                _dataManager.SetLog(string.Format("[Exception] XGemCfgWriter WriteTo_XGemEqCfgFile : {0}", ex.Message));
            }


            return nUserCode; 
        }


        /// <summary>
        /// Writes a [Module] list naming E30, each enabled optional module and E116, followed by
        /// detail sections for the modules, returning 0 or -10000 on exception.
        /// </summary>
        public int WriteTo_XGemFactoryCfgFile(string sFilePath)
        {
            int nUserCode = 0;
            // Must end up equal to the last NameN index written below, so every counting step has
            // to be matched by a naming step.
            int nModuleCnt = 0;

            try
            {
                using (FileStream fs = new FileStream(sFilePath, FileMode.Create, FileAccess.Write))
                {

                    if (fs != null)
                    {
                        using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default))
                        {
                            sw.WriteLine("[{0}]", "Module");

                            // Cnt set
                            nModuleCnt++;

                            // Each enabled flag adds one; for example E40 and E87 on with E90 and
                            // E94 off gives 1 for E30 plus 2, before E116 is added.
                            if (_dataManager.EqType.E40_Use)
                                nModuleCnt++;

                            if (_dataManager.EqType.E87_Use)
                                nModuleCnt++;

                            if (_dataManager.EqType.E90_Use)
                                nModuleCnt++;

                            if (_dataManager.EqType.E94_Use)
                                nModuleCnt++;

                            // E116 is common
                            int nCommonModule = 1;
                            // E116 is counted unconditionally; in the example above Count becomes
                            // 4.
                            nModuleCnt += nCommonModule;

                            sw.WriteLine("Count={0}", nModuleCnt);

                            // E30 is always entry 1; the extra argument has no placeholder in the
                            // format string and is not written.
                            sw.WriteLine("Name1=E30", nModuleCnt);
                            // Tracks the last name index; in the example E40 becomes Name2 and E87
                            // Name3, following the same flag order as the count.
                            int nSn = 1;

                            if (_dataManager.EqType.E40_Use)
                            {
                                nSn++;
                                sw.WriteLine("Name{0}=E40", nSn);
                            }

                            if (_dataManager.EqType.E87_Use)
                            {
                                nSn++;
                                sw.WriteLine("Name{0}=E87", nSn);
                            }

                            if (_dataManager.EqType.E90_Use)
                            {
                                nSn++;
                                sw.WriteLine("Name{0}=E90", nSn);
                            }

                            if (_dataManager.EqType.E94_Use)
                            {
                                nSn++;
                                sw.WriteLine("Name{0}=E94", nSn);
                            }

                            // E116 takes the next index after the last optional module, Name4 in
                            // the example, matching Count.
                            nSn += nCommonModule;
                            sw.WriteLine("Name{0}=E116", nSn);


                            // E30
                            sw.WriteLine("[{0}]", "E30");
                            // Unlike the name list, detail sections for E30, E40, E87, E90 and E94
                            // are all written regardless of the enable flags, using whatever
                            // XGemModuleInfo holds.
                            sw.WriteLine("ObjectIDNumber={0}", _dataManager.XGemModuleInfo.E30_ObjectIDNumber);
                            sw.WriteLine("ObjectID={0}", _dataManager.XGemModuleInfo.E30_ObjectID);
                            sw.WriteLine("Revision={0}", _dataManager.XGemModuleInfo.E30_Revision);
                            sw.WriteLine("ObjectName={0}", _dataManager.XGemModuleInfo.E30_ObjectName);
                            sw.WriteLine("MajorVersion={0}", _dataManager.XGemModuleInfo.E30_MajorVersion);
                            sw.WriteLine("MinorVersion={0}", _dataManager.XGemModuleInfo.E30_MinorVersion);
                            sw.WriteLine("ConfigPath={0}", _dataManager.XGemModuleInfo.E30_ConfigPath);
                            sw.WriteLine("SxFy={0}", _dataManager.XGemModuleInfo.E30_SxFy);

                            // E40
                            sw.WriteLine("[{0}]", "E40");
                            sw.WriteLine("ObjectIDNumber={0}", _dataManager.XGemModuleInfo.E40_ObjectIDNumber);
                            sw.WriteLine("ObjectID={0}", _dataManager.XGemModuleInfo.E40_ObjectID);
                            sw.WriteLine("Revision={0}", _dataManager.XGemModuleInfo.E40_Revision);
                            sw.WriteLine("ObjectName={0}", _dataManager.XGemModuleInfo.E40_ObjectName);
                            sw.WriteLine("MajorVersion={0}", _dataManager.XGemModuleInfo.E40_MajorVersion);
                            sw.WriteLine("MinorVersion={0}", _dataManager.XGemModuleInfo.E40_MinorVersion);
                            sw.WriteLine("ConfigPath={0}", _dataManager.XGemModuleInfo.E40_ConfigPath);
                            sw.WriteLine("SxFy={0}", _dataManager.XGemModuleInfo.E40_SxFy);

                            // E87
                            sw.WriteLine("[{0}]", "E87");
                            sw.WriteLine("ObjectIDNumber={0}", _dataManager.XGemModuleInfo.E87_ObjectIDNumber);
                            sw.WriteLine("ObjectID={0}", _dataManager.XGemModuleInfo.E87_ObjectID);
                            sw.WriteLine("Revision={0}", _dataManager.XGemModuleInfo.E87_Revision);
                            sw.WriteLine("ObjectName={0}", _dataManager.XGemModuleInfo.E87_ObjectName);
                            sw.WriteLine("MajorVersion={0}", _dataManager.XGemModuleInfo.E87_MajorVersion);
                            sw.WriteLine("MinorVersion={0}", _dataManager.XGemModuleInfo.E87_MinorVersion);
                            sw.WriteLine("ConfigPath={0}", _dataManager.XGemModuleInfo.E87_ConfigPath);
                            sw.WriteLine("SxFy={0}", _dataManager.XGemModuleInfo.E87_SxFy);

                            // E90
                            sw.WriteLine("[{0}]", "E90");
                            sw.WriteLine("ObjectIDNumber={0}", _dataManager.XGemModuleInfo.E90_ObjectIDNumber);
                            sw.WriteLine("ObjectID={0}", _dataManager.XGemModuleInfo.E90_ObjectID);
                            sw.WriteLine("Revision={0}", _dataManager.XGemModuleInfo.E90_Revision);
                            sw.WriteLine("ObjectName={0}", _dataManager.XGemModuleInfo.E90_ObjectName);
                            sw.WriteLine("MajorVersion={0}", _dataManager.XGemModuleInfo.E90_MajorVersion);
                            sw.WriteLine("MinorVersion={0}", _dataManager.XGemModuleInfo.E90_MinorVersion);
                            sw.WriteLine("ConfigPath={0}", _dataManager.XGemModuleInfo.E90_ConfigPath);
                            sw.WriteLine("SxFy={0}", _dataManager.XGemModuleInfo.E90_SxFy);

                            // E94
                            sw.WriteLine("[{0}]", "E94");
                            sw.WriteLine("ObjectIDNumber={0}", _dataManager.XGemModuleInfo.E94_ObjectIDNumber);
                            sw.WriteLine("ObjectID={0}", _dataManager.XGemModuleInfo.E94_ObjectID);
                            sw.WriteLine("Revision={0}", _dataManager.XGemModuleInfo.E94_Revision);
                            sw.WriteLine("ObjectName={0}", _dataManager.XGemModuleInfo.E94_ObjectName);
                            sw.WriteLine("MajorVersion={0}", _dataManager.XGemModuleInfo.E94_MajorVersion);
                            sw.WriteLine("MinorVersion={0}", _dataManager.XGemModuleInfo.E94_MinorVersion);
                            sw.WriteLine("ConfigPath={0}", _dataManager.XGemModuleInfo.E94_ConfigPath);
                            sw.WriteLine("SxFy={0}", _dataManager.XGemModuleInfo.E94_SxFy);

                            // E116
                            _dataManager.XGemModuleInfo.E116_ObjectIDNumber = "8";
                            // With the assignment above, these replace the E116 fields in the
                            // shared XGemModuleInfo with fixed literals before writing, so the
                            // values persist there after this call returns.
                            _dataManager.XGemModuleInfo.E116_ObjectID = "E116";
                            _dataManager.XGemModuleInfo.E116_Revision = "0707";
                            _dataManager.XGemModuleInfo.E116_ObjectName = "EPT";
                            _dataManager.XGemModuleInfo.E116_MajorVersion = "0707";
                            _dataManager.XGemModuleInfo.E116_MinorVersion = "0707";
                            _dataManager.XGemModuleInfo.E116_ConfigPath = @"Factory\E116.cfg";
                            _dataManager.XGemModuleInfo.E116_SxFy = "E116SxFy.msg";


                            // E116
                            sw.WriteLine("[{0}]", "E116");
                            // Written from the values just assigned, so the E116 section is the
                            // same on every call.
                            sw.WriteLine("ObjectIDNumber={0}", _dataManager.XGemModuleInfo.E116_ObjectIDNumber);
                            sw.WriteLine("ObjectID={0}", _dataManager.XGemModuleInfo.E116_ObjectID);
                            sw.WriteLine("Revision={0}", _dataManager.XGemModuleInfo.E116_Revision);
                            sw.WriteLine("ObjectName={0}", _dataManager.XGemModuleInfo.E116_ObjectName);
                            sw.WriteLine("MajorVersion={0}", _dataManager.XGemModuleInfo.E116_MajorVersion);
                            sw.WriteLine("MinorVersion={0}", _dataManager.XGemModuleInfo.E116_MinorVersion);
                            sw.WriteLine("ConfigPath={0}", _dataManager.XGemModuleInfo.E116_ConfigPath);
                            sw.WriteLine("SxFy={0}", _dataManager.XGemModuleInfo.E116_SxFy);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the file may hold only part of the sections, and the E116 fields are
                // changed only if execution got past the E94 section.
                nUserCode = -10000;
                _dataManager.SetLog(string.Format("[Exception] LXGemCfgWriter WriteTo_XGemFactoryCfgFile : {0}", ex.Message));
            }


            return nUserCode;
        }


        /// <summary>
        /// Maps an upper-case key back to its mixed-case spelling for output; keys that match none
        /// of the listed names are returned trimmed but otherwise unchanged.
        /// </summary>
        private string ConvertToOriginKey(string param)
        {
            string sResult = "";

            // Throws on a null key, which the calling writer catches and reports as -10000.
            param = param.Trim();
            // string.Compare without options is case-sensitive, so only fully upper-case keys
            // match; "  LOG ENABLE " becomes "Log Enable", while "Log enable" is returned as
            // written.
            if (string.Compare(param, "DATABASE FILE") == 0)
            {
                sResult = "Database File";
            }
            else if (string.Compare(param, "XCOM CONFIGURATION FILE") == 0)
            {
                sResult = "XCom Configuration File";
            }
            else if (string.Compare(param, "EQUIPMENT CONFIGURATION FILE") == 0)
            {
                sResult = "Equipment Configuration File";
            }
            else if (string.Compare(param, "FACTORY FILE") == 0)
            {
                // This mapping keeps "file" in lower case, unlike "Database File" and the other
                // file keys.
                sResult = "Factory file";
            }
            else if (string.Compare(param, "LOG ENABLE") == 0)
            {
                sResult = "Log Enable";
            }
            else if(string.Compare(param, "COMM LOG") == 0)
            {
                sResult = "Comm Log";
            }
            else if (string.Compare(param, "PROC LOG") == 0)
            {
                sResult = "Proc Log";
            }
            else if (string.Compare(param, "ALARM LOG") == 0)
            {
                sResult = "Alarm Log";
            }
            else if (string.Compare(param, "DEBUG LOG") == 0)
            {
                sResult = "Debug Log";
            }
            else if (string.Compare(param, "EDA LOG") == 0)
            {
                sResult = "EDA Log";
            }
            else if (string.Compare(param, "KEEP DAYS") == 0)
            {
                sResult = "Keep Days";
            }
            else if (string.Compare(param, "HOUR") == 0)
            {
                sResult = "Hour";
            }
            else if (string.Compare(param, "TIME FORMAT") == 0)
            {
                sResult = "Time Format";
            }
            else if (string.Compare(param, "DIR") == 0)
            {
                sResult = "Dir";
            }
            else if (string.Compare(param, "EXTENSION") == 0)
            {
                sResult = "Extension";
            }
            else if (string.Compare(param, "IP") == 0)
            {
                sResult = "IP";
            }
            else if (string.Compare(param, "PORT") == 0)
            {
                sResult = "Port";
            }
            else if (string.Compare(param, "ACTIVE") == 0)
            {
                sResult = "Active";
            }
            else if (string.Compare(param, "CONNECT TIMEOUT") == 0)
            {
                sResult = "Connect Timeout";
            }
            else if (string.Compare(param, "MAXCLIENT") == 0)
            {
                sResult = "MaxClient";
            }
            else if (string.Compare(param, "CONNECTIONID") == 0)
            {
                sResult = "ConnectionID";
            }
            else if (string.Compare(param, "NOTIFYPERFORMANCEWARNING") == 0)
            {
                sResult = "NotifyPerformanceWarning";
            }
            else if (string.Compare(param, "WARNING_Q_SIZE") == 0)
            {
                sResult = "Warning_Q_Size";
            }
            else if (string.Compare(param, "LOGGINGINTERVAL") == 0)
            {
                sResult = "LoggingInterval";
            }
            else if (string.Compare(param, "WARNINGINTERVAL") == 0)
            {
                sResult = "WarningInterval";
            }
            else
            {
                // Unknown keys pass through, so new keys need no entry here unless their output
                // casing has to differ from the stored form.
                sResult = param;
            }

            return sResult;
        }
    }
}
