/*
 * Maps one row of a sent-SMS view to a change-tracking entity with the same shape as the mail
 * view. FillEntity creates a new instance and copies the reader's named columns into it through
 * the setters. Each setter reports a real change with a changing and a changed event around the
 * store. MessageID generates an ID on its first unset read, and Message wraps that ID in an
 * MCMessage that is built once and cached. IsRead is derived from ReceiptStatus text, and the two
 * counts are plain fields outside the event flow.
 */
using System;
using ALLATRO.Persistence;
using System.Data;

namespace MC.Entity
{
    /// <summary>
    /// VWSendedSMS 的摘要说明
    /// </summary>
    [Serializable]
    [Table("BMS", "VWSendedSMS", "VWSendedSMS", "MsSqlServer", "已发短信", false)]
    public class VWSendedSMS : PersistenceEntity, IMessageView
    {
        /// <summary>
        /// 实体名称
        /// </summary>
        public const string OBJECT_NAME = "VWSendedSMS";
        /// <summary>
        /// Each constant is both the reader column name in FillEntity and the property name sent to
        /// the change events, so the two stay linked.
        /// </summary>
        public const string VWSendedSMS_MessageID = "MessageID";
        public const string VWSendedSMS_WithAttachment = "WithAttachment";
        public const string VWSendedSMS_Priority = "Priority";
        public const string VWSendedSMS_Contacter = "Contacter";
        public const string VWSendedSMS_ContacterName = "ContacterName";
        public const string VWSendedSMS_Subject = "Subject";
        public const string VWSendedSMS_MessageTime = "MessageTime";
        public const string VWSendedSMS_SendStatus = "SendStatus";
        public const string VWSendedSMS_ReceiptStatus = "ReceiptStatus";
        public const string VWSendedSMS_Sender = "Sender";
        public const string VWSendedSMS_SenderName = "SenderName";
        public const string VWSendedSMS_ReceipterName = "ReceipterName";

        /// <summary>
        /// All backing fields keep their defaults (null, false, 0, DateTime.MinValue) until
        /// assigned by a setter or by FillEntity.
        /// </summary>
        private string m_MessageID;
        private bool m_WithAttachment;
        private int m_Priority;
        private string m_Contacter;
        private string m_ContacterName;
        private string m_Subject;
        private DateTime m_MessageTime;
        private string m_SendStatus;
        private string m_ReceiptStatus;
        private string m_Sender;
        private string m_SenderName;
        private string m_ReceipterName;
        /// <summary>
        /// No constant exists for this column; the literal "CompanyShortName" is used in FillEntity
        /// and in its setter.
        /// </summary>
        private string m_CompanyShortName;
        /// <summary>
        /// Holds the MCMessage created by Message; it is null until that property is read.
        /// </summary>
        private MCMessage m;

        /// <summary>
        /// Filled only through plain setters, with no change events, mostly from FillEntity.
        /// </summary>
        private int _ReceiptedCount;
        private int _UnOpenCount;

        /// <summary>
        /// 获取该短信的消息实体。
        /// </summary>
        public MCMessage Message
        {
            get
            {
                // The MCMessage is created once and kept; changing MessageID afterwards leaves the
                // cached message as it was.
                if (m == null)
                {
                    // If MessageID was never set, this read of it first stores a NewID value, so
                    // the message is built from a generated ID.
                    m = new MCMessage(this.MessageID);
                }
                return m;
            }
        }

        public void Receipted()
        {
        }

