/*
 * Client message hub, created once on first read of Instance, that polls the server for incoming
 * headers and sends outgoing ones. A ten-second timer drives ReceiveMessage, which raises Listener
 * for each header and answers it with a receipt. Every outgoing header, receipts included, goes
 * through SendMessage(MCHeader), which picks a processor and then raises MessageSending. The
 * constructor wires both events to ClientLogger, so received and sent traffic reaches the logger
 * without callers subscribing. Offline messages, online-user sync and the user list come from
 * MCServerController.
 */
using System.Timers;
using System.Threading;
using System.Collections.Generic;

using MC.Entity;

using SA.Entity;
using MC.Common.Processor;
namespace MC.Common
{
    public class MessageCenter : IMelronoUser
    {
        public event MessageProcessEventHandler Listener = null;
        public event MessageProcessEventHandler MessageSending = null;
        /// <summary>
        /// 消息的接收周期  毫秒
        /// </summary>
        public const int ReceiveInterval = 10000;

        /// <summary>
        /// Starting the timer here means polling begins as soon as Instance is first read, before
        /// any other caller can subscribe to Listener.
        /// </summary>
        private MessageCenter() {          
            InitTimer();

            Listener += new MessageProcessEventHandler(ClientLogger.Instance.Instance_Listener);
            MessageSending += new MessageProcessEventHandler(ClientLogger.Instance.Instance_MessageSending);
        }

        /// <summary>
        /// 初始化一个定时器 并且每一段时间 执行一次ReceiverMessage方法
        /// </summary>
        private void InitTimer()
        {
            receiverTimer = new System.Timers.Timer();
            receiverTimer.Interval = ReceiveInterval;
            receiverTimer.AutoReset = true;
            receiverTimer.Elapsed += new ElapsedEventHandler(receiverTimer_Elapsed);
            receiverTimer.Start();
        }


        /// <summary>
        /// Stopping before the receive and restarting in finally keeps polls from overlapping when
        /// one receive outlasts the interval, and restarts polling even if ReceiveMessage throws.
        /// </summary>
        private void receiverTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                receiverTimer.Stop();
                ReceiveMessage();
            }
            finally
            {
                receiverTimer.Start();
            }
        }
        /// <summary>
        /// 从本地接收消息
        /// </summary>
        private void ReceiveMessage()
        {
            List<MCHeader> headerList = MCServerController.Receive();
            // With no Listener attached, received headers are neither dispatched nor acknowledged.
            // Each header is handled under the current user's code, which requires CurrentUser to
            // be an SAUser.
            if (headerList != null &&Listener!=null)
            {
                foreach (MCHeader header in headerList)
                {
                    Listener(this, new MessageProcessEventArgs(header, ((SAUser)UserProfile.Instance.CurrentUser).UserCode));
                    SendReceipt(header);
                }
            }

        }

        /// <summary>
        /// 响应每一个接收到的消息
        /// </summary>
        /// <param name="sourceHeader"></param>
        private void SendReceipt(MCHeader sourceHeader)
        {
            MCHeader receipt = MCHeaderFactory.CreateMessageReceipt(sourceHeader);
            SendMessage(receipt);
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="message"></param>
        /// <param name="toUser"></param>
        public void SendMessage(string message, MCUser toUser)
        {
            List<MCUser> receivers = new List<MCUser>();

            receivers.Add(toUser);

            SendMessage(message, receivers);
            
        }

        /// <summary>
        /// 公共发送消息方案
        /// </summary>
        /// <param name="message"></param>
        /// <param name="receivers"></param>
        public void SendMessage(string message, List<MCUser> receivers)
        {
            MCHeader messages = MCHeaderFactory.CreateMessageHeader(message,receivers);
            SendMessage(messages);
        }

        /// <summary>
        /// MessageSending is raised only after Process returns, so a processor that throws
        /// suppresses both the event and the log entry.
        /// </summary>
        public void SendMessage(MCHeader message)
        {
            IMessageProcessor processor = MessageProcessorFactory.CreateProcessor(message);

            processor.Process(message);
            if (MessageSending != null)
            {
                MessageSending(this,new MessageProcessEventArgs(message));
            }
        }



        /// <summary>
        /// 通过mc服务器 同步部分在线人员
        /// </summary>
        /// <param name="userList"></param>
        public UserMelronoResult MelronoOnlineUser(List<string> userList)
        {
            return MCServerController.MelronoOnlineUser(userList);
        }

        /// <summary>
        /// 获得离线消息
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public List<SimpleMessage> ListOfflineMsg(string userCode)
        {
            List<SimpleMessage> offlineMessages=MCServerController.ListOfflineMsg(userCode);

            // The offline receipt is sent only after the messages are written to the local log,
            // and only when at least one message came back.
            if (offlineMessages.Count > 0)
            {
                ClientLogger.Instance.LogMessage(offlineMessages,userCode);

                //删除离线消息
                MCHeader receipt = MCHeaderFactory.CreateOfflineMessageReceipt(userCode);
                SendMessage(receipt);
            }
            return offlineMessages;
        }

        /// <summary>
        /// 加载所有的用户验证模块在未配置前 暂时以这种形式为准
        /// </summary>
        /// <returns></returns>
        public List<MCUser> LoadAllUser()
        {
            return MCServerController.LoadAllUser();
        }
        /// <summary>
        /// Created lazily on first read; that first read also starts the receive timer and
        /// subscribes the client logger.
        /// </summary>
        public static MessageCenter Instance
        {
            get
            {
                if (instance == null)
                    instance = new MessageCenter();
                return instance;
            }
        }

        private System.Timers.Timer receiverTimer = null;

        /// <summary>
        /// 用于标识的instance
        /// </summary>
        private static MessageCenter instance=null;
        
    }



}
