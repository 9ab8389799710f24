/*
 * Turns callbacks that carry plain values or pointers into unmanaged memory into calls on the
 * managed handlers of XGem300ProW. Each private Fire_ method copies its handler into a local, does
 * nothing when no one is subscribed, and otherwise invokes it with the callback's arguments.
 * Methods that take IntPtr parameters first rebuild managed data: int arrays become long[] element
 * by element, arrays of pointers to null-terminated UTF-16 strings become string[], and byte
 * buffers become byte[]. That conversion runs before the subscriber check, so the unmanaged memory
 * is read whether or not anyone listens.
 */
namespace XGEM300PRO.Library {
    using System;

    public partial class XGem300ProW {
        /// <summary>
        /// Copying the delegate into a local before the null test means a handler removed on
        /// another thread between the test and the call cannot cause a NullReferenceException.
        /// Every Fire_ method in this class repeats this pattern.
        /// </summary>
        private void Fire_GEMCommStateChanged(int nState) {
            OnGEMCommStateChanged onGEMCommStateChanged = this.OnGEMCommStateChanged;
            if (onGEMCommStateChanged != null) {
                onGEMCommStateChanged(nState);
            }
        }

        /// <summary>
        /// nState is forwarded without a range check, so any integer the caller passes reaches the
        /// subscribers as it is.
        /// </summary>
        private void Fire_GEMControlStateChanged(int nState) {
            OnGEMControlStateChanged onGEMControlStateChanged = this.OnGEMControlStateChanged;
            if (onGEMControlStateChanged != null) {
                onGEMControlStateChanged(nState);
            }
        }

        /// <summary>
        /// Rebuilds two parallel arrays of nCount entries. pnEcIds points at ints, and psVals
        /// points at string pointers; index i of each describes the same item. A negative nCount
        /// makes the array allocation throw OverflowException before any pointer is read. A count
        /// of zero yields empty arrays and never dereferences either pointer.
        /// </summary>
        private unsafe void Fire_GEMECVChanged(int nCount, IntPtr pnEcIds, IntPtr psVals) {
            int i;
            int num2 = nCount;
            int* numPtr = (int*)pnEcIds.ToPointer();
            char** chPtr = (char**)psVals.ToPointer();
            // The ids widen from int to long as they are copied, so the handler gets long[] even
            // though the source is 32-bit. For example, a source value of -1 arrives as -1L.
            long[] numArray = new long[num2];
            string[] strArray = new string[num2];
            i = 0;
            if (0 < num2) {
                do {
                    numArray[i] = numPtr[i];
                    // new string(char*) reads up to the first null character and allocates a
                    // managed copy, so the resulting strings do not refer back to the unmanaged
                    // buffer.
                    strArray[i] = new string(chPtr[i]);
                    i++;
                }
                while (i < num2);
            }
            // By this point both arrays are fully built, so the handler sees complete data or, if
            // a read failed above, is never called.
            OnGEMECVChanged onGEMECVChanged = this.OnGEMECVChanged;
            if (onGEMECVChanged != null) {
                onGEMECVChanged(num2, numArray, strArray);
            }
        }

        private void Fire_GEMErrorEvent(string sInterfaceName, int nErrorCode) {
            OnGEMErrorEvent onGEMErrorEvent = this.OnGEMErrorEvent;
            if (onGEMErrorEvent != null) {
                onGEMErrorEvent(sInterfaceName, nErrorCode);
            }
        }

        private void Fire_GEMNotifyPerformanceWarning(int nLevel) {
            OnGEMNotifyPerformanceWarning onGEMNotifyPerformanceWarning = this.OnGEMNotifyPerformanceWarning;
            if (onGEMNotifyPerformanceWarning != null) {
                onGEMNotifyPerformanceWarning(nLevel);
            }
        }

        private void Fire_GEMReportedEvent(int nEventID) {
            OnGEMReportedEvent onGEMReportedEvent = this.OnGEMReportedEvent;
            if (onGEMReportedEvent != null) {
                onGEMReportedEvent(nEventID);
            }
        }

        /// <summary>
        /// Marshals the data the same way as Fire_GEMECVChanged. nMsgId passes through unchanged
        /// ahead of the count and the two parallel arrays.
        /// </summary>
        private unsafe void Fire_GEMReqChangeECV(int nMsgId, int nCount, IntPtr pnEcIds, IntPtr psVals) {
            int i;
            int num2 = nCount;
            int* numPtr = (int*)pnEcIds.ToPointer();
            char** chPtr = (char**)psVals.ToPointer();
            long[] numArray = new long[num2];
            string[] strArray = new string[num2];
            i = 0;
            if (0 < num2) {
                do {
                    numArray[i] = numPtr[i];
                    strArray[i] = new string(chPtr[i]);
                    i++;
                }
                while (i < num2);
            }
            OnGEMReqChangeECV onGEMReqChangeECV = this.OnGEMReqChangeECV;
            if (onGEMReqChangeECV != null) {
                onGEMReqChangeECV(nMsgId, num2, numArray, strArray);
            }
        }

        /// <summary>
        /// sSystemTime already arrives as a managed string, so it is forwarded without conversion
        /// or parsing.
        /// </summary>
        private void Fire_GEMReqDateTime(int nMsgId, string sSystemTime) {
            OnGEMReqDateTime onGEMReqDateTime = this.OnGEMReqDateTime;
            if (onGEMReqDateTime != null) {
                onGEMReqDateTime(nMsgId, sSystemTime);
            }
        }

        private void Fire_GEMReqGetDateTime(int nMsgId) {
            OnGEMReqGetDateTime onGEMReqGetDateTime = this.OnGEMReqGetDateTime;
            if (onGEMReqGetDateTime != null) {
                onGEMReqGetDateTime(nMsgId);
            }
        }

        /// <summary>
        /// Both state numbers are ints of the same type, so the handler must take them in this
        /// order: from-state first, then to-state.
        /// </summary>
        private void Fire_GEMReqOffline(int nMsgId, int nFromState, int nToState) {
            OnGEMReqOffline onGEMReqOffline = this.OnGEMReqOffline;
            if (onGEMReqOffline != null) {
                onGEMReqOffline(nMsgId, nFromState, nToState);
            }
        }

