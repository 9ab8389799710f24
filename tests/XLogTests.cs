/*
 * Configures XLogNet through its properties, writes lines, and checks the files it leaves in a
 * fresh temp folder. One test writes a single named file; the other writes daily files and expects
 * old ones to be removed by age.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using XLog4CLR;

namespace IxveTro.Tests
{
    public class XLogTests : IDisposable
    {
        readonly TestFolder _dir = new TestFolder("xlog-");

        public void Dispose()
        {
            _dir.Dispose();
        }

        [Fact]
        public void ConfiguredAsTheDatabaseWrapperDoes_WritesALineToItsFile()
        {
            string dir = _dir;
            using (var log = new XLogNet())
            {
                log.Prefix = "Exception";
                log.Extension = "log";
                log.LogTargetSet = (int)_TargetSet.XLog;
                log.KeepDay = 1;
                log.Directory = dir;
                // With daily files off, the file name is Prefix.Extension, here Exception.log.
                log.DailyLog = false;
                log.LogTimeFormat = _eTimeFormat.datetime_ms;
                Assert.Equal("Exception", log.Prefix);
                Assert.Equal(dir, log.Directory);
                log.Write(_eXLogOption.Information, "connection failed");
                log.EndLog();
                // Written after EndLog, this line must not reach the file, which keeps a single
                // line.
                log.Write(_eXLogOption.Information, "after the end");
            }
            string[] lines = File.ReadAllLines(Path.Combine(dir, "Exception.log"));
            Assert.Single(lines);
            Assert.EndsWith(" connection failed", lines[0]);
            // The first 23 characters are the timestamp: 10 for the date, one space, and 12 for
            // the time with milliseconds.
            Assert.True(DateTime.TryParseExact(lines[0].Substring(0, 23), "yyyy-MM-dd HH:mm:ss.fff", null, System.Globalization.DateTimeStyles.None, out _));
        }

        [Fact]
        public void DailyFiles_AreNamedByDate_AndFilesPastKeepDayAreRemoved()
        {
            string dir = _dir;
            string old = Path.Combine(dir, "App_20000101.txt");
            string recent = Path.Combine(dir, "App_" + DateTime.Now.AddDays(-1).ToString("yyyyMMdd") + ".txt");
            File.WriteAllText(old, "old");
            // Ten days old, which is past KeepDay 2, so the write below must remove it, while the
            // file dated one day back stays.
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-10));
            File.WriteAllText(recent, "recent");
            File.SetLastWriteTime(recent, DateTime.Now.AddDays(-1));
            using (var log = new XLogNet())
            {
                log.Prefix = "App";
                log.Extension = "txt";
                log.Directory = dir;
                log.LogTargetSet = (int)_TargetSet.XLog;
                log.DailyLog = true;
                log.KeepDay = 2;
                // A daily file is named Prefix_yyyyMMdd.Extension after today's date.
                log.Write(_eXLogOption.Information, "today");
            }
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));
            Assert.True(File.Exists(Path.Combine(dir, "App_" + DateTime.Now.ToString("yyyyMMdd") + ".txt")));
        }
    }
}
