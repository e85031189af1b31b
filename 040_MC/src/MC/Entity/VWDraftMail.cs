/*
 * Maps one row of the VWDraftMail view to an entity that a mail list can show and act on.
 * FillEntity copies a data-reader row by column name into a new instance through ConvertHelper.
 * The column properties raise change events around each real change, while the two count
 * properties do not. Message loads the full MCMessage for the row's MessageID the first time it is
 * read and keeps it. Receipted has an empty body, so calling it on a draft changes nothing.
 */
using System;
using ALLATRO.Persistence;
using System.Data;

namespace MC.Entity {
    /// <summary>
    ///<remarks>
    /// 复制应用层视图中的接收邮件表(VWReceivedMail)与发出邮件表(VWSentMail)两个表的功能，形成MC模块的新的公用表,主要集中在"邮件草稿"功能里面操作
    /// [原始邮件表(VWReceivedMail),发出邮件表(VWSentMail)]-->邮件草稿表(VWDraftMail)
    /// </remarks>
    /// </summary>
    [Serializable, Table("BMS", "VWDraftMail", "VWDraftMail", "MsSqlServer", "邮件草稿", false)]
    public class VWDraftMail : PersistenceEntity, IMessageView {
        #region 对象使用
        /// <summary>
        /// Cache behind Message; it stays null until that property is first read.
        /// </summary>
        MCMessage m;
        /// <summary>
        /// 获取邮件对象
        /// </summary>
        public MCMessage Message {
            get {
                // The message is created once for each entity and never reset. If MessageID is
                // changed afterwards, Message still returns the object built for the earlier ID.
                if(m == null) {
                    m = new MCMessage(MessageID);
                }
                return m;
            }
        }
        /// <summary>
        /// 更新为回执已被阅读状态
        /// </summary>
        public void Receipted() {
        }
        /// <summary>
        /// 填充Entity
        /// </summary>
        /// <param name="reader">
        /// 由VWReceivedMailDataProvider的FillEntity()方法传过来的IDataReader的实例
        /// </param>
        /// <returns></returns>
        public IMessageView FillEntity(IDataReader reader) {
            // The result is a new object; the instance this is called on keeps its own values and
            // acts only as a factory for reader rows.
            VWDraftMail en = new VWDraftMail();
            // Values are set through the property setters, so change events fire on the new
            // object. If MessageID converts to null, the field stays null and the getter later
            // creates a fresh ID.
            en.MessageID = ConvertHelper.ConvertTo<string>(reader[VWDraftMail_MessageID]);
            en.WithAttachment = ConvertHelper.ConvertTo<bool>(reader[VWDraftMail_WithAttachment]);
            en.Priority = ConvertHelper.ConvertTo<int>(reader[VWDraftMail_Priority]);
            en.Contacter = ConvertHelper.ConvertTo<string>(reader[VWDraftMail_Contacter]);
            en.ContacterName = ConvertHelper.ConvertTo<string>(reader[VWDraftMail_ContacterName]);
            // Read before Subject here; each lookup is by name, so the order of these assignments
            // does not matter.
            en.MessageTime = ConvertHelper.ConvertTo<DateTime>(reader[VWDraftMail_MessageTime]);
            en.Subject = ConvertHelper.ConvertTo<string>(reader[VWDraftMail_Subject]);
            en.SendStatus = ConvertHelper.ConvertTo<string>(reader[VWDraftMail_SendStatus]);
            en.ReceiptStatus = ConvertHelper.ConvertTo<string>(reader[VWDraftMail_ReceiptStatus]);

            en.Sender = ConvertHelper.ConvertTo<string>(reader[VWDraftMail_Sender]);
            en.SenderName = ConvertHelper.ConvertTo<string>(reader[VWDraftMail_SenderName]);
            en.ReceipterName = ConvertHelper.ConvertTo<string>(reader[VWDraftMail_ReceipterName]);
            // Looked up by literal names because no constants exist for these three columns. The
            // draft query must return them under exactly these names.
            en.ReceiptedCount = ConvertHelper.ConvertTo<int>(reader["ReceiptedCount"]);
            en.UnOpenCount = ConvertHelper.ConvertTo<int>(reader["UnOpenCount"]);
            en.CompanyShortName = ConvertHelper.ConvertTo<string>(reader["CompanyShortName"]);

            return en;
        }

