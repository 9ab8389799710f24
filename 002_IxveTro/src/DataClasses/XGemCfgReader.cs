using System;
using System.IO;
using System.Reflection;
using System.Text;
using IxveTro.DataClasses.GemData;

namespace IxveTro.DataClasses
{
    /// <summary>
    /// Reads back what XGemCfgWriter writes: the driver settings file (XGem.cfg) into
    /// XGemConfigManager, the equipment settings file (Eq.cfg) into EqConfigManager, and the
    /// module list file (Factory.cfg) into XGemModuleInfo.
    /// </summary>
    class XGemCfgReader
    {
        private DataManager _dataManager = DataManager.GetInstance();

        /// <summary>
        /// _sType is "XGemCfg", "EqCfg" or "ModuleInfo". Keys are stored upper-cased and trimmed
        /// under the section above them; the first occurrence of a key wins. In the module list
        /// file each "[Exx] Key=value" line sets the XGemModuleInfo property Exx_Key. Returns 0,
        /// or -10000 after logging any exception, including a missing file.
        /// </summary>
        public int Read_File(string _sType, string sFileName)
        {
            string sSection = "";

            try
            {
                foreach (string sLine in File.ReadAllLines(sFileName, Encoding.Default))
                {
                    string sText = sLine.Trim();
                    int nPos = sText.IndexOf('=');

                    if (sText.StartsWith("[") && sText.EndsWith("]"))
                    {
                        sSection = sText.Substring(1, sText.Length - 2).Trim();
                    }
                    else if (nPos > 0)
                    {
                        CfgItem cfgItem = new CfgItem() { Section = sSection, Key = sText.Substring(0, nPos).Trim().ToUpper(), Data = sText.Substring(nPos + 1).Trim(), isUse = true };
                        XGemCfgManager manager = _sType == "XGemCfg" ? _dataManager.XGemConfigManager : _sType == "EqCfg" ? _dataManager.EqConfigManager : null;

                        if (manager != null && !manager._CfgItemGroup.ContainsKey(cfgItem.Key))
                        {
                            manager._CfgItemGroup.Add(cfgItem.Key, cfgItem);
                        }
                        else if (_sType == "ModuleInfo")
                        {
                            PropertyInfo property = typeof(XGemModuleInfoData).GetProperty(sSection + "_" + sText.Substring(0, nPos).Trim());
                            if (property != null && property.PropertyType == typeof(string))
                                property.SetValue(_dataManager.XGemModuleInfo, cfgItem.Data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _dataManager.SetLog(string.Format("[Exception] XGemCfgReader Read_File : {0},{1},{2}", _sType, sFileName, ex.Message));
                return -10000;
            }

            return 0;
        }
    }
}
