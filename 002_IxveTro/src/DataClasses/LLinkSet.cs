/*
 * Pairs a link id, which starts at -1, with a flag that starts false. LItemValue owns one of these
 * and copies both fields from another instance in SetInfo.
 */
namespace IxveTro.DataClasses
{
    public class LLinkSet
    {

        private int m_nLinkId = -1;//reference Id
        private bool m_bSet = false;//checked the m_sValue is variable name

        public bool bSet
        {
            get
            {
                return m_bSet;
            }
            set
            {
                m_bSet = value;
            }
        }

        public int nLinkId
        {
            get
            {
                return m_nLinkId;
            }
            set
            {
                m_nLinkId = value;
            }
        }



    }

}
