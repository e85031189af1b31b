/*
 * Static SMS front end whose send methods all funnel into the eight-argument MuilSendEx. That
 * method resolves a company code, either from the business user's account map or from the current
 * session, and keeps only addresses that match a mobile-number pattern and pass the company's send
 * permission. Only then does it hand the list to the shared ISMSService. SMSNotice skips that
 * filtering and calls the service directly.
 */
using System;
using System.Collections.Generic;
using SMS.Common;
using ALLATRO.Persistence;
using SMS.Entity;
using G2.Factory;
using G2.Session;
using G2.Glob;
using System.Text.RegularExpressions;
namespace SMS.Controller
{
    public class SMSClient
    {
        static ISMSService SMSService = null;
        static SMSClient()
        {
            // Runs once per application domain, so every caller shares one service instance. If
            // Create throws, each later use of SMSClient throws TypeInitializationException.
            SMSService = ClassFactroy.Create<ISMSService>();
        }

        /// <summary>
        /// 验证手机号是否合法
        /// </summary>
        /// <param name="mobileNum"></param>
        /// <returns></returns>
        public static bool Validity(string mobileNum)
        {
            // The empty check runs first because Regex.IsMatch throws on null input; the send
            // paths use their own inline pattern, not this one.
            return !String.IsNullOrEmpty(mobileNum) && Regex.IsMatch(mobileNum, GlobParamers.MobileRegex);
           
        }
        /// <summary>
        /// 发送不固定个数
        /// </summary>
        /// <param name="mobileNum"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static bool Send(string mobileNum, string content)
        {
            string msg = String.Empty;
            List<string> mobileNumList = new List<string>();
            // The pieces are not trimmed, so "a,,b" yields an empty entry that is dropped later. A
            // null mobileNum throws here.
            mobileNumList.AddRange(mobileNum.Split(','));
            return MuilSendEx(mobileNumList, content, ref msg);
        }

        public static bool GameNoties(string mobileNum, string content)
        {
            string msg = String.Empty;
            List<string> mobileNumList = new List<string>();
            mobileNumList.AddRange(mobileNum.Split(','));
            // The fixed business user "gameuser" selects that user's account map rather than the
            // session user's.
            return MuilSendEx("gameuser",null, mobileNumList, content,DateTime.MinValue,true, null, ref msg);
        }

        /// <summary>
        /// 群发消息
        /// </summary>
        /// <param name="addresses"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static bool MuilSend(List<string> addresses, string content)
        {
            string responseInfo = string.Empty;
            // Only the success flag is returned; the service's response text is discarded.
            return MuilSendEx(addresses, content,ref responseInfo);
        }
        public static string MuilSendEx(List<string> addresses, string content)
        {
            string responseInfo = string.Empty;
            // The success flag is ignored; callers get only the response text.
            MuilSendEx(addresses, content, ref responseInfo);
            return responseInfo;
        }
        static bool MuilSendEx(List<string> addresses, string content,ref string responseInfo)
        {
            // A null bizUser makes the full overload use the session user, with sign enabled and
            // DateTime.MinValue as the send time.
            return MuilSendEx(null, null, addresses, content, DateTime.MinValue, true, null,ref responseInfo);
        }
        
        /// <summary>
        /// 群发短信 请使用此方法
        /// </summary>
        /// <param name="bizUser"></param>
        /// <param name="bizType"></param>
        /// <param name="addresses"></param>
        /// <param name="content"></param>
        /// <param name="sendTime"></param>
        /// <param name="useSign"></param>
        /// <param name="sign"></param>
        /// <param name="responseInfo"></param>
        /// <returns></returns>
            public static bool MuilSendEx(string bizUser,string bizType, List<string> addresses, string content,DateTime sendTime,bool useSign,string sign,ref string responseInfo)
        {
            // An empty bizUser requires a current G2UserSession.
            if (string.IsNullOrEmpty(bizUser))
                bizUser = G2UserSession.Current.UserCode;
            //1. 查找当前账户的映射账户
            string companyCode = null;
            PersistenceCollection<SMAccountMap> accountMaps = new PersistenceCollection<SMAccountMap>();
            accountMaps.Retrieve(new QLCondition(SelectionTypes.Equal,"BizUser",bizUser));
            // Exactly one mapping must match; zero or several fall back to the session's company
            // code.
            if (accountMaps.Count==1)
            {
                companyCode = accountMaps[0].UserCode;

            }
            else
            {
                companyCode = G2UserSession.Current.CompanyCode;
            }
           //1.1 判断当前公司是否可以发送
           List<string> realAddress = new List<string>();
            addresses.ForEach
                (
                    t =>
                    {
                        // The pattern is unanchored, so any string containing a run such as "13"
                        // plus nine digits passes, and the whole string t is kept. Duplicates are
                        // not removed.
                        if (!string.IsNullOrEmpty(t) && Regex.IsMatch(t, @"(13|14|15|17|18)\d{9}"))
                            if (SMNumberType.AllowSend(t, companyCode))
                            {
                                realAddress.Add(t);
                            }
                    }
                );
            // When every address is filtered out, the service is never called and responseInfo
            // keeps its incoming value.
            if (realAddress.Count>0)
                return SMSService.MuilSend(bizUser, bizType, realAddress, content,sendTime,useSign,sign, ref responseInfo);
            else
                return false;
        }

        /// <summary>
        /// 发送短信提醒
        /// </summary>
        /// <param name="addr">目前是手机号码这是为系统提供的</param>
        /// <param name="addrType"></param>
        /// <param name="content"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool SMSNotice(string addr,ContactTypes addrType, string content, ref string msg)
        {
            // No pattern or company permission check is applied on this path.
            return SMSService.SMSNotice(addr,addrType, content,ref msg);
        }
    }
}
