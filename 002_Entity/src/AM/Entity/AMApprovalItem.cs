/*
 * Defines a persisted approval item entity: constants holding each property's name, column-mapped
 * properties, and a collection of approval processes related through ApprovalItemCode. Every
 * property setter follows one path. It returns early when the new value equals the stored one;
 * otherwise it raises OnPropertyValueChanging with the old and new values, stores the value, then
 * raises OnPropertyValueChanged. The process list is created on first read, which also sets this
 * item as its parent, so callers can add children without constructing the collection.
 */
using System;
using System.Xml.Serialization; 
using ALLATRO.Persistence;
namespace AM.Entity
{
	/// <summary>
	/// Serializable allows runtime serialization of instances, while the Table attribute gives the
	/// persistence layer the table name and the description of this entity.
	/// </summary>
	[Serializable]
	[Table(@"TORLALIO", @"AMApprovalItem", @"AMApprovalItem", @"MsSqlServer", @"审批项目定义", true)]
	public class AMApprovalItem : PersistenceEntity
	{
		#region 构造函数

		/// <summary>
		/// Nothing is initialised here, so a new item starts with null strings, DateTime.MinValue
		/// dates, a null timestamp and no process list until ApprovalProcessList is first read.
		/// </summary>
		public AMApprovalItem()
		{
		}

		#endregion

		#region 属性定义

		/// <summary>
		/// 实体名称常量
		/// </summary>
		public const string OBJECT_NAME = "AMApprovalItem";

		/// <summary>
		/// 审批项目代码
		/// </summary>
		public const string AMApprovalItem_ApprovalItemCode = "ApprovalItemCode";

		/// <summary>
		/// 审批项目名称
		/// </summary>
		public const string AMApprovalItem_ApprovalItemName = "ApprovalItemName";

		/// <summary>
		/// 备注
		/// </summary>
		public const string AMApprovalItem_Remarks = "Remarks";

		/// <summary>
		/// 所属公司
		/// </summary>
		public const string AMApprovalItem_ControlCompany = "ControlCompany";

		/// <summary>
		/// 创建用户
		/// </summary>
		public const string AMApprovalItem_CreateUser = "CreateUser";

		/// <summary>
		/// 数据创建办事处
		/// </summary>
		public const string AMApprovalItem_CreateUserOffice = "CreateUserOffice";

		/// <summary>
		/// 创建日期
		/// </summary>
		public const string AMApprovalItem_CreateDatetime = "CreateDatetime";

		/// <summary>
		/// 修改用户
		/// </summary>
		public const string AMApprovalItem_LastUpdateUser = "LastUpdateUser";

		/// <summary>
		/// 数据最后更新办事处
		/// </summary>
		public const string AMApprovalItem_LastUserOffice = "LastUserOffice";

		/// <summary>
		/// 修改日期
		/// </summary>
		public const string AMApprovalItem_LastUpdateDatetime = "LastUpdateDatetime";

		/// <summary>
		/// 数据时间戳
		/// </summary>
		public const string AMApprovalItem_DataTimeStamp = "DataTimeStamp";
		
