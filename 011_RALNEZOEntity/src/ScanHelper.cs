/*
 * Shared helpers for the scan text format and its files. They cover the tilde separator and line
 * ending used by record writers, strict parsing of timestamps and integers, and moving a processed
 * file aside under a timestamped name. Append and AppendLine build records by putting the
 * separator after each value.
 */
using System;
using System.Text;
using System.IO;
using System.Globalization;

namespace RALNEZO.Entity
{
    /// <summary>
    /// 辅助类
    /// </summary>
    public class ScanHelper
    {
        public const string SplitorString = "~";
        public const char SplitorChar = '~';
        /// <summary>
        /// Static and writable, so changing it alters the line ending for every later AppendLine
        /// and DCOutboundInbox.Export call.
        /// </summary>
        public static string NewLine = "\r\n";
        public static string ApplicationVerion = "v1.0";

        /// <summary>
        /// 转换为系统时间
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        internal static DateTime ParseDateTime(string date)
        {
            // A fixed en-US culture keeps parsing independent of the machine's regional settings.
            CultureInfo provider = new CultureInfo("en-US", true);
            // Input must be exactly 14 digits in year, month, day, hour, minute and second order.
            // Any other shape throws FormatException.
            return DateTime.ParseExact(date, "yyyyMMddHHmmss", provider);
        }

        /// <summary>
        /// 尝试转换为**Int**
        /// </summary>
        /// <param name="text"></param>
        /// <param name="output"></param>
        /// <returns></returns>
        public static bool TryParse(string text, out int output)
        {
            try
            {
                // int.Parse follows the current culture. Any exception from it, including for null
                // or overflowing text, is turned into a false result.
                output = int.Parse(text);
                return true;
            }
            catch
            {
                output = 0;
                return false;
            }
        }

        /// <summary>
        /// 备份文件
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="destPath"></param>
        public static void BackupFile(string sourceFile, string destPath)
        {
            try
            {
                // Keeps only the last path segment, so "dir\data.txt" becomes "data.txt" before
                // the timestamp suffix is appended.
                String[] fileNames = sourceFile.Split(System.IO.Path.DirectorySeparatorChar);
                string fileName = System.IO.Path.Combine(
                    destPath,
                    fileNames[fileNames.Length - 1] + DateTime.Now.ToString("_yyyyMMddHHmmss"));
                // Every failure is swallowed, so callers cannot tell whether the source file was
                // moved.
                System.IO.File.Move(sourceFile, fileName);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 出库 单号~箱号~零件号~数量
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="paras"></param>	
        public static void Append(StringBuilder builder, params object[] paras)
        {
            foreach (object obj2 in paras)
            {
                // The separator follows every value, including the last, so "A" and 3 give "A~3~".
                // A null value adds only the separator.
                builder.Append(obj2).Append(SplitorString);
            }
        }

        /// <summary>
        /// 带换行的输出
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="paras"></param>
        public static void AppendLine(StringBuilder builder, params object[] paras)
        {
            Append(builder, paras);
            // The line ending comes after the trailing separator, giving "A~3~" followed by
            // NewLine.
            builder.Append(NewLine);
        }
    }
}
