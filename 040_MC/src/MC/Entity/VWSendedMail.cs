/*
 * Maps one row of a sent-mail view to a change-tracking entity. FillEntity copies each named
 * column of an IDataReader into a fresh instance through the property setters. Each setter raises
 * a changing event before, and a changed event after, storing a different value. The MessageID
 * getter creates an ID on first read when none is set, and Message builds an MCMessage from that
 * ID once and keeps it. IsRead derives a flag from the text of ReceiptStatus, while the two count
 * properties are plain storage that raises no change events.
 */
using System;
using ALLATRO.Persistence;
using System.Data;

namespace MC.Entity
{
    /// <summary>
    /// VWSendedMail 的摘要说明
    /// </summary>
    [Serializable]
    [Table("BMS", "VWSendedMail", "VWSendedMail", "MsSqlServer", "已发邮件", false)]
    public class VWSendedMail : PersistenceEntity, IMessageView
    {
        /// <summary>
        /// 实体名称
        /// </summary>
        public const string OBJECT_NAME = "VWSendedMail";
        /// <summary>
        /// These column names double as the property names passed to the change events, so renaming
        /// one changes both the reader lookup in FillEntity and the name that listeners receive.
        /// </summary>
        public const string VWSendedMail_MessageID = "MessageID";
        public const string VWSendedMail_WithAttachment = "WithAttachment";
        public const string VWSendedMail_Priority = "Priority";
        public const string VWSendedMail_Contacter = "Contacter";
        public const string VWSendedMail_ContacterName = "ContacterName";
        public const string VWSendedMail_Subject = "Subject";
        public const string VWSendedMail_MessageTime = "MessageTime";
        public const string VWSendedMail_SendStatus = "SendStatus";
        public const string VWSendedMail_ReceiptStatus = "ReceiptStatus";
        public const string VWSendedMail_Sender = "Sender";
        public const string VWSendedMail_SenderName = "SenderName";
        public const string VWSendedMail_ReceipterName = "ReceipterName";

        /// <summary>
        /// Backing fields start at their type defaults (null, false, 0, DateTime.MinValue) until a
        /// setter or FillEntity assigns them.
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
        /// Has no name constant; FillEntity and the setter both use the literal "CompanyShortName"
        /// instead.
        /// </summary>
        private string m_CompanyShortName;

        /// <summary>
        /// Cache for the Message property; it stays null until Message is first read.
        /// </summary>
        private MCMessage m;

        /// <summary>
        /// These counts change only through their plain setters, which FillEntity calls, and never
        /// raise change events.
        /// </summary>
        private int _ReceiptedCount;
        private int _UnOpenCount;

        /// <summary>
        /// 获取该邮件的消息实体。
        /// </summary>
        public MCMessage Message
        {
            get
            {
                // The message is built on first access and then reused, so a later change to
                // MessageID does not replace an already cached message.
                if (m == null)
                {
                    // Reading MessageID here may first generate an ID if none was set, so even an
                    // unfilled entity yields a message built from the value NewID returned.
                    m = new MCMessage(this.MessageID);
                }
                return m;
            }
        }

        public void Receipted()
        {
        }

        /// <summary>
        /// Reads nothing from this instance: it builds and returns a new VWSendedMail from the
        /// reader's current row, so the reader must already be positioned on a row. Every one of
        /// the fifteen columns is read by name, so the query must supply all of them, including
        /// ReceiptedCount, UnOpenCount and CompanyShortName. How DBNull or mismatched values become
        /// typed values is decided by ConvertHelper.ConvertTo.
        /// </summary>
        public IMessageView FillEntity(IDataReader reader)
        {
            VWSendedMail r = new VWSendedMail();
            // Assigning through the setters raises the change events on the new instance. Because
            // the setter compares against the still-null field rather than the getter, no ID is
            // generated here before the reader's value is stored.
            r.MessageID = ConvertHelper.ConvertTo<string>(reader[VWSendedMail_MessageID]);
            r.WithAttachment = ConvertHelper.ConvertTo<bool>(reader[VWSendedMail_WithAttachment]);
            r.Priority = ConvertHelper.ConvertTo<int>(reader[VWSendedMail_Priority]);
            r.Contacter = ConvertHelper.ConvertTo<string>(reader[VWSendedMail_Contacter]);
            r.ContacterName = ConvertHelper.ConvertTo<string>(reader[VWSendedMail_ContacterName]);
            r.Subject = ConvertHelper.ConvertTo<string>(reader[VWSendedMail_Subject]);
            r.MessageTime = ConvertHelper.ConvertTo<DateTime>(reader[VWSendedMail_MessageTime]);
            r.SendStatus = ConvertHelper.ConvertTo<string>(reader[VWSendedMail_SendStatus]);
            r.ReceiptStatus = ConvertHelper.ConvertTo<string>(reader[VWSendedMail_ReceiptStatus]);
            r.Sender = ConvertHelper.ConvertTo<string>(reader[VWSendedMail_Sender]);
            r.SenderName = ConvertHelper.ConvertTo<string>(reader[VWSendedMail_SenderName]);
            r.ReceipterName = ConvertHelper.ConvertTo<string>(reader[VWSendedMail_ReceipterName]);
            // These three columns are looked up by literal names rather than by constants.
            r.ReceiptedCount = ConvertHelper.ConvertTo<int>(reader["ReceiptedCount"]);
            r.UnOpenCount = ConvertHelper.ConvertTo<int>(reader["UnOpenCount"]);
            r.CompanyShortName = ConvertHelper.ConvertTo<string>(reader["CompanyShortName"]);
            return r;
        }