        /// <summary>
        /// Leaves this instance untouched and returns a new VWSendedSMS filled from the reader's
        /// current row, which the caller must already have moved to. All fifteen columns are read
        /// by name, so a query missing any of them cannot fill the entity. Conversion of each raw
        /// value, including DBNull, is left to ConvertHelper.ConvertTo.
        /// </summary>
        public IMessageView FillEntity(IDataReader reader)
        {
            VWSendedSMS r = new VWSendedSMS();
            // The setter compares against the still-null field, so no ID is generated before the
            // column value is stored; the change events fire on the new instance.
            r.MessageID = ConvertHelper.ConvertTo<string>(reader[VWSendedSMS_MessageID]);
            r.WithAttachment = ConvertHelper.ConvertTo<bool>(reader[VWSendedSMS_WithAttachment]);
            r.Priority = ConvertHelper.ConvertTo<int>(reader[VWSendedSMS_Priority]);
            r.Contacter = ConvertHelper.ConvertTo<string>(reader[VWSendedSMS_Contacter]);
            r.ContacterName = ConvertHelper.ConvertTo<string>(reader[VWSendedSMS_ContacterName]);
            r.Subject = ConvertHelper.ConvertTo<string>(reader[VWSendedSMS_Subject]);
            r.MessageTime = ConvertHelper.ConvertTo<DateTime>(reader[VWSendedSMS_MessageTime]);
            r.SendStatus = ConvertHelper.ConvertTo<string>(reader[VWSendedSMS_SendStatus]);
            r.ReceiptStatus = ConvertHelper.ConvertTo<string>(reader[VWSendedSMS_ReceiptStatus]);
            r.Sender = ConvertHelper.ConvertTo<string>(reader[VWSendedSMS_Sender]);
            r.SenderName = ConvertHelper.ConvertTo<string>(reader[VWSendedSMS_SenderName]);
            r.ReceipterName = ConvertHelper.ConvertTo<string>(reader[VWSendedSMS_ReceipterName]);
            // Looked up by literal column names, since these three have no constants.
            r.ReceiptedCount = ConvertHelper.ConvertTo<int>(reader["ReceiptedCount"]);
            r.UnOpenCount = ConvertHelper.ConvertTo<int>(reader["UnOpenCount"]);
            r.CompanyShortName = ConvertHelper.ConvertTo<string>(reader["CompanyShortName"]);
            return r;
        }