		/// <summary>
		/// 审批项目代码
		/// </summary>
		private string m_ApprovalItemCode;
		/// <summary>
		/// The child AMApprovalProcess rows carry this same code, and both FKColumnPair attributes
		/// pair ApprovalItemCode with ApprovalItemCode. An item and its processes only line up
		/// while the two values agree.
		/// </summary>
		[Column(1, @"Code", @"ApprovalItemCode", @"ApprovalItemCode", @"审批项目代码", @"NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string ApprovalItemCode
		{
			get
			{
				return m_ApprovalItemCode;
			}
			set
			{
				// The guard keeps repeated assignments silent. Setting "A01" over "A01" returns
				// without events; setting "A02" over "A01" raises Changing("ApprovalItemCode",
				// "A01", "A02"), stores the value, then raises Changed with the same pair.
				if (m_ApprovalItemCode == value) return;
				string oldValue = m_ApprovalItemCode; 
				// Changing is raised while the field still holds the old value, and Changed only
				// after the store, so handlers on each side see a consistent object state.
				OnPropertyValueChanging(this, AMApprovalItem_ApprovalItemCode, oldValue, value);
				m_ApprovalItemCode = value;
				OnPropertyValueChanged(this, AMApprovalItem_ApprovalItemCode, oldValue, value);
			}
		}

		/// <summary>
		/// 审批项目名称
		/// </summary>
		private string m_ApprovalItemName;
		[Column(2, @"名称", @"ApprovalItemName", @"ApprovalItemName", @"审批项目名称", @"NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string ApprovalItemName
		{
			get
			{
				return m_ApprovalItemName;
			}
			set
			{
				if (m_ApprovalItemName == value) return;
				string oldValue = m_ApprovalItemName; 
				OnPropertyValueChanging(this, AMApprovalItem_ApprovalItemName, oldValue, value);
				m_ApprovalItemName = value;
				OnPropertyValueChanged(this, AMApprovalItem_ApprovalItemName, oldValue, value);
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		private string m_Remarks;
		[Column(3, @"描述", @"Remarks", @"Remarks", @"备注", @"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string Remarks
		{
			get
			{
				return m_Remarks;
			}
			set
			{
				if (m_Remarks == value) return;
				string oldValue = m_Remarks; 
				OnPropertyValueChanging(this, AMApprovalItem_Remarks, oldValue, value);
				m_Remarks = value;
				OnPropertyValueChanged(this, AMApprovalItem_Remarks, oldValue, value);
			}
		}

		/// <summary>
		/// 所属公司
		/// </summary>
		private string m_ControlCompany;
		[Column(4, @"Code", @"ControlCompany", @"ControlCompany", @"所属公司", @"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string ControlCompany
		{
			get
			{
				return m_ControlCompany;
			}
			set
			{
				if (m_ControlCompany == value) return;
				string oldValue = m_ControlCompany; 
				OnPropertyValueChanging(this, AMApprovalItem_ControlCompany, oldValue, value);
				m_ControlCompany = value;
				OnPropertyValueChanged(this, AMApprovalItem_ControlCompany, oldValue, value);
			}
		}

		/// <summary>
		/// 创建用户
		/// </summary>
		private string m_CreateUser;
		[Column(5, @"CreateUser", @"CreateUser", @"CreateUser", @"创建用户", @"NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
		public string CreateUser
		{
			get
			{
				return m_CreateUser;
			}
			set
			{
				if (m_CreateUser == value) return;
				string oldValue = m_CreateUser; 
				OnPropertyValueChanging(this, AMApprovalItem_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, AMApprovalItem_CreateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 数据创建办事处
		/// </summary>
		private string m_CreateUserOffice;
		[Column(6, @"CreateUserOffice", @"CreateUserOffice", @"CreateUserOffice", @"数据创建办事处", @"VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUserOffice)]
		public string CreateUserOffice
		{
			get
			{
				return m_CreateUserOffice;
			}
			set
			{
				if (m_CreateUserOffice == value) return;
				string oldValue = m_CreateUserOffice; 
				OnPropertyValueChanging(this, AMApprovalItem_CreateUserOffice, oldValue, value);
				m_CreateUserOffice = value;
				OnPropertyValueChanged(this, AMApprovalItem_CreateUserOffice, oldValue, value);
			}
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		private DateTime m_CreateDatetime;
		/// <summary>
		/// DateTime equality compares the stored value, so assigning an equal date raises no
		/// events. An unset date remains DateTime.MinValue rather than null.
		/// </summary>
		[Column(7, @"CreateDatetime", @"CreateDatetime", @"CreateDatetime", @"创建日期", @"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateDatetime)]
		public DateTime CreateDatetime
		{
			get
			{
				return m_CreateDatetime;
			}
			set
			{
				if (m_CreateDatetime == value) return;
				DateTime oldValue = m_CreateDatetime; 
				OnPropertyValueChanging(this, AMApprovalItem_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, AMApprovalItem_CreateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// 修改用户
		/// </summary>
		private string m_LastUpdateUser;
		[Column(8, @"LastUpdateUser", @"LastUpdateUser", @"LastUpdateUser", @"修改用户", @"NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUser)]
		public string LastUpdateUser
		{
			get
			{
				return m_LastUpdateUser;
			}
			set
			{
				if (m_LastUpdateUser == value) return;
				string oldValue = m_LastUpdateUser; 
				OnPropertyValueChanging(this, AMApprovalItem_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, AMApprovalItem_LastUpdateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 数据最后更新办事处
		/// </summary>
		private string m_LastUserOffice;
		[Column(9, @"LastUserOffice", @"LastUserOffice", @"LastUserOffice", @"数据最后更新办事处", @"VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUserOffice)]
		public string LastUserOffice
		{
			get
			{
				return m_LastUserOffice;
			}
			set
			{
				if (m_LastUserOffice == value) return;
				string oldValue = m_LastUserOffice; 
				OnPropertyValueChanging(this, AMApprovalItem_LastUserOffice, oldValue, value);
				m_LastUserOffice = value;
				OnPropertyValueChanged(this, AMApprovalItem_LastUserOffice, oldValue, value);
			}
		}

		/// <summary>
		/// 修改日期
		/// </summary>
		private DateTime m_LastUpdateDatetime;
		[Column(10, @"LastUpdateDatetime", @"LastUpdateDatetime", @"LastUpdateDatetime", @"修改日期", @"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateDatetime)]
		public DateTime LastUpdateDatetime
		{
			get
			{
				return m_LastUpdateDatetime;
			}
			set
			{
				if (m_LastUpdateDatetime == value) return;
				DateTime oldValue = m_LastUpdateDatetime; 
				OnPropertyValueChanging(this, AMApprovalItem_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, AMApprovalItem_LastUpdateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// 数据时间戳
		/// </summary>
		private byte[] m_DataTimeStamp;
		/// <summary>
		/// This timestamp column is mapped with FieldDomainType.TimeStamp, and the entity only
		/// stores whatever byte array it is given.
		/// </summary>
		[Column(11, @"DataTimeStamp", @"DataTimeStamp", @"DataTimeStamp", @"数据时间戳", @"TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
		public byte[] DataTimeStamp
		{
			get
			{
				return m_DataTimeStamp;
			}
			set
			{
				// For byte arrays == compares references, not contents, so assigning a different
				// array with identical bytes still raises both change events.
				if (m_DataTimeStamp == value) return;
				byte[] oldValue = m_DataTimeStamp; 
				OnPropertyValueChanging(this, AMApprovalItem_DataTimeStamp, oldValue, value);
				m_DataTimeStamp = value;
				OnPropertyValueChanged(this, AMApprovalItem_DataTimeStamp, oldValue, value);
			}
		}

		#endregion

		#region 关系属性定义

		/// <summary>
		/// AMApprovalProcess
		/// </summary>
		private PersistenceCollection<AMApprovalProcess> m_ApprovalProcessList;
		/// <summary>
		/// XmlSerializer writes the collection as an ApprovalProcessList element containing one
		/// AMApprovalProcess element per child.
		/// </summary>
		[XmlArray("ApprovalProcessList")]
		[XmlArrayItem("AMApprovalProcess", typeof(AMApprovalProcess))]
		[FKColumnPair(2, "ApprovalItemCode", "ApprovalItemCode")]
		public PersistenceCollection<AMApprovalProcess> ApprovalProcessList
		{
			get
		   {
			   // The getter never returns null. A missing collection, including one cleared by
			   // assigning null, is replaced with a new empty one.
			   if (m_ApprovalProcessList == null)
					m_ApprovalProcessList = new PersistenceCollection<AMApprovalProcess>();
			   // Parent is only filled in when empty, so a collection assigned with a parent
			   // already set keeps that parent.
			   if (m_ApprovalProcessList.Parent == null)
					m_ApprovalProcessList.Parent = this;
			   // The collection is tagged with the property name it sits under, and an existing
			   // name is left untouched.
			   if (m_ApprovalProcessList.PropertyNameAsChild == null)
				{
					m_ApprovalProcessList.PropertyNameAsChild = @"ApprovalProcessList";
				}
										return m_ApprovalProcessList;
			}
			set
			{
				// The setter stores the collection directly without change events. Parent and name
				// wiring happen only on the next read through the getter.
				m_ApprovalProcessList = value;
			}

		}
		#endregion
	}
}
