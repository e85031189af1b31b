/*
 * Holds one queued SMS send record: reference numbers, business type, user and company codes,
 * destination text, message content, requested send time, task status, audit users and times, a
 * row timestamp and signature settings. Both non-default constructors set TaskStatus to -2, and
 * TaskStatusName turns the status code into a display label on each read. Every mapped property
 * follows one pattern. The getter returns its backing field. The setter returns early on an equal
 * value; otherwise it raises a changing notification, assigns, and raises a changed notification,
 * each keyed by a name constant declared at the top of the class.
 */
using System;

using ALLATRO.Persistence;
using SMS.Common;

namespace SMS.Entity
{
    [ALLATRO.Persistence.TableAttribute("BIMS", "SMSendPending", "SMSendPending", "MsSqlServer", "待发短信表", true)]
    [Serializable]
    public class SMSendPending : PersistenceEntity
    {
        /// <summary>
        /// The name constants are the keys passed to OnPropertyValueChanging and
        /// OnPropertyValueChanged, so renaming one changes the name handlers receive for that
        /// property.
        /// </summary>
        public const string OBJECT_NAME = "SMSendPending";
        public const string SMSendPending_SendPendingID = "SendPendingID";
        public const string SMSendPending_RefNo1 = "RefNo1";
        public const string SMSendPending_RefNo2 = "RefNo2";
        public const string SMSendPending_BizType = "BizType";
        public const string SMSendPending_UserCode = "UserCode";
        public const string SMSendPending_DestAddr = "DestAddr";
        public const string SMSendPending_TaskStatus = "TaskStatus";
        public const string SMSendPending_SendTime = "SendTime";
        public const string SMSendPending_MsgContent = "MsgContent";
        public const string SMSendPending_CompanyCode = "CompanyCode";
        public const string SMSendPending_CreateUser = "CreateUser";
        public const string SMSendPending_CreateDatetime = "CreateDatetime";
        public const string SMSendPending_LastUpdateUser = "LastUpdateUser";
        public const string SMSendPending_LastUpdateDatetime = "LastUpdateDatetime";
        public const string SMSendPending_DataTimeStamp = "DataTimeStamp";
        /// <summary>
        /// Despite the SMSendRule_ prefix, these two are the keys that the UseSign and SignText
        /// setters of this class pass to the change notifications.
        /// </summary>
        public const string SMSendRule_UseSign = "UseSign";
        public const string SMSendRule_SignText = "SignText";

        // 字段变量
        private int m_SendPendingID;
        private string m_RefNo1;
        private string m_RefNo2;
        private string m_BizType;
        private string m_UserCode;
        private string m_DestAddr;
        private int m_TaskStatus;
        private DateTime m_SendTime;
        private string m_MsgContent;
        private string m_CompanyCode;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        private byte[] m_DataTimeStamp;
        private bool m_UseSign;
        private string m_SignText;
        
        // 构造方法
        public SMSendPending(string refNo1, string refNo2, string bizType, string userCode, string destAddr, string msgContent)
        {
            // Assignments go through the property setters, so each new value raises change
            // notifications during construction; assigning null to a still-null field returns
            // early without them.
            RefNo1 = refNo1;
            RefNo2 = refNo2;
            BizType = bizType;
            UserCode = userCode;
            // CompanyCode gets the same argument as UserCode; this constructor has no separate
            // company parameter.
            CompanyCode = userCode;
            DestAddr = destAddr;
            MsgContent = msgContent;
           
            // SendTime and the audit fields are not set here and keep default(DateTime) or null
            // until assigned.
            TaskStatus = -2;
        }

        public SMSendPending(string ref1, string ref2)
        {
            RefNo1 = ref1;
            RefNo2 = ref2;
            // This overload leaves BizType, UserCode, DestAddr and MsgContent null; only the two
            // references and the -2 status are set.
            TaskStatus = -2;
        }

        // 发送状态
        public string TaskStatusName
        {
            get
            {
                // Computed on every read from TaskStatus, for example 1 gives 成功 and 3 gives 未知;
                // -9 and -8 carry a trailing ~ so their labels differ from those of -2 and 0.
                switch (TaskStatus)
                {
                    case -9:
                        return "未发送~";
                    case -8:
                        return "待发送~";
                    case -2:          // 用于判断是否重复
                        return "未发送";
                    case -1:
                        return "失败";
                    case 0:
                        return "待发送";
                    case 1:
                        return "成功";
                    case 2:
                        return "重复";
                    default:
                        return "未知";
                }
            }
            // The setter discards the value, so assigning TaskStatusName has no effect; the label
            // only changes through TaskStatus.
            set
            {
            }
        }
        /// <summary>
        /// Leaves every field at its default, including TaskStatus 0, which TaskStatusName shows as
        /// 待发送.
        /// </summary>
        public SMSendPending()
        {
        }