        private void Fire_GEMReqOnline(int nMsgId, int nFromState, int nToState) {
            OnGEMReqOnline onGEMReqOnline = this.OnGEMReqOnline;
            if (onGEMReqOnline != null) {
                onGEMReqOnline(nMsgId, nFromState, nToState);
            }
        }

        private void Fire_GEMReqPP(int nMsgId, string sPpid) {
            OnGEMReqPP onGEMReqPP = this.OnGEMReqPP;
            if (onGEMReqPP != null) {
                onGEMReqPP(nMsgId, sPpid);
            }
        }

        /// <summary>
        /// Only one array comes in here: nCount pointers to strings. The plain for loop skips its
        /// body when the count is zero, just as the guarded do-while loops elsewhere do.
        /// </summary>
        private unsafe void Fire_GEMReqPPDelete(int nMsgId, int nCount, IntPtr psPpid) {
            int i;
            int num2 = nCount;
            char** chPtr = (char**)psPpid.ToPointer();
            string[] strArray = new string[num2];
            for (i = 0; i < num2; i++) {
                strArray[i] = new string(chPtr[i]);
            }
            OnGEMReqPPDelete onGEMReqPPDelete = this.OnGEMReqPPDelete;
            if (onGEMReqPPDelete != null) {
                onGEMReqPPDelete(nMsgId, num2, strArray);
            }
        }

        /// <summary>
        /// Passes both strings through untouched. Nothing here reads the file that sRecipePath may
        /// name.
        /// </summary>
        private void Fire_GEMReqPPEx(int nMsgId, string sPpid, string sRecipePath) {
            OnGEMReqPPEx onGEMReqPPEx = this.OnGEMReqPPEx;
            if (onGEMReqPPEx != null) {
                onGEMReqPPEx(nMsgId, sPpid, sRecipePath);
            }
        }

        private void Fire_GEMReqPPFmt(int nMsgId, string sPpid) {
            OnGEMReqPPFmt onGEMReqPPFmt = this.OnGEMReqPPFmt;
            if (onGEMReqPPFmt != null) {
                onGEMReqPPFmt(nMsgId, sPpid);
            }
        }

        /// <summary>
        /// Unpacks a flattened two-level list. psCCode and pnParamCount are parallel arrays of
        /// nCount entries, while psParamNames is one flat array whose length is the sum of all the
        /// counts, laid out code by code. For example, counts {2, 0, 3} give 5 names: indices 0–1
        /// belong to code 0, code 1 has none, and indices 2–4 belong to code 2. The handler
        /// receives the flat names with the counts and must walk the counts to regroup them.
        /// </summary>
        private unsafe void Fire_GEMReqPPFmtSend(int nMsgId, string sPpid, string sMdln, string sSoftRev, int nCount, IntPtr psCCode, IntPtr pnParamCount, IntPtr psParamNames) {
            int i;
            int num2 = nCount;
            char** chPtr = (char**)psCCode.ToPointer();
            int* numPtr = (int*)pnParamCount.ToPointer();
            char** chPtr2 = (char**)psParamNames.ToPointer();
            string[] strArray = new string[num2];
            long[] numArray2 = new long[num2];
            int num6 = 0;
            // This first pass only totals the counts, so the names array can be sized before any
            // name pointer is read.
            for (i = 0; i < num2; i++) {
                num6 += numPtr[i];
            }
            string[] strArray2 = new string[num6];
            i = 0;
            if (0 < num2) {
                do {
                    strArray[i] = new string(chPtr[i]);
                    // The counts are kept as long[] at the same index as their code, so the
                    // handler can pair them back up.
                    numArray2[i] = numPtr[i];
                    i++;
                }
                while (i < num2);
            }
            // The names loop uses its own index num4 over the flat total, independent of the code
            // index i.
            int num4 = 0;
            if (0 < num6) {
                do {
                    strArray2[num4] = new string(chPtr2[num4]);
                    num4++;
                }
                while (num4 < num6);
            }
            OnGEMReqPPFmtSend onGEMReqPPFmtSend = this.OnGEMReqPPFmtSend;
            if (onGEMReqPPFmtSend != null) {
                onGEMReqPPFmtSend(nMsgId, sPpid, sMdln, sSoftRev, num2, strArray, numArray2, strArray2);
            }
        }

        /// <summary>
        /// Extends Fire_GEMReqPPFmtSend with psParamValues, a flat array parallel to psParamNames:
        /// the name and value at the same flat index form one pair. Here the total is gathered in
        /// the same loop that copies codes and counts, instead of in a separate pass.
        /// </summary>
        private unsafe void Fire_GEMReqPPFmtSend2(int nMsgId, string sPpid, string sMdln, string sSoftRev, int nCount, IntPtr psCCode, IntPtr pnParamCount, IntPtr psParamNames, IntPtr psParamValues) {
            int i;
            int num2 = nCount;
            char** chPtr = (char**)psCCode.ToPointer();
            int* numPtr = (int*)pnParamCount.ToPointer();
            char** chPtr2 = (char**)psParamNames.ToPointer();
            char** chPtr3 = (char**)psParamValues.ToPointer();
            string[] strArray = new string[num2];
            long[] numArray3 = new long[num2];
            int num4 = 0;
            i = 0;
            if (0 < num2) {
                do {
                    strArray[i] = new string(chPtr[i]);
                    numArray3[i] = numPtr[i];
                    // Accumulates the count after it has been widened to long and cast back to
                    // int. For example, counts {1, 4} leave num4 at 5.
                    num4 = (int)numArray3[i] + num4;
                    i++;
                }
                while (i < num2);
            }
            string[] strArray2 = new string[num4];
            string[] strArray3 = new string[num4];
            // From here num2 serves as the flat index, so after the loop it equals num4. That is
            // why the handler call passes nCount, not num2, as the number of codes.
            num2 = 0;
            if (0 < num4) {
                do {
                    strArray2[num2] = new string(chPtr2[num2]);
                    strArray3[num2] = new string(chPtr3[num2]);
                    num2++;
                }
                while (num2 < num4);
            }
            OnGEMReqPPFmtSend2 onGEMReqPPFmtSend = this.OnGEMReqPPFmtSend2;
            if (onGEMReqPPFmtSend != null) {
                onGEMReqPPFmtSend(nMsgId, sPpid, sMdln, sSoftRev, nCount, strArray, numArray3, strArray2, strArray3);
            }
        }

