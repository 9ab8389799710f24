/*
 * Holds configuration items keyed by name in a public dictionary, plus a file name and path kept
 * as plain strings. Clear in the constructor runs on a newly created dictionary. ClearAll empties
 * the dictionary but leaves fileName and filePath unchanged.
 */
using System.Collections.Generic;

namespace IxveTro.DataClasses
{
    class XComCfgManager
    {
        /// <summary>
        /// 所有參數 Group
        /// </summary>
        public Dictionary<string, CfgItem> _CfgItemGroup = new Dictionary<string, CfgItem>();

        public XComCfgManager()
        {
            _CfgItemGroup.Clear();
        }

        /// <summary>
        /// 清空所有參數
        /// </summary>
        public void ClearAll()
        {
            _CfgItemGroup.Clear();
        }

        private string m_fileName = "";
        public string fileName
        {
            get
            {
                return m_fileName;
            }

            set
            {
                m_fileName = value;
            }
        }
        private string m_filePath = "";
        public string filePath
        {
            get
            {
                return m_filePath;
            }

            set
            {
                m_filePath = value;
            }
        }
    }
}
