/*
 * Maps one row of a notice view into an entity that also serves as an IMessageView. FillEntity
 * reads a data reader row into a fresh instance through the property setters, so each mapped
 * column raises the base class's changing and changed notifications on that new object. The two
 * count properties are plain fields outside the column mapping. MessageID is generated on first
 * read when unset, and Message builds and caches an MCMessage from it.
 */
using System;
using ALLATRO.Persistence;
using MC.Entity;

namespace CYNOVIA.Entity
{
	[Serializable]
    [Table("BMS", "VWNotices", "VWNotices", "MsSqlServer", "电子公告", false)]
    public class VWNotices : PersistenceEntity, IMessageView
    {
        #region OBJECT_NAME
        public const string OBJECT_NAME = "VWNotices";

        #endregion
        #region 变量
        /// <summary>
        /// Cache for Message. Once set, it is kept even if MessageID later changes, so the message
        /// reflects the id at first access.
        /// </summary>
        private MCMessage m;
        public MCMessage Message
        {
            get
            {
                // On an instance with no MessageID, this read first triggers MessageID's own lazy
                // generation, so the MCMessage is built from a freshly created id.
                if (m == null)
                {
                    m = new MCMessage(MessageID);
                }
                return m;
            }
        }
        public void Receipted()
        {
        }
        #endregion
        #region 方法
        #region 转换方法
        /// <summary>
        /// Leaves this instance untouched: it creates a new VWNotices, fills it from the reader's
        /// current row and returns it, so the reader must already be positioned on a row. Columns
        /// are looked up by name, fifteen through the name constants and three through literals.
        /// All eighteen must be present, because a missing name makes the reader's indexer throw.
        /// </summary>
        public IMessageView FillEntity(System.Data.IDataReader reader)
        {
            VWNotices o = new VWNotices();
            // Assigning through the setter compares against the still-null field, so no id is
            // generated for the new object before the row's value is stored.
            o.MessageID = ConvertHelper.ConvertTo<System.String>(reader[VWNotices_MessageID]);
            o.WithAttachment = ConvertHelper.ConvertTo<System.Boolean>(reader[VWNotices_WithAttachment]);
            o.Priority = ConvertHelper.ConvertTo<System.Int32>(reader[VWNotices_Priority]);
            o.Contacter = ConvertHelper.ConvertTo<System.String>(reader[VWNotices_Contacter]);
            o.ContacterName = ConvertHelper.ConvertTo<System.String>(reader[VWNotices_ContacterName]);
            o.Subject = ConvertHelper.ConvertTo<System.String>(reader[VWNotices_Subject]);
            o.MessageTime = ConvertHelper.ConvertTo<System.DateTime>(reader[VWNotices_MessageTime]);
            o.DisabledTime = ConvertHelper.ConvertTo<System.DateTime>(reader[VWNotices_DisabledTime]);
            o.SendStatus = ConvertHelper.ConvertTo<System.String>(reader[VWNotices_SendStatus]);
            o.ReceiptStatus = ConvertHelper.ConvertTo<System.String>(reader[VWNotices_ReceiptStatus]);
            o.Sender = ConvertHelper.ConvertTo<System.String>(reader[VWNotices_Sender]);
            o.SenderName = ConvertHelper.ConvertTo<System.String>(reader[VWNotices_SenderName]);
            o.SendCompany = ConvertHelper.ConvertTo<System.String>(reader[VWNotices_SendCompany]);
            o.SendDepartment = ConvertHelper.ConvertTo<System.String>(reader[VWNotices_SendDepartment]);
            o.ReceipterName = ConvertHelper.ConvertTo<System.String>(reader[VWNotices_ReceipterName]);
            // These three columns are read by literal names. ReceiptedCount and UnOpenCount go
            // into plain fields with no notifications. CompanyShortName uses the same literal that
            // its setter passes as the property key.
            o.ReceiptedCount = ConvertHelper.ConvertTo<System.Int32>(reader["ReceiptedCount"]);
            o.UnOpenCount = ConvertHelper.ConvertTo<System.Int32>(reader["UnOpenCount"]);
            o.CompanyShortName = ConvertHelper.ConvertTo<System.String>(reader["CompanyShortName"]);
            // The result is typed as IMessageView, so callers reach its VWNotices members only by
            // casting.
            return o;
        }
        #endregion 转换方法

