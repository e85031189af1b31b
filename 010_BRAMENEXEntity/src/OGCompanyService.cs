/*
 * Maps one row of company data onto a persistent entity. Each scalar column has a backing field
 * and a property whose setter skips unchanged values; otherwise it raises a changing notification,
 * stores the value, then raises a changed notification through the base class. Single references
 * copy the referenced key into this row's column when assigned, one-to-one children are keyed with
 * this row's CompanyCode, and child collections are created on first read. Loading on demand goes
 * through the base class GetFKProperty. The keyed constructor sets CompanyCode before calling
 * Retrieve.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using BRAMENEX.Entity;

namespace BRAMENEX.Entity
{
	/// <summary>
	/// [Serializable] allows runtime binary serialization of every field, including the cached
	/// references and collections, since XmlIgnore affects only XmlSerializer.
	/// </summary>
	[Serializable]
	[ALLATRO.Persistence.TableAttribute("TORLALIO", "OGCompanyService", "OGCompanyService", "MsSqlServer", "经销商资料", true)]
	public class OGCompanyService : ALLATRO.Persistence.PersistenceEntity, SYSATIX.Entity.IOGCompany
	{
		/// <summary>
		/// Equals the object name given to the table attribute above. Each property-name constant
		/// below is the name passed to that property's change notifications and currently equals
		/// the property's name, so renaming a property without its constant leaves notifications
		/// carrying the old name.
		/// </summary>
		public const string OBJECT_NAME = "OGCompanyService";
		public const string OGCompanyService_CompanyCode = "CompanyCode";
		public const string OGCompanyService_ShortName = "ShortName";
		public const string OGCompanyService_CompanyName = "CompanyName";
		public const string OGCompanyService_DAPCode = "DAPCode";
		public const string OGCompanyService_QMSCode = "QMSCode";
		public const string OGCompanyService_Address = "Address";
		public const string OGCompanyService_Telephone = "Telephone";
		public const string OGCompanyService_ParentCompany = "ParentCompany";
		public const string OGCompanyService_OrganizationType = "OrganizationType";
		public const string OGCompanyService_DefaultWarehouse = "DefaultWarehouse";
		public const string OGCompanyService_Province = "Province";
		public const string OGCompanyService_Area = "Area";
		public const string OGCompanyService_City = "City";
		public const string OGCompanyService_District = "District";
		public const string OGCompanyService_Contacter = "Contacter";
		public const string OGCompanyService_RetrievalCode = "RetrievalCode";
		public const string OGCompanyService_BusinessType = "BusinessType";
		public const string OGCompanyService_IsActivity = "IsActivity";
		public const string OGCompanyService_ServiceManager = "ServiceManager";
		public const string OGCompanyService_SalesManager = "SalesManager";
		public const string OGCompanyService_IsRegionOffice = "IsRegionOffice";
		public const string OGCompanyService_JoinTime = "JoinTime";
		public const string OGCompanyService_PointType = "PointType";
		public const string OGCompanyService_ApprovalUser = "ApprovalUser";
		public const string OGCompanyService_ApprovalDatetime = "ApprovalDatetime";
		public const string OGCompanyService_Remark = "Remark";
		public const string OGCompanyService_CreateUser = "CreateUser";
		public const string OGCompanyService_CreateDatetime = "CreateDatetime";
		public const string OGCompanyService_LastUpdateUser = "LastUpdateUser";
		public const string OGCompanyService_LastUpdateDatetime = "LastUpdateDatetime";
		public const string OGCompanyService_DataTimeStamp = "DataTimeStamp";
		public const string OGCompanyService_SalesRegion = "SalesRegion";
		public const string OGCompanyService_IsSaleCompany = "IsSaleCompany";
		public const string OGCompanyService_ServiceCompany = "ServiceCompany";
		public const string OGCompanyService_IsServiceCompany = "IsServiceCompany";
		public const string OGCompanyService_SaleCompany = "SaleCompany";
		
		/// <summary>
		/// Leaves every field at its default (null strings and arrays, false flags,
		/// DateTime.MinValue dates) and loads nothing; XmlSerializer needs this public
		/// parameterless constructor to rebuild instances.
		/// </summary>
		public OGCompanyService()
		{
		}

		private string m_CompanyCode;
		/// <summary>
		/// Ordinal 1 is the number reused by the FKColumnPairAttribute entries that pair
		/// CompanyCode with the account, contact and corporate info children, the office list and
		/// the warehouse Company column.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(1, "Code", "CompanyCode", "CompanyCode", "客户代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string CompanyCode
		{
			get
			{
				return m_CompanyCode;
			}
			set
			{
				// The early return keeps both notifications from firing when nothing changes;
				// string == compares contents, so assigning an equal but separate string, or null
				// over null, is a no-op.
				if ( m_CompanyCode == value ) return;
				// The old value is captured before assignment so both notifications can report old
				// and new. Changing runs before the field is written and Changed after, so if a
				// Changing handler throws, the field keeps its old value and Changed never runs.
				string oldValue = m_CompanyCode;
				OnPropertyValueChanging(this, OGCompanyService_CompanyCode, oldValue, value );
				m_CompanyCode = value;
				OnPropertyValueChanged(this, OGCompanyService_CompanyCode, oldValue, value);
			}
		}

		private string m_ShortName;
		[ALLATRO.Persistence.ColumnAttribute(2, "Description", "ShortName", "ShortName", "简称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string ShortName
		{
			get
			{
				return m_ShortName;
			}
			set
			{
				if ( m_ShortName == value ) return;
				string oldValue = m_ShortName;
				OnPropertyValueChanging(this, OGCompanyService_ShortName, oldValue, value );
				m_ShortName = value;
				OnPropertyValueChanged(this, OGCompanyService_ShortName, oldValue, value);
			}
		}

		private string m_CompanyName;
		[ALLATRO.Persistence.ColumnAttribute(3, "描述", "CompanyName", "CompanyName", "客户名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string CompanyName
		{
			get
			{
				return m_CompanyName;
			}
			set
			{
				if ( m_CompanyName == value ) return;
				string oldValue = m_CompanyName;
				OnPropertyValueChanging(this, OGCompanyService_CompanyName, oldValue, value );
				m_CompanyName = value;
				OnPropertyValueChanged(this, OGCompanyService_CompanyName, oldValue, value);
			}
		}

		private string m_DAPCode;
		[ALLATRO.Persistence.ColumnAttribute(4, "", "DAPCode", "DAPCode", "DAP代码", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string DAPCode
		{
			get
			{
				return m_DAPCode;
			}
			set
			{
				if ( m_DAPCode == value ) return;
				string oldValue = m_DAPCode;
				OnPropertyValueChanging(this, OGCompanyService_DAPCode, oldValue, value );
				m_DAPCode = value;
				OnPropertyValueChanged(this, OGCompanyService_DAPCode, oldValue, value);
			}
		}

		private string m_QMSCode;
		[ALLATRO.Persistence.ColumnAttribute(5, "", "QMSCode", "QMSCode", "QMS代码", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string QMSCode
		{
			get
			{
				return m_QMSCode;
			}
			set
			{
				if ( m_QMSCode == value ) return;
				string oldValue = m_QMSCode;
				OnPropertyValueChanging(this, OGCompanyService_QMSCode, oldValue, value );
				m_QMSCode = value;
				OnPropertyValueChanged(this, OGCompanyService_QMSCode, oldValue, value);
			}
		}

		private string m_Address;
		[ALLATRO.Persistence.ColumnAttribute(6, "", "Address", "Address", "通讯地址", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string Address
		{
			get
			{
				return m_Address;
			}
			set
			{
				if ( m_Address == value ) return;
				string oldValue = m_Address;
				OnPropertyValueChanging(this, OGCompanyService_Address, oldValue, value );
				m_Address = value;
				OnPropertyValueChanged(this, OGCompanyService_Address, oldValue, value);
			}
		}

		private string m_Telephone;
		[ALLATRO.Persistence.ColumnAttribute(7, "", "Telephone", "Telephone", "联系电话", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string Telephone
		{
			get
			{
				return m_Telephone;
			}
			set
			{
				if ( m_Telephone == value ) return;
				string oldValue = m_Telephone;
				OnPropertyValueChanging(this, OGCompanyService_Telephone, oldValue, value );
				m_Telephone = value;
				OnPropertyValueChanged(this, OGCompanyService_Telephone, oldValue, value);
			}
		}

		private string m_ParentCompany;
		/// <summary>
		/// Holds the CompanyCode of another row of this same type; ParentCompanyRef writes it when
		/// assigned, and ordinal 8 ties it to both ParentCompanyRef and SubCompanyList.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(8, "Code", "ParentCompany", "ParentCompany", "上级公司", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string ParentCompany
		{
			get
			{
				return m_ParentCompany;
			}
			set
			{
				if ( m_ParentCompany == value ) return;
				string oldValue = m_ParentCompany;
				OnPropertyValueChanging(this, OGCompanyService_ParentCompany, oldValue, value );
				m_ParentCompany = value;
				OnPropertyValueChanged(this, OGCompanyService_ParentCompany, oldValue, value);
			}
		}

		private string m_OrganizationType;
		[ALLATRO.Persistence.ColumnAttribute(9, "Code", "OrganizationType", "OrganizationType", "客户类型", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string OrganizationType
		{
			get
			{
				return m_OrganizationType;
			}
			set
			{
				if ( m_OrganizationType == value ) return;
				string oldValue = m_OrganizationType;
				OnPropertyValueChanging(this, OGCompanyService_OrganizationType, oldValue, value );
				m_OrganizationType = value;
				OnPropertyValueChanged(this, OGCompanyService_OrganizationType, oldValue, value);
			}
		}

		private string m_DefaultWarehouse;
		/// <summary>
		/// Written together with CompanyCode whenever DefaultWarehouseRef is assigned; ordinal 10
		/// links it to that reference's WarehouseCode pairing.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(10, "", "DefaultWarehouse", "DefaultWarehouse", "默认仓库", "NVarChar", 20, -1, false, true, true, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string DefaultWarehouse
		{
			get
			{
				return m_DefaultWarehouse;
			}
			set
			{
				if ( m_DefaultWarehouse == value ) return;
				string oldValue = m_DefaultWarehouse;
				OnPropertyValueChanging(this, OGCompanyService_DefaultWarehouse, oldValue, value );
				m_DefaultWarehouse = value;
				OnPropertyValueChanged(this, OGCompanyService_DefaultWarehouse, oldValue, value);
			}
		}

		private string m_Province;
		/// <summary>
		/// Ordinal 11 is the number ProvinceRef uses for its column pair, so this column is the key
		/// copied in from an assigned province.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(11, "Description", "Province", "Province", "省市", "NVarChar", 255, -1, false, true, true, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string Province
		{
			get
			{
				return m_Province;
			}
			set
			{
				if ( m_Province == value ) return;
				string oldValue = m_Province;
				OnPropertyValueChanging(this, OGCompanyService_Province, oldValue, value );
				m_Province = value;
				OnPropertyValueChanged(this, OGCompanyService_Province, oldValue, value);
			}
		}

		private string m_Area;
		/// <summary>
		/// Ordinal 12 links this column to AreaRef, which copies its Area key here when assigned.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(12, "Code", "Area", "Area", "地区", "NVarChar", 30, -1, false, true, false, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string Area
		{
			get
			{
				return m_Area;
			}
			set
			{
				if ( m_Area == value ) return;
				string oldValue = m_Area;
				OnPropertyValueChanging(this, OGCompanyService_Area, oldValue, value );
				m_Area = value;
				OnPropertyValueChanged(this, OGCompanyService_Area, oldValue, value);
			}
		}

		private string m_City;
		/// <summary>
		/// Ordinal 13 links this column to CityRef, which copies its City key here when assigned.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(13, "", "City", "City", "市县", "NVarChar", 50, -1, false, true, true, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string City
		{
			get
			{
				return m_City;
			}
			set
			{
				if ( m_City == value ) return;
				string oldValue = m_City;
				OnPropertyValueChanging(this, OGCompanyService_City, oldValue, value );
				m_City = value;
				OnPropertyValueChanged(this, OGCompanyService_City, oldValue, value);
			}
		}

		private string m_District;
		[ALLATRO.Persistence.ColumnAttribute(14, "", "District", "District", "乡镇街道", "NVarChar", 255, -1, false, true, true, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string District
		{
			get
			{
				return m_District;
			}
			set
			{
				if ( m_District == value ) return;
				string oldValue = m_District;
				OnPropertyValueChanging(this, OGCompanyService_District, oldValue, value );
				m_District = value;
				OnPropertyValueChanged(this, OGCompanyService_District, oldValue, value);
			}
		}

		private string m_Contacter;
		[ALLATRO.Persistence.ColumnAttribute(15, "", "Contacter", "Contacter", "联系人", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string Contacter
		{
			get
			{
				return m_Contacter;
			}
			set
			{
				if ( m_Contacter == value ) return;
				string oldValue = m_Contacter;
				OnPropertyValueChanging(this, OGCompanyService_Contacter, oldValue, value );
				m_Contacter = value;
				OnPropertyValueChanged(this, OGCompanyService_Contacter, oldValue, value);
			}
		}

		private string m_RetrievalCode;
		[ALLATRO.Persistence.ColumnAttribute(16, "", "RetrievalCode", "RetrievalCode", "检索码", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string RetrievalCode
		{
			get
			{
				return m_RetrievalCode;
			}
			set
			{
				if ( m_RetrievalCode == value ) return;
				string oldValue = m_RetrievalCode;
				OnPropertyValueChanging(this, OGCompanyService_RetrievalCode, oldValue, value );
				m_RetrievalCode = value;
				OnPropertyValueChanged(this, OGCompanyService_RetrievalCode, oldValue, value);
			}
		}

		private string m_BusinessType;
		[ALLATRO.Persistence.ColumnAttribute(17, "描述", "BusinessType", "BusinessType", "营业范围", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string BusinessType
		{
			get
			{
				return m_BusinessType;
			}
			set
			{
				if ( m_BusinessType == value ) return;
				string oldValue = m_BusinessType;
				OnPropertyValueChanging(this, OGCompanyService_BusinessType, oldValue, value );
				m_BusinessType = value;
				OnPropertyValueChanged(this, OGCompanyService_BusinessType, oldValue, value);
			}
		}

		private bool m_IsActivity;
		/// <summary>
		/// A new instance starts at false, so a first assignment of false hits the early return and
		/// raises no notification; an unset flag and an explicit false cannot be told apart.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(18, "", "IsActivity", "IsActivity", "是否激活", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public bool IsActivity
		{
			get
			{
				return m_IsActivity;
			}
			set
			{
				if ( m_IsActivity == value ) return;
				bool oldValue = m_IsActivity;
				OnPropertyValueChanging(this, OGCompanyService_IsActivity, oldValue, value );
				m_IsActivity = value;
				OnPropertyValueChanged(this, OGCompanyService_IsActivity, oldValue, value);
			}
		}

		private string m_ServiceManager;
		[ALLATRO.Persistence.ColumnAttribute(19, "", "ServiceManager", "ServiceManager", "服务经理", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string ServiceManager
		{
			get
			{
				return m_ServiceManager;
			}
			set
			{
				if ( m_ServiceManager == value ) return;
				string oldValue = m_ServiceManager;
				OnPropertyValueChanging(this, OGCompanyService_ServiceManager, oldValue, value );
				m_ServiceManager = value;
				OnPropertyValueChanged(this, OGCompanyService_ServiceManager, oldValue, value);
			}
		}

		private string m_SalesManager;
		[ALLATRO.Persistence.ColumnAttribute(20, "", "SalesManager", "SalesManager", "销售经理", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string SalesManager
		{
			get
			{
				return m_SalesManager;
			}
			set
			{
				if ( m_SalesManager == value ) return;
				string oldValue = m_SalesManager;
				OnPropertyValueChanging(this, OGCompanyService_SalesManager, oldValue, value );
				m_SalesManager = value;
				OnPropertyValueChanged(this, OGCompanyService_SalesManager, oldValue, value);
			}
		}

		private bool m_IsRegionOffice;
		[ALLATRO.Persistence.ColumnAttribute(21, "", "IsRegionOffice", "IsRegionOffice", "是片区经销商", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public bool IsRegionOffice
		{
			get
			{
				return m_IsRegionOffice;
			}
			set
			{
				if ( m_IsRegionOffice == value ) return;
				bool oldValue = m_IsRegionOffice;
				OnPropertyValueChanging(this, OGCompanyService_IsRegionOffice, oldValue, value );
				m_IsRegionOffice = value;
				OnPropertyValueChanged(this, OGCompanyService_IsRegionOffice, oldValue, value);
			}
		}

		private DateTime m_JoinTime;
		/// <summary>
		/// Stays DateTime.MinValue until set. DateTime == compares ticks only, so assigning the
		/// same instant with a different Kind raises no notification and keeps the old Kind.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(22, "", "JoinTime", "JoinTime", "加入时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public DateTime JoinTime
		{
			get
			{
				return m_JoinTime;
			}
			set
			{
				if ( m_JoinTime == value ) return;
				DateTime oldValue = m_JoinTime;
				OnPropertyValueChanging(this, OGCompanyService_JoinTime, oldValue, value );
				m_JoinTime = value;
				OnPropertyValueChanged(this, OGCompanyService_JoinTime, oldValue, value);
			}
		}

		private string m_PointType;
		[ALLATRO.Persistence.ColumnAttribute(23, "", "PointType", "PointType", "分网类型", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string PointType
		{
			get
			{
				return m_PointType;
			}
			set
			{
				if ( m_PointType == value ) return;
				string oldValue = m_PointType;
				OnPropertyValueChanging(this, OGCompanyService_PointType, oldValue, value );
				m_PointType = value;
				OnPropertyValueChanged(this, OGCompanyService_PointType, oldValue, value);
			}
		}

		private string m_ApprovalUser;
		[ALLATRO.Persistence.ColumnAttribute(24, "", "ApprovalUser", "ApprovalUser", "审核人", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string ApprovalUser
		{
			get
			{
				return m_ApprovalUser;
			}
			set
			{
				if ( m_ApprovalUser == value ) return;
				string oldValue = m_ApprovalUser;
				OnPropertyValueChanging(this, OGCompanyService_ApprovalUser, oldValue, value );
				m_ApprovalUser = value;
				OnPropertyValueChanged(this, OGCompanyService_ApprovalUser, oldValue, value);
			}
		}

		private DateTime m_ApprovalDatetime;
		/// <summary>
		/// Like JoinTime, defaults to DateTime.MinValue, and equal ticks with a different Kind are
		/// treated as unchanged.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(25, "", "ApprovalDatetime", "ApprovalDatetime", "审核日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public DateTime ApprovalDatetime
		{
			get
			{
				return m_ApprovalDatetime;
			}
			set
			{
				if ( m_ApprovalDatetime == value ) return;
				DateTime oldValue = m_ApprovalDatetime;
				OnPropertyValueChanging(this, OGCompanyService_ApprovalDatetime, oldValue, value );
				m_ApprovalDatetime = value;
				OnPropertyValueChanged(this, OGCompanyService_ApprovalDatetime, oldValue, value);
			}
		}

		private string m_Remark;
		[ALLATRO.Persistence.ColumnAttribute(26, "描述", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string Remark
		{
			get
			{
				return m_Remark;
			}
			set
			{
				if ( m_Remark == value ) return;
				string oldValue = m_Remark;
				OnPropertyValueChanging(this, OGCompanyService_Remark, oldValue, value );
				m_Remark = value;
				OnPropertyValueChanged(this, OGCompanyService_Remark, oldValue, value);
			}
		}

		private string m_CreateUser;
		/// <summary>
		/// Its domain type is CreateUser rather than AutoEDI, like the three audit columns after
		/// it; the setter itself treats it the same as any other column.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(27, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.CreateUser)]
		public string CreateUser
		{
			get
			{
				return m_CreateUser;
			}
			set
			{
				if ( m_CreateUser == value ) return;
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this, OGCompanyService_CreateUser, oldValue, value );
				m_CreateUser = value;
				OnPropertyValueChanged(this, OGCompanyService_CreateUser, oldValue, value);
			}
		}

		private DateTime m_CreateDatetime;
		[ALLATRO.Persistence.ColumnAttribute(28, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.CreateTime)]
		public DateTime CreateDatetime
		{
			get
			{
				return m_CreateDatetime;
			}
			set
			{
				if ( m_CreateDatetime == value ) return;
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, OGCompanyService_CreateDatetime, oldValue, value );
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, OGCompanyService_CreateDatetime, oldValue, value);
			}
		}

		private string m_LastUpdateUser;
		[ALLATRO.Persistence.ColumnAttribute(29, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.UpdateUser)]
		public string LastUpdateUser
		{
			get
			{
				return m_LastUpdateUser;
			}
			set
			{
				if ( m_LastUpdateUser == value ) return;
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this, OGCompanyService_LastUpdateUser, oldValue, value );
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, OGCompanyService_LastUpdateUser, oldValue, value);
			}
		}

		private DateTime m_LastUpdateDatetime;
		[ALLATRO.Persistence.ColumnAttribute(30, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.UpdateTime)]
		public DateTime LastUpdateDatetime
		{
			get
			{
				return m_LastUpdateDatetime;
			}
			set
			{
				if ( m_LastUpdateDatetime == value ) return;
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, OGCompanyService_LastUpdateDatetime, oldValue, value );
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, OGCompanyService_LastUpdateDatetime, oldValue, value);
			}
		}

		private byte[] m_DataTimeStamp;
		/// <summary>
		/// Declared with the TimeStamp column type and the DataTimeStamp domain, and it is the one
		/// column whose flag pattern differs in the attribute's later boolean arguments.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(31, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, ALLATRO.Persistence.FieldDomainType.DataTimeStamp)]
		public byte[] DataTimeStamp
		{
			get
			{
				return m_DataTimeStamp;
			}
			set
			{
				// byte[] == compares references, not contents, so only the same array instance is
				// skipped; a freshly read array whose bytes equal the current ones still raises
				// both notifications.
				if ( m_DataTimeStamp == value ) return;
				byte[] oldValue = m_DataTimeStamp;
				OnPropertyValueChanging(this, OGCompanyService_DataTimeStamp, oldValue, value );
				m_DataTimeStamp = value;
				OnPropertyValueChanged(this, OGCompanyService_DataTimeStamp, oldValue, value);
			}
		}

		private string m_SalesRegion;
		[ALLATRO.Persistence.ColumnAttribute(32, "", "SalesRegion", "SalesRegion", "销售片区", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string SalesRegion
		{
			get
			{
				return m_SalesRegion;
			}
			set
			{
				if ( m_SalesRegion == value ) return;
				string oldValue = m_SalesRegion;
				OnPropertyValueChanging(this, OGCompanyService_SalesRegion, oldValue, value );
				m_SalesRegion = value;
				OnPropertyValueChanged(this, OGCompanyService_SalesRegion, oldValue, value);
			}
		}

		private bool m_IsSaleCompany;
		/// <summary>
		/// The setters keep no link between this flag and the SaleCompany code, or between
		/// IsServiceCompany and ServiceCompany; each is stored and notified on its own.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute(33, "", "IsSaleCompany", "IsSaleCompany", "是否为销售单位", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public bool IsSaleCompany
		{
			get
			{
				return m_IsSaleCompany;
			}
			set
			{
				if ( m_IsSaleCompany == value ) return;
				bool oldValue = m_IsSaleCompany;
				OnPropertyValueChanging(this, OGCompanyService_IsSaleCompany, oldValue, value );
				m_IsSaleCompany = value;
				OnPropertyValueChanged(this, OGCompanyService_IsSaleCompany, oldValue, value);
			}
		}

		private string m_ServiceCompany;
		[ALLATRO.Persistence.ColumnAttribute(34, "", "ServiceCompany", "ServiceCompany", "服务单位", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string ServiceCompany
		{
			get
			{
				return m_ServiceCompany;
			}
			set
			{
				if ( m_ServiceCompany == value ) return;
				string oldValue = m_ServiceCompany;
				OnPropertyValueChanging(this, OGCompanyService_ServiceCompany, oldValue, value );
				m_ServiceCompany = value;
				OnPropertyValueChanged(this, OGCompanyService_ServiceCompany, oldValue, value);
			}
		}

		private bool m_IsServiceCompany;
		[ALLATRO.Persistence.ColumnAttribute(35, "", "IsServiceCompany", "IsServiceCompany", "是否为服务单位", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public bool IsServiceCompany
		{
			get
			{
				return m_IsServiceCompany;
			}
			set
			{
				if ( m_IsServiceCompany == value ) return;
				bool oldValue = m_IsServiceCompany;
				OnPropertyValueChanging(this, OGCompanyService_IsServiceCompany, oldValue, value );
				m_IsServiceCompany = value;
				OnPropertyValueChanged(this, OGCompanyService_IsServiceCompany, oldValue, value);
			}
		}

		private string m_SaleCompany;
		[ALLATRO.Persistence.ColumnAttribute(36, "", "SaleCompany", "SaleCompany", "销售单位", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.AutoEDI)]
		public string SaleCompany
		{
			get
			{
				return m_SaleCompany;
			}
			set
			{
				if ( m_SaleCompany == value ) return;
				string oldValue = m_SaleCompany;
				OnPropertyValueChanging(this, OGCompanyService_SaleCompany, oldValue, value );
				m_SaleCompany = value;
				OnPropertyValueChanged(this, OGCompanyService_SaleCompany, oldValue, value);
			}
		}

		private GMProvince m_ProvinceRef;
		/// <summary>
		/// Ordinal 11 pairs this reference with the Province column. XmlIgnore keeps it out of XML
		/// output, while the cached field still goes along with binary serialization.
		/// </summary>
		[ALLATRO.Persistence.FKColumnPairAttribute(11, "Province", "Province")]
		[XmlIgnore]
		public GMProvince ProvinceRef
		{
			get
			{
				// The referenced object is tagged with this property's name only when it has none
				// yet, so an object first reached through another property keeps that earlier
				// name.
				if ( m_ProvinceRef != null && m_ProvinceRef.PropertyNameAsChild == null ) m_ProvinceRef.PropertyNameAsChild = "ProvinceRef";
				return m_ProvinceRef;
			}
			set
			{
				// A non-null province has its Province key copied in through the Province setter,
				// so the column's notifications fire, and this happens before the reference is
				// cached. Assigning null clears the cache but leaves the Province column
				// unchanged.
				if ( value != null )
				{
					Province = value.Province;
				}
				m_ProvinceRef = value;
			}
		}

		public GMProvince GetProvinceRef()
		{
			// GetFKProperty's return value is discarded, so the result is whatever m_ProvinceRef
			// holds after the call. A cached reference is returned without calling it, even if
			// Province was changed from "A" to "B" after caching.
			if ( m_ProvinceRef == null ) GetFKProperty("ProvinceRef");
			return m_ProvinceRef;
		}

		private GMCity m_CityRef;
		[ALLATRO.Persistence.FKColumnPairAttribute(13, "City", "City")]
		[XmlIgnore]
		public GMCity CityRef
		{
			get
			{
				// Same tagging rule as ProvinceRef: the name is applied only when the city has
				// none.
				if ( m_CityRef != null && m_CityRef.PropertyNameAsChild == null ) m_CityRef.PropertyNameAsChild = "CityRef";
				return m_CityRef;
			}
			set
			{
				// Copies the city's City key through the City setter before caching the reference;
				// null only clears the cache.
				if ( value != null )
				{
					City = value.City;
				}
				m_CityRef = value;
			}
		}

		public GMCity GetCityRef()
		{
			// Loads only when nothing is cached and returns the field, ignoring what GetFKProperty
			// returns.
			if ( m_CityRef == null ) GetFKProperty("CityRef");
			return m_CityRef;
		}

		private OGCompanyService m_ParentCompanyRef;
		/// <summary>
		/// Self-reference: the referenced row's CompanyCode maps onto this row's ParentCompany, the
		/// same ordinal and pair SubCompanyList uses from the parent's side.
		/// </summary>
		[ALLATRO.Persistence.FKColumnPairAttribute(8, "CompanyCode", "ParentCompany")]
		[XmlIgnore]
		public OGCompanyService ParentCompanyRef
		{
			get
			{
				// Tags the parent object only if it has no child name yet; XmlIgnore keeps the
				// parent chain out of XML, which would otherwise repeat upward from each nested
				// child.
				if ( m_ParentCompanyRef != null && m_ParentCompanyRef.PropertyNameAsChild == null ) m_ParentCompanyRef.PropertyNameAsChild = "ParentCompanyRef";
				return m_ParentCompanyRef;
			}
			set
			{
				// The parent's CompanyCode becomes this row's ParentCompany through its setter,
				// raising that column's notifications.
				if ( value != null )
				{
					ParentCompany = value.CompanyCode;
				}
				m_ParentCompanyRef = value;
			}
		}

		public OGCompanyService GetParentCompanyRef()
		{
			// As with the other single references, a cached parent is returned without consulting
			// ParentCompany again.
			if ( m_ParentCompanyRef == null ) GetFKProperty("ParentCompanyRef");
			return m_ParentCompanyRef;
		}

		private WHWarehouse m_DefaultWarehouseRef;
		/// <summary>
		/// Two column pairs form a composite key: the warehouse's WarehouseCode maps to
		/// DefaultWarehouse, and its Company maps to this row's CompanyCode.
		/// </summary>
		[ALLATRO.Persistence.FKColumnPairAttribute(10, "WarehouseCode", "DefaultWarehouse")]
		[ALLATRO.Persistence.FKColumnPairAttribute(1, "Company", "CompanyCode")]
		[XmlIgnore]
		public WHWarehouse DefaultWarehouseRef
		{
			get
			{
				if ( m_DefaultWarehouseRef != null && m_DefaultWarehouseRef.PropertyNameAsChild == null ) m_DefaultWarehouseRef.PropertyNameAsChild = "DefaultWarehouseRef";
				return m_DefaultWarehouseRef;
			}
			set
			{
				// A non-null warehouse overwrites CompanyCode, this row's own key, with the
				// warehouse's Company, then sets DefaultWarehouse; each raises its own
				// notifications in that order. One-to-one children created earlier keep the
				// CompanyCode they were given, since their key is copied only when created or
				// assigned.
				if ( value != null )
				{
					CompanyCode = value.Company;
					DefaultWarehouse = value.WarehouseCode;
				}
				m_DefaultWarehouseRef = value;
			}
		}

		public WHWarehouse GetDefaultWarehouseRef()
		{
			// Loads only when the cache is empty; the returned value from GetFKProperty is not
			// used.
			if ( m_DefaultWarehouseRef == null ) GetFKProperty("DefaultWarehouseRef");
			return m_DefaultWarehouseRef;
		}

		private GMArea m_AreaRef;
		[ALLATRO.Persistence.FKColumnPairAttribute(12, "Area", "Area")]
		[XmlIgnore]
		public GMArea AreaRef
		{
			get
			{
				// Tags the area with this property's name only when it has none.
				if ( m_AreaRef != null && m_AreaRef.PropertyNameAsChild == null ) m_AreaRef.PropertyNameAsChild = "AreaRef";
				return m_AreaRef;
			}
			set
			{
				if ( value != null )
				{
					// Copies the area's Area key through the Area setter before caching; null
					// leaves the Area column as it was.
					Area = value.Area;
				}
				m_AreaRef = value;
			}
		}

		public GMArea GetAreaRef()
		{
			if ( m_AreaRef == null ) GetFKProperty("AreaRef");
			return m_AreaRef;
		}

		private OGCompanyAccountInfo m_CompanyAccountInfoRef;
		/// <summary>
		/// No XmlIgnore here, so XmlSerializer reads this property. Because the getter creates an
		/// object when none is cached, XML output always contains one, holding only the copied
		/// CompanyCode if nothing was loaded.
		/// </summary>
		[ALLATRO.Persistence.FKColumnPairAttribute(1, "CompanyCode", "CompanyCode")]
		public OGCompanyAccountInfo CompanyAccountInfoRef
		{
			get
			{
				// The getter never returns null: with nothing cached it builds a new object keyed
				// by the current CompanyCode, so a row keyed "C1" yields a new info object whose
				// CompanyCode is "C1".
				if ( m_CompanyAccountInfoRef == null )
				{
					m_CompanyAccountInfoRef = new OGCompanyAccountInfo();
					m_CompanyAccountInfoRef.CompanyCode = CompanyCode;
				}
				// This check always passes after the block above. ParentObject and the child name
				// are set only when empty, so an object that already has a ParentObject keeps it.
				if ( m_CompanyAccountInfoRef != null)
				{
					if ( m_CompanyAccountInfoRef.ParentObject == null ) m_CompanyAccountInfoRef.ParentObject = this;
					if ( m_CompanyAccountInfoRef.PropertyNameAsChild == null ) m_CompanyAccountInfoRef.PropertyNameAsChild = "CompanyAccountInfoRef";
				}
				return m_CompanyAccountInfoRef;
			}
			set
			{
				// The key flows the other way from the single references: the assigned object's
				// CompanyCode is overwritten with this row's, so an object keyed "C2" assigned to
				// a row keyed "C1" becomes "C1". ParentObject is not set here but on the next get.
				if ( value != null )
				{
					value.CompanyCode = CompanyCode;
				}
				m_CompanyAccountInfoRef = value;
			}
		}

		public OGCompanyAccountInfo GetCompanyAccountInfoRef()
		{
			// Unlike the single-reference loaders, this always calls GetFKProperty and replaces
			// the cache. The cast throws InvalidCastException for another type, and a null result
			// empties the cache so the next property read builds a fresh object.
			m_CompanyAccountInfoRef = (OGCompanyAccountInfo) GetFKProperty("CompanyAccountInfoRef");
			return m_CompanyAccountInfoRef;
		}

		private OGCompanyContactInfo m_CompanyContactInfoRef;
		[ALLATRO.Persistence.FKColumnPairAttribute(1, "CompanyCode", "CompanyCode")]
		public OGCompanyContactInfo CompanyContactInfoRef
		{
			// Same lazy creation as CompanyAccountInfoRef: never null, keyed with the current
			// CompanyCode at creation, and later CompanyCode changes are not copied in.
			get
			{
				if ( m_CompanyContactInfoRef == null )
				{
					m_CompanyContactInfoRef = new OGCompanyContactInfo();
					m_CompanyContactInfoRef.CompanyCode = CompanyCode;
				}
				if ( m_CompanyContactInfoRef != null)
				{
					if ( m_CompanyContactInfoRef.ParentObject == null ) m_CompanyContactInfoRef.ParentObject = this;
					if ( m_CompanyContactInfoRef.PropertyNameAsChild == null ) m_CompanyContactInfoRef.PropertyNameAsChild = "CompanyContactInfoRef";
				}
				return m_CompanyContactInfoRef;
			}
			set
			{
				if ( value != null )
				{
					// The assigned contact info is rekeyed to this row's CompanyCode; null just
					// clears the cache.
					value.CompanyCode = CompanyCode;
				}
				m_CompanyContactInfoRef = value;
			}
		}

		public OGCompanyContactInfo GetCompanyContactInfoRef()
		{
			// Always reloads and overwrites the cache; a null result means the next property read
			// creates a new object.
			m_CompanyContactInfoRef = (OGCompanyContactInfo) GetFKProperty("CompanyContactInfoRef");
			return m_CompanyContactInfoRef;
		}

		private OGCompanyCorporateInfo m_CompanyCorporateInfoRef;
		[ALLATRO.Persistence.FKColumnPairAttribute(1, "CompanyCode", "CompanyCode")]
		public OGCompanyCorporateInfo CompanyCorporateInfoRef
		{
			// Same lazy creation and parent linking as the other one-to-one children, so XML
			// output always includes this element too.
			get
			{
				if ( m_CompanyCorporateInfoRef == null )
				{
					m_CompanyCorporateInfoRef = new OGCompanyCorporateInfo();
					m_CompanyCorporateInfoRef.CompanyCode = CompanyCode;
				}
				if ( m_CompanyCorporateInfoRef != null)
				{
					if ( m_CompanyCorporateInfoRef.ParentObject == null ) m_CompanyCorporateInfoRef.ParentObject = this;
					if ( m_CompanyCorporateInfoRef.PropertyNameAsChild == null ) m_CompanyCorporateInfoRef.PropertyNameAsChild = "CompanyCorporateInfoRef";
				}
				return m_CompanyCorporateInfoRef;
			}
			set
			{
				if ( value != null )
				{
					// Rekeys the assigned object to this row's CompanyCode before caching it.
					value.CompanyCode = CompanyCode;
				}
				m_CompanyCorporateInfoRef = value;
			}
		}

		public OGCompanyCorporateInfo GetCompanyCorporateInfoRef()
		{
			// Unconditional reload with a cast; another type throws, null empties the cache.
			m_CompanyCorporateInfoRef = (OGCompanyCorporateInfo) GetFKProperty("CompanyCorporateInfoRef");
			return m_CompanyCorporateInfoRef;
		}

		private PersistenceCollection<OGCompanyService> m_SubCompanyList;
		/// <summary>
		/// Uses ordinal 8 and the CompanyCode/ParentCompany pair from the parent's side. Each child
		/// is written as a ChildOGCompanyService element, so XML output nests the company tree
		/// through every child's own SubCompanyList.
		/// </summary>
		[ALLATRO.Persistence.FKColumnPairAttribute(8, "CompanyCode", "ParentCompany")]
		[XmlArray("SubCompanyList")]
		[XmlArrayItem("ChildOGCompanyService", typeof(OGCompanyService))]
		public PersistenceCollection<OGCompanyService> SubCompanyList
		{
			get
			{
				// Created empty on first read and never null from the getter. Parent and the name
				// are set only when missing, which is also how a collection passed to the setter
				// gets them, on its next read.
				if ( m_SubCompanyList == null ) m_SubCompanyList = new PersistenceCollection<OGCompanyService>();
				if ( m_SubCompanyList.Parent == null ) m_SubCompanyList.Parent = this;
				if ( m_SubCompanyList.PropertyNameAsChild == null ) m_SubCompanyList.PropertyNameAsChild = "SubCompanyList";
				return m_SubCompanyList;
			}
			set
			{
				// Accepts null or any collection without linking it; after null, the next get
				// replaces it with a new empty collection.
				m_SubCompanyList = value;
			}
		}

		private PersistenceCollection<OGOffice> m_OfficeList;
		/// <summary>
		/// Pairs this row's CompanyCode with each office's CompanyCode under ordinal 1; the getter
		/// follows the same lazy creation and linking as SubCompanyList.
		/// </summary>
		[ALLATRO.Persistence.FKColumnPairAttribute(1, "CompanyCode", "CompanyCode")]
		[XmlArray("OfficeList")]
		[XmlArrayItem("OGOffice", typeof(OGOffice))]
		public PersistenceCollection<OGOffice> OfficeList
		{
			get
			{
				if ( m_OfficeList == null ) m_OfficeList = new PersistenceCollection<OGOffice>();
				if ( m_OfficeList.Parent == null ) m_OfficeList.Parent = this;
				if ( m_OfficeList.PropertyNameAsChild == null ) m_OfficeList.PropertyNameAsChild = "OfficeList";
				return m_OfficeList;
			}
			set
			{
				m_OfficeList = value;
			}
		}

		private PersistenceCollection<WHWarehouse> m_WarehouseList;
		/// <summary>
		/// Ordinal 2 maps this row's CompanyCode to each warehouse's Company column, the same two
		/// columns DefaultWarehouseRef pairs, listed in the opposite order.
		/// </summary>
		[ALLATRO.Persistence.FKColumnPairAttribute(2, "CompanyCode", "Company")]
		[XmlArray("WarehouseList")]
		[XmlArrayItem("WHWarehouse", typeof(WHWarehouse))]
		public PersistenceCollection<WHWarehouse> WarehouseList
		{
			get
			{
				// Built empty on first read, so the getter never returns null; Parent and the name
				// are filled only when unset.
				if ( m_WarehouseList == null ) m_WarehouseList = new PersistenceCollection<WHWarehouse>();
				if ( m_WarehouseList.Parent == null ) m_WarehouseList.Parent = this;
				if ( m_WarehouseList.PropertyNameAsChild == null ) m_WarehouseList.PropertyNameAsChild = "WarehouseList";
				return m_WarehouseList;
			}
			set
			{
				// Stored as given; parent linking waits until the next get.
				m_WarehouseList = value;
			}
		}



		#region members of the SYSATIX client (007)

		/// <summary>
		/// Loads the service row of the company; IsPersistent tells whether it exists.
		/// </summary>
		public OGCompanyService(string companyCode)
		{
			// The key goes through the property setter, so its notifications fire before loading,
			// and Retrieve is called only once CompanyCode is in place. A null or empty code is
			// passed on unchanged.
			CompanyCode = companyCode;
			Retrieve();
		}
		#endregion
	}
}
