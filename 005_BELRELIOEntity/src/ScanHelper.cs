/*
 * Holds the separator characters and culture used by the scanner text formats. It also has small
 * helpers for parsing dates and integers, moving a file aside as a backup, and writing
 * '~'-terminated fields.
 */
using System;
using System.Text;
using System.Globalization;
using System.IO;

namespace BELRELIO.Entity
{
    public class ScanHelper
    {
        /// <summary>
        /// '~' ends each field written by Append, and '|' separates items as in EntityParser. '^'
        /// and '#' are a second pair of separators.
        /// </summary>
        public readonly static string SplitorString = "~";
        public readonly static char SplitorChar = '~';
        public readonly static string ItemSplitorString = "|";
        public readonly static char ItemSplitorChar = '|';
        public readonly static string SecondSplitorString = "^";
        public readonly static char SecondSplitorChar = '^';
        public readonly static string SecondItemSplitorString = "#";
        public readonly static char SecondItemSplitorChar = '#';
        public readonly static string NewLine = "\r\n";
        public static readonly string ApplicationVerion = "v1.0";
        public static readonly CultureInfo CulturInfo = new CultureInfo("zh-CN");
        /// <summary>
        /// Accepts exactly fourteen digits in year, month, day, hour, minute, second order, read
        /// with the en-US culture. Any other text throws FormatException.
        /// </summary>
        public static DateTime ParseDateTime(string date)
        {
            CultureInfo daCulturInfo = new CultureInfo("en-US");
            return DateTime.ParseExact(date, "yyyyMMddHHmmss", daCulturInfo);
        }
        /// <summary>
        /// Any exception from int.Parse, whether from null, overflow or bad format, gives false
        /// with an output of 0.
        /// </summary>
        public static bool TryParse(string text, out int output)
        {
            try
            {
                output = int.Parse(text);
                return true;
            }
            catch
            {
                output = 0;
                return false;
            }
        }
        public static void BackupFile(string sourceFile, string destPath)
        {
            try
            {
                string[] strArr = sourceFile.Split(System.IO.Path.DirectorySeparatorChar);
                // The full file name, extension included, is followed by a timestamp, so "a.txt"
                // becomes "a.txt_" plus fourteen digits inside destPath. The file is moved rather
                // than copied, and a failed move is dropped silently.
                string destFile = System.IO.Path.Combine(destPath, strArr[strArr.Length - 1] + DateTime.Now.ToString("_yyyyMMddHHmmss"));
                File.Move(sourceFile, destFile);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Every value, the last one included, is followed by '~', so Append(sb, 1, "x") adds
        /// "1~x~".
        /// </summary>
        public static void Append(StringBuilder builder, params object[] paras)
        {
            foreach (object item in paras)
            {
                builder.Append(item).Append(SplitorString);
            }
        }
        public static void AppendLine(StringBuilder builder, params object[] paras)
        {
            Append(builder, paras);
            builder.Append(NewLine);
        }
    }
}
