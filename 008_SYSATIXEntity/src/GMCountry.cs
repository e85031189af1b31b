/*
 * Maps a country row with seven scalar columns and owns a child collection of GMRegion entities
 * exposed through RegionList. Scalar setters notify through OnPropertyValueChanging and
 * OnPropertyValueChanged only when the value really differs. The collection property builds itself
 * on first read and ties itself to this country as its parent. The class also names, as a plain
 * string, the client form type used to edit a country.
 */
namespace SYSATIX.Entity
{
	using System;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;

	/// <summary>
	/// A country; its administrative regions (GMRegion) hold the provinces.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "GMCountry", "GMCountry", "MsSqlServer", "国家", false)]
	public class GMCountry : PersistenceEntity
	{
		public const string OBJECT_NAME = "GMCountry";
		public const string GMCountry_Country = "Country";
		public const string GMCountry_FullName = "FullName";
		public const string GMCountry_FullName_EN = "FullName_EN";
		public const string GMCountry_ShortName_EN = "ShortName_EN";
		public const string GMCountry_ISOCountryCode = "ISOCountryCode";
		public const string GMCountry_Overview = "Overview";
		public const string GMCountry_MapIndex = "MapIndex";

		private string m_Country;
		private string m_FullName;
		private string m_FullName_EN;
		private string m_ShortName_EN;
		private string m_ISOCountryCode;
		private string m_Overview;
		private string m_MapIndex;
		/// <summary>
		/// Stays null until RegionList is first read or assigned. Code that reads the property
		/// never receives null, because the getter creates the collection on demand.
		/// </summary>
		private PersistenceCollection<GMRegion> m_RegionList;

		public GMCountry()
		{
		}

		/// <summary>
		/// 国家
		/// </summary>
		[Column(1, "", "Country", "Country", "国家", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Country
		{
			get { return m_Country; }
			set
			{
				// Equal codes return early. The setter touches only m_Country, not the GMRegion
				// objects already held in RegionList.
				if (m_Country == value) return;
				string oldValue = m_Country;
				OnPropertyValueChanging(this, GMCountry_Country, oldValue, value);
				m_Country = value;
				OnPropertyValueChanged(this, GMCountry_Country, oldValue, value);
			}
		}

		/// <summary>
		/// 全称
		/// </summary>
		[Column(2, "", "FullName", "FullName", "全称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string FullName
		{
			get { return m_FullName; }
			set
			{
				if (m_FullName == value) return;
				string oldValue = m_FullName;
				OnPropertyValueChanging(this, GMCountry_FullName, oldValue, value);
				m_FullName = value;
				OnPropertyValueChanged(this, GMCountry_FullName, oldValue, value);
			}
		}

		/// <summary>
		/// 英文名称
		/// </summary>
		[Column(3, "", "FullName_EN", "FullName_EN", "英文名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string FullName_EN
		{
			get { return m_FullName_EN; }
			set
			{
				if (m_FullName_EN == value) return;
				string oldValue = m_FullName_EN;
				OnPropertyValueChanging(this, GMCountry_FullName_EN, oldValue, value);
				m_FullName_EN = value;
				OnPropertyValueChanged(this, GMCountry_FullName_EN, oldValue, value);
			}
		}

		/// <summary>
		/// 英文简称
		/// </summary>
		[Column(4, "", "ShortName_EN", "ShortName_EN", "英文简称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ShortName_EN
		{
			get { return m_ShortName_EN; }
			set
			{
				if (m_ShortName_EN == value) return;
				string oldValue = m_ShortName_EN;
				OnPropertyValueChanging(this, GMCountry_ShortName_EN, oldValue, value);
				m_ShortName_EN = value;
				OnPropertyValueChanged(this, GMCountry_ShortName_EN, oldValue, value);
			}
		}

		/// <summary>
		/// 国际代码
		/// </summary>
		[Column(5, "", "ISOCountryCode", "ISOCountryCode", "国际代码", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ISOCountryCode
		{
			get { return m_ISOCountryCode; }
			set
			{
				// Only equality is checked: the code is not trimmed, upper-cased or
				// length-checked, so "cn" and "CN" are stored as different values and switching
				// between them notifies.
				if (m_ISOCountryCode == value) return;
				string oldValue = m_ISOCountryCode;
				OnPropertyValueChanging(this, GMCountry_ISOCountryCode, oldValue, value);
				m_ISOCountryCode = value;
				OnPropertyValueChanged(this, GMCountry_ISOCountryCode, oldValue, value);
			}
		}

		/// <summary>
		/// 概述
		/// </summary>
		[Column(6, "", "Overview", "Overview", "概述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Overview
		{
			get { return m_Overview; }
			set
			{
				if (m_Overview == value) return;
				string oldValue = m_Overview;
				OnPropertyValueChanging(this, GMCountry_Overview, oldValue, value);
				m_Overview = value;
				OnPropertyValueChanged(this, GMCountry_Overview, oldValue, value);
			}
		}

		/// <summary>
		/// 地图索引
		/// </summary>
		[Column(7, "", "MapIndex", "MapIndex", "地图索引", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string MapIndex
		{
			get { return m_MapIndex; }
			set
			{
				if (m_MapIndex == value) return;
				string oldValue = m_MapIndex;
				OnPropertyValueChanging(this, GMCountry_MapIndex, oldValue, value);
				m_MapIndex = value;
				OnPropertyValueChanged(this, GMCountry_MapIndex, oldValue, value);
			}
		}

		/// <summary>
		/// Both names in the pair are Country, the key column above. XmlArray and XmlArrayItem make
		/// XmlSerializer write the list as a RegionList element holding one GMRegion element per
		/// region.
		/// </summary>
		[FKColumnPair(8, "Country", "Country")]
		[XmlArray("RegionList"), XmlArrayItem("GMRegion", typeof(GMRegion))]
		public PersistenceCollection<GMRegion> RegionList
		{
			get
			{
				// Because the collection is created lazily, reading RegionList on a new country
				// returns an empty collection rather than null.
				if (m_RegionList == null)
					m_RegionList = new PersistenceCollection<GMRegion>();
				// Parent and PropertyNameAsChild are filled only when unset. A collection assigned
				// through the setter is wired to this country on its next read, while one that
				// already has a parent keeps that parent.
				if (m_RegionList.Parent == null)
					m_RegionList.Parent = this;
				if (m_RegionList.PropertyNameAsChild == null)
					m_RegionList.PropertyNameAsChild = "RegionList";
				return m_RegionList;
			}
			// The setter stores the collection as given and raises no change notification.
			// Assigning null makes the next read build a fresh, empty collection.
			set { m_RegionList = value; }
		}
	    /// <summary>The editor of this entity in the explorers (007).</summary>
	    public override string EditorTypeName
	    {
	        // The form is named as an assembly-qualified string in the "type, assembly" form, so
	        // nothing checks it at compile time. Renaming the form class or its assembly requires
	        // changing this literal as well.
	        get { return "SYSATIX.Client.Detail.frmGMCountry, SYSATIX.Client"; }
	    }
	}
}
