using IxveTro.DataClasses;

namespace IxveTro.Database
{
    /// <summary>
    /// Main part of the project database access: the shared data store the reads fill and the
    /// writes take from, and the text length helpers the writes use.
    /// </summary>
    partial class DBManager : XAdoWrapper
    {
        private DataManager _dataManager = DataManager.GetInstance();

        /// <summary>
        /// True when the text fits in nLength characters; a null text fits.
        /// </summary>
        public bool TextLengthCheck(string strText, int nLength)
        {
            return strText == null || strText.Length <= nLength;
        }

        /// <summary>
        /// The first nLength characters of the text, or the text itself when it is shorter.
        /// </summary>
        public string TextSubString(string strText, int nLength)
        {
            return TextLengthCheck(strText, nLength) ? strText : strText.Substring(0, nLength);
        }
    }
}
