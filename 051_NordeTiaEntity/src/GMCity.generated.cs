/*
 * Maps one row of the GMCity table to a persistable entity, one property per column. Each scalar
 * setter fires a changing and a changed notification through the base class, named by the string
 * constants, but only when the new value differs. ProvinceRef and AreaRef hold related GMProvince
 * and GMArea objects; setting one copies its key into the matching Province or Area column, and
 * the Get methods try to load one through the base class. DistrictList holds child GMDistrict rows
 * linked on City and always hands out a collection wired back to this entity.
 */
using System;

using ALLATRO.Persistence;

using System.Xml;
using System.Xml.Serialization;

namespace NordeTia.Entity
{
	#region GMCity.
	
	/// <summary>
	/// The class and its properties carry attributes read by the ALLATRO.Persistence layer.
	/// [Serializable] also lets runtime serializers copy its fields.
	/// </summary>
	[Serializable 
	]
	[ALLATRO.Persistence.Table("MTS", "GMCity", "GMCity", "MsSqlServer", "GMCity", false)]
	public class GMCity: ALLATRO.Persistence.PersistenceEntity
	{
		#region Constructor.
		/// <summary>
		/// Fields keep their defaults after construction: strings are null and both decimals are
		/// 0m, so nothing reads as changed until a setter is called.
		/// </summary>
		public GMCity(){}
		#endregion Constructor.

		#region Properties.
		
		/// <summary>
		/// OBJECT_NAME repeats the class name as a constant string.
		/// </summary>
		public const string OBJECT_NAME = "GMCity";  

		/// <summary>
		/// Each GMCity_ constant holds the property name passed to OnPropertyValueChanging and
		/// OnPropertyValueChanged. Renaming a property without its constant makes those
		/// notifications report the old name.
		/// </summary>
		public const string GMCity_City = "City";
		public const string GMCity_CityCode = "CityCode";
		public const string GMCity_AdministrativeLevel = "AdministrativeLevel";
		public const string GMCity_Province = "Province";
		public const string GMCity_Area = "Area";
		public const string GMCity_ShortName = "ShortName";
		public const string GMCity_AnotherName = "AnotherName";
		public const string GMCity_Name_EN = "Name_EN";
		public const string GMCity_ShortName_EN = "ShortName_EN";
		public const string GMCity_Postalcode = "Postalcode";
		public const string GMCity_GovernmentStation = "GovernmentStation";
		public const string GMCity_GovernmentAddress = "GovernmentAddress";
		public const string GMCity_PinYing = "PinYing";
		public const string GMCity_VehiclePrefixNumber = "VehiclePrefixNumber";
		public const string GMCity_CityArea = "CityArea";
		public const string GMCity_Population = "Population";
		public const string GMCity_Overview = "Overview";
		public const string GMCity_MapReference = "MapReference";

