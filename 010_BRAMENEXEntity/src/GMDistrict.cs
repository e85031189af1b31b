/*
 * Holds one district row of a city as a persistence entity: nine private fields back nine
 * properties, each mapped to a column by its Column attribute and named by a matching string
 * constant. Every setter runs the same sequence. It returns at once when the new value equals the
 * stored one. Otherwise it keeps the old value, calls OnPropertyValueChanging, stores the new
 * value, then calls OnPropertyValueChanged with the same name, old value and new value. The entity
 * has no child lists or references, and EditorTypeName names the client control that edits it.
 */
namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A town or street district (乡镇街道) of a city (GMCity.DistrictList).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "GMDistrict", "GMDistrict", "MsSqlServer", "乡镇街道", false)]
	public class GMDistrict : PersistenceEntity
	{
		/// <summary>
		/// Object name of the entity, equal to the class name and to the second and third arguments
		/// of the Table attribute, so these must change together.
		/// </summary>
		public const string OBJECT_NAME = "GMDistrict";
		/// <summary>
		/// Property-name constants passed to the change notifications. Each string must equal the
		/// name of its property, because the setters report changes under these literals rather
		/// than under the property itself.
		/// </summary>
		public const string GMDistrict_City = "City";
		public const string GMDistrict_District = "District";
		public const string GMDistrict_DistrictCode = "DistrictCode";
		public const string GMDistrict_ShortName = "ShortName";
		public const string GMDistrict_Postalcode = "Postalcode";
		public const string GMDistrict_GovernmentStation = "GovernmentStation";
		public const string GMDistrict_DistrictArea = "DistrictArea";
		public const string GMDistrict_Population = "Population";
		public const string GMDistrict_Overview = "Overview";

		/// <summary>
		/// Backing fields start as null for the strings and 0 for the two decimals until a setter
		/// assigns them.
		/// </summary>
		private string m_City;
		private string m_District;
		private string m_DistrictCode;
		private string m_ShortName;
		private string m_Postalcode;
		private string m_GovernmentStation;
		private decimal m_DistrictArea;
		private decimal m_Population;
		private string m_Overview;

		/// <summary>
		/// Leaves every field at its default, so a new district begins with null text and zero area
		/// and population.
		/// </summary>
		public GMDistrict()
		{
		}

		/// <summary>
		/// 市县
		/// </summary>
		[Column(1, "", "City", "City", "市县", "NVarChar", 50, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string City
		{
			get { return m_City; }
			set
			{
				// String == compares by value, so assigning the same text, or null over null,
				// returns before any notification and listeners see only real changes.
				if (m_City == value) return;
				string oldValue = m_City;
				// Changing is raised while the field still holds the old value, so a handler
				// reading City at that point gets the old text; Changed follows after the
				// assignment.
				OnPropertyValueChanging(this, GMDistrict_City, oldValue, value);
				m_City = value;
				OnPropertyValueChanged(this, GMDistrict_City, oldValue, value);
			}
		}

		/// <summary>
		/// 乡镇街道
		/// </summary>
		[Column(2, "", "District", "District", "乡镇街道", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string District
		{
			get { return m_District; }
			set
			{
				if (m_District == value) return;
				string oldValue = m_District;
				OnPropertyValueChanging(this, GMDistrict_District, oldValue, value);
				m_District = value;
				OnPropertyValueChanged(this, GMDistrict_District, oldValue, value);
			}
		}

		/// <summary>
		/// 行政代码
		/// </summary>
		[Column(3, "", "DistrictCode", "DistrictCode", "行政代码", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string DistrictCode
		{
			get { return m_DistrictCode; }
			set
			{
				if (m_DistrictCode == value) return;
				string oldValue = m_DistrictCode;
				OnPropertyValueChanging(this, GMDistrict_DistrictCode, oldValue, value);
				m_DistrictCode = value;
				OnPropertyValueChanged(this, GMDistrict_DistrictCode, oldValue, value);
			}
		}

		/// <summary>
		/// 简称
		/// </summary>
		[Column(4, "", "ShortName", "ShortName", "简称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ShortName
		{
			get { return m_ShortName; }
			set
			{
				if (m_ShortName == value) return;
				string oldValue = m_ShortName;
				OnPropertyValueChanging(this, GMDistrict_ShortName, oldValue, value);
				m_ShortName = value;
				OnPropertyValueChanged(this, GMDistrict_ShortName, oldValue, value);
			}
		}

		/// <summary>
		/// 邮编
		/// </summary>
		[Column(5, "", "Postalcode", "Postalcode", "邮编", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Postalcode
		{
			get { return m_Postalcode; }
			set
			{
				if (m_Postalcode == value) return;
				string oldValue = m_Postalcode;
				OnPropertyValueChanging(this, GMDistrict_Postalcode, oldValue, value);
				m_Postalcode = value;
				OnPropertyValueChanged(this, GMDistrict_Postalcode, oldValue, value);
			}
		}

		/// <summary>
		/// 政府驻地
		/// </summary>
		[Column(6, "", "GovernmentStation", "GovernmentStation", "政府驻地", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string GovernmentStation
		{
			get { return m_GovernmentStation; }
			set
			{
				if (m_GovernmentStation == value) return;
				string oldValue = m_GovernmentStation;
				OnPropertyValueChanging(this, GMDistrict_GovernmentStation, oldValue, value);
				m_GovernmentStation = value;
				OnPropertyValueChanged(this, GMDistrict_GovernmentStation, oldValue, value);
			}
		}

		/// <summary>
		/// 面积
		/// </summary>
		[Column(7, "", "DistrictArea", "DistrictArea", "面积", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal DistrictArea
		{
			get { return m_DistrictArea; }
			set
			{
				// Decimal equality is numeric, so setting 12.50 over a stored 12.5 counts as
				// equal: the setter returns early, keeps the stored scale and raises no events.
				if (m_DistrictArea == value) return;
				decimal oldValue = m_DistrictArea;
				OnPropertyValueChanging(this, GMDistrict_DistrictArea, oldValue, value);
				m_DistrictArea = value;
				OnPropertyValueChanged(this, GMDistrict_DistrictArea, oldValue, value);
			}
		}

		/// <summary>
		/// 人口
		/// </summary>
		[Column(8, "", "Population", "Population", "人口", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal Population
		{
			get { return m_Population; }
			set
			{
				// The same numeric comparison applies here: with 1000 stored, assigning 1000.00 is
				// ignored, while 1000.01 raises both notifications.
				if (m_Population == value) return;
				decimal oldValue = m_Population;
				OnPropertyValueChanging(this, GMDistrict_Population, oldValue, value);
				m_Population = value;
				OnPropertyValueChanged(this, GMDistrict_Population, oldValue, value);
			}
		}

		/// <summary>
		/// 概述
		/// </summary>
		[Column(9, "", "Overview", "Overview", "概述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Overview
		{
			get { return m_Overview; }
			set
			{
				if (m_Overview == value) return;
				string oldValue = m_Overview;
				OnPropertyValueChanging(this, GMDistrict_Overview, oldValue, value);
				m_Overview = value;
				OnPropertyValueChanged(this, GMDistrict_Overview, oldValue, value);
			}
		}
	    /// <summary>The editor of this entity in the explorers (007).</summary>
	    public override string EditorTypeName
	    {
	        // Assembly-qualified type name in the form "Namespace.Type, Assembly". It is a plain
	        // string, so renaming or moving the editor control breaks it without any compile
	        // error.
	        get { return "SYSATIX.Client.ctlGMDistrict, SYSATIX.Client"; }
	    }
	}
}