        /// <summary>
        /// Carries only the message id; no data is read.
        /// </summary>
        private void Fire_GEMReqPPList(int nMsgId) {
            OnGEMReqPPList onGEMReqPPList = this.OnGEMReqPPList;
            if (onGEMReqPPList != null) {
                onGEMReqPPList(nMsgId);
            }
        }

        /// <summary>
        /// nLength is forwarded as a number only. No body is read from memory in this callback.
        /// </summary>
        private void Fire_GEMReqPPLoadInquire(int nMsgId, string sPpid, int nLength) {
            OnGEMReqPPLoadInquire onGEMReqPPLoadInquire = this.OnGEMReqPPLoadInquire;
            if (onGEMReqPPLoadInquire != null) {
                onGEMReqPPLoadInquire(nMsgId, sPpid, nLength);
            }
        }

        /// <summary>
        /// Copies exactly nLength bytes from pbBody into a new managed array. The body is treated
        /// as bytes, not as a string, so zero bytes inside it are kept. nLength itself is not
        /// forwarded, because buffer.Length equals it. A length of zero gives an empty array, and
        /// pbBody is never read.
        /// </summary>
        private unsafe void Fire_GEMReqPPSend(int nMsgId, string sPpid, int nLength, IntPtr pbBody) {
            int i;
            int num2 = nLength;
            byte* numPtr = (byte*)pbBody.ToPointer();
            byte[] buffer = new byte[num2];
            i = 0;
            if (0 < num2) {
                do {
                    buffer[i] = *(numPtr + i);
                    i++;
                }
                while (i < num2);
            }
            OnGEMReqPPSend onGEMReqPPSend = this.OnGEMReqPPSend;
            if (onGEMReqPPSend != null) {
                onGEMReqPPSend(nMsgId, sPpid, buffer);
            }
        }

        /// <summary>
        /// Forwards the id, program id and path unchanged. Nothing here copies a body from memory.
        /// </summary>
        private void Fire_GEMReqPPSendEx(int nMsgId, string sPpid, string sRecipePath) {
            OnGEMReqPPSendEx onGEMReqPPSendEx = this.OnGEMReqPPSendEx;
            if (onGEMReqPPSendEx != null) {
                onGEMReqPPSendEx(nMsgId, sPpid, sRecipePath);
            }
        }

        /// <summary>
        /// psNames and psVals are parallel arrays of nCount string pointers. The i-th name pairs
        /// with the i-th value, and the handler receives both arrays in that same order along with
        /// sRcmd.
        /// </summary>
        private unsafe void Fire_GEMReqRemoteCommand(int nMsgId, string sRcmd, int nCount, IntPtr psNames, IntPtr psVals) {
            int i;
            int num2 = nCount;
            char** chPtr = (char**)psNames.ToPointer();
            char** chPtr2 = (char**)psVals.ToPointer();
            string[] strArray = new string[num2];
            string[] strArray2 = new string[num2];
            i = 0;
            if (0 < num2) {
                do {
                    strArray[i] = new string(chPtr[i]);
                    strArray2[i] = new string(chPtr2[i]);
                    i++;
                }
                while (i < num2);
            }
            OnGEMReqRemoteCommand onGEMReqRemoteCommand = this.OnGEMReqRemoteCommand;
            if (onGEMReqRemoteCommand != null) {
                onGEMReqRemoteCommand(nMsgId, sRcmd, num2, strArray, strArray2);
            }
        }

        /// <summary>
        /// Marshals seven parallel arrays of lCount entries: one int id array and six string
        /// arrays. Index i across all of them describes one item. Each pointer must address at
        /// least lCount entries, because every index is read from all seven on each pass.
        /// </summary>
        private unsafe void Fire_GEMRspAllECInfo(int lCount, IntPtr plVid, IntPtr psName, IntPtr psValue, IntPtr psDefault, IntPtr psMin, IntPtr psMax, IntPtr psUnit) {
            int i;
            int num2 = lCount;
            int* numPtr = (int*)plVid.ToPointer();
            char** chPtr = (char**)psName.ToPointer();
            char** chPtr2 = (char**)psValue.ToPointer();
            char** chPtr3 = (char**)psDefault.ToPointer();
            char** chPtr4 = (char**)psMin.ToPointer();
            char** chPtr5 = (char**)psMax.ToPointer();
            char** chPtr6 = (char**)psUnit.ToPointer();
            long[] numArray = new long[num2];
            string[] strArray = new string[num2];
            string[] strArray2 = new string[num2];
            string[] strArray3 = new string[num2];
            string[] strArray4 = new string[num2];
            string[] strArray5 = new string[num2];
            string[] strArray6 = new string[num2];
            i = 0;
            if (0 < num2) {
                do {
                    // All seven reads for index i happen together, so the arrays are filled in
                    // lockstep rather than one after another.
                    numArray[i] = numPtr[i];
                    strArray[i] = new string(chPtr[i]);
                    strArray2[i] = new string(chPtr2[i]);
                    strArray3[i] = new string(chPtr3[i]);
                    strArray4[i] = new string(chPtr4[i]);
                    strArray5[i] = new string(chPtr5[i]);
                    strArray6[i] = new string(chPtr6[i]);
                    i++;
                }
                while (i < num2);
            }
            OnGEMRspAllECInfo onGEMRspAllECInfo = this.OnGEMRspAllECInfo;
            if (onGEMRspAllECInfo != null) {
                onGEMRspAllECInfo(num2, numArray, strArray, strArray2, strArray3, strArray4, strArray5, strArray6);
            }
        }

