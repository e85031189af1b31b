/*
 * Describes one city or county: its name City, an administrative code and level, its Province and
 * Area, contact and statistical fields, and its districts. City's attribute alone has the first
 * flag set, while AdministrativeLevel, Province and Area share the second flag. The remaining
 * columns are strings or decimals. DistrictList is a child list created on first read, tied to
 * this city as Parent, and paired on City through FKColumnPair. All scalar setters skip equal
 * values and otherwise call OnPropertyValueChanging, store, then call OnPropertyValueChanged.
 */
namespace BRAMENEX.Entity
{
	using System;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;

	/// <summary>
	/// A city or county (市县) of an area (GMArea.CityList), in the TORLALIO geography with the provinces and areas; its districts are DistrictList.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "GMCity", "GMCity", "MsSqlServer", "市县", false)]
	public class GMCity : PersistenceEntity
	{
		/// <summary>
		/// Each constant equals its property name and is what the matching setter passes to the
		/// change calls.
		/// </summary>
		public const string OBJECT_NAME = "GMCity";
		public const string GMCity_City = "City";
		public const string GMCity_CityCode = "CityCode";
		public const string GMCity_AdministrativeLevel = "AdministrativeLevel";
		public const string GMCity_Province = "Province";
		public const string GMCity_Area = "Area";
		public const string GMCity_ShortName = "ShortName";
		public const string GMCity_Postalcode = "Postalcode";
		public const string GMCity_GovernmentStation = "GovernmentStation";
		public const string GMCity_GovernmentAddress = "GovernmentAddress";
		public const string GMCity_VehiclePrefixNumber = "VehiclePrefixNumber";
		public const string GMCity_CityArea = "CityArea";
		public const string GMCity_Population = "Population";
		public const string GMCity_Overview = "Overview";

		/// <summary>
		/// Strings start null and the two decimals start at 0, so an unset CityArea or Population
		/// reads 0 rather than missing.
		/// </summary>
		private string m_City;
		private string m_CityCode;
		private string m_AdministrativeLevel;
		private string m_Province;
		private string m_Area;
		private string m_ShortName;
		private string m_Postalcode;
		private string m_GovernmentStation;
		private string m_GovernmentAddress;
		private string m_VehiclePrefixNumber;
		private decimal m_CityArea;
		private decimal m_Population;
		private string m_Overview;
		/// <summary>
		/// Stays null until DistrictList is read or assigned.
		/// </summary>
		private PersistenceCollection<GMDistrict> m_DistrictList;

		public GMCity()
		{
		}

