// Stand-in for the Win32 critical section that the native log library's wrapper uses
// (kernel32 InitializeCriticalSection / Enter / Leave / Delete). Re-entrant, like the Win32 one.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace XLog4CLR
{
    public struct _RTL_CRITICAL_SECTION
    {
        internal int Handle;
    }

    internal static unsafe partial class NativeMethods
    {
        static readonly Dictionary<int, object> s_sections = new Dictionary<int, object>();
        static int s_nextSection;

        internal static _RTL_CRITICAL_SECTION* NewCriticalSection()
        {
            return (_RTL_CRITICAL_SECTION*)Marshal.AllocHGlobal(sizeof(_RTL_CRITICAL_SECTION));
        }

        internal static void InitializeCriticalSection(_RTL_CRITICAL_SECTION* cs)
        {
            lock (s_sections) { cs->Handle = ++s_nextSection; s_sections[cs->Handle] = new object(); }
        }

        static object Section(_RTL_CRITICAL_SECTION* cs)
        {
            lock (s_sections) { return s_sections[cs->Handle]; }
        }

        internal static void EnterCriticalSection(_RTL_CRITICAL_SECTION* cs) { Monitor.Enter(Section(cs)); }

        internal static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* cs) { Monitor.Exit(Section(cs)); }

        /// <summary>
        /// Unlike the Win32 call, which leaves the memory to its owner, this also frees the
        /// structure itself, so it must have come from NewCriticalSection.
        /// </summary>
        internal static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* cs)
        {
            lock (s_sections) { s_sections.Remove(cs->Handle); }
            Marshal.FreeHGlobal((IntPtr)cs);
        }
    }
}