        /// <summary>
        /// Reply counterpart of Fire_GEMReqGetDateTime. It carries only the time string and no
        /// message id.
        /// </summary>
        private void Fire_GEMRspGetDateTime(string sSystemTime) {
            OnGEMRspGetDateTime onGEMRspGetDateTime = this.OnGEMRspGetDateTime;
            if (onGEMRspGetDateTime != null) {
                onGEMRspGetDateTime(sSystemTime);
            }
        }

        /// <summary>
        /// Widens nCount ints from pnAbs into long[]. *(numPtr + i) reads the same element that
        /// numPtr[i] would.
        /// </summary>
        private unsafe void Fire_GEMRspLoopback(int nCount, IntPtr pnAbs) {
            int i;
            int num2 = nCount;
            int* numPtr = (int*)pnAbs.ToPointer();
            long[] numArray = new long[num2];
            i = 0;
            if (0 < num2) {
                do {
                    numArray[i] = *(numPtr + i);
                    i++;
                }
                while (i < num2);
            }
            OnGEMRspLoopback onGEMRspLoopback = this.OnGEMRspLoopback;
            if (onGEMRspLoopback != null) {
                onGEMRspLoopback(num2, numArray);
            }
        }

        /// <summary>
        /// Performs the same byte copy as Fire_GEMReqPPSend, but with no message id. The handler
        /// gets the program id and a body whose length is the array length.
        /// </summary>
        private unsafe void Fire_GEMRspPP(string sPpid, int nLength, IntPtr pbBody) {
            int i;
            int num2 = nLength;
            byte* numPtr = (byte*)pbBody.ToPointer();
            byte[] buffer = new byte[num2];
            i = 0;
            if (0 < num2) {
                do {
                    buffer[i] = *(numPtr + i);
                    i++;
                }
                while (i < num2);
            }
            OnGEMRspPP onGEMRspPP = this.OnGEMRspPP;
            if (onGEMRspPP != null) {
                onGEMRspPP(sPpid, buffer);
            }
        }

        /// <summary>
        /// From here on, each handler is read from an m_ev-prefixed field rather than from the
        /// On-prefixed members used above. The local-copy and null-check pattern stays the same.
        /// </summary>
        private void Fire_GEMRspPPEx(string sPpid, string sRecipePath) {
            OnGEMRspPPEx onGEMRspPPEx = this.m_evGEMRspPPEx;
            if (onGEMRspPPEx != null) {
                onGEMRspPPEx(sPpid, sRecipePath);
            }
        }

        /// <summary>
        /// Uses the same flattened layout as Fire_GEMReqPPFmtSend, without a message id. Codes and
        /// counts run parallel over nCount, and the names run flat over the summed counts.
        /// </summary>
        private unsafe void Fire_GEMRspPPFmt(string sPpid, string sMdln, string sSoftRev, int nCount, IntPtr psCCode, IntPtr pnParamCount, IntPtr psParamNames) {
            int i;
            int num2 = nCount;
            char** chPtr = (char**)psCCode.ToPointer();
            int* numPtr = (int*)pnParamCount.ToPointer();
            char** chPtr2 = (char**)psParamNames.ToPointer();
            string[] strArray = new string[num2];
            long[] numArray = new long[num2];
            int num4 = 0;
            i = 0;
            if (0 < num2) {
                do {
                    strArray[i] = new string(chPtr[i]);
                    numArray[i] = numPtr[i];
                    num4 = (int)numArray[i] + num4;
                    i++;
                }
                while (i < num2);
            }
            // The names array is sized from the running total. If every count is zero, it is empty
            // and psParamNames is never dereferenced.
            string[] strArray2 = new string[num4];
            int num5 = 0;
            if (0 < num4) {
                do {
                    strArray2[num5] = new string(chPtr2[num5]);
                    num5++;
                }
                while (num5 < num4);
            }
            OnGEMRspPPFmt onGEMRspPPFmt = this.m_evGEMRspPPFmt;
            if (onGEMRspPPFmt != null) {
                onGEMRspPPFmt(sPpid, sMdln, sSoftRev, num2, strArray, numArray, strArray2);
            }
        }

        /// <summary>
        /// Works like Fire_GEMRspPPFmt but adds a flat values array parallel to the names. num2 is
        /// again reused as the flat index, so nCount is what reaches the handler as the code count.
        /// </summary>
        private unsafe void Fire_GEMRspPPFmt2(string sPpid, string sMdln, string sSoftRev, int nCount, IntPtr psCCode, IntPtr pnParamCount, IntPtr psParamNames, IntPtr psParamValues) {
            int i;
            int num2 = nCount;
            char** chPtr = (char**)psCCode.ToPointer();
            int* numPtr = (int*)pnParamCount.ToPointer();
            char** chPtr2 = (char**)psParamNames.ToPointer();
            char** chPtr3 = (char**)psParamValues.ToPointer();
            string[] strArray = new string[num2];
            long[] numArray = new long[num2];
            int num4 = 0;
            i = 0;
            if (0 < num2) {
                do {
                    strArray[i] = new string(chPtr[i]);
                    numArray[i] = numPtr[i];
                    num4 = (int)numArray[i] + num4;
                    i++;
                }
                while (i < num2);
            }
            string[] strArray2 = new string[num4];
            string[] strArray3 = new string[num4];
            num2 = 0;
            if (0 < num4) {
                do {
                    strArray2[num2] = new string(chPtr2[num2]);
                    strArray3[num2] = new string(chPtr3[num2]);
                    num2++;
                }
                while (num2 < num4);
            }
            OnGEMRspPPFmt2 onGEMRspPPFmt = this.m_evGEMRspPPFmt2;
            if (onGEMRspPPFmt != null) {
                onGEMRspPPFmt(sPpid, sMdln, sSoftRev, nCount, strArray, numArray, strArray2, strArray3);
            }
        }

