/*
 * Static client-side front for the IMCService obtained from ClassFactroy. Each call first checks
 * CanProcess. When that check fails, the call skips the service and returns an empty result, or
 * does nothing in the case of Send. CanProcess fails when the current user's code is null or when
 * the upper-cased code appears in the excluded list, which is fetched from the service once and
 * then cached for the life of the process.
 */
using System;
using G2.Factory;
using MC.Entity;
using System.Collections.Generic;
using System.IO;
using ALLATRO.Configuration;
using SA.Entity;

namespace MC.Common
{
    public  class MCServerController
    {
        /// <summary>
        /// Created by the static initializer on first use of the class; if creation throws, every
        /// access to the class afterwards fails with TypeInitializationException.
        /// </summary>
        static IMCService MCService = (IMCService)ClassFactroy.Create(typeof(IMCService));

        /// <summary>
        /// 发送消息头
        /// </summary>
        /// <param name="header"></param>
        public static void Send(MCHeader header)
        {
            if (CanProcess())
            {
                MCService.Send(header);
            }
        }

        /// <summary>
        /// 接收消息
        /// </summary>
        public static List<MCHeader> Receive()
        {
            // This overload passes the current user to the overload below.
            MCUser user = UserProfile.Instance.CurrentUser;
            return Receive(user);
        }
        public static List<MCHeader> Receive(MCUser user)
        {
            if (CanProcess())
            {
                return MCService.Receive(user);
            }
            else
                return new List<MCHeader>();
        }

        /// <summary>
        /// 在线用户同步
        /// </summary>
        public static UserMelronoResult MelronoOnlineUser(List<string> userCodeList)
        {
            if (CanProcess())
            {
                return MCService.MelronoOnlineUser(userCodeList);
            }
            return new UserMelronoResult();
        }

        /// <summary>
        /// 加载离线消息
        /// </summary>
        public static List<SimpleMessage> ListOfflineMsg(string userCode)
        {
            if (CanProcess())
            {
                return MCService.LoadOfflineMessages(userCode);
            }
            return new List<SimpleMessage>();
        }

        public static List<MCUser> LoadAllUser()
        {
            if (CanProcess())
            {
                return MCService.LoadAllUser();
            }
            return new List<MCUser>();
        }

        public static bool CanProcess()
        {
            // The null test runs first and short-circuits, so IsExcluded never calls ToUpper on a
            // null code.
            if(((SAUser)UserProfile.Instance.CurrentUser).UserCode == null || IsExcluded(UserProfile.Instance.CurrentUser))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Public and writable, so callers can preset or clear the cache; setting it to null makes
        /// the next read fetch it again from the service.
        /// </summary>
        public static List<string> excludedUsers;
        public static List<string> ExcludedUsers
        {
            get
            {
                if (excludedUsers == null)
                {
                    excludedUsers = MCService.GetExcludedUsers();
                }
                return excludedUsers;
            }
        }

        public static bool IsExcluded(MCUser user)
        {
            if(user == null)return true;
            // Contains is case-sensitive against the upper-cased code, so only upper-case entries
            // ever match; for example, code "abc" is looked up as "ABC".
            return ExcludedUsers.Contains(((SAUser)user).UserCode.ToUpper());
        }
    }
}
