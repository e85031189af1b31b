/*
 * Maps one SMS gateway row keyed by ServerCode, holding the company it sends for, a caller number
 * for each of three carriers and the longest text each carrier accepts. Instances load either
 * through the keyed constructor, which sets ServerCode and then calls Retrieve, or through
 * GetServerbySendUser, which queries by SendUser and keeps the first match in a static per-process
 * cache. The cache is shared by every caller, so a lookup returns the same object each time, and
 * edits to it are seen by everyone who looks up that send user afterwards.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using System.Collections.Generic;

namespace SMS.Entity
{
    /// <summary>
    /// 短信服务商: the SMS gateway a company sends through, with the caller number and the longest text per carrier
    /// (移动 YD, 联通 LT, 电信 DX; 0 = the carrier cannot be reached). SMSendAccount.SMService by ServerCode; SMNumberType.AllowSend/GetCeller, SMSendTask.
    /// </summary>
    [Serializable]
    [Table("BIMS", "SMServer", "SMServer", "MsSqlServer", "短信服务商", false)]
    public class SMServer : PersistenceEntity
    {
        public const string OBJECT_NAME = "SMServer";
        public const string SMServer_ServerCode = "ServerCode";
        public const string SMServer_ServerName = "ServerName";
        public const string SMServer_SendUser = "SendUser";
        public const string SMServer_YDCaller = "YDCaller";
        public const string SMServer_LTCaller = "LTCaller";
        public const string SMServer_DXCaller = "DXCaller";
        public const string SMServer_YDMaxchars = "YDMaxchars";
        public const string SMServer_LTMaxchars = "LTMaxchars";
        public const string SMServer_DXMaxchars = "DXMaxchars";

        private string m_ServerCode;
        private string m_ServerName;
        private string m_SendUser;
        private string m_YDCaller;
        private string m_LTCaller;
        private string m_DXCaller;
        private int m_YDMaxchars;
        private int m_LTMaxchars;
        private int m_DXMaxchars;

        /// <summary>
        /// Leaves the codes and callers null and all three maximum lengths at 0, without loading.
        /// </summary>
        public SMServer()
        {
        }

        public SMServer(string serverCode)
        {
            // ServerCode is set first so Retrieve loads by it; the send user is not used here.
            ServerCode = serverCode;
            Retrieve();
        }

        /// <summary>
        /// 服务商
        /// </summary>
        [Column(1, "", "ServerCode", "ServerCode", "服务商", "VarChar", 20, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string ServerCode
        {
            get { return m_ServerCode; }
            set
            {
                // Equal codes, including null over null, return before any event is raised.
                if (m_ServerCode == value) return;
                string oldValue = m_ServerCode;
                OnPropertyValueChanging(this, SMServer_ServerCode, oldValue, value);
                m_ServerCode = value;
                OnPropertyValueChanged(this, SMServer_ServerCode, oldValue, value);
            }
        }

        /// <summary>
        /// 服务商名称
        /// </summary>
        [Column(2, "", "ServerName", "ServerName", "服务商名称", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string ServerName
        {
            get { return m_ServerName; }
            set
            {
                if (m_ServerName == value) return;
                string oldValue = m_ServerName;
                OnPropertyValueChanging(this, SMServer_ServerName, oldValue, value);
                m_ServerName = value;
                OnPropertyValueChanged(this, SMServer_ServerName, oldValue, value);
            }
        }

        /// <summary>
        /// 发送用户
        /// </summary>
        [Column(3, "", "SendUser", "SendUser", "发送用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string SendUser
        {
            get { return m_SendUser; }
            set
            {
                if (m_SendUser == value) return;
                string oldValue = m_SendUser;
                OnPropertyValueChanging(this, SMServer_SendUser, oldValue, value);
                m_SendUser = value;
                OnPropertyValueChanged(this, SMServer_SendUser, oldValue, value);
            }
        }

        /// <summary>
        /// 移动主叫号码
        /// </summary>
        [Column(4, "", "YDCaller", "YDCaller", "移动主叫号码", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string YDCaller
        {
            get { return m_YDCaller; }
            set
            {
                // Caller numbers are plain strings compared ordinally, so assigning the same
                // number again raises nothing.
                if (m_YDCaller == value) return;
                string oldValue = m_YDCaller;
                OnPropertyValueChanging(this, SMServer_YDCaller, oldValue, value);
                m_YDCaller = value;
                OnPropertyValueChanged(this, SMServer_YDCaller, oldValue, value);
            }
        }

        /// <summary>
        /// 联通主叫号码
        /// </summary>
        [Column(5, "", "LTCaller", "LTCaller", "联通主叫号码", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string LTCaller
        {
            get { return m_LTCaller; }
            set
            {
                if (m_LTCaller == value) return;
                string oldValue = m_LTCaller;
                OnPropertyValueChanging(this, SMServer_LTCaller, oldValue, value);
                m_LTCaller = value;
                OnPropertyValueChanged(this, SMServer_LTCaller, oldValue, value);
            }
        }

        /// <summary>
        /// 电信主叫号码
        /// </summary>
        [Column(6, "", "DXCaller", "DXCaller", "电信主叫号码", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string DXCaller
        {
            get { return m_DXCaller; }
            set
            {
                if (m_DXCaller == value) return;
                string oldValue = m_DXCaller;
                OnPropertyValueChanging(this, SMServer_DXCaller, oldValue, value);
                m_DXCaller = value;
                OnPropertyValueChanged(this, SMServer_DXCaller, oldValue, value);
            }
        }

        /// <summary>
        /// 移动最大字数
        /// </summary>
        [Column(7, "", "YDMaxchars", "YDMaxchars", "移动最大字数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public int YDMaxchars
        {
            // int fields start at 0, so a gateway built by the parameterless constructor reads as
            // unable to reach any carrier until these are set; setting 0 on such a gateway raises
            // no event.
            get { return m_YDMaxchars; }
            set
            {
                if (m_YDMaxchars == value) return;
                int oldValue = m_YDMaxchars;
                OnPropertyValueChanging(this, SMServer_YDMaxchars, oldValue, value);
                m_YDMaxchars = value;
                OnPropertyValueChanged(this, SMServer_YDMaxchars, oldValue, value);
            }
        }

        /// <summary>
        /// 联通最大字数
        /// </summary>
        [Column(8, "", "LTMaxchars", "LTMaxchars", "联通最大字数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public int LTMaxchars
        {
            get { return m_LTMaxchars; }
            set
            {
                if (m_LTMaxchars == value) return;
                int oldValue = m_LTMaxchars;
                OnPropertyValueChanging(this, SMServer_LTMaxchars, oldValue, value);
                m_LTMaxchars = value;
                OnPropertyValueChanged(this, SMServer_LTMaxchars, oldValue, value);
            }
        }

        /// <summary>
        /// 电信最大字数
        /// </summary>
        [Column(9, "", "DXMaxchars", "DXMaxchars", "电信最大字数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public int DXMaxchars
        {
            get { return m_DXMaxchars; }
            set
            {
                // Changing fires while the old length is still stored, then the field changes,
                // then Changed fires; for 70 over 0, both events carry old 0 and new 70.
                if (m_DXMaxchars == value) return;
                int oldValue = m_DXMaxchars;
                OnPropertyValueChanging(this, SMServer_DXMaxchars, oldValue, value);
                m_DXMaxchars = value;
                OnPropertyValueChanged(this, SMServer_DXMaxchars, oldValue, value);
            }
        }

        /// <summary>
        /// Cache of gateways by send user, filled by GetServerbySendUser and never cleared, so rows
        /// changed in the database after the first lookup are not seen for the life of the process.
        /// The default comparer is ordinal and case-sensitive, so C01 and c01 are cached and
        /// queried separately.
        /// </summary>
        private static Dictionary<string, SMServer> Servers = new Dictionary<string, SMServer>();

        /// <summary>
        /// The gateway a company (the send user) sends through, read once per process like
        /// SMSendAccount.GetAccount; null when the company has none.
        /// </summary>
        public static SMServer GetServerbySendUser(string sendUser)
        {
            // A null or empty send user returns null at once and never reaches the cache or the
            // database.
            if (string.IsNullOrEmpty(sendUser))
                return null;
            // The lock covers both the lookup and the insert because Dictionary is not safe for
            // concurrent writers. It is also held during the database query, so a slow query for
            // one send user makes lookups for every other send user wait.
            lock (Servers)
            {
                SMServer server;
                // A hit returns the cached instance with no query; only a miss goes to the
                // database.
                if (!Servers.TryGetValue(sendUser, out server))
                {
                    PersistenceCollection<SMServer> list = new PersistenceCollection<SMServer>();
                    // Selects every gateway whose SendUser equals the given value.
                    list.Retrieve(new QLCondition(SelectionTypes.EqualTo, SMServer_SendUser, sendUser));
                    // If several gateways share the send user, the first row returned is used and
                    // the rest are ignored; with no rows, server stays null.
                    server = list.Count > 0 ? list[0] : null;
                    // Misses are not cached, so every later call for a send user with no gateway
                    // runs the query again, still under the lock.
                    if (server != null)
                        Servers.Add(sendUser, server);
                }
                // Example: the first call for C01 queries, finds a row and caches it; a second
                // call for C01 returns that same object without touching the database.
                return server;
            }
        }
    }
}
