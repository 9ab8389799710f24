using System;
using System.IO;
using IxveTro.UserCtl;

namespace IxveTro.Tests
{
    /// <summary>The program's template files, and a GEM 300 project laid out from them as New lays one out.</summary>
    static class TestProject
    {
        /// <summary>The program's own output folder: the templates lie beside it, not beside the test host.</summary>
        public static string AppBin => AppContext.BaseDirectory.Replace(Path.Combine("tests", "bin"), Path.Combine("002_IxveTro", "bin"));

        /// <summary>Writes the project <paramref name="prj"/> (&lt;dir&gt;/&lt;name&gt;.prj and its folder &lt;dir&gt;/&lt;name&gt;).</summary>
        public static void LayOut(string prj)
        {
            string basic = Path.Combine(Path.GetDirectoryName(prj), Path.GetFileNameWithoutExtension(prj));
            foreach (string sub in new[] { "XCfg", "XPreMessage", "XDataBase", "XWork" })
                Directory.CreateDirectory(Path.Combine(basic, sub));
            foreach (string sub in new[] { "XCfg", "XPreMessage" })
                foreach (string file in Directory.GetFiles(Path.Combine(AppBin, sub)))
                    File.Copy(file, Path.Combine(basic, sub, Path.GetFileName(file)));
            File.Copy(Path.Combine(AppBin, "XCfg", "XGem.cfg"), Path.Combine(basic, "XGem.cfg"));
            File.Copy(Path.Combine(AppBin, "XDataBase", "XGem.mdb"), Path.Combine(basic, "XDataBase", "XGem.mdb"));
            File.WriteAllLines(prj, new[] { "[BASIC]", "Type=2FAB9416-6746-4E11-BAF2-E5A0EA209D22", "Ver=3.3.0.0", "AppType=1" });
        }
    }

    /// <summary>
    /// A test's own folder under the temp folder. Disposing it deletes the folder and puts back the
    /// user's recent-project list as the test found it (the program lists each project it opens there).
    /// </summary>
    sealed class TestFolder : IDisposable
    {
        readonly RecentFileInfo _recent = RecentProjectReader.LoadRecentProjectPath();
        readonly string _path;

        public TestFolder(string prefix)
        {
            _path = Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_path);
        }

        public static implicit operator string(TestFolder folder) { return folder._path; }

        public void Dispose()
        {
            Directory.Delete(_path, true);
            RecentProjectReader.SaveRecentProjectPath(_recent);
        }
    }
}