		/// <summary>
		/// 市县
		/// </summary>
		[Column(1, "", "City", "City", "市县", "NVarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string City
		{
			get { return m_City; }
			set
			{
				// City is the value that DistrictList pairs on. Changing it here leaves the City
				// of districts already in the list unchanged.
				if (m_City == value) return;
				string oldValue = m_City;
				OnPropertyValueChanging(this, GMCity_City, oldValue, value);
				m_City = value;
				OnPropertyValueChanged(this, GMCity_City, oldValue, value);
			}
		}

		/// <summary>
		/// 行政代码
		/// </summary>
		[Column(2, "", "CityCode", "CityCode", "行政代码", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CityCode
		{
			get { return m_CityCode; }
			set
			{
				// CityCode is set separately from City; neither value is derived from the other
				// here.
				if (m_CityCode == value) return;
				string oldValue = m_CityCode;
				OnPropertyValueChanging(this, GMCity_CityCode, oldValue, value);
				m_CityCode = value;
				OnPropertyValueChanged(this, GMCity_CityCode, oldValue, value);
			}
		}

		/// <summary>
		/// 行政级别
		/// </summary>
		[Column(3, "", "AdministrativeLevel", "AdministrativeLevel", "行政级别", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string AdministrativeLevel
		{
			get { return m_AdministrativeLevel; }
			set
			{
				if (m_AdministrativeLevel == value) return;
				string oldValue = m_AdministrativeLevel;
				OnPropertyValueChanging(this, GMCity_AdministrativeLevel, oldValue, value);
				m_AdministrativeLevel = value;
				OnPropertyValueChanged(this, GMCity_AdministrativeLevel, oldValue, value);
			}
		}

		/// <summary>
		/// 省市
		/// </summary>
		[Column(4, "", "Province", "Province", "省市", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Province
		{
			get { return m_Province; }
			set
			{
				// Province and Area are stored as given. Nothing here checks that the Area belongs
				// to the Province.
				if (m_Province == value) return;
				string oldValue = m_Province;
				OnPropertyValueChanging(this, GMCity_Province, oldValue, value);
				m_Province = value;
				OnPropertyValueChanged(this, GMCity_Province, oldValue, value);
			}
		}

		/// <summary>
		/// 地区
		/// </summary>
		[Column(5, "", "Area", "Area", "地区", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Area
		{
			get { return m_Area; }
			set
			{
				if (m_Area == value) return;
				string oldValue = m_Area;
				OnPropertyValueChanging(this, GMCity_Area, oldValue, value);
				m_Area = value;
				OnPropertyValueChanged(this, GMCity_Area, oldValue, value);
			}
		}

		/// <summary>
		/// 简称
		/// </summary>
		[Column(6, "", "ShortName", "ShortName", "简称", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ShortName
		{
			get { return m_ShortName; }
			set
			{
				if (m_ShortName == value) return;
				string oldValue = m_ShortName;
				OnPropertyValueChanging(this, GMCity_ShortName, oldValue, value);
				m_ShortName = value;
				OnPropertyValueChanged(this, GMCity_ShortName, oldValue, value);
			}
		}

		/// <summary>
		/// 邮编
		/// </summary>
		[Column(7, "", "Postalcode", "Postalcode", "邮编", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Postalcode
		{
			get { return m_Postalcode; }
			set
			{
				// Postalcode is a string, so leading zeros are kept: "010000" stays six characters
				// rather than becoming a number.
				if (m_Postalcode == value) return;
				string oldValue = m_Postalcode;
				OnPropertyValueChanging(this, GMCity_Postalcode, oldValue, value);
				m_Postalcode = value;
				OnPropertyValueChanged(this, GMCity_Postalcode, oldValue, value);
			}
		}

		/// <summary>
		/// 政府驻地
		/// </summary>
		[Column(8, "", "GovernmentStation", "GovernmentStation", "政府驻地", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string GovernmentStation
		{
			get { return m_GovernmentStation; }
			set
			{
				// GovernmentStation and GovernmentAddress are separate free strings, and neither
				// is filled from the other.
				if (m_GovernmentStation == value) return;
				string oldValue = m_GovernmentStation;
				OnPropertyValueChanging(this, GMCity_GovernmentStation, oldValue, value);
				m_GovernmentStation = value;
				OnPropertyValueChanged(this, GMCity_GovernmentStation, oldValue, value);
			}
		}

		/// <summary>
		/// 政府地址
		/// </summary>
		[Column(9, "", "GovernmentAddress", "GovernmentAddress", "政府地址", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string GovernmentAddress
		{
			get { return m_GovernmentAddress; }
			set
			{
				if (m_GovernmentAddress == value) return;
				string oldValue = m_GovernmentAddress;
				OnPropertyValueChanging(this, GMCity_GovernmentAddress, oldValue, value);
				m_GovernmentAddress = value;
				OnPropertyValueChanged(this, GMCity_GovernmentAddress, oldValue, value);
			}
		}

		/// <summary>
		/// 车牌前导
		/// </summary>
		[Column(10, "", "VehiclePrefixNumber", "VehiclePrefixNumber", "车牌前导", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string VehiclePrefixNumber
		{
			get { return m_VehiclePrefixNumber; }
			set
			{
				// Kept as given, up to its 10-character column. Nothing here trims or upper-cases
				// it.
				if (m_VehiclePrefixNumber == value) return;
				string oldValue = m_VehiclePrefixNumber;
				OnPropertyValueChanging(this, GMCity_VehiclePrefixNumber, oldValue, value);
				m_VehiclePrefixNumber = value;
				OnPropertyValueChanged(this, GMCity_VehiclePrefixNumber, oldValue, value);
			}
		}

		/// <summary>
		/// 面积
		/// </summary>
		[Column(11, "", "CityArea", "CityArea", "面积", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal CityArea
		{
			get { return m_CityArea; }
			set
			{
				// Decimal == ignores trailing zeros. Setting 12.50 over 12.5 returns here, and the
				// stored value keeps its old form 12.5.
				if (m_CityArea == value) return;
				decimal oldValue = m_CityArea;
				OnPropertyValueChanging(this, GMCity_CityArea, oldValue, value);
				m_CityArea = value;
				OnPropertyValueChanged(this, GMCity_CityArea, oldValue, value);
			}
		}

		/// <summary>
		/// 人口
		/// </summary>
		[Column(12, "", "Population", "Population", "人口", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal Population
		{
			get { return m_Population; }
			set
			{
				// Population is a decimal, not an integer, so 1234.5 is stored as given. Setting 0
				// on a new city is silent, since 0 is the default.
				if (m_Population == value) return;
				decimal oldValue = m_Population;
				OnPropertyValueChanging(this, GMCity_Population, oldValue, value);
				m_Population = value;
				OnPropertyValueChanged(this, GMCity_Population, oldValue, value);
			}
		}

		/// <summary>
		/// 概述
		/// </summary>
		[Column(13, "", "Overview", "Overview", "概述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Overview
		{
			get { return m_Overview; }
			set
			{
				if (m_Overview == value) return;
				string oldValue = m_Overview;
				OnPropertyValueChanging(this, GMCity_Overview, oldValue, value);
				m_Overview = value;
				OnPropertyValueChanged(this, GMCity_Overview, oldValue, value);
			}
		}

		/// <summary>
		/// Numbered 14, one past the last Column number 13. The pair names City on both sides.
		/// </summary>
		[FKColumnPair(14, "City", "City")]
		[XmlArray("DistrictList"), XmlArrayItem("GMDistrict", typeof(GMDistrict))]
		public PersistenceCollection<GMDistrict> DistrictList
		{
			get
			{
				// Creates the list on first read and fills in Parent and PropertyNameAsChild only
				// where they are null, so a list given through the setter keeps its existing
				// values for them.
				if (m_DistrictList == null)
					m_DistrictList = new PersistenceCollection<GMDistrict>();
				if (m_DistrictList.Parent == null)
					m_DistrictList.Parent = this;
				if (m_DistrictList.PropertyNameAsChild == null)
					m_DistrictList.PropertyNameAsChild = "DistrictList";
				return m_DistrictList;
			}
			// Stores the given list without setting its Parent; that wiring happens on the next
			// read. A null value makes that read build a new empty list.
			set { m_DistrictList = value; }
		}
	    /// <summary>The editor of this entity in the explorers (007).</summary>
	    public override string EditorTypeName
	    {
	        // An assembly-qualified name in "Type, Assembly" form. It is a plain string, so
	        // renaming that type or assembly is not caught at compile time.
	        get { return "SYSATIX.Client.ctlGMCity, SYSATIX.Client"; }
	    }
	}
}
