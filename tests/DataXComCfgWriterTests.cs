/*
 * Reads a hand-written Host.cfg into the shared config manager, writes it back with XComCfgWriter
 * and reads it again. Keys must keep their spelling, including the space in "Device ID", and
 * values must survive. A [Timeout] section absent from the input must be written, with T3 at 45.
 */
using System.Collections.Generic;
using System.IO;
using IxveTro.DataClasses;
using Xunit;

namespace IxveTro.Tests
{
    public partial class DataLayerTests
    {
        [Fact]
        public void HostCfg_ReadAndWrittenBack_KeepsValuesAndKeySpelling()
        {
            string path = Path.Combine(_dm.CfgPath, "Host.cfg");
            File.WriteAllLines(path, new[] { "[General]", "Host=true", "Device ID=5", "[HSMS]", "Port=7000" });
            List<string> fails = new List<string>();
            new XComCfgReader().Read_ConfigFile("XComCfgfile", path, ref fails);

            Assert.Equal(0, new XComCfgWriter().WriteToFile("Host"));
            string[] lines = File.ReadAllLines(path);
            // Cleared so that only the second read fills the groups the asserts look at.
            _dm.XComCfgManager.ClearAll();
            new XComCfgReader().Read_ConfigFile("XComCfgfile", path, ref fails);

            Assert.Contains("Device ID=5", lines);
            Assert.Contains("Host=true", lines);
            Assert.Contains("[Timeout]", lines);
            Assert.Equal("7000", _dm.XComCfgManager._CfgItemGroup["PORT"].Data);
            Assert.Equal("45", _dm.XComCfgManager._CfgItemGroup["T3"].Data);
        }
    }
}
