/*
 * Starts an XGem300ProW on a config file, raises host events for that file through
 * XGem300ProHost.Raise, and checks what the subscribed handlers received. The tests expect Raise
 * to return 1 while a started instance takes the event, and 0 once that instance is closed. Each
 * test writes its own config file in a fresh temp folder, which Dispose removes.
 */
using System;
using System.IO;
using Xunit;
using XGEM300PRO.Library;

namespace IxveTro.Tests
{
    public class XGemTests : IDisposable
    {
        readonly TestFolder _dir = new TestFolder("xgem-");

        public void Dispose()
        {
            _dir.Dispose();
        }

        string NewCfg()
        {
            // A config holding only the [XGem] section is enough for Start to return 0.
            string cfg = Path.Combine(_dir, "xgem.cfg");
            File.WriteAllText(cfg, "[XGem]\n");
            return cfg;
        }

        [Fact]
        public void RemoteCommandFromTheHost_ReachesTheSubscriberWithItsParameters()
        {
            string cfg = NewCfg();
            var gem = new XGem300ProW();
            object[] got = null;
            gem.OnGEMReqRemoteCommand += (id, rcmd, n, names, vals) => got = new object[] { id, rcmd, n, names, vals };
            Assert.Equal(0, gem.Start(cfg));
            Assert.Equal(1, XGem300ProHost.Raise(cfg, "GEMReqRemoteCommand", 7, "START", 2, new[] { "PPID", "LOTID" }, new[] { "R1", "L1" }));
            gem.Close();
            // The int arguments 7 and 2 reach the handler as long values, and xUnit compares the
            // arrays element by element.
            Assert.Equal(new object[] { 7L, "START", 2L, new[] { "PPID", "LOTID" }, new[] { "R1", "L1" } }, got);
        }

        [Fact]
        public void FlatNameValueArrays_AreCopiedWhole_AndTheCountsGoWithThem()
        {
            string cfg = NewCfg();
            var gem = new XGem300ProW();
            long count = -1; long[] counts = null; string[] codes = null, names = null, values = null;
            gem.OnGEMReqPPFmtSend2 += (id, pp, mdln, rev, n, c, pc, pn, pv) => { count = n; codes = c; counts = pc; names = pn; values = pv; };
            string[] mtrl = null, rcpNames = null, rcpValues = null; long[] mtrlCounts = null;
            gem.OnPJReqVerify += (id, n, pj, fmt, auto, order, mc, m, slots, method, rcp, rc, rn, rv) => { mtrlCounts = mc; mtrl = m; rcpNames = rn; rcpValues = rv; };
            gem.Start(cfg);
            // The code counts 1 and 2 add up to 3, the length of the flat name and value arrays,
            // which must arrive whole.
            XGem300ProHost.Raise(cfg, "GEMReqPPFmtSend2", 1, "PP1", "MDLN", "1.0", 2, new[] { "C1", "C2" }, new[] { 1, 2 },
                new[] { "A", "B", "C" }, new[] { "1", "2", "3" });
            // Zero recipe parameters: no name or value pointer is read.
            XGem300ProHost.Raise(cfg, "PJReqVerify", 2, 2, new[] { "PJ1", "PJ2" }, new[] { 13, 13 }, new[] { 1, 0 }, new[] { 1, 1 },
                new[] { 2, 1 }, new[] { "M1", "M2", "M3" }, new[] { "1", "2", "3" }, new[] { 1, 1 }, new[] { "R1", "R2" },
                new[] { 0, 0 }, null, null);
            gem.Close();
            Assert.Equal(2, count);
            Assert.Equal(new[] { "C1", "C2" }, codes);
            Assert.Equal(new long[] { 1, 2 }, counts);
            Assert.Equal(new[] { "A", "B", "C" }, names);
            Assert.Equal(new[] { "1", "2", "3" }, values);
            // Material counts 2 and 1 cover the three material names.
            Assert.Equal(new long[] { 2, 1 }, mtrlCounts);
            Assert.Equal(new[] { "M1", "M2", "M3" }, mtrl);
            // The null name and value arrays, sent with counts 0 and 0, reach the handler as empty
            // arrays.
            Assert.Empty(rcpNames);
            Assert.Empty(rcpValues);
        }

        [Fact]
        public void Close_StopsDelivery_AndASecondCloseDoesNothing()
        {
            string cfg = NewCfg();
            var gem = new XGem300ProW();
            int calls = 0;
            gem.OnSTSSubstrateDeleted += id => calls++;
            gem.Start(cfg);
            Assert.Equal(1, XGem300ProHost.Raise(cfg, "STSSubstrateDeleted", "W1"));
            gem.Close();
            // A second Close must not throw.
            gem.Close();
            // After Close the event is not delivered, so only W1 was counted.
            Assert.Equal(0, XGem300ProHost.Raise(cfg, "STSSubstrateDeleted", "W2"));
            Assert.Equal(1, calls);
        }

        [Fact]
        public void StartWithAMissingConfigFile_Fails_AndCloseStillFreesEverything()
        {
            var gem = new XGem300ProW();
            // A missing config file makes Start return -1, and Close must still run without
            // throwing.
            Assert.Equal(-1, gem.Start(Path.Combine(Path.GetTempPath(), "no-such.cfg")));
            gem.Close();
        }
    }
}
