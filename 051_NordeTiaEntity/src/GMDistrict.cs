using System;
using ALLATRO.Persistence;
using System.Xml.Serialization;
namespace NordeTia.Entity
{
    /// <summary>
    /// GMDistrict business class for GMDistrict
    /// </summary>
    [Serializable]
	[Table("MTS","GMDistrict","GMDistrict","MsSqlServer","GMDistrict",false)]
	public class GMDistrict :PersistenceEntity
	{
		#region Constants
		/// <summary>
		/// These constants are the property names passed to the change events. Keep each one equal
		/// to its property's name.
		/// </summary>
		public const string OBJECT_NAME = "GMDistrict";
		public const string GMDistrict_City = "City";
		public const string GMDistrict_District = "District";
		public const string GMDistrict_DistrictCode = "DistrictCode";
		public const string GMDistrict_AdministrativeLevel = "AdministrativeLevel";
		public const string GMDistrict_ShortName = "ShortName";
		public const string GMDistrict_AnotherName = "AnotherName";
		public const string GMDistrict_Name_EN = "Name_EN";
		public const string GMDistrict_ShortName_EN = "ShortName_EN";
		public const string GMDistrict_DistrictArea = "DistrictArea";
		public const string GMDistrict_Population = "Population";
		public const string GMDistrict_Postalcode = "Postalcode";
		public const string GMDistrict_PinYing = "PinYing";
		public const string GMDistrict_GovernmentStation = "GovernmentStation";
		public const string GMDistrict_GovernmentAddress = "GovernmentAddress";
		public const string GMDistrict_VehiclePrefixNumber = "VehiclePrefixNumber";
		public const string GMDistrict_Overview = "Overview";
		public const string GMDistrict_MapReference = "MapReference";

		#endregion

		#region Constructors
		public GMDistrict():base()
		{
		}
		#endregion

		#region Persistent Properties

