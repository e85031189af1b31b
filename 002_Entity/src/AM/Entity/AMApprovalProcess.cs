/*
 * Defines a persisted approval process entity, one step of an approval item, linked to its
 * AMApprovalItem through ApprovalItemCode. Its setters follow the same guard, Changing, store,
 * Changed path as the item's. The identifier is generated on first read when none is set. The item
 * reference can be assigned directly, which copies the item's code into this row, or it can be
 * fetched on demand through GetApprovalItemRef, which asks the base GetFKProperty to resolve it by
 * property name. Only the code is copied across; the item name is held separately.
 */
using System;
using System.Xml.Serialization; 
using ALLATRO.Persistence;
namespace AM.Entity
{
	/// <summary>
	/// Serializable permits runtime serialization of instances, and the Table attribute gives the
	/// persistence layer the table name and the description of this entity.
	/// </summary>
	[Serializable]
	[Table(@"TORLALIO", @"AMApprovalProcess", @"AMApprovalProcess", @"MsSqlServer", @"审批过程定义", true)]
	public class AMApprovalProcess : PersistenceEntity
	{
		#region 构造函数

		/// <summary>
		/// A new process starts with a null ProcessID, so the identifier is only produced when
		/// ProcessID is first read. Other members keep their defaults: ApprovalSeq 0,
		/// IsFinalProcess false, dates DateTime.MinValue.
		/// </summary>
		public AMApprovalProcess()
		{
		}

		#endregion

		#region 属性定义

		/// <summary>
		/// 实体名称常量
		/// </summary>
		public const string OBJECT_NAME = "AMApprovalProcess";

		/// <summary>
		/// 审批过程定义编号
		/// </summary>
		public const string AMApprovalProcess_ProcessID = "ProcessID";

		/// <summary>
		/// 审批项目代码
		/// </summary>
		public const string AMApprovalProcess_ApprovalItemCode = "ApprovalItemCode";

		/// <summary>
		/// 审批项目名称
		/// </summary>
		public const string AMApprovalProcess_ApprovalItemName = "ApprovalItemName";

		/// <summary>
		/// 审批级别
		/// </summary>
		public const string AMApprovalProcess_ApprovalLevel = "ApprovalLevel";

		/// <summary>
		/// 审批顺序
		/// </summary>
		public const string AMApprovalProcess_ApprovalSeq = "ApprovalSeq";

		/// <summary>
		/// 功能权限Id
		/// </summary>
		public const string AMApprovalProcess_FunctionId = "FunctionId";

		/// <summary>
		/// 是否为最后一级
		/// </summary>
		public const string AMApprovalProcess_IsFinalProcess = "IsFinalProcess";

		/// <summary>
		/// 备注
		/// </summary>
		public const string AMApprovalProcess_Remarks = "Remarks";

		/// <summary>
		/// 所属公司
		/// </summary>
		public const string AMApprovalProcess_ControlCompany = "ControlCompany";

		/// <summary>
		/// 创建用户
		/// </summary>
		public const string AMApprovalProcess_CreateUser = "CreateUser";

		/// <summary>
		/// 数据创建办事处
		/// </summary>
		public const string AMApprovalProcess_CreateUserOffice = "CreateUserOffice";

		/// <summary>
		/// 创建日期
		/// </summary>
		public const string AMApprovalProcess_CreateDatetime = "CreateDatetime";

		/// <summary>
		/// 修改用户
		/// </summary>
		public const string AMApprovalProcess_LastUpdateUser = "LastUpdateUser";

		/// <summary>
		/// 数据最后更新办事处
		/// </summary>
		public const string AMApprovalProcess_LastUserOffice = "LastUserOffice";

		/// <summary>
		/// 修改日期
		/// </summary>
		public const string AMApprovalProcess_LastUpdateDatetime = "LastUpdateDatetime";

		/// <summary>
		/// 数据时间戳
		/// </summary>
		public const string AMApprovalProcess_DataTimeStamp = "DataTimeStamp";
		
