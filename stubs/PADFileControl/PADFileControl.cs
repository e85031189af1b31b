// Stand-in for the hand-held scanner (PDA) file transfer library DC.FileController, a device: the device's
// storage is a local folder, named by the appSetting "PADFileFolder" (relative to the program's folder or
// rooted); the program's side is the folder Data under the program's folder.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace DC.FileController
{
    /// <summary>
    /// Where a scan file lies: on the device or in the program's data folder. The importers and
    /// exporters name the two places with several words; each word is one of the two places.
    /// </summary>
    public enum PointType
    {
        LocalPC,
        PDA,

        In = LocalPC,
        LOCAL = LocalPC,
        P23 = LocalPC,
        Out = PDA,
        SHARE = PDA,
        S1 = PDA
    }

    /// <summary>Lists and moves scan files between the device and the program's data folder.</summary>
    public static class PADFileControl
    {
        public const string FolderSetting = "PADFileFolder";

        /// <summary>The folder of the place.</summary>
        public static string GetFolder(PointType point)
        {
            string home = AppDomain.CurrentDomain.BaseDirectory;
            if (point == PointType.LocalPC)
                return Path.Combine(home, "Data");
            string folder = ConfigurationManager.AppSettings[FolderSetting];
            if (string.IsNullOrEmpty(folder))
                throw new ApplicationException("没有连接手持终端（未设置 " + FolderSetting + "）");
            folder = Path.Combine(home, folder);
            if (!Directory.Exists(folder))
                throw new ApplicationException("没有连接手持终端：" + folder);
            return folder;
        }

        /// <summary>The names of the files at the place that match the mask (e.g. "EXP~OB~*.txt").</summary>
        public static List<string> GetFileList(PointType point, string mask)
        {
            List<string> result = new List<string>();
            foreach (string file in Directory.GetFiles(GetFolder(point), mask))
                result.Add(Path.GetFileName(file));
            result.Sort(StringComparer.Ordinal);
            return result;
        }

        /// <summary>Moves the named file from one place to the other, replacing a file of that name there.</summary>
        public static void MoveFile(string fileName, PointType from, PointType to)
        {
            string source = Path.Combine(GetFolder(from), Path.GetFileName(fileName));
            string targetFolder = GetFolder(to);
            if (!Directory.Exists(targetFolder))
                Directory.CreateDirectory(targetFolder);
            string target = Path.Combine(targetFolder, Path.GetFileName(fileName));
            if (!File.Exists(source))
                throw new FileNotFoundException("文件不存在：" + fileName, source);
            if (File.Exists(target))
                File.Delete(target);
            File.Move(source, target);
        }
    }
}