        /// <summary>
        /// Passes the program id and an integer result code through without interpreting the
        /// result. The next few Rsp methods have the same shape.
        /// </summary>
        private void Fire_GEMRspPPFmtSend(string sPpid, int nResult) {
            OnGEMRspPPFmtSend onGEMRspPPFmtSend = this.m_evGEMRspPPFmtSend;
            if (onGEMRspPPFmtSend != null) {
                onGEMRspPPFmtSend(sPpid, nResult);
            }
        }

        private void Fire_GEMRspPPFmtVerification(string sPpid, int nResult) {
            OnGEMRspPPFmtVerification onGEMRspPPFmtVerification = this.m_evGEMRspPPFmtVerification;
            if (onGEMRspPPFmtVerification != null) {
                onGEMRspPPFmtVerification(sPpid, nResult);
            }
        }

        private void Fire_GEMRspPPLoadInquire(string sPpid, int nResult) {
            OnGEMRspPPLoadInquire onGEMRspPPLoadInquire = this.m_evGEMRspPPLoadInquire;
            if (onGEMRspPPLoadInquire != null) {
                onGEMRspPPLoadInquire(sPpid, nResult);
            }
        }

        private void Fire_GEMRspPPSend(string sPpid, int nResult) {
            OnGEMRspPPSend onGEMRspPPSend = this.m_evGEMRspPPSend;
            if (onGEMRspPPSend != null) {
                onGEMRspPPSend(sPpid, nResult);
            }
        }

        private void Fire_GEMRspPPSendEx(string sPpid, string sRecipePath, int nResult) {
            OnGEMRspPPSendEx onGEMRspPPSendEx = this.m_evGEMRspPPSendEx;
            if (onGEMRspPPSendEx != null) {
                onGEMRspPPSendEx(sPpid, sRecipePath, nResult);
            }
        }

        /// <summary>
        /// Forwards the stream, function and system-byte numbers with three strings exactly as
        /// received. Nothing here parses the strings.
        /// </summary>
        private void Fire_GEMSecondaryMsgReceived(int nS, int nF, int nSysbyte, string sParam1, string sParam2, string sParam3) {
            OnGEMSecondaryMsgReceived onGEMSecondaryMsgReceived = this.m_evGEMSecondaryMsgReceived;
            if (onGEMSecondaryMsgReceived != null) {
                onGEMSecondaryMsgReceived(nS, nF, nSysbyte, sParam1, sParam2, sParam3);
            }
        }

        /// <summary>
        /// Eight values are forwarded by position. Several are ints of the same type, so a swapped
        /// argument order would still compile; the handler must take them in exactly this order.
        /// </summary>
        private void Fire_GEMSpoolStateChanged(int nState, int nLoadState, int nUnloadState, string sFullTime, int nMaxTransmit, int nMsgNum, int nTotalNum, int nTransmitFail) {
            OnGEMSpoolStateChanged onGEMSpoolStateChanged = this.m_evGEMSpoolStateChanged;
            if (onGEMSpoolStateChanged != null) {
                onGEMSpoolStateChanged(nState, nLoadState, nUnloadState, sFullTime, nMaxTransmit, nMsgNum, nTotalNum, nTransmitFail);
            }
        }

        private void Fire_GEMTerminalMessage(int nTid, string sMsg) {
            OnGEMTerminalMessage onGEMTerminalMessage = this.m_evGEMTerminalMessage;
            if (onGEMTerminalMessage != null) {
                onGEMTerminalMessage(nTid, sMsg);
            }
        }

        /// <summary>
        /// Turns nCount string pointers into a string array in their original order, sent to the
        /// handler with terminal id nTid.
        /// </summary>
        private unsafe void Fire_GEMTerminalMultiMessage(int nTid, int nCount, IntPtr psMsg) {
            int i;
            int num2 = nCount;
            char** chPtr = (char**)psMsg.ToPointer();
            string[] strArray = new string[num2];
            for (i = 0; i < num2; i++) {
                strArray[i] = new string(chPtr[i]);
            }
            OnGEMTerminalMultiMessage onGEMTerminalMultiMessage = this.m_evGEMTerminalMultiMessage;
            if (onGEMTerminalMultiMessage != null) {
                onGEMTerminalMultiMessage(nTid, num2, strArray);
            }
        }

        /// <summary>
        /// Only the identifying numbers reach the handler. No message body is read or passed in
        /// this callback.
        /// </summary>
        private void Fire_SECSMessageReceived(int nObjectID, int nStream, int nFunction, int nSysbyte) {
            OnSECSMessageReceived onSECSMessageReceived = this.m_evSECSMessageReceived;
            if (onSECSMessageReceived != null) {
                onSECSMessageReceived(nObjectID, nStream, nFunction, nSysbyte);
            }
        }

        private void Fire_XGEMStateEvent(int nState) {
            OnXGEMStateEvent onXGEMStateEvent = this.m_evXGEMStateEvent;
            if (onXGEMStateEvent != null) {
                onXGEMStateEvent(nState);
            }
        }

        /// <summary>
        /// Works like Fire_GEMReportedEvent with the system byte added as a second argument. The
        /// two methods read different handler members, so subscribers to one are not called by the
        /// other.
        /// </summary>
        private void Fire_GEMReportedEvent2(int nEventID, int nSysbyte) {
            OnGEMReportedEvent2 onGEMReportedEvent = this.m_evGEMReportedEvent2;
            if (onGEMReportedEvent != null) {
                onGEMReportedEvent(nEventID, nSysbyte);
            }
        }

        /// <summary>
        /// Forwards the sender, signal text and object id as given.
        /// </summary>
        private void Fire_RecvSignal(string sFrom, string sSignal, int nObjectID) {
            OnRecvSignal onRecvSignal = this.m_evRecvSignal;
            if (onRecvSignal != null) {
                onRecvSignal(sFrom, sSignal, nObjectID);
            }
        }

