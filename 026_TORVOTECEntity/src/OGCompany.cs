/*
 * Holds one company record as a persistable entity. It maps 37 columns, each kept in a private
 * field and exposed through a property. Each setter ignores unchanged values; otherwise it wraps
 * the assignment between OnPropertyValueChanging and OnPropertyValueChanged from
 * PersistenceEntity. The string constants supply the property names passed to those two calls.
 * Table and column attributes from ALLATRO.Persistence describe the mapping, and the class runs no
 * queries itself. The parent company is held twice: as the ParentCompany code column and as the
 * ParentCompanyRef object. Setting the object copies its code into the column, and
 * GetParentCompanyRef asks the base class to fill the reference when it is empty.
 */
using System;
using ALLATRO.Persistence;
using Domains = ALLATRO.Persistence.FieldDomainType;

namespace TORVOTEC.Entity{


	/// <summary>
	/// These attribute arguments are read by the persistence library, not by this class; nothing in
	/// the class refers to them.
	/// </summary>
	[TableAttribute("TORLALIO" , "OGCompanyService" , "OGCompany" , "MsSqlServer" , "经销商资料" , true )]
	[Serializable ]
	public class OGCompany : PersistenceEntity
	{
		/// <summary>
		/// OBJECT_NAME holds the same text as the class name and as the table attribute's third
		/// argument.
		/// </summary>
		public const string OBJECT_NAME = "OGCompany" ;

		/// <summary>
		/// Each OGCompany_ constant holds the exact name of one property and is the name that
		/// property's setter passes to both change notifications. The text also matches the name
		/// arguments of that property's column attribute. Renaming a property without its constant
		/// makes notifications carry the old name.
		/// </summary>
		public const string OGCompany_CompanyCode = "CompanyCode" ;

		public const string OGCompany_ShortName = "ShortName" ;

		public const string OGCompany_CompanyName = "CompanyName" ;

		public const string OGCompany_DAPCode = "DAPCode" ;

		public const string OGCompany_QMSCode = "QMSCode" ;

		public const string OGCompany_Address = "Address" ;

		public const string OGCompany_Telephone = "Telephone" ;

		public const string OGCompany_ParentCompany = "ParentCompany" ;

		public const string OGCompany_OrganizationType = "OrganizationType" ;

		public const string OGCompany_DefaultWarehouse = "DefaultWarehouse" ;

		public const string OGCompany_Province = "Province" ;

		public const string OGCompany_Area = "Area" ;

		public const string OGCompany_City = "City" ;

		public const string OGCompany_District = "District" ;

		public const string OGCompany_Contacter = "Contacter" ;

		public const string OGCompany_RetrievalCode = "RetrievalCode" ;

		public const string OGCompany_BusinessType = "BusinessType" ;

		public const string OGCompany_IsActivity = "IsActivity" ;

		public const string OGCompany_ServiceManager = "ServiceManager" ;

		public const string OGCompany_SalesManager = "SalesManager" ;

		public const string OGCompany_IsRegionOffice = "IsRegionOffice" ;

		public const string OGCompany_JoinTime = "JoinTime" ;

		public const string OGCompany_PointType = "PointType" ;

		public const string OGCompany_ApprovalUser = "ApprovalUser" ;

		public const string OGCompany_ApprovalDatetime = "ApprovalDatetime" ;

		public const string OGCompany_Remark = "Remark" ;

		public const string OGCompany_CreateUser = "CreateUser" ;

		public const string OGCompany_CreateDatetime = "CreateDatetime" ;

		public const string OGCompany_LastUpdateUser = "LastUpdateUser" ;

		public const string OGCompany_LastUpdateDatetime = "LastUpdateDatetime" ;

		public const string OGCompany_DataTimeStamp = "DataTimeStamp" ;

		public const string OGCompany_SalesRegion = "SalesRegion" ;

		public const string OGCompany_IsSaleCompany = "IsSaleCompany" ;

		public const string OGCompany_ServiceCompany = "ServiceCompany" ;

		public const string OGCompany_IsServiceCompany = "IsServiceCompany" ;

		public const string OGCompany_SaleCompany = "SaleCompany" ;

