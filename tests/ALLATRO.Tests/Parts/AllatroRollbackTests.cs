/*
 * Runs the rollback program against a temp folder of version folders and checks the folders and
 * the AppStart.config it leaves behind. The constructor copies the program's assembly into the
 * folder as ALLATRO.Rollback.exe. Run executes it in a new AppDomain, with that folder as both
 * base directory and current directory. ConfigValue reads values back from the written config.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using ALLATRO.Rollback;
using Xunit;

namespace ALLATRO.Tests.Parts
{
    /// <summary>
    /// 030 ALLATRO.Rollback, run as its users run it: the program in a folder of version folders. Each run gets its own
    /// AppDomain whose base directory is a temp folder; the app name is one no process has, and no AppStart.exe lies
    /// there, so nothing is killed or launched (the restart fails last, after the folders and the config are done).
    /// </summary>
    public class AllatroRollbackTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder, which Dispose removes with all its contents.
        /// </summary>
        private readonly string baseDir = Path.Combine(Path.GetTempPath(), "rollback-" + Guid.NewGuid().ToString("N"));
        private readonly string appName = "RollbackTestApp" + Guid.NewGuid().ToString("N");

        public AllatroRollbackTests()
        {
            Directory.CreateDirectory(baseDir);
            File.Copy(typeof(GRollback).Assembly.Location, Path.Combine(baseDir, "ALLATRO.Rollback.exe"));
        }

        public void Dispose()
        {
            Directory.Delete(baseDir, true);
        }

        private void Run(params string[] args)
        {
            // The current directory is process-wide, so it is changed only while the program runs;
            // the finally block restores it and unloads the domain even when the program throws.
            AppDomain domain = AppDomain.CreateDomain("rollback", null, new AppDomainSetup { ApplicationBase = baseDir });
            string cwd = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = baseDir;
                domain.ExecuteAssembly(Path.Combine(baseDir, "ALLATRO.Rollback.exe"), args);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                AppDomain.Unload(domain);
            }
        }

        private string ConfigValue(string name)
        {
            var config = new XmlDocument();
            config.Load(Path.Combine(baseDir, "AppStart.config"));
            // Each value is a child element of the root Config element, for example
            // Config/AppFolderName.
            return config.SelectSingleNode("Config/" + name).InnerText;
        }

        [Fact]
        public void DeletesTheNewestVersionAndPointsTheLauncherAtTheOldest()
        {
            // versions compare by their numbers: 1.0.0.10 is newer than 1.0.0.9
            foreach (string version in new[] { "1.0.0.9", "1.0.0.1", "1.0.0.10" })
            {
                // Each version gets a nested file, so the program has to delete non-empty folders.
                Directory.CreateDirectory(Path.Combine(baseDir, version, "sub"));
                File.WriteAllText(Path.Combine(baseDir, version, "sub", "a.dll"), "x");
            }

            Assert.Throws<Win32Exception>(() => Run(appName));

            Assert.False(Directory.Exists(Path.Combine(baseDir, "1.0.0.10")));
            Assert.True(Directory.Exists(Path.Combine(baseDir, "1.0.0.9")));
            Assert.Equal("1.0.0.1", ConfigValue("AppFolderName"));
            Assert.Equal(appName + ".exe", ConfigValue("AppExeName"));
            Assert.Equal("process", ConfigValue("AppLaunchMode"));
            // The app name is also written to a text file named after the app.
            Assert.Equal(appName, File.ReadAllText(Path.Combine(baseDir, appName + ".txt")));
        }

        [Fact]
        public void WithoutAnArgumentTheNameComesFromTheSettings()
        {
            Directory.CreateDirectory(Path.Combine(baseDir, "1.0.0.1"));
            Directory.CreateDirectory(Path.Combine(baseDir, "1.0.0.2"));
            // With no argument the app name comes from this settings file, read under the name
            // RollbackSettting.
            File.WriteAllText(Path.Combine(baseDir, "RollbackSettting.xml"),
                "<?xml version=\"1.0\"?><RollbackSettting><AppName>" + appName + "</AppName></RollbackSettting>");

            Assert.Throws<Win32Exception>(() => Run());

            Assert.Equal(appName + ".exe", ConfigValue("AppExeName"));
            Assert.Equal(new[] { Path.Combine(baseDir, "1.0.0.1") }, Directory.GetDirectories(baseDir));
        }

        [Fact]
        public void WithOneVersionNothingIsTouched()
        {
            Directory.CreateDirectory(Path.Combine(baseDir, "1.0.0.1"));

            // No exception here: with a single version the program returns before the restart,
            // removing nothing and writing no config.
            Run(appName);

            Assert.True(Directory.Exists(Path.Combine(baseDir, "1.0.0.1")));
            Assert.False(File.Exists(Path.Combine(baseDir, "AppStart.config")));
        }
    }
}
