using System;

namespace SMS.Common
{
    /// <summary>
    /// A message handed to the SMS server to send (SMSendTask.CreateTask): text, comma-separated
    /// destination numbers, when to send, the sending user and business reference.
    /// </summary>
    [Serializable]
    public class SMessage
    {
        public string BizType { get; set; }

        public string Content { get; set; }

        public string DestNumbers { get; set; }

        public string RefNo { get; set; }

        public DateTime SendTime { get; set; }

        public string SendUser { get; set; }

        public int SmCount { get; set; }
    }
}
