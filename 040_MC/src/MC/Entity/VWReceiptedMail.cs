/*
 * Represents one row of the mail inbox view as a persistence entity that also serves as an
 * IMessageView. Rows are built by FillEntity, which creates a fresh instance from an IDataReader
 * and routes each column through the property setters, so the change notifications from
 * PersistenceEntity fire while loading. The Message property lazily wraps the row's MessageID in
 * an MCMessage and caches it in the field m. Receipted uses that object to record a receipt for
 * the Contacter while the row's status is still unread, and IsRead derives the read flag from the
 * same status text.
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
    /// 业务对象：VWReceiptedMail，视图，数据库表为:VWReceiptedMail，类型:MsSqlServer.
    /// </summary>
    [Serializable]
    [Table("BMS", "VWReceiptedMail", "VWReceiptedMail", "MsSqlServer", "邮件收件箱", false)]
    public class VWReceiptedMail: PersistenceEntity,IMessageView
    {
        /// <summary>
        /// Cache for the Message property; it stays null until Message is first read, after which
        /// the same MCMessage is reused for this row even if MessageID is later reassigned, because
        /// nothing resets it.
        /// </summary>
        private MCMessage m;
        ///<summary>
        ///static const field: The name of this Busniess Object.
        ///</summary>		
        public const string OBJECT_NAME = "VWReceiptedMail";
        /// <summary>
        /// Column names used twice: FillEntity uses them as reader keys, and the setters pass them
        /// as the property name in change notifications, so editing one value changes both the
        /// lookup and the reported name.
        /// </summary>
        public const string VWReceiptedMail_MessageID = "MessageID";
        public const string VWReceiptedMail_WithAttachment = "WithAttachment";
        public const string VWReceiptedMail_Priority = "Priority";
        public const string VWReceiptedMail_Contacter = "Contacter";
        public const string VWReceiptedMail_ContacterName = "ContacterName";
        public const string VWReceiptedMail_Subject = "Subject";
        public const string VWReceiptedMail_MessageTime = "MessageTime";
        public const string VWReceiptedMail_SendStatus = "SendStatus";
        public const string VWReceiptedMail_ReceiptStatus = "ReceiptStatus";
        public const string VWReceiptedMail_Sender = "Sender";
        public const string VWReceiptedMail_SenderName = "SenderName";
        public const string VWReceiptedMail_ReceipterName = "ReceipterName";
        #region ---property fields

        /// <summary>
        /// Backing fields for the mapped columns; each setter below compares the incoming value
        /// against its field before raising any notification.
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
        /// Has no name constant, unlike the fields above; FillEntity and the CompanyShortName
        /// setter both spell the literal "CompanyShortName" themselves.
        /// </summary>
        private string m_CompanyShortName;

        #endregion property fields
        public MCMessage Message
        {
            get
            {
                // The MCMessage is built from the MessageID getter, so an entity whose ID was
                // never set gets one from NewID at this point and the message is bound to that
                // generated value.
                if (m == null)
                {
                    m = new MCMessage(this.MessageID);
                }
                return m;
            }
        }

        /// <summary>
        /// Records a receipt for the current Contacter through the cached MCMessage. The local
        /// ReceiptStatus is not changed by this call, so IsRead on this instance still returns
        /// false afterwards until ReceiptStatus is assigned again.
        /// </summary>
        public void Receipted()
        {
            // ReceiptStatus.未阅读.ToString() yields the enum member's name, "未阅读", so only that
            // exact text triggers the receipt; any other status, including null, leaves the method
            // with nothing done.
            if (Message != null && this.ReceiptStatus == MC.Entity.ReceiptStatus.未阅读.ToString())
            {
                Message.Receited(this.Contacter);
            }
        }

        /// <summary>
        /// Does not fill this instance: it returns a new VWReceiptedMail read from the reader's
        /// current row, so any instance can act as the factory. The reader must already be
        /// positioned on a row and expose every column named here, including ReceiptedCount,
        /// UnOpenCount and CompanyShortName, which are looked up by literal name.
        /// </summary>
        public IMessageView FillEntity(IDataReader reader)
        {
            VWReceiptedMail v = new VWReceiptedMail();
            // Every assignment goes through a property setter, so the new instance raises changing
            // and changed notifications only for values that differ from its defaults; for example
            // a Priority of 0 or a WithAttachment of false is skipped by the setter's equality
            // check. The MessageID setter compares against the raw field, so loading an ID does
            // not call NewID.
            v.MessageID = ConvertHelper.ConvertTo<string>(reader[VWReceiptedMail_MessageID]);
            v.WithAttachment = ConvertHelper.ConvertTo<bool>(reader[VWReceiptedMail_WithAttachment]);
            v.Priority = ConvertHelper.ConvertTo<int>(reader[VWReceiptedMail_Priority]);
            v.Contacter = ConvertHelper.ConvertTo<string>(reader[VWReceiptedMail_Contacter]);
            v.ContacterName = ConvertHelper.ConvertTo<string>(reader[VWReceiptedMail_ContacterName]);
            v.Subject = ConvertHelper.ConvertTo<string>(reader[VWReceiptedMail_Subject]);
            v.MessageTime = ConvertHelper.ConvertTo<DateTime>(reader[VWReceiptedMail_MessageTime]);
            v.SendStatus = ConvertHelper.ConvertTo<string>(reader[VWReceiptedMail_SendStatus]);
            v.ReceiptStatus = ConvertHelper.ConvertTo<string>(reader[VWReceiptedMail_ReceiptStatus]);
            v.Sender = ConvertHelper.ConvertTo<string>(reader[VWReceiptedMail_Sender]);
            v.SenderName = ConvertHelper.ConvertTo<string>(reader[VWReceiptedMail_SenderName]);
            v.ReceipterName = ConvertHelper.ConvertTo<string>(reader[VWReceiptedMail_ReceipterName]);
            // ReceiptedCount and UnOpenCount are auto-properties, so these two values are stored
            // without any change notification.
            v.ReceiptedCount = ConvertHelper.ConvertTo<int>(reader["ReceiptedCount"]);
            v.UnOpenCount = ConvertHelper.ConvertTo<int>(reader["UnOpenCount"]);
            v.CompanyShortName = ConvertHelper.ConvertTo<string>(reader["CompanyShortName"]);
            return v;
        }

        /// <summary>
        /// Compares against the literal text instead of the enum used by Receipted, so the two
        /// agree only while ReceiptStatus.未阅读 keeps that name. A null status differs from the
        /// literal, so it counts as read.
        /// </summary>
        public bool IsRead
        {
            get {
               return this.ReceiptStatus!="未阅读";
            }            
        }

    
        public VWReceiptedMail()
        {
        }

        /// <summary>
        /// Marked with FieldDomainType.Identifier; every other Column attribute in this class uses
        /// FieldDomainType.String, including the DateTime column.
        /// </summary>
        [Column(1, "RowGuid", "MessageID", "MessageID", "消息", "VarChar", 50, -1, true, false, false, false, 1, 1, true, false, false,null,FieldDomainType.Identifier)]
        public string MessageID
        {
            get
            {
                // The first read of an unset ID stores a value from NewID, so later reads and the
                // Message property all see that same identifier.
                if (m_MessageID == null)
                    m_MessageID = (String)NewID();
                return m_MessageID;
            }

            set
            {
                // Assigning an equal value returns early: the field is untouched and neither
                // notification fires.
                if (this.m_MessageID == value)
                    return;

                string oldValue = this.m_MessageID;
                // Changing is raised before the field is written and Changed after it, both
                // carrying old and new values, so a Changing handler that reads MessageID still
                // sees the previous value.
                OnPropertyValueChanging(this, VWReceiptedMail_MessageID, oldValue, value);
                this.m_MessageID = value;
                OnPropertyValueChanged(this, VWReceiptedMail_MessageID, oldValue, value);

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
                if (this.m_WithAttachment == value)
                    return;

                bool oldValue = this.m_WithAttachment;
                OnPropertyValueChanging(this, VWReceiptedMail_WithAttachment, oldValue, value);
                this.m_WithAttachment = value;
                OnPropertyValueChanged(this, VWReceiptedMail_WithAttachment, oldValue, value);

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
                OnPropertyValueChanging(this, VWReceiptedMail_Priority, oldValue, value);
                this.m_Priority = value;
                OnPropertyValueChanged(this, VWReceiptedMail_Priority, oldValue, value);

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
                OnPropertyValueChanging(this, VWReceiptedMail_Contacter, oldValue, value);
                this.m_Contacter = value;
                OnPropertyValueChanged(this, VWReceiptedMail_Contacter, oldValue, value);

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
                OnPropertyValueChanging(this, VWReceiptedMail_ContacterName, oldValue, value);
                this.m_ContacterName = value;
                OnPropertyValueChanged(this, VWReceiptedMail_ContacterName, oldValue, value);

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
                // Notifies with a literal property name because no constant exists; renaming this
                // property means updating this literal and the one in FillEntity together.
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
                OnPropertyValueChanging(this, VWReceiptedMail_Subject, oldValue, value);
                this.m_Subject = value;
                OnPropertyValueChanged(this, VWReceiptedMail_Subject, oldValue, value);

            }
        }

        [Column(7, "", "MessageTime", "MessageTime", "邮件时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false,null,FieldDomainType.String)]
        public DateTime MessageTime
        {
            get
            {
                return m_MessageTime;
            }

            set
            {
                // DateTime equality compares ticks only, so a new value that differs solely in
                // Kind is treated as unchanged and raises no notification.
                if (this.m_MessageTime == value)
                    return;

                DateTime oldValue = this.m_MessageTime;
                OnPropertyValueChanging(this, VWReceiptedMail_MessageTime, oldValue, value);
                this.m_MessageTime = value;
                OnPropertyValueChanged(this, VWReceiptedMail_MessageTime, oldValue, value);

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
                OnPropertyValueChanging(this, VWReceiptedMail_SendStatus, oldValue, value);
                this.m_SendStatus = value;
                OnPropertyValueChanged(this, VWReceiptedMail_SendStatus, oldValue, value);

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
                // ReceiptStatus drives both Receipted and IsRead; FillEntity sets it from the
                // column of the same name.
                if (this.m_ReceiptStatus == value)
                    return;

                string oldValue = this.m_ReceiptStatus;
                OnPropertyValueChanging(this, VWReceiptedMail_ReceiptStatus, oldValue, value);
                this.m_ReceiptStatus = value;
                OnPropertyValueChanged(this, VWReceiptedMail_ReceiptStatus, oldValue, value);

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
                OnPropertyValueChanging(this, VWReceiptedMail_Sender, oldValue, value);
                this.m_Sender = value;
                OnPropertyValueChanged(this, VWReceiptedMail_Sender, oldValue, value);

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
                OnPropertyValueChanging(this, VWReceiptedMail_SenderName, oldValue, value);
                this.m_SenderName = value;
                OnPropertyValueChanged(this, VWReceiptedMail_SenderName, oldValue, value);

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
                OnPropertyValueChanging(this, VWReceiptedMail_ReceipterName, oldValue, value);
                this.m_ReceipterName = value;
                OnPropertyValueChanged(this, VWReceiptedMail_ReceipterName, oldValue, value);

            }
        }


        /// <summary>
        /// No Column attribute, so this and UnOpenCount get their values only through FillEntity or
        /// direct assignment.
        /// </summary>
        public int ReceiptedCount { get; set; }

        public int UnOpenCount { get; set; }

        /// <summary>
        /// Explicit IMessageView implementation that forwards to the IsSelected inherited from
        /// PersistenceEntity, so selecting through the interface or through the entity reads and
        /// writes one shared value.
        /// </summary>
        bool IMessageView.IsSelected
        {
            get { return base.IsSelected; }
            set { base.IsSelected = value; }
        }
    }

}
