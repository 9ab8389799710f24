/*
 * Copies the program's template files into the current project's folders and reads them back in
 * the order that opening a project reads them, checking that each reader reports success. The ini
 * supplies the project version first. The database read then fills DataItemDicList, which the SML
 * link-item check needs, so the database must be read before the SML files. The XCom configs, the
 * logging-by-message files and the XGem configs follow. Each group is checked through what the
 * test expects to find in _dm afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IxveTro.Database;
using IxveTro.DataClasses;
using Xunit;

namespace IxveTro.Tests
{
    public partial class DataLayerTests
    {
        /// <summary>
        /// The template files, as the build puts them next to the exe, copied into a project and
        /// read in the order and from the places that opening a project reads them.
        /// </summary>
        [Fact]
        public void TemplateFiles_CopiedIntoAProject_AreReadWithoutFaults()
        {
            string appDir = TestProject.AppBin;
            // XGem.cfg goes to ProjectBasicPath, where it is read back at the end, and every other
            // XCfg file goes to CfgPath. File.Copy does not overwrite, so none of these files may
            // exist there yet.
            foreach (string file in Directory.GetFiles(Path.Combine(appDir, "XCfg")))
                File.Copy(file, Path.Combine(Path.GetFileName(file) == "XGem.cfg" ? _dm.ProjectBasicPath : _dm.CfgPath, Path.GetFileName(file)));
            foreach (string file in Directory.GetFiles(Path.Combine(appDir, "XPreMessage")))
                File.Copy(file, Path.Combine(_dm.MessagePath, Path.GetFileName(file)));
            // File.Copy creates no folders, so the database file's folder must exist first.
            Directory.CreateDirectory(Path.GetDirectoryName(_dm.ProjectDBPath));
            File.Copy(Path.Combine(appDir, "XDataBase", "XGem.mdb"), _dm.ProjectDBPath);

            using (XIniFile ini = new XIniFile())
            {
                ini.Open(Path.Combine(_dm.MessagePath, "ConfigTool.ini"));
                Assert.Equal("2FAB9416-6746-4E11-BAF2-E5A0EA209D22", ini.ReadString("Settings", "Project Type", ""));
                Assert.Equal("False", ini.ReadString("Settings", "Enable Password", ""));
                _dm.ProjectVersion = ini.ReadString("Settings", "Project Version", "");
            }
            // The template ini must carry the same version as the running program.
            Assert.Equal(_dm.AppVersion, _dm.ProjectVersion);

            DBManager db = new DBManager { DataBaseType = DBTypes.Access, MDB_FullPath_FileName = _dm.ProjectDBPath };
            Assert.True(db.ConnectDB());
            db.Read_DataItemDictionary();
            db.Close();
            Assert.Equal(0, new SMLReader().Read_File(Path.Combine(_dm.MessagePath, "SECS.sml"), "SECS"));
            Assert.Equal(0, new SMLReader().Read_File(Path.Combine(_dm.MessagePath, "UserDefine.sml"), "UserDefined"));
            Assert.Empty(_dm.SECSMessage.m_lstSynError);
            Assert.Equal(15, _dm.SECSMessage.m_lstSecsMsg.Count);
            Assert.Equal(2, _dm.SECSMessage.m_lstSecsMsg.Count(m => m.bUndefine));
            // Declared null first so that the lambda below can call itself. It yields an item,
            // then the trees of its sub-items in order, so A holding B holding C gives A, B, C.
            Func<LSecsItem, IEnumerable<LSecsItem>> items = null;
            items = i => new[] { i }.Concat(i.m_lstSubItem.SelectMany(items));
            foreach (LSecsItem link in _dm.SECSMessage.m_lstSecsMsg.SelectMany(m => m.m_lstItem).SelectMany(items).Where(i => i.bLinkItem))
                Assert.Contains(_dm.DataItemDicList, d => d.ItemName == link.sLinkName);

            foreach (string type in new[] { "XComCfgfile", "XComTraceCfgfile" })
            {
                List<string> fails = new List<string>();
                Assert.Equal(0, new XComCfgReader().Read_ConfigFile(type, Path.Combine(_dm.CfgPath, type == "XComCfgfile" ? "Host.cfg" : "HostTrace.cfg"), ref fails));
                // The reader may add entries to fails, but each entry must be empty.
                Assert.All(fails, f => Assert.Equal("", f));
            }
            Assert.Equal("TRUE", _dm.XComCfgManager._CfgItemGroup["HSMS"].Data);
            Assert.Equal("6000", _dm.XComCfgManager._CfgItemGroup["PORT"].Data);
            Assert.Equal("HostTrace.lbm", _dm.XComTraceCfgManager._CfgItemGroup["LOGBYMESGFLAGPATH"].Data);

            LoggingByMsgReader lbm = new LoggingByMsgReader();
            // Cleared first so that the check below proves one of the two reads sets it.
            _dm.XComLbmManager.m_LogDefault = false;
            Assert.Equal(0, lbm.Read_File("XComCfgfile", Path.Combine(_dm.CfgPath, "Host.lbm")));
            Assert.Equal(0, lbm.Read_File("XComTraceCfgfile", Path.Combine(_dm.CfgPath, "HostTrace.lbm")));
            Assert.True(_dm.XComLbmManager.m_LogDefault);

            XGemCfgReader reader = new XGemCfgReader();
            Assert.Equal(0, reader.Read_File("XGemCfg", Path.Combine(_dm.ProjectBasicPath, "XGem.cfg")));
            Assert.Equal(0, reader.Read_File("EqCfg", Path.Combine(_dm.CfgPath, "Eq.cfg")));
            Assert.Equal(0, reader.Read_File("ModuleInfo", Path.Combine(_dm.CfgPath, "Factory.cfg")));
            Assert.Equal(15, _dm.XGemConfigManager._CfgItemGroup.Count);
            Assert.Equal(10, _dm.EqConfigManager._CfgItemGroup.Count);
            Assert.Equal("EPT", _dm.XGemModuleInfo.E116_ObjectName);
        }
    }
}
