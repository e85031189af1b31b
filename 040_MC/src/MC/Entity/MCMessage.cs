/*
 * Models one stored message row together with its body, attachments, recipients and publication
 * ranges, and holds the workflows that build, check, send and answer such messages. Scalar setters
 * raise changing and changed events around each assignment. Reference and collection getters stamp
 * children with their owner and property name so the persistence base can save the graph through
 * SaveAll. A message is filled in, given recipients, then passed to Submit, which validates by
 * message type, checks attachment files, marks it sent and saves. Reply, forward and receipt
 * helpers build new messages linked back through RelationMessageID.
 */
using System;
using System.Text;
using CYNOVIA.Entity;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using G2.Glob;
using G2.Session;
using ALLATRO.TaskbarNotifier;
using SOLBENO.Entity;

namespace MC.Entity
{
    /// <summary>
    /// Maps to the table named by OBJECT_NAME and also acts as a taskbar notification item. The
    /// INotifyItem members near the end feed the notifier from Subject, SenderName and SubmitTime.
    /// </summary>
    [Serializable]
    [TableAttribute("BMS", OBJECT_NAME, "MCMessage", "MsSqlServer", "消息", false)]
    public class MCMessage : PersistenceEntity, INotifyItem

    {
        
        /// <summary>
        /// OBJECT_NAME feeds TableAttribute and is the first name the id constructor retrieves.
        /// Each setter below passes its matching constant to the change events to say which
        /// property moved, so a constant must stay equal to its property name.
        /// </summary>
        public const string OBJECT_NAME = "MCMessage";
        public const string MCMessage_MessageID = "MessageID";
		public const string MCMessage_RelationMessageID = "RelationMessageID";
		public const string MCMessage_SendCompany = "SendCompany";
		public const string MCMessage_SendDepartment = "SendDepartment";
		public const string MCMessage_Sender = "Sender";
		public const string MCMessage_SenderName = "SenderName";
		public const string MCMessage_MessageType = "MessageType";
		public const string MCMessage_ToAddress = "ToAddress";
		public const string MCMessage_CCAddress = "CCAddress";
		public const string MCMessage_BCCAddress = "BCCAddress";
		public const string MCMessage_SubmitTime = "SubmitTime";
		public const string MCMessage_EfficientTime = "EfficientTime";
		public const string MCMessage_DisabledTime = "DisabledTime";
		public const string MCMessage_ReceiptRequire = "ReceiptRequire";
		public const string MCMessage_Subject = "Subject";
		public const string MCMessage_Priority = "Priority";
		public const string MCMessage_Status = "Status";
		public const string MCMessage_IsSended = "IsSended";
		public const string MCMessage_IsValidity = "IsValidity";
		public const string MCMessage_IsDeleted = "IsDeleted";
		public const string MCMessage_RelationMessageType = "RelationMessageType";
		public const string MCMessage_CreateUser = "CreateUser";
		public const string MCMessage_CreateDatetime = "CreateDatetime";
		public const string MCMessage_LastUpdateUser = "LastUpdateUser";
		public const string MCMessage_LastUpdateDatetime = "LastUpdateDatetime";
		public const string MCMessage_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// The first ColumnAttribute argument is the column ordinal. The FKColumnPairAttribute
        /// declarations further down reuse these ordinals: 1 MessageID, 2 RelationMessageID, 3
        /// SendCompany, 4 SendDepartment, 5 Sender.
        /// </summary>
        private global::System.String m_MessageID;
        [ColumnAttribute(1, "RowGuid", "MessageID", "MessageID", "消息ID", "VarChar", 50, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.String)]
        public global::System.String MessageID
        { 
            // The getter assigns an id from NewID on first read, so a new message has a stable
            // MessageID before any child row copies it. BodyRef, Body, AddAttach, AddReceipter and
            // the scope getters all read this getter.
            get
            {
				if (m_MessageID == null) m_MessageID = Convert.ToString(NewID());
                return m_MessageID; 
            }
            set
            {
                // Assigning the value already held returns here without raising events. Otherwise
                // the changing event sees the old and new values before the field moves, and the
                // changed event fires after. Every scalar property in this class follows this
                // order.
                if (m_MessageID == value) return;
                object oldVal = m_MessageID;

                OnPropertyValueChanging(this, MCMessage_MessageID, oldVal, value);
                m_MessageID = value;
                OnPropertyValueChanged(this, MCMessage_MessageID, oldVal, value);

            }
        }
        
        private global::System.String m_RelationMessageID;
        /// <summary>
        /// Holds the MessageID of the message this one answers, forwards or notifies about. The
        /// RelationMessage setter, NotiesWithSMS, Reply, ReplyAll, Transmit and ReplyWithReceit
        /// fill it.
        /// </summary>
        [ColumnAttribute(2, "RowGuid", "RelationMessageID", "RelationMessageID", "关联消息", "VarChar", 50, -1, false, true, true, false, 0, 0, true, false, false, null, FieldDomainType.SmallString)]
        public global::System.String RelationMessageID
        { 
            get
            {
                return m_RelationMessageID; 
            }
            set
            {
                if (m_RelationMessageID == value) return;
                object oldVal = m_RelationMessageID;

                OnPropertyValueChanging(this, MCMessage_RelationMessageID, oldVal, value);
                m_RelationMessageID = value;
                OnPropertyValueChanged(this, MCMessage_RelationMessageID, oldVal, value);

            }
        }
        
