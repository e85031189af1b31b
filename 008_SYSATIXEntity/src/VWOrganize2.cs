/*
 * Maps one row of the VWOrganize2 view to an entity whose column setters raise the changing and
 * changed notifications only when a value really differs. UnitType holds the node's level as text,
 * and OrgType reads and writes it as an OrganizationLevel. GetOrgObject uses that level and the
 * Unit key to load the company or department the node stands for, and keeps it in OrgObject, which
 * is neither a column nor written to XML. Unit and UnitType must therefore be filled before
 * GetOrgObject is called.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;
	using System.Xml.Serialization;
	using BRAMENEX.Entity;

	/// <summary>
	/// A node of the organisation tree: companies with their regions (GetCompanyTreeView2), or companies, their departments (Unit = company\office) and staff (GetOrgView).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "VWOrganize2", "VWOrganize2", "MsSqlServer", "组织结构视图", false)]
	public class VWOrganize2 : PersistenceEntity
	{
		public const string OBJECT_NAME = "VWOrganize2";
		public const string VWOrganize2_Unit = "Unit";
		public const string VWOrganize2_UnitName = "UnitName";
		public const string VWOrganize2_Parent = "Parent";
		public const string VWOrganize2_UnitType = "UnitType";
		public const string VWOrganize2_BizScope = "BizScope";

		private string m_Unit;
		private string m_UnitName;
		private string m_Parent;
		private string m_UnitType;
		private string m_BizScope;

		public VWOrganize2()
		{
		}

		/// <summary>
		/// 单位
		/// </summary>
		[Column(1, "", "Unit", "Unit", "单位", "NVarChar", 60, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Unit
		{
			get { return m_Unit; }
			set
			{
				// The early return keeps reassigning the same key from raising the changing and
				// changed notifications.
				if (m_Unit == value) return;
				string oldValue = m_Unit;
				OnPropertyValueChanging(this, VWOrganize2_Unit, oldValue, value);
				m_Unit = value;
				OnPropertyValueChanged(this, VWOrganize2_Unit, oldValue, value);
			}
		}

		/// <summary>
		/// 单位名称
		/// </summary>
		[Column(2, "", "UnitName", "UnitName", "单位名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string UnitName
		{
			get { return m_UnitName; }
			set
			{
				if (m_UnitName == value) return;
				string oldValue = m_UnitName;
				OnPropertyValueChanging(this, VWOrganize2_UnitName, oldValue, value);
				m_UnitName = value;
				OnPropertyValueChanged(this, VWOrganize2_UnitName, oldValue, value);
			}
		}

		/// <summary>
		/// 上级单位
		/// </summary>
		[Column(3, "", "Parent", "Parent", "上级单位", "NVarChar", 60, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Parent
		{
			get { return m_Parent; }
			set
			{
				if (m_Parent == value) return;
				string oldValue = m_Parent;
				OnPropertyValueChanging(this, VWOrganize2_Parent, oldValue, value);
				m_Parent = value;
				OnPropertyValueChanged(this, VWOrganize2_Parent, oldValue, value);
			}
		}

		/// <summary>
		/// 单位类型
		/// </summary>
		[Column(4, "", "UnitType", "UnitType", "单位类型", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string UnitType
		{
			get { return m_UnitType; }
			set
			{
				if (m_UnitType == value) return;
				string oldValue = m_UnitType;
				OnPropertyValueChanging(this, VWOrganize2_UnitType, oldValue, value);
				m_UnitType = value;
				OnPropertyValueChanged(this, VWOrganize2_UnitType, oldValue, value);
			}
		}

		/// <summary>
		/// 业务范畴
		/// </summary>
		[Column(5, "", "BizScope", "BizScope", "业务范畴", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string BizScope
		{
			get { return m_BizScope; }
			set
			{
				if (m_BizScope == value) return;
				string oldValue = m_BizScope;
				OnPropertyValueChanging(this, VWOrganize2_BizScope, oldValue, value);
				m_BizScope = value;
				OnPropertyValueChanged(this, VWOrganize2_BizScope, oldValue, value);
			}
		}

		/// <summary>
		/// The level of the node, read from UnitType (Home, Region, Company, Office, Employee ...); setting it sets UnitType.
		/// </summary>
		[XmlIgnore]
		public OrganizationLevel OrgType
		{
			get
			{
				OrganizationLevel level;
				// "Office" gives Office, while null, empty or unknown text falls back to Home. The
				// parse is case-sensitive, so "office" also gives Home, and numeric text is
				// accepted, so "3" gives Office.
				return Enum.TryParse(UnitType, out level) ? level : OrganizationLevel.Home;
			}
			// The member name is stored, so SubCompany becomes "SubCompany" and parses back to the
			// same level.
			set { UnitType = value.ToString(); }
		}

		/// <summary>
		/// The entity the node stands for (OGCompany, OGOffice or OGEmployees), once loaded.
		/// </summary>
		[XmlIgnore]
		public PersistenceEntity OrgObject
		{
			get { return m_OrgObject; }
			set { m_OrgObject = value; }
		}
		/// <summary>
		/// Only GetOrgObject or a caller fills this; a retrieve of the row leaves it untouched.
		/// </summary>
		private PersistenceEntity m_OrgObject;

		/// <summary>
		/// Loads the company (Company, SubCompany) or department (Office) of the node into OrgObject.
		/// </summary>
		public PersistenceEntity GetOrgObject()
		{
			if (OrgType == OrganizationLevel.Office)
			{
				// Office nodes key Unit as company\office, so "C01\D02" gives company "C01" and
				// office "D02". A Unit without a backslash yields one part, and the office code is
				// then null.
				string[] keys = Unit.Split('\\');
				OGOffice office = new OGOffice();
				office.CompanyCode = keys[0];
				office.OfficeCode = keys.Length > 1 ? keys[1] : null;
				// The result of Retrieve isn't checked, so OrgObject is set to the office object
				// whether or not a row was found.
				office.Retrieve();
				OrgObject = office;
			}
			else if (OrgType == OrganizationLevel.Company || OrgType == OrganizationLevel.SubCompany)
				OrgObject = OGCompany.LoadCompany(Unit);
			// For Home, Region, Employee or Group nothing is loaded, and whatever OrgObject
			// already held, possibly null, is returned.
			return OrgObject;
		}
	}
}
