using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IxveTro.UserCtl
{
    /// <summary>
    /// The recent-project list and its quick-access settings, as kept in the user's XML file.
    /// </summary>
    public class RecentFileInfo
    {
        public List<string> PathList { get; set; } = new List<string>();
        public bool QuickAccessModeEnabled { get; set; }
        public int QuickAccessMaxCount { get; set; } = 4;
    }

    /// <summary>
    /// Reads and writes the recent-project list in RecentProjects.xml under the user's application
    /// data folder. A missing or unreadable file reads as an empty list.
    /// </summary>
    public static class RecentProjectReader
    {
        private static string FilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, "RecentProjects.xml"); }
        }

        public static RecentFileInfo LoadRecentProjectPath()
        {
            try
            {
                using (FileStream stream = File.OpenRead(FilePath))
                    return (RecentFileInfo)new XmlSerializer(typeof(RecentFileInfo)).Deserialize(stream) ?? new RecentFileInfo();
            }
            catch (Exception)
            {
                return new RecentFileInfo();
            }
        }

        public static void SaveRecentProjectPath(RecentFileInfo recentInfo)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (FileStream stream = File.Create(FilePath))
                new XmlSerializer(typeof(RecentFileInfo)).Serialize(stream, recentInfo);
        }
    }
}
