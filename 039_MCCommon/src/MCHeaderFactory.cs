/*
 * Builds MCHeader objects on behalf of the current user: chat messages, join-session requests and
 * delivery receipts. Message and join headers are filled first by the private CreateMessageHeader,
 * which takes the sender, IP and send time from UserProfile.Instance.CurrentUser. They then get
 * one MCTarget per recipient from CreateTargetList. Receipts carry no target list and are left
 * unencrypted. Every builder casts the current user to SAUser, so it throws if that user is not an
 * SAUser.
 */
using System;
using MC.Entity;
using ALLATRO.Persistence;
using SA.Entity;
using System.Collections.Generic;

namespace MC.Common
{

    public  class MCHeaderFactory
    {
        /// <summary>
        /// 创建消息头
        /// </summary>
        /// <param name="message">消息内容</param>
        /// <param name="toUserList">接收者</param>
        /// <returns></returns>
        public static MCHeader CreateMessageHeader(string message, List<MCUser> toUserList)
        {
            //初始化Header属性
            MCHeader header = CreateMessageHeader(message);
            //初始化Target列表
            return CreateTargetList(header, toUserList);
        }

        /// <summary>
        /// 创建接入会话头
        /// </summary>
        /// <param name="userCode">谁要请求接入</param>
        /// <param name="toUserList">发送到那些人</param>
        /// <returns></returns>
        public static MCHeader CreateJoinSessionHeader(string userCode, List<MCUser> toUserList, EJoinType joinType)
        {
            //初始化Header属性
            MCHeader header = CreateMessageHeader(userCode);
            // The join type travels as its enum name in the title, while the body built above
            // holds the requesting user code.
            header.MessageTitle = joinType.ToString();
            header.MessageType = MCHeader.MessageType_JoinSession;
            //初始化Target列表
            return CreateTargetList(header, toUserList);
        }
        /// <summary>
        /// 创建消息回执
        /// </summary>
        /// <param name="target">回执标识的消息对象</param>
        /// <returns></returns>
        public static MCHeader CreateMessageReceipt(MCHeader target)
        {
            //创建Header
            MCHeader header = new MCHeader();
            header.FromUserRef = UserProfile.Instance.CurrentUser;
            header.FromIP = ((SAUser)header.FromUserRef).Ip;
            header.MessageTitle = "Online";
            // The body carries the acknowledged header's ID, and MessagePool.ProcessReceipt finds
            // the original header by comparing its MCHeaderID with this body.
            header.MessageBody = target.MCHeaderID;
            //初始化回执服务的标识
            header.MessageType =  MCHeader.MessageType_Receipt;
            header.Encrypt = false;//此消息为消息传递特殊消息，为保证可靠性，不对其加密
            return header;
        }
        public static MCHeader CreateOfflineMessageReceipt(string userCode)
        {
            //创建Header
            MCHeader header = new MCHeader();
            header.FromUserRef = UserProfile.Instance.CurrentUser;
            header.FromIP = ((SAUser)header.FromUserRef).Ip;
            // "Online" and "Offline" receipts share MessageType_Receipt, so only the title
            // separates them; this one puts a user code in the body instead of a header ID.
            header.MessageTitle = "Offline";
            header.MessageBody = userCode;
            //初始化回执服务的标识
            header.MessageType = MCHeader.MessageType_Receipt;
            header.Encrypt = false;//此消息为消息传递特殊消息，为保证可靠性，不对其加密
            return header;
        }

        /// <summary>
        /// 根据给定的人员创建消息传送列表
        /// </summary>
        /// <param name="header"></param>
        /// <param name="toUserList"></param>
        /// <returns></returns>
        private static MCHeader CreateTargetList(MCHeader header,List<MCUser> toUserList)
        {
            // A fresh collection replaces any existing target list on the header; an empty
            // recipient list yields an empty target list, and a null one throws in the loop.
            PersistenceCollection<MCTarget> targetList = new PersistenceCollection<MCTarget>();
            foreach (MCUser user in toUserList)
            {
                MCTarget target = new MCTarget();
                // Each target links back to its header, and every recipient starts with status
                // Created and receive type To.
                target.HeaderRef = header;
                target.ReceiverCode = ((SAUser)user).UserCode;
                target.ReceiveStatus = MCTarget.ReceiveStatus_Created;
                target.ReceiveType = MCTarget.ReceiveType_To;
                targetList.Add(target);

            }
            header.TargetList = targetList;
            return header;
        }

        private static MCHeader CreateMessageHeader(string message)
        {
            //创建Header
            MCHeader header = new MCHeader();
            header.FromUserRef = UserProfile.Instance.CurrentUser;
            header.FromIP = ((SA.Entity.SAUser)header.FromUserRef).Ip;
            // Send time is the local clock time of the sending machine.
            header.SendTime = DateTime.Now;
            header.MessageTitle = "";//消息标题暂时无意义
            header.MessageBody = message;
            header.MessageType = MCHeader.MessageType_Message;
            header.Encrypt = false;
            return header;
        }


    }
}