        public bool IsRead
        {
            // Gives false only for exactly "未阅读"; null or any other status text counts as read, so
            // an entity with no status reports true.
            get { return ReceiptStatus != "未阅读"; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public VWSendedSMS()
        {

        }

        /// <summary>
        /// Only MessageID carries FieldDomainType.TokenID, and only its getter fills in a value
        /// when none is stored.
        /// </summary>
        [Column(1, "RowGuid", "MessageID", "MessageID", "消息", "VarChar", 50, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.TokenID)]
        public string MessageID
        {
            // An unset ID is replaced on first read by the result of NewID(), written directly to
            // the field, so no events fire and the same value is returned afterwards.
            get { if (this.m_MessageID == null) this.m_MessageID = (string)this.NewID(); return m_MessageID; }
            set
            {
                // The early return keeps listeners from hearing unchanged assignments; string
                // equality is by contents, not by reference.
                if (m_MessageID == value) return;
                string oldValue = m_MessageID;
                // Changing runs before the store and Changed after, both with the same old and new
                // values, so a Changing handler still sees the old field.
                OnPropertyValueChanging(this, VWSendedSMS_MessageID, oldValue, value);
                m_MessageID = value;
                OnPropertyValueChanged(this, VWSendedSMS_MessageID, oldValue, value);
            }
        }

        [Column(2, "", "WithAttachment", "WithAttachment", "附件标示", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public bool WithAttachment
        {
            get { return m_WithAttachment; }
            set
            {
                // Example: a new entity holds false; assigning false returns with no events, while
                // assigning true raises Changing(false, true), stores true and raises
                // Changed(false, true).
                if (m_WithAttachment == value) return;
                bool oldValue = m_WithAttachment;
                OnPropertyValueChanging(this, VWSendedSMS_WithAttachment, oldValue, value);
                m_WithAttachment = value;
                OnPropertyValueChanged(this, VWSendedSMS_WithAttachment, oldValue, value);
            }
        }

        [Column(3, "", "Priority", "Priority", "优先级", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public int Priority
        {
            get { return m_Priority; }
            set
            {
                // From the default 0, assigning 0 raises nothing, while assigning 3 reports old
                // value 0 and new value 3.
                if (m_Priority == value) return;
                int oldValue = m_Priority;
                OnPropertyValueChanging(this, VWSendedSMS_Priority, oldValue, value);
                m_Priority = value;
                OnPropertyValueChanged(this, VWSendedSMS_Priority, oldValue, value);
            }
        }

        [Column(4, "", "Contacter", "Contacter", "联系人", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public string Contacter
        {
            get { return m_Contacter; }
            set
            {
                if (m_Contacter == value) return;
                string oldValue = m_Contacter;
                OnPropertyValueChanging(this, VWSendedSMS_Contacter, oldValue, value);
                m_Contacter = value;
                OnPropertyValueChanged(this, VWSendedSMS_Contacter, oldValue, value);
            }
        }

        [Column(5, "", "ContacterName", "ContacterName", "联系人名称", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public string ContacterName
        {
            get { return m_ContacterName; }
            set
            {
                if (m_ContacterName == value) return;
                string oldValue = m_ContacterName;
                OnPropertyValueChanging(this, VWSendedSMS_ContacterName, oldValue, value);
                m_ContacterName = value;
                OnPropertyValueChanged(this, VWSendedSMS_ContacterName, oldValue, value);
            }
        }

        [Column(5, "", "CompanyShortName", "CompanyShortName", "所在单位", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public string CompanyShortName
        {
            get { return m_CompanyShortName; }
            set
            {
                if (m_CompanyShortName == value) return;
                string oldValue = m_CompanyShortName;
                // This literal must match the column name FillEntity reads, or the event name and
                // the reader column will differ.
                OnPropertyValueChanging(this, "CompanyShortName", oldValue, value);
                m_CompanyShortName = value;
                OnPropertyValueChanged(this, "CompanyShortName", oldValue, value);
            }
        }

        [Column(6, "", "Subject", "Subject", "主题", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public string Subject
        {
            get { return m_Subject; }
            set
            {
                if (m_Subject == value) return;
                string oldValue = m_Subject;
                OnPropertyValueChanging(this, VWSendedSMS_Subject, oldValue, value);
                m_Subject = value;
                OnPropertyValueChanged(this, VWSendedSMS_Subject, oldValue, value);
            }
        }

        [Column(7, "", "MessageTime", "MessageTime", "短信时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public DateTime MessageTime
        {
            get { return m_MessageTime; }
            set
            {
                // DateTime comparison uses ticks and ignores Kind, so a value that differs only in
                // Kind is treated as unchanged.
                if (m_MessageTime == value) return;
                DateTime oldValue = m_MessageTime;
                OnPropertyValueChanging(this, VWSendedSMS_MessageTime, oldValue, value);
                m_MessageTime = value;
                OnPropertyValueChanged(this, VWSendedSMS_MessageTime, oldValue, value);
            }
        }

        [Column(8, "", "SendStatus", "SendStatus", "发送状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public string SendStatus
        {
            get { return m_SendStatus; }
            set
            {
                // SendStatus is stored as plain text; no other member of this class reads it.
                if (m_SendStatus == value) return;
                string oldValue = m_SendStatus;
                OnPropertyValueChanging(this, VWSendedSMS_SendStatus, oldValue, value);
                m_SendStatus = value;
                OnPropertyValueChanged(this, VWSendedSMS_SendStatus, oldValue, value);
            }
        }

        [Column(9, "", "ReceiptStatus", "ReceiptStatus", "接收状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public string ReceiptStatus
        {
            get { return m_ReceiptStatus; }
            set
            {
                // Changing this text can flip IsRead, which is recomputed on each read and raises
                // no event itself.
                if (m_ReceiptStatus == value) return;
                string oldValue = m_ReceiptStatus;
                OnPropertyValueChanging(this, VWSendedSMS_ReceiptStatus, oldValue, value);
                m_ReceiptStatus = value;
                OnPropertyValueChanged(this, VWSendedSMS_ReceiptStatus, oldValue, value);
            }
        }

        [Column(10, "", "Sender", "Sender", "发件人", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public string Sender
        {
            get { return m_Sender; }
            set
            {
                if (m_Sender == value) return;
                string oldValue = m_Sender;
                OnPropertyValueChanging(this, VWSendedSMS_Sender, oldValue, value);
                m_Sender = value;
                OnPropertyValueChanged(this, VWSendedSMS_Sender, oldValue, value);
            }
        }

        [Column(11, "", "SenderName", "SenderName", "发件人名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public string SenderName
        {
            get { return m_SenderName; }
            set
            {
                if (m_SenderName == value) return;
                string oldValue = m_SenderName;
                OnPropertyValueChanging(this, VWSendedSMS_SenderName, oldValue, value);
                m_SenderName = value;
                OnPropertyValueChanged(this, VWSendedSMS_SenderName, oldValue, value);
            }
        }

        [Column(12, "", "ReceipterName", "ReceipterName", "收件人", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public string ReceipterName
        {
            get { return m_ReceipterName; }
            set
            {
                if (m_ReceipterName == value) return;
                string oldValue = m_ReceipterName;
                OnPropertyValueChanging(this, VWSendedSMS_ReceipterName, oldValue, value);
                m_ReceipterName = value;
                OnPropertyValueChanged(this, VWSendedSMS_ReceipterName, oldValue, value);
            }
        }

        /// <summary>
        /// These counts lack the Column attribute, the equality check and the change events that
        /// the mapped properties have; FillEntity sets them from the ReceiptedCount and UnOpenCount
        /// columns.
        /// </summary>
        public int ReceiptedCount
        {
            get { return _ReceiptedCount; }
            set { _ReceiptedCount = value; }
        }
        public int UnOpenCount
        {
            get { return _UnOpenCount; }
            set { _UnOpenCount = value; }
        }
    }
}
