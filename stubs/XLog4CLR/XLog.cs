// Stand-in for the native log library under XLogNet: the XLog object and the calls the wrapper
// makes on it. It writes each line to the console and/or to a log file, as the settings say.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace XLog4CLR
{
    public struct XLog
    {
        internal int Handle;
    }

    internal static unsafe partial class NativeMethods
    {
        sealed class LogState
        {
            public string Prefix = "XLog", Extension = "log", Directory = ".";
            public int KeepDay, LogTargetSet = (int)_TargetSet.XLog, LogTimeFormat, LogTarget;
            public bool DailyLog = true, SubdirectoryCreateMode, Ended;
            public readonly Dictionary<string, IntPtr> Buffers = new Dictionary<string, IntPtr>();
            public readonly object Gate = new object();
        }

        static readonly Dictionary<int, LogState> s_logs = new Dictionary<int, LogState>();
        static int s_nextLog;

        static LogState State(XLog* log)
        {
            lock (s_logs) { return s_logs[log->Handle]; }
        }

        internal static XLog* CreateLog()
        {
            XLog* log = (XLog*)Marshal.AllocHGlobal(sizeof(XLog));
            lock (s_logs) { log->Handle = ++s_nextLog; s_logs[log->Handle] = new LogState(); }
            return log;
        }

        internal static void DeleteLog(XLog* log)
        {
            LogState st;
            lock (s_logs) { st = s_logs[log->Handle]; s_logs.Remove(log->Handle); }
            foreach (IntPtr p in st.Buffers.Values) Marshal.FreeHGlobal(p);
            Marshal.FreeHGlobal((IntPtr)log);
        }

        // The returned characters stay valid until the same value is asked for again.
        static char* Native(LogState st, string key, string value)
        {
            IntPtr old;
            if (st.Buffers.TryGetValue(key, out old)) Marshal.FreeHGlobal(old);
            IntPtr p = Marshal.StringToHGlobalUni(value);
            st.Buffers[key] = p;
            return (char*)p;
        }

        internal static char* GetPrefix(XLog* log) { LogState st = State(log); return Native(st, "Prefix", st.Prefix); }
        internal static char* GetExtension(XLog* log) { LogState st = State(log); return Native(st, "Extension", st.Extension); }
        internal static char* GetDirectory(XLog* log) { LogState st = State(log); return Native(st, "Directory", st.Directory); }
        internal static void SetPrefix(XLog* log, char* value) { State(log).Prefix = new string(value); }
        internal static void SetExtension(XLog* log, char* value) { State(log).Extension = new string(value); }
        internal static void SetDirectory(XLog* log, char* value) { State(log).Directory = new string(value); }
        internal static int GetKeepDay(XLog* log) { return State(log).KeepDay; }
        internal static void SetKeepDay(XLog* log, int value) { State(log).KeepDay = value; }
        internal static bool GetDailyLog(XLog* log) { return State(log).DailyLog; }
        internal static void SetDailyLog(XLog* log, bool value) { State(log).DailyLog = value; }
        internal static int GetLogTargetSet(XLog* log) { return State(log).LogTargetSet; }
        internal static void SetLogTargetSet(XLog* log, int value) { State(log).LogTargetSet = value; }
        internal static int GetLogTimeFormat(XLog* log) { return State(log).LogTimeFormat; }
        internal static void SetLogTimeFormat(XLog* log, int value) { State(log).LogTimeFormat = value; }
        internal static int GetLogTarget(XLog* log) { return State(log).LogTarget; }
        internal static void SetLogTarget(XLog* log, int value) { State(log).LogTarget = value; }
        internal static bool GetSubdirectoryCreateMode(XLog* log) { return State(log).SubdirectoryCreateMode; }
        internal static void SetSubdirectoryCreateMode(XLog* log, bool value) { State(log).SubdirectoryCreateMode = value; }

        internal static void LockLog(XLog* log) { Monitor.Enter(State(log).Gate); }
        internal static void UnlockLog(XLog* log) { Monitor.Exit(State(log).Gate); }
        internal static void EndLog(XLog* log) { LogState st = State(log); lock (st.Gate) { st.Ended = true; } }

        internal static void Write(XLog* log, int option, char* text)
        {
            LogState st = State(log);
            lock (st.Gate)
            {
                if (st.Ended) return;
                DateTime now = DateTime.Now;
                string line = (st.LogTimeFormat == (int)_eTimeFormat.datetime_ms ? now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " : "")
                    + new string(text);
                if ((st.LogTargetSet & (int)_TargetSet.Console) != 0) Console.WriteLine(line);
                if ((st.LogTargetSet & (int)_TargetSet.XLog) == 0) return;
                string dir = st.SubdirectoryCreateMode ? Path.Combine(st.Directory, now.ToString("yyyyMM")) : st.Directory;
                System.IO.Directory.CreateDirectory(dir);
                string name = st.DailyLog ? st.Prefix + "_" + now.ToString("yyyyMMdd") : st.Prefix;
                string file = Path.Combine(dir, name + "." + st.Extension);
                if (st.KeepDay > 0 && !File.Exists(file)) RemoveOldFiles(st, now);
                File.AppendAllText(file, line + Environment.NewLine);
            }
        }

        // Keeps the log files of the last KeepDay days and deletes the older ones.
        static void RemoveOldFiles(LogState st, DateTime now)
        {
            if (!System.IO.Directory.Exists(st.Directory)) return;
            foreach (string f in System.IO.Directory.GetFiles(st.Directory, st.Prefix + "*." + st.Extension, SearchOption.AllDirectories))
                if (File.GetLastWriteTime(f) < now.Date.AddDays(1 - st.KeepDay)) File.Delete(f);
        }
    }
}