        /// <summary>
        /// Unlike Fire_GEMReqPPSend, this copies no body bytes. Only the path, program id, length
        /// and version are forwarded, and nLength reaches the handler as a plain number.
        /// </summary>
        private void Fire_GEMReqEnhancedPPSend(int nMsgId, string sPpPath, string sPpid, int nLength, string sVersion) {
            OnGEMReqEnhancedPPSend onGEMReqEnhancedPPSend = this.m_evGEMReqEnhancedPPSend;
            if (onGEMReqEnhancedPPSend != null) {
                onGEMReqEnhancedPPSend(nMsgId, sPpPath, sPpid, nLength, sVersion);
            }
        }

        private void Fire_GEMRspEnhancedPPSend(string sPpid, int nResult) {
            OnGEMRspEnhancedPPSend onGEMRspEnhancedPPSend = this.m_evGEMRspEnhancedPPSend;
            if (onGEMRspEnhancedPPSend != null) {
                onGEMRspEnhancedPPSend(sPpid, nResult);
            }
        }

        private void Fire_GEMReqEnhancedPP(int nMsgId, string sPpid) {
            OnGEMReqEnhancedPP onGEMReqEnhancedPP = this.m_evGEMReqEnhancedPP;
            if (onGEMReqEnhancedPP != null) {
                onGEMReqEnhancedPP(nMsgId, sPpid);
            }
        }

        /// <summary>
        /// nResult comes first here, unlike the Rsp methods above that put the result last.
        /// Handlers must follow this order.
        /// </summary>
        private void Fire_GEMRspEnhancedPP(int nResult, string sPpPath, string sPpid, int nLength, string sVersion) {
            OnGEMRspEnhancedPP onGEMRspEnhancedPP = this.m_evGEMRspEnhancedPP;
            if (onGEMRspEnhancedPP != null) {
                onGEMRspEnhancedPP(nResult, sPpPath, sPpid, nLength, sVersion);
            }
        }

        private void Fire_GEMReqEnhancedPPList(int nMsgId) {
            OnGEMReqEnhancedPPList onGEMReqEnhancedPPList = this.m_evGEMReqEnhancedPPList;
            if (onGEMReqEnhancedPPList != null) {
                onGEMReqEnhancedPPList(nMsgId);
            }
        }

        /// <summary>
        /// Marshals the same way as Fire_GEMReqPPDelete: nCount string pointers are copied into one
        /// array in order.
        /// </summary>
        private unsafe void Fire_GEMReqEnhancedPPDelete(int nMsgId, int nCount, IntPtr psPpIDs) {
            int i;
            int num2 = nCount;
            char** chPtr = (char**)psPpIDs.ToPointer();
            string[] strArray = new string[num2];
            for (i = 0; i < num2; i++) {
                strArray[i] = new string(chPtr[i]);
            }
            OnGEMReqEnhancedPPDelete onGEMReqEnhancedPPDelete = this.m_evGEMReqEnhancedPPDelete;
            if (onGEMReqEnhancedPPDelete != null) {
                onGEMReqEnhancedPPDelete(nMsgId, num2, strArray);
            }
        }

        /// <summary>
        /// The carrier-management callbacks start here. Most take a location id string, sLocID, and
        /// forward every argument unchanged.
        /// </summary>
        private void Fire_CMSAccessModeStateChanged(string sLocID, int nState) {
            OnCMSAccessModeStateChanged onCMSAccessModeStateChanged = this.m_evCMSAccessModeStateChanged;
            if (onCMSAccessModeStateChanged != null) {
                onCMSAccessModeStateChanged(sLocID, nState);
            }
        }

        private void Fire_CMSAssociationStateChanged(string sLocID, int nState) {
            OnCMSAssociationStateChanged onCMSAssociationStateChanged = this.m_evCMSAssociationStateChanged;
            if (onCMSAssociationStateChanged != null) {
                onCMSAssociationStateChanged(sLocID, nState);
            }
        }

        /// <summary>
        /// Takes no arguments, so the handler is invoked with none.
        /// </summary>
        private void Fire_CMSCancelAllCarrierOut() {
            OnCMSCancelAllCarrierOut onCMSCancelAllCarrierOut = this.m_evCMSCancelAllCarrierOut;
            if (onCMSCancelAllCarrierOut != null) {
                onCMSCancelAllCarrierOut();
            }
        }

        private void Fire_CMSCarrierAccessStatusChanged(string sLocID, int nState, string sCarrierID) {
            OnCMSCarrierAccessStatusChanged onCMSCarrierAccessStatusChanged = this.m_evCMSCarrierAccessStatusChanged;
            if (onCMSCarrierAccessStatusChanged != null) {
                onCMSCarrierAccessStatusChanged(sLocID, nState, sCarrierID);
            }
        }

        /// <summary>
        /// Carries only the carrier id, with no location.
        /// </summary>
        private void Fire_CMSCarrierDeleted(string sCarrierID) {
            OnCMSCarrierDeleted onCMSCarrierDeleted = this.m_evCMSCarrierDeleted;
            if (onCMSCarrierDeleted != null) {
                onCMSCarrierDeleted(sCarrierID);
            }
        }

        private void Fire_CMSCarrierIDStatusChanged(string sLocID, int nState, string sCarrierID) {
            OnCMSCarrierIDStatusChanged onCMSCarrierIDStatusChanged = this.m_evCMSCarrierIDStatusChanged;
            if (onCMSCarrierIDStatusChanged != null) {
                onCMSCarrierIDStatusChanged(sLocID, nState, sCarrierID);
            }
        }

        /// <summary>
        /// nType and nResult are both ints and are passed in this order, type first.
        /// </summary>
        private void Fire_CMSCarrierIDVerifyDisplay(string sLocID, string sCarrierID, int nType, int nResult) {
            OnCMSCarrierIDVerifyDisplay onCMSCarrierIDVerifyDisplay = this.m_evCMSCarrierIDVerifyDisplay;
            if (onCMSCarrierIDVerifyDisplay != null) {
                onCMSCarrierIDVerifyDisplay(sLocID, sCarrierID, nType, nResult);
            }
        }

