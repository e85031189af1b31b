/*
 * Maps one row of the VWDeletedMail view to an entity that a mail list can show and act on.
 * FillEntity reads a data-reader row by column name into a new instance through ConvertHelper. The
 * column properties raise Changing and Changed events around each real change. The two count
 * properties are plain fields that raise no events. Message loads the full MCMessage for the row's
 * MessageID on first use and keeps it. Receipted goes through that message to mark the contacter's
 * receipt as read.
 */
using System;
using ALLATRO.Persistence;
using System.Data;

namespace MC.Entity {
    /// <summary>
    /// 删除邮件表(VWDeletedMail)
    /// </summary>
    [Serializable, Table("BMS", "VWDeletedMail", "VWDeletedMail", "MsSqlServer", "垃圾邮件", false)]
    public class VWDeletedMail : PersistenceEntity, IMessageView {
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
                // The message is loaded once for each entity. A later change to MessageID does not
                // reload it, so it keeps pointing at the first ID it was built from.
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
            // The receipt is skipped when the contacter is the logged-in employee, so the user's
            // own entries are not marked. In every other case Contacter is passed as the party
            // whose receipt is recorded.
            if(Contacter != G2.Session.G2UserSession.Current.EmployeeId) {
                if(Message != null) {
                    Message.Receited(Contacter);
                }
            }
        }
        /// <summary>
        /// 填充Entity
        /// </summary>
        /// <param name="reader">
        /// 由VWReceivedMailDataProvider的FillEntity()方法传过来的IDataReader的实例
        /// </param>
        /// <returns></returns>
        public IMessageView FillEntity(IDataReader reader) {
            // Builds and returns a new object instead of filling this one, so the instance it is
            // called on works only as a factory and keeps its own values.
            VWDeletedMail en = new VWDeletedMail();
            // Each value goes through its property setter, so change events fire as the new object
            // moves off its defaults. If MessageID converts to null, the field stays null and the
            // getter later assigns a fresh ID.
            en.MessageID = ConvertHelper.ConvertTo<string>(reader[VWDeletedMail_MessageID]);
            en.WithAttachment = ConvertHelper.ConvertTo<bool>(reader[VWDeletedMail_WithAttachment]);
            en.Priority = ConvertHelper.ConvertTo<int>(reader[VWDeletedMail_Priority]);
            en.Contacter = ConvertHelper.ConvertTo<string>(reader[VWDeletedMail_Contacter]);
            en.ContacterName = ConvertHelper.ConvertTo<string>(reader[VWDeletedMail_ContacterName]);
            en.Subject = ConvertHelper.ConvertTo<string>(reader[VWDeletedMail_Subject]);
            // ConvertHelper turns the raw column value into the property's type. A reader row must
            // hold a value it can convert for each of these columns.
            en.MessageTime = ConvertHelper.ConvertTo<DateTime>(reader[VWDeletedMail_MessageTime]);
            en.SendStatus = ConvertHelper.ConvertTo<string>(reader[VWDeletedMail_SendStatus]);
            en.ReceiptStatus = ConvertHelper.ConvertTo<string>(reader[VWDeletedMail_ReceiptStatus]);

            en.Sender = ConvertHelper.ConvertTo<string>(reader[VWDeletedMail_Sender]);
            en.SenderName = ConvertHelper.ConvertTo<string>(reader[VWDeletedMail_SenderName]);
            en.ReceipterName = ConvertHelper.ConvertTo<string>(reader[VWDeletedMail_ReceipterName]);
            // These three columns are looked up by literal names because no constants are declared
            // for them. The query behind the reader must return them under exactly these names.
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

        public VWDeletedMail() {
        }

        /// <summary>
        /// These names serve both as the reader column keys in FillEntity and as the property names
        /// passed to the change events.
        /// </summary>
        public const string OBJECT_NAME = "VWDeletedMail";
        public const string VWDeletedMail_MessageID = "MessageID";
        public const string VWDeletedMail_WithAttachment = "WithAttachment";
        public const string VWDeletedMail_Priority = "Priority";
        public const string VWDeletedMail_Contacter = "Contacter";
        public const string VWDeletedMail_ContacterName = "ContacterName";
        public const string VWDeletedMail_Subject = "Subject";
        public const string VWDeletedMail_MessageTime = "MessageTime";
        public const string VWDeletedMail_SendStatus = "SendStatus";
        public const string VWDeletedMail_ReceiptStatus = "ReceiptStatus";
        public const string VWDeletedMail_Sender = "Sender";
        public const string VWDeletedMail_SenderName = "SenderName";
        public const string VWDeletedMail_ReceipterName = "ReceipterName";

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
        // 主题
        private string m_Subject;
        // 消息时间
        private DateTime m_MessageTime;
        // 发送状态
        private string m_SendStatus;
        // 接收状态
        private string m_ReceiptStatus;
        // 发件人
        private string m_Sender;
        // 发件人名称
        private string m_SenderName;
        /// <summary>
        /// Unlike the fields above, the recipient name and company name take their column names
        /// only from the attributes and events below.
        /// </summary>
        private string m_ReceipterName;
        private string m_CompanyShortName;
        /// <summary>
        /// Backing fields for the two counts. Their properties set these directly, with no change
        /// events and no column attribute.
        /// </summary>
        private int _ReceiptedCount;
        private int _UnOpenCount;

        /// <summary>
        /// 消息
        /// </summary>
        [ColumnAttribute(1, "RowGuid", VWDeletedMail.VWDeletedMail_MessageID, VWDeletedMail_MessageID, "消息", "VarChar", 50, -1, true, false, false, false, YesOrNo.Y, YesOrNo.Y, true, false, false, null, ALLATRO.Persistence.FieldDomainType.PrimaryKeyCode)]
        public string MessageID {
            // When the value is unchanged, the setter returns without raising events. Otherwise
            // Changing fires while the field still holds the old value, and Changed fires after
            // the write, with the old and new values passed to both. The other column setters
            // below follow the same order.
            set {
                if(m_MessageID == value)
                    return;
                string oldValue = m_MessageID;
                OnPropertyValueChanging(this, VWDeletedMail_MessageID, oldValue, value);
                m_MessageID = value;
                OnPropertyValueChanged(this, VWDeletedMail_MessageID, oldValue, value);
            }
            get {
                // Reading an unset key never returns null. The first read stores a value from
                // NewID, so even a blank entity gets an identifier just by being read.
                if(m_MessageID == null)
                    m_MessageID = NewID();
                return m_MessageID;
            }
        }
        /// <summary>
        /// 附件
        /// </summary>
        [ColumnAttribute(2, "", VWDeletedMail.VWDeletedMail_WithAttachment, VWDeletedMail_WithAttachment, "附件标示", "Bit", 1, 0, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public bool WithAttachment {
            set {
                // A bool compares by value, so setting the current flag again raises no events.
                if(m_WithAttachment == value)
                    return;
                bool oldValue = m_WithAttachment;
                OnPropertyValueChanging(this, VWDeletedMail_WithAttachment, oldValue, value);
                m_WithAttachment = value;
                OnPropertyValueChanged(this, VWDeletedMail_WithAttachment, oldValue, value);
            }
            get {
                return m_WithAttachment;
            }
        }
        /// <summary>
        /// 优先级
        /// </summary>
        [ColumnAttribute(3, "", VWDeletedMail.VWDeletedMail_Priority, VWDeletedMail_Priority, "优先级", "Int", -1, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public int Priority {
            set {
                // Setting a priority equal to the stored one, including the default 0 on a new
                // entity, is a no-op.
                if(m_Priority == value)
                    return;
                int oldValue = m_Priority;
                OnPropertyValueChanging(this, VWDeletedMail_Priority, oldValue, value);
                m_Priority = value;
                OnPropertyValueChanged(this, VWDeletedMail_Priority, oldValue, value);
            }
            get {
                return m_Priority;
            }
        }
        /// <summary>
        /// 联系人或单位
        /// </summary>
        [ColumnAttribute(4, "", VWDeletedMail.VWDeletedMail_Contacter, VWDeletedMail_Contacter, "联系人", "VarChar", 20, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string Contacter {
            set {
                // The string == operator compares text by ordinal value, so two separate string
                // objects with the same characters count as equal and raise no events.
                if(m_Contacter == value)
                    return;
                string oldValue = m_Contacter;
                OnPropertyValueChanging(this, VWDeletedMail_Contacter, oldValue, value);
                m_Contacter = value;
                OnPropertyValueChanged(this, VWDeletedMail_Contacter, oldValue, value);
            }
            get {
                return m_Contacter;
            }
        }
        /// <summary>
        /// 联系人或单位名称
        /// </summary>
        [ColumnAttribute(5, "", VWDeletedMail.VWDeletedMail_ContacterName, VWDeletedMail_ContacterName, "联系人名称", "NVarChar", 50, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string ContacterName {
            set {
                if(m_ContacterName == value)
                    return;
                string oldValue = m_ContacterName;
                OnPropertyValueChanging(this, VWDeletedMail_ContacterName, oldValue, value);
                m_ContacterName = value;
                OnPropertyValueChanged(this, VWDeletedMail_ContacterName, oldValue, value);
            }
            get {
                return m_ContacterName;
            }
        }

        /// <summary>
        /// This column has no constant, so the literal name here must match the literal used in
        /// FillEntity and in the setter's events.
        /// </summary>
        [ColumnAttribute(5, "", "CompanyShortName", "CompanyShortName", "所在单位", "NVarChar", 50, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string CompanyShortName {
            set {
                if(m_CompanyShortName == value)
                    return;
                string oldValue = m_CompanyShortName;
                // The literal "CompanyShortName" is what listeners receive as the property name.
                OnPropertyValueChanging(this, "CompanyShortName", oldValue, value);
                m_CompanyShortName = value;
                OnPropertyValueChanged(this, "CompanyShortName", oldValue, value);
            }
            get {
                return m_CompanyShortName;
            }
        }
        /// <summary>
        /// 主题
        /// </summary>
        [ColumnAttribute(6, "", VWDeletedMail.VWDeletedMail_Subject, VWDeletedMail_Subject, "主题", "NVarChar", 1024, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string Subject {
            set {
                // Assigning null over null, or the same subject text again, is skipped without
                // events.
                if(m_Subject == value)
                    return;
                string oldValue = m_Subject;
                OnPropertyValueChanging(this, VWDeletedMail_Subject, oldValue, value);
                m_Subject = value;
                OnPropertyValueChanged(this, VWDeletedMail_Subject, oldValue, value);
            }
            get {
                return m_Subject;
            }
        }
        /// <summary>
        /// 消息时间
        /// </summary>
        [ColumnAttribute(7, "", VWDeletedMail.VWDeletedMail_MessageTime, VWDeletedMail_MessageTime, "邮件时间", "DateTime", -1, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public DateTime MessageTime {
            set {
                // DateTime equality compares only ticks. A value with the same ticks but a
                // different Kind counts as unchanged and is not stored.
                if(m_MessageTime == value)
                    return;
                DateTime oldValue = m_MessageTime;
                OnPropertyValueChanging(this, VWDeletedMail_MessageTime, oldValue, value);
                m_MessageTime = value;
                OnPropertyValueChanged(this, VWDeletedMail_MessageTime, oldValue, value);
            }
            get {
                return m_MessageTime;
            }
        }
        /// <summary>
        /// 发送状态
        /// </summary>
        [ColumnAttribute(8, "", VWDeletedMail.VWDeletedMail_SendStatus, VWDeletedMail_SendStatus, "发送状态", "NVarChar", 20, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string SendStatus {
            set {
                // The send status is kept as free text; no check limits it to known values.
                if(m_SendStatus == value)
                    return;
                string oldValue = m_SendStatus;
                OnPropertyValueChanging(this, VWDeletedMail_SendStatus, oldValue, value);
                m_SendStatus = value;
                OnPropertyValueChanged(this, VWDeletedMail_SendStatus, oldValue, value);
            }
            get {
                return m_SendStatus;
            }
        }
        /// <summary>
        /// 接收状态
        /// </summary>
        [ColumnAttribute(9, "", VWDeletedMail.VWDeletedMail_ReceiptStatus, VWDeletedMail_ReceiptStatus, "接收状态", "NVarChar", 20, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string ReceiptStatus {
            set {
                // IsRead tests this field, so any change here can flip IsRead; no separate event
                // for IsRead is raised.
                if(m_ReceiptStatus == value)
                    return;
                string oldValue = m_ReceiptStatus;
                OnPropertyValueChanging(this, VWDeletedMail_ReceiptStatus, oldValue, value);
                m_ReceiptStatus = value;
                OnPropertyValueChanged(this, VWDeletedMail_ReceiptStatus, oldValue, value);
            }
            get {
                return m_ReceiptStatus;
            }
        }
        /// <summary>
        /// 发件人
        /// </summary>
        [ColumnAttribute(10, "", VWDeletedMail.VWDeletedMail_Sender, VWDeletedMail_Sender, "发件人", "VarChar", 20, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string Sender {
            set {
                // Sender holds an identifier string, while SenderName holds its display text; the
                // two are set separately and nothing keeps them aligned.
                if(m_Sender == value)
                    return;
                string oldValue = m_Sender;
                OnPropertyValueChanging(this, VWDeletedMail_Sender, oldValue, value);
                m_Sender = value;
                OnPropertyValueChanged(this, VWDeletedMail_Sender, oldValue, value);
            }
            get {
                return m_Sender;
            }
        }
        /// <summary>
        /// 发件人名称
        /// </summary>
        [ColumnAttribute(11, "", VWDeletedMail.VWDeletedMail_SenderName, VWDeletedMail_SenderName, "发件人名称", "NVarChar", 255, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string SenderName {
            set {
                if(m_SenderName == value)
                    return;
                string oldValue = m_SenderName;
                OnPropertyValueChanging(this, VWDeletedMail_SenderName, oldValue, value);
                m_SenderName = value;
                OnPropertyValueChanged(this, VWDeletedMail_SenderName, oldValue, value);
            }
            get {
                return m_SenderName;
            }
        }
        /// <summary>
        /// Holds the recipient text exactly as the view supplies it; nothing in this class splits
        /// it into separate recipients.
        /// </summary>
        [ColumnAttribute(12, "", VWDeletedMail.VWDeletedMail_ReceipterName, VWDeletedMail_ReceipterName, "收件人", "NVarChar", 255, -1, false, false, true, false, YesOrNo.Y, YesOrNo.Y, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Logical)]
        public string ReceipterName {
            set {
                // Same early return as the other setters, so FillEntity raises no events when the
                // column is null on a fresh object.
                if(m_ReceipterName == value)
                    return;
                string oldValue = m_ReceipterName;
                OnPropertyValueChanging(this, VWDeletedMail_ReceipterName, oldValue, value);
                m_ReceipterName = value;
                OnPropertyValueChanged(this, VWDeletedMail_ReceipterName, oldValue, value);
            }
            get {
                return m_ReceipterName;
            }
        }

        /// <summary>
        /// Explicit interface member that forwards to the base flag, so selection through
        /// IMessageView and through the base class read and write the same state.
        /// </summary>
        bool IMessageView.IsSelected
        {
            get { return base.IsSelected; }
            set { base.IsSelected = value; }
        }
        /// <summary>
        /// Plain storage filled from the ReceiptedCount column in FillEntity. Assigning it does not
        /// go through OnPropertyValueChanging or OnPropertyValueChanged.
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
        /// Filled from the UnOpenCount column. It is a bare field wrapper, with no event or column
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
