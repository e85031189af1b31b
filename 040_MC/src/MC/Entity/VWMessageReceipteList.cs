/*
 * Represents one receipt row of a message, holding the message ID, receiver, receiver name,
 * company short name, receipt time and a deleted flag, as a persistence entity mapped by ALLATRO
 * Table and Column attributes. Every property setter follows the same path. It returns early when
 * the value is unchanged; otherwise it reports the change through OnPropertyValueChanging, stores
 * the value, then reports it through OnPropertyValueChanged, passing the old and new values under
 * the property's name.
 */
using System;

using ALLATRO.Persistence;

namespace MC.Entity
{
    /// <summary $CreatedDate="2015-2-26 11:16:45"	$LastModifiedDate="2015-2-26 11:16:45">
    /// VWMessageReceipteList , 消息接收方
    /// </summary>
    [Serializable]
    [Table("BMS", "VWMessageReceipteList", "VWMessageReceipteList", DatabaseType.MsSqlServer, "消息接收方", false)]
    public class VWMessageReceipteList : PersistenceEntity
    {
        /// <summary>
        /// These are the property names passed to the change notifications, so listeners can tell
        /// which property changed; each one matches its property's name.
        /// </summary>
        public const string OBJECT_NAME = "VWMessageReceipteList";
        public const string VWMessageReceipteList_MessageID = "MessageID";
        public const string VWMessageReceipteList_Receipter = "Receipter";
        public const string VWMessageReceipteList_ReceipterName = "ReceipterName";
        public const string VWMessageReceipteList_ReceiptTime = "ReceiptTime";
        public const string VWMessageReceipteList_IsDeleted = "IsDeleted";

        /// <summary>
        /// The backing fields start at their defaults: null strings, DateTime.MinValue for
        /// m_ReceiptTime and false for m_IsDeleted.
        /// </summary>
        private string m_MessageID;
        private string m_Receipter;
        private string m_ReceipterName;
        private DateTime m_ReceiptTime;
        private bool m_IsDeleted;
        private string m_CompanyShortName;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public VWMessageReceipteList(){}

        /// <summary>
        /// 消息ID
        /// </summary>
        [Column(1, "RowGuid", "MessageID", "MessageID", "消息ID", FieldDomainType.VarChar, 50, -1, true, true, false, false, 0, 0, true, false, false, null, FieldDomainType.VarChar)]
        public string MessageID
        {
            get { return m_MessageID; }
            set
            {
                // String == compares contents, so assigning an equal string raises no events.
                // Going from null to null is skipped too, but going from null to an empty string
                // counts as a change.
                if (m_MessageID == value) return;
                string oldValue = m_MessageID;
                // Changing is raised before the field is written, so handlers still read the old
                // value from the property; Changed follows the write.
                OnPropertyValueChanging(this, VWMessageReceipteList_MessageID, oldValue, value);
                m_MessageID = value;
                OnPropertyValueChanged(this, VWMessageReceipteList_MessageID, oldValue, value);
            }
        }

        /// <summary>
        /// 接收方
        /// </summary>
        [Column(2, "", "Receipter", "Receipter", "接收方", FieldDomainType.NVarChar, 30, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.NVarChar)]
        public string Receipter
        {
            get { return m_Receipter; }
            set
            {
                if (m_Receipter == value) return;
                string oldValue = m_Receipter;
                OnPropertyValueChanging(this, VWMessageReceipteList_Receipter, oldValue, value);
                m_Receipter = value;
                OnPropertyValueChanged(this, VWMessageReceipteList_Receipter, oldValue, value);
            }
        }

        /// <summary>
        /// 接收方名称
        /// </summary>
        [Column(4, "", "ReceipterName", "ReceipterName", "接收方名称", FieldDomainType.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NVarChar)]
        public string ReceipterName
        {
            get { return m_ReceipterName; }
            set
            {
                if (m_ReceipterName == value) return;
                string oldValue = m_ReceipterName;
                OnPropertyValueChanging(this, VWMessageReceipteList_ReceipterName, oldValue, value);
                m_ReceipterName = value;
                OnPropertyValueChanged(this, VWMessageReceipteList_ReceipterName, oldValue, value);
            }
        }

        /// <summary>
        /// 所在单位
        /// </summary>
        [Column(5, "", "CompanyShortName", "CompanyShortName", "所在单位", FieldDomainType.NVarChar, 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NVarChar)]
        public string CompanyShortName
        {
            get { return m_CompanyShortName; }
            set
            {
                if (m_CompanyShortName == value) return;
                string oldValue = m_CompanyShortName;
                // Uses the literal "CompanyShortName" as the property name, because no
                // VWMessageReceipteList_ constant is declared for this field.
                OnPropertyValueChanging(this, "CompanyShortName", oldValue, value);
                m_CompanyShortName = value;
                OnPropertyValueChanged(this, "CompanyShortName", oldValue, value);
            }
        }

        /// <summary>
        /// 接收时间
        /// </summary>
        [Column(6, "", "ReceiptTime", "ReceiptTime", "接收时间", FieldDomainType.DateTime, -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NVarChar)]
        public DateTime ReceiptTime
        {
            get { return m_ReceiptTime; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged. On a fresh object, setting DateTime.MinValue raises
                // nothing.
                if (m_ReceiptTime == value) return;
                DateTime oldValue = m_ReceiptTime;
                OnPropertyValueChanging(this, VWMessageReceipteList_ReceiptTime, oldValue, value);
                m_ReceiptTime = value;
                OnPropertyValueChanged(this, VWMessageReceipteList_ReceiptTime, oldValue, value);
            }
        }

        /// <summary>
        /// 删除标志
        /// </summary>
        [Column(8, "", "IsDeleted", "IsDeleted", "删除标志", FieldDomainType.Bit, 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.NVarChar)]
        public bool IsDeleted
        {
            get { return m_IsDeleted; }
            set
            {
                // On a fresh object, setting false raises no events because the field already
                // holds false.
                if (m_IsDeleted == value) return;
                bool oldValue = m_IsDeleted;
                OnPropertyValueChanging(this, VWMessageReceipteList_IsDeleted, oldValue, value);
                m_IsDeleted = value;
                OnPropertyValueChanged(this, VWMessageReceipteList_IsDeleted, oldValue, value);
            }
        }

    }
}
