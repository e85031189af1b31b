/*
 * Represents one row of the SMS inbox view as a persistence entity usable through IMessageView,
 * with the same columns as the mail view. FillEntity creates a new instance from the current
 * IDataReader row, passing each value through the setters so PersistenceEntity's changing and
 * changed notifications fire during loading. Message lazily wraps MessageID in an MCMessage held
 * in the field m, and IsRead compares ReceiptStatus against the unread status text; the receipt
 * status is changed only by assigning ReceiptStatus.
 */
using System;
using System.Data.Common;
using System.Data;

using ALLATRO.Persistence;
using G2.Glob;
using MC.Entity;
using ALLATRO.Utils;
namespace MC.Entity
{
    /// <summary>
    /// 业务对象：VWReceiptedSMS，视图，数据库表为:VWReceiptedSMS，类型:MsSqlServer.
    /// </summary>
    [Serializable]
    [Table("BMS", "VWReceiptedSMS", "VWReceiptedSMS", "MsSqlServer", "短信收件箱", false)]
    public class VWReceiptedSMS: PersistenceEntity,IMessageView
    {
        /// <summary>
        /// Holds the MCMessage built on the first read of Message; it is never cleared, so later
        /// MessageID changes do not rebuild it.
        /// </summary>
        private MCMessage m;
        ///<summary>
        ///static const field: The name of this Busniess Object.
        ///</summary>		
        public const string OBJECT_NAME = "VWReceiptedSMS";
        /// <summary>
        /// These constants serve both as IDataReader column keys in FillEntity and as the property
        /// names reported by the setters' change notifications.
        /// </summary>
        public const string VWReceiptedSMS_MessageID = "MessageID";
        public const string VWReceiptedSMS_WithAttachment = "WithAttachment";
        public const string VWReceiptedSMS_Priority = "Priority";
        public const string VWReceiptedSMS_Contacter = "Contacter";
        public const string VWReceiptedSMS_ContacterName = "ContacterName";
        public const string VWReceiptedSMS_Subject = "Subject";
        public const string VWReceiptedSMS_MessageTime = "MessageTime";
        public const string VWReceiptedSMS_SendStatus = "SendStatus";
        public const string VWReceiptedSMS_ReceiptStatus = "ReceiptStatus";
        public const string VWReceiptedSMS_Sender = "Sender";
        public const string VWReceiptedSMS_SenderName = "SenderName";
        public const string VWReceiptedSMS_ReceipterName = "ReceipterName";
        #region ---property fields

        /// <summary>
        /// Backing fields for the view's columns; the setters read these directly, not through the
        /// getters, when testing for a change.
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
        /// No matching name constant exists for this field, so its column and property name appear
        /// as string literals in FillEntity and the setter.
        /// </summary>
        private string m_CompanyShortName;
        #endregion property fields
        public MCMessage Message
        {
            get
            {
                // Building the message reads MessageID through its getter, which assigns a NewID
                // value first if no ID has been set, tying the cached MCMessage to that value.
                if (m == null)
                {
                    m = new MCMessage(this.MessageID);
                }
                return m;
            }
        }

        public void Receipted()
        {
            
        }

        /// <summary>
        /// Builds and returns a separate VWReceiptedSMS from the reader's current row and leaves
        /// this instance unchanged. The reader must already be on a row and supply all fifteen
        /// named columns, three of which (ReceiptedCount, UnOpenCount, CompanyShortName) are
        /// referenced by literal text.
        /// </summary>
        public IMessageView FillEntity(IDataReader reader)
        {
            VWReceiptedSMS v = new VWReceiptedSMS();
            // Values pass through the setters, so only those that differ from a fresh instance's
            // defaults raise notifications; a row with WithAttachment false and Priority 0 raises
            // none for those two columns.
            v.MessageID = ConvertHelper.ConvertTo<string>(reader[VWReceiptedSMS_MessageID]);
            v.WithAttachment = ConvertHelper.ConvertTo<bool>(reader[VWReceiptedSMS_WithAttachment]);
            v.Priority = ConvertHelper.ConvertTo<int>(reader[VWReceiptedSMS_Priority]);
            v.Contacter = ConvertHelper.ConvertTo<string>(reader[VWReceiptedSMS_Contacter]);
            v.ContacterName = ConvertHelper.ConvertTo<string>(reader[VWReceiptedSMS_ContacterName]);
            v.Subject = ConvertHelper.ConvertTo<string>(reader[VWReceiptedSMS_Subject]);
            v.MessageTime = ConvertHelper.ConvertTo<DateTime>(reader[VWReceiptedSMS_MessageTime]);
            v.SendStatus = ConvertHelper.ConvertTo<string>(reader[VWReceiptedSMS_SendStatus]);
            // IsRead depends entirely on the text loaded here, so a status column returning null
            // makes the row count as read.
            v.ReceiptStatus = ConvertHelper.ConvertTo<string>(reader[VWReceiptedSMS_ReceiptStatus]);
            v.Sender = ConvertHelper.ConvertTo<string>(reader[VWReceiptedSMS_Sender]);
            v.SenderName = ConvertHelper.ConvertTo<string>(reader[VWReceiptedSMS_SenderName]);
            v.ReceipterName = ConvertHelper.ConvertTo<string>(reader[VWReceiptedSMS_ReceipterName]);
            // Plain auto-properties, assigned without any notification, unlike the columns above.
            v.ReceiptedCount = ConvertHelper.ConvertTo<int>(reader["ReceiptedCount"]);
            v.UnOpenCount = ConvertHelper.ConvertTo<int>(reader["UnOpenCount"]);
            v.CompanyShortName = ConvertHelper.ConvertTo<string>(reader["CompanyShortName"]);
            return v;
        }

