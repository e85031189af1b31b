/*
 * Server-side logger, kept as one lazily created instance, that writes ordinary message headers
 * into daily files and always asks for encryption. LogMessage(header) names the file by the
 * current date, and GetFileName adds the MSG prefix before base naming.
 */
using System;
using System.IO;

using MC.Entity;

namespace MC.Common
{
    public class ServerLogger:LoggerStrategy
    {

        private static ServerLogger instance=null;

        private ServerLogger() { }

        public static ServerLogger Instance
        {
            get {
                if (instance == null) instance = new ServerLogger();
                return instance;
            }

        }

        public override MessageLoggerCore InitLoggerCore()
        {
            return new MessageLoggerCore(this);
        }

        public override bool NeedLog(MCHeader header)
        {
            return header != null && header.MessageType == MCHeader.MessageType_Message;
        }

        public override string GetFileName(string fileName)
        {
            // A rooted path is used as given; anything else, such as a date string, becomes MSG
            // plus that string before the base class builds the final name.
            if (Path.IsPathRooted(fileName))
                return fileName;
            else
                return base.GetFileName("MSG" + fileName);
        }

        public override bool NeedEncrypt(MCHeader header)
        {
            return true;
        }

        /// <summary>
        /// 记录接受到的MCHeader
        /// </summary>
        /// <param name="header"></param>
        /// <param name="fileName"></param>
        protected override void LogMessage(MCHeader header, string fileName)
        {
            base.LogMessage(header, fileName);
        }

        public void LogMessage(MCHeader header)
        {
            // yyyyMMdd gives one eight-digit name per day, so all headers logged on the same day
            // share a file.
            LogMessage(header, DateTime.Now.ToString("yyyyMMdd"));
        }
    }
}