        #endregion
        #region 构造函数

        public VWNotices()
        {
        }

        #endregion
        #region 属性

        #region MessageID 消息
        public const string VWNotices_MessageID = "MessageID";
        private System.String m_MessageID;

        [Column(1, "RowGuid", "MessageID", "MessageID", "消息", "VarChar", 50, -1, true, false, false, false, 1, 1, true, false,false, null,FieldDomainType.GlobalID)]
        public System.String MessageID
        {
            // On first read, a null id is replaced by NewID's result cast to string. This writes
            // the field directly, so no change notification fires for the generated value.
            get
            {if (m_MessageID == null) m_MessageID =(System.String)NewID();
             return m_MessageID; 
            }
			set
			{
				// This follows the same pattern as every mapped setter here. An equal value
				// returns early; otherwise changing fires with the old value still stored, and
				// changed fires after the update.
				if (m_MessageID == value) return;
				System.String oldValue = m_MessageID;
				OnPropertyValueChanging(this, VWNotices_MessageID, oldValue, value);
				m_MessageID = value;
				OnPropertyValueChanged(this, VWNotices_MessageID, oldValue, value);
			}
        }
		#endregion // End of MessageID


        /// <summary>
        /// True for any ReceiptStatus other than the exact unread-status literal, including null or
        /// empty, so a row with no status counts as read.
        /// </summary>
        public bool IsRead
        {
            get { return this.ReceiptStatus != "未阅读"; }
        }

        #region WithAttachment 附件标示
        public const string VWNotices_WithAttachment = "WithAttachment";
        /// <summary>
        /// Defaults to false until assigned. FillEntity converts the bit column through
        /// ConvertHelper into this bool.
        /// </summary>
        private System.Boolean m_WithAttachment;