        /// <summary>
        /// Any status other than the exact unread string counts as read, including null or an empty
        /// string.
        /// </summary>
        public bool IsRead {
            get { return ReceiptStatus != "未阅读"; }
        }
        #endregion

        public VWDraftMail() {
        }

        /// <summary>
        /// These names serve both as the reader column keys in FillEntity and as the property names
        /// passed to the change events.
        /// </summary>
        public const string OBJECT_NAME = "VWDraftMail";
        public const string VWDraftMail_MessageID = "MessageID";
        public const string VWDraftMail_WithAttachment = "WithAttachment";
        public const string VWDraftMail_Priority = "Priority";
        public const string VWDraftMail_Contacter = "Contacter";
        public const string VWDraftMail_ContacterName = "ContacterName";
        public const string VWDraftMail_MessageTime = "MessageTime";
        public const string VWDraftMail_Subject = "Subject";
        public const string VWDraftMail_SendStatus = "SendStatus";
        public const string VWDraftMail_ReceiptStatus = "ReceiptStatus";
        public const string VWDraftMail_Sender = "Sender";
        public const string VWDraftMail_SenderName = "SenderName";
        public const string VWDraftMail_ReceipterName = "ReceipterName";

        // 消息ID
        private string m_MessageID;
        // 附件
        private bool m_WithAttachment;
        // 优先级
        private int m_Priority;
        // 联系人或单位
        private string m_Contacter;
        // 联系人或单位名称
        private string m_ContacterName;
        // 消息时间
        private DateTime m_MessageTime;
        // 主题
        private string m_Subject;
        // 发送状态
        private string m_SendStatus;
        // 接收状态
        private string m_ReceiptStatus;
        // 发件人
        private string m_Sender;
        // 发件人名称
        private string m_SenderName;
        /// <summary>
        /// The recipient name and company name have no comments of their own; their column names
        /// come from the attributes and setters below.
        /// </summary>
        private string m_ReceipterName;
        private string m_CompanyShortName;
        /// <summary>
        /// Backing fields for the counts. Their properties write these directly, with no change
        /// events.
        /// </summary>
        private int _ReceiptedCount;
        private int _UnOpenCount;

