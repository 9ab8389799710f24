/*
 * Loads an SML text file and hands its whole contents to the DataManager singleton's SECS parser
 * or user-defined message parser, chosen by a type string. The data-item dictionary is set up
 * first, and the chosen parser gets InitSml with the project version before it analyses the text.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;


namespace IxveTro.DataClasses
{
    class SMLReader
    {
        int Result = 0;
        int DicResult = 0;

        /// <summary>
        /// Returns the Result field, which starts at 0, on success. Returns -10000 after logging if
        /// dictionary setup, opening, reading or parsing throws. An sType other than "SECS" or
        /// "UserDefined" reads the file but parses nothing.
        /// </summary>
        public int Read_File(string sFileName, string sType)
        {
            DataManager dataManager = DataManager.GetInstance();
            string allData = "";

            try
            {
                //여기서 dictionary setting 을 해준다..
                DicResult = dataManager.SetDataItemDictionary();

                //파일 읽기
                using (FileStream fs = new FileStream(sFileName, FileMode.Open, FileAccess.Read))
                {
                    if (fs != null)
                    {
                        using (StreamReader reader = new StreamReader(fs, Encoding.Default))
                        {
                            allData = reader.ReadToEnd();

                            if (sType == "SECS")
                            {
                                // InitSml is called with ProjectVersion before the text is
                                // analysed, the same order as in the UserDefined branch.
                                dataManager.SECSMessage.InitSml(dataManager.ProjectVersion);
                                dataManager.SECSMessage.AnalysisSECSSml(allData);
                            }
                            else if (sType == "UserDefined")
                            {
                                dataManager.UserDefineMessage.InitSml(dataManager.ProjectVersion);
                                dataManager.UserDefineMessage.AnalysisSml(allData);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The log line carries the file name and type so a failing input can be traced.
                dataManager.SetLog(string.Format("[Exception] SMLReader Read_File : {0},{1},{2}", sFileName, sType, ex.Message));
                return -10000;
            }

            return Result;

        }

    }

}