        private void Fire_CMSCarrierInStart(string sLocID, string sCarrierID) {
            OnCMSCarrierInStart onCMSCarrierInStart = this.m_evCMSCarrierInStart;
            if (onCMSCarrierInStart != null) {
                onCMSCarrierInStart(sLocID, sCarrierID);
            }
        }

        private void Fire_CMSCarrierReCreated(string sLocID, string sCarrierID) {
            OnCMSCarrierReCreated onCMSCarrierReCreated = this.m_evCMSCarrierReCreated;
            if (onCMSCarrierReCreated != null) {
                onCMSCarrierReCreated(sLocID, sCarrierID);
            }
        }

        /// <summary>
        /// nVerifyType comes first in this callback, ahead of the location and carrier ids, and
        /// nFailReason comes last.
        /// </summary>
        private void Fire_CMSCarrierVerifyFailed(int nVerifyType, string sLocID, string sCarrierID, int nFailReason) {
            OnCMSCarrierVerifyFailed onCMSCarrierVerifyFailed = this.m_evCMSCarrierVerifyFailed;
            if (onCMSCarrierVerifyFailed != null) {
                onCMSCarrierVerifyFailed(nVerifyType, sLocID, sCarrierID, nFailReason);
            }
        }

        /// <summary>
        /// psLotID and psSubstrateID are parallel arrays of nCount strings, and entry i of each
        /// belongs together. sSlotMap and sUsage pass through unconverted. sUsage follows the two
        /// arrays in the handler call even though it is the last parameter here too.
        /// </summary>
        private unsafe void Fire_CMSCarrierVerifySucceeded(int nVerifyType, string sLocID, string sCarrierID, string sSlotMap, int nCount, IntPtr psLotID, IntPtr psSubstrateID, string sUsage) {
            int i;
            int num2 = nCount;
            char** chPtr = (char**)psLotID.ToPointer();
            char** chPtr2 = (char**)psSubstrateID.ToPointer();
            string[] strArray = new string[num2];
            string[] strArray2 = new string[num2];
            i = 0;
            if (0 < num2) {
                do {
                    strArray[i] = new string(chPtr[i]);
                    strArray2[i] = new string(chPtr2[i]);
                    i++;
                }
                while (i < num2);
            }
            OnCMSCarrierVerifySucceeded onCMSCarrierVerifySucceeded = this.m_evCMSCarrierVerifySucceeded;
            if (onCMSCarrierVerifySucceeded != null) {
                onCMSCarrierVerifySucceeded(nVerifyType, sLocID, sCarrierID, sSlotMap, num2, strArray, strArray2, sUsage);
            }
        }

        private void Fire_CMSReqCancelCarrier(int nMsgId, string sLocID, string sCarrierID) {
            OnCMSReqCancelCarrier onCMSReqCancelCarrier = this.m_evCMSReqCancelCarrier;
            if (onCMSReqCancelCarrier != null) {
                onCMSReqCancelCarrier(nMsgId, sLocID, sCarrierID);
            }
        }

        private void Fire_CMSReqCancelCarrierAtPort(int nMsgId, string sLocID) {
            OnCMSReqCancelCarrierAtPort onCMSReqCancelCarrierAtPort = this.m_evCMSReqCancelCarrierAtPort;
            if (onCMSReqCancelCarrierAtPort != null) {
                onCMSReqCancelCarrierAtPort(nMsgId, sLocID);
            }
        }

        private void Fire_CMSReqCancelCarrierOut(int nMsgId, string sCarrierID) {
            OnCMSReqCancelCarrierOut onCMSReqCancelCarrierOut = this.m_evCMSReqCancelCarrierOut;
            if (onCMSReqCancelCarrierOut != null) {
                onCMSReqCancelCarrierOut(nMsgId, sCarrierID);
            }
        }

        private void Fire_CMSReqCarrierIn(int nMsgId, string sLocID, string sCarrierID) {
            OnCMSReqCarrierIn onCMSReqCarrierIn = this.m_evCMSReqCarrierIn;
            if (onCMSReqCarrierIn != null) {
                onCMSReqCarrierIn(nMsgId, sLocID, sCarrierID);
            }
        }

        private void Fire_CMSReqCarrierOut(int nMsgId, string sLocID, string sCarrierID) {
            OnCMSReqCarrierOut onCMSReqCarrierOut = this.m_evCMSReqCarrierOut;
            if (onCMSReqCarrierOut != null) {
                onCMSReqCarrierOut(nMsgId, sLocID, sCarrierID);
            }
        }

        private void Fire_CMSReqCarrierRelease(int nMsgId, string sLocID, string sCarrierID) {
            OnCMSReqCarrierRelease onCMSReqCarrierRelease = this.m_evCMSReqCarrierRelease;
            if (onCMSReqCarrierRelease != null) {
                onCMSReqCarrierRelease(nMsgId, sLocID, sCarrierID);
            }
        }

        /// <summary>
        /// nLength is forwarded only as a number. No data buffer is read in this callback.
        /// </summary>
        private void Fire_CMSReqCarrierTagReadData(int nMsgId, string sLocID, string sCarrierID, string sDataSeg, int nLength) {
            OnCMSReqCarrierTagReadData onCMSReqCarrierTagReadData = this.m_evCMSReqCarrierTagReadData;
            if (onCMSReqCarrierTagReadData != null) {
                onCMSReqCarrierTagReadData(nMsgId, sLocID, sCarrierID, sDataSeg, nLength);
            }
        }

        /// <summary>
        /// sData already arrives as a managed string. nLength is forwarded separately and is not
        /// checked against sData.Length.
        /// </summary>
        private void Fire_CMSReqCarrierTagWriteData(int nMsgId, string sLocID, string sCarrierID, string sDataSeg, int nLength, string sData) {
            OnCMSReqCarrierTagWriteData onCMSReqCarrierTagWriteData = this.m_evCMSReqCarrierTagWriteData;
            if (onCMSReqCarrierTagWriteData != null) {
                onCMSReqCarrierTagWriteData(nMsgId, sLocID, sCarrierID, sDataSeg, nLength, sData);
            }
        }

