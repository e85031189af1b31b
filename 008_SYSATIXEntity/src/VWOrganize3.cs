namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;
	using System.Xml.Serialization;

	/// <summary>
	/// A node of the company tree of one business scope (销售, 服务): the country (Home), the sales regions and the companies under them.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "VWOrganize3", "VWOrganize3", "MsSqlServer", "组织结构视图", false)]
	public class VWOrganize3 : PersistenceEntity
	{
		public const string OBJECT_NAME = "VWOrganize3";
		public const string VWOrganize3_Unit = "Unit";
		public const string VWOrganize3_UnitName = "UnitName";
		public const string VWOrganize3_Parent = "Parent";
		public const string VWOrganize3_UnitType = "UnitType";

		private string m_Unit;
		private string m_UnitName;
		private string m_Parent;
		private string m_UnitType;

		public VWOrganize3()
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
				if (m_Unit == value) return;
				string oldValue = m_Unit;
				OnPropertyValueChanging(this, VWOrganize3_Unit, oldValue, value);
				m_Unit = value;
				OnPropertyValueChanged(this, VWOrganize3_Unit, oldValue, value);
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
				OnPropertyValueChanging(this, VWOrganize3_UnitName, oldValue, value);
				m_UnitName = value;
				OnPropertyValueChanged(this, VWOrganize3_UnitName, oldValue, value);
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
				OnPropertyValueChanging(this, VWOrganize3_Parent, oldValue, value);
				m_Parent = value;
				OnPropertyValueChanged(this, VWOrganize3_Parent, oldValue, value);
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
				OnPropertyValueChanging(this, VWOrganize3_UnitType, oldValue, value);
				m_UnitType = value;
				OnPropertyValueChanged(this, VWOrganize3_UnitType, oldValue, value);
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
				return Enum.TryParse(UnitType, out level) ? level : OrganizationLevel.Home;
			}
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
		private PersistenceEntity m_OrgObject;
	}
}
