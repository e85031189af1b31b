/*
 * Carries a header and a handler name to AddingMessage subscribers.
 */
using System;
using MC.Entity;

namespace MC.Common
{
    public class MessageProcessEventArgs : EventArgs
    {
        private MCHeader header;

        public MCHeader Header
        {
            get { return this.header; }
            set { this.header = value; }
        }

        private string handler;

        public string Handler
        {
            get { return this.handler; }
            set { this.handler = value; }
        }

        /// <summary>
        /// The handler defaults to the header's sender code; a null header throws here, before the
        /// two-argument constructor runs.
        /// </summary>
        public MessageProcessEventArgs(MCHeader header): this(header,header.FromUserCode)
        {
        }

        public MessageProcessEventArgs(MCHeader header, string handler)
        {
            this.Header = header;
            this.Handler = handler;
        }
    }
}
