/*
 * Client-side chat logger, kept as one lazily created instance and fed by MessageCenter's events
 * and its offline-message fetch. Event handlers pass the header and the handling user code to the
 * base LoggerStrategy, and NeedLog accepts only ordinary message headers. Offline messages arrive
 * as a list and are written as one block into that user's file.
 */
using System.Collections.Generic;
using System.Text;

using MC.Entity;

namespace MC.Common
{
    public class ClientLogger : LoggerStrategy
    {
        private static  ClientLogger instance=null;
        private ClientLogger() { }

        public static ClientLogger Instance
        {
            get { 
                 if(instance==null)instance=new ClientLogger();
                 return instance;
            }            
        }

        public void Instance_MessageSending(object sender, MessageProcessEventArgs args)
        {
            LogMessage(args.Header,args.Handler);
        }

        public void Instance_Listener(object sender, MessageProcessEventArgs args)
        {
            // Logs a received header only when its sender code differs from the handling user's
            // code.
            if (args.Header.FromUserCode !=args.Handler)
            {
                LogMessage(args.Header, args.Handler);
            }
        }

        public override MessageLoggerCore InitLoggerCore()
        {
            return new MessageLoggerCore(this);
        }

        public override bool NeedLog(MCHeader header)
        {
            return header!=null&&header.MessageType == MCHeader.MessageType_Message;
        }

        public void LogMessage(List<SimpleMessage> offlineMessages,string userCode)
        {
            StringBuilder messageBuilder = new StringBuilder();

            foreach (SimpleMessage message in offlineMessages)
            {
                messageBuilder.Append(LoggerCore.ConvertMessageToString(message));
            }

            // An empty list, or one whose messages all convert to empty text, writes nothing and
            // touches no file.
            if (messageBuilder.Length>0)
            {
                string fileName = GetFileName(userCode);
                LoggerCore.LogMessage(fileName, messageBuilder.ToString());            
            }
        }


    }
}
