/*
 * Represents an office or department of a company as a PersistenceEntity keyed by CompanyCode plus
 * OfficeCode, with contact, staffing and audit columns behind notifying setters. On top of the
 * stored columns it carries a company reference, a display name that falls back to that reference,
 * an unstored unit type and a child list of employees joined on both key parts. CompanyRef keeps
 * CompanyCode in step when a company is attached; GetCompanyRef asks the base class to fill the
 * reference on demand; EmployeesList is created lazily and tagged with its parent each time it is
 * read.
 */
namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 办事处 of a company. OGCompany/OGCompanyService.OfficeList hold them by CompanyCode; OGEmployees.OfficeRef
	/// joins CompanyCode and OfficeCode.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OGOffice", "OGOffice", "MsSqlServer", "办事处", false)]
	public class OGOffice : PersistenceEntity
	{
		/// <summary>
		/// Name constants are passed to the change notifications and must match the property names.
		/// </summary>
		public const string OBJECT_NAME = "OGOffice";
		public const string OGOffice_CompanyCode = "CompanyCode";
		public const string OGOffice_OfficeCode = "OfficeCode";

		private string m_CompanyCode;
		private string m_OfficeCode;

		public OGOffice()
		{
		}

		/// <summary>
		/// 所属公司代码
		/// </summary>
		[Column(1, "Code", "CompanyCode", "CompanyCode", "所属公司代码", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string CompanyCode
		{
			get { return m_CompanyCode; }
			set
			{
				// CompanyCode is the first half of the key; the CompanyRef setter also writes it,
				// so these events fire whether the code is set directly or through a company.
				if (m_CompanyCode == value) return;
				string oldValue = m_CompanyCode;
				OnPropertyValueChanging(this, OGOffice_CompanyCode, oldValue, value);
				m_CompanyCode = value;
				OnPropertyValueChanged(this, OGOffice_CompanyCode, oldValue, value);
			}
		}

		/// <summary>
		/// 办事处代码
		/// </summary>
		[Column(2, "Code", "OfficeCode", "OfficeCode", "办事处代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string OfficeCode
		{
			get { return m_OfficeCode; }
			set
			{
				// OfficeCode is the second key part; together with CompanyCode it forms the join
				// used by EmployeesList.
				if (m_OfficeCode == value) return;
				string oldValue = m_OfficeCode;
				OnPropertyValueChanging(this, OGOffice_OfficeCode, oldValue, value);
				m_OfficeCode = value;
				OnPropertyValueChanged(this, OGOffice_OfficeCode, oldValue, value);
			}
		}

		#region members of the SYSATIX client (007)
		/// <summary>
		/// Constants for the office's extra columns and audit fields, one per property below.
		/// </summary>
		public const string OGOffice_OUID = "OUID";
		public const string OGOffice_OfficeName = "OfficeName";
		public const string OGOffice_SuperOfficeCode = "SuperOfficeCode";
		public const string OGOffice_OfficeType = "OfficeType";
		public const string OGOffice_Manager = "Manager";
		public const string OGOffice_StaffNumber = "StaffNumber";
		public const string OGOffice_Phone = "Phone";
		public const string OGOffice_Fax = "Fax";
		public const string OGOffice_Address = "Address";
		public const string OGOffice_PostalCode = "PostalCode";
		public const string OGOffice_ContactName = "ContactName";
		public const string OGOffice_ContactTitle = "ContactTitle";
		public const string OGOffice_Functions = "Functions";
		public const string OGOffice_Remark = "Remark";
		public const string OGOffice_CreateUser = "CreateUser";
		public const string OGOffice_CreateUserOffice = "CreateUserOffice";
		public const string OGOffice_CreateDatetime = "CreateDatetime";
		public const string OGOffice_LastUpdateUser = "LastUpdateUser";
		public const string OGOffice_LastUserOffice = "LastUserOffice";
		public const string OGOffice_LastUpdateDatetime = "LastUpdateDatetime";
		private string m_OUID;
		private string m_OfficeName;
		private string m_SuperOfficeCode;
		private string m_OfficeType;
		private string m_Manager;
		/// <summary>
		/// An int defaulting to 0, so an office whose staff count was never set reads as having
		/// none.
		/// </summary>
		private int m_StaffNumber;
		private string m_Phone;
		private string m_Fax;
		private string m_Address;
		private string m_PostalCode;
		private string m_ContactName;
		private string m_ContactTitle;
		private string m_Functions;
		private string m_Remark;
		private string m_CreateUser;
		private string m_CreateUserOffice;
		/// <summary>
		/// Audit dates are non-nullable, so before assignment they read DateTime.MinValue.
		/// </summary>
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private string m_LastUserOffice;
		private DateTime m_LastUpdateDatetime;

		/// <summary>
		/// OUID
		/// </summary>
		[Column(3, "", "OUID", "OUID", "OUID", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string OUID
		{
			get { return m_OUID; }
			set
			{
				if (m_OUID == value) return;
				string oldValue = m_OUID;
				// OUID is stored exactly as given; the class gives it no meaning beyond the
				// string.
				OnPropertyValueChanging(this, OGOffice_OUID, oldValue, value);
				m_OUID = value;
				OnPropertyValueChanged(this, OGOffice_OUID, oldValue, value);
			}
		}

		/// <summary>
		/// 机构名称
		/// </summary>
		[Column(4, "", "OfficeName", "OfficeName", "机构名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string OfficeName
		{
			get { return m_OfficeName; }
			set
			{
				if (m_OfficeName == value) return;
				string oldValue = m_OfficeName;
				// OfficeName is independent of CompanyName; renaming the office does not touch the
				// company name.
				OnPropertyValueChanging(this, OGOffice_OfficeName, oldValue, value);
				m_OfficeName = value;
				OnPropertyValueChanged(this, OGOffice_OfficeName, oldValue, value);
			}
		}

		/// <summary>
		/// 主管机构
		/// </summary>
		[Column(5, "", "SuperOfficeCode", "SuperOfficeCode", "主管机构", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string SuperOfficeCode
		{
			get { return m_SuperOfficeCode; }
			set
			{
				// SuperOfficeCode is plain text; nothing here checks that it names an existing
				// office or stops an office naming itself.
				if (m_SuperOfficeCode == value) return;
				string oldValue = m_SuperOfficeCode;
				OnPropertyValueChanging(this, OGOffice_SuperOfficeCode, oldValue, value);
				m_SuperOfficeCode = value;
				OnPropertyValueChanged(this, OGOffice_SuperOfficeCode, oldValue, value);
			}
		}

		/// <summary>
		/// 机构性质
		/// </summary>
		[Column(6, "", "OfficeType", "OfficeType", "机构性质", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string OfficeType
		{
			get { return m_OfficeType; }
			set
			{
				// OfficeType is a string column, separate from the unstored UnitType enum; nothing
				// here converts one to the other.
				if (m_OfficeType == value) return;
				string oldValue = m_OfficeType;
				OnPropertyValueChanging(this, OGOffice_OfficeType, oldValue, value);
				m_OfficeType = value;
				OnPropertyValueChanged(this, OGOffice_OfficeType, oldValue, value);
			}
		}

		/// <summary>
		/// 主管经理
		/// </summary>
		[Column(7, "", "Manager", "Manager", "主管经理", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Manager
		{
			get { return m_Manager; }
			set
			{
				if (m_Manager == value) return;
				string oldValue = m_Manager;
				OnPropertyValueChanging(this, OGOffice_Manager, oldValue, value);
				m_Manager = value;
				OnPropertyValueChanged(this, OGOffice_Manager, oldValue, value);
			}
		}

		/// <summary>
		/// 在编人员数
		/// </summary>
		[Column(8, "", "StaffNumber", "StaffNumber", "在编人员数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int StaffNumber
		{
			get { return m_StaffNumber; }
			set
			{
				// No lower bound: a negative staff count is stored like any other int.
				if (m_StaffNumber == value) return;
				int oldValue = m_StaffNumber;
				OnPropertyValueChanging(this, OGOffice_StaffNumber, oldValue, value);
				m_StaffNumber = value;
				OnPropertyValueChanged(this, OGOffice_StaffNumber, oldValue, value);
			}
		}

		/// <summary>
		/// 联系电话
		/// </summary>
		[Column(9, "", "Phone", "Phone", "联系电话", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Phone
		{
			get { return m_Phone; }
			set
			{
				if (m_Phone == value) return;
				string oldValue = m_Phone;
				OnPropertyValueChanging(this, OGOffice_Phone, oldValue, value);
				m_Phone = value;
				OnPropertyValueChanged(this, OGOffice_Phone, oldValue, value);
			}
		}

		/// <summary>
		/// 传真
		/// </summary>
		[Column(10, "", "Fax", "Fax", "传真", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Fax
		{
			get { return m_Fax; }
			set
			{
				if (m_Fax == value) return;
				string oldValue = m_Fax;
				OnPropertyValueChanging(this, OGOffice_Fax, oldValue, value);
				m_Fax = value;
				OnPropertyValueChanged(this, OGOffice_Fax, oldValue, value);
			}
		}

		/// <summary>
		/// 地址
		/// </summary>
		[Column(11, "", "Address", "Address", "地址", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Address
		{
			get { return m_Address; }
			set
			{
				// Address, PostalCode and the contact fields are free text with no format checks;
				// only an unequal string raises events.
				if (m_Address == value) return;
				string oldValue = m_Address;
				OnPropertyValueChanging(this, OGOffice_Address, oldValue, value);
				m_Address = value;
				OnPropertyValueChanged(this, OGOffice_Address, oldValue, value);
			}
		}

		/// <summary>
		/// 邮编
		/// </summary>
		[Column(12, "", "PostalCode", "PostalCode", "邮编", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string PostalCode
		{
			get { return m_PostalCode; }
			set
			{
				if (m_PostalCode == value) return;
				string oldValue = m_PostalCode;
				OnPropertyValueChanging(this, OGOffice_PostalCode, oldValue, value);
				m_PostalCode = value;
				OnPropertyValueChanged(this, OGOffice_PostalCode, oldValue, value);
			}
		}

		/// <summary>
		/// 联系人
		/// </summary>
		[Column(13, "", "ContactName", "ContactName", "联系人", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ContactName
		{
			get { return m_ContactName; }
			set
			{
				if (m_ContactName == value) return;
				string oldValue = m_ContactName;
				OnPropertyValueChanging(this, OGOffice_ContactName, oldValue, value);
				m_ContactName = value;
				OnPropertyValueChanged(this, OGOffice_ContactName, oldValue, value);
			}
		}

		/// <summary>
		/// 联系人称谓
		/// </summary>
		[Column(14, "", "ContactTitle", "ContactTitle", "联系人称谓", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ContactTitle
		{
			get { return m_ContactTitle; }
			set
			{
				if (m_ContactTitle == value) return;
				string oldValue = m_ContactTitle;
				OnPropertyValueChanging(this, OGOffice_ContactTitle, oldValue, value);
				m_ContactTitle = value;
				OnPropertyValueChanged(this, OGOffice_ContactTitle, oldValue, value);
			}
		}

		/// <summary>
		/// 机构职能
		/// </summary>
		[Column(15, "", "Functions", "Functions", "机构职能", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Functions
		{
			get { return m_Functions; }
			set
			{
				// Functions and Remark accept any string, including empty, which counts as a
				// change from null.
				if (m_Functions == value) return;
				string oldValue = m_Functions;
				OnPropertyValueChanging(this, OGOffice_Functions, oldValue, value);
				m_Functions = value;
				OnPropertyValueChanged(this, OGOffice_Functions, oldValue, value);
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		[Column(16, "", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Remark
		{
			get { return m_Remark; }
			set
			{
				if (m_Remark == value) return;
				string oldValue = m_Remark;
				OnPropertyValueChanging(this, OGOffice_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this, OGOffice_Remark, oldValue, value);
			}
		}

		/// <summary>
		/// 创建用户
		/// </summary>
		[Column(17, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
		public string CreateUser
		{
			get { return m_CreateUser; }
			set
			{
				// CreateUser carries FieldDomainType.InsertUser in its column attribute; the
				// property itself fills nothing, so it stays null unless assigned.
				if (m_CreateUser == value) return;
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this, OGOffice_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, OGOffice_CreateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 数据创建办事处
		/// </summary>
		[Column(18, "", "CreateUserOffice", "CreateUserOffice", "数据创建办事处", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CreateUserOffice
		{
			get { return m_CreateUserOffice; }
			set
			{
				if (m_CreateUserOffice == value) return;
				string oldValue = m_CreateUserOffice;
				OnPropertyValueChanging(this, OGOffice_CreateUserOffice, oldValue, value);
				m_CreateUserOffice = value;
				OnPropertyValueChanged(this, OGOffice_CreateUserOffice, oldValue, value);
			}
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		[Column(19, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
		public DateTime CreateDatetime
		{
			get { return m_CreateDatetime; }
			set
			{
				// Same rule for CreateDatetime, tagged InsertTime: the setter only stores and
				// notifies.
				if (m_CreateDatetime == value) return;
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, OGOffice_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, OGOffice_CreateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// 修改用户
		/// </summary>
		[Column(20, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
		public string LastUpdateUser
		{
			get { return m_LastUpdateUser; }
			set
			{
				// LastUpdateUser is tagged UpdateUser and LastUpdateDatetime UpdateTime; both
				// setters just store and notify like any other column.
				if (m_LastUpdateUser == value) return;
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this, OGOffice_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, OGOffice_LastUpdateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 数据最后更新办事处
		/// </summary>
		[Column(21, "", "LastUserOffice", "LastUserOffice", "数据最后更新办事处", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string LastUserOffice
		{
			get { return m_LastUserOffice; }
			set
			{
				// Tagged FieldDomainType.None, unlike the user and time audit columns beside it.
				if (m_LastUserOffice == value) return;
				string oldValue = m_LastUserOffice;
				OnPropertyValueChanging(this, OGOffice_LastUserOffice, oldValue, value);
				m_LastUserOffice = value;
				OnPropertyValueChanged(this, OGOffice_LastUserOffice, oldValue, value);
			}
		}

		/// <summary>
		/// 修改日期
		/// </summary>
		[Column(22, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
		public DateTime LastUpdateDatetime
		{
			get { return m_LastUpdateDatetime; }
			set
			{
				// DateTime equality ignores Kind, so replacing a local update time with a UTC
				// value of equal ticks is skipped.
				if (m_LastUpdateDatetime == value) return;
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, OGOffice_LastUpdateDatetime, oldValue, value);
				// Written between the two notifications like every column, so a changing handler
				// can still read the previous update time.
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, OGOffice_LastUpdateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// A caller-set name that, when non-null, wins over the referenced company's name.
		/// </summary>
		private string m_CompanyName;
		/// <summary>
		/// Cached company entity, set through CompanyRef; GetCompanyRef tries to fill it when null.
		/// </summary>
		private OGCompany m_CompanyRef;

		/// <summary>
		/// The name of the office's company, as the company reference or the caller gives it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string CompanyName
		{
			// Lookup order is the stored name, then CompanyRef.CompanyName, then null. With
			// m_CompanyName null and a company named X, X is returned; setting CompanyName to "Y"
			// returns Y; setting it back to null restores X. This getter reads the field only and
			// never loads the reference, so an unloaded company yields null.
			get { return m_CompanyName ?? (m_CompanyRef == null ? null : m_CompanyRef.CompanyName); }
			// Writes the field directly, without change notifications.
			set { m_CompanyName = value; }
		}

		/// <summary>
		/// The kind of unit a new office is made as (a department); not stored.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public SYSATIX.Entity.OfficeTypes UnitType { get; set; }

		/// <summary>
		/// The company of the office.
		/// </summary>
		[FKColumnPair(1, "CompanyCode", "CompanyCode")]
		[System.Xml.Serialization.XmlIgnore]
		public OGCompany CompanyRef
		{
			// Returns the cached reference only; call GetCompanyRef to have it filled when null.
			get { return m_CompanyRef; }
			set
			{
				// Attaching a company first copies its code through the CompanyCode setter, so
				// those notifications fire before the reference changes and their handlers still
				// see the old reference; assigning a company with code B over code A raises A to
				// B. Assigning null clears only the reference and leaves CompanyCode as it was.
				if (value != null)
					CompanyCode = value.CompanyCode;
				m_CompanyRef = value;
			}
		}

		/// <summary>
		/// Unlike the CompanyRef getter, this calls GetFKProperty with the property name when the
		/// reference is null, then returns m_CompanyRef as it stands after that call; a reference
		/// already set is returned without any lookup.
		/// </summary>
		public OGCompany GetCompanyRef()
		{
			if (m_CompanyRef == null)
				GetFKProperty("CompanyRef");
			return m_CompanyRef;
		}

		/// <summary>
		/// Backing list of employees; stays null until EmployeesList is first read.
		/// </summary>
		private PersistenceCollection<OGEmployees> m_EmployeesList;

		/// <summary>
		/// The two column pairs join the list on CompanyCode and OfficeCode together.
		/// </summary>
		[FKColumnPair(1, "CompanyCode", "CompanyCode")]
		[FKColumnPair(1, "OfficeCode", "OfficeCode")]
		[System.Xml.Serialization.XmlArray("EmployeesList"), System.Xml.Serialization.XmlArrayItem("OGEmployees", typeof(OGEmployees))]
		public PersistenceCollection<OGEmployees> EmployeesList
		{
			get
			{
				// The first read creates an empty collection, so the getter never returns null; a
				// null assigned through the setter is replaced on the next read.
				if (m_EmployeesList == null)
					m_EmployeesList = new PersistenceCollection<OGEmployees>();
				// Parent and PropertyNameAsChild are filled only when unset, on every read, so a
				// collection assigned through the setter is linked to this office the next time it
				// is read, while one already linked elsewhere keeps its parent.
				if (m_EmployeesList.Parent == null)
					m_EmployeesList.Parent = this;
				if (m_EmployeesList.PropertyNameAsChild == null)
					m_EmployeesList.PropertyNameAsChild = "EmployeesList";
				return m_EmployeesList;
			}
			// The setter stores the collection as is; linking waits for the next get.
			set { m_EmployeesList = value; }
		}
		#endregion
	}
}