        /// <summary>
        /// True whenever ReceiptStatus is anything other than the exact text "未阅读", including null
        /// or an empty string.
        /// </summary>
        public bool IsRead
        {
            get
            {
                return this.ReceiptStatus != "未阅读";
            }
        }
        public VWReceiptedSMS()
        {
        }

        /// <summary>
        /// The only column marked FieldDomainType.Identifier; the rest use FieldDomainType.String,
        /// even for bool, int and DateTime values.
        /// </summary>
        [Column(1, "RowGuid", "MessageID", "MessageID", "消息", "VarChar", 50, -1, true, false, false, false, 1, 1, true, false, false,null,FieldDomainType.Identifier)]
        public string MessageID
        {
            get
            {
                // Once generated, the ID is kept in the field, so repeated reads return the same
                // value instead of calling NewID again.
                if (m_MessageID == null)
                    m_MessageID = (String)NewID();
                return m_MessageID;
            }

            set
            {
                // An equal value exits early, leaving the field unchanged and raising neither
                // notification.
                if (this.m_MessageID == value)
                    return;

                string oldValue = this.m_MessageID;
                // The order is fixed: Changing sees the old field value, then the field is
                // written, then Changed is raised, each with both old and new values.
                OnPropertyValueChanging(this, VWReceiptedSMS_MessageID, oldValue, value);
                this.m_MessageID = value;
                OnPropertyValueChanged(this, VWReceiptedSMS_MessageID, oldValue, value);

            }
        }

        [Column(2, "", "WithAttachment", "WithAttachment", "附件标示", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false,null,FieldDomainType.String)]
        public bool WithAttachment
        {
            get
            {
                return m_WithAttachment;
            }

            set
            {
                // Bool comparison means re-loading the same attachment flag does not raise
                // notifications.
                if (this.m_WithAttachment == value)
                    return;

                bool oldValue = this.m_WithAttachment;
                OnPropertyValueChanging(this, VWReceiptedSMS_WithAttachment, oldValue, value);
                this.m_WithAttachment = value;
                OnPropertyValueChanged(this, VWReceiptedSMS_WithAttachment, oldValue, value);

            }
        }

        [Column(3, "", "Priority", "Priority", "优先级", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false,null,FieldDomainType.String)]
        public int Priority
        {
            get
            {
                return m_Priority;
            }

            set
            {
                if (this.m_Priority == value)
                    return;

                int oldValue = this.m_Priority;
                OnPropertyValueChanging(this, VWReceiptedSMS_Priority, oldValue, value);
                this.m_Priority = value;
                OnPropertyValueChanged(this, VWReceiptedSMS_Priority, oldValue, value);

            }
        }

        [Column(4, "", "Contacter", "Contacter", "联系人", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false,null,FieldDomainType.String)]
        public string Contacter
        {
            get
            {
                return m_Contacter;
            }

            set
            {
                if (this.m_Contacter == value)
                    return;

                string oldValue = this.m_Contacter;
                OnPropertyValueChanging(this, VWReceiptedSMS_Contacter, oldValue, value);
                this.m_Contacter = value;
                OnPropertyValueChanged(this, VWReceiptedSMS_Contacter, oldValue, value);

            }
        }

