/*
 * Turns SML text into a list of LSecsMessage trees, and turns those trees plus the DICValue item
 * dictionary back into SML files. Reading runs ChkVersion on the XCom header, GetMsgPos to record
 * where each "<SnFm" block starts, DistributeStr to cut the text into one string per message, and
 * then GetMsgTitle and the recursive GetMsgItemType on each string, storing results through
 * AddSecsMsg. The dictionary, the message lists, the syntax-error list and the id counter are
 * instance state shared by every call, and positions, strings and messages accumulate across calls
 * until ClearAll empties them. Writing walks m_lstSecsMsg through the MsgToString variants and
 * prefixes an XCom header chosen by the project version string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;

namespace IxveTro.DataClasses
{
    /// <summary>
    /// Most list updates take a lock on the list they change, but several readers (GetMsgById,
    /// GetPosItemCount, GetDicCount and the save methods) read the lists without one.
    /// </summary>
    public class SMLParser
    {
        /// <summary>
        /// Exception type nested in the parser; each instance carries its own LSyntaxError record,
        /// created empty, for the error details.
        /// </summary>
        public class SMLException : Exception
        {
            public LSyntaxError m_oSyntaxError = new LSyntaxError();

            public SMLException( string message)
                : base(message)
            {
            }
            public SMLException(string message, Exception innerException)
                : base(message, innerException)
            {
            }

        }


        /// <summary>
        /// Numeric version read from the XCom header by ChkVersion. GetMsgItemType creates leaf
        /// items only when this is 3.0 or more. ClearAll does not reset it.
        /// </summary>
        decimal m_dVersion = 0.0m;

        string _projectVersion = "";

        /// <summary>
        /// Marker that, found in a message's name text, makes GetMsgName flag the message as having
        /// an undefined structure; it is matched ignoring case.
        /// </summary>
        string m_sUndefine = "Undefined Structure";
        /// <summary>
        /// Header pattern: "&lt;", optional whitespace, XCom, whitespace, then digits. On "&lt;XCom
        /// 3.4&gt;" it matches "&lt;XCom 3", so it only tests that a digit follows, and ChkVersion
        /// reads the full number itself.
        /// </summary>
        string m_sVersionPartten = "\\s*<\\s*XCom\\s+\\b[0-9]+";


        /// <summary>
        /// Message-start pattern: optional whitespace, "&lt;", optional whitespace, S digits F
        /// digits, then at least one whitespace character. In "\r\n&lt;S1F1 P" the match begins at
        /// the CR LF, which is why GetMsgPos adds the offset of '&lt;' inside the match.
        /// </summary>
        string m_sMsgPartten = "\\s*<\\s*S[0-9]+F[0-9]+\\s+";



        /// <summary>
        /// Patterns appended by SetMainpatten; ClearAll leaves this list as it is.
        /// </summary>
        List<string> m_lstPatten = new List<string>();
        /// <summary>
        /// Type keywords filled by InitlstType and emptied by ClearAll.
        /// </summary>
        List<string> m_lstType = new List<string>();


        /// <summary>
        /// Start offsets of message blocks in the text after the header. GetMsgPos adds them in
        /// ascending order, and DistributeStr relies on that order when it slices.
        /// </summary>
        List<LPosData> m_lstItemPos = new List<LPosData>();
        /// <summary>
        /// One string per message block, produced by DistributeStr in text order and parsed by the
        /// Analysis methods; ChkUdefinedExis re-reads it later.
        /// </summary>
        List<string> m_lstMsgStr = new List<string>();
        /// <summary>
        /// Item dictionary. AddDic keeps names unique under exact, case-sensitive comparison, while
        /// GetDicByName looks names up ignoring case.
        /// </summary>
        List<DICValue> m_lstDic = new List<DICValue>();
        /// <summary>
        /// Every message parsed successfully, each with an id from GetMsgId; the save methods write
        /// them in list order.
        /// </summary>
        public List<LSecsMessage> m_lstSecsMsg = new List<LSecsMessage>();

        /// <summary>
        /// Messages whose name text carried the undefined-structure marker. AnalysisSECSMsg fills
        /// it with GetClone results, AnalysisUndefineSECSMsg fills it with the parsed objects, and
        /// ChkUdefinedExis consults it.
        /// </summary>
        public List<LSecsMessage> m_lstUndefineSecsMsg = new List<LSecsMessage>();
        /// <summary>
        /// Syntax errors collected while parsing. One malformed message usually adds more than one
        /// entry: a specific one from the helper that failed and a general one from its caller.
        /// </summary>
        public List<LSyntaxError> m_lstSynError = new List<LSyntaxError>();


        /// <summary>
        /// Comparers handed to List.Sort: m_oPosCom by SortPos for the position list, m_oSecscom by
        /// SortSecsMsg for the messages.
        /// </summary>
        LPosComparer m_oPosCom = new LPosComparer();
        LSecsComparer m_oSecscom = new LSecsComparer();

        /// <summary>
        /// Last message id handed out. GetMsgId pre-increments it, so ids start at 1 after ClearAll
        /// resets it to 0.
        /// </summary>
        int m_nSecsId = 0;

        bool m_bReadHeader = false;

        public bool bReadHeader
        {
            set { m_bReadHeader = value; }
            get { return m_bReadHeader; }
        }

        public void InitSml(string projectVersion)
        {
            _projectVersion = projectVersion;
            InitlstType();
        }
        /// <summary>
        /// Clearing first keeps repeated InitSml calls from duplicating the keywords.
        /// </summary>
        void InitlstType()
        {
            m_lstType.Clear();
            m_lstType.Add("BINARY");
            m_lstType.Add("BOOL");
            m_lstType.Add("I1");
            m_lstType.Add("I2");
            m_lstType.Add("I4");
            m_lstType.Add("I8");
            m_lstType.Add("U1");
            m_lstType.Add("U2");
            m_lstType.Add("U4");
            m_lstType.Add("U8");
            m_lstType.Add("F4");
            m_lstType.Add("F8");
            m_lstType.Add("IX");
            m_lstType.Add("UX");
            m_lstType.Add("FX");
            m_lstType.Add("ANY");
        }
        /// <summary>
        /// Resets the id counter, the dictionary and every parse list. It takes no locks, and
        /// m_lstPatten and m_dVersion are left as they are.
        /// </summary>
        public void ClearAll()
        {
            m_nSecsId = 0;
            m_lstDic.Clear();
            m_lstSynError.Clear();
            m_lstSecsMsg.Clear();
            m_lstUndefineSecsMsg.Clear();
            m_lstMsgStr.Clear();
            m_lstType.Clear();
            m_lstItemPos.Clear();
        }
        /// <summary>
        /// Positions accumulate across AnalysisSml calls. Parsing a second text without ClearAll
        /// needs this first, or DistributeStr would slice the new text at the old offsets.
        /// </summary>
        public void ClearItemPos()
        {
            lock (m_lstItemPos)
            {
                m_lstItemPos.Clear();
            }
        }
        public void ClearMsgSyntaxError()
        {
            lock (m_lstSynError)
            {
                m_lstSynError.Clear();
            }
        }

        /// <summary>
        /// Appends the pattern under the list lock; the value returned is 0 in every case.
        /// </summary>
        public int SetMainpatten(string s)
        {
            int iResult = -1;
            lock (m_lstPatten)
            {
                m_lstPatten.Add(s);
                iResult = 0;
            }
            return iResult;
        }
        #region  스레드 락
        void SortPos(LPosComparer oComparer)
        {
            lock (m_lstItemPos)
            {
                m_lstItemPos.Sort(oComparer);
            }
        }
        /// <summary>
        /// Takes no lock itself; GetPosData calls it inside its own lock, so the count and the
        /// indexed read agree.
        /// </summary>
        int GetPosItemCount()
        {
            int ii = 0;
            ii = m_lstItemPos.Count;
            return ii;
        }
        /// <summary>
        /// Bounds-checked read: any index outside 0..Count-1 yields null instead of throwing.
        /// DistributeStr relies on this to step over indexes past the last position.
        /// </summary>
        LPosData GetPosData(int nIndex)
        {
            LPosData od = null;
            int ii = 0;

            lock (m_lstItemPos)
            {
                ii = GetPosItemCount();
                if (nIndex > -1 && nIndex < ii)
                {
                    od = m_lstItemPos[nIndex];
                }
            }
            return od;
        }

        void AddMsgStr(string sData)
        {
            lock (m_lstMsgStr)
            {
                m_lstMsgStr.Add(sData);
            }
        }
        /// <summary>
        /// DistributeStr adds slices last-to-first, so reversing the list restores text order.
        /// </summary>
        void ReverseMsgStr()
        {
            lock (m_lstMsgStr)
            {
                m_lstMsgStr.Reverse();
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan by name that takes no lock; AddDic and RemovedDic call it
        /// while holding the lock on m_lstDic.
        /// </summary>
        bool CheckDic(string sName)
        {
            bool bResult = false;
            for (int i = 0; i < m_lstDic.Count; i++)
            {
                DICValue od = m_lstDic[i];
                if (od.sName == sName)
                {
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }



        /// <summary>
        /// Returns false and leaves the list unchanged when an entry with the same exact name
        /// exists. "SVID" and "svid" can both be stored, but GetDicByName returns whichever comes
        /// first.
        /// </summary>
        public bool AddDic(DICValue oDic)
        {
            bool bResult = false;

            lock (m_lstDic)
            {
                if (!CheckDic(oDic.sName))
                {
                    m_lstDic.Add(oDic);
                    bResult = true;
                }
            }


            return bResult;
        }
        /// <summary>
        /// The return value comes from the name check alone; what List.Remove actually takes out is
        /// decided by DICValue's Equals.
        /// </summary>
        public bool RemovedDic(DICValue oDic)
        {
            bool bResult = false;

            lock (m_lstDic)
            {
                if (CheckDic(oDic.sName))
                {
                    m_lstDic.Remove(oDic);
                    bResult = true;
                }
            }

            return bResult;
        }
        /// <summary>
        /// Empties the dictionary under its lock and returns true in every case.
        /// </summary>
        public bool RemoveDicAll()
        {
            bool bResult = false;

            lock (m_lstDic)
            {
                m_lstDic.Clear();
                bResult = true;
            }

            return bResult;
        }
        /// <summary>
        /// Compares names after ToUpper on both sides, so "svid" finds "SVID". The result is a new
        /// DICValue filled by SetInfo from the stored entry, not the stored instance, or null when
        /// nothing matches.
        /// </summary>
        public DICValue GetDicByName(string sName)
        {
            lock (m_lstDic)
            {
                int nCount = m_lstDic.Count;

                foreach (DICValue od in m_lstDic)
                {
                    if (od.sName.ToUpper() == sName.ToUpper())
                    {
                        DICValue dic = new DICValue();
                        dic.SetInfo(od);
                        return dic;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Unlike GetDicByName, returns the stored instance itself, or null for an index outside
        /// 0..Count-1.
        /// </summary>
        public DICValue GetDic(int nIndex)
        {
            lock (m_lstDic)
            {
                if (nIndex >= 0 && nIndex < m_lstDic.Count)
                {
                    DICValue od = m_lstDic[nIndex];
                    return od;
                }
            }

            return null;
        }

        /// <summary>
        /// Adds the type only if no entry with the same eSecsItemType exists: adding U4 to a
        /// dictionary holding [U4, ASCII] returns false and adds nothing. A null dictionary or type
        /// skips everything but still returns true.
        /// </summary>
        public bool AddItemType(DICValue oDic, LItemtype oItemType)
        {
            bool bResult = true;
            if (oDic != null && oItemType != null)
            {
                int nCount = oDic.m_arItemTypes.Count;

                for (int i = 0; i < nCount; i++)
                {
                    LItemtype oTemp = (LItemtype)oDic.m_arItemTypes[i];

                    if (oTemp != null)
                    {
                        if (oTemp.eSecsItemType == oItemType.eSecsItemType)
                        {
                            bResult = false;
                            break;
                        }
                    }
                }

                if (bResult)
                {
                    oDic.m_arItemTypes.Add(oItemType);
                }
            }
            return bResult;
        }

        #endregion
        /// <summary>
        /// Count read without a lock. AnalysisSml and AnalysisSECSSml use it to decide whether
        /// message positions are searched at all.
        /// </summary>
        public int GetDicCount()
        {
            int ii = 0;
            ii = m_lstDic.Count;
            return ii;
        }
        /// <summary>
        /// Builds the error record first and locks only for the append; every caller in this class
        /// passes 2 as the type.
        /// </summary>
        void AddSyntaxErrorMsg(int nType, int nPos, string sError, string sData)
        {
            LSyntaxError od = new LSyntaxError();
            od.SetInfo(nType, nPos, sError, sData);

            lock (m_lstSynError)
            {
                m_lstSynError.Add(od);
            }
        }

        /// <summary>
        /// Rejects a message whose id is already present. The Analysis methods ignore the result,
        /// because GetMsgId hands out a fresh id each time.
        /// </summary>
        public bool AddSecsMsg(LSecsMessage oMsg)
        {
            bool bResult = false;

            if (!ChkSecsMsgId(oMsg.nId))
            {
                lock (m_lstSecsMsg)
                {
                    m_lstSecsMsg.Add(oMsg);
                    bResult = true;
                }
            }

            return bResult;
        }
        public void SortSecsMsg()
        {
            lock (m_lstSecsMsg)
            {
                m_lstSecsMsg.Sort(m_oSecscom);
            }
        }
        /// <summary>
        /// Scans every message without a lock and does not stop at the first hit, so with duplicate
        /// ids the last one in list order wins. Returns null when no id matches.
        /// </summary>
        public LSecsMessage GetMsgById(int nId)
        {
            LSecsMessage oResult = null;
            foreach (LSecsMessage od in m_lstSecsMsg)
            {
                if (od.nId == nId)
                {
                    oResult = od;
                }
            }
            return oResult;
        }
        /// <summary>
        /// Pre-increment: the first call after ClearAll returns 1.
        /// </summary>
        public int GetMsgId()
        {
            m_nSecsId++;
            return m_nSecsId;
        }
        /// <summary>
        /// The count is read before the lock is entered; the scan itself runs under the lock.
        /// </summary>
        public bool ChkSecsMsgId(int nId)
        {
            bool bResult = false;
            int nCount = m_lstSecsMsg.Count;
            int i = 0;
            LSecsMessage od;

            lock (m_lstSecsMsg)
            {
                for (; i < nCount; i++)
                {
                    od = m_lstSecsMsg[i];
                    if (od.nId == nId)
                    {
                        bResult = true;
                        break;
                    }
                }
            }

            return bResult;
        }

        #region 수신 문자열 분할 함수들
        /// <summary>
        /// Returns the index of the first tab, LF, FF, CR or space at or after nStart, or -1 when
        /// there is none. A start at or past the end also gives -1 because the loop never runs.
        /// GetMsgTitle uses it to find where the function number and the message-type letter end.
        /// </summary>
        int GetSpaceIndex(string sData, int nStart)
        {
            int npos = -1;
            int nLen = 0;
            int ii = 0;
            if (!string.IsNullOrEmpty(sData) || (sData.Length > nStart))
            {
                nLen = sData.Length;
                ii = nStart;
                for (; ii < nLen; ii++)
                {
                    if ((sData[ii] == '\t') || (sData[ii] == '\n') || (sData[ii] == '\f') || (sData[ii] == '\r') || (sData[ii] == ' '))
                    {
                        npos = ii;
                        break;
                    }
                }
            }
            return npos;
        }
        /// <summary>
        /// Finds the first ';', '&gt;' or '&lt;' from nStart, returns its index, and sets nType to
        /// 1, 2 or 3 for that character. nType is left as passed when none is found.
        /// </summary>
        int GetMsgNameIndex(string sData, int nStart, ref int nType)
        {
            int npos = -1;
            int nLen = 0;
            int ii = 0;
            if (!string.IsNullOrEmpty(sData) || (sData.Length > nStart))
            {
                nLen = sData.Length;
                ii = nStart;
                for (; ii < nLen; ii++)
                {
                    if ((sData[ii] == ';'))
                    {
                        nType = 1;
                        npos = ii;
                        break;
                    }

                    if ((sData[ii] == '>'))
                    {
                        nType = 2;
                        npos = ii;
                        break;
                    }


                    if ((sData[ii] == '<'))
                    {
                        nType = 3;
                        npos = ii;
                        break;
                    }
                }
            }
            return npos;
        }
        /// <summary>
        /// Same scan as GetMsgNameIndex without ';': nType is 2 for '&gt;' and 3 for '&lt;'.
        /// GetMsgTitle uses the kind to tell a header-only message ("...name&gt;") from one with a
        /// body ("...name &lt;L ...").
        /// </summary>
        int GetBracketIndex(string sData, int nStart, ref int nType)
        {
            int npos = -1;
            int nLen = 0;
            int ii = 0;
            if (!string.IsNullOrEmpty(sData) || (sData.Length > nStart))
            {
                nLen = sData.Length;
                ii = nStart;
                for (; ii < nLen; ii++)
                {
                    if ((sData[ii] == '>'))
                    {
                        nType = 2;
                        npos = ii;
                        break;
                    }


                    if ((sData[ii] == '<'))
                    {
                        nType = 3;
                        npos = ii;
                        break;
                    }
                }
            }
            return npos;
        }

        /// <summary>
        /// Scans backwards from nStart down to 0 for the first whitespace character. Returns -1 for
        /// empty input, a start past the end, or no whitespace.
        /// </summary>
        int GetSpaceIndexBack(string sData, int nStart)
        {
            int npos = -1;
            int ii = 0;
            if (string.IsNullOrEmpty(sData) || (sData.Length < nStart))
                return npos;
            ii = nStart;

            for (; ii >= 0; ii--)
            {
                if ((sData[ii] == '\t') || (sData[ii] == '\n') || (sData[ii] == '\f') || (sData[ii] == '\r') || (sData[ii] == ' '))
                {
                    npos = ii;
                    break;
                }
            }

            return npos;
        }


        /// <summary>
        /// Like GetSpaceIndex, but it also stops at '&gt;', so a token such as "U4&gt;" ends before
        /// the bracket. Used to cut item tokens and list counts out of text like "&lt;L 2&gt;".
        /// </summary>
        int GetSpaceEndIndex(string sData, int nStart)
        {
            int npos = -1;
            int nLen = 0;
            int ii = 0;

            if (string.IsNullOrEmpty(sData) || (sData.Length < nStart))
                return npos;

            nLen = sData.Length;
            ii = nStart;
            for (; ii < nLen; ii++)
            {
                if ((sData[ii] == '\t') || (sData[ii] == '\n') || (sData[ii] == '\f') || (sData[ii] == '\r') || (sData[ii] == ' ')
                    || (sData[ii] == '>'))
                {
                    npos = ii;
                    break;
                }
            }

            return npos;
        }
        /// <summary>
        /// Returns the first index at or after nStart holding any character of arc, or -1 for empty
        /// input, an empty arc or no match.
        /// </summary>
        int FindIndex(string sData, int nStart, char[] arc)
        {
            int npos = -1;
            int nLen = 0;
            int ii = 0;
            int nChar = 0;
            int nArc = 0;
            if (!string.IsNullOrEmpty(sData) && (sData.Length >= nStart) && ((arc != null) && (arc.Length >= 1)))
            {
                nLen = sData.Length;
                nChar = arc.Length;
                ii = nStart;

                for (; ii < nLen; ii++)
                {
                    nArc = 0;
                    for (; nArc < nChar; nArc++)
                    {
                        if (sData[ii] == arc[nArc])
                        {
                            npos = ii;
                            return npos;

                        }
                    }
                }
            }
            return npos;
        }
        /// <summary>
        /// Uses the same five whitespace characters as the scanners; vertical tab is not among
        /// them.
        /// </summary>
        bool IsSpace(char c)
        {
            bool bReturn = false;
            if ((c == '\t') || (c == '\n') || (c == '\f') || (c == '\r') || (c == ' '))
            {
                bReturn = true;
            }
            return bReturn;
        }
        /// <summary>
        /// Returns the first index at or after nStart that is not one of the five whitespace
        /// characters. Returns -1 when only whitespace remains or nStart exceeds the length; nStart
        /// equal to the length is accepted and gives -1.
        /// </summary>
        int GetNotSpaceIndex(string sData, int nStart)
        {
            int npos = -1;
            int nLen = 0;
            int ii = 0;
            if (!string.IsNullOrEmpty(sData) && (sData.Length >= nStart))
            {
                nLen = sData.Length;
                ii = nStart;
                for (; ii < nLen; ii++)
                {
                    if ((sData[ii] != '\t') && (sData[ii] != '\n') && (sData[ii] != '\f') && (sData[ii] != '\r') && (sData[ii] != ' '))
                    {
                        npos = ii;
                        break;
                    }
                }
            }
            return npos;
        }
        #endregion

        /// <summary>
        /// Reads the XCom header and returns the major version. It returns 2 when the text has no
        /// "XCom" at all, and -2 when the header pattern fails or the header's '&gt;' lies beyond
        /// the next '&lt;'. Otherwise it returns the parsed major number. nEndIndex receives the
        /// index just after the header's '&gt;', where message text begins.
        /// </summary>
        int ChkVersion(string sData, ref int nEndIndex)
        {
            decimal ddversion = 2.0m;
            int positem = -1;
            int ver = -1;
            int iver = -1;
            int nMinor = -1;
            int posstart = -1;
            int posend = -1;
            string sverion = "";
            string sValue = "";
            string[] str;
            // Case-insensitive search using the current culture, so "xcom" also counts.
            positem = sData.IndexOf("XCom", 0, StringComparison.CurrentCultureIgnoreCase);
            if (positem < 0)
                ver = 2;
            else
            {
                Regex regex = new Regex(m_sVersionPartten, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                Match match = regex.Match(sData);
                if (!match.Success)
                    ver = -2;
                else
                {
                    // Re-finds XCom from the match start so that posstart points at the keyword
                    // even when the match began with whitespace.
                    posstart = sData.IndexOf("XCom", match.Index, StringComparison.CurrentCultureIgnoreCase);
                    posend = GetSpaceEndIndex(sData, match.Groups[0].Value.Length - (posstart + 4));
                    // Takes the four characters after the keyword: " 3.4" for "<XCom 3.4>", or "
                    // 3>" plus the next character for "<XCom 3>". Substring throws
                    // ArgumentOutOfRangeException when fewer than four characters follow.
                    sverion = sData.Substring(posstart + 4, 4);
                    // Splits on '.' with empty parts removed, so " 3.4" gives " 3" and "4".
                    // Int32.TryParse accepts the leading space.
                    str = sverion.Split(new char[] { '.' }, System.StringSplitOptions.RemoveEmptyEntries);
                    if (str != null)
                    {
                        // With one part, the whole text must parse as an integer: " 10 " from
                        // "<XCom 10 SML>" gives 10. " 3>\r" from "<XCom 3>" fails and falls back
                        // to 2.
                        if (str.Length == 1)
                        {
                            sValue = str[0];
                            if (!Int32.TryParse(sValue, out ver))
                            {
                                ver = 2;
                            }
                            m_dVersion = ver;
                        }
                        else if (str.Length == 2)
                        {
                            sValue = str[0];

                            if (!Int32.TryParse(sValue, out iver))
                            {
                                ver = 2;
                            }

                            sValue = str[1];

                            if (!Int32.TryParse(sValue, out nMinor))
                            {
                                ver = 2;
                            }

                            if (!decimal.TryParse(sverion, out ddversion))
                            {
                                ver = 2;
                            }

                            m_dVersion = ddversion;
                            ver = iver;
                        }
                    }
                    // The first '>' anywhere in the text is taken as the header's end, and it must
                    // come before the first '<' after the match. For "<XCom 3.4>\r\n<S1F1 ..."
                    // posend is 9 and posstart is 12, so nEndIndex becomes 10. With no '<' after
                    // the header, posstart is -1 and a header-only file returns -2.
                    posend = sData.IndexOf('>');
                    posstart = sData.IndexOf("<", match.Index + match.Groups[0].Value.Length);
                    if (posend > posstart)
                        ver = -2;
                    else
                        nEndIndex = posend + 1;
                }
            }
            return ver;
        }
        /// <summary>
        /// Returns true when oMessage is defined and an undefined-structure message with the same
        /// stream and function is known. The undefined list is filled lazily: when it is empty,
        /// every stored message string is re-parsed by AnalysisUndefineSECSMsg, which also re-adds
        /// that title's syntax errors. If no string is undefined, the list stays empty and the
        /// re-parse repeats on every call.
        /// </summary>
        public bool ChkUdefinedExis(LSecsMessage oMessage)
        {
            if (this.m_lstUndefineSecsMsg.Count == 0)
            {
                for (int i = 0; i < m_lstMsgStr.Count; i++)
                {
                    string sItem = m_lstMsgStr[i];

                    AnalysisUndefineSECSMsg(sItem);
                }
            }
            if (!oMessage.bUndefine && m_lstUndefineSecsMsg != null)
            {
                for (int i = 0; this.m_lstUndefineSecsMsg.Count > i; i++)
                {
                    if (m_lstUndefineSecsMsg[i].nStr == oMessage.nStr &&
                         m_lstUndefineSecsMsg[i].nFunc == oMessage.nFunc)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Records the start of every "&lt;SnFm " block as a non-item LPosData. Positions are
        /// appended in match order, which is ascending, and nothing is cleared first. Example:
        /// "\r\n&lt;S1F1 P ..." matches at 0 with a value starting with CR LF, so the '&lt;' offset
        /// 2 is added and nPos is 2. Multiline affects only ^ and $, which the pattern does not
        /// use.
        /// </summary>
        void GetMsgPos(string sData)
        {
            if (string.IsNullOrEmpty(sData))
                return;


            Regex regex = new Regex(m_sMsgPartten, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            int n = 0;
            MatchCollection matches = regex.Matches(sData);
            int npos = 0;
            int ni = matches.Count;
            int nlen = 0;
            LPosData oItem;
            int vers = 0;
            foreach (Match match in matches)
            {
                npos = match.Value.IndexOf('<');
                oItem = new LPosData();
                oItem.bItem = false;
                oItem.nPos = (int)(match.Index + npos);
                m_lstItemPos.Add(oItem);
            }

        }
        /// <summary>
        /// Returns ChkVersion's result. Only a version of 3 or more takes the text after the
        /// header, and positions are searched only while the dictionary holds entries. Otherwise
        /// sMsg stays empty, so even leftover positions reach DistributeStr with an empty string
        /// and nothing is parsed.
        /// </summary>
        public int AnalysisSml(string sData)
        {
            int nVersion = -1;
            string sMsg = "";
            int nEndIndex = 0;
            if (!string.IsNullOrEmpty(sData))
            {
                nVersion = ChkVersion(sData, ref nEndIndex);
                if (nVersion >= 3)
                {
                    sMsg = sData.Substring(nEndIndex, sData.Length - nEndIndex);
                    if (GetDicCount() > 0)
                    {
                        GetMsgPos(sMsg);
                    }
                }

                if (GetPosItemCount() > 0)
                {
                    DistributeStr(sMsg);
                    // Each block is parsed on its own; a block that fails only adds to
                    // m_lstSynError, and the remaining blocks are still processed.
                    for (int i = 0; i < m_lstMsgStr.Count; i++)
                    {
                        string sItem = m_lstMsgStr[i];
                        AnalysisMsg(sItem);
                    }
                }
            }

            return nVersion;
        }
        /// <summary>
        /// Same flow as AnalysisSml, but each block goes through AnalysisSECSMsg, which also
        /// records undefined-structure messages in m_lstUndefineSecsMsg.
        /// </summary>
        public int AnalysisSECSSml(string sData)
        {
            int nVersion = -1;
            string sMsg = "";
            int nEndIndex = 0;
            if (!string.IsNullOrEmpty(sData))
            {
                nVersion = ChkVersion(sData, ref nEndIndex);
                if (nVersion >= 3)
                {
                    sMsg = sData.Substring(nEndIndex, sData.Length - nEndIndex);
                    if (GetDicCount() > 0)
                    {
                        GetMsgPos(sMsg);
                    }
                }

                if (GetPosItemCount() > 0)
                {
                    DistributeStr(sMsg);
                    for (int i = 0; i < m_lstMsgStr.Count; i++)
                    {
                        string sItem = m_lstMsgStr[i];
                        AnalysisSECSMsg(sItem);
                    }
                }
            }
            return nVersion;
        }

        /// <summary>
        /// Cuts the text into one string per recorded position, running from each position to the
        /// next one or to the end. The loop index starts at the text length minus one, not the
        /// position count. GetPosData returns null past the last position, so only real positions
        /// are used, last first. Example: length 100 with positions 0 and 40 gives [40,100) and
        /// then [0,40), reversed afterwards into text order. Text before the first position is
        /// dropped, and the method returns -1 in every case.
        /// </summary>
        int DistributeStr(string sData)
        {
            int nResult = -1;
            int nLen = 0;
            int nCount = 0;
            int nEnd = 0;
            LPosData oData;
            nCount = GetPosItemCount();
            if (!string.IsNullOrEmpty(sData) && nCount >= 1)
            {
                nEnd = sData.Length;
                for (int i = nEnd - 1; i >= 0; i--)
                {
                    oData = GetPosData(i);
                    if (oData != null)
                    {
                        // nEnd holds the start of the slice taken in the previous step, so
                        // consecutive slices share boundaries without overlapping; this needs the
                        // positions in ascending order.
                        nLen = nEnd - oData.nPos;
                        nEnd = nEnd - nLen;
                        string sValue = sData.Substring(oData.nPos, nLen);
                        if (!string.IsNullOrEmpty(sValue) && !oData.bItem)
                        {
                            AddMsgStr(sValue);
                        }
                    }
                }

                if (m_lstMsgStr.Count > 0)
                {
                    ReverseMsgStr();
                }
            }
            return nResult;
        }

        /// <summary>
        /// Parses one message block into an LSecsMessage and stores it. GetMsgTitle decides the
        /// path: a negative result logs a title error, and 1 (header only) or 2 (undefined
        /// structure) stores the message without items. A result of 0 means a '&lt;' follows the
        /// name, so the body is parsed into a temporary root item.
        /// </summary>
        int AnalysisMsg(string sData)
        {
            int nResult = 0;
            int nIndex = 0;
            int nOpen = 0;
            int nTemp = -1;
            if (string.IsNullOrEmpty(sData))
            {
                nResult = -1;
                return nResult;
            }

            LSecsMessage m = new LSecsMessage();
            nIndex = 0;
            nResult = GetMsgTitle(sData, ref nIndex, m, ref nOpen);
            if (nResult < 0)
            {
                nResult = -1;
                AddSyntaxErrorMsg(2, nIndex, string.Format(" Syntax Error Msg title."), sData);
            }
            else if (nResult == 1 || nResult == 2)
            {
                m.nId = GetMsgId();
                AddSecsMsg(m);
            }
            else
            {
                // The root is only a holder: it starts open with nOpen 1 and bRoot set, and after
                // parsing, its first child is moved into the message as the top item.
                LSecsItem z = new LSecsItem();
                z.nOpen = 1;
                z.bRoot = true;
                nOpen = 0;
                nResult = GetMsgItemType(sData, ref nIndex, z);
                if (nResult >= 0)
                {
                    // After the body, any non-whitespace left in the block counts as garbage. The
                    // error is logged and the message is not stored, though the item parse's
                    // nResult is still returned.
                    nTemp = GetNotSpaceIndex(sData, nIndex += 1);
                    if (nTemp > 0)
                    {
                        AddSyntaxErrorMsg(2, nIndex, string.Format(" Syntax Error Garbage data."), sData);
                        return nResult;
                    }

                    LSecsItem y = z.m_lstSubItem[0];
                    if (y != null)
                    {
                        m.nId = GetMsgId();
                        m.AddSubItem(y);
                        AddSecsMsg(m);
                    }
                }
            }
            return nResult;
        }
        /// <summary>
        /// Same as AnalysisMsg, except that an undefined-structure message also has its GetClone
        /// result added to m_lstUndefineSecsMsg, while the parsed instance goes to m_lstSecsMsg.
        /// </summary>
        int AnalysisSECSMsg(string sData)
        {
            int nResult = 0;
            int nIndex = 0;
            int nOpen = 0;
            int nTemp = -1;
            if (string.IsNullOrEmpty(sData))
            {
                nResult = -1;
                return nResult;
            }

            LSecsMessage m = new LSecsMessage();
            nIndex = 0;
            nResult = GetMsgTitle(sData, ref nIndex, m, ref nOpen);
            if (nResult < 0)
            {
                nResult = -1;
                AddSyntaxErrorMsg(2, nIndex, string.Format(" Syntax Error Msg title."), sData);
            }
            else if (nResult == 1 || nResult == 2)
            {
                // GetMsgId runs before GetClone, so the id is already set when the clone is taken.
                m.nId = GetMsgId();
                if (m.bUndefine)
                {

                    LSecsMessage m2 = m.GetClone();
                    m_lstUndefineSecsMsg.Add(m2);
                }
                AddSecsMsg(m);
            }
            else
            {
                LSecsItem z = new LSecsItem();
                z.nOpen = 1;
                z.bRoot = true;
                nOpen = 0;
                nResult = GetMsgItemType(sData, ref nIndex, z);
                if (nResult >= 0)
                {
                    nTemp = GetNotSpaceIndex(sData, nIndex += 1);
                    if (nTemp > 0)
                    {
                        AddSyntaxErrorMsg(2, nIndex, string.Format(" Syntax Error Garbage data."), sData);
                        return nResult;
                    }

                    LSecsItem y = z.m_lstSubItem[0];
                    if (y != null)
                    {
                        m.nId = GetMsgId();
                        m.AddSubItem(y);

                        if (m.bUndefine)
                        {

                            LSecsMessage m2 = m.GetClone();
                            m_lstUndefineSecsMsg.Add(m2);
                        }
                        AddSecsMsg(m);
                    }
                }
            }
            return nResult;
        }
        /// <summary>
        /// Parses only the title. An undefined-structure message goes straight into
        /// m_lstUndefineSecsMsg, with no id and without entering m_lstSecsMsg; other messages are
        /// dropped. Title errors are logged again each time ChkUdefinedExis triggers this.
        /// </summary>
        int AnalysisUndefineSECSMsg(string sData)
        {
            int nResult = 0;
            int nIndex = 0;
            int nOpen = 0;
            if (string.IsNullOrEmpty(sData))
            {
                nResult = -1;
                return nResult;
            }

            LSecsMessage m = new LSecsMessage();
            nIndex = 0;
            nResult = GetMsgTitle(sData, ref nIndex, m, ref nOpen);
            if (nResult < 0)
            {
                nResult = -1;
                AddSyntaxErrorMsg(2, nIndex, string.Format(" Syntax Error Msg title."), sData);
            }
            else
            {
                if (m.bUndefine)
                {

                    m_lstUndefineSecsMsg.Add(m);
                }
            }

            return nResult;
        }
        /// <summary>
        /// Called just after the '&gt;' that closes a header-only message. Any later '&gt;' or
        /// '&lt;' at a positive index in the block is rejected with -4, so only bracket-free text
        /// may follow. A block no longer than nStart passes with 0.
        /// </summary>
        int CheckMsgInfoEnd(string sData, int nStart)
        {
            int nResult = 0;
            int nPos = -1;
            if (sData.Length > nStart)
            {
                nPos = sData.IndexOf(">", nStart);
                if (nPos > 0)
                {

                    nResult = -4;
                    AddSyntaxErrorMsg(2, nPos, string.Format("> Syntax Error."), sData);
                    return nResult;
                }

                nPos = -1;
                nPos = sData.IndexOf("<", nStart);
                if (nPos > 0)
                {
                    nResult = -4;
                    AddSyntaxErrorMsg(2, nPos, string.Format("< Syntax Error."), sData);
                    return nResult;
                }
            }
            return nResult;
        }
        /// <summary>
        /// Parses "&lt;SnFm T name;description" and fills nStr, nFunc, eMsgType, sName, sDescript
        /// and bUndefine. Returns 0 when a body follows (nIndex on its '&lt;'), 1 for a header-only
        /// message and 2 for an undefined-structure message closed by '&gt;'. Returns -1 to -4 for
        /// stream, function, type, and bracket or name errors. Trace for "&lt;S6F11 P Report;desc
        /// &lt;L ...": stream 6, function 11, type P, name "Report", description "desc", result 0.
        /// </summary>
        int GetMsgTitle(string sData, ref int nIndex, LSecsMessage oSecsMessage, ref int nOpen)
        {
            int nResult = 0;
            int nPos = -1;
            int nLastpos = -1;
            int nError = 0;
            short sValue = 0;
            short sNum = 0;
            string sItem = "";

            // nOpen tracks open brackets across the title: +1 for the message '<', -1 when the
            // header closes, and +1 again when a body '<' follows.
            nOpen++;


            // The stream number is the text between the first 'S' and the first 'F' found from
            // nIndex, both matched ignoring case: "6" in "<S6F11". It must parse as a 16-bit
            // integer in 1..127.
            nPos = sData.IndexOf("S", nIndex, StringComparison.CurrentCultureIgnoreCase);
            if (nPos < 0)
            {

                nResult = -1;
                AddSyntaxErrorMsg(2, nIndex, string.Format("Stream not found"), sData);
                return nResult;
            }


            nLastpos = sData.IndexOf("F", nIndex, StringComparison.CurrentCultureIgnoreCase);
            if (nLastpos < 0)
            {
                nResult = -2;
                AddSyntaxErrorMsg(2, nIndex, string.Format("Function not found"), sData);
                return nResult;
            }

            sItem = sData.Substring(nPos + 1, nLastpos - (nPos + 1));

            if (!Int16.TryParse(sItem, out sValue))
            {
                nResult = -1;
                nIndex = nPos;
                AddSyntaxErrorMsg(2, nIndex, string.Format("Stream number not found."), sData);
                return nResult;
            }
            if ((sValue < 1) || (sValue > 127))
            {
                nResult = -1;
                AddSyntaxErrorMsg(2, nIndex, string.Format("Stream number is out of range."), sData);
                return nResult;
            }


            oSecsMessage.nStr = sValue;


            // The function number runs from just after 'F' to the next whitespace, so "F11 P"
            // yields "11", which must lie in 0..255. A '>' directly after the digits does not end
            // it, so "<S1F1>" fails here.
            nPos = nLastpos + 1;
            nIndex = nPos;
            nLastpos = GetSpaceIndex(sData, nIndex);


            if (nLastpos <= nPos)
            {
                nResult = -2;
                AddSyntaxErrorMsg(2, nIndex, string.Format("Function number not found."), sData);
                return nResult;
            }
            sItem = sData.Substring(nPos, nLastpos - nPos);
            if (!Int16.TryParse(sItem, out sNum))
            {
                nResult = -2;
                AddSyntaxErrorMsg(2, nIndex, string.Format("Function number not found."), sData);
                return nResult;
            }
            if ((sNum < 0) || (sNum > 255))
            {
                nResult = -2;
                AddSyntaxErrorMsg(2, nIndex, string.Format("Function number is out of range."), sData);
                return nResult;
            }

            oSecsMessage.nFunc = sNum;

            nIndex = nLastpos;

            nPos = -1;

            // The type letter is the first non-space character here, and its end is the next
            // whitespace found from one past the previous index. In "<S6F11 P Name" the letter is
            // at 7 and the scan from 8 stops at the space, giving "P". With three or more blanks
            // before the letter, the end scan stops before the letter and the title fails.
            nPos = GetNotSpaceIndex(sData, nIndex += 1);
            if (nPos < 0)
            {
                nResult = -3;
                AddSyntaxErrorMsg(2, nIndex, string.Format("Msg Type. not found."), sData);
                return nResult;
            }


            nLastpos = GetSpaceIndex(sData, nIndex += 1);
            if (nLastpos < 0 || nPos >= nLastpos)
            {
                nResult = -3;
                AddSyntaxErrorMsg(2, nIndex, string.Format("Msg Type not found."), sData);
                return nResult;
            }

            sItem = sData.Substring(nPos, nLastpos - nPos);

            // Odd function numbers may not be typed S, and even ones may not be typed P except
            // function 0. S1F2 P is rejected, while S9F0 P passes this check.
            if (((sNum % 2) == 1) && ((string.IsNullOrEmpty(sItem)) || (sItem.ToUpper() == "S")))
            {
                nResult = -3;
                nIndex = nPos;
                AddSyntaxErrorMsg(2, nIndex, string.Format("Msg Type Invaild."), sData);
                return nResult;
            }

            if ((sNum % 2) == 0 && (string.IsNullOrEmpty(sItem) || ((sNum != 0) && (sItem.ToUpper() == "P"))))
            {
                nResult = -3;
                nIndex = nPos;
                AddSyntaxErrorMsg(2, nIndex, string.Format("Msg Type Invaild."), sData);
                return nResult;
            }

            // SetMsgType leaves eMsgType untouched for any letter other than P, S or N, so the
            // check below catches an unknown letter only while the new message still holds None.
            SetMsgType(sItem, oSecsMessage);


            if (oSecsMessage.eMsgType == eMsgType.None)
            {
                nResult = -3;
                nIndex = nPos;
                AddSyntaxErrorMsg(2, nIndex, string.Format("Msg Type Invaild."), sData);
                return nResult;
            }


            nIndex = nLastpos;


            nLastpos = -1;

            // Starting just after the type letter, the first '>' or '<' ends the name text. Which
            // one was found (nError 2 or 3) decides between a closed header and a body.
            nLastpos = GetBracketIndex(sData, nIndex += 1, ref nError);


            if (nLastpos < 0)
            {
                nResult = -4;
                AddSyntaxErrorMsg(2, nIndex, string.Format("> Syntax Error."), sData);
                return nResult;
            }


            // The name text is trimmed, so " Report;desc \r\n" becomes "Report;desc".
            sItem = sData.Substring(nIndex, nLastpos - nIndex).Trim();


            if (!GetMsgName(sItem, oSecsMessage))
            {
                nResult = -4;
            }
            else if (nError == 2)
            {
                // '>' closes the header, and the block must then contain no other brackets. An
                // undefined message returns 2; any other becomes a header-only message returning
                // 1.
                nOpen--;
                nIndex = nLastpos + 1;


                if (CheckMsgInfoEnd(sData, nIndex) < 0)
                {

                    nResult = -4;
                }
                else
                {
                    if (oSecsMessage.bUndefine)
                    {
                        nResult = 2;
                    }
                    else
                    {
                        oSecsMessage.bHeaderOnly = true;
                        nIndex = nLastpos;
                        nResult = 1;
                    }
                }
            }
            else if (nError == 3)
            {
                // '<' starts a body, which an undefined-structure message may not have. Otherwise
                // nIndex is left on that '<' for GetMsgItemType and 0 is returned.
                if (oSecsMessage.bUndefine)
                {
                    nResult = -4;
                    AddSyntaxErrorMsg(2, nIndex, string.Format("> Syntax Error."), sData);
                    return nResult;
                }
                nOpen++;
                nIndex = nLastpos;
            }

            return nResult;
        }
        /// <summary>
        /// Splits the name text at its first ';' into sName and sDescript, both trimmed. "a;b;c"
        /// gives name "a" and description "b;c", and text without ';' sets only sName. If the
        /// undefined-structure marker is at position 0, the message is flagged and nothing else is
        /// set. Later in the text, the marker must be preceded by whitespace and followed only by
        /// whitespace, and the text before it is split: "Name;Note Undefined Structure" gives
        /// "Name" and "Note".
        /// </summary>
        bool GetMsgName(string sData, LSecsMessage oSecs)
        {
            bool bResult = true;
            string sItem = "";
            int nFind = -1;


            if (!string.IsNullOrEmpty(sData))
            {
                nFind = sData.IndexOf(m_sUndefine, StringComparison.CurrentCultureIgnoreCase);
                if (nFind > -1)
                {
                    if (nFind > 0)
                    {

                        sItem = sData.Substring(0, nFind).Trim();
                        // A marker joined to the preceding word, as in "NameUndefined Structure",
                        // is rejected.
                        if (!IsSpace(sData[nFind - 1]))
                        {
                            AddSyntaxErrorMsg(2, 0, string.Format(" Syntax Undefined Structure Error."), sData);
                            bResult = false;
                            return bResult;
                        }
                        if (GetNotSpaceIndex(sData, (m_sUndefine.Length + nFind)) > 0)
                        {
                            AddSyntaxErrorMsg(2, 0, string.Format(" Syntax Undefined Structure Error."), sData);
                            bResult = false;
                            return bResult;
                        }
                        oSecs.bUndefine = true;
                    }
                    else
                    {
                        oSecs.bUndefine = true;
                        return bResult;
                    }
                }
                else
                {
                    sItem = sData;
                }


                string[] aItem = sItem.Split(new char[] { ';' }, 2, StringSplitOptions.None);


                if (aItem != null)
                {
                    if (aItem.Length > 0)
                    {

                        for (int ii = 0; ii < aItem.Length; ii++)
                        {
                            if (ii == 0)
                            {
                                oSecs.sName = aItem[ii].Trim();
                            }
                            else if (ii == 1)
                            {
                                oSecs.sDescript = aItem[ii].Trim();
                            }
                        }
                    }
                }
            }
            return bResult;
        }
        /// <summary>
        /// Matches P, S or N ignoring case. Any other text, including the empty string, returns
        /// false and changes nothing.
        /// </summary>
        bool SetMsgType(string sValue, LSecsMessage oSecs)
        {
            bool bDef = false;
            if (sValue.ToUpper() == "P")
            {
                oSecs.eMsgType = eMsgType.Primary;
                bDef = true;
            }
            else if (sValue.ToUpper() == "S")
            {
                oSecs.eMsgType = eMsgType.Secondary;
                bDef = true;
            }
            else if (sValue.ToUpper() == "N")
            {
                oSecs.eMsgType = eMsgType.NoReply;
                bDef = true;
            }

            return bDef;
        }
        int AnalysisMsgItem(string sData, ref int nIndex, LSecsMessage oSecs)
        {
            int nResult = 0;

            int nLen = 0;
            nLen = sData.Length;

            do
            {
            } while (nLen >= nIndex);

            return nResult;
        }

        /// <summary>
        /// Reads a leaf item with nIndex just past its '&lt;'. The trimmed text up to the next
        /// '&gt;' becomes the link name, so "&lt; SVID &gt;" yields "SVID" and "&lt;SVID note&gt;"
        /// yields "SVID note". A case-insensitive dictionary match substitutes the stored spelling,
        /// and unknown names are kept as written. nOpne is decremented for the consumed '&gt;', and
        /// nIndex ends just past it. Returns -5 when no '&gt;' remains and -1 when nIndex is at or
        /// past the end.
        /// </summary>
        int CheckItemData(string sData, string sItem, ref int nIndex, LSecsItem oItem, ref int nOpne)
        {
            int nResult = 0;
            int nPos = -1;

            string sValue = "";




            DICValue oDic = null;

            if (sData.Length > nIndex)
            {
                nPos = sData.IndexOf(">", nIndex);
                if (nPos < 0)
                {
                    nResult = -5;
                    AddSyntaxErrorMsg(2, nPos, string.Format("> Syntax Error."), sData);
                    return nResult;
                }
                nOpne--;
                sValue = sData.Substring(nIndex, nPos - nIndex).Trim();
                CheckDic(sValue);
                oDic = GetDicByName(sValue);
                if (oDic != null)
                {
                    oItem.bLinkItem = true;
                    oItem.sLinkName = oDic.sName;

                    nIndex = ++nPos;
                }
                else
                {
                    oItem.bLinkItem = true;
                    oItem.sLinkName = sValue;
                    nIndex = ++nPos;
                }
            }
            else
            {
                nResult = -1;
            }
            return nResult;
        }
        /// <summary>
        /// Recursive item parser that walks the block until the text runs out or oItem.nOpen drops
        /// to 0. A list keyword creates a list sub item and recurses into it, any other token
        /// becomes a leaf through CheckItemData, and a '&gt;' met while skipping whitespace closes
        /// one level of oItem. Returns 0 on success, -4 for bracket or token errors, and -10 when a
        /// fixed list count disagrees with the children found.
        /// </summary>
        int GetMsgItemType(string sData, ref int nIndex, LSecsItem oItem)
        {

            int nResult = 0;
            int nLen = 0;
            int nPos = -1;
            int nLast = -1;
            int nCount = -1;
            string sItem = "";
            nLen = sData.Length;
            char[] szData = sData.ToCharArray();
            // Each pass handles one '<' or skips to the next significant character. The loop runs
            // while nIndex is before the last character and this level still has an open bracket.
            do
            {
                if (sData[nIndex] == '<')
                {
                    nPos = -1;
                    nLast = -1;
                    nIndex += 1;
                    // The token starts at the first non-space character after '<' and ends at
                    // whitespace or '>', so both "<L 2" and "<U4>" are cut correctly. A token with
                    // neither after it is rejected.
                    nPos = GetNotSpaceIndex(sData, nIndex);
                    if (nPos < 0)
                    {
                        nResult = -4;
                        AddSyntaxErrorMsg(2, nIndex, string.Format(" Syntax Error."), sData);
                        return nResult;
                    }


                    nLast = GetSpaceEndIndex(sData, nPos + 1);
                    if (nLast < 0 && nLast <= nPos)
                    {
                        nResult = -4;
                        AddSyntaxErrorMsg(2, nIndex, string.Format(" Syntax Error."), sData);
                        return nResult;
                    }


                    sItem = sData.Substring(nPos, nLast - nPos).Trim();

                    string sValue = "";
                    int nCmp = _projectVersion.CompareTo("3.3.0.0");
                    if (nCmp < 0)
                        sValue = "L";
                    else
                    {
                        sValue = "LIST";
                    }

                    if (sItem.ToUpper() == sValue)
                    {
                        nIndex = nLast;
                        nPos = -1;
                        nLast = -1;
                        // Reads the count token: "<L 2" gives "2" and "<L n" gives "n". N in
                        // either case makes an indefinite list with count -1; any other
                        // non-integer is an error.
                        nPos = GetNotSpaceIndex(sData, nIndex += 1);
                        nLast = GetSpaceEndIndex(sData, nIndex += 1);
                        if (nPos < 0 || nLast <= nPos)
                        {

                            nResult = -4;
                            AddSyntaxErrorMsg(2, nIndex, string.Format(" List size count not found."), sData);
                            return nResult;
                        }

                        LSecsItem oSubItem = new LSecsItem();
                        oSubItem.bLinkItem = false;
                        oSubItem.bListItem = true;


                        sItem = sData.Substring(nPos, nLast - nPos).Trim();
                        nIndex = nLast;


                        if (string.IsNullOrEmpty(sItem))
                        {
                            nResult = -4;
                            AddSyntaxErrorMsg(2, nIndex, string.Format(" List size count not found."), sData);
                            return nResult;
                        }

                        if (sItem.ToUpper() == "N")
                        {
                            oSubItem.bIndefinite = true;
                            oSubItem.nListCount = -1;
                        }
                        else if (int.TryParse(sItem, out nCount))
                        {
                            oSubItem.bIndefinite = false;
                            oSubItem.nListCount = nCount;
                        }
                        else
                        {
                            nResult = -4;
                            AddSyntaxErrorMsg(2, nIndex, string.Format(" List size count not found."), sData);
                            return nResult;
                        }


                        // The list is attached to its parent before its children are read, so a
                        // failure part-way leaves a partly filled list in the tree.
                        oItem.AddSubItem(oSubItem);
                        nIndex = nLast;
                        // For a non-zero count (including -1), the code looks at what follows.
                        // Text that is neither '<' nor '>' becomes, up to the next '<', the list's
                        // description: "<L 2 Status <A>" gets "Status".
                        if (oSubItem.nListCount != 0)
                        {

                            nPos = GetNotSpaceIndex(sData, nIndex + 1);
                            if (nPos < 0)
                            {
                                AddSyntaxErrorMsg(2, nIndex, string.Format(" Syntax Error."), sData);
                                break;
                            }

                            //itemcomment add
                            if (!(sData[nPos] == '<'    //sub item start
                                    || sData[nPos] == '>'))   //Item End
                            {
                                nLast = sData.IndexOf("<", nIndex + 1);
                                if (nLast > -1)
                                {
                                    sItem = sData.Substring(nPos, nLast - nPos).Trim();
                                    oSubItem.sDescription = sItem;
                                }
                            }




                            // An indefinite list followed directly by '>' has no children; the
                            // loop resumes at that '>' without recursing.
                            if (sData[nPos] == '>' && oSubItem.bIndefinite)
                            {
                                nIndex = nPos++;
                                continue;
                            }

                            // Children are read by a recursive call on the new list, which must
                            // end with its nOpen back at 0. A positive fixed count must also equal
                            // the number of children collected, otherwise the result is -10 with
                            // "item count mismatch".
                            nIndex = nPos;
                            oSubItem.nOpen += 1;
                            nResult = GetMsgItemType(sData, ref nIndex, oSubItem);


                            if (nResult < 0 || oSubItem.nOpen != 0)
                            {
                                break;
                            }


                            if (oSubItem.nListCount > 0)
                            {
                                if (oSubItem.nListCount != oSubItem.m_lstSubItem.Count)
                                {
                                    AddSyntaxErrorMsg(2, nIndex, string.Format(" Syntax item count mismatch."), sData);
                                    nResult = -10;
                                    break;
                                }
                            }
                            continue;
                        }
                        else
                        {
                            // A zero-length list such as "<L 0>" has no recursion; the next '>'
                            // closes it.
                            nLast = -1;
                            nLast = sData.IndexOf(">", nIndex);
                            if (nLast < 0)
                            {
                                nResult = -4;
                                AddSyntaxErrorMsg(2, nIndex, string.Format(" > Syntax Error"), sData);
                            }
                            oSubItem.nOpen--;
                            nIndex = nLast;
                        }
                    }
                    else
                    {
                        // Any other token is a leaf, built only when the header version is 3.0 or
                        // more. The open count rises for the '<' and falls through nBefore for the
                        // '>', so oItem.nOpen ends where it started. A non-list parent that
                        // already has a child rejects a second one with "item too many". Below 3.0
                        // no item is created and the raised count stays.
                        LSecsItem oItemData = new LSecsItem();
                        oItemData.bLinkItem = true;
                        oItem.nOpen++;
                        int nBefore = oItem.nOpen;
                        if (m_dVersion >= 3.0m)
                        {
                            nResult = CheckItemData(sData, sItem, ref nIndex, oItemData, ref nBefore);
                            if (nResult < 0)
                            {
                                nResult = -4;
                                break;
                            }
                            if (!oItem.bListItem && (oItem.m_lstSubItem.Count > 0))
                            {
                                nResult = -4;
                                AddSyntaxErrorMsg(2, nIndex, string.Format(" item too many"), sData);
                                break;
                            }

                            oItem.nOpen = nBefore;
                            oItem.AddSubItem(oItemData);
                        }
                    }
                }
                else
                {

                    // When not at '<', this skips to the next non-space character after the
                    // current one. A '>' found there closes one level of oItem; a '<' is handled
                    // on the next pass.
                    nPos = -1;
                    nPos = GetNotSpaceIndex(sData, nIndex += 1);
                    // The block ended while scanning. If oItem is still open with a negative
                    // count, the end is accepted only when the child at index nOpen-1 is an
                    // indefinite list with count -1; any other state logs "> Syntax Error". In the
                    // remaining cases a positive fixed count is compared with the children
                    // collected, and parsing stops.
                    if (nPos < 0)
                    {
                        if (oItem.nOpen > 0)
                        {
                            if (oItem.nListCount < 0)
                            {
                                if (oItem.m_lstSubItem[oItem.nOpen - 1].bIndefinite)
                                {
                                    if (oItem.m_lstSubItem[oItem.nOpen - 1].nListCount == -1)
                                        break;
                                    else
                                    {
                                        nResult = -4;
                                        AddSyntaxErrorMsg(2, nIndex, string.Format(" > Syntax Error"), sData);
                                        break;
                                    }
                                }
                                else
                                {

                                    nResult = -4;
                                    AddSyntaxErrorMsg(2, nIndex, string.Format(" > Syntax Error"), sData);
                                    break;
                                }
                            }
                            else
                            {
                                if (oItem.nListCount > 0)
                                {

                                    if (oItem.nListCount != oItem.m_lstSubItem.Count)
                                    {
                                        AddSyntaxErrorMsg(2, nIndex, string.Format(" Syntax item count mismatch."), sData);
                                        nResult = -10;
                                    }
                                }
                                break;
                            }
                        }
                        else
                        {
                            if (oItem.nListCount > 0)
                            {
                                if (oItem.nListCount != oItem.m_lstSubItem.Count)
                                {
                                    AddSyntaxErrorMsg(2, nIndex, string.Format(" Syntax item count mismatch."), sData);
                                    nResult = -10;
                                }
                            }
                            break;
                        }
                    }

                    if (sData[nPos] == '>')
                    {
                        oItem.nOpen--;
                    }
                    nIndex = nPos;
                }

            } while (((nLen - 1) > nIndex) && (oItem.nOpen > 0));

            return nResult;
        }
        /// <summary>
        /// Inverse of SetMsgType. None gives a single space, and a value not listed gives the empty
        /// string.
        /// </summary>
        public string MsgTypeToString(eMsgType eMsgType)
        {
            string sErol = "";
            switch (eMsgType)
            {
                case eMsgType.NoReply:
                    sErol = "N";
                    break;
                case eMsgType.None:
                    sErol = " ";
                    break;
                case eMsgType.Primary:
                    sErol = "P";
                    break;
                case eMsgType.Secondary:
                    sErol = "S";
                    break;
            }
            return sErol;
        }
        /// <summary>
        /// Indents by two spaces per level and ends the line with CR LF, so AddTab("&gt;", 2) gives
        /// "    &gt;\r\n". A count of 0 or less adds no indentation.
        /// </summary>
        public string AddTab(string sData, int nCount)
        {
            string sResult = "";


            for (int i = 1; i <= nCount; i++)
            {
                sResult += string.Format("  ");
            }
            sResult += string.Format("{0}{1}", sData, "\r\n");

            return sResult;
        }
        /// <summary>
        /// Renders the children of a list item one level deeper than ntab. A child list prints its
        /// header ("&lt;LIST 2 desc", "&lt;L 2 desc", or n for indefinite), then its own children
        /// by recursion, then "&gt;" at its header's level. A leaf prints "&lt;name&gt;", and
        /// children marked bRoot are skipped. Example: a list at ntab 1 with leaves A and B gives "
        /// &lt;A&gt;\r\n    &lt;B&gt;\r\n". Called on a leaf, it prints that leaf at ntab.
        /// </summary>
        public string ItemToString(LSecsItem oItem, int ntab)
        {
            int nTabResult = 0;
            int nChildIndex = 0;
            string sMst = "";
            int nSubItem = oItem.m_lstSubItem.Count;
            nTabResult = ntab;

            int nCmp = _projectVersion.CompareTo("3.3.0.0");
            if (oItem.bListItem)
            {
                bool bTabAdd = false;
                for (int i = 0; i < nSubItem; i++)
                {
                    LSecsItem oSubItem1 = oItem.m_lstSubItem[i];
                    if (oSubItem1 != null)
                    {
                        if (!oSubItem1.bRoot)
                        {
                            if (oSubItem1.bListItem)
                            {
                                if (!bTabAdd)
                                {

                                    bTabAdd = true;
                                    nTabResult++;
                                }

                                // A list is written as indefinite when either its flag is set or
                                // its count is -1.
                                if (oSubItem1.bIndefinite || (oSubItem1.nListCount == -1))
                                {

                                    if (nCmp < 0)
                                        sMst += AddTab(string.Format("<L n {0}", oSubItem1.sDescription), ntab + 1);
                                    else
                                    {
                                        sMst += AddTab(string.Format("<LIST n {0}", oSubItem1.sDescription), ntab + 1);
                                    }
                                    sMst += ItemToString(oSubItem1, ntab + 1);
                                    sMst += AddTab(string.Format(">", oSubItem1.nListCount), ntab + 1);
                                }
                                else
                                {
                                    if (nCmp < 0)
                                        sMst += AddTab(string.Format("<L {0} {1}", oSubItem1.nListCount, oSubItem1.sDescription), ntab + 1);
                                    else
                                    {
                                        sMst += AddTab(string.Format("<LIST {0} {1}", oSubItem1.nListCount, oSubItem1.sDescription), ntab + 1);
                                    }
                                    sMst += ItemToString(oSubItem1, ntab + 1);
                                    sMst += AddTab(string.Format(">", oSubItem1.nListCount), ntab + 1);
                                }
                            }
                            else
                            {
                                sMst += AddTab(string.Format("<{0}>", oSubItem1.sLinkName), ntab + 1);
                            }
                        }
                    }
                }
            }
            else if (oItem.bLinkItem)
            {
                sMst += AddTab(string.Format("<{0}>", oItem.sLinkName), ntab);
            }
            return sMst;
        }
        /// <summary>
        /// Renders one message for SaveSml, or returns "" to leave it out. With DataManager's
        /// UseANY set, undefined-structure messages are left out. Without it, a defined message is
        /// left out when an undefined one with the same stream and function exists. S7F23 and S7F26
        /// may also be left out by the FormattedPPType setting. Otherwise the header line is
        /// followed by "Undefined Structure", by nothing, or by the items, then "&gt;" and a blank
        /// line.
        /// </summary>
        public string MsgToStringSECS(LSecsMessage oMsg)
        {
            string sMsg = "";
            int nCount = 0;
            int nItemCount = 0;

            bool bNoitem = false;
            bool bUndefine_ANY = false;
            bUndefine_ANY = DataManager.GetInstance().UseANY;
            int nCmp = _projectVersion.CompareTo("3.3.0.0");
            if (oMsg != null)
            {
                nItemCount = oMsg.m_lstItem.Count;
                if (nItemCount == 0)
                {
                    bNoitem = true;
                }
                if (bUndefine_ANY && oMsg.bUndefine)
                    return "";
                if (!bUndefine_ANY && !oMsg.bUndefine)
                {
                    if (ChkUdefinedExis(oMsg))
                        return "";

                }
                // For S7F23 and S7F26, only the first module entry
                // E30/ProcessProgram/FormattedPPType counts. With "2", the message is skipped when
                // the node at item path 0→3→0→1 has exactly one child linked to PPARM. With "1",
                // it is skipped when that node's first child has two children. Any exception, such
                // as an index out of range on a differently shaped message, is swallowed and
                // rendering continues.
                if (oMsg.nStr == 7)
                {
                    if (oMsg.nFunc == 23 || oMsg.nFunc == 26)
                    {
                        try
                        {
                            foreach (ModuleInfoData item in DataManager.GetInstance().ModuleList)
                            {
                                if (item.Module == "E30" && item.Section == "ProcessProgram" && item.Key == "FormattedPPType")
                                {
                                    if (item.Value.Trim() == "2")
                                    {
                                        if (oMsg.m_lstItem[0].m_lstSubItem[3].m_lstSubItem[0].m_lstSubItem[1].m_lstSubItem.Count == 1 &&
                                            oMsg.m_lstItem[0].m_lstSubItem[3].m_lstSubItem[0].m_lstSubItem[1].m_lstSubItem[0].sLinkName == "PPARM")
                                        {
                                            return "";
                                        }
                                    }
                                    else if (item.Value.Trim() == "1" &&
                                        oMsg.m_lstItem[0].m_lstSubItem[3].m_lstSubItem[0].m_lstSubItem[1].m_lstSubItem[0].m_lstSubItem.Count == 2)
                                    {
                                        return "";
                                    }
                                    break;
                                }
                            }
                        }
                        catch
                        { }
                    }
                }
                // A header-only message closes right after its header line: "<S1F1 P
                // Name\r\n>\r\n", with ";desc" added to the header when a description exists.
                if (oMsg.bHeaderOnly && !oMsg.bUndefine)
                {
                    if (oMsg.sDescript.Length > 0)
                    {
                        sMsg = string.Format("<S{0}F{1} {2} {3};{4}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName, oMsg.sDescript);
                        sMsg += string.Format(">\r\n");
                    }
                    else
                    {
                        sMsg = string.Format("<S{0}F{1} {2} {3}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName);
                        sMsg += string.Format(">\r\n");
                    }
                }
                else
                {
                    if (oMsg.bUndefine)
                    {
                        if (oMsg.sDescript.Length > 0)
                        {
                            sMsg = string.Format("<S{0}F{1} {2} {3};{4}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName, oMsg.sDescript);
                            sMsg += string.Format("{0}{1}", "\tUndefined Structure\r\n", ">\r\n");
                        }
                        else
                        {
                            sMsg = string.Format("<S{0}F{1} {2} {3}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName);
                            sMsg += string.Format("{0}{1}", "\tUndefined Structure\r\n", ">\r\n");
                        }
                    }
                    else
                    {

                        if (oMsg.sDescript.Length > 0)
                        {
                            sMsg = string.Format("<S{0}F{1} {2} {3};{4}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName, oMsg.sDescript);
                        }
                        else
                        {
                            sMsg = string.Format("<S{0}F{1} {2} {3}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName);
                        }
                        // Each top-level item is written at indent 1. A list prints its header and
                        // children, and its closing '>' is written once after the loop, guarded by
                        // bNoitem. A leaf sets bNoitem, so a leaf-only body gets no extra '>'. The
                        // message's own '>' and a blank line follow.
                        nCount = 0;
                        for (; nCount < nItemCount; nCount++)
                        {
                            LSecsItem oItem = oMsg.m_lstItem[nCount];
                            if (oItem != null)
                            {
                                if (oItem.bListItem)
                                {
                                    if (oItem.bIndefinite)
                                    {


                                        if (nCmp < 0)
                                            sMsg += AddTab(string.Format("<L n {0}", oItem.sDescription), 1);
                                        else
                                        {
                                            sMsg += AddTab(string.Format("<LIST n {0}", oItem.sDescription), 1);
                                        }
                                        sMsg += ItemToString(oItem, 1);
                                    }
                                    else
                                    {

                                        if (nCmp < 0)
                                            sMsg += AddTab(string.Format("<L {0} {1}", oItem.nListCount, oItem.sDescription), 1);
                                        else
                                            sMsg += AddTab(string.Format("<LIST {0} {1}", oItem.nListCount, oItem.sDescription), 1);
                                        sMsg += ItemToString(oItem, 1);
                                    }
                                }
                                else if (oItem.bLinkItem)
                                {
                                    sMsg += AddTab(string.Format("<{0}>", oItem.sLinkName), 1);
                                    bNoitem = true;
                                }
                            }
                        }
                        if (!bNoitem)
                        {

                            sMsg += AddTab(string.Format(">"), 1);
                        }

                        sMsg += ">\r\n";
                    }
                }
                sMsg += "\r\n";
            }
            return sMsg;
        }
        /// <summary>
        /// Same rendering as MsgToStringSECS, including the S7F23/S7F26 rule, but without the
        /// UseANY and same-stream-function filters, so undefined-structure messages are always
        /// written with their marker line.
        /// </summary>
        public string MsgToStringUser(LSecsMessage oMsg)
        {
            string sMsg = "";
            int nCount = 0;
            int nItemCount = 0;

            bool bNoitem = false;
            int nCmp = _projectVersion.CompareTo("3.3.0.0");
            if (oMsg != null)
            {
                nItemCount = oMsg.m_lstItem.Count;
                if (nItemCount == 0)
                {
                    bNoitem = true;
                }

                if (oMsg.nStr == 7)
                {
                    if (oMsg.nFunc == 23 || oMsg.nFunc == 26)
                    {
                        try
                        {
                            foreach (ModuleInfoData item in DataManager.GetInstance().ModuleList)
                            {
                                if (item.Module == "E30" && item.Section == "ProcessProgram" && item.Key == "FormattedPPType")
                                {
                                    if (item.Value.Trim() == "2")
                                    {
                                        if (oMsg.m_lstItem[0].m_lstSubItem[3].m_lstSubItem[0].m_lstSubItem[1].m_lstSubItem.Count == 1 &&
                                            oMsg.m_lstItem[0].m_lstSubItem[3].m_lstSubItem[0].m_lstSubItem[1].m_lstSubItem[0].sLinkName == "PPARM")
                                        {
                                            return "";
                                        }
                                    }
                                    else if (item.Value.Trim() == "1" &&
                                        oMsg.m_lstItem[0].m_lstSubItem[3].m_lstSubItem[0].m_lstSubItem[1].m_lstSubItem[0].m_lstSubItem.Count == 2)
                                    {
                                        return "";
                                    }
                                    break;
                                }
                            }
                        }
                        catch
                        { }
                    }
                }

                if (oMsg.bHeaderOnly && !oMsg.bUndefine)
                {
                    if (oMsg.sDescript.Length > 0)
                    {
                        sMsg = string.Format("<S{0}F{1} {2} {3};{4}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName, oMsg.sDescript);
                        sMsg += string.Format(">\r\n");
                    }
                    else
                    {
                        sMsg = string.Format("<S{0}F{1} {2} {3}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName);
                        sMsg += string.Format(">\r\n");
                    }
                }
                else
                {
                    if (oMsg.bUndefine)
                    {
                        if (oMsg.sDescript.Length > 0)
                        {
                            sMsg = string.Format("<S{0}F{1} {2} {3};{4}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName, oMsg.sDescript);
                            sMsg += string.Format("{0}{1}", "\tUndefined Structure\r\n", ">\r\n");
                        }
                        else
                        {
                            sMsg = string.Format("<S{0}F{1} {2} {3}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName);
                            sMsg += string.Format("{0}{1}", "\tUndefined Structure\r\n", ">\r\n");
                        }
                    }
                    else
                    {

                        if (oMsg.sDescript.Length > 0)
                        {
                            sMsg = string.Format("<S{0}F{1} {2} {3};{4}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName, oMsg.sDescript);
                        }
                        else
                        {
                            sMsg = string.Format("<S{0}F{1} {2} {3}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName);
                        }
                        nCount = 0;
                        for (; nCount < nItemCount; nCount++)
                        {
                            LSecsItem oItem = oMsg.m_lstItem[nCount];
                            if (oItem != null)
                            {
                                if (oItem.bListItem)
                                {
                                    if (oItem.bIndefinite)
                                    {


                                        if (nCmp < 0)
                                            sMsg += AddTab(string.Format("<L n {0}", oItem.sDescription), 1);
                                        else
                                        {
                                            sMsg += AddTab(string.Format("<LIST n {0}", oItem.sDescription), 1);
                                        }
                                        sMsg += ItemToString(oItem, 1);
                                    }
                                    else
                                    {

                                        if (nCmp < 0)
                                            sMsg += AddTab(string.Format("<L {0} {1}", oItem.nListCount, oItem.sDescription), 1);
                                        else
                                        {
                                            sMsg += AddTab(string.Format("<LIST {0} {1}", oItem.nListCount, oItem.sDescription), 1);
                                        }
                                        sMsg += ItemToString(oItem, 1);
                                    }
                                }
                                else if (oItem.bLinkItem)
                                {
                                    sMsg += AddTab(string.Format("<{0}>", oItem.sLinkName), 1);
                                    bNoitem = true;
                                }
                            }
                        }
                        if (!bNoitem)
                        {

                            sMsg += AddTab(string.Format(">"), 1);
                        }

                        sMsg += ">\r\n";
                    }

                }

                sMsg += "\r\n";
            }


            return sMsg;
        }

        /// <summary>
        /// Plain rendering with no filters and no S7 rule, so every message given produces text;
        /// SaveSECSMsgSml writes through it.
        /// </summary>
        public string MsgToString2(LSecsMessage oMsg)
        {
            string sMsg = "";
            int nCount = 0;
            int nItemCount = 0;
            bool bNoitem = false;
            int nCmp = _projectVersion.CompareTo("3.3.0.0");
            if (oMsg != null)
            {
                nItemCount = oMsg.m_lstItem.Count;
                if (nItemCount == 0)
                {
                    bNoitem = true;
                }

                if (oMsg.bHeaderOnly && !oMsg.bUndefine)
                {
                    if (oMsg.sDescript.Length > 0)
                    {
                        sMsg = string.Format("<S{0}F{1} {2} {3};{4}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName, oMsg.sDescript);
                        sMsg += string.Format(">\r\n");
                    }
                    else
                    {
                        sMsg = string.Format("<S{0}F{1} {2} {3}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName);
                        sMsg += string.Format(">\r\n");
                    }
                }
                else
                {
                    if (oMsg.bUndefine)
                    {
                        if (oMsg.sDescript.Length > 0)
                        {
                            sMsg = string.Format("<S{0}F{1} {2} {3};{4}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName, oMsg.sDescript);
                            sMsg += string.Format("{0}{1}", "\tUndefined Structure\r\n", ">\r\n");
                        }
                        else
                        {
                            sMsg = string.Format("<S{0}F{1} {2} {3}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName);
                            sMsg += string.Format("{0}{1}", "\tUndefined Structure\r\n", ">\r\n");
                        }
                    }
                    else
                    {
                        if (oMsg.sDescript.Length > 0)
                        {
                            sMsg = string.Format("<S{0}F{1} {2} {3};{4}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName, oMsg.sDescript);
                        }
                        else
                        {
                            sMsg = string.Format("<S{0}F{1} {2} {3}\r\n", oMsg.nStr, oMsg.nFunc, MsgTypeToString(oMsg.eMsgType), oMsg.sName);
                        }
                        nCount = 0;
                        for (; nCount < nItemCount; nCount++)
                        {
                            LSecsItem oItem = oMsg.m_lstItem[nCount];
                            if (oItem != null)
                            {
                                if (oItem.bListItem)
                                {
                                    if (oItem.bIndefinite)
                                    {


                                        if (nCmp < 0)
                                            sMsg += AddTab(string.Format("<L n {0}", oItem.sDescription), 1);
                                        else
                                        {
                                            sMsg += AddTab(string.Format("<LIST n {0}", oItem.sDescription), 1);
                                        }
                                        sMsg += ItemToString(oItem, 1);
                                    }
                                    else
                                    {

                                        if (nCmp < 0)
                                            sMsg += AddTab(string.Format("<L {0} {1}", oItem.nListCount, oItem.sDescription), 1);
                                        else
                                        {
                                            sMsg += AddTab(string.Format("<LIST {0} {1}", oItem.nListCount, oItem.sDescription), 1);
                                        }
                                        sMsg += ItemToString(oItem, 1);
                                    }
                                }
                                else if (oItem.bLinkItem)
                                {
                                    sMsg += AddTab(string.Format("<{0}>", oItem.sLinkName), 1);
                                    bNoitem = true;
                                }
                            }
                        }
                        if (!bNoitem)
                        {

                            sMsg += AddTab(string.Format(">"), 1);
                        }

                        sMsg += ">\r\n";
                    }

                }

                sMsg += "\r\n";
            }


            return sMsg;
        }
        /// <summary>
        /// Joins the two values with a comma: ("U4", "ASCII") gives "U4,ASCII".
        /// </summary>
        string AddToType(string sData, string sValue)
        {
            string sReturn = "";
            sReturn = string.Format("{0},{1}", sData, sValue);
            return sReturn;
        }
        /// <summary>
        /// Writes the type name followed by its size suffix, such as "ASCII[n]" or, in a 3.3 or
        /// later project, "UINT4[1]". A null type gives the empty string.
        /// </summary>
        string HeaderItemToString(LItemtype otype)
        {
            string sResult = "";
            if (otype != null)
            {
                sResult = string.Format("{0}{1}", typeToString(otype.eSecsItemType), countToString(otype));
            }
            return sResult;
        }
        /// <summary>
        /// A negative nEnd means unbounded and gives "[n]". With bOr the range "[nStart,nEnd]" is
        /// written, such as "[1,10]"; otherwise just "[nEnd]".
        /// </summary>
        string countToString(LItemtype otype)
        {
            string sResult = "";
            if (otype != null)
            {
                if (otype.nEnd < 0)
                {
                    sResult = "[n]";
                }
                else if (otype.bOr)
                {
                    sResult = string.Format("[{0},{1}]", otype.nStart, otype.nEnd);
                }
                else
                {
                    sResult = string.Format("[{0}]", otype.nEnd);
                }
            }
            return sResult;
        }
        /// <summary>
        /// Returns true for each listed item type and false for any other enum value.
        /// </summary>
        bool CheckUpDataType(eSecsItemType etype)
        {
            bool bRes = true;
            switch (etype)
            {
                case eSecsItemType.SML_LIST:
                case eSecsItemType.SML_ASCII:
                case eSecsItemType.SML_BINARY:
                case eSecsItemType.SML_BOOL:
                case eSecsItemType.SML_I1:
                case eSecsItemType.SML_I2:
                case eSecsItemType.SML_I4:
                case eSecsItemType.SML_I8:
                case eSecsItemType.SML_U1:
                case eSecsItemType.SML_U2:
                case eSecsItemType.SML_U4:
                case eSecsItemType.SML_U8:
                case eSecsItemType.SML_F4:
                case eSecsItemType.SML_F8:
                case eSecsItemType.SML_JIS8:
                case eSecsItemType.SML_NOT_ASSIGNED:
                case eSecsItemType.SML_X_I:
                case eSecsItemType.SML_X_U:
                case eSecsItemType.SML_X_F:
                    break;
                default:
                    bRes = false;
                    break;
            }
            return bRes;
        }
        string typeToString(eSecsItemType etype)
        {
            string sResult = "";
            int nCmp = _projectVersion.CompareTo("3.3.0.0");
            switch (etype)
            {
                case eSecsItemType.SML_ASCII:
                    if (nCmp < 0)
                        sResult = "A";
                    else
                    {
                        sResult = "ASCII";
                    }
                    break;

                case eSecsItemType.SML_BINARY:
                    sResult = "BINARY";
                    break;
                case eSecsItemType.SML_BOOL:
                    sResult = "BOOL";
                    break;

                case eSecsItemType.SML_F4:
                    if (nCmp < 0)
                        sResult = "F4";
                    else
                        sResult = "FLOAT4";
                    break;

                case eSecsItemType.SML_F8:
                    if (nCmp < 0)
                        sResult = "F8";
                    else
                        sResult = "FLOAT8";
                    break;

                case eSecsItemType.SML_I1:
                    if (nCmp < 0)
                        sResult = "I1";
                    else
                        sResult = "INT1";
                    break;

                case eSecsItemType.SML_I2:
                    if (nCmp < 0)
                        sResult = "I2";
                    else
                        sResult = "INT2";
                    break;

                case eSecsItemType.SML_I4:
                    if (nCmp < 0)
                        sResult = "I4";
                    else
                        sResult = "INT4";
                    break;

                case eSecsItemType.SML_I8:
                    if (nCmp < 0)
                        sResult = "I8";
                    else
                        sResult = "INT8";
                    break;

                case eSecsItemType.SML_JIS8:
                    if (nCmp < 0)
                        sResult = "J8";
                    else
                        sResult = "JIS8";
                    break;

                case eSecsItemType.SML_LIST:
                    if (nCmp < 0)
                        sResult = "L";
                    else
                        sResult = "LIST";
                    break;

                case eSecsItemType.SML_NOT_ASSIGNED:
                    sResult = "ANY";
                    break;

                case eSecsItemType.SML_U1:
                    if (nCmp < 0)
                        sResult = "U1";
                    else sResult = "UINT1";
                    break;

                case eSecsItemType.SML_U2:
                    if (nCmp < 0)
                        sResult = "U2";
                    else
                        sResult = "UINT2";
                    break;

                case eSecsItemType.SML_U4:
                    if (nCmp < 0)
                        sResult = "U4";
                    else
                        sResult = "UINT4";
                    break;

                case eSecsItemType.SML_U8:
                    if (nCmp < 0)
                        sResult = "U8";
                    else
                        sResult = "UINT8";
                    break;

                case eSecsItemType.SML_X_F:
                    sResult = "Fx";
                    break;

                case eSecsItemType.SML_X_I:
                    sResult = "Ix";
                    break;

                case eSecsItemType.SML_X_U:
                    sResult = "Ux";
                    break;

            }
            return sResult;
        }
        /// <summary>
        /// Writes a dictionary entry as one header line. Name SVID with types U4 size 1 and ASCII
        /// unbounded gives "&lt;item SVID=UINT4[1],ASCII[n] &gt;\r\n" in a 3.3 or later project.
        /// Only the last type adds " &gt;" and CR LF, so an entry with no types, or a null last
        /// type, ends without them.
        /// </summary>
        public string HeaderToString(DICValue oDic)
        {
            string sResult = "";
            int nItem = 0;
            int nSize = 0;
            if (oDic != null)
            {
                nSize = oDic.m_arItemTypes.Count;
                sResult = string.Format("<item {0}=", oDic.sName);
                nItem = 0;
                for (; nItem < nSize; nItem++)
                {
                    LItemtype oType = (LItemtype)oDic.m_arItemTypes[nItem];
                    if (oType != null)
                    {
                        if (nItem == (nSize - 1))
                        {
                            sResult += string.Format("{0} >{1}", HeaderItemToString(oType), "\r\n");
                        }
                        else
                        {
                            sResult += string.Format("{0},", HeaderItemToString(oType));
                        }
                    }
                }
            }
            return sResult;
        }
        /// <summary>
        /// Same type list as HeaderToString, but opened by "&lt; " with no name: "&lt;
        /// UINT4[1],ASCII[n] &gt;\r\n".
        /// </summary>
        public string ItemDicToString(DICValue oDic)
        {
            string sResult = "";
            int nItem = 0;
            int nSize = 0;
            if (oDic != null)
            {
                nSize = oDic.m_arItemTypes.Count;
                sResult = string.Format("< ");
                nItem = 0;
                for (; nItem < nSize; nItem++)
                {
                    LItemtype oType = (LItemtype)oDic.m_arItemTypes[nItem];
                    if (oType != null)
                    {
                        if (nItem == (nSize - 1))
                        {
                            sResult += string.Format("{0} >{1}", HeaderItemToString(oType), "\r\n");
                        }
                        else
                        {
                            sResult += string.Format("{0},", HeaderItemToString(oType));
                        }
                    }
                }
            }
            return sResult;
        }
        /// <summary>
        /// finish is StreamWriter's append flag. With false, the XCom header is written and the
        /// file is overwritten; with true, messages are appended with no header. Each message's
        /// bHeaderOnly is reset from whether it has items before MsgToStringUser renders it, so the
        /// stored messages change. Returns true after a successful write, and also whenever the
        /// message list is empty, whether or not anything was written.
        /// </summary>
        public bool SaveUserMsgSml(string sPath, bool finish)
        {
            bool bResult = false;
            string sValue = "";

            string sItem = "";
            int nCmp = _projectVersion.CompareTo("3.3.0.0");
            System.Text.StringBuilder oBulider = new StringBuilder(5000);

            if (!finish)
            {
                if (nCmp < 0)
                    sItem = "<XCom 3.0 SML>\r\n";
                else
                    sItem = "<XCom 3.4>\r\n";
                oBulider.Append(sItem);
            }

            int nItem = m_lstSecsMsg.Count;
            string my = "";
            for (int i = 0; i < nItem; i++)
            {
                LSecsMessage oItem = m_lstSecsMsg[i];

                if (oItem != null)
                {
                    //DH65107부터 Item이 있으면 HD False
                    if (oItem.m_lstItem.Count > 0)
                        oItem.bHeaderOnly = false;
                    else
                        oItem.bHeaderOnly = true;
                    my = MsgToStringUser(oItem);
                    if (my.Length > 0)
                    {
                        oBulider.Append(my);
                    }
                }
            }
            if (nItem == 0)
            {
                bResult = true;
            }

            sValue = oBulider.ToString();
            if (sValue.Length > 0)
            {
                // The file must already exist; a missing path leaves the result false unless the
                // message list was empty.
                if (File.Exists(sPath))
                {

                    // Create a stream to the output file
                    using (StreamWriter sw = new StreamWriter(sPath, finish, Encoding.Default))
                    {


                        // Write failures of the three caught types are logged through DataManager
                        // and set the result to false.
                        try
                        {
                            // Actually write the stuff to the file
                            sw.Write(sValue);

                            bResult = true;
                        }
                        catch (ObjectDisposedException oe)
                        {
                            bResult = false;
                            DataManager.GetInstance().SetLog(string.Format("[Exception] SMLParser SaveUserMsgSml : {0}", oe.Message));
                        }
                        catch (NotSupportedException ne)
                        {
                            bResult = false;
                            DataManager.GetInstance().SetLog(string.Format("[Exception] SMLParser SaveUserMsgSml : {0}", ne.Message));
                        }
                        catch (IOException ie)
                        {

                            bResult = false;
                            DataManager.GetInstance().SetLog(string.Format("[Exception] SMLParser SaveUserMsgSml : {0}", ie.Message));
                        }


                        sw.Close();

                    }
                }
            }
            return bResult;
        }
        /// <summary>
        /// Uses the same append/overwrite rule as SaveUserMsgSml, but the file is created if
        /// missing, messages go through MsgToString2 as they are, and bHeaderOnly is not touched.
        /// Returns true only after a successful write. Exceptions outside the Write call, such as
        /// from opening the file, reach the outer handler, which returns false without logging.
        /// </summary>
        public bool SaveSECSMsgSml(string sPath, bool finish)
        {
            bool bResult = false;
            string sValue = "";
            string sItem = "";
            StringBuilder oBulider = new StringBuilder(5000);
            int nCmp = _projectVersion.CompareTo("3.3.0.0");
            if (!finish)
            {
                if (nCmp < 0)
                    sItem = "<XCom 3.0 SML>\r\n";
                else
                    sItem = "<XCom 3.4>\r\n";

                oBulider.Append(sItem);
            }

            int nItem = m_lstSecsMsg.Count;
            string my = "";
            for (int i = 0; i < nItem; i++)
            {
                LSecsMessage oItem = m_lstSecsMsg[i];

                if (oItem != null)
                {
                    my = MsgToString2(oItem);
                    if (my.Length > 0)
                    {
                        oBulider.Append(my);
                    }
                }
            }

            sValue = oBulider.ToString();
            if (sValue.Length > 0)
            {
                try
                {

                    using (StreamWriter sw = new StreamWriter(sPath, finish, Encoding.Default))

                    {

                        try
                        {
                            // Actually write the stuff to the file
                            sw.Write(sValue);

                            bResult = true;
                        }
                        catch (ObjectDisposedException oe)
                        {
                            bResult = false;
                            DataManager.GetInstance().SetLog(string.Format("[Exception] SMLParser SaveSECSMsgSml : {0}", oe.Message));
                        }
                        catch (NotSupportedException ne)
                        {
                            bResult = false;
                            DataManager.GetInstance().SetLog(string.Format("[Exception] SMLParser SaveSECSMsgSml : {0}", ne.Message));
                        }
                        catch (IOException ie)
                        {

                            bResult = false;
                            DataManager.GetInstance().SetLog(string.Format("[Exception] SMLParser SaveSECSMsgSml : {0}", ie.Message));
                        }


                        sw.Close();

                    }
                }
                catch (Exception)
                {
                }
            }
            return bResult;
        }
        /// <summary>
        /// Writes the complete file, always overwriting: the version-dependent XCom header, one
        /// header line per dictionary entry, then every message through MsgToStringSECS, which can
        /// leave messages out. Returns true only after a successful write. Write failures are
        /// logged, while errors from opening the file are caught by the inner handler without
        /// logging.
        /// </summary>
        public bool SaveSml(string sPath)
        {
            bool bResult = false;
            try
            {
                string sValue = "";
                string sItem = "";
                StringBuilder oBulider = new StringBuilder(5000);
                int nCmp = _projectVersion.CompareTo("3.3.0.0");
                if (nCmp < 0)
                    sItem = "<XCom 3.0 SML>\r\n";
                else
                    sItem = "<XCom 3.4>\r\n";

                oBulider.Append(sItem);

                int nItem = GetDicCount();
                for (int i = 0; i < nItem; i++)
                {
                    DICValue oItem = GetDic(i);

                    if (oItem != null)
                    {
                        // Entries whose name or data type equals the empty string are left out of
                        // the file.
                        if (oItem.sName != "" && oItem.sDataType != "")
                        {
                            sItem = HeaderToString(oItem);
                            if (sItem.Length > 0)
                            {
                                oBulider.Append(sItem);
                            }
                        }
                    }
                }
                nItem = m_lstSecsMsg.Count;
                string my = "";
                for (int i = 0; i < nItem; i++)
                {
                    LSecsMessage oItem = m_lstSecsMsg[i];

                    if (oItem != null)
                    {
                        my = MsgToStringSECS(oItem);
                        if (my.Length > 0)
                        {
                            oBulider.Append(my);
                        }
                    }
                }

                sValue = oBulider.ToString();
                if (sValue.Length > 0)
                {
                    try
                    {

                        using (StreamWriter sw = new StreamWriter(sPath, false, Encoding.Default))

                        {

                            try
                            {
                                // Actually write the stuff to the file
                                sw.Write(sValue);

                                bResult = true;
                            }
                            catch (ObjectDisposedException oe)
                            {
                                bResult = false;
                                DataManager.GetInstance().SetLog(string.Format("[Exception] SMLParser SaveSml : {0}", oe.Message));
                            }
                            catch (NotSupportedException ne)
                            {
                                bResult = false;
                                DataManager.GetInstance().SetLog(string.Format("[Exception] SMLParser SaveSml : {0}", ne.Message));
                            }
                            catch (IOException ie)
                            {

                                bResult = false;
                                DataManager.GetInstance().SetLog(string.Format("[Exception] SMLParser SaveSml : {0}", ie.Message));

                            }

                            sw.Close();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception ex)
            {

                DataManager.GetInstance().SetLog(string.Format("[Exception] SMLParser SaveSml End : {0}", ex.Message));
            }

            return bResult;
        }
        /// <summary>
        /// ClearAll also empties m_lstType, so InitSml must run again before the text is analysed,
        /// and the item dictionary, which is rebuilt from the project's data item dictionary as
        /// SMLReader does. Read errors are only logged, and the parser is left empty.
        /// </summary>
        public void ReadSml(string sPath)
        {
            try
            {
                ClearAll();
                // AnalysisSml searches for message positions only when GetDicCount() is above 0,
                // so messages are read only if the dictionary holds entries once this call
                // returns.
                DataManager.GetInstance().SetDataItemDictionary();
                string sResult = "";
                using (FileStream sr = new FileStream(sPath, FileMode.Open, FileAccess.Read))
                {


                    if (sr != null)
                    {
                        using (var oWriter = new StreamReader(sr, Encoding.Default))
                        {
                            // The whole file is read with Encoding.Default, the same encoding the
                            // save methods write with.
                            sResult = oWriter.ReadToEnd();
                            // InitSml gets the version already stored, so only the type list
                            // changes here. AnalysisSml's version result is discarded, and parse
                            // problems show up only in m_lstSynError.
                            this.InitSml(_projectVersion);
                            AnalysisSml(sResult);

                            oWriter.Close();
                        }
                    }
                    sr.Close();
                    sr.Dispose();
                }
            }
            catch (Exception ex)
            {
                DataManager.GetInstance().SetLog(string.Format("[Exception] SMLParser ReadSml : {0}", ex.Message));
            }
        }
        /// <summary>
        /// Maps a type keyword, ignoring case, onto oItemType. Short and long spellings both work:
        /// L/LIST, A/ASCII/TEXT, B/BIN/BINARY, J/J8/JIS8, I4/INT4, U2/UINT2, F8/FLOAT8, and also
        /// Ix, Ux, Fx and ANY. Returns false for empty input or an unknown word and leaves the type
        /// unchanged.
        /// </summary>
        public bool SetType(string sData, LItemtype oItemType)
        {
            bool bResult = false;
            if (!string.IsNullOrEmpty(sData))
            {
                switch (sData.ToUpper())
                {
                    case "L":
                    case "LIST":
                        oItemType.eSecsItemType = eSecsItemType.SML_LIST;
                        bResult = true;
                        break;
                    case "BINARY":
                        oItemType.eSecsItemType = eSecsItemType.SML_BINARY;
                        bResult = true;
                        break;
                    case "BIN":
                        oItemType.eSecsItemType = eSecsItemType.SML_BINARY;
                        bResult = true;
                        break;
                    case "B":
                        oItemType.eSecsItemType = eSecsItemType.SML_BINARY;
                        bResult = true;
                        break;
                    case "A":
                    case "ASCII":
                        oItemType.eSecsItemType = eSecsItemType.SML_ASCII;
                        bResult = true;
                        break;
                    case "TEXT":
                        oItemType.eSecsItemType = eSecsItemType.SML_ASCII;
                        bResult = true;
                        break;
                    case "BOOL":
                        oItemType.eSecsItemType = eSecsItemType.SML_BOOL;
                        bResult = true;
                        break;
                    case "I1":
                    case "INT1":
                        oItemType.eSecsItemType = eSecsItemType.SML_I1;
                        bResult = true;
                        break;
                    case "I2":
                    case "INT2":
                        oItemType.eSecsItemType = eSecsItemType.SML_I2;
                        bResult = true;
                        break;
                    case "I4":
                    case "INT4":
                        oItemType.eSecsItemType = eSecsItemType.SML_I4;
                        bResult = true;
                        break;
                    case "I8":
                    case "INT8":
                        oItemType.eSecsItemType = eSecsItemType.SML_I8;
                        bResult = true;
                        break;
                    case "U1":
                    case "UINT1":
                        oItemType.eSecsItemType = eSecsItemType.SML_U1;
                        bResult = true;
                        break;
                    case "U2":
                    case "UINT2":
                        oItemType.eSecsItemType = eSecsItemType.SML_U2;
                        bResult = true;
                        break;
                    case "U4":
                    case "UINT4":
                        oItemType.eSecsItemType = eSecsItemType.SML_U4;
                        bResult = true;
                        break;
                    case "U8":
                    case "UINT8":
                        oItemType.eSecsItemType = eSecsItemType.SML_U8;
                        bResult = true;
                        break;
                    case "F4":
                    case "FLOAT4":
                        oItemType.eSecsItemType = eSecsItemType.SML_F4;
                        bResult = true;
                        break;
                    case "F8":
                    case "FLOAT8":
                        oItemType.eSecsItemType = eSecsItemType.SML_F8;
                        bResult = true;
                        break;
                    case "JIS8":
                        oItemType.eSecsItemType = eSecsItemType.SML_JIS8;
                        bResult = true;
                        break;
                    case "J8":
                        oItemType.eSecsItemType = eSecsItemType.SML_JIS8;
                        bResult = true;
                        break;
                    case "J":
                        oItemType.eSecsItemType = eSecsItemType.SML_JIS8;
                        bResult = true;
                        break;
                    case "IX":
                        oItemType.eSecsItemType = eSecsItemType.SML_X_I;
                        bResult = true;
                        break;
                    case "UX":
                        oItemType.eSecsItemType = eSecsItemType.SML_X_U;
                        bResult = true;
                        break;
                    case "FX":
                        oItemType.eSecsItemType = eSecsItemType.SML_X_F;
                        bResult = true;
                        break;
                    case "ANY":
                        oItemType.eSecsItemType = eSecsItemType.SML_NOT_ASSIGNED;
                        bResult = true;
                        break;
                }
            }
            return bResult;
        }
    }
}
