using System;
using System.Collections.Generic;

namespace IxveTro.DataClasses
{
    /// <summary>
    /// Conversions between an XValue and the value text shown in the editors, and between the
    /// remote command parameter lists and their XValue lists.
    /// </summary>
    public static class XValueAPI
    {
        private static readonly string[] ShortNames = { "L", "A", "BIN", "BOOL", "I1", "I2", "I4", "I8", "U1", "U2", "U4", "U8", "F4", "F8" };
        private static readonly string[] LongNames = { "LIST", "ASCII", "BINARY", "BOOL", "INT1", "INT2", "INT4", "INT8", "UINT1", "UINT2", "UINT4", "UINT8", "FLOAT4", "FLOAT8" };

        /// <summary>
        /// The value part of the XValue text: the string of an ASCII item, the space-separated
        /// values of any other item (e.g. "1 2" for U4:1 2), and "" for a list or an empty value.
        /// </summary>
        public static string GetValueOfXValue(XValue xValue)
        {
            if (xValue == null || xValue.GetItemType() == XValue.XItemType.XITEM_LIST || xValue.GetItemType() == XValue.XItemType.XITEM_NONE)
                return "";
            if (xValue.GetItemType() == XValue.XItemType.XITEM_ASCII)
                return xValue.GetString();

            string text = xValue.ToString();
            return text.Substring(text.IndexOf(':') + 1);
        }

        /// <summary>
        /// Sets xValue to the given type (short or long name, any case) holding the value text.
        /// A list type gives an empty list; a BOOL takes TRUE/FALSE (any case) as 1/0; a value
        /// that does not fit the type gives a single zero of that type; an unknown type keeps
        /// the text as ASCII.
        /// </summary>
        public static void SetXValueByValue(string sType, string sValue, XValue xValue)
        {
            if (xValue == null)
                return;

            string type = (sType ?? "").Trim().ToUpper();
            int index = Array.IndexOf(ShortNames, type);
            if (index < 0)
                index = Array.IndexOf(LongNames, type);

            if (index == 0)
            {
                xValue.SetList();
                return;
            }
            if (index <= 1)
            {
                xValue.SetString(sValue ?? "");
                return;
            }

            string name = DataManager.GetInstance().ProjectVersion.CompareTo("3.3.0.0") < 0 ? ShortNames[index] : LongNames[index];
            string value = (sValue ?? "").Trim();
            // The cfg files write a BOOL as TRUE/FALSE; XValue's text takes 1/0.
            bool flag;
            if (index == 3 && bool.TryParse(value, out flag))
                value = flag ? "1" : "0";
            if (xValue.LoadFromString(name + ":" + value) < 0 || xValue.GetCount() == 0)
                xValue.LoadFromString(name + ":" + (index == 2 ? "00" : "0"));
        }

        /// <summary>
        /// The strings of the items of a parameter name list.
        /// </summary>
        public static List<string> GetCPValue_XValue(XValue xValue)
        {
            List<string> values = new List<string>();
            for (XValue item = xValue.GetFirstItem(); item != null; item = xValue.GetNextItem())
                values.Add(item.GetString());
            return values;
        }

        /// <summary>
        /// The type names of a parameter type list: each item holds its type name as text; an
        /// item of another type stands for its own type name.
        /// </summary>
        public static List<string> GetCPType_XValue(XValue xValue)
        {
            List<string> types = new List<string>();
            for (XValue item = xValue.GetFirstItem(); item != null; item = xValue.GetNextItem())
                types.Add(item.GetItemType() == XValue.XItemType.XITEM_ASCII ? item.GetString() : item.GetItemTypeStr());
            return types;
        }

        /// <summary>
        /// Fills the two lists with one ASCII item per parameter name and per parameter type.
        /// </summary>
        public static void SetCPValue(List<string> cpNames, List<string> cpTypes, ref XValue xvCpName, ref XValue xvCpValType)
        {
            xvCpName.SetList();
            xvCpValType.SetList();
            foreach (string name in cpNames)
                xvCpName.Add(new XValue().SetString(name));
            foreach (string type in cpTypes)
                xvCpValType.Add(new XValue().SetString(type));
        }
    }
}
