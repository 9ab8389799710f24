/*
 * Defines a small item holding a flag, a position and text, plus comparers for sorting.
 * LPosComparer orders items by nPos ascending, and two identical comparers order LSecsMessage
 * objects by nStr, then nFunc. In each comparer a null argument counts as zeros.
 */
using System.Collections.Generic;

namespace IxveTro.DataClasses
{
    public class LPosData
    {
        private bool m_bItem = true;
        /// <summary>
        /// -1 marks a position that has not been assigned.
        /// </summary>
        private int m_nPos = -1;
        private string m_sValue = "";

        public bool bItem { get { return m_bItem; } set { m_bItem = value; } }

        public int nPos { get { return m_nPos; } set { m_nPos = value; } }

        public string sValue { get { return m_sValue; } set { m_sValue = value; } }
    }

    public class LPosComparer : IComparer<LPosData>
    {
        int IComparer<LPosData>.Compare(LPosData x, LPosData y)
        {
            // Null counts as position 0, so a null compares equal to an item at 0; with x null and
            // y.nPos 3 the result is -1.
            int a = 0, b = 0;
            if (x != null) a = x.nPos;
            if (y != null) b = y.nPos;

            if (a > b) return 1;
            else if (a < b) return -1;
            else return 0;
        }
    }

    public class LSecsMsgComparer : IComparer<LSecsMessage>
    {
        int IComparer<LSecsMessage>.Compare(LSecsMessage x, LSecsMessage y)
        {
            int a = 0, b = 0, c = 0, d = 0;
            if (x != null) { a = x.nStr; c = x.nFunc; }
            if (y != null) { b = y.nStr; d = y.nFunc; }

            // Example: S2F41 against S2F15 ties on stream, then 41 > 15 returns 1; S1F3 against
            // S2F1 returns -1 on stream alone.
            if (a > b) return 1;
            else if (a < b) return -1;
            else if (a == b)
            {
                // Equal stream and function returns 0; otherwise the function decides the order.
                if (c > d) return 1;
                else if (c < d) return -1;
            }

            return 0;
        }
    }

    public class LSecsComparer : IComparer<LSecsMessage>
    {
        int IComparer<LSecsMessage>.Compare(LSecsMessage x, LSecsMessage y)
        {
            int a = 0, b = 0, c = 0, d = 0;
            if (x != null) { a = x.nStr; c = x.nFunc; }
            if (y != null) { b = y.nStr; d = y.nFunc; }

            if (a > b) return 1;
            else if (a < b) return -1;
            else if (a == b)
            {
                // Same ordering as LSecsMsgComparer: stream first, then function, with ties
                // returning 0.
                if (c > d) return 1;
                else if (c < d) return -1;
            }

            return 0;
        }
    }
}
