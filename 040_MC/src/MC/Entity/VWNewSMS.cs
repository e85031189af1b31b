/*
 * Holds one row of the VWNewSMS view, as named by the Table attribute, in a serializable entity
 * built on PersistenceEntity. Each column is kept in a private field and exposed through a
 * property whose ColumnAttribute carries that column's metadata. Every setter follows one
 * sequence: it returns early on an unchanged value, keeps the old value, calls
 * OnPropertyValueChanging, stores the new value, and then calls OnPropertyValueChanged. The string
 * constants hold the property names that the setters pass to both hooks, so a handler can tell
 * which property moved.
 */
using System;
using System.Xml.Serialization;

using ALLATRO.Persistence;

namespace MC.Entity
{
	/// <summary>
	/// 表/视图：VWNewSMS 说明：最新的消息 视图.
	/// </summary>
	[Serializable()]
	[Table("BMS", "VWNewSMS", "VWNewSMS", "MsSqlServer", @"消息", false)]
	public class VWNewSMS : PersistenceEntity
	{
		/// <summary>
		/// 实体类型，值 = "VWNewSMS"
		/// </summary>
		public const string OBJECT_NAME = "VWNewSMS";
		/// <summary>
		/// 属性名称
		/// </summary>
		public const string VWNewSMS_MessageID = "MessageID";
		/// <summary>
		/// Each constant's text matches its property's name, and the setters pass these constants
		/// to the change hooks. If a property is renamed and its constant is not, changes are
		/// reported under the old name.
		/// </summary>
		public const string VWNewSMS_Receipter = "Receipter";
		public const string VWNewSMS_RelationMessageID = "RelationMessageID";
		public const string VWNewSMS_SendCompany = "SendCompany";
		public const string VWNewSMS_SendDepartment = "SendDepartment";
		public const string VWNewSMS_Sender = "Sender";
		public const string VWNewSMS_SenderName = "SenderName";
		public const string VWNewSMS_MessageType = "MessageType";
		public const string VWNewSMS_ToAddress = "ToAddress";
		public const string VWNewSMS_CCAddress = "CCAddress";
		public const string VWNewSMS_BCCAddress = "BCCAddress";
		public const string VWNewSMS_SubmitTime = "SubmitTime";
		public const string VWNewSMS_EfficientTime = "EfficientTime";
		public const string VWNewSMS_DisabledTime = "DisabledTime";
		public const string VWNewSMS_ReceiptRequire = "ReceiptRequire";
		public const string VWNewSMS_Subject = "Subject";
		public const string VWNewSMS_Priority = "Priority";
		public const string VWNewSMS_Status = "Status";
		public const string VWNewSMS_IsSended = "IsSended";
		public const string VWNewSMS_IsValidity = "IsValidity";
		public const string VWNewSMS_IsDeleted = "IsDeleted";
		public const string VWNewSMS_RelationMessageType = "RelationMessageType";
		public const string VWNewSMS_CreateUser = "CreateUser";
		public const string VWNewSMS_CreateDatetime = "CreateDatetime";
		public const string VWNewSMS_LastUpdateUser = "LastUpdateUser";
		public const string VWNewSMS_LastUpdateDatetime = "LastUpdateDatetime";
		public const string VWNewSMS_DataTimeStamp = "DataTimeStamp";
		/// <summary>
		/// 构造函数
		/// </summary>
		public VWNewSMS()
		{
		}
		/// <summary>
		/// Backing field for MessageID. The constructor sets no field, so a new instance holds null
		/// here until the setter runs.
		/// </summary>
		private string m_MessageID;
		/// <summary>
		/// 消息ID
		/// 类型: varchar(50), Not Null
		/// 默认：[RowGuid]
		/// </summary>
		[ColumnAttribute(1, "RowGuid", "MessageID", "MessageID", "消息ID", "VarChar", 50, -1, true, 
			true, false, false, 0, 0, true, false, false, null, ALLATRO.Persistence.FieldDomainType.GUID)]
		public string MessageID
		{
			// Reading returns the field directly and never calls either change hook.
			get
			{
				return m_MessageID;
			}
			set
			{
				// Guard that skips the hooks when nothing changes. String == compares contents, so
				// an equal string from another instance counts as unchanged. Null and "" count as
				// different, so switching between them fires both hooks.
				if( m_MessageID == value ) return;
				// Captures the value before it is overwritten, so both hooks receive the old value
				// next to the new one. The cast is to the field's own type and does not change the
				// value.
				string itemValue = (string)m_MessageID;
				// Runs before the store, so during this call the MessageID getter still returns
				// the old value.
				OnPropertyValueChanging( this, VWNewSMS_MessageID, itemValue, value );
				// If OnPropertyValueChanging throws, this line is never reached and the field
				// keeps its old value. OnPropertyValueChanged is then skipped as well.
				m_MessageID = value;
				// Runs after the store, so a handler that reads MessageID here sees the new value.
				// The handler also gets the old value as an argument.
				OnPropertyValueChanged( this, VWNewSMS_MessageID, itemValue, value );
			}
		}
		/// <summary>
		/// Receipter starts as null and uses the same guarded setter sequence as MessageID.
		/// </summary>
		private string m_Receipter;
		/// <summary>
		/// 接收方
		/// 类型: nvarchar(30)
		/// 
		/// </summary>
		[ColumnAttribute(2, "", "Receipter", "Receipter", "接收方", "NVarChar", 30, -1, true, 
			true, false, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string Receipter
		{
			get
			{
				return m_Receipter;
			}
			set
			{
				// For example, setting "A" on a null field fires both hooks with old null and new
				// "A". Setting "A" a second time returns here and fires nothing.
				if( m_Receipter == value ) return;
				string itemValue = (string)m_Receipter;
				OnPropertyValueChanging( this, VWNewSMS_Receipter, itemValue, value );
				m_Receipter = value;
				// The Changed hook fires only after a real change, because an equal value has
				// already returned at the guard.
				OnPropertyValueChanged( this, VWNewSMS_Receipter, itemValue, value );
			}
		}
		/// <summary>
		/// RelationMessageID starts as null. Its setter makes no check that the value refers to
		/// another message; any string is stored.
		/// </summary>
		private string m_RelationMessageID;
		/// <summary>
		/// 关联消息
		/// 类型: varchar(50)
		/// 
		/// </summary>
		[ColumnAttribute(3, "RowGuid", "RelationMessageID", "RelationMessageID", "关联消息", "VarChar", 50, -1, false, 
			true, true, false, 0, 0, true, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string RelationMessageID
		{
			get
			{
				return m_RelationMessageID;
			}
			set
			{
				// The same equality guard applies, so clearing an already-null RelationMessageID
				// with null is a no-op.
				if( m_RelationMessageID == value ) return;
				string itemValue = (string)m_RelationMessageID;
				OnPropertyValueChanging( this, VWNewSMS_RelationMessageID, itemValue, value );
				m_RelationMessageID = value;
				OnPropertyValueChanged( this, VWNewSMS_RelationMessageID, itemValue, value );
			}
		}
		/// <summary>
		/// The attribute names a default for SendCompany, but the constructor does not apply it. A
		/// new instance therefore holds null here until the property is assigned.
		/// </summary>
		private string m_SendCompany;
		/// <summary>
		/// 发布公司
		/// 类型: nvarchar(30)
		/// 默认：[公司]
		/// </summary>
		[ColumnAttribute(4, "公司", "SendCompany", "SendCompany", "发布公司", "NVarChar", 30, -1, false, 
			true, true, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string SendCompany
		{
			get
			{
				return m_SendCompany;
			}
			set
			{
				// The setter does no length check against the declared 30 characters. A longer
				// string is stored and reported to the hooks like any other value.
				if( m_SendCompany == value ) return;
				string itemValue = (string)m_SendCompany;
				OnPropertyValueChanging( this, VWNewSMS_SendCompany, itemValue, value );
				m_SendCompany = value;
				OnPropertyValueChanged( this, VWNewSMS_SendCompany, itemValue, value );
			}
		}
		/// <summary>
		/// SendDepartment starts as null and has no default in its attribute.
		/// </summary>
		private string m_SendDepartment;
		/// <summary>
		/// 发布部门
		/// 类型: nvarchar(30)
		/// 
		/// </summary>
		[ColumnAttribute(5, "", "SendDepartment", "SendDepartment", "发布部门", "NVarChar", 30, -1, false, 
			true, true, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string SendDepartment
		{
			get
			{
				return m_SendDepartment;
			}
			set
			{
				if( m_SendDepartment == value ) return;
				string itemValue = (string)m_SendDepartment;
				OnPropertyValueChanging( this, VWNewSMS_SendDepartment, itemValue, value );
				m_SendDepartment = value;
				OnPropertyValueChanged( this, VWNewSMS_SendDepartment, itemValue, value );
			}
		}
		/// <summary>
		/// Sender starts as null and follows the same change sequence as the other string
		/// properties.
		/// </summary>
		private string m_Sender;
		/// <summary>
		/// 发送方
		/// 类型: nvarchar(30)
		/// 
		/// </summary>
		[ColumnAttribute(6, "", "Sender", "Sender", "发送方", "NVarChar", 30, -1, false, 
			true, true, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string Sender
		{
			get
			{
				return m_Sender;
			}
			set
			{
				if( m_Sender == value ) return;
				string itemValue = (string)m_Sender;
				OnPropertyValueChanging( this, VWNewSMS_Sender, itemValue, value );
				m_Sender = value;
				OnPropertyValueChanged( this, VWNewSMS_Sender, itemValue, value );
			}
		}
		/// <summary>
		/// SenderName's summary marks the column as not null, but the setter does no null or length
		/// check. A null or longer string is stored and passed to both hooks unchanged.
		/// </summary>
		private string m_SenderName;
		/// <summary>
		/// 发送方名称
		/// 类型: nvarchar(255), Not Null
		/// 
		/// </summary>
		[ColumnAttribute(7, "", "SenderName", "SenderName", "发送方名称", "NVarChar", 255, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string SenderName
		{
			get
			{
				return m_SenderName;
			}
			set
			{
				// An unchanged SenderName fires no hooks. The old value is captured only after
				// this check.
				if( m_SenderName == value ) return;
				string itemValue = (string)m_SenderName;
				OnPropertyValueChanging( this, VWNewSMS_SenderName, itemValue, value );
				m_SenderName = value;
				OnPropertyValueChanged( this, VWNewSMS_SenderName, itemValue, value );
			}
		}
		/// <summary>
		/// MessageType holds free text. The setter accepts any string, and nothing in this class
		/// limits it to a fixed set of types.
		/// </summary>
		private string m_MessageType;
		/// <summary>
		/// 消息类型
		/// 类型: nvarchar(20), Not Null
		/// 
		/// </summary>
		[ColumnAttribute(8, "", "MessageType", "MessageType", "消息类型", "NVarChar", 20, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string MessageType
		{
			get
			{
				return m_MessageType;
			}
			set
			{
				if( m_MessageType == value ) return;
				string itemValue = (string)m_MessageType;
				OnPropertyValueChanging( this, VWNewSMS_MessageType, itemValue, value );
				m_MessageType = value;
				OnPropertyValueChanged( this, VWNewSMS_MessageType, itemValue, value );
			}
		}
		/// <summary>
		/// ToAddress is a single string, not a list. The setter stores whatever is assigned and
		/// does not parse or split it.
		/// </summary>
		private string m_ToAddress;
		/// <summary>
		/// 接收地址
		/// 类型: nvarchar(1024), Not Null
		/// 
		/// </summary>
		[ColumnAttribute(9, "", "ToAddress", "ToAddress", "接收地址", "NVarChar", 1024, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string ToAddress
		{
			get
			{
				return m_ToAddress;
			}
			set
			{
				if( m_ToAddress == value ) return;
				string itemValue = (string)m_ToAddress;
				OnPropertyValueChanging( this, VWNewSMS_ToAddress, itemValue, value );
				m_ToAddress = value;
				OnPropertyValueChanged( this, VWNewSMS_ToAddress, itemValue, value );
			}
		}
		/// <summary>
		/// CCAddress behaves like ToAddress: it is one string, stored as given.
		/// </summary>
		private string m_CCAddress;
		/// <summary>
		/// 抄送地址
		/// 类型: nvarchar(1024), Not Null
		/// 
		/// </summary>
		[ColumnAttribute(10, "", "CCAddress", "CCAddress", "抄送地址", "NVarChar", 1024, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string CCAddress
		{
			get
			{
				return m_CCAddress;
			}
			set
			{
				if( m_CCAddress == value ) return;
				string itemValue = (string)m_CCAddress;
				OnPropertyValueChanging( this, VWNewSMS_CCAddress, itemValue, value );
				m_CCAddress = value;
				OnPropertyValueChanged( this, VWNewSMS_CCAddress, itemValue, value );
			}
		}
		/// <summary>
		/// BCCAddress behaves like ToAddress and CCAddress, and starts as null.
		/// </summary>
		private string m_BCCAddress;
		/// <summary>
		/// 暗送地址
		/// 类型: nvarchar(1024), Not Null
		/// 
		/// </summary>
		[ColumnAttribute(11, "", "BCCAddress", "BCCAddress", "暗送地址", "NVarChar", 1024, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string BCCAddress
		{
			get
			{
				return m_BCCAddress;
			}
			set
			{
				if( m_BCCAddress == value ) return;
				string itemValue = (string)m_BCCAddress;
				OnPropertyValueChanging( this, VWNewSMS_BCCAddress, itemValue, value );
				m_BCCAddress = value;
				OnPropertyValueChanged( this, VWNewSMS_BCCAddress, itemValue, value );
			}
		}
		/// <summary>
		/// DateTime is a value type, so SubmitTime starts at DateTime.MinValue rather than null
		/// until it is assigned.
		/// </summary>
		private DateTime m_SubmitTime;
		/// <summary>
		/// 发送时间
		/// 类型: datetime, Not Null
		/// 
		/// </summary>
		[ColumnAttribute(12, "", "SubmitTime", "SubmitTime", "发送时间", "DateTime", -1, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public DateTime SubmitTime
		{
			get
			{
				return m_SubmitTime;
			}
			set
			{
				// DateTime == compares ticks only and ignores Kind. A local time and a UTC time
				// with equal ticks count as equal here and fire no hook.
				if( m_SubmitTime == value ) return;
				DateTime itemValue = (DateTime)m_SubmitTime;
				OnPropertyValueChanging( this, VWNewSMS_SubmitTime, itemValue, value );
				m_SubmitTime = value;
				OnPropertyValueChanged( this, VWNewSMS_SubmitTime, itemValue, value );
			}
		}
		/// <summary>
		/// EfficientTime starts at DateTime.MinValue, like the other DateTime fields.
		/// </summary>
		private DateTime m_EfficientTime;
		/// <summary>
		/// 生效时间
		/// 类型: datetime, Not Null
		/// 
		/// </summary>
		[ColumnAttribute(13, "", "EfficientTime", "EfficientTime", "生效时间", "DateTime", -1, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public DateTime EfficientTime
		{
			get
			{
				return m_EfficientTime;
			}
			set
			{
				// The setter makes no check that EfficientTime comes before or after DisabledTime.
				// Each property changes on its own.
				if( m_EfficientTime == value ) return;
				DateTime itemValue = (DateTime)m_EfficientTime;
				OnPropertyValueChanging( this, VWNewSMS_EfficientTime, itemValue, value );
				m_EfficientTime = value;
				OnPropertyValueChanged( this, VWNewSMS_EfficientTime, itemValue, value );
			}
		}
		/// <summary>
		/// DisabledTime starts at DateTime.MinValue and has the same tick-based equality guard as
		/// SubmitTime.
		/// </summary>
		private DateTime m_DisabledTime;
		/// <summary>
		/// 失效时间
		/// 类型: datetime, Not Null
		/// 
		/// </summary>
		[ColumnAttribute(14, "", "DisabledTime", "DisabledTime", "失效时间", "DateTime", -1, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public DateTime DisabledTime
		{
			get
			{
				return m_DisabledTime;
			}
			set
			{
				if( m_DisabledTime == value ) return;
				DateTime itemValue = (DateTime)m_DisabledTime;
				OnPropertyValueChanging( this, VWNewSMS_DisabledTime, itemValue, value );
				m_DisabledTime = value;
				OnPropertyValueChanged( this, VWNewSMS_DisabledTime, itemValue, value );
			}
		}
		/// <summary>
		/// ReceiptRequire starts as false, which is the C# default for bool.
		/// </summary>
		private bool m_ReceiptRequire;
		/// <summary>
		/// 是否需要回执
		/// 类型: bit, Not Null
		/// 默认：(0)
		/// </summary>
		[ColumnAttribute(15, "", "ReceiptRequire", "ReceiptRequire", "是否需要回执", "Bit", 1, 0, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public bool ReceiptRequire
		{
			get
			{
				return m_ReceiptRequire;
			}
			set
			{
				// A bool has only two states. Setting true on a false field fires both hooks once
				// with old false and new true, and setting true again does nothing.
				if( m_ReceiptRequire == value ) return;
				bool itemValue = (bool)m_ReceiptRequire;
				OnPropertyValueChanging( this, VWNewSMS_ReceiptRequire, itemValue, value );
				m_ReceiptRequire = value;
				OnPropertyValueChanged( this, VWNewSMS_ReceiptRequire, itemValue, value );
			}
		}
		/// <summary>
		/// Subject starts as null. The setter does no length check against the declared 1024
		/// characters.
		/// </summary>
		private string m_Subject;
		/// <summary>
		/// 主题
		/// 类型: nvarchar(1024), Not Null
		/// 
		/// </summary>
		[ColumnAttribute(16, "", "Subject", "Subject", "主题", "NVarChar", 1024, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string Subject
		{
			get
			{
				return m_Subject;
			}
			set
			{
				if( m_Subject == value ) return;
				string itemValue = (string)m_Subject;
				OnPropertyValueChanging( this, VWNewSMS_Subject, itemValue, value );
				m_Subject = value;
				OnPropertyValueChanged( this, VWNewSMS_Subject, itemValue, value );
			}
		}
		/// <summary>
		/// The attribute names a default of medium priority, but the constructor leaves the field
		/// null. The setter accepts any string.
		/// </summary>
		private string m_Priority;
		/// <summary>
		/// 优先级
		/// 类型: nvarchar(20), Not Null
		/// 默认：('中等')
		/// </summary>
		[ColumnAttribute(17, "", "Priority", "Priority", "优先级", "NVarChar", 20, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string Priority
		{
			get
			{
				return m_Priority;
			}
			set
			{
				if( m_Priority == value ) return;
				string itemValue = (string)m_Priority;
				OnPropertyValueChanging( this, VWNewSMS_Priority, itemValue, value );
				m_Priority = value;
				OnPropertyValueChanged( this, VWNewSMS_Priority, itemValue, value );
			}
		}
		/// <summary>
		/// The attribute names a default of Waiting for Status, but the constructor does not set
		/// it, so the field starts as null.
		/// </summary>
		private string m_Status;
		/// <summary>
		/// 状态
		/// 类型: nvarchar(10), Not Null
		/// 默认：('Waiting')
		/// </summary>
		[ColumnAttribute(18, "", "Status", "Status", "状态", "NVarChar", 10, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string Status
		{
			get
			{
				return m_Status;
			}
			set
			{
				// Status is compared as text. A value that differs only in letter case counts as a
				// change and fires both hooks.
				if( m_Status == value ) return;
				string itemValue = (string)m_Status;
				OnPropertyValueChanging( this, VWNewSMS_Status, itemValue, value );
				m_Status = value;
				OnPropertyValueChanged( this, VWNewSMS_Status, itemValue, value );
			}
		}
		/// <summary>
		/// IsSended starts as false. It changes independently of Status, and neither setter updates
		/// the other.
		/// </summary>
		private bool m_IsSended;
		/// <summary>
		/// 发送标志
		/// 类型: bit, Not Null
		/// 默认：(0)
		/// </summary>
		[ColumnAttribute(19, "", "IsSended", "IsSended", "发送标志", "Bit", 1, 0, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public bool IsSended
		{
			get
			{
				return m_IsSended;
			}
			set
			{
				if( m_IsSended == value ) return;
				bool itemValue = (bool)m_IsSended;
				OnPropertyValueChanging( this, VWNewSMS_IsSended, itemValue, value );
				m_IsSended = value;
				OnPropertyValueChanged( this, VWNewSMS_IsSended, itemValue, value );
			}
		}
		/// <summary>
		/// The summary gives the column default as 1, but a new instance holds false here until
		/// IsValidity is assigned.
		/// </summary>
		private bool m_IsValidity;
		/// <summary>
		/// 有效标志
		/// 类型: bit, Not Null
		/// 默认：(1)
		/// </summary>
		[ColumnAttribute(20, "", "IsValidity", "IsValidity", "有效标志", "Bit", 1, 0, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public bool IsValidity
		{
			get
			{
				return m_IsValidity;
			}
			set
			{
				// Setting IsValidity to false on a new instance returns at the guard and fires no
				// hook, because the field is already false.
				if( m_IsValidity == value ) return;
				bool itemValue = (bool)m_IsValidity;
				OnPropertyValueChanging( this, VWNewSMS_IsValidity, itemValue, value );
				m_IsValidity = value;
				OnPropertyValueChanged( this, VWNewSMS_IsValidity, itemValue, value );
			}
		}
		/// <summary>
		/// IsDeleted starts as false. The setter only stores the flag and raises the hooks; it
		/// removes nothing itself.
		/// </summary>
		private bool m_IsDeleted;
		/// <summary>
		/// 删除标志
		/// 类型: bit, Not Null
		/// 默认：(0)
		/// </summary>
		[ColumnAttribute(21, "", "IsDeleted", "IsDeleted", "删除标志", "Bit", 1, 0, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public bool IsDeleted
		{
			get
			{
				return m_IsDeleted;
			}
			set
			{
				if( m_IsDeleted == value ) return;
				bool itemValue = (bool)m_IsDeleted;
				OnPropertyValueChanging( this, VWNewSMS_IsDeleted, itemValue, value );
				m_IsDeleted = value;
				OnPropertyValueChanged( this, VWNewSMS_IsDeleted, itemValue, value );
			}
		}
		/// <summary>
		/// RelationMessageType starts as null. The setter does not check it against
		/// RelationMessageID.
		/// </summary>
		private string m_RelationMessageType;
		/// <summary>
		/// 关联消息类型
		/// 类型: nvarchar(50), Not Null
		/// 
		/// </summary>
		[ColumnAttribute(22, "", "RelationMessageType", "RelationMessageType", "关联消息类型", "NVarChar", 50, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.String)]
		public string RelationMessageType
		{
			get
			{
				return m_RelationMessageType;
			}
			set
			{
				if( m_RelationMessageType == value ) return;
				string itemValue = (string)m_RelationMessageType;
				OnPropertyValueChanging( this, VWNewSMS_RelationMessageType, itemValue, value );
				m_RelationMessageType = value;
				OnPropertyValueChanged( this, VWNewSMS_RelationMessageType, itemValue, value );
			}
		}
		/// <summary>
		/// CreateUser is declared with the AlwaysOriginalValue domain type, but its setter still
		/// accepts any new value and raises both hooks.
		/// </summary>
		private string m_CreateUser;
		/// <summary>
		/// 创建用户
		/// 类型: nvarchar(20), Not Null
		/// 默认：[CreateUser]
		/// </summary>
		[ColumnAttribute(23, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AlwaysOriginalValue)]
		public string CreateUser
		{
			get
			{
				return m_CreateUser;
			}
			set
			{
				// The same equality guard applies, so reassigning the current user name is a
				// no-op.
				if( m_CreateUser == value ) return;
				string itemValue = (string)m_CreateUser;
				OnPropertyValueChanging( this, VWNewSMS_CreateUser, itemValue, value );
				m_CreateUser = value;
				OnPropertyValueChanged( this, VWNewSMS_CreateUser, itemValue, value );
			}
		}
		/// <summary>
		/// CreateDatetime uses the Date domain type and starts at DateTime.MinValue until it is
		/// set.
		/// </summary>
		private DateTime m_CreateDatetime;
		/// <summary>
		/// 创建日期
		/// 类型: datetime, Not Null
		/// 默认：[CreateDatetime]
		/// </summary>
		[ColumnAttribute(24, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Date)]
		public DateTime CreateDatetime
		{
			get
			{
				return m_CreateDatetime;
			}
			set
			{
				// Tick-based equality applies here as well, so only a different instant fires the
				// hooks.
				if( m_CreateDatetime == value ) return;
				DateTime itemValue = (DateTime)m_CreateDatetime;
				OnPropertyValueChanging( this, VWNewSMS_CreateDatetime, itemValue, value );
				m_CreateDatetime = value;
				OnPropertyValueChanged( this, VWNewSMS_CreateDatetime, itemValue, value );
			}
		}
		/// <summary>
		/// LastUpdateUser is declared with the CurrentUser domain type. Nothing in this setter
		/// fills it in; it changes only when assigned.
		/// </summary>
		private string m_LastUpdateUser;
		/// <summary>
		/// 修改用户
		/// 类型: nvarchar(20), Not Null
		/// 默认：[LastUpdateUser]
		/// </summary>
		[ColumnAttribute(25, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.CurrentUser)]
		public string LastUpdateUser
		{
			get
			{
				return m_LastUpdateUser;
			}
			set
			{
				// The guard skips the hooks when the same user name is assigned again.
				if( m_LastUpdateUser == value ) return;
				string itemValue = (string)m_LastUpdateUser;
				OnPropertyValueChanging( this, VWNewSMS_LastUpdateUser, itemValue, value );
				m_LastUpdateUser = value;
				OnPropertyValueChanged( this, VWNewSMS_LastUpdateUser, itemValue, value );
			}
		}
		/// <summary>
		/// LastUpdateDatetime is declared with the CurrentDateTime domain type and starts at
		/// DateTime.MinValue. The setter does not stamp the current time itself.
		/// </summary>
		private DateTime m_LastUpdateDatetime;
		/// <summary>
		/// 修改日期
		/// 类型: datetime, Not Null
		/// 默认：[LastUpdateDatetime]
		/// </summary>
		[ColumnAttribute(26, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, 
			false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.CurrentDateTime)]
		public DateTime LastUpdateDatetime
		{
			get
			{
				return m_LastUpdateDatetime;
			}
			set
			{
				// Assigning the same instant twice returns here, so only the first assignment
				// reaches the hooks.
				if( m_LastUpdateDatetime == value ) return;
				DateTime itemValue = (DateTime)m_LastUpdateDatetime;
				OnPropertyValueChanging( this, VWNewSMS_LastUpdateDatetime, itemValue, value );
				m_LastUpdateDatetime = value;
				// The last hook in the class follows the same sequence: the handler sees the
				// stored new value and also receives the old one.
				OnPropertyValueChanged( this, VWNewSMS_LastUpdateDatetime, itemValue, value );
			}
		}
	}
}
