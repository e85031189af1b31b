using System;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace AppStart
{
    /// <summary>
    /// 启动器: reads AppStart.config beside it (written by ALLATRO.Rollback) and starts
    /// AppExeName from the version folder AppFolderName.
    /// </summary>
    internal class Program
    {
        private static void Main(string[] args)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            var config = new XmlDocument();
            config.Load(Path.Combine(baseDir, "AppStart.config"));
            string folder = config.SelectSingleNode("Config/AppFolderName").InnerText;
            string exe = config.SelectSingleNode("Config/AppExeName").InnerText;
            string app = Path.Combine(Path.Combine(baseDir, folder), exe);
            var info = new ProcessStartInfo(app);
            info.WorkingDirectory = Path.GetDirectoryName(app);
            info.UseShellExecute = false;
            Process.Start(info);
        }
    }
}
