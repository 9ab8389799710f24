// Stand-in for the native side that XGem300ProW is linked against: the engine's create and delete
// calls, the C++ runtime's new/delete/delete[] and the Win32 critical section (kernel32
// InitializeCriticalSection / DeleteCriticalSection).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace XGEM300PRO.Library
{
    public struct _RTL_CRITICAL_SECTION
    {
        internal int Handle;
    }

    internal static unsafe partial class Module1
    {
        static readonly Dictionary<int, object> s_sections = new Dictionary<int, object>();
        static int s_nextSection;

        // C++ operator new: zeroed memory that stays where it is.
        internal static void* @new(uint size)
        {
            IntPtr p = Marshal.AllocHGlobal((int)size);
            for (int i = 0; i < size; i++) ((byte*)p)[i] = 0;
            return (void*)p;
        }

        // C++ operator delete and delete[].
        internal static void delete(void* p) { Marshal.FreeHGlobal((IntPtr)p); }

        internal static void ara(void* p) { Marshal.FreeHGlobal((IntPtr)p); }

        internal static void InitializeCriticalSection(_RTL_CRITICAL_SECTION* cs)
        {
            lock (s_sections) { cs->Handle = ++s_nextSection; s_sections[cs->Handle] = new object(); }
        }

        // Releases the section's resources; the memory itself goes with delete.
        internal static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* cs)
        {
            lock (s_sections) { s_sections.Remove(cs->Handle); }
        }

        internal static IXGem300Pro* __CreateXGem300Pro()
        {
            IXGem300Pro* lib = (IXGem300Pro*)@new((uint)sizeof(IXGem300Pro));
            lock (s_engines) { lib->Handle = ++s_nextEngine; s_engines[lib->Handle] = new Engine(); }
            return lib;
        }

        // Stops the engine and frees it. The real one may show a dialog while it shuts down.
        internal static void __DeleteXGem300ProWithDialog(IXGem300Pro* lib)
        {
            if (lib == null) return;
            lock (s_engines) { s_engines.Remove(lib->Handle); }
            delete(lib);
        }
    }
}