        #region Entity Properties
        /// <summary>
        ///		编号 
        /// </summary>
        [Column(1, "", "SendPendingID", "SendPendingID", "编号", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.短文本)]
        public int SendPendingID
        {
            get
            {
                return m_SendPendingID;
            }
            // Starts at 0 in every constructor shown here; int equality guards the notifications.
            set
            {
                if (m_SendPendingID == value) return;
                int oldValue = m_SendPendingID;
                // The changing notification fires before the field is written, so a handler
                // reading SendPendingID still sees the old value; the changed notification follows
                // the write.
                OnPropertyValueChanging(SMSendPending_SendPendingID, oldValue, value);
                m_SendPendingID = value;
                OnPropertyValueChanged(SMSendPending_SendPendingID, oldValue, value);
            }
        }


        /// <summary>
        /// String == compares text, so assigning an equal but distinct string instance raises no
        /// notification.
        /// </summary>
        [Column(1, "", "RefNo1", "RefNo1", "参考号1", "NVarChar", 50, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.短文本)]
        public string RefNo1
        {
            get
            {
                return m_RefNo1;
            }
            set
            {
                if (m_RefNo1 == value) return;
                string oldValue = m_RefNo1;
                OnPropertyValueChanging(SMSendPending_RefNo1, oldValue, value);
                m_RefNo1 = value;
                OnPropertyValueChanged(SMSendPending_RefNo1, oldValue, value);
            }
        }
        /// <summary>
        /// Set together with RefNo1 by both non-default constructors.
        /// </summary>
        [Column(3, "", "RefNo2", "RefNo2", "参考号1", "NVarChar", 50, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.短文本)]
        public string RefNo2
        {
            get
            {
                return m_RefNo2;
            }
            set
            {
                if (m_RefNo2 == value) return;
                string oldValue = m_RefNo2;
                OnPropertyValueChanging(SMSendPending_RefNo2, oldValue, value);
                m_RefNo2 = value;
                OnPropertyValueChanged(SMSendPending_RefNo2, oldValue, value);
            }
        }
        /// <summary>
        /// The setter does not check the length of 20 declared in the attribute.
        /// </summary>
        [Column(1, "", "BizType", "BizType", "业务类别", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.短文本)]
        public string BizType
        {
            get
            {
                return m_BizType;
            }
            set
            {
                if (m_BizType == value) return;
                string oldValue = m_BizType;
                OnPropertyValueChanging(SMSendPending_BizType, oldValue, value);
                m_BizType = value;
                OnPropertyValueChanged(SMSendPending_BizType, oldValue, value);
            }
        }
        [Column(2, "", "UserCode", "UserCode", "账户名", "VarChar", 20, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.短文本)]
        public string UserCode
        {
            get
            {
                return m_UserCode;
            }
            set
            {
                if (m_UserCode == value) return;
                string oldValue = m_UserCode;
                OnPropertyValueChanging(SMSendPending_UserCode, oldValue, value);
                m_UserCode = value;
                OnPropertyValueChanged(SMSendPending_UserCode, oldValue, value);
            }
        }
        /// <summary>
        /// The attribute declares one VarChar of up to 2000 characters; the setter keeps the text
        /// as given, without trimming or splitting.
        /// </summary>
        [Column(3, "", "DestAddr", "DestAddr", "被叫号码", "VarChar", 2000, -1, false, false, true, false,  1, 1, false, false, false, null, FieldDomainType.短文本)]
        public string DestAddr
        {
            get
            {
                return m_DestAddr;
            }
            set
            {
                if (m_DestAddr == value) return;
                string oldValue = m_DestAddr;
                OnPropertyValueChanging(SMSendPending_DestAddr, oldValue, value);
                m_DestAddr = value;
                OnPropertyValueChanged(SMSendPending_DestAddr, oldValue, value);
            }
        }

