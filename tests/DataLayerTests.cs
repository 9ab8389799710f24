/*
 * Tests for the data layer that drive the shared DataManager singleton directly, without any
 * window. The constructor resets the singleton and points it at a fresh temporary project folder
 * with its XCfg and message folders made. Each test then writes a file there, or fills the
 * managers, and runs a reader, writer or XValueAPI call. It asserts what lands in the managers or
 * in the text that comes back. Because every test reuses the one instance, the constructor's
 * ClearAll must run before anything else is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IxveTro.DataClasses;
using IxveTro.DataClasses.GemData;
using Xunit;

namespace IxveTro.Tests
{
    /// <summary>
    /// The data layer as the program drives it: files under the open project's folders, read
    /// and written through the shared DataManager. One class, so the singleton is never shared
    /// by two tests at once.
    /// </summary>
    public partial class DataLayerTests : IDisposable
    {
        /// <summary>
        /// The same instance every test sees, so state left by one test stays unless the
        /// constructor clears it.
        /// </summary>
        private readonly DataManager _dm = DataManager.GetInstance();
        /// <summary>
        /// Used wherever a string path is expected, as the project's startup folder here. Dispose
        /// releases it after each test.
        /// </summary>
        private readonly TestFolder _dir = new TestFolder("ixvetro-");

        public DataLayerTests()
        {
            // ClearAll also empties ProjectName (see ClearAll_ResetsListsFlagsAndProject), so the
            // project settings below must come after it.
            _dm.ClearAll();
            _dm.ProjectStartupPath = _dir;
            _dm.ProjectName = "Proj";
            _dm.ProjectVersion = "3.3.0.0";
            // CfgPath and MessagePath are built from the startup path and the project name, so the
            // folders can only be made once both are set. For example, CfgPath becomes
            // <startup>/Proj/XCfg.
            Directory.CreateDirectory(_dm.CfgPath);
            Directory.CreateDirectory(_dm.MessagePath);
        }

        public void Dispose()
        {
            _dir.Dispose();
        }

        [Fact]
        public void ProjectPaths_AreBuiltFromTheStoredBackslashPaths()
        {
            // Expected paths are built with Path.Combine, so the assertion holds whichever
            // separator the platform uses. The stored parts Proj, XDataBase and XGem.mdb must come
            // out joined by it.
            Assert.Equal(Path.Combine(_dm.ProjectStartupPath, "Proj", "XDataBase", "XGem.mdb"), _dm.ProjectDBPath);
            Assert.Equal(Path.Combine(_dm.ProjectStartupPath, "Proj", "XCfg"), _dm.CfgPath);
            // UpdateDataManager is a second singleton whose database path hangs off
            // AppStartupPath: "/app" gives /app/Update/XUpdate.mdb.
            UpdateDataManager update = UpdateDataManager.GetInstance();
            update.AppStartupPath = "/app";
            Assert.Equal(Path.Combine("/app", "Update", "XUpdate.mdb"), update.UpdateDBPath);
        }

        [Fact]
        public void HostCfg_ReadFillsDefaultsAndReportsMissingKeys()
        {
            string path = Path.Combine(_dm.CfgPath, "Host.cfg");
            // Some keys are valid and some are not. T3 is not a number, IP is absent and SML names
            // another file. The asserts show what the reader does with each.
            File.WriteAllLines(path, new[] { "[General]", "Host=true", "Device ID=5", "SML=Other.sml", "[HSMS]", "Port=7000", "Active=abc", "[Timeout]", "T3=x" });
            List<string> fails = new List<string>();

            // Read_ConfigFile returns 0 even though keys fell back to defaults; failures are
            // reported only through the fails list.
            Assert.Equal(0, new XComCfgReader().Read_ConfigFile("XComCfgfile", path, ref fails));

            // Keys are stored upper-cased: "Device ID" in the file is found as "DEVICE ID". "true"
            // is stored as "TRUE", and SML is set to Host.sml whatever the file names.
            var items = _dm.XComCfgManager._CfgItemGroup;
            Assert.Equal("TRUE", items["HOST"].Data);
            Assert.Equal("5", items["DEVICE ID"].Data);
            Assert.Equal("Host.sml", items["SML"].Data);
            Assert.Equal("7000", items["PORT"].Data);
            Assert.Equal("45", items["T3"].Data);
            Assert.Equal("127.0.0.1", items["IP"].Data);
            Assert.Contains(fails, f => f.Contains("T3"));
            Assert.Contains(fails, f => f.Contains("IP"));
            Assert.DoesNotContain(fails, f => f.Contains("Device ID"));
        }

        [Fact]
        public void Lbm_WrittenAndReadBack_KeepsDefaultAndBothLists()
        {
            // Each list line holds a count followed by that many message names: "2 S1F1 S2F41"
            // gives two entries.
            File.WriteAllLines(Path.Combine(_dm.CfgPath, "Host.lbm"), new[] { "log_default=false", "nolog_list=2 S1F1 S2F41", "log_list=1 S6F11" });
            Assert.Equal(0, new LoggingByMsgReader().Read_File("XComCfgfile", Path.Combine(_dm.CfgPath, "Host.lbm")));
            Assert.False(_dm.XComLbmManager.m_LogDefault);
            Assert.Equal(new[] { "S1F1", "S2F41" }, _dm.XComLbmManager.m_ColNoLogList);

            // Write_File takes the base name and writes the file that is read back below. The
            // manager is cleared first, so the second read proves the values came from the written
            // file.
            Assert.Equal(0, new LoggingByMsgWriter().Write_File("Host"));
            _dm.XComLbmManager.ClearAll();
            new LoggingByMsgReader().Read_File("XComCfgfile", Path.Combine(_dm.CfgPath, "Host.lbm"));

            Assert.False(_dm.XComLbmManager.m_LogDefault);
            Assert.Equal(new[] { "S1F1", "S2F41" }, _dm.XComLbmManager.m_ColNoLogList);
            Assert.Equal(new[] { "S6F11" }, _dm.XComLbmManager.m_ColDoLogList);
        }

        [Fact]
        public void XGemCfgFiles_WrittenByTheWriter_AreReadBackByTheReader()
        {
            // Three managers are filled, written to three files, cleared, and read back. The first
            // argument of Read_File selects which manager receives each file.
            _dm.XGemConfigManager._CfgItemGroup.Add("LOG ENABLE", new CfgItem { Section = "Log", Key = "LOG ENABLE", Data = "True", isUse = true });
            _dm.XGemConfigManager._CfgItemGroup.Add("KEEP DAYS", new CfgItem { Section = "Log", Key = "KEEP DAYS", Data = "30", isUse = true });
            _dm.EqConfigManager._CfgItemGroup.Add("IP", new CfgItem { Section = "HSMS", Key = "IP", Data = "127.0.0.1", isUse = true });
            _dm.XGemModuleInfo.E87_ObjectID = "E87";
            _dm.EqType.E87_Use = true;
            XGemCfgWriter writer = new XGemCfgWriter();
            Assert.Equal(0, writer.WriteTo_XGemCfgFile(Path.Combine(_dm.ProjectBasicPath, "XGem.cfg")));
            Assert.Equal(0, writer.WriteTo_XGemEqCfgFile(Path.Combine(_dm.CfgPath, "Eq.cfg")));
            Assert.Equal(0, writer.WriteTo_XGemFactoryCfgFile(Path.Combine(_dm.CfgPath, "Factory.cfg")));
            _dm.XGemConfigManager.ClearAll();
            _dm.EqConfigManager.ClearAll();
            _dm.XGemModuleInfo.ClearAll();

            XGemCfgReader reader = new XGemCfgReader();
            Assert.Equal(0, reader.Read_File("XGemCfg", Path.Combine(_dm.ProjectBasicPath, "XGem.cfg")));
            Assert.Equal(0, reader.Read_File("EqCfg", Path.Combine(_dm.CfgPath, "Eq.cfg")));
            Assert.Equal(0, reader.Read_File("ModuleInfo", Path.Combine(_dm.CfgPath, "Factory.cfg")));

            Assert.Equal("True", _dm.XGemConfigManager._CfgItemGroup["LOG ENABLE"].Data);
            Assert.Equal("Log", _dm.XGemConfigManager._CfgItemGroup["KEEP DAYS"].Section);
            Assert.Equal("127.0.0.1", _dm.EqConfigManager._CfgItemGroup["IP"].Data);
            Assert.Equal("E87", _dm.XGemModuleInfo.E87_ObjectID);
            // E116_ObjectName is never set in this test, yet it reads back as "EPT", so the writer
            // or reader supplies it.
            Assert.Equal("EPT", _dm.XGemModuleInfo.E116_ObjectName);
            // A file that does not exist gives -10000 rather than an exception.
            Assert.Equal(-10000, reader.Read_File("EqCfg", Path.Combine(_dm.CfgPath, "Missing.cfg")));
        }

        [Fact]
        public void SecsSml_IsParsedOnlyWithTheDataItemDictionarySet()
        {
            // The SML text below carries a 3.0 header, and the project version is set to match
            // before it is read.
            _dm.ProjectVersion = "3.0.0.0";
            // S1F3 in the file refers to <SVID>, so the dictionary entry is added before the read.
            DataItemDicData svid = new DataItemDicData { ItemName = "SVID", MultiDataType = true };
            svid.SupportTypeList.AddRange(new[] { "U4", "A" });
            svid.DataTypeString = "U4,A";
            svid.DataSize = "1";
            _dm.DataItemDicList.Add(svid);
            string path = Path.Combine(_dm.MessagePath, "SECS.sml");
            // Two messages: S1F3 with a list holding one SVID item, and S1F1 with no body.
            File.WriteAllText(path, "<XCom 3.0 SML>\r\n<S1F3 P Selected Status Request\r\n  <L n\r\n    <SVID>\r\n  >\r\n>\r\n<S1F1 P Are You There>\r\n");

            Assert.Equal(0, new SMLReader().Read_File(path, "SECS"));

            Assert.Equal(2, _dm.SECSMessage.m_lstSecsMsg.Count);
            // Adding a message that is already in the list returns false.
            Assert.False(_dm.SECSMessage.AddSecsMsg(_dm.SECSMessage.m_lstSecsMsg[1]));
            // The lookup ignores case: "svid" finds the entry named "SVID".
            Assert.Equal("SVID", _dm.SECSMessage.GetDicByName("svid").sName);
            // InitSml comes first, then ReadSml fills UserDefineMessage from the same file with
            // the same two messages.
            _dm.UserDefineMessage.InitSml(_dm.ProjectVersion);
            _dm.UserDefineMessage.ReadSml(path);
            Assert.Equal(2, _dm.UserDefineMessage.m_lstSecsMsg.Count);
            Assert.Equal(-10000, new SMLReader().Read_File(Path.Combine(_dm.MessagePath, "None.sml"), "SECS"));
        }

        [Fact]
        public void XValueList_TextIsReadAndWrittenBack()
        {
            _dm.ProjectVersion = "3.3.0.0";
            XValue value = new XValue();
            // Each item is written as a type, a colon and its values; a LIST wraps its items in
            // braces. %2D decodes to '-', and ToString encodes it again, so the text comes back
            // unchanged.
            Assert.Equal(0, value.LoadFromString("LIST:{\nUINT4:1 2 3\nASCII:a%2Db\n}"));

            Assert.Equal(2, value.GetCount());
            Assert.Equal("1 2 3", XValueAPI.GetValueOfXValue(value.GetFirstItem()));
            Assert.Equal("a-b", XValueAPI.GetValueOfXValue(value.GetNextItem()));
            Assert.Equal("LIST:{\nUINT4:1 2 3\nASCII:a%2Db\n}", value.ToString());
            // Windows line ends end a value as a plain line end does.
            Assert.Equal(0, value.LoadFromString("LIST:{\r\nBOOL:0\r\nUINT4:7\r\n}"));
            // The value is reloaded in place, and the \r\n input is written out with \n line ends.
            Assert.Equal("LIST:{\nBOOL:0\nUINT4:7\n}", value.ToString());
        }

        [Fact]
        public void RcmdParameterLists_RoundTripThroughTheirText()
        {
            XValue names = new XValue(), types = new XValue();
            // The names and types are built as two parallel XValues, then passed through ToString
            // and LoadFromString. The order PPID, LOT must survive.
            XValueAPI.SetCPValue(new List<string> { "PPID", "LOT" }, new List<string> { "ASCII", "UINT4" }, ref names, ref types);
            XValue namesRead = new XValue(), typesRead = new XValue();
            namesRead.LoadFromString(names.ToString());
            typesRead.LoadFromString(types.ToString());

            Assert.Equal(new[] { "PPID", "LOT" }, XValueAPI.GetCPValue_XValue(namesRead));
            Assert.Equal(new[] { "ASCII", "UINT4" }, XValueAPI.GetCPType_XValue(typesRead));
        }

        [Fact]
        public void SetXValueByValue_FallsBackToZeroForAValueOfTheWrongType()
        {
            XValue value = new XValue();
            // The short type name "U4" is accepted and written as UINT4, keeping both
            // space-separated values.
            XValueAPI.SetXValueByValue("U4", "7 8", value);
            Assert.Equal("UINT4:7 8", value.ToString());
            // "abc" cannot be parsed as UINT4, so the value becomes a single 0.
            XValueAPI.SetXValueByValue("UINT4", "abc", value);
            Assert.Equal("UINT4:0", value.ToString());
            // For ASCII the whole text, space included, stays one string.
            XValueAPI.SetXValueByValue("ASCII", "x y", value);
            Assert.Equal("x y", value.GetString());
        }

        [Fact]
        public void ClearAll_ResetsListsFlagsAndProject()
        {
            // A flag, two lists and the LBM manager's list are dirtied so that ClearAll can be
            // seen to reset each of them.
            _dm.SpoolAllEnable = true;
            _dm.UnitList.Add(new UnitData());
            _dm.GEM_APPLY_SV_LIST.Add("A", null);
            _dm.XComLbmManager.m_ColNoLogList.Add("S1F1");

            _dm.ClearAll();

            Assert.False(_dm.SpoolAllEnable);
            Assert.Empty(_dm.UnitList);
            Assert.Empty(_dm.GEM_APPLY_SV_LIST);
            Assert.Empty(_dm.XComLbmManager.m_ColNoLogList);
            Assert.Equal("", _dm.ProjectName);
        }
    }
}
