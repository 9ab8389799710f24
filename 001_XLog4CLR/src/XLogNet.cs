/*
 * Wraps a native log object, held as an unmanaged XLog pointer, in a disposable managed class.
 * Each settings property passes its get or set straight to a matching NativeMethods call on that
 * pointer, so the native object holds all the state and the managed side caches nothing. String
 * getters build a new managed string from the returned character pointer. Setters pin the managed
 * string only for the length of the call. AccessData and ReleaseData bracket work on the shared
 * critical section and must be called as a pair on the same thread.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace XLog4CLR
{
    public partial class XLogNet : IDisposable
    {
        /// <summary>
        /// The native log instance that every property and method acts on. The properties use it
        /// without a null check, unlike Lock, Unlock and EndLog.
        /// </summary>
        unsafe XLog* m_pLog;
        unsafe _RTL_CRITICAL_SECTION* m_pCrSection;
        /// <summary>
        /// Blocks until this thread owns the critical section. Each call needs a matching
        /// ReleaseData, because Win32 critical sections count entries per owning thread.
        /// </summary>
        unsafe void AccessData() {
            NativeMethods.EnterCriticalSection(m_pCrSection);
        }

        unsafe void ReleaseData() {
            NativeMethods.LeaveCriticalSection(m_pCrSection);
        }
        /************************************************/
        /* 로그 설정값 Setting 또는 Get
        /************************************************/
        public unsafe string Prefix
        { 
            get {
                // Copies characters up to the terminating null into a new managed string, so later
                // native changes do not alter the value already returned.
                return new string(NativeMethods.GetPrefix(m_pLog));
            }
            set {
                // The native side copies the characters.
                fixed (char* p = value) { NativeMethods.SetPrefix(m_pLog, p); }
            }
        }

        public unsafe string Extension
        { 
            get {
                return new string(NativeMethods.GetExtension(m_pLog));
            }
            set {
                // The native side copies the characters.
                fixed (char* p = value) { NativeMethods.SetExtension(m_pLog, p); }
            }
        }
        public unsafe int KeepDay
        {
            get { return NativeMethods.GetKeepDay(m_pLog); }
            set { NativeMethods.SetKeepDay(m_pLog, value); }
        }
        public unsafe string Directory
        { 
            get {
                return new string(NativeMethods.GetDirectory(m_pLog));
            }
            set {
                // The native side copies the characters.
                fixed (char* p = value) { NativeMethods.SetDirectory(m_pLog, p); }
            }
        }
        public unsafe bool DailyLog
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return NativeMethods.GetDailyLog(m_pLog); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { NativeMethods.SetDailyLog(m_pLog, value); }
        }
        public unsafe int LogTargetSet
        { 
            get { return NativeMethods.GetLogTargetSet(m_pLog); }
            set { NativeMethods.SetLogTargetSet(m_pLog, value); }
        }
        public unsafe _eTimeFormat LogTimeFormat
        {
            // Casts the native integer straight to the enum without a range check, so an unknown
            // native value comes back as an unnamed enum value.
            get { return (_eTimeFormat)NativeMethods.GetLogTimeFormat(m_pLog); }
            set { NativeMethods.SetLogTimeFormat(m_pLog, (int)value); }
        }
        public unsafe int LogTarget
        {
            get { return NativeMethods.GetLogTarget(m_pLog); }
            set { NativeMethods.SetLogTarget(m_pLog, value); }
        }
        public unsafe bool SubdirectoryCreateMode
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return NativeMethods.GetSubdirectoryCreateMode(m_pLog); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { NativeMethods.SetSubdirectoryCreateMode(m_pLog, value); }
        }
        /************************************************/
        /* 로그 잠금처리
        /************************************************/
        public unsafe void Lock() { XLog* s = m_pLog; if (s != null) { NativeMethods.LockLog(s); } }
        /// <summary>
        /// Like Lock, reads the pointer once into a local and skips the native call when it is
        /// null, so calling it with no native log does nothing.
        /// </summary>
        public unsafe void Unlock() { XLog* s = m_pLog; if (s != null) { NativeMethods.UnlockLog(s); } }
        /************************************************/
        /*! \brief 로그 종료
        /************************************************/
        public unsafe void EndLog() { XLog* s = m_pLog; if (s != null) { NativeMethods.EndLog(s); } }

        [HandleProcessCorruptedStateExceptions]
        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // A true argument, as passed by the public Dispose, selects managed cleanup. False
            // selects the release of unmanaged resources. Only one of the two branches runs in any
            // single call.
            if (disposing) {
                this.DisposeManaged(); // 호출시 관리
            }
            else {
                this.ReleaseUnmanaged(); // 호출시 비관리
            }
        }
        public void Dispose() {
            Dispose(true);
            // Tells the garbage collector not to run a finalizer for this object, because disposal
            // has already been done here.
            GC.SuppressFinalize(this);
        }
    }
}
