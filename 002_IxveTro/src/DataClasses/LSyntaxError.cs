/*
 * Carries one error report back to the interface. It holds a numeric category, a position in the
 * source buffer, an output line index, the offending data, an error message and an _ErrorType
 * value. SetInfo fills four of these in one call, leaving nLine and eType to be set separately.
 */
namespace IxveTro.DataClasses
{
    //for using data feed back to interface
    public class LSyntaxError
    {
        private int m_nType;
        private int m_nPos;
        private int m_nLine;

        private string m_sData = "";
        private string m_sError = "";
    
        /// <summary>
        /// This is separate from the integer nType; SetInfo sets neither this field nor nLine.
        /// </summary>
        private _ErrorType m_eType;
      
        public int nType
        {//secs message, variable, syntax etc
            get
            {
                return m_nType;
            }
            set
            {
                m_nType = value;
            }
        }


        public int nPos
        {//detail pos in source buffer
            get
            {
                return m_nPos;
            }
            set
            {
                m_nPos = value;
            }
        }

        public int nLine
        {//output index
            get
            {
                return m_nLine;
            }
            set
            {
                m_nLine = value;
            }
        }

        public string sData
        {
            get
            {
                return m_sData;
            }
            set
            {
                m_sData = value;
            }
        }

        public string sError
        {
            get
            {
                return m_sError;
            }
            set
            {
                m_sError = value;
            }
        }

        public _ErrorType eType
        {
            get
            {
                return m_eType;
            }
            set
            {
                m_eType = value;
            }
        }

        /// <summary>
        /// The parameters shadow the properties of the same names, so the this. prefix is what
        /// makes each assignment reach the property.
        /// </summary>
        public void SetInfo(int nType, int nPos, string sError, string sData)
        {
            this.nType = nType;
            this.nPos = nPos;
            this.sError = sError;
            this.sData = sData;
        }

    }

}