        /// <summary>
        /// 消息
        /// </summary>
        [ColumnAttribute(1, "RowGuid", VWDraftMail.VWDraftMail_MessageID, VWDraftMail_MessageID, "消息", "VarChar", 50, -1, true, false, false, false, YesOrNo.Y, YesOrNo.Y, true, false, false, null, ALLATRO.Persistence.FieldDomainType.PrimaryKeyCode)]
        public string MessageID {
            // When the value is unchanged, the setter returns at once. Otherwise Changing is
            // raised with the old value still in the field, the field is written, and then Changed
            // is raised. Both events receive the old and new values. Every column setter below
            // uses this sequence.
            set {
                if(m_MessageID == value)
                    return;
                string oldValue = m_MessageID;
                OnPropertyValueChanging(this, VWDraftMail_MessageID, oldValue, value);
                m_MessageID = value;
                OnPropertyValueChanged(this, VWDraftMail_MessageID, oldValue, value);
            }
            get {
                // The getter never returns null. The first read of an unset key saves an ID from
                // NewID, so reading the key of a blank draft assigns it one.
                if(m_MessageID == null)
                    m_MessageID = NewID();
                return m_MessageID;
            }
        }
        /// <summary>
        /// 附件
        /// </summary>
        [ColumnAttribute(2, "", VWDraftMail.VWDraftMail_WithAttachment, VWDraftMail_WithAttachment, "附件标示", "Bit", 1, 0, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public bool WithAttachment {
            set {
                // Setting the flag to its current value raises no events.
                if(m_WithAttachment == value)
                    return;
                bool oldValue = m_WithAttachment;
                OnPropertyValueChanging(this, VWDraftMail_WithAttachment, oldValue, value);
                m_WithAttachment = value;
                OnPropertyValueChanged(this, VWDraftMail_WithAttachment, oldValue, value);
            }
            get {
                return m_WithAttachment;
            }
        }
        /// <summary>
        /// 优先级
        /// </summary>
        [ColumnAttribute(3, "", VWDraftMail.VWDraftMail_Priority, VWDraftMail_Priority, "优先级", "Int", -1, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public int Priority {
            set {
                // On a new entity the stored priority is 0, so setting 0 raises no events.
                if(m_Priority == value)
                    return;
                int oldValue = m_Priority;
                OnPropertyValueChanging(this, VWDraftMail_Priority, oldValue, value);
                m_Priority = value;
                OnPropertyValueChanged(this, VWDraftMail_Priority, oldValue, value);
            }
            get {
                return m_Priority;
            }
        }
        /// <summary>
        /// 联系人或单位
        /// </summary>
        [ColumnAttribute(4, "", VWDraftMail.VWDraftMail_Contacter, VWDraftMail_Contacter, "联系人", "VarChar", 20, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string Contacter {
            set {
                // String == compares text by ordinal value, so equal text in a different string
                // object is treated as unchanged.
                if(m_Contacter == value)
                    return;
                string oldValue = m_Contacter;
                OnPropertyValueChanging(this, VWDraftMail_Contacter, oldValue, value);
                m_Contacter = value;
                OnPropertyValueChanged(this, VWDraftMail_Contacter, oldValue, value);
            }
            get {
                return m_Contacter;
            }
        }
        /// <summary>
        /// 联系人或单位名称
        /// </summary>
        [ColumnAttribute(5, "", VWDraftMail.VWDraftMail_ContacterName, VWDraftMail_ContacterName, "联系人名称", "NVarChar", 50, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string ContacterName {
            set {
                if(m_ContacterName == value)
                    return;
                string oldValue = m_ContacterName;
                OnPropertyValueChanging(this, VWDraftMail_ContacterName, oldValue, value);
                m_ContacterName = value;
                OnPropertyValueChanged(this, VWDraftMail_ContacterName, oldValue, value);
            }
            get {
                return m_ContacterName;
            }
        }


        /// <summary>
        /// This column has no constant, so this literal must match the one FillEntity reads and the
        /// one the setter reports.
        /// </summary>
        [ColumnAttribute(5, "", "CompanyShortName", "CompanyShortName", "所在单位", "NVarChar", 50, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string CompanyShortName {
            set {
                if(m_CompanyShortName == value)
                    return;
                string oldValue = m_CompanyShortName;
                // Listeners get "CompanyShortName" as the property name.
                OnPropertyValueChanging(this, "CompanyShortName", oldValue, value);
                m_CompanyShortName = value;
                OnPropertyValueChanged(this, "CompanyShortName", oldValue, value);
            }
            get {
                return m_CompanyShortName;
            }
        }
        /// <summary>
        /// 消息时间
        /// </summary>
        [ColumnAttribute(6, "", VWDraftMail.VWDraftMail_MessageTime, VWDraftMail_MessageTime, "邮件时间", "DateTime", -1, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public DateTime MessageTime {
            set {
                // DateTime equality looks only at ticks, so a value with the same ticks but a
                // different Kind is skipped.
                if(m_MessageTime == value)
                    return;
                DateTime oldValue = m_MessageTime;
                OnPropertyValueChanging(this, VWDraftMail_MessageTime, oldValue, value);
                m_MessageTime = value;
                OnPropertyValueChanged(this, VWDraftMail_MessageTime, oldValue, value);
            }
            get {
                return m_MessageTime;
            }
        }
        /// <summary>
        /// 主题
        /// </summary>
        [ColumnAttribute(7, "", VWDraftMail.VWDraftMail_Subject, VWDraftMail_Subject, "主题", "NVarChar", 1024, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string Subject {
            set {
                // Reassigning the same subject, or null over null, is skipped without events.
                if(m_Subject == value)
                    return;
                string oldValue = m_Subject;
                OnPropertyValueChanging(this, VWDraftMail_Subject, oldValue, value);
                m_Subject = value;
                OnPropertyValueChanged(this, VWDraftMail_Subject, oldValue, value);
            }
            get {
                return m_Subject;
            }
        }
        /// <summary>
        /// 发送状态
        /// </summary>
        [ColumnAttribute(8, "", VWDraftMail.VWDraftMail_SendStatus, VWDraftMail_SendStatus, "发送状态", "NVarChar", 20, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string SendStatus {
            set {
                // Stored as free text, with nothing limiting it to known status values.
                if(m_SendStatus == value)
                    return;
                string oldValue = m_SendStatus;
                OnPropertyValueChanging(this, VWDraftMail_SendStatus, oldValue, value);
                m_SendStatus = value;
                OnPropertyValueChanged(this, VWDraftMail_SendStatus, oldValue, value);
            }
            get {
                return m_SendStatus;
            }
        }
        /// <summary>
        /// 接收状态
        /// </summary>
        [ColumnAttribute(9, "", VWDraftMail.VWDraftMail_ReceiptStatus, VWDraftMail_ReceiptStatus, "接收状态", "NVarChar", 20, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string ReceiptStatus {
            set {
                // IsRead is computed from this field, so changing it can change IsRead; no
                // separate event is raised for IsRead.
                if(m_ReceiptStatus == value)
                    return;
                string oldValue = m_ReceiptStatus;
                OnPropertyValueChanging(this, VWDraftMail_ReceiptStatus, oldValue, value);
                m_ReceiptStatus = value;
                OnPropertyValueChanged(this, VWDraftMail_ReceiptStatus, oldValue, value);
            }
            get {
                return m_ReceiptStatus;
            }
        }
        /// <summary>
        /// 发件人
        /// </summary>
        [ColumnAttribute(10, "", VWDraftMail.VWDraftMail_Sender, VWDraftMail_Sender, "发件人", "VarChar", 20, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string Sender {
            set {
                // Sender and SenderName are set independently, and nothing keeps the identifier
                // and its display text aligned.
                if(m_Sender == value)
                    return;
                string oldValue = m_Sender;
                OnPropertyValueChanging(this, VWDraftMail_Sender, oldValue, value);
                m_Sender = value;
                OnPropertyValueChanged(this, VWDraftMail_Sender, oldValue, value);
            }
            get {
                return m_Sender;
            }
        }
        /// <summary>
        /// 发件人名称
        /// </summary>
        [ColumnAttribute(11, "", VWDraftMail.VWDraftMail_SenderName, VWDraftMail_SenderName, "发件人名称", "NVarChar", 255, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string SenderName {
            set {
                if(m_SenderName == value)
                    return;
                string oldValue = m_SenderName;
                OnPropertyValueChanging(this, VWDraftMail_SenderName, oldValue, value);
                m_SenderName = value;
                OnPropertyValueChanged(this, VWDraftMail_SenderName, oldValue, value);
            }
            get {
                return m_SenderName;
            }
        }
        /// <summary>
        /// Holds the recipient text as the view returns it; this class never splits it into
        /// separate entries.
        /// </summary>
        [ColumnAttribute(12, "", VWDraftMail.VWDraftMail_ReceipterName, VWDraftMail_ReceipterName, "收件人", "NVarChar", 255, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string ReceipterName {
            set {
                // Same early return as the other setters, so a null column on a fresh object
                // raises no events in FillEntity.
                if(m_ReceipterName == value)
                    return;
                string oldValue = m_ReceipterName;
                OnPropertyValueChanging(this, VWDraftMail_ReceipterName, oldValue, value);
                m_ReceipterName = value;
                OnPropertyValueChanged(this, VWDraftMail_ReceipterName, oldValue, value);
            }
            get {
                return m_ReceipterName;
            }
        }

        /// <summary>
        /// Explicit interface member forwarding to the base flag, so selection through IMessageView
        /// and through the base class share one state.
        /// </summary>
        bool IMessageView.IsSelected
        {
            get { return base.IsSelected; }
            set { base.IsSelected = value; }
        }
        /// <summary>
        /// Set from the ReceiptedCount column in FillEntity. Writing it raises no change events.
        /// </summary>
        public int ReceiptedCount {
            set {
                _ReceiptedCount = value;
            }
            get {
                return _ReceiptedCount;
            }
        }

        /// <summary>
        /// Set from the UnOpenCount column. It only wraps the field, with no events or column
        /// metadata.
        /// </summary>
        public int UnOpenCount {
            set {
                _UnOpenCount = value;
            }
            get {
                return _UnOpenCount;
            }
        }
    }
}
