using System;
using System.Collections.Generic;

namespace IxveTro.DataClasses
{
    /// <summary>
    /// Tree List Node 的識別元件
    /// </summary>
    public class LTagData
    {
        public eNodeType m_eNodetype;
        public int m_nDicId;    //dic file 裡面的編號
        public int m_nIndex;    //主要物件裡面的排列編號，P123, SV, CE  或者 Element 裡面的排序
        /// <summary>
        /// Array element count; stays 0 for nodes that are not arrays.
        /// </summary>
        public int m_nListCount;    //主要是 Array 的數目
        public int m_nSecsMsgId;
        public string m_sDicName = "";
        public int m_nNodeKey;    //在 Tree list 裡面的編號
        /// <summary>
        /// False when the node references a name not defined in the dictionary.
        /// </summary>
        public bool bInDefine;   //是否在 Dictionary 裡面有定
    }
}