        /// <summary>
        /// One nMode goes with the whole list of nCount location ids, which are copied from psLocID
        /// in order.
        /// </summary>
        private unsafe void Fire_CMSReqChangeAccess(int nMsgId, int nMode, int nCount, IntPtr psLocID) {
            int i;
            int num2 = nCount;
            char** chPtr = (char**)psLocID.ToPointer();
            string[] strArray = new string[num2];
            for (i = 0; i < num2; i++) {
                strArray[i] = new string(chPtr[i]);
            }
            OnCMSReqChangeAccess onCMSReqChangeAccess = this.m_evCMSReqChangeAccess;
            if (onCMSReqChangeAccess != null) {
                onCMSReqChangeAccess(nMsgId, nMode, num2, strArray);
            }
        }

        /// <summary>
        /// nState is forwarded without validation, along with the message id and location.
        /// </summary>
        private void Fire_CMSReqChangeServiceStatus(int nMsgId, string sLocID, int nState) {
            OnCMSReqChangeServiceStatus onCMSReqChangeServiceStatus = this.m_evCMSReqChangeServiceStatus;
            if (onCMSReqChangeServiceStatus != null) {
                onCMSReqChangeServiceStatus(nMsgId, sLocID, nState);
            }
        }

        private void Fire_CMSReservationStateChanged(string sLocID, int nState) {
            OnCMSReservationStateChanged onCMSReservationStateChanged = this.m_evCMSReservationStateChanged;
            if (onCMSReservationStateChanged != null) {
                onCMSReservationStateChanged(sLocID, nState);
            }
        }

        /// <summary>
        /// This and the following Rsp callbacks forward a location, a carrier id and an integer
        /// result, in that order.
        /// </summary>
        private void Fire_CMSRspBind(string sLocID, string sCarrierID, int nResult) {
            OnCMSRspBind onCMSRspBind = this.m_evCMSRspBind;
            if (onCMSRspBind != null) {
                onCMSRspBind(sLocID, sCarrierID, nResult);
            }
        }

        private void Fire_CMSRspCancelBind(string sLocID, string sCarrierID, int nResult) {
            OnCMSRspCancelBind onCMSRspCancelBind = this.m_evCMSRspCancelBind;
            if (onCMSRspCancelBind != null) {
                onCMSRspCancelBind(sLocID, sCarrierID, nResult);
            }
        }

        private void Fire_CMSRspCancelCarrier(string sLocID, string sCarrierID, int nResult) {
            OnCMSRspCancelCarrier onCMSRspCancelCarrier = this.m_evCMSRspCancelCarrier;
            if (onCMSRspCancelCarrier != null) {
                onCMSRspCancelCarrier(sLocID, sCarrierID, nResult);
            }
        }

        private void Fire_CMSRspCarrierIn(string sLocID, string sCarrierID, int nResult) {
            OnCMSRspCarrierIn onCMSRspCarrierIn = this.m_evCMSRspCarrierIn;
            if (onCMSRspCarrierIn != null) {
                onCMSRspCarrierIn(sLocID, sCarrierID, nResult);
            }
        }

        private void Fire_CMSRspCarrierOut(string sLocID, string sCarrierID, int nResult) {
            OnCMSRspCarrierOut onCMSRspCarrierOut = this.m_evCMSRspCarrierOut;
            if (onCMSRspCarrierOut != null) {
                onCMSRspCarrierOut(sLocID, sCarrierID, nResult);
            }
        }

        private void Fire_CMSRspCarrierReCreate(string sLocID, string sCarrierID, int nResult) {
            OnCMSRspCarrierReCreate onCMSRspCarrierReCreate = this.m_evCMSRspCarrierReCreate;
            if (onCMSRspCarrierReCreate != null) {
                onCMSRspCarrierReCreate(sLocID, sCarrierID, nResult);
            }
        }

        /// <summary>
        /// The argument order differs here: nMode comes first, then sLocID, then nResult.
        /// </summary>
        private void Fire_CMSRspChangeAccess(int nMode, string sLocID, int nResult) {
            OnCMSRspChangeAccess onCMSRspChangeAccess = this.m_evCMSRspChangeAccess;
            if (onCMSRspChangeAccess != null) {
                onCMSRspChangeAccess(nMode, sLocID, nResult);
            }
        }

        /// <summary>
        /// nState sits between the location and the result; both are ints, so order matters to the
        /// handler.
        /// </summary>
        private void Fire_CMSRspChangeServiceStatus(string sLocID, int nState, int nResult) {
            OnCMSRspChangeServiceStatus onCMSRspChangeServiceStatus = this.m_evCMSRspChangeServiceStatus;
            if (onCMSRspChangeServiceStatus != null) {
                onCMSRspChangeServiceStatus(sLocID, nState, nResult);
            }
        }

        /// <summary>
        /// Marshals the same two parallel lot and substrate arrays as
        /// Fire_CMSCarrierVerifySucceeded. nResult is appended last, after sUsage.
        /// </summary>
        private unsafe void Fire_CMSRspProceedCarrier(string sLocID, string sCarrierID, int nCount, IntPtr psLotID, IntPtr psSubstrateID, string sUsage, int nResult) {
            int i;
            int num2 = nCount;
            char** chPtr = (char**)psLotID.ToPointer();
            char** chPtr2 = (char**)psSubstrateID.ToPointer();
            string[] strArray = new string[num2];
            string[] strArray2 = new string[num2];
            i = 0;
            if (0 < num2) {
                do {
                    strArray[i] = new string(chPtr[i]);
                    strArray2[i] = new string(chPtr2[i]);
                    i++;
                }
                while (i < num2);
            }
            OnCMSRspProceedCarrier onCMSRspProceedCarrier = this.m_evCMSRspProceedCarrier;
            if (onCMSRspProceedCarrier != null) {
                onCMSRspProceedCarrier(sLocID, sCarrierID, num2, strArray, strArray2, sUsage, nResult);
            }
        }
    }
}
