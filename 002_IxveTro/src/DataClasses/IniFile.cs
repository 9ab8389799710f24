using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IxveTro.DataClasses
{
    /// <summary>
    /// Reads an INI file: "[Section]" lines and "key=value" lines below them. Section and key
    /// names match without regard to case, and the first occurrence of a key wins. A missing
    /// file reads as empty, so every read gives its default.
    /// </summary>
    public class IniFile : IDisposable
    {
        private Dictionary<string, string> _values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public void Open(string sFileName)
        {
            _values.Clear();
            if (!File.Exists(sFileName))
                return;

            string section = "";
            foreach (string line in File.ReadAllLines(sFileName, Encoding.Default))
            {
                string text = line.Trim();
                int pos = text.IndexOf('=');

                if (text.StartsWith("[") && text.EndsWith("]"))
                    section = text.Substring(1, text.Length - 2).Trim();
                else if (pos > 0 && !_values.ContainsKey(section + "\n" + text.Substring(0, pos).Trim()))
                    _values.Add(section + "\n" + text.Substring(0, pos).Trim(), text.Substring(pos + 1).Trim());
            }
        }

        /// <summary>
        /// The value, or sDefault with a line about the missing key put into report.
        /// </summary>
        public string ReadString(string sSection, string sKey, string sDefault, ref string report)
        {
            string value;
            if (_values.TryGetValue(sSection + "\n" + sKey, out value))
                return value;

            report = string.Format("[{0}] {1} is missing, the default value {2} is used.", sSection, sKey, sDefault);
            return sDefault;
        }

        /// <summary>
        /// The value read as a number in base nRadix (2, 8, 10 or 16), or nDefault with a line about
        /// the missing or wrong value put into report.
        /// </summary>
        public int ReadInteger(string sSection, string sKey, int nDefault, int nRadix, ref string report)
        {
            string value = ReadString(sSection, sKey, null, ref report);
            if (value == null)
            {
                report = string.Format("[{0}] {1} is missing, the default value {2} is used.", sSection, sKey, nDefault);
                return nDefault;
            }

            try
            {
                return Convert.ToInt32(value, nRadix);
            }
            catch (Exception)
            {
                report = string.Format("[{0}] {1}={2} is not a number, the default value {3} is used.", sSection, sKey, value, nDefault);
                return nDefault;
            }
        }

        public string ReadString(string sSection, string sKey, string sDefault)
        {
            string report = "";
            return ReadString(sSection, sKey, sDefault, ref report);
        }

        public int ReadInteger(string sSection, string sKey, uint nDefault)
        {
            string report = "";
            return ReadInteger(sSection, sKey, (int)nDefault, 10, ref report);
        }

        public void Close()
        {
            _values.Clear();
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>
    /// The same INI reader under the name the project file code uses.
    /// </summary>
    public class XIniFile : IniFile
    {
    }
}
