/*
 * Holds configuration items keyed by name. ClearAll empties the dictionary, and the finalizer also
 * clears it when the garbage collector finalizes the object.
 */
using System.Collections.Generic;

namespace IxveTro.DataClasses
{
    public class XGemCfgManager
    {
        /// <summary>
        /// 所有參數 Group
        /// </summary>
        public Dictionary<string, CfgItem> _CfgItemGroup;

        public XGemCfgManager()
        {
            _CfgItemGroup = new Dictionary<string, CfgItem>();
        }

        ~XGemCfgManager()
        {
            _CfgItemGroup.Clear();
        }

        public void ClearAll()
        {
            _CfgItemGroup.Clear();
        }

    }
}
