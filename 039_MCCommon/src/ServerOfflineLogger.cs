/*
 * Stores timed-out messages for individual receivers so they can be delivered later, one file per
 * receiver code. LogMessage appends a header to each pending individual target's file and marks
 * that target rerouted. LoadMessage returns a user's stored messages, and RemoveMessage deletes
 * that user's file. Each of these three checks the user code with IsPlainFileName before using it.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MC.Entity;
namespace MC.Common
{
    public class ServerOfflineLogger : LoggerStrategy
    {
        private static ServerOfflineLogger instance = null;

        private ServerOfflineLogger() { }

        public static ServerOfflineLogger Instance
        {
            get
            {
                if (instance == null) instance = new ServerOfflineLogger();
                return instance;
            }

        }

        public override MessageLoggerCore InitLoggerCore()
        {
            return new MessageLoggerCore(this);
        }

        public override bool NeedLog(MCHeader header)
        {
            bool result = false;
            if (header!=null)
            {
               // Only ordinary messages flagged TimeOut are stored; any other header type, and any
               // message not flagged TimeOut, is ignored.
               if (header.MessageType == MCHeader.MessageType_Message&&header.TimeOut)
               {
                   result = true;
               }
            }
            return result;
        }

        public override bool NeedEncrypt(MCHeader header)
        {
            return true;
        }

        /// <summary>
        /// Like ServerLogger's "MSG", a prefix ("OFF") keeps a receiver's offline store apart from
        /// the client's chat log of the same user code when both run in one process.
        /// </summary>
        public override string GetFileName(string fileName)
        {
            if (Path.IsPathRooted(fileName))
                return fileName;
            return base.GetFileName("OFF" + fileName);
        }

        public void LogMessage(MCHeader header)
        {
            if (! NeedLog(header)) return;

            string messageString = string.Empty;
            foreach (MCTarget target in header.TargetList)
            {
                // Targets that are not individuals, whose codes fail the file-name check, or that
                // are no longer pending are skipped and keep their status.
                if (MCUser.IsIndividual(target.ReceiverCode)&&IsPlainFileName(target.ReceiverCode)&&target.PendingReceiving(target.ReceiverCode))
                {
                    // The header is converted once and the same text is appended for every
                    // qualifying target; for example, two pending individual targets get identical
                    // entries, each in its own file.
                    if (messageString == string.Empty)
                    {
                        messageString = LoggerCore.ConvertMessageToString(header);
                    }
                    if (messageString != string.Empty)
                        LoggerCore.LogMessage(GetFileName(target.ReceiverCode), messageString);
                    // Status changes even when conversion yielded empty text and nothing was
                    // written.
                    target.ReceiveStatus = MCTarget.ReceiveStatus_Rerouted;                    
                }
            }
        }

        public List<SimpleMessage> LoadMessage(string userCode)
        {
            if (!IsPlainFileName(userCode)) return new List<SimpleMessage>();
            return LoggerCore.LoadMessage(userCode);
        }

        /// <summary>
        /// Rejects null or empty codes, codes containing any invalid file-name character, and the
        /// names . and .. themselves.
        /// </summary>
        private static bool IsPlainFileName(string userCode)
        {
            return !string.IsNullOrEmpty(userCode)
                && userCode.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && userCode != "." && userCode != "..";
        }

        public void RemoveMessage(string userCode)
        {
            if (!IsPlainFileName(userCode)) return;
            try
            {
                string fileName = GetFileName(userCode);
                File.Delete(fileName);
            }
            catch (Exception e)
            {
                Console.WriteLine("删除离线消息出错，详细信息如下：");
                Console.WriteLine(e.ToString());
            }

        }
    }
}
