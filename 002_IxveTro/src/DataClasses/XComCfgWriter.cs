/*
 * Writes the Host or HostTrace configuration held in DataManager back to an INI-style file under
 * CfgPath, as [Section] headers followed by Key=Value lines. WriteToFile walks the matching
 * manager's _CfgItemGroup values in enumeration order. It writes a header whenever the section
 * differs from the previous item's, and a Key=Value line only for items whose isUse is set. Keys
 * and values pass through two conversion tables that restore their mixed-case spelling, and text
 * not in a table is written unchanged. Failures are shown in a message box, logged and reported as
 * -10000.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Collections;
using System.Windows.Forms;


namespace IxveTro.DataClasses
{
    class XComCfgWriter
    {
        /// <summary>
        /// The singleton supplies CfgPath, both config managers and logging.
        /// </summary>
        private DataManager _dataManager = DataManager.GetInstance();

        public XComCfgWriter()
        {

        }

        /// <summary>
        /// Returns 0 on success or -10000 on any exception. sType must be "Host" or "HostTrace".
        /// Any other value leaves filePath empty, so the FileStream constructor throws and the
        /// error path runs.
        /// </summary>
        public int WriteToFile(string sType)
        {
            int Result = 0;

            //저장할 파일의 타입에 맞는 path를 설정해준다
            string filePath = "";
            // Holds the section of the previous item. Because it starts empty, the first item gets
            // a header unless its own Section is empty.
            string compareSection = "";
            // Each type maps to a fixed file name inside CfgPath, so every save replaces the same
            // file.
            if (sType == "Host")
            {
                filePath = Path.Combine(_dataManager.CfgPath, "Host.cfg");
            }
            else if (sType == "HostTrace")
            {
                filePath = Path.Combine(_dataManager.CfgPath, "HostTrace.cfg");
            }


            try
            {
                // FileMode.Create truncates an existing file, so the old content is replaced
                // entirely, even when the item group is empty.
                using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                {
                    if (fs != null)
                    {
                        using (StreamWriter writer = new StreamWriter(fs, Encoding.Default))
                        {
                            if (sType == "Host")
                            {
                                foreach (CfgItem item in _dataManager.XComCfgManager._CfgItemGroup.Values)
                                {
                                    // A header is written when the section changes, not once per
                                    // distinct section, so items of one section must be adjacent
                                    // in enumeration order. Example: sections A, A, B, A give the
                                    // headers [A], [B], [A], with section A written twice.
                                    if (compareSection != item.Section)
                                    {
                                        writer.WriteLine("[{0}]", item.Section);    //여기서 [SECTION] 만들어준다.
                                        
                                        // An unused item still triggers its section header, so a
                                        // section whose items are all unused appears as a bare
                                        // header.
                                        if (item.isUse)
                                            writer.WriteLine(@"{0}={1}", ConvertToOriginKey(item.Key), ConvertToOriginValue(item.Data));

                                        compareSection = item.Section;
                                    }
                                    else
                                    {
                                        if (item.isUse == true)
                                            writer.WriteLine(@"{0}={1}", ConvertToOriginKey(item.Key), ConvertToOriginValue(item.Data));
                                    }
                                }
                            }
                            else if (sType == "HostTrace")
                            {
                                // Uses the same header-on-change and isUse logic as the Host
                                // branch, over the trace manager's items.
                                foreach (CfgItem item in _dataManager.XComTraceCfgManager._CfgItemGroup.Values)
                                {
                                    if (compareSection != item.Section)
                                    {
                                        writer.WriteLine("[{0}]", item.Section);    //여기서 [SECTION] 만들어준다.

                                        if (item.isUse)
                                            writer.WriteLine(@"{0}={1}", ConvertToOriginKey(item.Key), ConvertToOriginValue(item.Data));

                                        compareSection = item.Section;
                                    }
                                    else
                                    {
                                        if (item.isUse == true)
                                            writer.WriteLine(@"{0}={1}", ConvertToOriginKey(item.Key), ConvertToOriginValue(item.Data));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception EX)
            {
                // The message box is modal, so the log entry is written only after the user
                // dismisses it. The method then returns -10000 normally instead of rethrowing.
                Result = -10000;
                DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message, "Write Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                _dataManager.SetLog(string.Format("[Exception] XComCfgWriter WriteToFile : {0}", EX.Message));
            }

            return Result;
        }

        #region Convert

        /// <summary>
        /// Maps an upper-case key back to the spelling written in the file, using case-sensitive
        /// string.Compare. Example: "DEVICE ID" becomes "Device ID" and "DEBUG" becomes lower-case
        /// "debug". An unlisted key such as "Foo" is returned as given.
        /// </summary>
        private string ConvertToOriginKey(string param)
        {
            string Result = "";

            // A null key matches no entry and is returned as null, which WriteLine formats as
            // empty text.
            if (string.Compare(param, "HOST") == 0)
                Result = "Host";
            else if (string.Compare(param, "HSMS") == 0)
                Result = "HSMS";
            else if (string.Compare(param, "DEVICE ID") == 0)
                Result = "Device ID";
            else if (string.Compare(param, "QUEUE") == 0)
                Result = "Queue";
            else if (string.Compare(param, "SML") == 0)
                Result = "SML";
            else if (string.Compare(param, "SKIPSMLCHECK") == 0)
                Result = "SkipSMLCheck";

            else if (string.Compare(param, "IP") == 0)
                Result = "IP";
            else if (string.Compare(param, "PORT") == 0)
                Result = "Port";
            else if (string.Compare(param, "ACTIVE") == 0)
                Result = "Active";
            else if (string.Compare(param, "MASTER") == 0)
                Result = "Master";

            else if (string.Compare(param, "COMM") == 0)
                Result = "Comm";
            else if (string.Compare(param, "BAUD") == 0)
                Result = "Baud";
            else if (string.Compare(param, "PARITY") == 0)
                Result = "Parity";
            else if (string.Compare(param, "DATA BITS") == 0)
                Result = "Data Bits";
            else if (string.Compare(param, "STOP BITS") == 0)
                Result = "Stop Bits";

            else if (string.Compare(param, "T1") == 0)
                Result = "T1";
            else if (string.Compare(param, "T2") == 0)
                Result = "T2";
            else if (string.Compare(param, "T3") == 0)
                Result = "T3";
            else if (string.Compare(param, "T4") == 0)
                Result = "T4";
            else if (string.Compare(param, "T5") == 0)
                Result = "T5";
            else if (string.Compare(param, "T6") == 0)
                Result = "T6";
            else if (string.Compare(param, "T7") == 0)
                Result = "T7";
            else if (string.Compare(param, "T8") == 0)
                Result = "T8";

            else if (string.Compare(param, "LINK TEST INTERVAL") == 0)
                Result = "Link Test Interval";

            else if (string.Compare(param, "RETRY LIMIT") == 0)
                Result = "Retry Limit";

            else if (string.Compare(param, "HEX") == 0)
                Result = "Hex";
            else if (string.Compare(param, "SECS-II") == 0)
                Result = "SECS-II";

            else if (string.Compare(param, "EVENT") == 0)
                Result = "Event";
            else if (string.Compare(param, "ALARM") == 0)
                Result = "Alarm";

            else if (string.Compare(param, "HOUR") == 0)
                Result = "Hour";
            else if (string.Compare(param, "KEEP DAYS") == 0)
                Result = "Keep Days";
            else if (string.Compare(param, "DIR") == 0)
                Result = "Dir";
            else if (string.Compare(param, "PREFIX") == 0)
                Result = "Prefix";
            else if (string.Compare(param, "EXTENSION") == 0)
                Result = "Extension";

            else if (string.Compare(param, "S9F1") == 0)
                Result = "S9F1";
            else if (string.Compare(param, "S9F3") == 0)
                Result = "S9F3";
            else if (string.Compare(param, "S9F5") == 0)
                Result = "S9F5";
            else if (string.Compare(param, "S9F7") == 0)
                Result = "S9F7";

            else if (string.Compare(param, "USELOGBYMESG") == 0)
                Result = "UseLogByMesg";
            else if (string.Compare(param, "LOGBYMESGFLAGPATH") == 0)
                Result = "LogByMesgFlagPath";
            else if (string.Compare(param, "DEBUG") == 0)
                Result = "debug";
            else if (string.Compare(param, "GETSECSLOG.MAXSIZE") == 0)
                Result = "GetSecsLog.MaxSize";
            else if (string.Compare(param, "GETSECSLOG.BUFFSIZE") == 0)
                Result = "GetSecsLog.BuffSize";
            else
                Result = param;

            return Result;
           
        }


        /// <summary>
        /// Restores lower-case booleans: "TRUE" becomes "true" and "FALSE" becomes "false". Any
        /// other value, including mixed-case "True", is returned unchanged because the comparison
        /// is case-sensitive.
        /// </summary>
        private string ConvertToOriginValue(string param)
        {
            string Result = "";


            if (string.Compare(param, "TRUE") == 0)
                Result = "true";
            else if (string.Compare(param, "FALSE") == 0)
                Result = "false";
            else
                Result = param;

            return Result;
        }

        #endregion
    }
}