        /// <summary>
        /// Codes -9, -8, -2, -1, 0, 1 and 2 have labels in TaskStatusName; any other value shows
        /// 未知.
        /// </summary>
        [Column(8, "", "TaskStatus", "TaskStatus", "任务状态", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.短文本)]
        public int TaskStatus
        {
            get
            {
                return m_TaskStatus;
            }
            set
            {
                // The constructors move it from 0 to -2, which passes this check and raises both
                // notifications.
                if (m_TaskStatus == value) return;
                int oldValue = m_TaskStatus;
                OnPropertyValueChanging(SMSendPending_TaskStatus, oldValue, value);
                m_TaskStatus = value;
                OnPropertyValueChanged(SMSendPending_TaskStatus, oldValue, value);
            }
        }
        /// <summary>
        /// DateTime == compares ticks only, so assigning the same instant with a different Kind
        /// raises no notification.
        /// </summary>
        [Column(5, "", "SendTime", "SendTime", "要求下发时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.短文本)]
        public DateTime SendTime
        {
            get
            {
                return m_SendTime;
            }
            set
            {
                if (m_SendTime == value) return;
                DateTime oldValue = m_SendTime;
                OnPropertyValueChanging(SMSendPending_SendTime, oldValue, value);
                m_SendTime = value;
                OnPropertyValueChanged(SMSendPending_SendTime, oldValue, value);
            }
        }
        /// <summary>
        /// Declared NVarChar 255; the setter stores the text as given without checking the length.
        /// </summary>
        [Column(9, "", "MsgContent", "MsgContent", "短信内容", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.短文本)]
        public string MsgContent
        {
            get
            {
                return m_MsgContent;
            }
            set
            {
                if (m_MsgContent == value) return;
                string oldValue = m_MsgContent;
                OnPropertyValueChanging(SMSendPending_MsgContent, oldValue, value);
                m_MsgContent = value;
                OnPropertyValueChanged(SMSendPending_MsgContent, oldValue, value);
            }
        }

        /// <summary>
        /// Filled from userCode by the six-argument constructor; assign it afterwards to record a
        /// different company.
        /// </summary>
        [Column(3, "", "CompanyCode", "CompanyCode", "公司编号", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.短文本)]
        public string CompanyCode
        {
            get
            {
                return m_CompanyCode;
            }
            set
            {
                if (m_CompanyCode == value) return;
                string oldValue = m_CompanyCode;
                OnPropertyValueChanging(SMSendPending_CompanyCode, oldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged(SMSendPending_CompanyCode, oldValue, value);
            }
        }
       
        /// <summary>
        /// CreateUser and CreateDatetime are not set by any constructor here; they stay null and
        /// default(DateTime) until assigned.
        /// </summary>
        [Column(15, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.用户编码)]
        public string CreateUser
        {
            get
            {
                return m_CreateUser;
            }
            set
            {
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(SMSendPending_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(SMSendPending_CreateUser, oldValue, value);
            }
        }

        [Column(16, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.日期时间)]
        public DateTime CreateDatetime
        {
            get
            {
                return m_CreateDatetime;
            }
            set
            {
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(SMSendPending_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(SMSendPending_CreateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// Like the create pair, the last-update user and time receive no value in this class and
        /// start empty.
        /// </summary>
        [Column(17, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.操作用户)]
        public string LastUpdateUser
        {
            get
            {
                return m_LastUpdateUser;
            }
            set
            {
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(SMSendPending_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(SMSendPending_LastUpdateUser, oldValue, value);
            }
        }

        [Column(18, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false,  1, 1, false, false, false, null, FieldDomainType.操作时间)]
        public DateTime LastUpdateDatetime
        {
            get
            {
                return m_LastUpdateDatetime;
            }
            set
            {
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(SMSendPending_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(SMSendPending_LastUpdateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// Declared as a TimeStamp column of type byte[]; the class itself only stores what is
        /// assigned.
        /// </summary>
        [Column(19, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.时间戳)]
        public byte[] DataTimeStamp
        {
            get
            {
                return m_DataTimeStamp;
            }
            set
            {
                // Reference comparison: a new array with identical bytes passes this check and
                // raises both notifications.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(SMSendPending_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(SMSendPending_DataTimeStamp, oldValue, value);
            }
        }
        /// <summary>
        /// A bool stays false until set, so records from these constructors have UseSign false.
        /// </summary>
        [Column(22, "UseSign", "UseSign", "UseSign", "是否使用签名", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.短文本)]
        public bool UseSign
        {
            get
            {
                return m_UseSign;
            }
            set
            {
                // Notifies under SMSendRule_UseSign, whose text "UseSign" matches the property
                // name.
                if (m_UseSign == value) return;
                bool oldValue = m_UseSign;
                OnPropertyValueChanging(SMSendRule_UseSign, oldValue, value);
                m_UseSign = value;
                OnPropertyValueChanged(SMSendRule_UseSign, oldValue, value);
            }
        }
        /// <summary>
        /// Up to 30 characters per the attribute; null by default, as no constructor sets it.
        /// </summary>
        [Column(12, "", "SignText", "SignText", "签名内容", "NVarChar", 30, -1, false, false, false, false, 0, 0, false, false, false, null, FieldDomainType.短文本)]
        public string SignText
        {
            get
            {
                return m_SignText;
            }
            set
            {
                if (m_SignText == value) return;
                string oldValue = m_SignText;
                OnPropertyValueChanging(SMSendRule_SignText, oldValue, value);
                m_SignText = value;
                OnPropertyValueChanged(SMSendRule_SignText, oldValue, value);
            }
        }
        
        #endregion
    }
}
