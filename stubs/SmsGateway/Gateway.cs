// Stand-in for the carriers' SMS gateway, a host outside the project that SM.Service.SMSService hands each message to.
// It does not deliver: it records every message it is given, one tab-separated line in <folder>/messages.txt
// (message id, time, account, caller id, number, status, requested send time, text), where <folder> is the setting
// "SmsGatewayFolder" or the program's folder's SmsGateway. A message is accepted (status 1) when it names an account,
// an eleven-digit number starting with 1 and a text; else rejected (status -1).
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SmsGateway
{
    public static class Gateway
    {
        private static readonly object sync = new object();
        private static int sequence;

        public static string MessageFile
        {
            get
            {
                string folder = ConfigurationManager.AppSettings["SmsGatewayFolder"];
                if (string.IsNullOrEmpty(folder))
                    folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmsGateway");
                return Path.Combine(folder, "messages.txt");
            }
        }

        /// <summary>Takes one message and gives its id (20 characters); status is 1 when accepted, -1 when rejected.</summary>
        public static string Submit(string account, string password, string caller, string number, string text, DateTime sendTime, out int status)
        {
            status = !string.IsNullOrEmpty(account) && number != null && Regex.IsMatch(number, @"^1\d{10}$") && !string.IsNullOrEmpty(text) ? 1 : -1;
            lock (sync)
            {
                string file = MessageFile;
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                DateTime now = DateTime.Now;
                string id = now.ToString("yyyyMMddHHmmss") + (++sequence % 1000000).ToString("D6");
                string line = string.Join("\t", new string[] { id, now.ToString("yyyy-MM-dd HH:mm:ss"), account, caller, number, status.ToString(),
                    sendTime.ToString("yyyy-MM-dd HH:mm:ss"), (text ?? "").Replace("\t", " ").Replace("\r", " ").Replace("\n", " ") });
                File.AppendAllText(file, line + Environment.NewLine, Encoding.UTF8);
                return id;
            }
        }
    }
}
