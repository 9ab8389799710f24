// Stand-in for the native equipment-communication engine under XGem300ProW (IXGem300Pro). It keeps
// its configuration file, its started state and the callbacks the wrapper hands it, and its host
// side (XGem300ProHost.Raise) calls a callback the way the engine does: arrays are laid out in
// native memory (wchar_t**, int*, byte*) and freed after the call. It does no SECS/HSMS networking.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace XGEM300PRO.Library
{
    public unsafe struct IXGem300Pro
    {
        internal int Handle;

        // Takes the function pointer of one callback, by the callback's name.
        internal void SetCallback(char* pszName, IntPtr pfn)
        {
            Module1.Get(Handle).Callbacks[new string(pszName)] = pfn;
        }

        // Reads the configuration file and starts. 0 on success, -1 when the file can't be read.
        internal int Start(char* pszCfgFile)
        {
            Module1.Engine e = Module1.Get(Handle);
            string cfg = pszCfgFile == null ? "" : new string(pszCfgFile);
            if (!File.Exists(cfg)) return -1;
            e.Config = File.ReadAllLines(cfg);
            e.CfgFile = Path.GetFullPath(cfg);
            return 0;
        }
    }

    internal static unsafe partial class Module1
    {
        internal sealed class Engine
        {
            public string CfgFile;
            public string[] Config;
            public readonly Dictionary<string, IntPtr> Callbacks = new Dictionary<string, IntPtr>();
        }

        static readonly Dictionary<int, Engine> s_engines = new Dictionary<int, Engine>();
        static int s_nextEngine;

        internal static Engine Get(int handle)
        {
            lock (s_engines) { return s_engines[handle]; }
        }

        internal static List<IntPtr> Started(string cfgFile, string name)
        {
            var list = new List<IntPtr>();
            IntPtr pfn;
            lock (s_engines) {
                foreach (Engine e in s_engines.Values)
                    if (e.CfgFile == cfgFile && e.Callbacks.TryGetValue(name, out pfn)) list.Add(pfn);
            }
            return list;
        }
    }

    /// <summary>
    /// The host side of the stand-in engine: what a connected host, or the engine itself, makes
    /// the engine report to its wrapper.
    /// </summary>
    public static class XGem300ProHost
    {
        /// <summary>
        /// Calls the callback named <paramref name="sCallback"/> (e.g. "GEMReqRemoteCommand") of
        /// every engine started with <paramref name="sCfgFile"/>. Arguments follow the callback's
        /// parameters: string, int, and string[] / int[] / byte[] where it takes a pointer.
        /// Returns the number of engines called.
        /// </summary>
        public static int Raise(string sCfgFile, string sCallback, params object[] args)
        {
            Type type = CallbackType(sCallback);
            List<IntPtr> targets = Module1.Started(Path.GetFullPath(sCfgFile), sCallback);
            foreach (IntPtr pfn in targets) {
                var memory = new List<IntPtr>();
                try {
                    object[] native = new object[args.Length];
                    for (int i = 0; i < args.Length; i++) native[i] = Native(args[i], memory);
                    Marshal.GetDelegateForFunctionPointer(pfn, type).DynamicInvoke(native);
                }
                catch (TargetInvocationException e) {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
                finally {
                    foreach (IntPtr p in memory) Marshal.FreeHGlobal(p);
                }
            }
            return targets.Count;
        }

        static Dictionary<string, Type> s_types;

        // The callback's type by its name: "GEMReqPPFmtSend2" -> CLR_ON_GEM_REQ_PP_FMT_SEND2.
        static Type CallbackType(string name)
        {
            lock (typeof(XGem300ProHost)) {
                if (s_types == null) {
                    s_types = new Dictionary<string, Type>();
                    foreach (Type t in typeof(XGem300ProHost).Assembly.GetTypes())
                        if (t.Name.StartsWith("CLR_ON_")) s_types[t.Name.Substring(7).Replace("_", "")] = t;
                }
                return s_types[name.ToUpperInvariant()];
            }
        }

        static IntPtr Alloc(int size, List<IntPtr> memory)
        {
            IntPtr p = Marshal.AllocHGlobal(Math.Max(size, 1));
            memory.Add(p);
            return p;
        }

        static object Native(object value, List<IntPtr> memory)
        {
            string[] s = value as string[];
            if (s != null) {
                IntPtr p = Alloc(IntPtr.Size * s.Length, memory);
                for (int i = 0; i < s.Length; i++) {
                    IntPtr str = Marshal.StringToHGlobalUni(s[i]);
                    memory.Add(str);
                    Marshal.WriteIntPtr(p, i * IntPtr.Size, str);
                }
                return p;
            }
            int[] n = value as int[];
            if (n != null) {
                IntPtr p = Alloc(sizeof(int) * n.Length, memory);
                Marshal.Copy(n, 0, p, n.Length);
                return p;
            }
            byte[] b = value as byte[];
            if (b != null) {
                IntPtr p = Alloc(b.Length, memory);
                Marshal.Copy(b, 0, p, b.Length);
                return p;
            }
            return value;
        }
    }
}