        [Column(5, "", "ContacterName", "ContacterName", "联系人名称", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false,null,FieldDomainType.String)]
        public string ContacterName
        {
            get
            {
                return m_ContacterName;
            }

            set
            {
                if (this.m_ContacterName == value)
                    return;

                string oldValue = this.m_ContacterName;
                OnPropertyValueChanging(this, VWReceiptedSMS_ContacterName, oldValue, value);
                this.m_ContacterName = value;
                OnPropertyValueChanged(this, VWReceiptedSMS_ContacterName, oldValue, value);

            }
        }
        [Column(5, "", "CompanyShortName", "CompanyShortName", "所在单位", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string CompanyShortName
        {
            get
            {
                return m_CompanyShortName;
            }

            set
            {
                if (this.m_CompanyShortName == value)
                    return;
                string oldValue = this.m_CompanyShortName;
                // Uses the literal property name since no constant is declared for it; keep it in
                // step with the literal FillEntity reads.
                OnPropertyValueChanging(this, "CompanyShortName", oldValue, value);
                this.m_CompanyShortName = value;
                OnPropertyValueChanged(this, "CompanyShortName", oldValue, value);

            }
        }
        [Column(6, "", "Subject", "Subject", "主题", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false,null,FieldDomainType.String)]
        public string Subject
        {
            get
            {
                return m_Subject;
            }

            set
            {
                if (this.m_Subject == value)
                    return;

                string oldValue = this.m_Subject;
                OnPropertyValueChanging(this, VWReceiptedSMS_Subject, oldValue, value);
                this.m_Subject = value;
                OnPropertyValueChanged(this, VWReceiptedSMS_Subject, oldValue, value);

            }
        }

        [Column(7, "", "MessageTime", "MessageTime", "短信时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false,null,FieldDomainType.String)]
        public DateTime MessageTime
        {
            get
            {
                return m_MessageTime;
            }

            set
            {
                // DateTime == compares ticks and ignores Kind, so a time that differs only in Kind
                // counts as unchanged here.
                if (this.m_MessageTime == value)
                    return;

                DateTime oldValue = this.m_MessageTime;
                OnPropertyValueChanging(this, VWReceiptedSMS_MessageTime, oldValue, value);
                this.m_MessageTime = value;
                OnPropertyValueChanged(this, VWReceiptedSMS_MessageTime, oldValue, value);

            }
        }

        [Column(8, "", "SendStatus", "SendStatus", "发送状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false,null,FieldDomainType.String)]
        public string SendStatus
        {
            get
            {
                return m_SendStatus;
            }

            set
            {
                if (this.m_SendStatus == value)
                    return;

                string oldValue = this.m_SendStatus;
                OnPropertyValueChanging(this, VWReceiptedSMS_SendStatus, oldValue, value);
                this.m_SendStatus = value;
                OnPropertyValueChanged(this, VWReceiptedSMS_SendStatus, oldValue, value);

            }
        }

        [Column(9, "", "ReceiptStatus", "ReceiptStatus", "接收状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false,null,FieldDomainType.String)]
        public string ReceiptStatus
        {
            get
            {
                return m_ReceiptStatus;
            }

            set
            {
                // String == compares by value, so a status equal in text but held in a different
                // string instance is still treated as unchanged.
                if (this.m_ReceiptStatus == value)
                    return;

                string oldValue = this.m_ReceiptStatus;
                OnPropertyValueChanging(this, VWReceiptedSMS_ReceiptStatus, oldValue, value);
                this.m_ReceiptStatus = value;
                OnPropertyValueChanged(this, VWReceiptedSMS_ReceiptStatus, oldValue, value);

            }
        }

        [Column(10, "", "Sender", "Sender", "发件人", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false,null,FieldDomainType.String)]
        public string Sender
        {
            get
            {
                return m_Sender;
            }

            set
            {
                if (this.m_Sender == value)
                    return;

                string oldValue = this.m_Sender;
                OnPropertyValueChanging(this, VWReceiptedSMS_Sender, oldValue, value);
                this.m_Sender = value;
                OnPropertyValueChanged(this, VWReceiptedSMS_Sender, oldValue, value);

            }
        }

        [Column(11, "", "SenderName", "SenderName", "发件人名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false,null,FieldDomainType.String)]
        public string SenderName
        {
            get
            {
                return m_SenderName;
            }

            set
            {
                if (this.m_SenderName == value)
                    return;

                string oldValue = this.m_SenderName;
                OnPropertyValueChanging(this, VWReceiptedSMS_SenderName, oldValue, value);
                this.m_SenderName = value;
                OnPropertyValueChanged(this, VWReceiptedSMS_SenderName, oldValue, value);

            }
        }

        [Column(12, "", "ReceipterName", "ReceipterName", "收件人", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false,null,FieldDomainType.String)]
        public string ReceipterName
        {
            get
            {
                return m_ReceipterName;
            }

            set
            {
                if (this.m_ReceipterName == value)
                    return;

                string oldValue = this.m_ReceipterName;
                OnPropertyValueChanging(this, VWReceiptedSMS_ReceipterName, oldValue, value);
                this.m_ReceipterName = value;
                OnPropertyValueChanged(this, VWReceiptedSMS_ReceipterName, oldValue, value);

            }
        }
        /// <summary>
        /// Without a Column attribute, this and UnOpenCount are filled by FillEntity or by direct
        /// assignment.
        /// </summary>
        public int ReceiptedCount { get; set; }

        public int UnOpenCount { get; set; }

        /// <summary>
        /// Explicit IMessageView member that forwards to the inherited PersistenceEntity
        /// IsSelected, so both views of the entity share one selection value.
        /// </summary>
        bool IMessageView.IsSelected
        {
            get { return base.IsSelected; }
            set { base.IsSelected = value; }
        }
    }

}