		/// <summary>
		/// Leaves every field at its CLR default: strings null, flags false, dates
		/// DateTime.MinValue, DataTimeStamp null, the parent reference null. No notification is
		/// raised. A public parameterless constructor is also what XmlSerializer needs to create
		/// instances.
		/// </summary>
		public OGCompany()
		{}
		/// <summary>
		/// Only the CompanyCode setter writes this field, so every change to it passes through the
		/// notifications.
		/// </summary>
		private string m_CompanyCode ;

		/// <summary>
		/// Of all the column attributes here, this is the only one whose first boolean argument is
		/// true. Its value is what the ParentCompanyRef setter copies into ParentCompany, and it is
		/// the first column named by the foreign-key pair further down.
		/// </summary>
		[ColumnAttribute(1, "Code" , "CompanyCode" , "CompanyCode" , 
			"客户代码" , "NVarChar" , 30 , -1 , true , false , false , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string CompanyCode
		{
			get { return m_CompanyCode;}
			set
			{
				// Returns early on equality, and string == compares contents. Assigning an equal
				// string fires neither notification, and neither does assigning null to a field
				// that is already null. Example: on a new object, setting null returns here, while
				// setting "A001" goes on to notify null → "A001".
				if( m_CompanyCode == value ) return ;
				// The old value is captured before the store so that both notifications can report
				// the old/new pair.
				string oldValue = m_CompanyCode ;

				// Raised while the field still holds the old value, so a handler reading
				// CompanyCode at this point sees the previous code.
				OnPropertyValueChanging(this , OGCompany_CompanyCode , oldValue , value) ;

				// If the Changing call above throws, this store never runs and the field keeps its
				// old value; the Changed call is skipped as well.
				m_CompanyCode = value;

				// Raised after the store, so handlers see the new value through the getter. If
				// this call throws, the new value is already in place.
				OnPropertyValueChanged(this , OGCompany_CompanyCode , oldValue , value);
			}
		}
		private string m_ShortName ;

		/// <summary>
		/// The setter checks no length or content. Limits such as the 255 in this attribute are
		/// left to whatever reads the attribute, so a longer string is held in memory as given.
		/// </summary>
		[ColumnAttribute(2, "Description" , "ShortName" , "ShortName" , 
			"简称" , "NVarChar" , 255 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string ShortName
		{
			get { return m_ShortName;}
			set
			{
				if( m_ShortName == value ) return ;
				string oldValue = m_ShortName ;

				OnPropertyValueChanging(this , OGCompany_ShortName , oldValue , value) ;

				m_ShortName = value;

				OnPropertyValueChanged(this , OGCompany_ShortName , oldValue , value);
			}
		}
		private string m_CompanyName ;

		[ColumnAttribute(3, "描述" , "CompanyName" , "CompanyName" , 
			"客户名称" , "NVarChar" , 255 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string CompanyName
		{
			get { return m_CompanyName;}
			set
			{
				if( m_CompanyName == value ) return ;
				string oldValue = m_CompanyName ;

				OnPropertyValueChanging(this , OGCompany_CompanyName , oldValue , value) ;

				m_CompanyName = value;

				OnPropertyValueChanged(this , OGCompany_CompanyName , oldValue , value);
			}
		}
		private string m_DAPCode ;

		[ColumnAttribute(4, "" , "DAPCode" , "DAPCode" , 
			"DAP代码" , "NVarChar" , 50 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string DAPCode
		{
			get { return m_DAPCode;}
			set
			{
				// null and the empty string are different values here: changing null to "" counts
				// as a change and raises both notifications.
				if( m_DAPCode == value ) return ;
				string oldValue = m_DAPCode ;

				OnPropertyValueChanging(this , OGCompany_DAPCode , oldValue , value) ;

				m_DAPCode = value;

				OnPropertyValueChanged(this , OGCompany_DAPCode , oldValue , value);
			}
		}
		private string m_QMSCode ;

		[ColumnAttribute(5, "" , "QMSCode" , "QMSCode" , 
			"QMS代码" , "Char" , 10 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string QMSCode
		{
			get { return m_QMSCode;}
			set
			{
				if( m_QMSCode == value ) return ;
				string oldValue = m_QMSCode ;

				OnPropertyValueChanging(this , OGCompany_QMSCode , oldValue , value) ;

				m_QMSCode = value;

				OnPropertyValueChanged(this , OGCompany_QMSCode , oldValue , value);
			}
		}
		private string m_Address ;

		[ColumnAttribute(6, "" , "Address" , "Address" , 
			"通讯地址" , "NVarChar" , 255 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string Address
		{
			get { return m_Address;}
			set
			{
				if( m_Address == value ) return ;
				string oldValue = m_Address ;

				OnPropertyValueChanging(this , OGCompany_Address , oldValue , value) ;

				m_Address = value;

				OnPropertyValueChanged(this , OGCompany_Address , oldValue , value);
			}
		}
		private string m_Telephone ;

		[ColumnAttribute(7, "" , "Telephone" , "Telephone" , 
			"联系电话" , "VarChar" , 30 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string Telephone
		{
			get { return m_Telephone;}
			set
			{
				if( m_Telephone == value ) return ;
				string oldValue = m_Telephone ;

				OnPropertyValueChanging(this , OGCompany_Telephone , oldValue , value) ;

				m_Telephone = value;

				OnPropertyValueChanged(this , OGCompany_Telephone , oldValue , value);
			}
		}
		private string m_ParentCompany ;

		/// <summary>
		/// Its column number 8 is repeated by the foreign-key pair on ParentCompanyRef. The code
		/// can be set directly here or copied in when ParentCompanyRef is assigned. Setting it here
		/// neither clears nor reloads the cached parent object, so the code and the object can
		/// describe different companies until the reference is replaced or set to null.
		/// </summary>
		[ColumnAttribute(8, "Code" , "ParentCompany" , "ParentCompany" , 
			"上级公司" , "NVarChar" , 30 , -1 , false , true , true , false , 
			0 , 0 , false , false , false , null , Domains.SALESMANNO )]
		public string ParentCompany
		{
			get { return m_ParentCompany;}
			set
			{
				// If ParentCompanyRef is given a company whose CompanyCode equals the current
				// value, the guard returns here. No notification fires even though the cached
				// object changes.
				if( m_ParentCompany == value ) return ;
				string oldValue = m_ParentCompany ;

				OnPropertyValueChanging(this , OGCompany_ParentCompany , oldValue , value) ;

				m_ParentCompany = value;

				OnPropertyValueChanged(this , OGCompany_ParentCompany , oldValue , value);
			}
		}
		private string m_OrganizationType ;

		[ColumnAttribute(9, "Code" , "OrganizationType" , "OrganizationType" , 
			"客户类型" , "NVarChar" , 30 , -1 , false , true , true , false , 
			0 , 0 , false , false , false , null , Domains.SALESMANNO )]
		public string OrganizationType
		{
			get { return m_OrganizationType;}
			set
			{
				if( m_OrganizationType == value ) return ;
				string oldValue = m_OrganizationType ;

				OnPropertyValueChanging(this , OGCompany_OrganizationType , oldValue , value) ;

				m_OrganizationType = value;

				OnPropertyValueChanged(this , OGCompany_OrganizationType , oldValue , value);
			}
		}
		private string m_DefaultWarehouse ;

		[ColumnAttribute(10, "" , "DefaultWarehouse" , "DefaultWarehouse" , 
			"默认仓库" , "NVarChar" , 20 , -1 , false , true , true , false , 
			0 , 0 , false , false , false , null , Domains.SALESMANNO )]
		public string DefaultWarehouse
		{
			get { return m_DefaultWarehouse;}
			set
			{
				if( m_DefaultWarehouse == value ) return ;
				string oldValue = m_DefaultWarehouse ;

				OnPropertyValueChanging(this , OGCompany_DefaultWarehouse , oldValue , value) ;

				m_DefaultWarehouse = value;

				OnPropertyValueChanged(this , OGCompany_DefaultWarehouse , oldValue , value);
			}
		}
		private string m_Province ;

		[ColumnAttribute(11, "Description" , "Province" , "Province" , 
			"省市" , "NVarChar" , 255 , -1 , false , true , true , false , 
			0 , 0 , false , false , false , null , Domains.SALESMANNO )]
		public string Province
		{
			get { return m_Province;}
			set
			{
				if( m_Province == value ) return ;
				string oldValue = m_Province ;

				OnPropertyValueChanging(this , OGCompany_Province , oldValue , value) ;

				m_Province = value;

				OnPropertyValueChanged(this , OGCompany_Province , oldValue , value);
			}
		}
		private string m_Area ;

		[ColumnAttribute(12, "Code" , "Area" , "Area" , 
			"地区" , "NVarChar" , 30 , -1 , false , true , false , false , 
			0 , 0 , false , false , false , null , Domains.SALESMANNO )]
		public string Area
		{
			get { return m_Area;}
			set
			{
				if( m_Area == value ) return ;
				string oldValue = m_Area ;

				OnPropertyValueChanging(this , OGCompany_Area , oldValue , value) ;

				m_Area = value;

				OnPropertyValueChanged(this , OGCompany_Area , oldValue , value);
			}
		}
		private string m_City ;

		[ColumnAttribute(13, "" , "City" , "City" , 
			"市县" , "NVarChar" , 50 , -1 , false , true , true , false , 
			0 , 0 , false , false , false , null , Domains.SALESMANNO )]
		public string City
		{
			get { return m_City;}
			set
			{
				if( m_City == value ) return ;
				string oldValue = m_City ;

				OnPropertyValueChanging(this , OGCompany_City , oldValue , value) ;

				m_City = value;

				OnPropertyValueChanged(this , OGCompany_City , oldValue , value);
			}
		}
		private string m_District ;

		[ColumnAttribute(14, "" , "District" , "District" , 
			"乡镇街道" , "NVarChar" , 255 , -1 , false , true , true , false , 
			0 , 0 , false , false , false , null , Domains.SALESMANNO )]
		public string District
		{
			get { return m_District;}
			set
			{
				if( m_District == value ) return ;
				string oldValue = m_District ;

				OnPropertyValueChanging(this , OGCompany_District , oldValue , value) ;

				m_District = value;

				OnPropertyValueChanged(this , OGCompany_District , oldValue , value);
			}
		}
		private string m_Contacter ;

		[ColumnAttribute(15, "" , "Contacter" , "Contacter" , 
			"联系人" , "NVarChar" , 20 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string Contacter
		{
			get { return m_Contacter;}
			set
			{
				if( m_Contacter == value ) return ;
				string oldValue = m_Contacter ;

				OnPropertyValueChanging(this , OGCompany_Contacter , oldValue , value) ;

				m_Contacter = value;

				OnPropertyValueChanged(this , OGCompany_Contacter , oldValue , value);
			}
		}
		private string m_RetrievalCode ;

		[ColumnAttribute(16, "" , "RetrievalCode" , "RetrievalCode" , 
			"检索码" , "NVarChar" , 10 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string RetrievalCode
		{
			get { return m_RetrievalCode;}
			set
			{
				// String == is ordinal and case-sensitive, so changing "abc" to "ABC" counts as a
				// change and notifies.
				if( m_RetrievalCode == value ) return ;
				string oldValue = m_RetrievalCode ;

				OnPropertyValueChanging(this , OGCompany_RetrievalCode , oldValue , value) ;

				m_RetrievalCode = value;

				OnPropertyValueChanged(this , OGCompany_RetrievalCode , oldValue , value);
			}
		}
		private string m_BusinessType ;

		[ColumnAttribute(17, "描述" , "BusinessType" , "BusinessType" , 
			"营业范围" , "NVarChar" , 255 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string BusinessType
		{
			get { return m_BusinessType;}
			set
			{
				if( m_BusinessType == value ) return ;
				string oldValue = m_BusinessType ;

				OnPropertyValueChanging(this , OGCompany_BusinessType , oldValue , value) ;

				m_BusinessType = value;

				OnPropertyValueChanged(this , OGCompany_BusinessType , oldValue , value);
			}
		}
		/// <summary>
		/// Starts false. On a new object, assigning false returns early with no notification; only
		/// true counts as a change.
		/// </summary>
		private bool m_IsActivity ;

		[ColumnAttribute(18, "" , "IsActivity" , "IsActivity" , 
			"是否激活" , "Bit" , 1 , 0 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public bool IsActivity
		{
			get { return m_IsActivity;}
			set
			{
				if( m_IsActivity == value ) return ;
				bool oldValue = m_IsActivity ;

				OnPropertyValueChanging(this , OGCompany_IsActivity , oldValue , value) ;

				m_IsActivity = value;

				OnPropertyValueChanged(this , OGCompany_IsActivity , oldValue , value);
			}
		}
		private string m_ServiceManager ;

		[ColumnAttribute(19, "" , "ServiceManager" , "ServiceManager" , 
			"服务经理" , "NVarChar" , 20 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string ServiceManager
		{
			get { return m_ServiceManager;}
			set
			{
				if( m_ServiceManager == value ) return ;
				string oldValue = m_ServiceManager ;

				OnPropertyValueChanging(this , OGCompany_ServiceManager , oldValue , value) ;

				m_ServiceManager = value;

				OnPropertyValueChanged(this , OGCompany_ServiceManager , oldValue , value);
			}
		}
		private string m_SalesManager ;

		[ColumnAttribute(20, "" , "SalesManager" , "SalesManager" , 
			"销售经理" , "NVarChar" , 20 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string SalesManager
		{
			get { return m_SalesManager;}
			set
			{
				if( m_SalesManager == value ) return ;
				string oldValue = m_SalesManager ;

				OnPropertyValueChanging(this , OGCompany_SalesManager , oldValue , value) ;

				m_SalesManager = value;

				OnPropertyValueChanged(this , OGCompany_SalesManager , oldValue , value);
			}
		}
		private bool m_IsRegionOffice ;

		[ColumnAttribute(21, "" , "IsRegionOffice" , "IsRegionOffice" , 
			"是片区经销商" , "Bit" , 1 , 0 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public bool IsRegionOffice
		{
			get { return m_IsRegionOffice;}
			set
			{
				if( m_IsRegionOffice == value ) return ;
				bool oldValue = m_IsRegionOffice ;

				OnPropertyValueChanging(this , OGCompany_IsRegionOffice , oldValue , value) ;

				m_IsRegionOffice = value;

				OnPropertyValueChanged(this , OGCompany_IsRegionOffice , oldValue , value);
			}
		}
		/// <summary>
		/// Starts at DateTime.MinValue, because the type is not nullable; an unset join time can
		/// only be recognised by that value.
		/// </summary>
		private System.DateTime m_JoinTime ;

		[ColumnAttribute(22, "" , "JoinTime" , "JoinTime" , 
			"加入时间" , "DateTime" , -1 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public System.DateTime JoinTime
		{
			get { return m_JoinTime;}
			set
			{
				// DateTime == compares ticks and ignores Kind. Replacing a local time with a UTC
				// value of the same ticks is treated as no change and raises nothing.
				if( m_JoinTime == value ) return ;
				System.DateTime oldValue = m_JoinTime ;

				OnPropertyValueChanging(this , OGCompany_JoinTime , oldValue , value) ;

				m_JoinTime = value;

				OnPropertyValueChanged(this , OGCompany_JoinTime , oldValue , value);
			}
		}
		private string m_PointType ;

		[ColumnAttribute(23, "" , "PointType" , "PointType" , 
			"分网类型" , "NVarChar" , 20 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string PointType
		{
			get { return m_PointType;}
			set
			{
				if( m_PointType == value ) return ;
				string oldValue = m_PointType ;

				OnPropertyValueChanging(this , OGCompany_PointType , oldValue , value) ;

				m_PointType = value;

				OnPropertyValueChanged(this , OGCompany_PointType , oldValue , value);
			}
		}
		private string m_ApprovalUser ;

		[ColumnAttribute(24, "" , "ApprovalUser" , "ApprovalUser" , 
			"审核人" , "NVarChar" , 20 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string ApprovalUser
		{
			get { return m_ApprovalUser;}
			set
			{
				if( m_ApprovalUser == value ) return ;
				string oldValue = m_ApprovalUser ;

				OnPropertyValueChanging(this , OGCompany_ApprovalUser , oldValue , value) ;

				m_ApprovalUser = value;

				OnPropertyValueChanged(this , OGCompany_ApprovalUser , oldValue , value);
			}
		}
		private System.DateTime m_ApprovalDatetime ;

		/// <summary>
		/// An unset approval date stays DateTime.MinValue rather than null. Code asking whether a
		/// record was approved can only tell by comparing against that value or by checking
		/// ApprovalUser.
		/// </summary>
		[ColumnAttribute(25, "" , "ApprovalDatetime" , "ApprovalDatetime" , 
			"审核日期" , "DateTime" , -1 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public System.DateTime ApprovalDatetime
		{
			get { return m_ApprovalDatetime;}
			set
			{
				if( m_ApprovalDatetime == value ) return ;
				System.DateTime oldValue = m_ApprovalDatetime ;

				OnPropertyValueChanging(this , OGCompany_ApprovalDatetime , oldValue , value) ;

				m_ApprovalDatetime = value;

				OnPropertyValueChanged(this , OGCompany_ApprovalDatetime , oldValue , value);
			}
		}
		private string m_Remark ;

		[ColumnAttribute(26, "描述" , "Remark" , "Remark" , 
			"备注" , "NVarChar" , 255 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string Remark
		{
			get { return m_Remark;}
			set
			{
				if( m_Remark == value ) return ;
				string oldValue = m_Remark ;

				OnPropertyValueChanging(this , OGCompany_Remark , oldValue , value) ;

				m_Remark = value;

				OnPropertyValueChanged(this , OGCompany_Remark , oldValue , value);
			}
		}
		private string m_CreateUser ;

		/// <summary>
		/// The four audit columns carry different last attribute arguments from the rest. The
		/// setters treat them like any other property, and nothing in this class stamps a user or a
		/// time automatically.
		/// </summary>
		[ColumnAttribute(27, "CreateUser" , "CreateUser" , "CreateUser" , 
			"创建用户" , "NVarChar" , 20 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.Create )]
		public string CreateUser
		{
			get { return m_CreateUser;}
			set
			{
				if( m_CreateUser == value ) return ;
				string oldValue = m_CreateUser ;

				OnPropertyValueChanging(this , OGCompany_CreateUser , oldValue , value) ;

				m_CreateUser = value;

				OnPropertyValueChanged(this , OGCompany_CreateUser , oldValue , value);
			}
		}
		private System.DateTime m_CreateDatetime ;

		[ColumnAttribute(28, "CreateDatetime" , "CreateDatetime" , "CreateDatetime" , 
			"创建日期" , "DateTime" , -1 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.DATETIME )]
		public System.DateTime CreateDatetime
		{
			get { return m_CreateDatetime;}
			set
			{
				if( m_CreateDatetime == value ) return ;
				System.DateTime oldValue = m_CreateDatetime ;

				OnPropertyValueChanging(this , OGCompany_CreateDatetime , oldValue , value) ;

				m_CreateDatetime = value;

				OnPropertyValueChanged(this , OGCompany_CreateDatetime , oldValue , value);
			}
		}
		private string m_LastUpdateUser ;

		[ColumnAttribute(29, "LastUpdateUser" , "LastUpdateUser" , "LastUpdateUser" , 
			"修改用户" , "NVarChar" , 20 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.Update )]
		public string LastUpdateUser
		{
			get { return m_LastUpdateUser;}
			set
			{
				if( m_LastUpdateUser == value ) return ;
				string oldValue = m_LastUpdateUser ;

				OnPropertyValueChanging(this , OGCompany_LastUpdateUser , oldValue , value) ;

				m_LastUpdateUser = value;

				OnPropertyValueChanged(this , OGCompany_LastUpdateUser , oldValue , value);
			}
		}
		private System.DateTime m_LastUpdateDatetime ;

		[ColumnAttribute(30, "LastUpdateDatetime" , "LastUpdateDatetime" , "LastUpdateDatetime" , 
			"修改日期" , "DateTime" , -1 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.UpdateDatetime )]
		public System.DateTime LastUpdateDatetime
		{
			get { return m_LastUpdateDatetime;}
			set
			{
				if( m_LastUpdateDatetime == value ) return ;
				System.DateTime oldValue = m_LastUpdateDatetime ;

				OnPropertyValueChanging(this , OGCompany_LastUpdateDatetime , oldValue , value) ;

				m_LastUpdateDatetime = value;

				OnPropertyValueChanged(this , OGCompany_LastUpdateDatetime , oldValue , value);
			}
		}
		/// <summary>
		/// A reference to an array, not a copy. The getter hands out that same array, so a caller
		/// that changes its elements changes this object's value without any notification.
		/// </summary>
		private byte[] m_DataTimeStamp ;

		[ColumnAttribute(31, "DataTimeStamp" , "DataTimeStamp" , "DataTimeStamp" , 
			"数据时间戳" , "TimeStamp" , -1 , -1 , false , false , true , false , 
			1 , 1 , false , true , false , null , Domains.BYTEARR1 )]
		public byte[] DataTimeStamp
		{
			get { return m_DataTimeStamp;}
			set
			{
				// For byte[] the == test compares references, not contents. Assigning a new array
				// with identical bytes still raises both notifications, and changing the stored
				// array's elements in place raises none.
				if( m_DataTimeStamp == value ) return ;
				byte[] oldValue = m_DataTimeStamp ;

				OnPropertyValueChanging(this , OGCompany_DataTimeStamp , oldValue , value) ;

				m_DataTimeStamp = value;

				OnPropertyValueChanged(this , OGCompany_DataTimeStamp , oldValue , value);
			}
		}
		private string m_SalesRegion ;

		[ColumnAttribute(32, "" , "SalesRegion" , "SalesRegion" , 
			"销售片区" , "NVarChar" , 30 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string SalesRegion
		{
			get { return m_SalesRegion;}
			set
			{
				if( m_SalesRegion == value ) return ;
				string oldValue = m_SalesRegion ;

				OnPropertyValueChanging(this , OGCompany_SalesRegion , oldValue , value) ;

				m_SalesRegion = value;

				OnPropertyValueChanged(this , OGCompany_SalesRegion , oldValue , value);
			}
		}
		/// <summary>
		/// No code in this class links IsSaleCompany with SaleCompany, or IsServiceCompany with
		/// ServiceCompany; setting one leaves its partner unchanged.
		/// </summary>
		private bool m_IsSaleCompany ;

		[ColumnAttribute(33, "" , "IsSaleCompany" , "IsSaleCompany" , 
			"是否为销售单位" , "Bit" , 1 , 0 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public bool IsSaleCompany
		{
			get { return m_IsSaleCompany;}
			set
			{
				if( m_IsSaleCompany == value ) return ;
				bool oldValue = m_IsSaleCompany ;

				OnPropertyValueChanging(this , OGCompany_IsSaleCompany , oldValue , value) ;

				m_IsSaleCompany = value;

				OnPropertyValueChanged(this , OGCompany_IsSaleCompany , oldValue , value);
			}
		}
		private string m_ServiceCompany ;

		[ColumnAttribute(34, "" , "ServiceCompany" , "ServiceCompany" , 
			"服务单位" , "NVarChar" , 30 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string ServiceCompany
		{
			get { return m_ServiceCompany;}
			set
			{
				if( m_ServiceCompany == value ) return ;
				string oldValue = m_ServiceCompany ;

				OnPropertyValueChanging(this , OGCompany_ServiceCompany , oldValue , value) ;

				m_ServiceCompany = value;

				OnPropertyValueChanged(this , OGCompany_ServiceCompany , oldValue , value);
			}
		}
		private bool m_IsServiceCompany ;

		[ColumnAttribute(35, "" , "IsServiceCompany" , "IsServiceCompany" , 
			"是否为服务单位" , "Bit" , 1 , 0 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public bool IsServiceCompany
		{
			get { return m_IsServiceCompany;}
			set
			{
				if( m_IsServiceCompany == value ) return ;
				bool oldValue = m_IsServiceCompany ;

				OnPropertyValueChanging(this , OGCompany_IsServiceCompany , oldValue , value) ;

				m_IsServiceCompany = value;

				OnPropertyValueChanged(this , OGCompany_IsServiceCompany , oldValue , value);
			}
		}
		private string m_SaleCompany ;

		[ColumnAttribute(36, "" , "SaleCompany" , "SaleCompany" , 
			"销售单位" , "NVarChar" , 30 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string SaleCompany
		{
			get { return m_SaleCompany;}
			set
			{
				if( m_SaleCompany == value ) return ;
				string oldValue = m_SaleCompany ;

				OnPropertyValueChanging(this , OGCompany_SaleCompany , oldValue , value) ;

				m_SaleCompany = value;

				OnPropertyValueChanged(this , OGCompany_SaleCompany , oldValue , value);
			}
		}
		/// <summary>
		/// Cached parent object, separate from the ParentCompany code. It is written by the
		/// ParentCompanyRef setter, and it is what GetParentCompanyRef returns after calling
		/// GetFKProperty.
		/// </summary>
		private OGCompany m_ParentCompanyRef ;

		/// <summary>
		/// The pair names CompanyCode and ParentCompany under 8, ParentCompany's column number.
		/// This matches the setter below, which copies a parent's CompanyCode into ParentCompany.
		/// XmlIgnore keeps XmlSerializer from writing the parent object, so XML output carries the
		/// parent only as its code and does not nest parent objects.
		/// </summary>
		[FKColumnPairAttribute(8 , "CompanyCode" , "ParentCompany" )]
		[System.Xml.Serialization.XmlIgnore]
		public OGCompany ParentCompanyRef
		{
			get {
			    // Reading the property tags the referenced company's PropertyNameAsChild with
			    // "ParentCompanyRef" when that tag is still null. An existing tag is left alone,
			    // so a company tagged elsewhere first keeps the earlier name.
			    if( m_ParentCompanyRef != null && m_ParentCompanyRef.PropertyNameAsChild == null)
					m_ParentCompanyRef.PropertyNameAsChild = "ParentCompanyRef";
			    // The getter only returns the cached object and never loads one. An empty cache
			    // yields null here; GetParentCompanyRef is the path that calls GetFKProperty.
			    return m_ParentCompanyRef;
			}
			set
			{
			    // Only a non-null value updates the code, and it goes through the ParentCompany
			    // setter, so its notifications fire when the code differs. Example: ParentCompany
			    // is "P1" and value.CompanyCode is "P2", giving notifications P1→P2, then the
			    // store. Assigning null skips this branch: "P1" stays while the cached object is
			    // cleared.
			    if (value != null)
			    {
				    ParentCompany = value.CompanyCode;
			    }
		        // Stored after the code and with no notification of its own. Replacing one parent
		        // object with another that has the same CompanyCode therefore raises nothing at
		        // all.
		        m_ParentCompanyRef = value;
			}
		}

		/// <summary>
		/// Fills the parent lazily. When the cache is empty it calls GetFKProperty with this
		/// property's name, then returns the field, which is still null if that call did not set
		/// it. Once the cache is filled, later calls skip GetFKProperty. A later change to the
		/// ParentCompany code is not reflected until ParentCompanyRef is set to null or replaced.
		/// </summary>
		public OGCompany GetParentCompanyRef()
		{
		    if (m_ParentCompanyRef == null)
		        GetFKProperty("ParentCompanyRef");
		    return m_ParentCompanyRef;
		}
		private PersistenceCollection< OGCompany > m_SubCompanyList;
		private string m_OfficalName;
		/// <summary>
		/// Column 37 follows the navigation members, but its setter uses the same guard and
		/// notification order as the properties above.
		/// </summary>
		[ColumnAttribute(37, "" , "OfficalName" , "OfficalName" , 
			"正式名称" , "NVarChar" , 255 , -1 , false , false , true , false , 
			1 , 1 , false , false , false , null , Domains.SALESMANNO )]
		public string OfficalName
		{
			get { return m_OfficalName;}
			set
			{
				if( m_OfficalName == value ) return ;
				string oldValue = m_OfficalName ;

				// The name is a literal because the constant list has no entry for this property.
				// Renaming the property means changing this literal, the one below and the
				// attribute's name arguments together.
				OnPropertyValueChanging(this , "OfficalName" , oldValue , value) ;

				m_OfficalName = value;

				// Raised after the store, as in every other setter, so handlers read the new
				// official name from the getter.
				OnPropertyValueChanged(this , "OfficalName" , oldValue , value);
			}
		}
	}
}