        public bool IsRead
        {
            // True for every value other than the literal "未阅读", including null. So a freshly
            // built entity with no status reports as read, and only exactly "未阅读" gives false.
            get { return ReceiptStatus != "未阅读"; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public VWSendedMail()
        {

        }

        /// <summary>
        /// MessageID is the only property whose attribute uses FieldDomainType.TokenID, and its
        /// getter is the only one that supplies a value of its own.
        /// </summary>
        [Column(1, "RowGuid", "MessageID", "MessageID", "消息", "VarChar", 50, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.TokenID)]
        public string MessageID
        {
            // The first read of an unset ID stores the result of NewID() straight into the field,
            // bypassing the setter. No change events fire for the generated ID, and later reads
            // return the same stored value.
            get { if (this.m_MessageID == null) this.m_MessageID = (string)this.NewID(); return m_MessageID; }
            set
            {
                // Equal values return early so listeners hear only real changes; string ==
                // compares contents, so assigning an equal but separate string raises nothing.
                if (m_MessageID == value) return;
                string oldValue = m_MessageID;
                // Changing fires while the field still holds the old value, and Changed fires
                // after the new one is stored; both receive the same old and new values.
                OnPropertyValueChanging(this, VWSendedMail_MessageID, oldValue, value);
                m_MessageID = value;
                OnPropertyValueChanged(this, VWSendedMail_MessageID, oldValue, value);
            }
        }

        [Column(2, "", "WithAttachment", "WithAttachment", "附件标示", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public bool WithAttachment
        {
            get { return m_WithAttachment; }
            set
            {
                // Example: with m_WithAttachment false, setting false returns here with no events.
                // Setting true raises Changing(false, true), stores true, then raises
                // Changed(false, true).
                if (m_WithAttachment == value) return;
                bool oldValue = m_WithAttachment;
                OnPropertyValueChanging(this, VWSendedMail_WithAttachment, oldValue, value);
                m_WithAttachment = value;
                OnPropertyValueChanged(this, VWSendedMail_WithAttachment, oldValue, value);
            }
        }

        [Column(3, "", "Priority", "Priority", "优先级", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public int Priority
        {
            get { return m_Priority; }
            set
            {
                // A new entity holds Priority 0, so setting 0 raises nothing, while setting 2
                // reports old value 0 and new value 2.
                if (m_Priority == value) return;
                int oldValue = m_Priority;
                OnPropertyValueChanging(this, VWSendedMail_Priority, oldValue, value);
                m_Priority = value;
                OnPropertyValueChanged(this, VWSendedMail_Priority, oldValue, value);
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
                OnPropertyValueChanging(this, VWSendedMail_Contacter, oldValue, value);
                m_Contacter = value;
                OnPropertyValueChanged(this, VWSendedMail_Contacter, oldValue, value);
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
                OnPropertyValueChanging(this, VWSendedMail_ContacterName, oldValue, value);
                m_ContacterName = value;
                OnPropertyValueChanged(this, VWSendedMail_ContacterName, oldValue, value);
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
                // The literal here must stay equal to the column name that FillEntity reads, or
                // listeners and the reader will disagree on the name.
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
                OnPropertyValueChanging(this, VWSendedMail_Subject, oldValue, value);
                m_Subject = value;
                OnPropertyValueChanged(this, VWSendedMail_Subject, oldValue, value);
            }
        }

        [Column(7, "", "MessageTime", "MessageTime", "邮件时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public DateTime MessageTime
        {
            get { return m_MessageTime; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and raises no events.
                if (m_MessageTime == value) return;
                DateTime oldValue = m_MessageTime;
                OnPropertyValueChanging(this, VWSendedMail_MessageTime, oldValue, value);
                m_MessageTime = value;
                OnPropertyValueChanged(this, VWSendedMail_MessageTime, oldValue, value);
            }
        }

        [Column(8, "", "SendStatus", "SendStatus", "发送状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public string SendStatus
        {
            get { return m_SendStatus; }
            set
            {
                // SendStatus is kept as text, and nothing in this class derives state from it,
                // unlike ReceiptStatus.
                if (m_SendStatus == value) return;
                string oldValue = m_SendStatus;
                OnPropertyValueChanging(this, VWSendedMail_SendStatus, oldValue, value);
                m_SendStatus = value;
                OnPropertyValueChanged(this, VWSendedMail_SendStatus, oldValue, value);
            }
        }

        [Column(9, "", "ReceiptStatus", "ReceiptStatus", "接收状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Bool)]
        public string ReceiptStatus
        {
            get { return m_ReceiptStatus; }
            set
            {
                // A new value here also changes IsRead, which is computed on each read and raises
                // no event of its own.
                if (m_ReceiptStatus == value) return;
                string oldValue = m_ReceiptStatus;
                OnPropertyValueChanging(this, VWSendedMail_ReceiptStatus, oldValue, value);
                m_ReceiptStatus = value;
                OnPropertyValueChanged(this, VWSendedMail_ReceiptStatus, oldValue, value);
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
                OnPropertyValueChanging(this, VWSendedMail_Sender, oldValue, value);
                m_Sender = value;
                OnPropertyValueChanged(this, VWSendedMail_Sender, oldValue, value);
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
                OnPropertyValueChanging(this, VWSendedMail_SenderName, oldValue, value);
                m_SenderName = value;
                OnPropertyValueChanged(this, VWSendedMail_SenderName, oldValue, value);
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
                OnPropertyValueChanging(this, VWSendedMail_ReceipterName, oldValue, value);
                m_ReceipterName = value;
                OnPropertyValueChanged(this, VWSendedMail_ReceipterName, oldValue, value);
            }
        }
        /// <summary>
        /// Unlike the column-mapped properties, the two counts have no Column attribute, no
        /// equality check and no change events; FillEntity fills them from the ReceiptedCount and
        /// UnOpenCount columns.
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
