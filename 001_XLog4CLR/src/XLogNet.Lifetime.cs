/*
 * Wraps a native log and a native critical section, both created in the constructor. Write passes
 * text to the log between AccessData and ReleaseData, and ReleaseUnmanaged ends and deletes both.
 * The enums give values that are passed on as integers.
 */
using System;

namespace XLog4CLR
{
    public partial class XLogNet
    {
        public unsafe XLogNet()
        {
            m_pLog = NativeMethods.CreateLog();
            m_pCrSection = NativeMethods.NewCriticalSection();
            NativeMethods.InitializeCriticalSection(m_pCrSection);
        }

        ~XLogNet()
        {
            Dispose(false);
        }

        /************************************************/
        /* 로그 쓰기
        /************************************************/
        public unsafe void Write(_eXLogOption option, string text)
        {
            AccessData();
            try {
                // fixed pins the string so the native call gets a stable pointer to its
                // characters, and the finally block runs ReleaseData even if that call throws.
                fixed (char* p = text) { NativeMethods.Write(m_pLog, (int)option, p); }
            }
            finally {
                ReleaseData();
            }
        }

        void DisposeManaged()
        {
            ReleaseUnmanaged();
        }

        unsafe void ReleaseUnmanaged()
        {
            XLog* s = m_pLog;
            if (s != null) {
                // Nulling the field before the native calls means a later call finds null and
                // leaves the native log alone.
                m_pLog = null;
                NativeMethods.EndLog(s);
                NativeMethods.DeleteLog(s);
            }
            _RTL_CRITICAL_SECTION* c = m_pCrSection;
            if (c != null) {
                m_pCrSection = null;
                NativeMethods.DeleteCriticalSection(c);
            }
        }
    }

    public enum _TargetSet
    {
        Console = 1, // bit sum with XLog
        XLog = 2
    }

    public enum _eTimeFormat
    {
        datetime_ms
    }

    public enum _eXLogOption
    {
        Information
    }
}
