using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using System.Collections.Generic;

namespace MC.Entity
{
    /// <summary>
    /// 消息目标: one receiver of an IM header (MCHeader.TargetList by MCHeaderID): a user code or the broadcast code.
    /// MessagePool/ServerOfflineLogger (039) and MCHeader follow its state: Created -> Sent -> Received, or Rerouted to the offline store.
    /// </summary>
    [Serializable]
    [Table("BMS", "MCTarget", "MCTarget", "MsSqlServer", "消息目标", false)]
    public class MCTarget : PersistenceEntity
    {
        public const string OBJECT_NAME = "MCTarget";
        public const string MCTarget_MCHeaderID = "MCHeaderID";
        public const string MCTarget_ReceiverCode = "ReceiverCode";
        public const string MCTarget_ReceiveType = "ReceiveType";
        public const string MCTarget_ReceiveStatus = "ReceiveStatus";
        public const string MCTarget_ReceivedTime = "ReceivedTime";

        private string m_MCHeaderID;
        private string m_ReceiverCode;
        private string m_ReceiveType;
        private string m_ReceiveStatus;
        private DateTime m_ReceivedTime;
        [NonSerialized]
        private MCHeader m_HeaderRef;

        public MCTarget()
        {
        }

        /// <summary>
        /// 消息头编号
        /// </summary>
        [Column(1, "RowGuid", "MCHeaderID", "MCHeaderID", "消息头编号", "VarChar", 50, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string MCHeaderID
        {
            get { return m_MCHeaderID; }
            set
            {
                if (m_MCHeaderID == value) return;
                string oldValue = m_MCHeaderID;
                OnPropertyValueChanging(this, MCTarget_MCHeaderID, oldValue, value);
                m_MCHeaderID = value;
                OnPropertyValueChanged(this, MCTarget_MCHeaderID, oldValue, value);
            }
        }

        /// <summary>
        /// 接收者
        /// </summary>
        [Column(2, "Other", "ReceiverCode", "ReceiverCode", "接收者", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ReceiverCode
        {
            get { return m_ReceiverCode; }
            set
            {
                if (m_ReceiverCode == value) return;
                string oldValue = m_ReceiverCode;
                OnPropertyValueChanging(this, MCTarget_ReceiverCode, oldValue, value);
                m_ReceiverCode = value;
                OnPropertyValueChanged(this, MCTarget_ReceiverCode, oldValue, value);
            }
        }

        /// <summary>
        /// 接收类型
        /// </summary>
        [Column(3, "Other", "ReceiveType", "ReceiveType", "接收类型", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ReceiveType
        {
            get { return m_ReceiveType; }
            set
            {
                if (m_ReceiveType == value) return;
                string oldValue = m_ReceiveType;
                OnPropertyValueChanging(this, MCTarget_ReceiveType, oldValue, value);
                m_ReceiveType = value;
                OnPropertyValueChanged(this, MCTarget_ReceiveType, oldValue, value);
            }
        }

        /// <summary>
        /// 接收状态
        /// </summary>
        [Column(4, "Other", "ReceiveStatus", "ReceiveStatus", "接收状态", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ReceiveStatus
        {
            get { return m_ReceiveStatus; }
            set
            {
                if (m_ReceiveStatus == value) return;
                string oldValue = m_ReceiveStatus;
                OnPropertyValueChanging(this, MCTarget_ReceiveStatus, oldValue, value);
                m_ReceiveStatus = value;
                OnPropertyValueChanged(this, MCTarget_ReceiveStatus, oldValue, value);
            }
        }

        /// <summary>
        /// 接收时间
        /// </summary>
        [Column(5, "Other", "ReceivedTime", "ReceivedTime", "接收时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public DateTime ReceivedTime
        {
            get { return m_ReceivedTime; }
            set
            {
                if (m_ReceivedTime == value) return;
                DateTime oldValue = m_ReceivedTime;
                OnPropertyValueChanging(this, MCTarget_ReceivedTime, oldValue, value);
                m_ReceivedTime = value;
                OnPropertyValueChanged(this, MCTarget_ReceivedTime, oldValue, value);
            }
        }

        [XmlIgnore]
        [FKColumnPair(1, "MCHeaderID", "MCHeaderID")]
        public MCHeader HeaderRef
        {
            get
            {
                if (m_HeaderRef != null && m_HeaderRef.PropertyNameAsChild == null)
                    m_HeaderRef.PropertyNameAsChild = "HeaderRef";
                return m_HeaderRef;
            }
            set
            {
                if (value != null)
                {
                    MCHeaderID = value.MCHeaderID;
                }
                m_HeaderRef = value;
            }
        }

        public MCHeader GetHeaderRef()
        {
            if (m_HeaderRef == null)
                GetFKProperty("HeaderRef");
            return m_HeaderRef;
        }

        public const string ReceiveType_To = "To";
        public const string ReceiveStatus_Created = "Created";
        public const string ReceiveStatus_Sent = "Sent";
        public const string ReceiveStatus_Received = "Received";
        public const string ReceiveStatus_Rerouted = "Rerouted";

        private List<string> m_Receipts = new List<string>();

        /// <summary>
        /// Users who have acknowledged a broadcast target (a single target only changes its status).
        /// </summary>
        [XmlIgnore]
        public List<string> Receipts
        {
            get { return m_Receipts; }
        }

        /// <summary>
        /// A target names one user, or the broadcast code (MCUser.BroadCastUserCode) for everybody.
        /// </summary>
        public bool IsSingle()
        {
            return MCUser.IsIndividual(ReceiverCode);
        }

        public bool IsReceiver(string receiver)
        {
            if (IsSingle())
                return ReceiverCode == receiver;
            return true;
        }

        /// <summary>
        /// Records that the receiver got the header (a receipt came back).
        /// </summary>
        public void AddReceipts(string receiver, DateTime receivedTime)
        {
            if (!IsReceiver(receiver)) return;
            ReceivedTime = receivedTime;
            if (IsSingle())
                ReceiveStatus = ReceiveStatus_Received;
            else if (!m_Receipts.Contains(receiver))
                m_Receipts.Add(receiver);
        }

        /// <summary>
        /// Whether the header still waits to be fetched by this user: a single target until it is
        /// received or rerouted to the offline store, a broadcast until this user has acknowledged it.
        /// </summary>
        public bool PendingReceiving(string userCode)
        {
            if (!IsReceiver(userCode) || ReceiveStatus == ReceiveStatus_Rerouted) return false;
            if (IsSingle())
                return ReceiveStatus != ReceiveStatus_Received;
            return !m_Receipts.Contains(userCode);
        }

        /// <summary>
        /// Done when received or rerouted; a broadcast has no end receiver and is done when its
        /// header's life time is over.
        /// </summary>
        public bool HasProcessed()
        {
            if (ReceiveStatus == ReceiveStatus_Received || ReceiveStatus == ReceiveStatus_Rerouted)
                return true;
            return !IsSingle() && (HeaderRef == null || HeaderRef.TimeOut);
        }
    }
}
