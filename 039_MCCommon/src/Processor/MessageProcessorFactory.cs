/*
 * Hands out processors for message headers; every call yields a new InnerProcessor whatever the
 * header holds.
 */
using System.Collections.Generic;
using MC.Entity;

namespace MC.Common.Processor
{
    public class MessageProcessorFactory
    {
        private static Dictionary<string, IMessageProcessor> list = null;

        static MessageProcessorFactory()
        {
            list = new Dictionary<string, IMessageProcessor>();
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can obtain processors.
        /// </summary>
        internal static IMessageProcessor CreateProcessor(MCHeader header)
        {
            return new InnerProcessor();
        }
    }
}
