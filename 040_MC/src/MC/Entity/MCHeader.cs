/*
 * A persistable message header that maps its sender code, send time, source IP, title, body, type
 * and encryption flag to table columns through attributes, and holds a child list of delivery
 * targets. Each column setter does nothing when the value is unchanged; otherwise it wraps the
 * field assignment between the base class's changing and changed notifications. The record ID and
 * the session ID are created the first time they are read. The methods walk TargetList to record
 * receipts, mark every target sent, test for pending delivery and completion, and work out a
 * lifetime that TimeOut compares with the clock.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using ALLATRO.Utils;
using ALLATRO.Persistence;

namespace MC.Entity
{
    [Serializable]
    [Table("BMS", "MCHeader", "MCHeader", "MsSqlServer", "消息头", false)]
    public class MCHeader : PersistenceEntity
    {
        public const string OBJECT_NAME = "MCHeader";
        public const string MCHeader_MCHeaderID = "MCHeaderID";
        public const string MCHeader_FromUserCode = "FromUserCode";
        public const string MCHeader_SendTime = "SendTime";
        public const string MCHeader_FromIP = "FromIP";
        public const string MCHeader_MessageTitle = "MessageTitle";
        public const string MCHeader_MessageBody = "MessageBody";
        /// <summary>
        /// The string is "MessageTypes", not the property name, matching the column name given in
        /// the attribute on MessageType.
        /// </summary>
        public const string MCHeader_MessageType = "MessageTypes";
        public const string MCHeader_Encrypt = "Encrypt";
        /// <summary>
        /// Base lifetime in seconds. GetLifeCycleSecond multiplies it by 10 for file messages (600)
        /// and by 3 when any target is not single (180).
        /// </summary>
        public static readonly int LifeCycleSecond = 60;

        /// <summary>
        /// These are the values MessageType is compared against. Only MessageType_File changes the
        /// lifetime calculation.
        /// </summary>
        public static readonly string MessageType_Message = "Message";
        public static readonly string MessageType_File = "File";
        public static readonly string MessageType_Mail = "Mail";
        public static readonly string MessageType_Receipt = "Receipt";
        public static readonly string MessageType_Register = "Register";
        public static readonly string MessageType_JoinSession = "JoinSession"; //加入会话

        public MCHeader()
        {
        }

        #region Properties

        private string m_MCHeaderID;
        [Column(1, "RowGuid", "MCHeaderID", "MCHeaderID", "消息头编号", "VarChar", 50, -1, true, false, false, false, 
                1, 1, true, false, false, null, FieldDomainType.PrimaryId)]
        public string MCHeaderID
        {
            get
            {
                // The ID is generated on first read and written straight to the field, bypassing
                // the setter, so no change notifications fire for it. Later reads return the same
                // value until it is assigned.
                if (m_MCHeaderID == null) m_MCHeaderID = NewID();
                return m_MCHeaderID;
            }
            set
            {
                // String == compares content, so assigning an equal value returns here and raises
                // no notifications.
                if (m_MCHeaderID == value) return;
                string oldValue = m_MCHeaderID;
                // Changing is raised before the field is updated and Changed after it, both
                // carrying the old and new values. A handler on Changing still sees the old field
                // value.
                OnPropertyValueChanging(this, MCHeader_MCHeaderID, oldValue, value);
                m_MCHeaderID = value;
                OnPropertyValueChanged(this, MCHeader_MCHeaderID, oldValue, value);
            }
        }

        private string m_FromUserCode;
        [Column(2, "Code", "FromUserCode", "FromUserCode", "发送用户代码", "NVarChar", 30, -1, false, true, false, false, 
                0, 0, false, false, false, null, FieldDomainType.RelationProperty)]
        public string FromUserCode
        {
            get
            {
                return m_FromUserCode;
            }
            set
            {
                if (m_FromUserCode == value) return;
                string oldValue = m_FromUserCode;
                OnPropertyValueChanging(this, MCHeader_FromUserCode, oldValue, value);
                m_FromUserCode = value;
                OnPropertyValueChanged(this, MCHeader_FromUserCode, oldValue, value);
            }
        }

        private DateTime m_SendTime;
        [Column(3, "", "SendTime", "SendTime", "发送时间", "DateTime", -1, -1, false, false, true, false, 
                1, 1, false, false, false, null, FieldDomainType.RelationProperty)]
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
                OnPropertyValueChanging(this, MCHeader_SendTime, oldValue, value);
                m_SendTime = value;
                OnPropertyValueChanged(this, MCHeader_SendTime, oldValue, value);
            }
        }

        private string m_FromIP;
        [Column(4, "", "FromIP", "FromIP", "发送IP", "VarChar", 20, -1, false, false, true, false, 
                1, 1, false, false, false, null, FieldDomainType.RelationProperty)]
        public string FromIP
        {
            get
            {
                return m_FromIP;
            }
            set
            {
                if (m_FromIP == value) return;
                string oldValue = m_FromIP;
                OnPropertyValueChanging(this, MCHeader_FromIP, oldValue, value);
                m_FromIP = value;
                OnPropertyValueChanged(this, MCHeader_FromIP, oldValue, value);
            }
        }

        private string m_MessageTitle;
        [Column(5, "", "MessageTitle", "MessageTitle", "消息主题", "VarChar", 50, -1, false, false, true, false, 
                1, 1, false, false, false, null, FieldDomainType.RelationProperty)]
        public string MessageTitle
        {
            get
            {
                return m_MessageTitle;
            }
            set
            {
                if (m_MessageTitle == value) return;
                string oldValue = m_MessageTitle;
                OnPropertyValueChanging(this, MCHeader_MessageTitle, oldValue, value);
                m_MessageTitle = value;
                OnPropertyValueChanged(this, MCHeader_MessageTitle, oldValue, value);
            }
        }

        private string m_MessageBody;
        [Column(6, "", "MessageBody", "MessageBody", "消息正文", "VarChar", 255, -1, false, false, true, false, 
                1, 1, false, false, false, null, FieldDomainType.RelationProperty)]
        public string MessageBody
        {
            get
            {
                return m_MessageBody;
            }
            set
            {
                if (m_MessageBody == value) return;
                string oldValue = m_MessageBody;
                OnPropertyValueChanging(this, MCHeader_MessageBody, oldValue, value);
                m_MessageBody = value;
                OnPropertyValueChanged(this, MCHeader_MessageBody, oldValue, value);
            }
        }

        private string m_MessageType;
        [Column(7, "", "MessageTypes", "MessageTypes", "消息类型", "VarChar", 20, -1, false, false, true, false, 
                1, 1, false, false, false, null, FieldDomainType.RelationProperty)]
        public string MessageType
        {
            get
            {
                return m_MessageType;
            }
            set
            {
                if (m_MessageType == value) return;
                string oldValue = m_MessageType;
                OnPropertyValueChanging(this, MCHeader_MessageType, oldValue, value);
                m_MessageType = value;
                OnPropertyValueChanged(this, MCHeader_MessageType, oldValue, value);
            }
        }

        private bool m_Encrypt;
        [Column(8, "", "Encrypt", "Encrypt", "是否加密", "Bit", 1, 0, false, false, true, false, 
                1, 1, false, false, false, null, FieldDomainType.RelationProperty)]
        public bool Encrypt
        {
            get
            {
                return m_Encrypt;
            }
            set
            {
                if (m_Encrypt == value) return;
                bool oldValue = m_Encrypt;
                OnPropertyValueChanging(this, MCHeader_Encrypt, oldValue, value);
                m_Encrypt = value;
                OnPropertyValueChanged(this, MCHeader_Encrypt, oldValue, value);
            }
        }

        private MCUser m_FromUserRef;
        [FKColumnPair(2, "UserCode", "FromUserCode")]
        [XmlIgnore]
        public MCUser FromUserRef
        {
            get
            {
                // The first read of a non-null reference tags it with the name of the property it
                // lives under, if no name is set yet.
                if (m_FromUserRef != null && m_FromUserRef.PropertyNameAsChild == null) m_FromUserRef.PropertyNameAsChild = "FromUserRef";
                return m_FromUserRef;
            }
            set
            {
                // A non-null user copies its UserCode through the FromUserCode setter, so change
                // notifications fire. Assigning null clears only the reference and leaves
                // FromUserCode as it was.
                if (value != null)
                {
                    FromUserCode = value.UserCode;
                }
                m_FromUserRef = value;
            }
        }
        public MCUser GetFromUserRef()
        {
            // When the reference is unset, GetFKProperty is called with the property name and the
            // field is returned afterwards. The result is whatever that call left in
            // m_FromUserRef, possibly still null.
            if (m_FromUserRef == null) GetFKProperty("FromUserRef");
            return m_FromUserRef;
        }

        private PersistenceCollection<MCTarget> m_TargetList;
        [FKColumnPair(2, "MCHeaderID", "MCHeaderID")]
        [XmlArray("TargetList"), XmlArrayItem("MCTarget", typeof(MCTarget))]
        public PersistenceCollection<MCTarget> TargetList
        {
            get
            {
                // The list is created on demand. Parent and child name are filled in on every read
                // where they are missing, so a list assigned through the setter gets them on its
                // next read through this getter.
                if (m_TargetList == null) m_TargetList = new PersistenceCollection<MCTarget>();
                if (m_TargetList.Parent == null) m_TargetList.Parent = this;
                if (m_TargetList.PropertyNameAsChild == null) m_TargetList.PropertyNameAsChild = "TargetList";
                return m_TargetList;
            }
            set
            {
                // The setter stores the list as given. Parent and name are applied only when it is
                // later read through the getter.
                m_TargetList = value;
            }
        }

        #endregion

        /// <summary>
        /// SessionID has no Column attribute, unlike the properties above. It is created lazily as
        /// an upper-case GUID string such as "3F2504E0-4F89-11D3-9A0C-0305E82C3301".
        /// </summary>
        private string sessionID;
        public string SessionID
        {
            get
            {
                if(sessionID == null)
                {
                    sessionID = Guid.NewGuid().ToString().ToUpper();
                }
                return sessionID;
            }
            set
            {
                // There is no equality check and no change notification here. Assigning null makes
                // the next read generate a fresh GUID.
                this.sessionID = value;
            }
        }
        

        #region Methods

        public void UpdateTargetsByReceipt(string receiver, DateTime receivedTime)
        {
            // Every target that reports the receiver gets the receipt, so one receiver matched by
            // several targets is recorded on each of them.
            foreach (MCTarget target in TargetList)
            {
                if (target.IsReceiver(receiver))
                {
                    target.AddReceipts(receiver, receivedTime);
                }
            }
        }

        public void UpdateTargetsToSent()
        {
            // Every target's status is overwritten with Sent, whatever its current status.
            foreach (MCTarget target in TargetList) {
                target.ReceiveStatus = MCTarget.ReceiveStatus_Sent;
            }
        }

        /// <summary>
        /// 是否有尚未接收的消息给该接收者
        /// </summary>
        /// <param name="receiver"></param>
        /// <returns></returns>
        public bool PendingReceiving(MCUser receiver)
        {
            // The loop stops at the first target with pending delivery. An empty list returns
            // false. The receiver is only dereferenced inside the loop, so a null receiver throws
            // only when there is at least one target.
            bool pending = false;
            foreach (MCTarget target in TargetList)
            {
                if (target.PendingReceiving(receiver.UserCode))
                {
                    pending = true;
                    break;
                }
            }
            return pending;
        }
        
        /// <summary>
        /// 是否生存周期已过
        /// </summary>
        [XmlIgnore]
        public bool TimeOut
        {
            get
            {
                // Uses local time. For example, a text message with one single target sent at
                // 12:00:00 times out once the clock passes 12:01:00. An unset SendTime stays at
                // DateTime.MinValue, so TimeOut is true.
                return SendTime.AddSeconds(GetLifeCycleSecond()) < DateTime.Now;
            }
        }

        /// <summary>
        /// 得到生存周期（秒），为消息的超时时间
        /// </summary>
        /// <returns></returns>
        public int GetLifeCycleSecond()
        {
            // 文件消息的生存时间长一些
            if (MessageType == MessageType_File)
            {
                // The file check comes first, so a file sent to a group still gets 600 seconds
                // rather than 180.
                return 10 * LifeCycleSecond;
            }
            else
            {
                // 群发或组发消息的生存时间长一些
                if (!TargetList.TrueForAll(target => target.IsSingle()))
                {
                    return 3 * LifeCycleSecond;
                }
            }
            return LifeCycleSecond;
        }

        /// <summary>
        /// 是否所有的目标均处理完毕
        /// </summary>
        /// <returns></returns>
        public bool HasProcessed()
        {
            // An empty TargetList counts as processed, because TrueForAll returns true when there
            // are no elements.
            return TargetList.TrueForAll(target => target.HasProcessed());
        }
        #endregion
    }
}
