/*
 * Holds sent headers in one process-wide in-memory pool until they are processed. Add replaces any
 * header with the same ID, marks its targets as sent and raises AddingMessage. The pool handles
 * that event itself by writing the header to ServerLogger. Retrieve returns the headers still
 * pending for a receiver, and ProcessReceipt applies receipts to the original header. A 30-second
 * timer writes timed-out headers to ServerOfflineLogger and removes processed ones. Because the
 * timer fires on a thread-pool thread, all list access goes through lockObject.
 */
using System;
using System.Collections.Generic;
using MC.Entity;
using System.Timers;

namespace MC.Common
{
    public class MessagePool
    {
        #region
        private static MessagePool instance = new MessagePool();
        public static MessagePool Instance
        {
            get { return instance; }
        }
        #endregion

        public event MessageProcessEventHandler AddingMessage;

        System.Timers.Timer timer = new System.Timers.Timer();
        private MessagePool()
        {
            AddingMessage += new MessageProcessEventHandler(MessagePool_AddingMessage);
            timer.AutoReset = true;
            timer.Interval = 30000;
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            timer.Start();
        }

        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Disabling the timer keeps a slow sweep from overlapping the next tick, and the
                // finally block re-enables it even if logging throws.
                timer.Enabled = false;
                lock (lockObject)
                {
                    foreach (MCHeader header in messageHeaders)
                    {
                        if (header.TimeOut)
                        {
                            ServerOfflineLogger.Instance.LogMessage(header);
                        }
                    }
                    messageHeaders.RemoveAll(item => item.HasProcessed());
                }
            }
            finally 
            {
                timer.Enabled = true;
            }
        }

        void MessagePool_AddingMessage(object sender, MessageProcessEventArgs args)
        {
            ServerLogger.Instance.LogMessage(args.Header);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so the lock and the list already
        /// exist when the timer starts, even though they are declared later.
        /// </summary>
        private object lockObject = new object();
        private List<MCHeader> messageHeaders = new List<MCHeader>();

        public void ProcessReceipt(MCHeader header)
        {
            lock(lockObject)
            {
                // Receipts whose body matches no header in the pool are ignored.
                MCHeader originalHeader = messageHeaders.Find(item => item.MCHeaderID == header.MessageBody);
                if(originalHeader != null)
                {
                    originalHeader.UpdateTargetsByReceipt(header.FromUserCode, DateTime.Now);
                }
            }
        }

        public void Add(MCHeader header)
        {
            lock (lockObject)
            {
                MCHeader originalHeader = messageHeaders.Find(item => item.MCHeaderID == header.MCHeaderID);
                if (originalHeader != null)
                {
                    messageHeaders.Remove(originalHeader);
                }
                header.UpdateTargetsToSent();
                messageHeaders.Add(header);
                // Handlers run while the lock is held, so a handler that waits on another thread
                // using the pool deadlocks.
                if (AddingMessage != null)
                {
                    AddingMessage(this, new MessageProcessEventArgs(header));
                }
            }
        }

        public List<MCHeader> Retrieve(MCUser receiver)
        {
            lock (lockObject)
            {
                List<MCHeader> retieveHeaders = messageHeaders.FindAll(item => item.PendingReceiving(receiver));
                // FindAll returns a new list, but the headers in it are the pooled objects and are
                // read outside the lock.
                return retieveHeaders;
            }
        }
    }
}
