/*
 * Describes the type of one SECS item, together with an "or" flag and a pair of start and end
 * reference values for its length limit. The type starts as SML_NOT_ASSIGNED and both bounds start
 * at -1, so a new instance holds no type and no limits until it is filled in.
 */
namespace IxveTro.DataClasses
{
    public class LItemtype
    {

        private eSecsItemType m_eSecsItemType = eSecsItemType.SML_NOT_ASSIGNED;
        private bool m_bOr;
        /// <summary>
        /// Both bounds share the same -1 initial value, so either one still at -1 means it was
        /// never assigned.
        /// </summary>
        private int m_nEnd = -1;
        private int m_nStart = -1;


        // Properties
        public eSecsItemType eSecsItemType
        {
            get
            {
                return m_eSecsItemType;
            }
            set
            {
                m_eSecsItemType = value;
            }
        }

        public bool bOr
        {//this item is or
            get
            {
                return m_bOr;
            }
            set
            {
                m_bOr = value;
            }
        }

        public int nEnd
        {//reference value connected to length limit
            get
            {
                return m_nEnd;
            }
            set
            {
                m_nEnd = value;
            }
        }

        public int nStart
        {//reference value connected to length limit
            get
            {
                return m_nStart;
            }
            set
            {
                m_nStart = value;
            }
        }

    }


}
