/*
 * Rolls an installation back by stopping the running app and its launcher, deleting the
 * highest-version subfolder of the base directory, pointing the launcher config at the lowest
 * version and starting the launcher again. DoRollback runs these steps in order, and the later
 * steps run only when both kills succeed, so a failed kill leaves files and config untouched.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Xml;

namespace ALLATRO.Rollback
{
    public static class GRollback
    {
        #region Fields

        private static string CommandLineString = "";

        private const string CONFIG_CONTENT =
            @"<Config><AppFolderName>1.0.0.3</AppFolderName><AppExeName>ALLATRO.Torlalio.Exe</AppExeName><AppLaunchMode>process</AppLaunchMode></Config>";

        private const string CONFIG_FILE = @"AppStart.config";
        private const string APP_START = "AppStart";
        private const string APP_EXEC = "AppStart.exe";

        #endregion

        #region Methods

        public static void DoRollback(string appName)
        {
            string[] dirs = Directory.GetDirectories(AppDomain.CurrentDomain.BaseDirectory);
            var dirsWatting = new List<string>(dirs);
            if (dirsWatting.Count > 1)
            {
                //排序
                dirsWatting.Sort((a, b) => new Version(Path.GetFileName(a)).CompareTo(new Version(Path.GetFileName(b))));

                // The app is stopped before the launcher, and the short sleeps give killed
                // processes time to exit and release their files before the folder is deleted.
                if (Kill(appName))
                {
                    Thread.Sleep(100);
                    if (Kill(APP_START))
                    {
                        Thread.Sleep(100);
                        //设置文件属性
                        SetAccessControl(dirsWatting[dirsWatting.Count - 1]);

                        //回滚配置
                        string routeVersion = dirsWatting[0].Substring(dirsWatting[0].LastIndexOf(Path.DirectorySeparatorChar) + 1);
                        // The last entry after sorting is the highest version, the folder deleted
                        // below, while routeVersion, the first entry, becomes the new
                        // AppFolderName.
                        string removeVersion = dirsWatting[dirsWatting.Count - 1]
                            .Substring(dirsWatting[dirsWatting.Count - 1].LastIndexOf(Path.DirectorySeparatorChar) + 1);

                        //清除文件
                        Directory.Delete(dirsWatting[dirsWatting.Count - 1], true);

                        //写入配置
                        var x = new XmlDocument();
                        // The config is rebuilt from the template, so only AppLaunchMode keeps its
                        // template value, and the saved file replaces any existing
                        // AppStart.config.
                        x.LoadXml(CONFIG_CONTENT);
                        XmlNode xn = x.SelectSingleNode("Config/AppFolderName");
                        xn.InnerText = routeVersion;
                        xn = x.SelectSingleNode("Config/AppExeName");
                        // The exe name comes from the process name, so "ALLATRO.Torlalio" gives
                        // "ALLATRO.Torlalio.exe".
                        xn.InnerText = appName + ".exe";
                        x.Save(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE));

                        ReStart();
                    }
                }
            }
        }

        /// <summary>
        /// /重启启动器
        /// </summary>
        private static void ReStart()
        {
            // The launcher starts from the base directory, with that directory as its working
            // directory and no arguments, and this process does not wait for it.
            string app = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, APP_EXEC);
            var info = new ProcessStartInfo(app);
            info.WorkingDirectory = Path.GetDirectoryName(app);
            info.Arguments = "";
            Process.Start(info);
        }

        private static void SetAccessControl(string path)
        {
            // Clears attributes such as read-only on every file, recursing into subfolders, so
            // those attributes do not stop the recursive Directory.Delete.
            string[] files = Directory.GetFiles(path);
            foreach (string file in files)
            {
                File.SetAttributes(file, FileAttributes.Normal);
            }

            string[] dirs = Directory.GetDirectories(path);
            foreach (string dir in dirs)
            {
                SetAccessControl(dir);
            }
        }

        /// <summary>
        /// Under Mono every program runs as the runtime ("mono-sgen"), so one started as
        /// "mono {ProcessName}.exe" is found by the exe on its command line.
        /// </summary>
        private static Process[] GetProcessesByName(string ProcessName)
        {
            // Adds to the direct name matches each mono-sgen process whose NUL-separated /proc
            // cmdline holds an argument whose file name equals ProcessName.exe, ignoring case, so
            // /opt/app/ALLATRO.Torlalio.EXE matches ALLATRO.Torlalio.
            var found = new List<Process>(Process.GetProcessesByName(ProcessName));
            foreach (Process mono in Process.GetProcessesByName("mono-sgen"))
            {
                string[] cmdline = File.ReadAllText("/proc/" + mono.Id + "/cmdline").Split('\0');
                if (Array.Exists(cmdline, arg => string.Equals(Path.GetFileName(arg), ProcessName + ".exe", StringComparison.OrdinalIgnoreCase)))
                {
                    found.Add(mono);
                }
            }
            return found.ToArray();
        }

        private static bool Kill(string ProcessName)
        {
            // True when every match was killed, including when none existed. Any exception during
            // lookup or kill gives false, which stops the rollback.
            bool success = false;
            try
            {
                Process[] processesByName = GetProcessesByName(ProcessName);
                foreach (Process target in processesByName)
                {
                    target.Kill();
                }
                success = true;
            }
            catch
            {
                success = false;
            }
            return success;
        }

        #endregion
    }
}