		#region City
	    /// <summary>
	    /// City is part of the two-column key (City, District) and is also the link to GMCity.
	    /// Changing it, directly or through CityRef, changes the key of this entity.
	    /// </summary>
	    private string m_City = null;
		/// <summary>
		/// Get or Set the value of the property at database column City
		/// In Primary Key, No In Index, In Foreign key, Is Nullable.
		/// </summary>
		[Column(1, "", "City", "City", "City", "NVarChar", 50, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		public string City
		{
			get { return m_City; }
			set 
			{
				if(m_City == value) return;
				string old_City = m_City;
				// Changing fires while the old value is still stored, and Changed fires after. An
				// equal value returns early with no events. Every setter in this class follows the
				// same pattern.
				this.OnPropertyValueChanging(this, GMDistrict_City, old_City, value);
				m_City = value;
				this.OnPropertyValueChanged(this, GMDistrict_City, old_City, value);
			}
		}
		#endregion //City

		#region District
	    /// <summary>
	    /// District is the second key column. Together with City it identifies a row, so two
	    /// districts with the same name must belong to different cities.
	    /// </summary>
	    private string m_District = null;
		/// <summary>
		/// Get or Set the value of the property at database column District
		/// In Primary Key, No In Index, No In Foreign key, Is Nullable.
		/// </summary>
		[Column(2, "", "District", "District", "District", "NVarChar", 255, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string District
		{
			get { return m_District; }
			set 
			{
				if(m_District == value) return;
				string old_District = m_District;
				this.OnPropertyValueChanging(this, GMDistrict_District, old_District, value);
				m_District = value;
				this.OnPropertyValueChanged(this, GMDistrict_District, old_District, value);
			}
		}
		#endregion //District

		#region DistrictCode
	    /// <summary>
	    /// DistrictCode is outside the key, has no index and is nullable. Nothing here makes it
	    /// required or unique, so lookups by code cannot rely on it.
	    /// </summary>
	    private string m_DistrictCode = null;
		/// <summary>
		/// Get or Set the value of the property at database column DistrictCode
		/// No In Primary Key, No In Index, No In Foreign key, Is Nullable.
		/// </summary>
		[Column(3, "", "DistrictCode", "DistrictCode", "DistrictCode", "NVarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string DistrictCode
		{
			get { return m_DistrictCode; }
			set 
			{
				if(m_DistrictCode == value) return;
				string old_DistrictCode = m_DistrictCode;
				this.OnPropertyValueChanging(this, GMDistrict_DistrictCode, old_DistrictCode, value);
				m_DistrictCode = value;
				this.OnPropertyValueChanged(this, GMDistrict_DistrictCode, old_DistrictCode, value);
			}
		}
		#endregion //DistrictCode

		#region AdministrativeLevel
	    /// <summary>
	    /// Not-null columns such as this one start null, and the setter accepts null. Nothing in
	    /// this class fills them before saving.
	    /// </summary>
	    private string m_AdministrativeLevel = null;
		/// <summary>
		/// Get or Set the value of the property at database column AdministrativeLevel
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(4, "", "AdministrativeLevel", "AdministrativeLevel", "AdministrativeLevel", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string AdministrativeLevel
		{
			get { return m_AdministrativeLevel; }
			set 
			{
				if(m_AdministrativeLevel == value) return;
				string old_AdministrativeLevel = m_AdministrativeLevel;
				this.OnPropertyValueChanging(this, GMDistrict_AdministrativeLevel, old_AdministrativeLevel, value);
				m_AdministrativeLevel = value;
				this.OnPropertyValueChanged(this, GMDistrict_AdministrativeLevel, old_AdministrativeLevel, value);
			}
		}
		#endregion //AdministrativeLevel

		#region ShortName
	    private string m_ShortName = null;
		/// <summary>
		/// Get or Set the value of the property at database column ShortName
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(5, "", "ShortName", "ShortName", "ShortName", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ShortName
		{
			get { return m_ShortName; }
			set 
			{
				if(m_ShortName == value) return;
				string old_ShortName = m_ShortName;
				this.OnPropertyValueChanging(this, GMDistrict_ShortName, old_ShortName, value);
				m_ShortName = value;
				this.OnPropertyValueChanged(this, GMDistrict_ShortName, old_ShortName, value);
			}
		}
		#endregion //ShortName

		#region AnotherName
	    private string m_AnotherName = null;
		/// <summary>
		/// Get or Set the value of the property at database column AnotherName
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(6, "", "AnotherName", "AnotherName", "AnotherName", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string AnotherName
		{
			get { return m_AnotherName; }
			set 
			{
				if(m_AnotherName == value) return;
				string old_AnotherName = m_AnotherName;
				this.OnPropertyValueChanging(this, GMDistrict_AnotherName, old_AnotherName, value);
				m_AnotherName = value;
				this.OnPropertyValueChanged(this, GMDistrict_AnotherName, old_AnotherName, value);
			}
		}
		#endregion //AnotherName

		#region Name_EN
	    private string m_Name_EN = null;
		/// <summary>
		/// Get or Set the value of the property at database column Name_EN
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(7, "", "Name_EN", "Name_EN", "Name_EN", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Name_EN
		{
			get { return m_Name_EN; }
			set 
			{
				if(m_Name_EN == value) return;
				string old_Name_EN = m_Name_EN;
				this.OnPropertyValueChanging(this, GMDistrict_Name_EN, old_Name_EN, value);
				m_Name_EN = value;
				this.OnPropertyValueChanged(this, GMDistrict_Name_EN, old_Name_EN, value);
			}
		}
		#endregion //Name_EN

		#region ShortName_EN
	    private string m_ShortName_EN = null;
		/// <summary>
		/// Get or Set the value of the property at database column ShortName_EN
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(8, "", "ShortName_EN", "ShortName_EN", "ShortName_EN", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ShortName_EN
		{
			get { return m_ShortName_EN; }
			set 
			{
				if(m_ShortName_EN == value) return;
				string old_ShortName_EN = m_ShortName_EN;
				this.OnPropertyValueChanging(this, GMDistrict_ShortName_EN, old_ShortName_EN, value);
				m_ShortName_EN = value;
				this.OnPropertyValueChanged(this, GMDistrict_ShortName_EN, old_ShortName_EN, value);
			}
		}
		#endregion //ShortName_EN

		#region DistrictArea
	    /// <summary>
	    /// The column is Decimal(12, 2): at most 10 digits before the point and 2 after, so
	    /// 9999999999.99 is the largest value it can hold. The setter does not round or
	    /// range-check.
	    /// </summary>
	    private decimal m_DistrictArea = 0;
		/// <summary>
		/// Get or Set the value of the property at database column DistrictArea
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(9, "", "DistrictArea", "DistrictArea", "DistrictArea", "Decimal", 12, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal DistrictArea
		{
			get { return m_DistrictArea; }
			set 
			{
				// decimal == compares numeric value, so 12.5m and 12.50m count as equal. Assigning
				// a value that differs only in scale raises no events and keeps the old
				// representation.
				if(m_DistrictArea == value) return;
				decimal old_DistrictArea = m_DistrictArea;
				this.OnPropertyValueChanging(this, GMDistrict_DistrictArea, old_DistrictArea, value);
				m_DistrictArea = value;
				this.OnPropertyValueChanged(this, GMDistrict_DistrictArea, old_DistrictArea, value);
			}
		}
		#endregion //DistrictArea

		#region Population
	    /// <summary>
	    /// The column is Decimal(13, 0), which holds whole numbers only, up to 13 digits. A decimal
	    /// can still carry a fraction such as 1500.5m, and the setter accepts it unchanged.
	    /// </summary>
	    private decimal m_Population = 0;
		/// <summary>
		/// Get or Set the value of the property at database column Population
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(10, "", "Population", "Population", "Population", "Decimal", 13, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal Population
		{
			get { return m_Population; }
			set 
			{
				if(m_Population == value) return;
				decimal old_Population = m_Population;
				this.OnPropertyValueChanging(this, GMDistrict_Population, old_Population, value);
				m_Population = value;
				this.OnPropertyValueChanged(this, GMDistrict_Population, old_Population, value);
			}
		}
		#endregion //Population

		#region Postalcode
	    private string m_Postalcode = null;
		/// <summary>
		/// Get or Set the value of the property at database column Postalcode
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(11, "", "Postalcode", "Postalcode", "Postalcode", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Postalcode
		{
			get { return m_Postalcode; }
			set 
			{
				if(m_Postalcode == value) return;
				string old_Postalcode = m_Postalcode;
				this.OnPropertyValueChanging(this, GMDistrict_Postalcode, old_Postalcode, value);
				m_Postalcode = value;
				this.OnPropertyValueChanged(this, GMDistrict_Postalcode, old_Postalcode, value);
			}
		}
		#endregion //Postalcode

		#region PinYing
	    private string m_PinYing = null;
		/// <summary>
		/// Get or Set the value of the property at database column PinYing
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(12, "", "PinYing", "PinYing", "PinYing", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string PinYing
		{
			get { return m_PinYing; }
			set 
			{
				if(m_PinYing == value) return;
				string old_PinYing = m_PinYing;
				this.OnPropertyValueChanging(this, GMDistrict_PinYing, old_PinYing, value);
				m_PinYing = value;
				this.OnPropertyValueChanged(this, GMDistrict_PinYing, old_PinYing, value);
			}
		}
		#endregion //PinYing

		#region GovernmentStation
	    private string m_GovernmentStation = null;
		/// <summary>
		/// Get or Set the value of the property at database column GovernmentStation
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(13, "", "GovernmentStation", "GovernmentStation", "GovernmentStation", "NVarChar", 125, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string GovernmentStation
		{
			get { return m_GovernmentStation; }
			set 
			{
				if(m_GovernmentStation == value) return;
				string old_GovernmentStation = m_GovernmentStation;
				this.OnPropertyValueChanging(this, GMDistrict_GovernmentStation, old_GovernmentStation, value);
				m_GovernmentStation = value;
				this.OnPropertyValueChanged(this, GMDistrict_GovernmentStation, old_GovernmentStation, value);
			}
		}
		#endregion //GovernmentStation

		#region GovernmentAddress
	    private string m_GovernmentAddress = null;
		/// <summary>
		/// Get or Set the value of the property at database column GovernmentAddress
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(14, "", "GovernmentAddress", "GovernmentAddress", "GovernmentAddress", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string GovernmentAddress
		{
			get { return m_GovernmentAddress; }
			set 
			{
				if(m_GovernmentAddress == value) return;
				string old_GovernmentAddress = m_GovernmentAddress;
				this.OnPropertyValueChanging(this, GMDistrict_GovernmentAddress, old_GovernmentAddress, value);
				m_GovernmentAddress = value;
				this.OnPropertyValueChanged(this, GMDistrict_GovernmentAddress, old_GovernmentAddress, value);
			}
		}
		#endregion //GovernmentAddress

		#region VehiclePrefixNumber
	    private string m_VehiclePrefixNumber = null;
		/// <summary>
		/// Get or Set the value of the property at database column VehiclePrefixNumber
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(15, "", "VehiclePrefixNumber", "VehiclePrefixNumber", "VehiclePrefixNumber", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string VehiclePrefixNumber
		{
			get { return m_VehiclePrefixNumber; }
			set 
			{
				if(m_VehiclePrefixNumber == value) return;
				string old_VehiclePrefixNumber = m_VehiclePrefixNumber;
				this.OnPropertyValueChanging(this, GMDistrict_VehiclePrefixNumber, old_VehiclePrefixNumber, value);
				m_VehiclePrefixNumber = value;
				this.OnPropertyValueChanged(this, GMDistrict_VehiclePrefixNumber, old_VehiclePrefixNumber, value);
			}
		}
		#endregion //VehiclePrefixNumber

		#region Overview
	    /// <summary>
	    /// Overview is the widest column at 1024 characters. Like every setter here, this one
	    /// neither truncates nor checks length.
	    /// </summary>
	    private string m_Overview = null;
		/// <summary>
		/// Get or Set the value of the property at database column Overview
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(16, "", "Overview", "Overview", "Overview", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Overview
		{
			get { return m_Overview; }
			set 
			{
				if(m_Overview == value) return;
				string old_Overview = m_Overview;
				this.OnPropertyValueChanging(this, GMDistrict_Overview, old_Overview, value);
				m_Overview = value;
				this.OnPropertyValueChanged(this, GMDistrict_Overview, old_Overview, value);
			}
		}
		#endregion //Overview

		#region MapReference
	    /// <summary>
	    /// This column is VarChar, unlike the other text columns here, which are NVarChar.
	    /// Characters outside the database code page may not be kept as given.
	    /// </summary>
	    private string m_MapReference = null;
		/// <summary>
		/// Get or Set the value of the property at database column MapReference
		/// No In Primary Key, No In Index, No In Foreign key, Not Null.
		/// </summary>
		[Column(17, "", "MapReference", "MapReference", "MapReference", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string MapReference
		{
			get { return m_MapReference; }
			set 
			{
				if(m_MapReference == value) return;
				string old_MapReference = m_MapReference;
				this.OnPropertyValueChanging(this, GMDistrict_MapReference, old_MapReference, value);
				m_MapReference = value;
				this.OnPropertyValueChanged(this, GMDistrict_MapReference, old_MapReference, value);
			}
		}
		#endregion //MapReference

		#endregion //Persistent Properties

		#region Public Reference Properties
		#region CityRef
	    private GMCity m_CityRef;

		/// <summary>
		/// Get the associated instance of GMCity
		/// </summary>
		[XmlIgnore]
        [FKColumnPair(1,"City", "City" )]
		public GMCity CityRef
		{
			get
			{
				// This stamps the held GMCity with this property's name on read if it has none.
				// Reading CityRef never loads the city; use GetCityRef for that.
				if(m_CityRef != null)
					if(m_CityRef.PropertyNameAsChild == null)
						m_CityRef.PropertyNameAsChild= "CityRef";
				return m_CityRef;
			}
			set 
			{
				// A non-null GMCity copies its City into this entity's City through the setter, so
				// change events fire and the key changes with it. Assigning null clears only the
				// reference and keeps City as it was.
				if(value != null)
				{
					this.City = value.City;
				}
				m_CityRef = value;
			}
		}
		#endregion
		#endregion

		#region Public Get Reference Methods
        /// <summary>
        /// Get the associated instance of GMCity
        /// </summary>
		public  GMCity GetCityRef()
		{
			// GetFKProperty is asked for "CityRef" only when no city is held, and that name must
			// match the property. The field is returned either way, so null remains possible.
			if (m_CityRef == null)
				this.GetFKProperty("CityRef");
			return m_CityRef;
		}
		#endregion

	}
}