        private global::System.String m_SendCompany;
        /// <summary>
        /// SendCompany and SendDepartment are filled together, either from the current user by
        /// SetSenderInfo or from a department row by the DepartmentRef setter.
        /// </summary>
        [ColumnAttribute(3, "公司", "SendCompany", "SendCompany", "发布公司", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.String SendCompany
        { 
            get
            {
                return m_SendCompany; 
            }
            set
            {
                if (m_SendCompany == value) return;
                object oldVal = m_SendCompany;

                OnPropertyValueChanging(this, MCMessage_SendCompany, oldVal, value);
                m_SendCompany = value;
                OnPropertyValueChanged(this, MCMessage_SendCompany, oldVal, value);

            }
        }
        
        private global::System.String m_SendDepartment;
        [ColumnAttribute(4, "", "SendDepartment", "SendDepartment", "发布部门", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.String SendDepartment
        { 
            get
            {
                return m_SendDepartment; 
            }
            set
            {
                if (m_SendDepartment == value) return;
                object oldVal = m_SendDepartment;

                OnPropertyValueChanging(this, MCMessage_SendDepartment, oldVal, value);
                m_SendDepartment = value;
                OnPropertyValueChanged(this, MCMessage_SendDepartment, oldVal, value);

            }
        }
        
        /// <summary>
        /// Holds the sender's contacter code. Submit treats an empty value as the cue to call
        /// SetSenderInfo, and the type validators report it as an error when it is still empty.
        /// </summary>
        private global::System.String m_Sender;
        [ColumnAttribute(5, "", "Sender", "Sender", "发送方", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.String Sender
        { 
            get
            {
                return m_Sender; 
            }
            set
            {
                if (m_Sender == value) return;
                object oldVal = m_Sender;

                OnPropertyValueChanging(this, MCMessage_Sender, oldVal, value);
                m_Sender = value;
                OnPropertyValueChanged(this, MCMessage_Sender, oldVal, value);

            }
        }
        
        private global::System.String m_SenderName;
        [ColumnAttribute(6, "", "SenderName", "SenderName", "发送方名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.String SenderName
        { 
            get
            {
                return m_SenderName; 
            }
            set
            {
                if (m_SenderName == value) return;
                object oldVal = m_SenderName;

                OnPropertyValueChanging(this, MCMessage_SenderName, oldVal, value);
                m_SenderName = value;
                OnPropertyValueChanged(this, MCMessage_SenderName, oldVal, value);

            }
        }
        
        /// <summary>
        /// Stores the name of a MessageTypes member as text. MType parses it back and picks the
        /// fallback when it cannot.
        /// </summary>
        private global::System.String m_MessageType;
        [ColumnAttribute(7, "", "MessageType", "MessageType", "消息类型", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.String MessageType
        { 
            get
            {
                return m_MessageType; 
            }
            set
            {
                if (m_MessageType == value) return;
                object oldVal = m_MessageType;

                OnPropertyValueChanging(this, MCMessage_MessageType, oldVal, value);
                m_MessageType = value;
                OnPropertyValueChanged(this, MCMessage_MessageType, oldVal, value);

            }
        }
        
        /// <summary>
        /// Recipient display text only. The real recipients are ReceipterList rows, from which
        /// AddReceipter and the reply helpers rebuild this text. Validators for mail and short
        /// messages require it to be non-empty.
        /// </summary>
        private global::System.String m_ToAddress;
        [ColumnAttribute(8, "", "ToAddress", "ToAddress", "接收地址", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.String ToAddress
        { 
            get
            {
                return m_ToAddress; 
            }
            set
            {
                if (m_ToAddress == value) return;
                object oldVal = m_ToAddress;

                OnPropertyValueChanging(this, MCMessage_ToAddress, oldVal, value);
                m_ToAddress = value;
                OnPropertyValueChanged(this, MCMessage_ToAddress, oldVal, value);

            }
        }
        
        private global::System.String m_CCAddress;
        [ColumnAttribute(9, "", "CCAddress", "CCAddress", "抄送地址", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.String CCAddress
        { 
            get
            {
                return m_CCAddress; 
            }
            set
            {
                if (m_CCAddress == value) return;
                object oldVal = m_CCAddress;

                OnPropertyValueChanging(this, MCMessage_CCAddress, oldVal, value);
                m_CCAddress = value;
                OnPropertyValueChanged(this, MCMessage_CCAddress, oldVal, value);

            }
        }
        
        private global::System.String m_BCCAddress;
        [ColumnAttribute(10, "", "BCCAddress", "BCCAddress", "暗送地址", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.String BCCAddress
        { 
            get
            {
                return m_BCCAddress; 
            }
            set
            {
                if (m_BCCAddress == value) return;
                object oldVal = m_BCCAddress;

                OnPropertyValueChanging(this, MCMessage_BCCAddress, oldVal, value);
                m_BCCAddress = value;
                OnPropertyValueChanged(this, MCMessage_BCCAddress, oldVal, value);

            }
        }
        
        /// <summary>
        /// DateTime fields here stay at DateTime.MinValue until set. SetSenderInfo and
        /// FieldValidity4 compare their .Date with MinValue to detect that unset state.
        /// </summary>
        private global::System.DateTime m_SubmitTime;
        [ColumnAttribute(11, "", "SubmitTime", "SubmitTime", "发送时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.DateTime SubmitTime
        { 
            get
            {
                return m_SubmitTime; 
            }
            set
            {
                if (m_SubmitTime == value) return;
                object oldVal = m_SubmitTime;

                OnPropertyValueChanging(this, MCMessage_SubmitTime, oldVal, value);
                m_SubmitTime = value;
                OnPropertyValueChanged(this, MCMessage_SubmitTime, oldVal, value);

            }
        }
        
        /// <summary>
        /// EfficientTime and DisabledTime bound the validity window. SetSenderInfo defaults
        /// EfficientTime to server time and DisabledTime to one year after it. Repeal closes the
        /// window by moving DisabledTime to the server's current date.
        /// </summary>
        private global::System.DateTime m_EfficientTime;
        [ColumnAttribute(12, "", "EfficientTime", "EfficientTime", "生效时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.DateTime EfficientTime
        { 
            get
            {
                return m_EfficientTime; 
            }
            set
            {
                if (m_EfficientTime == value) return;
                object oldVal = m_EfficientTime;

                OnPropertyValueChanging(this, MCMessage_EfficientTime, oldVal, value);
                m_EfficientTime = value;
                OnPropertyValueChanged(this, MCMessage_EfficientTime, oldVal, value);

            }
        }
        
        private global::System.DateTime m_DisabledTime;
        [ColumnAttribute(13, "", "DisabledTime", "DisabledTime", "失效时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.DateTime DisabledTime
        { 
            get
            {
                return m_DisabledTime; 
            }
            set
            {
                if (m_DisabledTime == value) return;
                object oldVal = m_DisabledTime;

                OnPropertyValueChanging(this, MCMessage_DisabledTime, oldVal, value);
                m_DisabledTime = value;
                OnPropertyValueChanged(this, MCMessage_DisabledTime, oldVal, value);

            }
        }
        
        private global::System.Boolean m_ReceiptRequire;
        [ColumnAttribute(14, "", "ReceiptRequire", "ReceiptRequire", "是否需要回执", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.Boolean ReceiptRequire
        { 
            get
            {
                return m_ReceiptRequire; 
            }
            set
            {
                if (m_ReceiptRequire == value) return;
                object oldVal = m_ReceiptRequire;

                OnPropertyValueChanging(this, MCMessage_ReceiptRequire, oldVal, value);
                m_ReceiptRequire = value;
                OnPropertyValueChanged(this, MCMessage_ReceiptRequire, oldVal, value);

            }
        }
        
        private global::System.String m_Subject;
        [ColumnAttribute(15, "", "Subject", "Subject", "主题", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.String Subject
        { 
            get
            {
                return m_Subject; 
            }
            set
            {
                if (m_Subject == value) return;
                object oldVal = m_Subject;

                OnPropertyValueChanging(this, MCMessage_Subject, oldVal, value);
                m_Subject = value;
                OnPropertyValueChanged(this, MCMessage_Subject, oldVal, value);

            }
        }
        
        /// <summary>
        /// Holds the name of a PriorityType member. MPriority parses it, and ReplyWithReceit writes
        /// it directly.
        /// </summary>
        private global::System.String m_Priority;
        [ColumnAttribute(16, "", "Priority", "Priority", "优先级", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.String Priority
        { 
            get
            {
                return m_Priority; 
            }
            set
            {
                if (m_Priority == value) return;
                object oldVal = m_Priority;

                OnPropertyValueChanging(this, MCMessage_Priority, oldVal, value);
                m_Priority = value;
                OnPropertyValueChanged(this, MCMessage_Priority, oldVal, value);

            }
        }
        
        /// <summary>
        /// Holds the name of either a MessageStatus member or a SendStatus member. MStatus writes
        /// the first kind, and several reply helpers assign SendStatus names straight into this
        /// field.
        /// </summary>
        private global::System.String m_Status;
        [ColumnAttribute(17, "", "Status", "Status", "状态", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.String Status
        { 
            get
            {
                return m_Status; 
            }
            set
            {
                if (m_Status == value) return;
                object oldVal = m_Status;

                OnPropertyValueChanging(this, MCMessage_Status, oldVal, value);
                m_Status = value;
                OnPropertyValueChanged(this, MCMessage_Status, oldVal, value);

            }
        }
        
        /// <summary>
        /// Submit sets IsSended and IsValidity to true and IsDeleted to false before it validates.
        /// These flags therefore change on the object even when validation then rejects it.
        /// </summary>
        private global::System.Boolean m_IsSended;
        [ColumnAttribute(18, "", "IsSended", "IsSended", "发送标志", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.Boolean IsSended
        { 
            get
            {
                return m_IsSended; 
            }
            set
            {
                if (m_IsSended == value) return;
                object oldVal = m_IsSended;

                OnPropertyValueChanging(this, MCMessage_IsSended, oldVal, value);
                m_IsSended = value;
                OnPropertyValueChanged(this, MCMessage_IsSended, oldVal, value);

            }
        }
        
        private global::System.Boolean m_IsValidity;
        [ColumnAttribute(19, "", "IsValidity", "IsValidity", "有效标志", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.Boolean IsValidity
        { 
            get
            {
                return m_IsValidity; 
            }
            set
            {
                if (m_IsValidity == value) return;
                object oldVal = m_IsValidity;

                OnPropertyValueChanging(this, MCMessage_IsValidity, oldVal, value);
                m_IsValidity = value;
                OnPropertyValueChanged(this, MCMessage_IsValidity, oldVal, value);

            }
        }
        
        private global::System.Boolean m_IsDeleted;
        [ColumnAttribute(20, "", "IsDeleted", "IsDeleted", "删除标志", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.Boolean IsDeleted
        { 
            get
            {
                return m_IsDeleted; 
            }
            set
            {
                if (m_IsDeleted == value) return;
                object oldVal = m_IsDeleted;

                OnPropertyValueChanging(this, MCMessage_IsDeleted, oldVal, value);
                m_IsDeleted = value;
                OnPropertyValueChanged(this, MCMessage_IsDeleted, oldVal, value);

            }
        }
        
        private global::System.String m_RelationMessageType;
        [ColumnAttribute(21, "", "RelationMessageType", "RelationMessageType", "关联消息类型", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SmallString)]
        public global::System.String RelationMessageType
        { 
            get
            {
                return m_RelationMessageType; 
            }
            set
            {
                if (m_RelationMessageType == value) return;
                object oldVal = m_RelationMessageType;

                OnPropertyValueChanging(this, MCMessage_RelationMessageType, oldVal, value);
                m_RelationMessageType = value;
                OnPropertyValueChanged(this, MCMessage_RelationMessageType, oldVal, value);

            }
        }
        
        private global::System.String m_CreateUser;
        [ColumnAttribute(22, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.PersonFullChineseName)]
        public global::System.String CreateUser
        { 
            get
            {
                return m_CreateUser; 
            }
            set
            {
                if (m_CreateUser == value) return;
                object oldVal = m_CreateUser;

                OnPropertyValueChanging(this, MCMessage_CreateUser, oldVal, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, MCMessage_CreateUser, oldVal, value);

            }
        }
        
        private global::System.DateTime m_CreateDatetime;
        [ColumnAttribute(23, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.DateTime)]
        public global::System.DateTime CreateDatetime
        { 
            get
            {
                return m_CreateDatetime; 
            }
            set
            {
                if (m_CreateDatetime == value) return;
                object oldVal = m_CreateDatetime;

                OnPropertyValueChanging(this, MCMessage_CreateDatetime, oldVal, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, MCMessage_CreateDatetime, oldVal, value);

            }
        }
        
        private global::System.String m_LastUpdateUser;
        [ColumnAttribute(24, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.PersonSimpleChineseName)]
        public global::System.String LastUpdateUser
        { 
            get
            {
                return m_LastUpdateUser; 
            }
            set
            {
                if (m_LastUpdateUser == value) return;
                object oldVal = m_LastUpdateUser;

                OnPropertyValueChanging(this, MCMessage_LastUpdateUser, oldVal, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, MCMessage_LastUpdateUser, oldVal, value);

            }
        }
        
        private global::System.DateTime m_LastUpdateDatetime;
        [ColumnAttribute(25, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Date)]
        public global::System.DateTime LastUpdateDatetime
        { 
            get
            {
                return m_LastUpdateDatetime; 
            }
            set
            {
                if (m_LastUpdateDatetime == value) return;
                object oldVal = m_LastUpdateDatetime;

                OnPropertyValueChanging(this, MCMessage_LastUpdateDatetime, oldVal, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, MCMessage_LastUpdateDatetime, oldVal, value);

            }
        }
        
        /// <summary>
        /// Reference to the contacter row whose Contacter key matches Sender. Setting the reference
        /// copies its key into Sender. Setting Sender directly leaves the reference as it was.
        /// </summary>
        private MCContacter m_SenderRef;
        [FKColumnPairAttribute(5,"Contacter","Sender")]
        [System.Xml.Serialization.XmlIgnore()]
        public MCContacter SenderRef
		{
            // Stamps the loaded child with its property name the first time it is read, so the
            // persistence base can identify it. An existing name is never overwritten.
            get
            {
				if(m_SenderRef != null && m_SenderRef.PropertyNameAsChild == null) m_SenderRef.PropertyNameAsChild = "SenderRef";
                return m_SenderRef;
            }
            set
            {
				if(value != null)
				{
                Sender=value.Contacter;
				}
                m_SenderRef = value;
            }
		}
		
		/// <summary>
		/// Loads on demand only when the field is empty. The value returned by base.GetFKProperty
		/// is not used here, so the result is whatever m_SenderRef holds afterwards, which may
		/// still be null.
		/// </summary>
		public MCContacter GetSenderRef()
		{
			if(m_SenderRef == null) base.GetFKProperty("SenderRef");
			return m_SenderRef;
		}


        
        /// <summary>
        /// Composite reference: the department row is matched on both CompanyCode and
        /// DepartmentCode, which pair with column ordinals 3 and 4. The setter copies both codes so
        /// the two local columns stay consistent.
        /// </summary>
        private MCDepartment m_DepartmentRef;
        [FKColumnPairAttribute(3,"CompanyCode","SendCompany")]
		[FKColumnPairAttribute(4,"DepartmentCode","SendDepartment")]
        [System.Xml.Serialization.XmlIgnore()]
        public MCDepartment DepartmentRef
		{
            get
            {
				if(m_DepartmentRef != null && m_DepartmentRef.PropertyNameAsChild == null) m_DepartmentRef.PropertyNameAsChild = "DepartmentRef";
                return m_DepartmentRef;
            }
            set
            {
				if(value != null)
				{
                SendDepartment=value.DepartmentCode;
                SendCompany=value.CompanyCode;
				}
                m_DepartmentRef = value;
            }
		}
		
		/// <summary>
		/// Works like GetSenderRef: it triggers a load only when the field is null and returns the
		/// field rather than the lookup's return value.
		/// </summary>
		public MCDepartment GetDepartmentRef()
		{
			if(m_DepartmentRef == null) base.GetFKProperty("DepartmentRef");
			return m_DepartmentRef;
		}


        
        /// <summary>
        /// Self-reference to the related message. The setter copies that message's MessageID, which
        /// also generates the id if the related message had none yet.
        /// </summary>
        private MCMessage m_RelationMessage;
        [FKColumnPairAttribute(2,"MessageID","RelationMessageID")]
        [System.Xml.Serialization.XmlIgnore()]
        public MCMessage RelationMessage
		{
            get
            {
				if(m_RelationMessage != null && m_RelationMessage.PropertyNameAsChild == null) m_RelationMessage.PropertyNameAsChild = "RelationMessage";
                return m_RelationMessage;
            }
            set
            {
				if(value != null)
				{
                RelationMessageID=value.MessageID;
				}
                m_RelationMessage = value;
            }
		}
		
		public MCMessage GetRelationMessage()
		{
			if(m_RelationMessage == null) base.GetFKProperty("RelationMessage");
			return m_RelationMessage;
		}


		/// <summary>
		/// Unlike the other references, BodyRef carries no XmlIgnore, so it takes part in XML
		/// serialization. Its getter also sets ParentObject in addition to the property name.
		/// </summary>
		private MCBodyX m_BodyRef;
        [FKColumnPairAttribute(1,"MessageID","MessageID")]
        public MCBodyX BodyRef
		{
            get
            {
                if (m_BodyRef != null) 
				{
					if(m_BodyRef.ParentObject == null ) m_BodyRef.ParentObject = this;
					if( m_BodyRef.PropertyNameAsChild == null ) m_BodyRef.PropertyNameAsChild = "BodyRef";
				}
                return m_BodyRef;
            }
            set
            {
                // Pushes this message's id into the body before storing it. Reading MessageID here
                // forces the id to be generated if it was still unset.
                if (value != null)
                {
                    value.MessageID = this.MessageID;

                }
                m_BodyRef = value;
            }
        }
		
		/// <summary>
		/// Unlike the other Get methods, this always queries and overwrites the field, even when a
		/// body is already held. It stores the cast result of the lookup, so a null lookup clears
		/// BodyRef.
		/// </summary>
		public MCBodyX GetBodyRef()
		{
            m_BodyRef = (MCBodyX)base.GetFKProperty("BodyRef");
			return m_BodyRef;
		}

		
        /// <summary>
        /// Created on first read and stamped with Parent and property name. The setter stores a
        /// collection exactly as given; the stamps are applied the next time the getter runs.
        /// </summary>
        private PersistenceCollection<MCAttachment> m_AttachmentList;
        [FKColumnPairAttribute(1,"MessageID","MessageID")]
        [System.Xml.Serialization.XmlArray("AttachmentList")]
        [System.Xml.Serialization.XmlArrayItem("MCAttachment",typeof(MCAttachment))]
        public PersistenceCollection<MCAttachment> AttachmentList
		{
            get
            {
				if(m_AttachmentList == null) m_AttachmentList = new PersistenceCollection<MCAttachment>();
				if(m_AttachmentList.Parent == null ) m_AttachmentList.Parent = this;
				if(m_AttachmentList.PropertyNameAsChild == null) m_AttachmentList.PropertyNameAsChild = "AttachmentList";
                return m_AttachmentList;
            }
            set 
			{
				m_AttachmentList = value;
			}
		}

		
        /// <summary>
        /// One row per recipient. To, CC and BCC are told apart by each row's ReceiptType text, and
        /// ReceiptStatus tracks whether that recipient has read the message.
        /// </summary>
        private PersistenceCollection<MCReceipter> m_ReceipterList;
        [FKColumnPairAttribute(1,"MessageID","MessageID")]
        [System.Xml.Serialization.XmlArray("ReceipterList")]
        [System.Xml.Serialization.XmlArrayItem("MCReceipter",typeof(MCReceipter))]
        public PersistenceCollection<MCReceipter> ReceipterList
		{
            get
            {
				if(m_ReceipterList == null) m_ReceipterList = new PersistenceCollection<MCReceipter>();
				if(m_ReceipterList.Parent == null ) m_ReceipterList.Parent = this;
				if(m_ReceipterList.PropertyNameAsChild == null) m_ReceipterList.PropertyNameAsChild = "ReceipterList";
                return m_ReceipterList;
            }
            set 
			{
				m_ReceipterList = value;
			}
		}

		
        /// <summary>
        /// Publication scope rows for notices. The scope properties further down find or create one
        /// row per ScopeTypes value in this list.
        /// </summary>
        private PersistenceCollection<MCReceiptRange> m_ReceiptRangeList;
        [FKColumnPairAttribute(1,"MessageID","MessageID")]
        [System.Xml.Serialization.XmlArray("ReceiptRangeList")]
        [System.Xml.Serialization.XmlArrayItem("MCReceiptRange",typeof(MCReceiptRange))]
        public PersistenceCollection<MCReceiptRange> ReceiptRangeList
		{
            get
            {
				if(m_ReceiptRangeList == null) m_ReceiptRangeList = new PersistenceCollection<MCReceiptRange>();
				if(m_ReceiptRangeList.Parent == null ) m_ReceiptRangeList.Parent = this;
				if(m_ReceiptRangeList.PropertyNameAsChild == null) m_ReceiptRangeList.PropertyNameAsChild = "ReceiptRangeList";
                return m_ReceiptRangeList;
            }
            set 
			{
				m_ReceiptRangeList = value;
			}
		}


		/// <summary>
		/// A new message gets its id lazily on first read of MessageID.
		/// </summary>
		public MCMessage()
        {

        }
		/// <summary>
		/// MessageID must be set before retrieval because the load is keyed on it. One call loads
		/// this table and the four child tables named in the array.
		/// </summary>
		public MCMessage(string id)
		{
			this.MessageID = id;
			base.RetrieveAllByZip(new string[]{OBJECT_NAME,"MCBodyX","MCAttachment","MCReceipter","MCReceiptRange"});
		}
        

        /// <summary>
        /// Parses MessageType into the enum. An empty value or one that Enum.Parse rejects yields
        /// 内部短信. For example, "电子公告" yields 电子公告, while "abc" yields 内部短信. The setter stores the
        /// member name.
        /// </summary>
        public MessageTypes MType
        {
            get
            {
                MessageTypes t = MessageTypes.内部短信;
                if (!string.IsNullOrEmpty(this.MessageType))
                {
                    try
                    {
                        t = (MessageTypes)Enum.Parse(typeof(MessageTypes), this.MessageType);
                    }
                    catch
                    {
                        t = MessageTypes.内部短信;
                    }
                }
                return t;
            }
            set
            {
                this.MessageType = value.ToString();
            }
        }

        /// <summary>
        /// Parses Status into MessageStatus and falls back to 草稿 whenever the parse throws. The
        /// setter stores the member name.
        /// </summary>
        public MessageStatus MStatus
        {
            get
            {
                MessageStatus s = MessageStatus.草稿;
                if (!string.IsNullOrEmpty(this.MessageType))
                {
                    try
                    {
                        s = (MessageStatus)Enum.Parse(typeof(MessageStatus), this.Status);
                    }
                    catch
                    {
                        s = MessageStatus.草稿;
                    }
                }
                return s;
            }
            set
            {
                this.Status = value.ToString();
            }
        }

        /// <summary>
        /// An empty or unparsable Priority yields 非常重要. The setter stores the member name.
        /// </summary>
        public PriorityType MPriority
        {
            get
            {
                PriorityType priority = PriorityType.非常重要;
                if (!string.IsNullOrEmpty(this.Priority))
                {
                    try
                    {
                        priority = (PriorityType)Enum.Parse(typeof(PriorityType), this.Priority);
                    }
                    catch
                    {
                        priority = PriorityType.非常重要;
                    }
                }
                return priority;
            }
            set
            {
                this.Priority = value.ToString();
            }
        }

        /// <summary>
        /// Contacter of the employee in the current user session, built once and cached for the
        /// life of this object and not serialized. It describes whoever is using the program, not
        /// the stored Sender, so on a received message it is the reader.
        /// </summary>
        [NonSerialized]
        private MCContacter xSender = null;

        [System.Xml.Serialization.XmlIgnore()]
        public MCContacter XSender
        {
            get
            {
                if (this.xSender == null)
                {
                    this.xSender = new MCContacter(G2UserSession.Current.EmployeeId);
                }
                return this.xSender;
            }
        }

        /// <summary>
        /// Returns the held body, else loads it, else creates an empty one tied to this MessageID.
        /// The result is therefore never null, and a body created here is saved with the message by
        /// SaveAll.
        /// </summary>
        public MCBodyX Body
        {
            get
            {
                if (this.BodyRef == null) this.GetBodyRef();
                if (this.BodyRef == null)
                {
                    this.BodyRef = new MCBodyX();
                    this.BodyRef.MessageID = this.MessageID;
                }
                return this.BodyRef;
            }
        }

        /// <summary>
        /// Lazily built address views over this message, one per ReceiptType. They are not
        /// serialized and are rebuilt on first use after deserialization.
        /// </summary>
        [NonSerialized]
        private ReceipterAddressList toAddressList = null;
        [NonSerialized]
        private ReceipterAddressList ccAddressList = null;
        [NonSerialized]
        private ReceipterAddressList bccAddressList = null;

        [System.Xml.Serialization.XmlIgnore()]
        public ReceipterAddressList ToAddressList
        {
            get
            {
                if (this.toAddressList == null)
                {
                    this.toAddressList = new ReceipterAddressList(this, ReceiptType.To);
                }
                return this.toAddressList;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public ReceipterAddressList CCAddressList
        {
            get
            {
                if (this.ccAddressList == null)
                {
                    this.ccAddressList = new ReceipterAddressList(this, ReceiptType.CC);
                }
                return this.ccAddressList;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public ReceipterAddressList BCCAddressList
        {
            get
            {
                if (this.bccAddressList == null)
                {
                    this.bccAddressList = new ReceipterAddressList(this, ReceiptType.BCC);
                }
                return this.bccAddressList;
            }
        }

        /// <summary>
        /// Only entries whose OrgType is Employees become receipter rows. The duplicate check
        /// matches the receipter code across all receipt types, so someone already in To is not
        /// added again as CC. For example, with A already present and list [A, B], only B gets a
        /// new row, marked 未阅读.
        /// </summary>
        public void AddReceipter(List<VWContacter> list, ReceiptType rt)
        {
            list.ForEach(delegate(VWContacter t)
            {
                if (t.OrgType == OrganizationLevel.Employees)
                {
                    MCReceipter f = this.ReceipterList.Find(delegate(MCReceipter r) { return r.Receipter == t.Unit; });
                    if (f == null)
                    {
                        f = this.ReceipterList.AddNew();
                        f.MessageID = this.MessageID;
                        f.Receipter = t.Unit;
                        f.ReceiptType = rt.ToString();
                        f.ReceiptStatus = ReceiptStatus.未阅读.ToString();
                        f.IsDeleted = false;
                    }
                }

            });
            // The address text for the chosen receipt type is replaced, not appended, so a second
            // call with the same type overwrites the earlier text.
            string nameList = VWContacter.GetEmployeesNameList(list);
            switch (rt)
            {
                case ReceiptType.To:
                    this.ToAddress = nameList;
                    break;
                case ReceiptType.CC:
                    this.CCAddress = nameList;
                    break;
                case ReceiptType.BCC:
                    this.BCCAddress = nameList;
                    break;
            }
        }


        /// <summary>
        /// Chooses the validator by MType. Each validator returns message strings, and an empty
        /// list means the message passed. Submit relies on the Count of this list.
        /// </summary>
        public override List<string> FieldValidity()
        {
            List<string> msgs = null;

            switch (this.MType)
            {
                case MessageTypes.内部短信:
                    msgs = this.FieldValidity0();
                    break;
                case MessageTypes.手机短信:
                    msgs = this.FieldValidity1();
                    break;

                case MessageTypes.内部邮件:
                    msgs = this.FieldValidity2();
                    break;

                case MessageTypes.外部邮件:
                    msgs = this.FieldValidity3();
                    break;

                case MessageTypes.电子公告:
                    msgs = this.FieldValidity4();
                    break;

                case MessageTypes.即时消息:
                    msgs = this.FieldValidity5();
                    break;

                case MessageTypes.广播消息:
                    msgs = this.FieldValidity6();
                    break;

                case MessageTypes.新车推广:
                    msgs = this.FieldValidity7();
                    break;
            }

            return msgs;
        }

        /// <summary>
        /// FieldValidity3, 5, 6 and 7 add no checks, so messages of those types pass validation
        /// unconditionally.
        /// </summary>
        public List<string> FieldValidity3()
        {
            List<string> msgs = new List<string>();

            return msgs;
        }


        public List<string> FieldValidity5()
        {
            List<string> msgs = new List<string>();

            return msgs;
        }

        public List<string> FieldValidity6()
        {
            List<string> msgs = new List<string>();

            return msgs;

        }

        public List<string> FieldValidity7()
        {
            List<string> msgs = new List<string>();

            return msgs;

        }

        /// <summary>
        /// Runs AddAttachment from the UploadWaitingDialog's background handler. AddAttachment
        /// casts its argument to string[], so the dialog must hand back the same file array it was
        /// given.
        /// </summary>
        public void AddAttachmentByBackground(string[] fiels)
        {

            UploadWaitingDialog dlg = new UploadWaitingDialog(fiels);
            dlg.BackgroundHandle = AddAttachment;
            dlg.ShowDialog();
        }

        private void AddAttachment(object files)
        {
            // Files are added one after another. A size error thrown by CheckFileSize stops the
            // remaining files from being added.
            string[] fs = (string[])files;
            foreach (string file in fs)
            {
                this.AddFile(file);
            }
        }

        public void AddFile(string fileFullName)
        {
            // A path that does not exist is skipped silently, with no message.
            if (!System.IO.File.Exists(fileFullName)) return;
            // The file name is the text after the last backslash; for example, "D:\docs\plan.txt"
            // gives "plan.txt".
            string[] splitFilename = fileFullName.Split(new char[] { '\\' });
            string fileName = splitFilename[splitFilename.Length - 1];

            // The duplicate check uses the bare file name with case-sensitive String.Equals. A
            // file with the same name from another folder is skipped, while "Plan.txt" and
            // "plan.txt" are both added.
            if (this.AttachmentList.Find(delegate(MCAttachment t) { return fileName.Equals(t.FileName); }) == null)
            {
                this.AddAttach(fileFullName);
            }
        }

        /// <summary>
        /// The size check runs first and throws before anything is read. The whole file is read
        /// into memory and saved as a new file row. The attachment row is added only when that save
        /// succeeds; otherwise the result is null, which AddFile does not inspect.
        /// </summary>
        private MCAttachment AddAttach(string fileFullName)
        {

            //创建并上传文件
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(fileFullName);
            CheckFileSize(fileInfo);

            MCFile mcfile = new MCFile();
            mcfile.AttachmentID = mcfile.NewID().ToString();
            byte[] data = new byte[fileInfo.Length];
            using (System.IO.FileStream fs = fileInfo.OpenRead())
            {
                fs.Read(data, 0, Convert.ToInt32(fileInfo.Length));
                fs.Close();
            }
            mcfile.SetMediaX(data);
            if (mcfile.Save())
            {
                return this.AddAttach(fileInfo, mcfile.AttachmentID);
            }
            else return null;

        }

        /// <summary>
        /// Builds the attachment row in this message's list, pointing at the already-saved file by
        /// AttachmentID and keeping the local path, name and extension.
        /// </summary>
        private MCAttachment AddAttach(System.IO.FileInfo info, string fileID)
        {
            MCAttachment attach = this.AttachmentList.AddNew();
            attach.LocalFullPath = info.FullName;
            attach.AttachmentID = fileID;
            attach.MessageID = this.MessageID;
            attach.FileName = info.Name;
            attach.MediaType = info.Extension;
            // Size is stored in whole kilobytes by integer division: 1,500 bytes gives 1, and 800
            // bytes gives 0.
            attach.MediaLenght = info.Length / 1024;
            // The submit time comes from the server clock and the user from the current session,
            // not from the local machine.
            attach.SubmitTime = attach.GetServerDatetime();
            attach.SubmitUser = G2UserSession.Current.UserCode;

            return attach;
        }

        private void CheckFileSize(System.IO.FileInfo fileInfo)
        {


            // Integer kilobytes, compared against GlobParamers.AttachmentsMaxLength. For example,
            // 2,500,000 bytes gives 2441 KB, which would throw under a limit of 2048.
            long fileSize = fileInfo.Length / 1024;
            if (fileSize > GlobParamers.AttachmentsMaxLength)
            {

                string msg = string.Format("上传的文件大小超过限制！{0}当前文件大小为{1}KB, 系统允许上传附件最大为{2}KB.{0}", Environment.NewLine, fileSize.ToString(), GlobParamers.AttachmentsMaxLength.ToString());
                // The extension is upper-cased before the test, so ".zip" and ".rar" files do not
                // get the extra suggestion to compress the file.
                if (!(fileInfo.Extension.ToUpper().EndsWith("ZIP") || fileInfo.Extension.ToUpper().EndsWith("RAR")))
                {
                    msg += "您可以试试将文件压缩后上传";
                }

                throw new ApplicationException(msg);
            }
        }

        /// <summary>
        /// A row already stored is deleted first and removed from the list only if the delete
        /// succeeds. An unsaved row is simply removed. On a failed delete the list is unchanged and
        /// false is returned.
        /// </summary>
        public bool DelAttachment(MCAttachment at)
        {
            bool ret = true;
            if (at.IsPersistent) ret = at.Delete();
            if (ret) this.AttachmentList.Remove(at);
            return ret;
        }

        /// <summary>
        /// Overwrites every sender field from the current user and always refreshes SubmitTime.
        /// EfficientTime and DisabledTime are filled only when unset.
        /// </summary>
        public void SetSenderInfo()
        {
            
            this.SubmitTime = GetServerDatetime();
            this.Sender = this.XSender.Contacter;
            this.SenderName = this.XSender.UserName;
            this.SendCompany = this.XSender.CompanyCode;
            this.SendDepartment = this.XSender.DepartmentCode;
            if (this.EfficientTime.Date.Equals(DateTime.MinValue)) this.EfficientTime = GetServerDatetime();
            // DisabledTime is computed after EfficientTime, so it is based on the value that may
            // have just been defaulted. An unset pair becomes server time and one year after it.
            if (this.DisabledTime.Date.Equals(DateTime.MinValue))
            {
                DateTime dt = this.EfficientTime;
                this.DisabledTime = dt.AddYears(1);
            }

        }

        /// <summary>
        /// Order matters: sender defaults come first, then the sent and valid flags, then type
        /// validation, then an attachment existence check. Only when both checks produce no
        /// messages does the status become 发送 and the save run. The caller gets the messages that
        /// blocked sending, or an empty list.
        /// </summary>
        public List<string> Submit(bool notify)
        {
            List<string> msgs = new List<string>();


            if (string.IsNullOrEmpty(this.Sender))
            {
                this.SetSenderInfo();

            }

            this.IsSended = true;
            this.IsValidity = true;
            this.IsDeleted = false;
            msgs = this.FieldValidity();
            if (msgs.Count == 0)
            {
                // Each attachment's stored file is looked up by AttachmentID. If the lookup finds
                // no stored row, a message names that file, and any such message blocks the send.
                foreach (MCAttachment attach in this.AttachmentList)
                {
                    MCFileX f = new MCFileX();
                    f.AttachmentID = attach.AttachmentID;
                    f.Retrieve();
                    if (!f.IsPersistent)
                    {
                        msgs.Add(string.Format("附件-【{0}】不存在，可能已丢失，请删除该附件后重新上传！", attach.FileName));
                    }
                }
                if (msgs.Count == 0)
                {
                    // The status is set before saving so the stored row carries 发送. Without a
                    // local broker, the save runs from a SubmitWaitingDialog's background handler;
                    // otherwise it runs inline. Either way the notify flag travels as the boxed
                    // argument.
                    this.MStatus = MessageStatus.发送;
                    if (!this.IsLocalBroker)
                    {
                        SubmitWaitingDialog dlg = new SubmitWaitingDialog(notify);
                        dlg.BackgroundHandle = SaveWithBackGround;
                        dlg.ShowDialog();
                    }
                    else
                    {
                        SaveWithBackGround(notify);
                    }
                }
            }
            return msgs;
        }

        /// <summary>
        /// The argument must be the boxed bool from Submit. Follow-up notices run only when SaveAll
        /// succeeds and notify is true.
        /// </summary>
        private void SaveWithBackGround(object arg)
        {
            bool notiy = (bool)arg;
            if (this.SaveAll() & notiy)
            {
                // Internal mail gets a short-message notice per recipient. Notices of type 电子公告 or
                // 新车推广 call the stored procedure on this table's datasource with the MessageID.
                if (this.MType == MessageTypes.内部邮件) this.NotiesWithSMS();
                else if (this.MType == MessageTypes.电子公告 || this.MType == MessageTypes.新车推广)
                {
                    SqlProcedureBroker.ExecuteSPAsDataSet(this.PersistenceInfo.TableProperty.DatasourceName, "SP_OA_NOTICES_NOTIFY", new object[] { this.MessageID });
                }

            }
        }

        /// <summary>
        /// Marks one recipient's row as read and saves only that row. The result is false when the
        /// recipient is not on the list or is not currently 未阅读, so repeated calls do not re-save.
        /// </summary>
        public bool Receited(string receipter)
        {

            MCReceipter r = this.ReceipterList.Find(delegate(MCReceipter t) { return t.Receipter == receipter; });
            if (r != null && r.ReceiptStatus == ReceiptStatus.未阅读.ToString())
            {
                r.ReceiptStatus = ReceiptStatus.已阅读.ToString();
                return r.Save();
            }
            else return false;
        }

        /// <summary>
        /// Withdraws the message by setting DisabledTime to the server's current date at midnight
        /// and returning the status to 草稿. Only this row is saved, not its children.
        /// </summary>
        public bool Repeal()
        {
            this.DisabledTime = this.GetServerDatetime().Date;
            this.MStatus = MessageStatus.草稿;
            return this.Save();
        }

        /// <summary>
        /// Builds and saves a separate 内部短信 message whose subject names this message's type and
        /// subject. It is linked back through RelationMessageID and RelationMessageType.
        /// </summary>
        public void NotiesWithSMS()
        {
            MCMessage noties = new MCMessage();
            noties.Subject = string.Format("您有新的{0}:{1},请查收。", this.MType.ToString(), this.Subject);
            noties.MType = MessageTypes.内部短信;
            noties.Status = SendStatus.发送.ToString();
            noties.SetSenderInfo();
            noties.RelationMessageID = this.MessageID;
            noties.RelationMessageType = this.MessageType;
            // Every recipient of this message, whatever its receipt type, is copied as a fresh 未阅读
            // row of the notice.
            this.ReceipterList.ForEach(delegate(MCReceipter t)
            {
                MCReceipter x = noties.ReceipterList.AddNew();
                x.MessageID = noties.MessageID;
                x.Receipter = t.Receipter;
                x.ReceipterName = t.ReceipterName;
                x.ReceiptType = t.ReceiptType;
                x.ReceiptStatus = ReceiptStatus.未阅读.ToString();
            });
            noties.SaveAll();
        }


        #region 公告

        /// <summary>
        /// Type, status and submit time are defaulted before the checks, so they never produce
        /// errors here. Reading Body may load or create an empty body. Content passes if there is
        /// body text or at least one attachment.
        /// </summary>
        public List<string> FieldValidity4()
        {
            List<string> msg = new List<string>();

            if (string.IsNullOrEmpty(this.MessageType)) this.MType = MessageTypes.电子公告;
            if (string.IsNullOrEmpty(this.Status)) this.MStatus = MessageStatus.草稿;
            if (this.SubmitTime.Date.Equals(DateTime.MinValue)) this.SubmitTime = GetServerDatetime();
            if (string.IsNullOrEmpty(this.Sender)) msg.Add("发送方代码为空，可能是您当前使用的账号没有相应的员工资料。");
            if (string.IsNullOrEmpty(this.Subject)) msg.Add("没有输入公告的主题");
            if (DateTime.MinValue.Equals(this.EfficientTime.Date)) msg.Add("没有输入公告的有效开始日期");
            if (DateTime.MinValue.Equals(this.DisabledTime.Date)) msg.Add("没有输入公告的失效截止日期");
            // Reading any scope property such as OrganizeScope adds a default row to
            // ReceiptRangeList, so this check passes once any of them has been read.
            if (this.ReceiptRangeList.Count == 0) msg.Add("没有定义公告的发布范围");
            if (string.IsNullOrEmpty(this.Body.TextContent) && this.AttachmentList.Count == 0) msg.Add("没有输入公告内容或没有没有上传附件.");

            return msg;
        }

        /// <summary>
        /// Caches the organisation-level scope row. It is not serialized, so it is looked up again
        /// after deserialization.
        /// </summary>
        [NonSerialized]
        private MCReceiptRange organizeScope;

        [XmlIgnore]
        public MCReceiptRange OrganizeScope
        {
            get
            {
                // Find-or-create: an existing row of this RangeType is reused, otherwise a new one
                // is added to ReceiptRangeList with a default value and description and saved with
                // the message.
                if (this.organizeScope == null)
                {
                    this.organizeScope = this.ReceiptRangeList.Find(delegate(MCReceiptRange t) { return t.RangeType == ScopeTypes.组织层次.ToString(); });
                    if (this.organizeScope == null)
                    {
                        this.organizeScope = this.ReceiptRangeList.AddNew();
                        this.organizeScope.MessageID = this.MessageID;
                        this.organizeScope.RangeType = ScopeTypes.组织层次.ToString();
                        this.organizeScope.RangeValue = this.organizeScope.RangeDescription = "各级单位";
                    }
                }
                return this.organizeScope;
            }

        }

        [XmlIgnore]
        public string OrganizeScopeValue
        {
            get
            {
                return this.OrganizeScope.RangeValue;
            }
            set
            {
               // Value and description are set to the same text, so this scope shows exactly what
               // it stores.
               this.OrganizeScope.RangeValue = this.OrganizeScope.RangeDescription = value;
            }
        }

        /// <summary>
        /// Caches the department-type scope row, found or created the same way as OrganizeScope.
        /// </summary>
        [NonSerialized]
        private MCReceiptRange officeScope;

        [XmlIgnore]
        public MCReceiptRange OfficeScope
        {
            get
            {
                if (this.officeScope == null)
                {
                    this.officeScope = this.ReceiptRangeList.Find(delegate(MCReceiptRange t) { return t.RangeType == ScopeTypes.部门类型.ToString(); });
                    if (this.officeScope == null)
                    {
                        this.officeScope = this.ReceiptRangeList.AddNew();
                        this.officeScope.MessageID = this.MessageID;
                        this.officeScope.RangeType = ScopeTypes.部门类型.ToString();
                        this.officeScope.RangeValue = this.officeScope.RangeDescription = "所有部门";
                    }
                }
                return this.officeScope;
            }
        }

        [XmlIgnore]
        public string OfficeScopeValue
        {
            get
            {
                return this.OfficeScope.RangeValue;
            }
            set
            {
                this.OfficeScope.RangeValue = this.OfficeScope.RangeDescription = value;
            }
        }

        /// <summary>
        /// Caches the role-type scope row, found or created the same way as OrganizeScope.
        /// </summary>
        [NonSerialized]
        private MCReceiptRange roleScope;

        [XmlIgnore]
        public MCReceiptRange RoleScope
        {
            get
            {
                if (this.roleScope == null)
                {
                    this.roleScope = this.ReceiptRangeList.Find(delegate(MCReceiptRange t) { return t.RangeType == ScopeTypes.角色类型.ToString(); });
                    if (this.roleScope == null)
                    {
                        this.roleScope = this.ReceiptRangeList.AddNew();
                        this.roleScope.MessageID = this.MessageID;
                        this.roleScope.RangeType = ScopeTypes.角色类型.ToString();
                        this.roleScope.RangeValue = this.roleScope.RangeDescription = "所有员工";
                    }
                }
                return this.roleScope;
            }
        }

        [XmlIgnore]
        public string RoleScopeValue
        {
            get
            {
                return this.RoleScope.RangeValue;
            }
            set
            {
                this.RoleScope.RangeValue = this.RoleScope.RangeDescription = value;
            }

        }

        /// <summary>
        /// Caches the company scope row. This one keeps value and description separate.
        /// </summary>
        [NonSerialized]
        private MCReceiptRange companyScope;

        [XmlIgnore]
        public MCReceiptRange CompanyScope
        {
            get
            {
                if (this.companyScope == null)
                {
                    this.companyScope = this.ReceiptRangeList.Find(delegate(MCReceiptRange t) { return t.RangeType == ScopeTypes.公司范围.ToString(); });
                    if (this.companyScope == null)
                    {
                        this.companyScope = this.ReceiptRangeList.AddNew();
                        this.companyScope.MessageID = this.MessageID;
                        this.companyScope.RangeType = ScopeTypes.公司范围.ToString();
                        // The default stores the code "All" with a separate readable description.
                        // CompanyScopeValue and CompanyScopeDesc then change the two
                        // independently.
                        this.companyScope.RangeValue = "All";
                        this.companyScope.RangeDescription = "所有单位";
                    }
                }
                return this.companyScope;

            }
        }

        [XmlIgnore]
        public string CompanyScopeValue
        {
            get
            {
                return this.CompanyScope.RangeValue;

            }
            set
            {
                this.CompanyScope.RangeValue = value;
            }
        }

        [XmlIgnore]
        public string CompanyScopeDesc
        {
            get
            {
                return this.CompanyScope.RangeDescription;
            }
            set
            {
                this.CompanyScope.RangeDescription = value;
            }
        }




        #endregion

        #region 邮件

        /// <summary>
        /// Loads the sender reference but ignores its result. Only the To address text and the
        /// subject are required, so mail with recipients only in CC or BCC is rejected.
        /// </summary>
        public List<string> FieldValidity2()
        {
            List<string> msg = new List<string>();
            this.GetSenderRef();
            if (string.IsNullOrEmpty(this.Sender)) msg.Add("发送方代码为空，可能是您当前使用的账号没有相应的员工资料。");
            if (string.IsNullOrEmpty(this.MessageType)) this.MType = MessageTypes.内部邮件;
            if (string.IsNullOrEmpty(this.ToAddress)) msg.Add("没有指定邮件接收人");
            if (string.IsNullOrEmpty(this.Subject)) msg.Add("没有输入邮件的主题");

            return msg;
        }

        /// <summary>
        /// Builds an unsaved internal-mail reply addressed only to the original sender, with the
        /// quoted body and a subject prefixed "回复:". ToAddress is filled from the receipter rows
        /// after they are added, because the address text is derived from them.
        /// </summary>
        public MCMessage Reply()
        {
            MCMessage noties = new MCMessage();
            noties.Subject = string.Format("回复:{0}", this.Subject);
            noties.Body.SetContentX(this.SetReplyContent(this.Body.GetContentX()));
            noties.MType = MessageTypes.内部邮件;
            noties.SetSenderInfo();
            noties.Status = SendStatus.未发送.ToString();
            noties.RelationMessageID = this.MessageID;
            noties.RelationMessageType = this.MessageType;
            MCReceipter x = noties.ReceipterList.AddNew();
            x.MessageID = noties.MessageID;
            x.Receipter = this.Sender;
            x.ReceipterName = this.SenderName;
            x.ReceiptType = ReceiptType.To.ToString();
            x.ReceiptStatus = ReceiptStatus.未阅读.ToString();
            noties.ToAddress = noties.ToAddressList.TextName;
            return noties;
        }

        /// <summary>
        /// Adds a separator, then the current user's signature when XSender, its signature row and
        /// the reply-use flag are all set, then a greeting to the original SenderName. The
        /// control's Rtf after these inserts becomes the reply body.
        /// </summary>
        private string SetReplyContent(string rtf)
        {
            string dRft = rtf;
            using (RtfControll c = new RtfControll(dRft))
            {
                c.InsertText("----------------------------以下是您在上封邮件内容-----------------------");
                if (this.XSender.IsPersistent && this.XSender.Idiograph.IsPersistent && this.XSender.Idiograph.UsageWithReply)
                {
                    c.InsertRtf(this.XSender.Idiograph.Idiograph);
                }
                c.InsertText(string.Format("{0},您好：\n\t\n", this.SenderName));
                dRft = c.Rtf;
            }
            return dRft;
        }

        /// <summary>
        /// Like Reply, but also copies the other recipients with their original receipt types, then
        /// rebuilds all three address texts from the rows.
        /// </summary>
        public MCMessage ReplyAll()
        {
            MCMessage reply = new MCMessage();
            reply.Subject = string.Format("回复:{0}", this.Subject);
            reply.Body.SetContentX(this.SetReplyContent(Body.GetContentX()));
            reply.MType = MessageTypes.内部邮件;
            reply.Status = SendStatus.未发送.ToString();
            reply.SetSenderInfo();
            reply.RelationMessageID = this.MessageID;
            reply.RelationMessageType = this.MessageType;
            MCReceipter p = reply.ReceipterList.AddNew();
            p.MessageID = reply.MessageID;
            p.Receipter = this.Sender;
            p.ReceipterName = this.SenderName;
            p.ReceiptType = ReceiptType.To.ToString();
            p.ReceiptStatus = ReceiptStatus.未阅读.ToString();

            this.ReceipterList.ForEach(delegate(MCReceipter t)
            {

                // Skips the original sender, who is already the first To row, and the replying
                // user, whose code SetSenderInfo has just written into reply.Sender. This keeps
                // anyone from being addressed twice or replying to themselves.
                if (!t.Receipter.Equals(this.Sender) && !t.Receipter.Equals(reply.Sender))
                {
                    MCReceipter pp = reply.ReceipterList.AddNew();
                    pp.MessageID = reply.MessageID;
                    pp.Receipter = t.Receipter;
                    pp.ReceipterName = t.ReceipterName;
                    pp.ReceiptType = t.ReceiptType;
                    pp.ReceiptStatus = ReceiptStatus.未阅读.ToString();
                }
            });
            reply.ToAddress = reply.ToAddressList.TextName;
            reply.CCAddress = reply.CCAddressList.TextName;
            reply.BCCAddress = reply.BCCAddressList.TextName;
            return reply;

        }

        /// <summary>
        /// Creates an unsaved forward with no recipients, linked back by RelationMessageID. It
        /// carries copies of all attachments.
        /// </summary>
        public MCMessage Transmit()
        {
            MCMessage msg = new MCMessage();
            msg.Subject = string.Format("转发:{0}", this.Subject);
            msg.Body.SetContentX(this.SetTransmitContent(this.Body.GetContentX()));
            msg.MType = MessageTypes.内部邮件;
            msg.Status = SendStatus.未发送.ToString();
            msg.SetSenderInfo();
            msg.RelationMessageID = this.MessageID;
            this.AttachmentList.ForEach(delegate(MCAttachment t)
            {
                // Clones are marked not persistent so saving inserts new attachment rows for the
                // new message. They keep the same AttachmentID, so the stored file content is
                // shared rather than uploaded again.
                MCAttachment bt = (MCAttachment)t.Clone();
                bt.IsPersistent = false;
                bt.MessageID = msg.MessageID;
                msg.AttachmentList.Add(bt);
            });
            return msg;

        }

        /// <summary>
        /// The separator names the forwarding user and the local machine's clock time, not server
        /// time. The current user's signature follows when enabled.
        /// </summary>
        private string SetTransmitContent(string rtf)
        {
            string dRft = rtf;
            using (RtfControll c = new RtfControll(dRft))
            {
                string ss = string.Format("----------------------------以下是您转发的上封邮件内容  转发人:{0} 转发日期:{1}-----------------------", G2UserSession.Current.UserName, System.DateTime.Now.ToString());
                c.InsertText(ss);
                if (this.XSender.IsPersistent && this.XSender.Idiograph.IsPersistent && this.XSender.Idiograph.UsageWithReply)
                {
                    c.InsertRtf(this.XSender.Idiograph.Idiograph);
                }
                c.InsertText(string.Format(",您好：\n\t\n"));
                dRft = c.Rtf;
            }
            return dRft;
        }
        /// <summary>
        /// Records a read for the current session's employee through the stored procedure. It
        /// returns true whatever the procedure does.
        /// </summary>
        public bool Readed()
        {
            Readed(this.MessageID, G2UserSession.Current.EmployeeId);
            return true;
        }

        /// <summary>
        /// Builds and saves at once an acknowledgement mail to the original sender, with status 发送
        /// and priority 一般. It skips Submit, so no validator, attachment check or notification
        /// runs. It returns the SaveAll result.
        /// </summary>
        public bool ReplyWithReceit()
        {
            MCMessage msg = new MCMessage();
            msg.Subject = string.Format("邮件收条:{0}", this.Subject);
            RtfControll t = new RtfControll();
            t.Text = string.Format("{0},您好：\n", this.SenderName);
            t.AppenText("\t已收到您的邮件，我将尽快就邮件的内容回复您。");
            // The signature is appended only when the current user has a saved signature flagged
            // for use with replies.
            if (this.XSender.IsPersistent && this.XSender.Idiograph.IsPersistent && this.XSender.Idiograph.UsageWithReply)
            {
                t.AppenText("\n");
                t.AppentRtf(this.XSender.Idiograph.Idiograph);
            }
            msg.Body.SetContentX(t.Rtf);
            msg.MType = MessageTypes.内部邮件;
            msg.SetSenderInfo();
            msg.MStatus = MessageStatus.发送;
            msg.Priority = PriorityType.一般.ToString();
            msg.RelationMessageID = this.MessageID;
            msg.RelationMessageType = this.MessageType;
            MCReceipter p = msg.ReceipterList.AddNew();
            p.MessageID = msg.MessageID;
            p.Receipter = this.Sender;
            p.ReceipterName = this.SenderName;
            p.ReceiptType = ReceiptType.To.ToString();
            p.ReceiptStatus = ReceiptStatus.未阅读.ToString();
            msg.ToAddress = msg.ToAddressList.TextName;
            return msg.SaveAll();

        }
        #endregion

        #region 短信

        /// <summary>
        /// The 4000-character limit is checked only when a recipient is present. For example, a
        /// 4001-character subject with an empty ToAddress reports only the missing recipient.
        /// </summary>
        public List<string> FieldValidity0()
        {
            List<string> msg = new List<string>();
            this.GetSenderRef();
            if (string.IsNullOrEmpty(this.Sender)) msg.Add("发送方代码为空，可能是您当前使用的账号没有相应的员工资料。");
            if (string.IsNullOrEmpty(this.MessageType)) this.MType = MessageTypes.内部短信;
            if (string.IsNullOrEmpty(this.ToAddress)) msg.Add("没有指定短信接收人"); else
            {
                if (!string.IsNullOrEmpty(this.Subject) && this.Subject.Length > 4000)
                {
                    msg.Add("短信内容太长，请控制在4000字以内。");
                }
            }
            if (string.IsNullOrEmpty(this.Subject)) msg.Add("没有输入短信内容");
            return msg;
        }

        /// <summary>
        /// The quoted reply text goes into Subject because a short message keeps its text there.
        /// Each AppendLine adds a line break after its piece. The result is unsaved and addressed
        /// only to the original sender.
        /// </summary>
        public MCMessage SMSReply()
        {
            MCMessage noties = new MCMessage();

            StringBuilder cont = new StringBuilder();
            cont.AppendLine(string.Format("{0},您好：\n\t\n", this.SenderName));
            cont.AppendLine(string.Format("\r\n"));
            cont.AppendLine("----------------------------以下是您在来信内容-----------------------");
            cont.AppendLine(string.Format("\r\n"));
            cont.AppendLine(this.Subject);

            noties.Subject = cont.ToString();
            noties.MType = MessageTypes.内部短信;
            noties.SetSenderInfo();
            noties.Status = SendStatus.未发送.ToString();
            MCReceipter x = noties.ReceipterList.AddNew();
            x.MessageID = noties.MessageID;
            x.Receipter = this.Sender;
            x.ReceipterName = this.SenderName;
            x.ReceiptType = ReceiptType.To.ToString();
            x.ReceiptStatus = ReceiptStatus.未阅读.ToString();
            noties.ToAddress = noties.ToAddressList.TextName;
            return noties;
        }

        /// <summary>
        /// The same text as SMSReply, addressed to the original sender and every other recipient
        /// except that sender, each keeping its original receipt type.
        /// </summary>
        public MCMessage SMSReplyAll()
        {
            MCMessage reply = new MCMessage();

            StringBuilder cont = new StringBuilder();
            cont.AppendLine(string.Format("{0},您好：\n\t\n", this.SenderName));
            cont.AppendLine(string.Format("\r\n"));
            cont.AppendLine("----------------------------以下是您在来信内容-----------------------");
            cont.AppendLine(string.Format("\r\n"));
            cont.AppendLine(this.Subject);

            reply.Subject = cont.ToString();
            reply.Status = SendStatus.未发送.ToString();
            reply.SetSenderInfo();
            MCReceipter p = reply.ReceipterList.AddNew();
            p.MessageID = reply.MessageID;
            p.Receipter = this.Sender;
            p.ReceipterName = this.SenderName;
            p.ReceiptType = ReceiptType.To.ToString();
            p.ReceiptStatus = ReceiptStatus.未阅读.ToString();

            this.ReceipterList.ForEach(delegate(MCReceipter t)
            {

                // Unlike ReplyAll, this comparison excludes only the original sender, so the
                // replying user stays on the list if they were a recipient.
                if (!t.Receipter.Equals(this.Sender))
                {
                    MCReceipter pp = reply.ReceipterList.AddNew();
                    pp.MessageID = reply.MessageID;
                    pp.Receipter = t.Receipter;
                    pp.ReceipterName = t.ReceipterName;
                    pp.ReceiptType = t.ReceiptType;
                    pp.ReceiptStatus = ReceiptStatus.未阅读.ToString();
                }
            });
            reply.ToAddress = reply.ToAddressList.TextName;
            reply.CCAddress = reply.CCAddressList.TextName;
            reply.BCCAddress = reply.BCCAddressList.TextName;
            return reply;

        }

        /// <summary>
        /// Copies only the text into a new unsaved short message. Recipients and attachments are
        /// not carried over.
        /// </summary>
        public MCMessage SMSTransmit()
        {
            MCMessage msg = new MCMessage();
            msg.Subject = this.Subject;
            msg.MType = MessageTypes.内部短信;
            msg.Status = SendStatus.未发送.ToString();
            msg.SetSenderInfo();
            return msg;
        }

        /// <summary>
        /// Same effect as Readed: it records a read for the current employee and returns true
        /// whatever the procedure does.
        /// </summary>
        public bool SMSReaded()
        {
            Readed(this.MessageID, G2UserSession.Current.EmployeeId);
            return true;
        }

        #endregion

        #region 移动短信

        /// <summary>
        /// Texts are limited to 240 characters. Every To recipient's mobile number is checked with
        /// SMSClient.Validity, and each failure adds its own message naming the recipient and the
        /// number.
        /// </summary>
        public List<string> FieldValidity1()
        {
            List<string> msg = new List<string>();
            this.GetSenderRef();
            if (string.IsNullOrEmpty(this.Sender)) msg.Add("发送方代码为空，可能是您当前使用的账号没有相应的员工资料。");
            if (string.IsNullOrEmpty(this.MessageType)) this.MType = MessageTypes.内部短信;
            if (string.IsNullOrEmpty(this.ToAddress)) msg.Add("没有指定短信接收人"); 
            if (string.IsNullOrEmpty(this.Subject)) msg.Add("没有输入短信内容"); else
            {
                if (this.Subject.Length > 240)
                {
                    msg.Add("短信内容太长，请控制在240字以内。");
                }
            }

            this.ToAddressList.ForEach(delegate(MCReceipter t)
            {
                if (!SMS.Controller.SMSClient.Validity(t.Mobile)) msg.Add(string.Format("接收人：{0}的手机号码没有维护或维护的手机号码格式不正确。(HTel:{1})", t.ReceipterName, t.Mobile));
            });

            return msg;
        }

        public List<string> MSMSubmit()
        {

            return null;
        }

        #endregion


        #region INotifyItem 成员

        /// <summary>
        /// The notifier's content is the message Subject, which holds the full text for short
        /// messages.
        /// </summary>
        public string Content
        {
            get
            {
                return this.Subject;
            }
            set
            {
                this.Subject = value;
            }
        }

        /// <summary>
        /// Raises OnMessageNoted with the click type when a handler is attached, and always returns
        /// true.
        /// </summary>
        public bool HandleClick(ITaskbarNotifier sender, TaskbarNotifierFormClickType clickType)
        {
            if (OnMessageNoted != null) OnMessageNoted(this, clickType);

            return true;
        }

        /// <summary>
        /// True only while ShowTimes is below 1, so the item is shown until its show count has been
        /// raised to one.
        /// </summary>
        public bool NeedShow()
        {
            return this.ShowTimes < 1;
        }

        /// <summary>
        /// The notifier identifies items by MessageID, so setting NotifyID changes the message id
        /// and raises its change events.
        /// </summary>
        public string NotifyID
        {
            get
            {
                return this.MessageID;
            }
            set
            {
                this.MessageID = value;
            }
        }

        /// <summary>
        /// The getter always returns 3 seconds, and assignments to it are ignored.
        /// </summary>
        public int ReshowIntervalSecond
        {
            get
            {
                return 3;
            }
            set
            {

            }
        }

        /// <summary>
        /// Held only in memory and starting at 0 for each object; NeedShow compares against it.
        /// </summary>
        public int ShowTimes
        {
            get
            {
                return this.showTimes;
            }
            set
            {
                this.showTimes = value;
            }
        }
        private int showTimes = 0;

        /// <summary>
        /// The title is the sender name, a comma, then SubmitTime as yyyy-MM-dd HH:mm:ss in 24-hour
        /// form.
        /// </summary>
        public string Title
        {
            get
            {
                return string.Format("{0},{1}", this.SenderName, this.SubmitTime.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            set
            {
                this.title = value;
            }
        }
        private string title = "短信通知";

        /// <summary>
        /// Raised by HandleClick and excluded from both binary and XML serialization, so handlers
        /// must be attached again after deserialization.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public G2MessageHandle OnMessageNoted;

        #endregion
     
    
 
        #region 便捷操作

        /// <summary>
        /// Records that the given receipter has read message msgId by calling SP_OA_MESSAGE_READED
        /// on the "BMS" datasource, passing the two arguments in that order.
        /// </summary>
        public static void Readed(string msgId, string receipter)
        {
            SqlProcedureBroker.ExecuteSPAsDataSet("BMS", "SP_OA_MESSAGE_READED", new object[] { msgId, receipter });
        }

        /// <summary>
        /// Passes its five arguments in order to SP_OA_SMS_NOTIFY on the "BMS" datasource. refId
        /// and refType are passed through without checks.
        /// </summary>
        public static void SMSNotify(string senderUser, string receipterUser, string contect, string refId, string refType)
        {
            SqlProcedureBroker.ExecuteSPAsDataSet("BMS", "SP_OA_SMS_NOTIFY", new object[] { senderUser, receipterUser, contect, refId, refType });
        }

        /// <summary>
        /// Calls SP_OA_ORDER_DELIVERY with the receiving company in place of a receiving user.
        /// Argument order must match the procedure's parameter order.
        /// </summary>
        public static void SMSOrderDilivery(string senderUser, string receipterCompany, string contect, string refId, string refType)
        {
            SqlProcedureBroker.ExecuteSPAsDataSet("BMS", "SP_OA_ORDER_DELIVERY", new object[] { senderUser, receipterCompany, contect, refId, refType });
        }

        /// <summary>
        /// The variant for SP_PT_OA_ORDER_DELIVERY inserts MainWarehouse as the third argument,
        /// ahead of the content.
        /// </summary>
        public static void SMSOrderDilivery4PT(string senderUser, string receipterCompany, string MainWarehouse, string contect, string refId, string refType)
        {
            SqlProcedureBroker.ExecuteSPAsDataSet("BMS", "SP_PT_OA_ORDER_DELIVERY", new object[] { senderUser, receipterCompany, MainWarehouse, contect, refId, refType });
        }

        /// <summary>
        /// Calls SP_OA_ORDER_CLEAR with the same refId and refType pair the notify helpers accept.
        /// </summary>
        public static void SMSClearNotify(string refId, string refType)
        {
            SqlProcedureBroker.ExecuteSPAsDataSet("BMS", "SP_OA_ORDER_CLEAR", new object[] { refId, refType });
        }
        #endregion


    }


}