		/// <summary>
		/// 审批过程定义编号
		/// </summary>
		private string m_ProcessID;
		/// <summary>
		/// The column is typed VarChar of length 50 and marked FieldDomainType.Guid, and its value
		/// comes from NewID when nothing has been assigned.
		/// </summary>
		[Column(1, @"RowGuid", @"ProcessID", @"ProcessID", @"审批过程定义编号", @"VarChar", 50, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Guid)]
		public string ProcessID
		{
			get
			{
				// The generated ID is written straight to the field, so no change events fire for
				// it. Once read, the ID stays fixed. If null is assigned later, the next read
				// generates a fresh one, again without events.
				if (m_ProcessID == null)
				m_ProcessID = NewID();
				return m_ProcessID;
			}
			set
			{
				// Assigning null raises Changing and Changed with null as the new value, even
				// though the getter will never return null afterwards.
				if (m_ProcessID == value) return;
				string oldValue = m_ProcessID; 
				OnPropertyValueChanging(this, AMApprovalProcess_ProcessID, oldValue, value);
				m_ProcessID = value;
				OnPropertyValueChanged(this, AMApprovalProcess_ProcessID, oldValue, value);
			}
		}

		/// <summary>
		/// 审批项目代码
		/// </summary>
		private string m_ApprovalItemCode;
		/// <summary>
		/// This column holds the code of the owning item. Setting ApprovalItemRef to a non-null
		/// item overwrites it through this setter, so those events fire too.
		/// </summary>
		[Column(2, @"Code", @"ApprovalItemCode", @"ApprovalItemCode", @"审批项目代码", @"NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string ApprovalItemCode
		{
			get
			{
				return m_ApprovalItemCode;
			}
			set
			{
				if (m_ApprovalItemCode == value) return;
				string oldValue = m_ApprovalItemCode; 
				OnPropertyValueChanging(this, AMApprovalProcess_ApprovalItemCode, oldValue, value);
				m_ApprovalItemCode = value;
				OnPropertyValueChanged(this, AMApprovalProcess_ApprovalItemCode, oldValue, value);
			}
		}

		/// <summary>
		/// 审批项目名称
		/// </summary>
		private string m_ApprovalItemName;
		/// <summary>
		/// The item name is stored on the process row itself and is not copied by the
		/// ApprovalItemRef setter. It can differ from the referenced item's name unless it is set
		/// separately.
		/// </summary>
		[Column(3, @"名称", @"ApprovalItemName", @"ApprovalItemName", @"审批项目名称", @"NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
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
				OnPropertyValueChanging(this, AMApprovalProcess_ApprovalItemName, oldValue, value);
				m_ApprovalItemName = value;
				OnPropertyValueChanged(this, AMApprovalProcess_ApprovalItemName, oldValue, value);
			}
		}

		/// <summary>
		/// 审批级别
		/// </summary>
		private string m_ApprovalLevel;
		/// <summary>
		/// The level is a free string of up to 30 characters with no checks here. Ordering between
		/// steps comes from ApprovalSeq, not from this value.
		/// </summary>
		[Column(4, @"", @"ApprovalLevel", @"ApprovalLevel", @"审批级别", @"VarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string ApprovalLevel
		{
			get
			{
				return m_ApprovalLevel;
			}
			set
			{
				if (m_ApprovalLevel == value) return;
				string oldValue = m_ApprovalLevel; 
				OnPropertyValueChanging(this, AMApprovalProcess_ApprovalLevel, oldValue, value);
				m_ApprovalLevel = value;
				OnPropertyValueChanged(this, AMApprovalProcess_ApprovalLevel, oldValue, value);
			}
		}

		/// <summary>
		/// 审批顺序
		/// </summary>
		private int m_ApprovalSeq;
		/// <summary>
		/// The sequence defaults to 0 for a new process, and because int equality is by value,
		/// assigning 0 to a fresh instance raises no events.
		/// </summary>
		[Column(5, @"", @"ApprovalSeq", @"ApprovalSeq", @"审批顺序", @"Int", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public int ApprovalSeq
		{
			get
			{
				return m_ApprovalSeq;
			}
			set
			{
				if (m_ApprovalSeq == value) return;
				int oldValue = m_ApprovalSeq; 
				OnPropertyValueChanging(this, AMApprovalProcess_ApprovalSeq, oldValue, value);
				m_ApprovalSeq = value;
				OnPropertyValueChanged(this, AMApprovalProcess_ApprovalSeq, oldValue, value);
			}
		}

		/// <summary>
		/// 功能权限Id
		/// </summary>
		private string m_FunctionId;
		[Column(6, @"", @"FunctionId", @"FunctionId", @"功能权限Id", @"NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string FunctionId
		{
			get
			{
				return m_FunctionId;
			}
			set
			{
				if (m_FunctionId == value) return;
				string oldValue = m_FunctionId; 
				OnPropertyValueChanging(this, AMApprovalProcess_FunctionId, oldValue, value);
				m_FunctionId = value;
				OnPropertyValueChanged(this, AMApprovalProcess_FunctionId, oldValue, value);
			}
		}

		/// <summary>
		/// 是否为最后一级
		/// </summary>
		private bool m_IsFinalProcess;
		/// <summary>
		/// The flag defaults to false, so a process is not marked final unless it is set
		/// explicitly.
		/// </summary>
		[Column(7, @"", @"IsFinalProcess", @"IsFinalProcess", @"是否为最后一级", @"Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public bool IsFinalProcess
		{
			get
			{
				return m_IsFinalProcess;
			}
			set
			{
				if (m_IsFinalProcess == value) return;
				bool oldValue = m_IsFinalProcess; 
				OnPropertyValueChanging(this, AMApprovalProcess_IsFinalProcess, oldValue, value);
				m_IsFinalProcess = value;
				OnPropertyValueChanged(this, AMApprovalProcess_IsFinalProcess, oldValue, value);
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		private string m_Remarks;
		[Column(8, @"描述", @"Remarks", @"Remarks", @"备注", @"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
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
				OnPropertyValueChanging(this, AMApprovalProcess_Remarks, oldValue, value);
				m_Remarks = value;
				OnPropertyValueChanged(this, AMApprovalProcess_Remarks, oldValue, value);
			}
		}

		/// <summary>
		/// 所属公司
		/// </summary>
		private string m_ControlCompany;
		[Column(9, @"Code", @"ControlCompany", @"ControlCompany", @"所属公司", @"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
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
				OnPropertyValueChanging(this, AMApprovalProcess_ControlCompany, oldValue, value);
				m_ControlCompany = value;
				OnPropertyValueChanged(this, AMApprovalProcess_ControlCompany, oldValue, value);
			}
		}

		/// <summary>
		/// 创建用户
		/// </summary>
		private string m_CreateUser;
		[Column(10, @"CreateUser", @"CreateUser", @"CreateUser", @"创建用户", @"NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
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
				OnPropertyValueChanging(this, AMApprovalProcess_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, AMApprovalProcess_CreateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 数据创建办事处
		/// </summary>
		private string m_CreateUserOffice;
		[Column(11, @"CreateUserOffice", @"CreateUserOffice", @"CreateUserOffice", @"数据创建办事处", @"VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUserOffice)]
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
				OnPropertyValueChanging(this, AMApprovalProcess_CreateUserOffice, oldValue, value);
				m_CreateUserOffice = value;
				OnPropertyValueChanged(this, AMApprovalProcess_CreateUserOffice, oldValue, value);
			}
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		private DateTime m_CreateDatetime;
		/// <summary>
		/// An unset creation date reads as DateTime.MinValue, since DateTime cannot be null.
		/// </summary>
		[Column(12, @"CreateDatetime", @"CreateDatetime", @"CreateDatetime", @"创建日期", @"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateDatetime)]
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
				OnPropertyValueChanging(this, AMApprovalProcess_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, AMApprovalProcess_CreateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// 修改用户
		/// </summary>
		private string m_LastUpdateUser;
		[Column(13, @"LastUpdateUser", @"LastUpdateUser", @"LastUpdateUser", @"修改用户", @"NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUser)]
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
				OnPropertyValueChanging(this, AMApprovalProcess_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, AMApprovalProcess_LastUpdateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 数据最后更新办事处
		/// </summary>
		private string m_LastUserOffice;
		[Column(14, @"LastUserOffice", @"LastUserOffice", @"LastUserOffice", @"数据最后更新办事处", @"VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUserOffice)]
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
				OnPropertyValueChanging(this, AMApprovalProcess_LastUserOffice, oldValue, value);
				m_LastUserOffice = value;
				OnPropertyValueChanged(this, AMApprovalProcess_LastUserOffice, oldValue, value);
			}
		}

		/// <summary>
		/// 修改日期
		/// </summary>
		private DateTime m_LastUpdateDatetime;
		[Column(15, @"LastUpdateDatetime", @"LastUpdateDatetime", @"LastUpdateDatetime", @"修改日期", @"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateDatetime)]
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
				OnPropertyValueChanging(this, AMApprovalProcess_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, AMApprovalProcess_LastUpdateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// 数据时间戳
		/// </summary>
		private byte[] m_DataTimeStamp;
		/// <summary>
		/// This timestamp column is mapped with FieldDomainType.TimeStamp, and the entity only
		/// stores the array it is given.
		/// </summary>
		[Column(16, @"DataTimeStamp", @"DataTimeStamp", @"DataTimeStamp", @"数据时间戳", @"TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
		public byte[] DataTimeStamp
		{
			get
			{
				return m_DataTimeStamp;
			}
			set
			{
				// Array equality here is by reference, so a new array with the same bytes still
				// counts as a change and raises both events.
				if (m_DataTimeStamp == value) return;
				byte[] oldValue = m_DataTimeStamp; 
				OnPropertyValueChanging(this, AMApprovalProcess_DataTimeStamp, oldValue, value);
				m_DataTimeStamp = value;
				OnPropertyValueChanged(this, AMApprovalProcess_DataTimeStamp, oldValue, value);
			}
		}

		#endregion

		#region 关系属性定义

		/// <summary>
		/// AMApprovalItem
		/// </summary>
		private AMApprovalItem m_ApprovalItemRef;
		/// <summary>
		/// XmlIgnore leaves the referenced item out of this process's XML. An item serialises its
		/// processes through ApprovalProcessList, and without this each process would embed its
		/// item again.
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(2, "ApprovalItemCode", "ApprovalItemCode")]
		public AMApprovalItem ApprovalItemRef
		{
			get
			{
			    // The referenced item is tagged with this property name only on read, and only
			    // when it has no name yet. A null reference is returned as is.
			    if (m_ApprovalItemRef != null && m_ApprovalItemRef.PropertyNameAsChild == null)
					{
					m_ApprovalItemRef.PropertyNameAsChild = @"ApprovalItemRef";
					}
					return m_ApprovalItemRef;
			}
			set
			{
				// A null assignment clears the reference but leaves ApprovalItemCode unchanged, so
				// the row still points at the previous item's code.
				if (value != null)
				{
					// The code is copied at assignment time only. If the referenced item's code
					// changes later, this process keeps the old value.
					ApprovalItemCode = value.ApprovalItemCode;
				}
				// The reference is stored after the code has been synchronised, and storing it
				// raises no change events of its own.
				m_ApprovalItemRef = value;
			}
		}
		/// <summary>
		/// Unlike the property getter, which never loads anything, this method asks the base
		/// GetFKProperty to resolve the reference when none is held.
		/// </summary>
		public AMApprovalItem GetApprovalItemRef()
		{
		    // An already held reference is returned without calling GetFKProperty again, so a
		    // stale reference is not refreshed here.
		    if (m_ApprovalItemRef == null)
		        GetFKProperty("ApprovalItemRef");
			// The field is read after the call, so the result stays null unless GetFKProperty
			// assigned the reference.
			return m_ApprovalItemRef;
		}

		#endregion
	}
}
