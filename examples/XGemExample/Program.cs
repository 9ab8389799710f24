// Example for the two libraries: XGem300ProW (here on the engine stand-in, stubs/XGem300Pro) and
// XLogNet. It subscribes to one event of each group, starts the engine with XGem.cfg, has the
// engine's host side raise each event with data, prints and logs what arrives, and closes.
using System;
using System.IO;
using System.Linq;
using XGEM300PRO.Library;
using XLog4CLR;

namespace XGemExample
{
    /// <summary>
    /// Every message goes to the console and, at Information level, to the log, so both carry the
    /// same lines in the same order.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Shared by Show, including the calls made from the engine's event handlers; it is set
        /// only by the using statement in Main, so Show works only from that point until the logger
        /// is disposed.
        /// </summary>
        static XLogNet s_log;

        static void Show(string line)
        {
            Console.WriteLine(line);
            s_log.Write(_eXLogOption.Information, line);
        }

        /// <summary>
        /// Brackets a comma-separated join of the elements; e.g. { "LOT001", "LOT002" } gives
        /// [LOT001, LOT002].
        /// </summary>
        static string List<T>(T[] a) { return "[" + string.Join(", ", a) + "]"; }

        static string Pairs(string[] names, string[] values)
        {
            // Pairs names with values by index, so values needs at least as many elements as
            // names; e.g. PPID, LOTID with RECIPE1, LOT001 gives [PPID=RECIPE1, LOTID=LOT001].
            return List(names.Select((n, i) => n + "=" + values[i]).ToArray());
        }

        static int Main()
        {
            // The configuration file and the Log folder are looked up beside the executable rather
            // than in the working directory.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string cfg = Path.Combine(dir, "XGem.cfg");
            using (s_log = new XLogNet())
            {
                s_log.Prefix = "XGemExample";
                s_log.Extension = "log";
                s_log.Directory = Path.Combine(dir, "Log");
                s_log.DailyLog = false;
                s_log.LogTargetSet = (int)_TargetSet.XLog;
                s_log.LogTimeFormat = _eTimeFormat.datetime_ms;

                var gem = new XGem300ProW();
                // Handlers are attached before Start, so they are already in place when the
                // host-side events below are raised.
                gem.OnGEMReqRemoteCommand += (id, rcmd, n, names, values) =>
                    Show($"GEM  ReqRemoteCommand       msg={id} rcmd={rcmd} count={n} {Pairs(names, values)}");
                gem.OnGEMRspPP += (ppid, body) =>
                    Show($"GEM  RspPP                  ppid={ppid} body={BitConverter.ToString(body)}");
                gem.OnSECSMessageReceived += (obj, s, f, sysbyte) =>
                    Show($"SECS MessageReceived        object={obj} S{s}F{f} sysbyte={sysbyte}");
                gem.OnCMSServiceReceived += (service, loc, carrier, map, n, lots, substs, usage) =>
                    Show($"CMS  ServiceReceived        service={service} loc={loc} carrier={carrier} slotmap={map} lots={List(lots)} substrates={List(substs)} usage={usage}");
                gem.OnPJCreated += (pj, fmt, auto, order, n, mtrl, slots, method, rcp, np, pn, pv) =>
                    Show($"PJ   Created                pj={pj} materials={List(mtrl)} slots={List(slots)} recipe={rcp} params={Pairs(pn, pv)}");
                gem.OnCJCreated += (cj, start, n, pjs) =>
                    Show($"CJ   Created                cj={cj} start={start} pjs={List(pjs)}");
                gem.OnSTSSubstrateCreated += (loc, subst, type, transport, processing) =>
                    Show($"STS  SubstrateCreated       loc={loc} substrate={subst} type={type} transport={transport} processing={processing}");
                gem.OnEPTStateChanged += (tracker, state, task) =>
                    Show($"EPT  StateChanged           tracker={tracker} state={state} task={task}");

                long rc = gem.Start(cfg);
                Show($"Start({cfg}) = {rc}");
                // The host-side events are raised only when Start returned 0; any other code goes
                // straight to Close.
                if (rc == 0)
                {
                    // The arguments follow the order of the matching handler's parameters, and
                    // each count equals the length of the arrays it describes: here, two names and
                    // two values.
                    XGem300ProHost.Raise(cfg, "GEMReqRemoteCommand", 1, "START", 2, new[] { "PPID", "LOTID" }, new[] { "RECIPE1", "LOT001" });
                    XGem300ProHost.Raise(cfg, "GEMRspPP", "RECIPE1", 4, new byte[] { 0x50, 0x50, 0x00, 0x31 });
                    XGem300ProHost.Raise(cfg, "SECSMessageReceived", 1, 10, 3, 12);
                    XGem300ProHost.Raise(cfg, "CMSServiceReceived", 1, "LP1", "CAR001", "3300", 2, new[] { "LOT001", "LOT002" }, new[] { "W01", "W02" }, "PRODUCT");
                    XGem300ProHost.Raise(cfg, "PJCreated", "PJ001", 14, 1, 1, 2, new[] { "CAR001", "CAR001" }, new[] { "1", "2" },
                        1, "RECIPE1", 2, new[] { "TEMP", "TIME" }, new[] { "350", "60" });
                    XGem300ProHost.Raise(cfg, "CJCreated", "CJ001", 0, 2, new[] { "PJ001", "PJ002" });
                    XGem300ProHost.Raise(cfg, "STSSubstrateCreated", "LP1.01", "W01", 0, 1, 0);
                    XGem300ProHost.Raise(cfg, "EPTStateChanged", "EPT1", 2, "PROCESS");
                }
                // Close runs whether or not Start succeeded, and before the logger is disposed, so
                // the following Show line still reaches the log.
                gem.Close();
                Show("Closed");
            }
            // This line is printed after the using block has disposed the logger, so it calls
            // Console.WriteLine instead of Show; the file name is built from the Prefix and
            // Extension set above.
            Console.WriteLine("Log: " + Path.Combine(dir, "Log", "XGemExample.log"));
            return 0;
        }
    }
}