        [Column(2, "", "WithAttachment", "WithAttachment", "附件标示", "Bit", 1, 0, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.Boolean WithAttachment
        {
            get { return m_WithAttachment; }
			set
			{
				if (m_WithAttachment == value) return;
				System.Boolean oldValue = m_WithAttachment;
				OnPropertyValueChanging(this, VWNotices_WithAttachment, oldValue, value);
				m_WithAttachment = value;
				OnPropertyValueChanged(this, VWNotices_WithAttachment, oldValue, value);
			}
        }
		#endregion // End of WithAttachment
        #region Priority 优先级
        public const string VWNotices_Priority = "Priority";
        /// <summary>
        /// An unset priority stays 0, the Int32 default, until the setter or FillEntity assigns it.
        /// </summary>
        private System.Int32 m_Priority;

        [Column(3, "", "Priority", "Priority", "优先级", "Int", -1, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.Int32 Priority
        {
            get { return m_Priority; }
			set
			{
				if (m_Priority == value) return;
				System.Int32 oldValue = m_Priority;
				OnPropertyValueChanging(this, VWNotices_Priority, oldValue, value);
				m_Priority = value;
				OnPropertyValueChanged(this, VWNotices_Priority, oldValue, value);
			}
        }
		#endregion // End of Priority
        #region Contacter 联系人
        public const string VWNotices_Contacter = "Contacter";
        private System.String m_Contacter;

        [Column(4, "", "Contacter", "Contacter", "联系人", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.String Contacter
        {
            get { return m_Contacter; }
			set
			{
				if (m_Contacter == value) return;
				System.String oldValue = m_Contacter;
				OnPropertyValueChanging(this, VWNotices_Contacter, oldValue, value);
				m_Contacter = value;
				OnPropertyValueChanged(this, VWNotices_Contacter, oldValue, value);
			}
        }
		#endregion // End of Contacter
        #region ContacterName 联系人名称
        public const string VWNotices_ContacterName = "ContacterName";
        private System.String m_ContacterName;

        [Column(5, "", "ContacterName", "ContacterName", "联系人名称", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.String ContacterName
        {
            get { return m_ContacterName; }
			set
			{
				if (m_ContacterName == value) return;
				System.String oldValue = m_ContacterName;
				OnPropertyValueChanging(this, VWNotices_ContacterName, oldValue, value);
				m_ContacterName = value;
				OnPropertyValueChanged(this, VWNotices_ContacterName, oldValue, value);
			}
        }
        /// <summary>
        /// This property has no name constant. Both notifications and FillEntity use the literal
        /// name, so a rename must change all three places.
        /// </summary>
        private System.String m_CompanyShortName;

        [Column(5, "", "CompanyShortName", "CompanyShortName", "所在单位", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BoolChoice)]
        public System.String CompanyShortName
        {
            get { return m_CompanyShortName; }
            set
            {
                if (m_CompanyShortName == value) return;
                System.String oldValue = m_CompanyShortName;
                OnPropertyValueChanging(this, "CompanyShortName", oldValue, value);
                m_CompanyShortName = value;
                OnPropertyValueChanged(this, "CompanyShortName", oldValue, value);
            }
        }
		#endregion // End of ContacterName
        #region Subject 主题
        public const string VWNotices_Subject = "Subject";
        private System.String m_Subject;

        [Column(6, "", "Subject", "Subject", "主题", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.String Subject
        {
            get { return m_Subject; }
			set
			{
				if (m_Subject == value) return;
				System.String oldValue = m_Subject;
				OnPropertyValueChanging(this, VWNotices_Subject, oldValue, value);
				m_Subject = value;
				OnPropertyValueChanged(this, VWNotices_Subject, oldValue, value);
			}
        }
		#endregion // End of Subject
        #region MessageTime 公告时间
        public const string VWNotices_MessageTime = "MessageTime";
        private System.DateTime m_MessageTime;

        [Column(7, "", "MessageTime", "MessageTime", "公告时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.DateTime MessageTime
        {
            get { return m_MessageTime; }
			set
			{
				// DateTime compares by value, so reassigning the same instant raises no
				// notification. An unset time stays DateTime.MinValue.
				if (m_MessageTime == value) return;
				System.DateTime oldValue = m_MessageTime;
				OnPropertyValueChanging(this, VWNotices_MessageTime, oldValue, value);
				m_MessageTime = value;
				OnPropertyValueChanged(this, VWNotices_MessageTime, oldValue, value);
			}
        }
		#endregion // End of MessageTime
        #region DisabledTime 公告时间
        public const string VWNotices_DisabledTime = "DisabledTime";
        private System.DateTime m_DisabledTime;

        [Column(7, "", "DisabledTime", "DisabledTime", "公告时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.DateTime DisabledTime
        {
            get { return m_DisabledTime; }
			set
			{
				if (m_DisabledTime == value) return;
				System.DateTime oldValue = m_DisabledTime;
				OnPropertyValueChanging(this, VWNotices_DisabledTime, oldValue, value);
				m_DisabledTime = value;
				OnPropertyValueChanged(this, VWNotices_DisabledTime, oldValue, value);
			}
        }
		#endregion // End of DisabledTime
        #region SendStatus 发送状态
        public const string VWNotices_SendStatus = "SendStatus";
        private System.String m_SendStatus;

        [Column(8, "", "SendStatus", "SendStatus", "发送状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.String SendStatus
        {
            get { return m_SendStatus; }
			set
			{
				if (m_SendStatus == value) return;
				System.String oldValue = m_SendStatus;
				OnPropertyValueChanging(this, VWNotices_SendStatus, oldValue, value);
				m_SendStatus = value;
				OnPropertyValueChanged(this, VWNotices_SendStatus, oldValue, value);
			}
        }
		#endregion // End of SendStatus
        #region ReceiptStatus 接收状态
        public const string VWNotices_ReceiptStatus = "ReceiptStatus";
        private System.String m_ReceiptStatus;

        [Column(9, "", "ReceiptStatus", "ReceiptStatus", "接收状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.String ReceiptStatus
        {
            get { return m_ReceiptStatus; }
			set
			{
				// IsRead has no field of its own and follows each value stored here at once.
				// Changing ReceiptStatus raises no separate notification for IsRead.
				if (m_ReceiptStatus == value) return;
				System.String oldValue = m_ReceiptStatus;
				OnPropertyValueChanging(this, VWNotices_ReceiptStatus, oldValue, value);
				m_ReceiptStatus = value;
				OnPropertyValueChanged(this, VWNotices_ReceiptStatus, oldValue, value);
			}
        }
		#endregion // End of ReceiptStatus
        #region Sender 发件人
        public const string VWNotices_Sender = "Sender";
        private System.String m_Sender;

        [Column(10, "", "Sender", "Sender", "发件人", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.String Sender
        {
            get { return m_Sender; }
			set
			{
				if (m_Sender == value) return;
				System.String oldValue = m_Sender;
				OnPropertyValueChanging(this, VWNotices_Sender, oldValue, value);
				m_Sender = value;
				OnPropertyValueChanged(this, VWNotices_Sender, oldValue, value);
			}
        }
		#endregion // End of Sender
        #region SenderName 发件人名称
        public const string VWNotices_SenderName = "SenderName";
        private System.String m_SenderName;

        [Column(11, "", "SenderName", "SenderName", "发件人名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.String SenderName
        {
            get { return m_SenderName; }
			set
			{
				if (m_SenderName == value) return;
				System.String oldValue = m_SenderName;
				OnPropertyValueChanging(this, VWNotices_SenderName, oldValue, value);
				m_SenderName = value;
				OnPropertyValueChanged(this, VWNotices_SenderName, oldValue, value);
			}
        }
		#endregion // End of SenderName
        #region SendCompany 发布公司
        public const string VWNotices_SendCompany = "SendCompany";
        private System.String m_SendCompany;

        [Column(12, "公司", "SendCompany", "SendCompany", "发布公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.String SendCompany
        {
            get { return m_SendCompany; }
			set
			{
				if (m_SendCompany == value) return;
				System.String oldValue = m_SendCompany;
				OnPropertyValueChanging(this, VWNotices_SendCompany, oldValue, value);
				m_SendCompany = value;
				OnPropertyValueChanged(this, VWNotices_SendCompany, oldValue, value);
			}
        }
		#endregion // End of SendCompany
        #region SendDepartment 发布部门
        public const string VWNotices_SendDepartment = "SendDepartment";
        private System.String m_SendDepartment;

        [Column(13, "", "SendDepartment", "SendDepartment", "发布部门", "NVarChar", 30, -1, false, false, true, false, 0, 0, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.String SendDepartment
        {
            get { return m_SendDepartment; }
			set
			{
				if (m_SendDepartment == value) return;
				System.String oldValue = m_SendDepartment;
				OnPropertyValueChanging(this, VWNotices_SendDepartment, oldValue, value);
				m_SendDepartment = value;
				OnPropertyValueChanged(this, VWNotices_SendDepartment, oldValue, value);
			}
        }
		#endregion // End of SendDepartment
        #region ReceipterName 收件人
        public const string VWNotices_ReceipterName = "ReceipterName";
        private System.String m_ReceipterName;

        [Column(14, "", "ReceipterName", "ReceipterName", "收件人", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
        public System.String ReceipterName
        {
            get { return m_ReceipterName; }
			set
			{
				if (m_ReceipterName == value) return;
				System.String oldValue = m_ReceipterName;
				OnPropertyValueChanging(this, VWNotices_ReceipterName, oldValue, value);
				m_ReceipterName = value;
				OnPropertyValueChanged(this, VWNotices_ReceipterName, oldValue, value);
			}
        }
		#endregion // End of ReceipterName
		
		/// <summary>
		/// This field sits outside the column mapping: it has no Column attribute, and its setter
		/// calls neither OnPropertyValueChanging nor OnPropertyValueChanged. FillEntity fills it
		/// from the literal ReceiptedCount column.
		/// </summary>
		private int _ReceiptedCount;

		public int ReceiptedCount {
			get { return _ReceiptedCount; }
			set { _ReceiptedCount = value; }
		}
		
		/// <summary>
		/// Works like ReceiptedCount: a plain field with no notifications, filled from the
		/// UnOpenCount column.
		/// </summary>
		private int _UnOpenCount;

		public int UnOpenCount {
			get { return _UnOpenCount; }
			set { _UnOpenCount = value; }
		}

		/// <summary>
		/// An explicit interface implementation, reachable only through an IMessageView reference.
		/// It reads and writes the base IsSelected, so both views share one flag.
		/// </summary>
		bool IMessageView.IsSelected {
			get {
				return base.IsSelected;
			}
			set {
				base.IsSelected=value;
			}
		}

		#endregion // End of Properties
    }
}
