/*
 * Holds one dictionary value entry: a name, a description and a data type string, each defaulting
 * to empty, plus an untyped list of LItemtype entries that SetInfo copies from another instance.
 */
using System.Collections;

namespace IxveTro.DataClasses
{
    public class DICValue
    {
        public string sName
        {
            get { return m_sName; }
            set { m_sName = value; }
        }

        public string sDescript
        {
            get { return m_sDescript; }
            set { m_sDescript = value; }
        }

        public ArrayList m_arItemTypes = new ArrayList();

        /// <summary>
        /// Appends rather than replaces, so entries already in m_arItemTypes stay and calling it
        /// twice doubles the list; an element that cannot be cast to LItemtype throws during the
        /// loop.
        /// </summary>
        public void SetInfo(DICValue oDic)
        {
            this.sName = oDic.sName;
            this.sDescript = oDic.sDescript;
            foreach (LItemtype ltype in oDic.m_arItemTypes)
            {
                this.m_arItemTypes.Add(ltype);
            }
            this.sDataType = oDic.sDataType;

        }


        private string m_sName = "";
        private string m_sDescript = "";

        public string sDataType
        {
            get { return m_sDataType; }
            set { m_sDataType = value; }
        }

        private string m_sDataType = "";
    }
}