		/// <summary>
		/// Backing field for City. Its column ordinal 1 is the one DistrictList names in its
		/// FKColumnPair, so child districts are paired on this value.
		/// </summary>
		private string m_City;
		/// <summary>
		/// The ordinal 1, the names and the NVarChar type with 50 are passed to the framework. The
		/// trailing flags differ from column to column and are read only by that framework.
		/// </summary>
		[ALLATRO.Persistence.Column(1, "", "City", "City", "City", ALLATRO.Persistence.DbDataType.NVarChar, 50, -1, true, false, false, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string City
		{ 
			set
			{
				// String != compares contents, so assigning an equal string, or null over null,
				// returns without any notification or assignment.
				if(m_City != value)
				{
					// The old value is captured before the field is overwritten so that both
					// events can report old and new values.
					string val = m_City;
					// Changing fires before the field is written, so a handler still sees the old
					// value through the getter. Changed fires after, when the getter returns the
					// new one. Every setter below uses the same order.
					OnPropertyValueChanging(this, GMCity_City, val, value);
					m_City = value;
					OnPropertyValueChanged (this, GMCity_City, val, value);
				}
			}
			get{return m_City;}
		}
		
		private string m_CityCode;
		/// <summary>
		/// CityCode is column ordinal 2; the ordinals run 1 to 18 in the order of declaration.
		/// </summary>
		[ALLATRO.Persistence.Column(2, "", "CityCode", "CityCode", "CityCode", ALLATRO.Persistence.DbDataType.NVarChar, 30, -1, false, false, false, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string CityCode
		{ 
			set
			{
				if(m_CityCode != value)
				{
					string val = m_CityCode;
					OnPropertyValueChanging(this, GMCity_CityCode, val, value);
					m_CityCode = value;
					OnPropertyValueChanged (this, GMCity_CityCode, val, value);
				}
			}
			get{return m_CityCode;}
		}
		
		private string m_AdministrativeLevel;
		[ALLATRO.Persistence.Column(3, "", "AdministrativeLevel", "AdministrativeLevel", "AdministrativeLevel", ALLATRO.Persistence.DbDataType.NVarChar, 30, -1, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string AdministrativeLevel
		{ 
			set
			{
				if(m_AdministrativeLevel != value)
				{
					string val = m_AdministrativeLevel;
					OnPropertyValueChanging(this, GMCity_AdministrativeLevel, val, value);
					m_AdministrativeLevel = value;
					OnPropertyValueChanged (this, GMCity_AdministrativeLevel, val, value);
				}
			}
			get{return m_AdministrativeLevel;}
		}
		
		private string m_Province;
		/// <summary>
		/// Province and Area, ordinals 4 and 5, are the only columns declared with fsNotSet and
		/// notSet. They are also the ordinals named by the FKColumnPair attributes on ProvinceRef
		/// and AreaRef.
		/// </summary>
		[ALLATRO.Persistence.Column(4, "", "Province", "Province", "Province", ALLATRO.Persistence.DbDataType.NVarChar, 255, -1, false, true, false, false, ALLATRO.Persistence.FetchState.fsNotSet, ALLATRO.Persistence.InsertStatus.notSet, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string Province
		{ 
			set
			{
				if(m_Province != value)
				{
					string val = m_Province;
					OnPropertyValueChanging(this, GMCity_Province, val, value);
					m_Province = value;
					OnPropertyValueChanged (this, GMCity_Province, val, value);
				}
			}
			get{return m_Province;}
		}
		
		private string m_Area;
		[ALLATRO.Persistence.Column(5, "", "Area", "Area", "Area", ALLATRO.Persistence.DbDataType.NVarChar, 30, -1, false, true, true, false, ALLATRO.Persistence.FetchState.fsNotSet, ALLATRO.Persistence.InsertStatus.notSet, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string Area
		{ 
			set
			{
				if(m_Area != value)
				{
					string val = m_Area;
					OnPropertyValueChanging(this, GMCity_Area, val, value);
					m_Area = value;
					OnPropertyValueChanged (this, GMCity_Area, val, value);
				}
			}
			get{return m_Area;}
		}
		
		private string m_ShortName;
		[ALLATRO.Persistence.Column(6, "", "ShortName", "ShortName", "ShortName", ALLATRO.Persistence.DbDataType.NVarChar, 50, -1, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string ShortName
		{ 
			set
			{
				if(m_ShortName != value)
				{
					string val = m_ShortName;
					OnPropertyValueChanging(this, GMCity_ShortName, val, value);
					m_ShortName = value;
					OnPropertyValueChanged (this, GMCity_ShortName, val, value);
				}
			}
			get{return m_ShortName;}
		}
		
		private string m_AnotherName;
		[ALLATRO.Persistence.Column(7, "", "AnotherName", "AnotherName", "AnotherName", ALLATRO.Persistence.DbDataType.NVarChar, 50, -1, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string AnotherName
		{ 
			set
			{
				if(m_AnotherName != value)
				{
					string val = m_AnotherName;
					OnPropertyValueChanging(this, GMCity_AnotherName, val, value);
					m_AnotherName = value;
					OnPropertyValueChanged (this, GMCity_AnotherName, val, value);
				}
			}
			get{return m_AnotherName;}
		}
		
		private string m_Name_EN;
		[ALLATRO.Persistence.Column(8, "", "Name_EN", "Name_EN", "Name_EN", ALLATRO.Persistence.DbDataType.NVarChar, 255, -1, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string Name_EN
		{ 
			set
			{
				if(m_Name_EN != value)
				{
					string val = m_Name_EN;
					OnPropertyValueChanging(this, GMCity_Name_EN, val, value);
					m_Name_EN = value;
					OnPropertyValueChanged (this, GMCity_Name_EN, val, value);
				}
			}
			get{return m_Name_EN;}
		}
		
		private string m_ShortName_EN;
		[ALLATRO.Persistence.Column(9, "", "ShortName_EN", "ShortName_EN", "ShortName_EN", ALLATRO.Persistence.DbDataType.NVarChar, 50, -1, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string ShortName_EN
		{ 
			set
			{
				if(m_ShortName_EN != value)
				{
					string val = m_ShortName_EN;
					OnPropertyValueChanging(this, GMCity_ShortName_EN, val, value);
					m_ShortName_EN = value;
					OnPropertyValueChanged (this, GMCity_ShortName_EN, val, value);
				}
			}
			get{return m_ShortName_EN;}
		}
		
		private string m_Postalcode;
		[ALLATRO.Persistence.Column(10, "", "Postalcode", "Postalcode", "Postalcode", ALLATRO.Persistence.DbDataType.NVarChar, 10, -1, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string Postalcode
		{ 
			set
			{
				if(m_Postalcode != value)
				{
					string val = m_Postalcode;
					OnPropertyValueChanging(this, GMCity_Postalcode, val, value);
					m_Postalcode = value;
					OnPropertyValueChanged (this, GMCity_Postalcode, val, value);
				}
			}
			get{return m_Postalcode;}
		}
		
		private string m_GovernmentStation;
		[ALLATRO.Persistence.Column(11, "", "GovernmentStation", "GovernmentStation", "GovernmentStation", ALLATRO.Persistence.DbDataType.NVarChar, 125, -1, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string GovernmentStation
		{ 
			set
			{
				if(m_GovernmentStation != value)
				{
					string val = m_GovernmentStation;
					OnPropertyValueChanging(this, GMCity_GovernmentStation, val, value);
					m_GovernmentStation = value;
					OnPropertyValueChanged (this, GMCity_GovernmentStation, val, value);
				}
			}
			get{return m_GovernmentStation;}
		}
		
		private string m_GovernmentAddress;
		[ALLATRO.Persistence.Column(12, "", "GovernmentAddress", "GovernmentAddress", "GovernmentAddress", ALLATRO.Persistence.DbDataType.NVarChar, 255, -1, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string GovernmentAddress
		{ 
			set
			{
				if(m_GovernmentAddress != value)
				{
					string val = m_GovernmentAddress;
					OnPropertyValueChanging(this, GMCity_GovernmentAddress, val, value);
					m_GovernmentAddress = value;
					OnPropertyValueChanged (this, GMCity_GovernmentAddress, val, value);
				}
			}
			get{return m_GovernmentAddress;}
		}
		
		private string m_PinYing;
		[ALLATRO.Persistence.Column(13, "", "PinYing", "PinYing", "PinYing", ALLATRO.Persistence.DbDataType.NVarChar, 20, -1, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string PinYing
		{ 
			set
			{
				if(m_PinYing != value)
				{
					string val = m_PinYing;
					OnPropertyValueChanging(this, GMCity_PinYing, val, value);
					m_PinYing = value;
					OnPropertyValueChanged (this, GMCity_PinYing, val, value);
				}
			}
			get{return m_PinYing;}
		}
		
		private string m_VehiclePrefixNumber;
		[ALLATRO.Persistence.Column(14, "", "VehiclePrefixNumber", "VehiclePrefixNumber", "VehiclePrefixNumber", ALLATRO.Persistence.DbDataType.NVarChar, 10, -1, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string VehiclePrefixNumber
		{ 
			set
			{
				if(m_VehiclePrefixNumber != value)
				{
					string val = m_VehiclePrefixNumber;
					OnPropertyValueChanging(this, GMCity_VehiclePrefixNumber, val, value);
					m_VehiclePrefixNumber = value;
					OnPropertyValueChanged (this, GMCity_VehiclePrefixNumber, val, value);
				}
			}
			get{return m_VehiclePrefixNumber;}
		}
		
		/// <summary>
		/// CityArea is declared as a Decimal column with 12 and 2 as its size arguments; Population
		/// uses 13 and 0.
		/// </summary>
		private decimal m_CityArea;
		[ALLATRO.Persistence.Column(15, "", "CityArea", "CityArea", "CityArea", ALLATRO.Persistence.DbDataType.Decimal, 12, 2, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public decimal CityArea
		{ 
			set
			{
				// Decimal != compares by numeric value. Setting 1.00m over a stored 1.0m counts as
				// no change, so nothing fires and the stored 1.0m stays.
				if(m_CityArea != value)
				{
					decimal val = m_CityArea;
					OnPropertyValueChanging(this, GMCity_CityArea, val, value);
					m_CityArea = value;
					OnPropertyValueChanged (this, GMCity_CityArea, val, value);
				}
			}
			get{return m_CityArea;}
		}
		
		private decimal m_Population;
		[ALLATRO.Persistence.Column(16, "", "Population", "Population", "Population", ALLATRO.Persistence.DbDataType.Decimal, 13, 0, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public decimal Population
		{ 
			set
			{
				if(m_Population != value)
				{
					decimal val = m_Population;
					OnPropertyValueChanging(this, GMCity_Population, val, value);
					m_Population = value;
					OnPropertyValueChanged (this, GMCity_Population, val, value);
				}
			}
			get{return m_Population;}
		}
		
		private string m_Overview;
		[ALLATRO.Persistence.Column(17, "", "Overview", "Overview", "Overview", ALLATRO.Persistence.DbDataType.NVarChar, 1024, -1, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string Overview
		{ 
			set
			{
				if(m_Overview != value)
				{
					string val = m_Overview;
					OnPropertyValueChanging(this, GMCity_Overview, val, value);
					m_Overview = value;
					OnPropertyValueChanged (this, GMCity_Overview, val, value);
				}
			}
			get{return m_Overview;}
		}
		
		private string m_MapReference;
		/// <summary>
		/// MapReference is the only column declared as VarChar rather than NVarChar.
		/// </summary>
		[ALLATRO.Persistence.Column(18, "", "MapReference", "MapReference", "MapReference", ALLATRO.Persistence.DbDataType.VarChar, 50, -1, false, false, true, false, ALLATRO.Persistence.FetchState.fsIdentity, ALLATRO.Persistence.InsertStatus.isRequired, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General )]
		public string MapReference
		{ 
			set
			{
				if(m_MapReference != value)
				{
					string val = m_MapReference;
					OnPropertyValueChanging(this, GMCity_MapReference, val, value);
					m_MapReference = value;
					OnPropertyValueChanged (this, GMCity_MapReference, val, value);
				}
			}
			get{return m_MapReference;}
		}
		#region FKs.
		/// <summary>
		/// Cached related province. It is separate from the Province string, which is the persisted
		/// key.
		/// </summary>
		private GMProvince m_ProvinceRef;
		/// <summary>
		/// Pairs this reference with column ordinal 4, the Province column. XmlIgnore keeps
		/// XmlSerializer from writing the related object.
		/// </summary>
		[ALLATRO.Persistence.FKColumnPair(4, "Province", "Province")]
		[System.Xml.Serialization.XmlIgnore]
		public GMProvince ProvinceRef
		{
			set
			{
				// A null reference clears only the cached object; the Province key keeps its last
				// value.
				if (value != null)
				{
					// The key is set through the Province property, so changing and changed
					// notifications fire for it before the reference is stored.
					Province = value.Province;
				}
				m_ProvinceRef = value;
			}
			get
			{
				// PropertyNameAsChild is filled in only when it is still null, so a name set
				// elsewhere is kept.
				if ( m_ProvinceRef != null )
				{
					if ( m_ProvinceRef.PropertyNameAsChild == null )
						m_ProvinceRef.PropertyNameAsChild = "ProvinceRef";
				}
				return m_ProvinceRef;
			}
		}
		
		/// <summary>
		/// Lazy loader for the province.
		/// </summary>
		public GMProvince GetProvinceRef()
		{
			// GetFKProperty is asked to load "ProvinceRef" only when nothing is cached, and its
			// return value is not used. The method returns whatever m_ProvinceRef holds
			// afterwards, which stays null unless that call assigned it.
			if ( m_ProvinceRef == null ) 
				base.GetFKProperty ( "ProvinceRef" );
			return m_ProvinceRef;
		}
		
		/// <summary>
		/// Cached related area, paired through FKColumnPair with column ordinal 5, the Area column.
		/// It is skipped by XmlSerializer in the same way as ProvinceRef.
		/// </summary>
		private GMArea m_AreaRef;
		[ALLATRO.Persistence.FKColumnPair(5, "Area", "Area")]
		[System.Xml.Serialization.XmlIgnore]
		public GMArea AreaRef
		{
			set
			{
				// Follows ProvinceRef: a non-null area pushes its Area value through the Area
				// setter and its notifications, while null leaves the key untouched.
				if (value != null)
				{
					Area = value.Area;
				}
				m_AreaRef = value;
			}
			get
			{
				// Names the cached area "AreaRef" as a child only when it has no name yet.
				if ( m_AreaRef != null )
				{
					if ( m_AreaRef.PropertyNameAsChild == null )
						m_AreaRef.PropertyNameAsChild = "AreaRef";
				}
				return m_AreaRef;
			}
		}
		
		/// <summary>
		/// Same load-on-demand rule as GetProvinceRef: base.GetFKProperty("AreaRef") runs only
		/// while m_AreaRef is null, and the field's value afterwards is returned.
		/// </summary>
		public GMArea GetAreaRef()
		{
			if ( m_AreaRef == null ) 
				base.GetFKProperty ( "AreaRef" );
			return m_AreaRef;
		}
		
		/// <summary>
		/// Child districts, paired through FKColumnPair with column ordinal 1, the City column.
		/// </summary>
		private ALLATRO.Persistence.PersistenceCollection<GMDistrict> m_DistrictList;
		/// <summary>
		/// XmlSerializer writes this list as a DistrictList element whose items are GMDistrict
		/// elements.
		/// </summary>
		[ALLATRO.Persistence.FKColumnPair(1, "City", "City")]
		[System.Xml.Serialization.XmlArray("DistrictList")]
		[System.Xml.Serialization.XmlArrayItem("GMDistrict", typeof(GMDistrict))]
		public ALLATRO.Persistence.PersistenceCollection<GMDistrict> DistrictList
		{ 
			// The setter stores whatever is passed, null included, and does not set Parent or the
			// child name; the getter does that on the next read.
			set
			{
				m_DistrictList = value;
			}
			get
			{
				// The getter never returns null: a missing list is replaced by a new empty
				// collection, so a stored null becomes an empty list on the next read.
				if (m_DistrictList == null)
					m_DistrictList = new ALLATRO.Persistence.PersistenceCollection<GMDistrict>(); 
				// Parent is set to this entity only when unset, so a collection already attached
				// to another parent keeps that parent.
				if ( m_DistrictList.Parent == null )
					m_DistrictList.Parent = this;
				// Like the reference getters, the child name "DistrictList" is written only when
				// none is set.
				if ( m_DistrictList.PropertyNameAsChild == null )
					m_DistrictList.PropertyNameAsChild = "DistrictList";
				return m_DistrictList;
			}
		}
		
		#endregion FKs.
		
		#endregion Properties.
	
	} 
	#endregion GMCity.
} 
