/*
 * Records one approval opinion on a factory-return entry as a persisted row: who supervised, which
 * service manager answered, the opinion text and the approval date. Every setter skips equal
 * values and otherwise brackets the field write with changing and changed calls to the
 * PersistenceEntity base, passing the property name constant. DataTimeStamp is mapped to a SQL
 * Server timestamp column, which the server rewrites on each row change. The bytes held here are
 * whatever was last read or assigned; this class never computes them.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 三包特殊申请: the service manager's opinion on a warranty return that needs approval
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTSpecialThreeGuaranteesRequestNote", "PTSpecialThreeGuaranteesRequestNote", "MsSqlServer", "三包特殊申请", true)]
    public class PTSpecialThreeGuaranteesRequestNote : PersistenceEntity
    {
        /// <summary>
        /// The name constants double as the keys in change notifications, so each must stay equal
        /// to its property and column name.
        /// </summary>
        public const string OBJECT_NAME = "PTSpecialThreeGuaranteesRequestNote";
        public const string PTSpecialThreeGuaranteesRequestNote_ReturnEntryNo = "ReturnEntryNo";
        public const string PTSpecialThreeGuaranteesRequestNote_Supervisor = "Supervisor";
        public const string PTSpecialThreeGuaranteesRequestNote_ServiceManager = "ServiceManager";
        public const string PTSpecialThreeGuaranteesRequestNote_ServiceManagerOpinion = "ServiceManagerOpinion";
        public const string PTSpecialThreeGuaranteesRequestNote_ApprovalDate = "ApprovalDate";
        public const string PTSpecialThreeGuaranteesRequestNote_DataTimeStamp = "DataTimeStamp";

        private string m_ReturnEntryNo;
        private string m_Supervisor;
        private string m_ServiceManager;
        private string m_ServiceManagerOpinion;
        /// <summary>
        /// Until an approval date is set, m_ApprovalDate holds DateTime.MinValue, the struct
        /// default, since a DateTime cannot be null.
        /// </summary>
        private DateTime m_ApprovalDate;
        /// <summary>
        /// Holds the row-version bytes. The setter stores the array reference it is given, so a
        /// caller that later changes the array's elements changes this field without any event.
        /// </summary>
        private byte[] m_DataTimeStamp;

        public PTSpecialThreeGuaranteesRequestNote()
        {
        }

        /// <summary>
        /// 返厂单号
        /// </summary>
        [Column(1, "Code", "ReturnEntryNo", "ReturnEntryNo", "返厂单号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string ReturnEntryNo
        {
            // ReturnEntryNo is the only column here that carries the Code domain, and its
            // attribute limits it to 30 characters.
            get { return m_ReturnEntryNo; }
            set
            {
                if (m_ReturnEntryNo == value) return;
                string oldValue = m_ReturnEntryNo;
                OnPropertyValueChanging(this, PTSpecialThreeGuaranteesRequestNote_ReturnEntryNo, oldValue, value);
                m_ReturnEntryNo = value;
                OnPropertyValueChanged(this, PTSpecialThreeGuaranteesRequestNote_ReturnEntryNo, oldValue, value);
            }
        }

        /// <summary>
        /// 督导
        /// </summary>
        [Column(2, "", "Supervisor", "Supervisor", "督导", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Supervisor
        {
            get { return m_Supervisor; }
            set
            {
                if (m_Supervisor == value) return;
                string oldValue = m_Supervisor;
                OnPropertyValueChanging(this, PTSpecialThreeGuaranteesRequestNote_Supervisor, oldValue, value);
                m_Supervisor = value;
                OnPropertyValueChanged(this, PTSpecialThreeGuaranteesRequestNote_Supervisor, oldValue, value);
            }
        }

        /// <summary>
        /// 服务经理
        /// </summary>
        [Column(3, "", "ServiceManager", "ServiceManager", "服务经理", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ServiceManager
        {
            get { return m_ServiceManager; }
            set
            {
                if (m_ServiceManager == value) return;
                string oldValue = m_ServiceManager;
                OnPropertyValueChanging(this, PTSpecialThreeGuaranteesRequestNote_ServiceManager, oldValue, value);
                m_ServiceManager = value;
                OnPropertyValueChanged(this, PTSpecialThreeGuaranteesRequestNote_ServiceManager, oldValue, value);
            }
        }

        /// <summary>
        /// 审批意见
        /// </summary>
        [Column(4, "", "ServiceManagerOpinion", "ServiceManagerOpinion", "审批意见", "NVarChar", 1000, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ServiceManagerOpinion
        {
            get { return m_ServiceManagerOpinion; }
            set
            {
                // The opinion column's attribute allows up to 1000 characters, against 30 for the
                // name columns, but the setter checks no length.
                if (m_ServiceManagerOpinion == value) return;
                string oldValue = m_ServiceManagerOpinion;
                OnPropertyValueChanging(this, PTSpecialThreeGuaranteesRequestNote_ServiceManagerOpinion, oldValue, value);
                m_ServiceManagerOpinion = value;
                OnPropertyValueChanged(this, PTSpecialThreeGuaranteesRequestNote_ServiceManagerOpinion, oldValue, value);
            }
        }

        /// <summary>
        /// 审批日期
        /// </summary>
        [Column(5, "", "ApprovalDate", "ApprovalDate", "审批日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime ApprovalDate
        {
            get { return m_ApprovalDate; }
            set
            {
                // DateTime equality compares ticks only, so the same instant given with a
                // different Kind counts as equal and raises no events.
                if (m_ApprovalDate == value) return;
                DateTime oldValue = m_ApprovalDate;
                OnPropertyValueChanging(this, PTSpecialThreeGuaranteesRequestNote_ApprovalDate, oldValue, value);
                m_ApprovalDate = value;
                OnPropertyValueChanged(this, PTSpecialThreeGuaranteesRequestNote_ApprovalDate, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(6, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // For byte[], == compares references: a fresh array holding the same eight bytes
                // still counts as a change and fires both events, while assigning the same array
                // instance never does.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                // Changing runs before the write, so a handler still reads the old array from
                // DataTimeStamp.
                OnPropertyValueChanging(this, PTSpecialThreeGuaranteesRequestNote_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                // Changed runs after the write and receives the old array first, then the new one.
                OnPropertyValueChanged(this, PTSpecialThreeGuaranteesRequestNote_DataTimeStamp, oldValue, value);
            }
        }
    }
}
