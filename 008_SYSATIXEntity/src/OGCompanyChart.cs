/*
 * Holds one OGCompanyChart row for a company within a business scope. A row has a company code and
 * a DealerType, the parent company, full, short and official names, sale and service company codes
 * and their managers, four flags and contact details. Each property has a backing field. Its
 * setter returns on an equal value; otherwise it calls OnPropertyValueChanging, writes the field
 * and calls OnPropertyValueChanged with the property's name constant, so the base class sees every
 * real change with its old and new values. No property is derived from another. For example,
 * IsSaleCompany is stored independently of SaleCompany.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// The place of a company in one business scope (DealerType 销售 or 服务): its parent there and its role. OGCompany.SaleChart and ServiceChart are its two rows; BRAMENEX.Entity (010) builds this file, as OGCompany holds it.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OGCompanyChart", "OGCompanyChart", "MsSqlServer", "经销商业务关系", false)]
	public class OGCompanyChart : PersistenceEntity
	{
		/// <summary>
		/// OBJECT_NAME equals the class name and the table name given in the Table attribute.
		/// </summary>
		public const string OBJECT_NAME = "OGCompanyChart";
		/// <summary>
		/// Each constant has the same text as its property and is the name the setters pass to both
		/// notifications.
		/// </summary>
		public const string OGCompanyChart_CompanyCode = "CompanyCode";
		public const string OGCompanyChart_DealerType = "DealerType";
		public const string OGCompanyChart_ParentCompany = "ParentCompany";
		public const string OGCompanyChart_CompanyName = "CompanyName";
		public const string OGCompanyChart_ShortName = "ShortName";
		public const string OGCompanyChart_SaleCompany = "SaleCompany";
		public const string OGCompanyChart_ServiceCompany = "ServiceCompany";
		public const string OGCompanyChart_SalesManager = "SalesManager";
		public const string OGCompanyChart_ServiceManager = "ServiceManager";
		public const string OGCompanyChart_IsSaleCompany = "IsSaleCompany";
		public const string OGCompanyChart_IsServiceCompany = "IsServiceCompany";
		public const string OGCompanyChart_IsActivity = "IsActivity";
		public const string OGCompanyChart_IsUsed = "IsUsed";
		public const string OGCompanyChart_OfficalName = "OfficalName";
		public const string OGCompanyChart_Contacter = "Contacter";
		public const string OGCompanyChart_Telephone = "Telephone";
		public const string OGCompanyChart_HomePhone = "HomePhone";

		/// <summary>
		/// Until set, strings are null and the four bool flags are false, since the empty
		/// constructor assigns nothing.
		/// </summary>
		private string m_CompanyCode;
		private string m_DealerType;
		private string m_ParentCompany;
		private string m_CompanyName;
		private string m_ShortName;
		private string m_SaleCompany;
		private string m_ServiceCompany;
		private string m_SalesManager;
		private string m_ServiceManager;
		private bool m_IsSaleCompany;
		private bool m_IsServiceCompany;
		private bool m_IsActivity;
		private bool m_IsUsed;
		private string m_OfficalName;
		private string m_Contacter;
		private string m_Telephone;
		private string m_HomePhone;

		public OGCompanyChart()
		{
		}

		/// <summary>
		/// 公司代码
		/// </summary>
		[Column(1, "", "CompanyCode", "CompanyCode", "公司代码", "NVarChar", 30, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CompanyCode
		{
			get { return m_CompanyCode; }
			set
			{
				// CompanyCode is compared ordinally and case-sensitively. Reassigning an equal
				// code raises nothing, and null equals null.
				if (m_CompanyCode == value) return;
				string oldValue = m_CompanyCode;
				OnPropertyValueChanging(this, OGCompanyChart_CompanyCode, oldValue, value);
				m_CompanyCode = value;
				OnPropertyValueChanged(this, OGCompanyChart_CompanyCode, oldValue, value);
			}
		}

		/// <summary>
		/// 业务范畴
		/// </summary>
		[Column(2, "", "DealerType", "DealerType", "业务范畴", "NVarChar", 10, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string DealerType
		{
			get { return m_DealerType; }
			set
			{
				// DealerType is declared NVarChar 10. The setter accepts any string, including
				// null or an empty string, without checking it against a fixed set of scopes.
				if (m_DealerType == value) return;
				string oldValue = m_DealerType;
				OnPropertyValueChanging(this, OGCompanyChart_DealerType, oldValue, value);
				m_DealerType = value;
				OnPropertyValueChanged(this, OGCompanyChart_DealerType, oldValue, value);
			}
		}

		/// <summary>
		/// 上级单位
		/// </summary>
		[Column(3, "", "ParentCompany", "ParentCompany", "上级单位", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ParentCompany
		{
			get { return m_ParentCompany; }
			set
			{
				// ParentCompany, SaleCompany and ServiceCompany are declared with the same
				// NVarChar 30 width as CompanyCode. Nothing here stops ParentCompany from
				// equalling CompanyCode or being null.
				if (m_ParentCompany == value) return;
				string oldValue = m_ParentCompany;
				OnPropertyValueChanging(this, OGCompanyChart_ParentCompany, oldValue, value);
				m_ParentCompany = value;
				OnPropertyValueChanged(this, OGCompanyChart_ParentCompany, oldValue, value);
			}
		}

		/// <summary>
		/// 公司名称
		/// </summary>
		[Column(4, "", "CompanyName", "CompanyName", "公司名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CompanyName
		{
			get { return m_CompanyName; }
			set
			{
				// CompanyName, ShortName and OfficalName are separate fields. Changing one never
				// updates the others.
				if (m_CompanyName == value) return;
				string oldValue = m_CompanyName;
				OnPropertyValueChanging(this, OGCompanyChart_CompanyName, oldValue, value);
				m_CompanyName = value;
				OnPropertyValueChanged(this, OGCompanyChart_CompanyName, oldValue, value);
			}
		}

		/// <summary>
		/// 公司简称
		/// </summary>
		[Column(5, "", "ShortName", "ShortName", "公司简称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ShortName
		{
			get { return m_ShortName; }
			set
			{
				if (m_ShortName == value) return;
				string oldValue = m_ShortName;
				OnPropertyValueChanging(this, OGCompanyChart_ShortName, oldValue, value);
				m_ShortName = value;
				OnPropertyValueChanged(this, OGCompanyChart_ShortName, oldValue, value);
			}
		}

		/// <summary>
		/// 销售单位
		/// </summary>
		[Column(6, "", "SaleCompany", "SaleCompany", "销售单位", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string SaleCompany
		{
			get { return m_SaleCompany; }
			set
			{
				// Setting SaleCompany does not touch IsSaleCompany, and setting ServiceCompany
				// does not touch IsServiceCompany. Callers keep each pair consistent themselves.
				if (m_SaleCompany == value) return;
				string oldValue = m_SaleCompany;
				OnPropertyValueChanging(this, OGCompanyChart_SaleCompany, oldValue, value);
				m_SaleCompany = value;
				OnPropertyValueChanged(this, OGCompanyChart_SaleCompany, oldValue, value);
			}
		}

		/// <summary>
		/// 服务单位
		/// </summary>
		[Column(7, "", "ServiceCompany", "ServiceCompany", "服务单位", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ServiceCompany
		{
			get { return m_ServiceCompany; }
			set
			{
				if (m_ServiceCompany == value) return;
				string oldValue = m_ServiceCompany;
				OnPropertyValueChanging(this, OGCompanyChart_ServiceCompany, oldValue, value);
				m_ServiceCompany = value;
				OnPropertyValueChanged(this, OGCompanyChart_ServiceCompany, oldValue, value);
			}
		}

		/// <summary>
		/// 销售经理
		/// </summary>
		[Column(8, "", "SalesManager", "SalesManager", "销售经理", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string SalesManager
		{
			get { return m_SalesManager; }
			set
			{
				// SalesManager and ServiceManager are free text declared NVarChar 50, and the
				// setters do not check their length.
				if (m_SalesManager == value) return;
				string oldValue = m_SalesManager;
				OnPropertyValueChanging(this, OGCompanyChart_SalesManager, oldValue, value);
				m_SalesManager = value;
				OnPropertyValueChanged(this, OGCompanyChart_SalesManager, oldValue, value);
			}
		}

		/// <summary>
		/// 服务经理
		/// </summary>
		[Column(9, "", "ServiceManager", "ServiceManager", "服务经理", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ServiceManager
		{
			get { return m_ServiceManager; }
			set
			{
				if (m_ServiceManager == value) return;
				string oldValue = m_ServiceManager;
				OnPropertyValueChanging(this, OGCompanyChart_ServiceManager, oldValue, value);
				m_ServiceManager = value;
				OnPropertyValueChanged(this, OGCompanyChart_ServiceManager, oldValue, value);
			}
		}

		/// <summary>
		/// 是否销售单位
		/// </summary>
		[Column(10, "", "IsSaleCompany", "IsSaleCompany", "是否销售单位", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public bool IsSaleCompany
		{
			get { return m_IsSaleCompany; }
			set
			{
				// The flag starts false, so assigning false to a fresh instance raises no
				// notification; only a real flip from false to true or back does.
				if (m_IsSaleCompany == value) return;
				bool oldValue = m_IsSaleCompany;
				OnPropertyValueChanging(this, OGCompanyChart_IsSaleCompany, oldValue, value);
				m_IsSaleCompany = value;
				OnPropertyValueChanged(this, OGCompanyChart_IsSaleCompany, oldValue, value);
			}
		}

		/// <summary>
		/// 是否服务单位
		/// </summary>
		[Column(11, "", "IsServiceCompany", "IsServiceCompany", "是否服务单位", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public bool IsServiceCompany
		{
			get { return m_IsServiceCompany; }
			set
			{
				if (m_IsServiceCompany == value) return;
				bool oldValue = m_IsServiceCompany;
				OnPropertyValueChanging(this, OGCompanyChart_IsServiceCompany, oldValue, value);
				m_IsServiceCompany = value;
				OnPropertyValueChanged(this, OGCompanyChart_IsServiceCompany, oldValue, value);
			}
		}

		/// <summary>
		/// 是否启用
		/// </summary>
		[Column(12, "", "IsActivity", "IsActivity", "是否启用", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public bool IsActivity
		{
			get { return m_IsActivity; }
			set
			{
				// IsActivity and IsUsed are independent flags. Neither setter reads or changes the
				// other.
				if (m_IsActivity == value) return;
				bool oldValue = m_IsActivity;
				OnPropertyValueChanging(this, OGCompanyChart_IsActivity, oldValue, value);
				m_IsActivity = value;
				OnPropertyValueChanged(this, OGCompanyChart_IsActivity, oldValue, value);
			}
		}

		/// <summary>
		/// 是否使用
		/// </summary>
		[Column(13, "", "IsUsed", "IsUsed", "是否使用", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public bool IsUsed
		{
			get { return m_IsUsed; }
			set
			{
				if (m_IsUsed == value) return;
				bool oldValue = m_IsUsed;
				OnPropertyValueChanging(this, OGCompanyChart_IsUsed, oldValue, value);
				m_IsUsed = value;
				OnPropertyValueChanged(this, OGCompanyChart_IsUsed, oldValue, value);
			}
		}

		/// <summary>
		/// 正式名称
		/// </summary>
		[Column(14, "", "OfficalName", "OfficalName", "正式名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string OfficalName
		{
			get { return m_OfficalName; }
			set
			{
				// As in every setter, if OnPropertyValueChanging throws, the field keeps its old
				// value and OnPropertyValueChanged does not run.
				if (m_OfficalName == value) return;
				string oldValue = m_OfficalName;
				OnPropertyValueChanging(this, OGCompanyChart_OfficalName, oldValue, value);
				m_OfficalName = value;
				OnPropertyValueChanged(this, OGCompanyChart_OfficalName, oldValue, value);
			}
		}

		/// <summary>
		/// 联系人
		/// </summary>
		[Column(15, "", "Contacter", "Contacter", "联系人", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Contacter
		{
			get { return m_Contacter; }
			set
			{
				if (m_Contacter == value) return;
				string oldValue = m_Contacter;
				OnPropertyValueChanging(this, OGCompanyChart_Contacter, oldValue, value);
				m_Contacter = value;
				OnPropertyValueChanged(this, OGCompanyChart_Contacter, oldValue, value);
			}
		}

		/// <summary>
		/// 电话
		/// </summary>
		[Column(16, "", "Telephone", "Telephone", "电话", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Telephone
		{
			get { return m_Telephone; }
			set
			{
				// Telephone and HomePhone are stored as strings exactly as given, with no format
				// check, so leading zeros and separators are kept.
				if (m_Telephone == value) return;
				string oldValue = m_Telephone;
				OnPropertyValueChanging(this, OGCompanyChart_Telephone, oldValue, value);
				m_Telephone = value;
				OnPropertyValueChanged(this, OGCompanyChart_Telephone, oldValue, value);
			}
		}

		/// <summary>
		/// 住宅电话
		/// </summary>
		[Column(17, "", "HomePhone", "HomePhone", "住宅电话", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string HomePhone
		{
			get { return m_HomePhone; }
			set
			{
				// HomePhone follows the same capture, notify, write, notify order as every other
				// property here.
				if (m_HomePhone == value) return;
				string oldValue = m_HomePhone;
				OnPropertyValueChanging(this, OGCompanyChart_HomePhone, oldValue, value);
				m_HomePhone = value;
				OnPropertyValueChanged(this, OGCompanyChart_HomePhone, oldValue, value);
			}
		}
	}
}
