/*
 * Maps one province row to an entity object for the ALLATRO persistence layer, with the Table
 * attribute naming GMProvince as the table and each Column attribute tying a property to a column.
 * Every scalar setter follows the same sequence: it returns early if the value is unchanged,
 * raises the inherited changing notification with the old and new values, stores the value, then
 * raises the changed notification, so listeners see both states around the write. RegionRef holds
 * a loaded GMRegion object and copies its Region key into this entity when assigned. AreaList and
 * CityList create their child collections on first read and tag them with this entity as parent.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;
using ALLATRO.Persistence;
using SYSATIX.Entity;

namespace NordeTia.Entity
{
	/// <summary>
	/// GMProvince ORM基类
	/// </summary>
	[Table("MTS", "GMProvince", "GMProvince", "MsSqlServer", "GMProvince", false)]
	[Serializable]
	public class GMProvince : PersistenceEntity
	{
		#region 成员变量
		
		/// <summary>
		/// These constants are the exact strings passed as the property name to the change
		/// notifications, so each must equal its property's name; OBJECT_NAME repeats the name used
		/// in the Table attribute.
		/// </summary>
		public const string OBJECT_NAME = "GMProvince";
		public const string GMProvince_Province = "Province";
		public const string GMProvince_ProvinceCode = "ProvinceCode";
		public const string GMProvince_AdministrativeLevel = "AdministrativeLevel";
		public const string GMProvince_Region = "Region";
		public const string GMProvince_Agents = "Agents";
		public const string GMProvince_ShortName = "ShortName";
		public const string GMProvince_Name_EN = "Name_EN";
		public const string GMProvince_ShortName_EN = "ShortName_EN";
		public const string GMProvince_ProvinceArea = "ProvinceArea";
		public const string GMProvince_Population = "Population";
		public const string GMProvince_Overview = "Overview";
		public const string GMProvince_MapReference = "MapReference";
		
		/// <summary>
		/// Backing fields start at the CLR defaults: null for strings and references and 0 for the
		/// decimals, so an unloaded ProvinceArea reads as 0 rather than as missing.
		/// </summary>
		private string m_Province;
		private string m_ProvinceCode;
		private string m_AdministrativeLevel;
		private string m_Region;
		private string m_Agents;
		private string m_ShortName;
		private string m_Name_EN;
		private string m_ShortName_EN;
		private decimal m_ProvinceArea;
		private decimal m_Population;
		private string m_Overview;
		private string m_MapReference;
		/// <summary>
		/// Cached related objects. m_RegionRef is filled by the RegionRef setter or through
		/// GetFKProperty, and the two lists are created on the first read of their properties.
		/// </summary>
		private GMRegion m_RegionRef;
		private PersistenceCollection<GMArea> m_AreaList;
		private PersistenceCollection<GMCity> m_CityList;
		#endregion //End of 成员变量

		public GMProvince()
		{
		}

		#region   成员属性

		[Column(1, "", "Province", "Province", "Province", "NVarChar", 255, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
		public string Province
		{
			get
			{
				return this.m_Province;
			}
			set
			{
				// String == compares by ordinal value, so assigning an equal string, or null over
				// null, returns without any notification; "abc" over "ABC" still counts as a
				// change because the comparison is case-sensitive.
				if( this.m_Province == value ) return;
				
				string oldValue = this.m_Province;
				// Changing fires before the field is written, so handlers still read the old value
				// through the getter; Changed fires after the write, when the getter returns the
				// new value.
				OnPropertyValueChanging(this, GMProvince_Province, oldValue, value);
				this.m_Province = value;
				OnPropertyValueChanged(this, GMProvince_Province, oldValue, value );
			}
		}

		[Column(2, "", "ProvinceCode", "ProvinceCode", "ProvinceCode", "NVarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
		public string ProvinceCode
		{
			get
			{
				return this.m_ProvinceCode;
			}
			set
			{
				if( this.m_ProvinceCode == value ) return;
				
				string oldValue = this.m_ProvinceCode;
				OnPropertyValueChanging(this, GMProvince_ProvinceCode, oldValue, value);
				this.m_ProvinceCode = value;
				OnPropertyValueChanged(this, GMProvince_ProvinceCode, oldValue, value );
			}
		}

		[Column(3, "", "AdministrativeLevel", "AdministrativeLevel", "AdministrativeLevel", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
		public string AdministrativeLevel
		{
			get
			{
				return this.m_AdministrativeLevel;
			}
			set
			{
				if( this.m_AdministrativeLevel == value ) return;
				
				string oldValue = this.m_AdministrativeLevel;
				OnPropertyValueChanging(this, GMProvince_AdministrativeLevel, oldValue, value);
				this.m_AdministrativeLevel = value;
				OnPropertyValueChanged(this, GMProvince_AdministrativeLevel, oldValue, value );
			}
		}

		[Column(4, "", "Region", "Region", "Region", "NVarChar", 30, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.ForeignKey)]
		public string Region
		{
			get
			{
				return this.m_Region;
			}
			set
			{
				if( this.m_Region == value ) return;
				
				string oldValue = this.m_Region;
				OnPropertyValueChanging(this, GMProvince_Region, oldValue, value);
				this.m_Region = value;
				OnPropertyValueChanged(this, GMProvince_Region, oldValue, value );
			}
		}

		[Column(5, "", "Agents", "Agents", "Agents", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
		public string Agents
		{
			get
			{
				return this.m_Agents;
			}
			set
			{
				if( this.m_Agents == value ) return;
				
				string oldValue = this.m_Agents;
				OnPropertyValueChanging(this, GMProvince_Agents, oldValue, value);
				this.m_Agents = value;
				OnPropertyValueChanged(this, GMProvince_Agents, oldValue, value );
			}
		}

		[Column(6, "", "ShortName", "ShortName", "ShortName", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
		public string ShortName
		{
			get
			{
				return this.m_ShortName;
			}
			set
			{
				if( this.m_ShortName == value ) return;
				
				string oldValue = this.m_ShortName;
				OnPropertyValueChanging(this, GMProvince_ShortName, oldValue, value);
				this.m_ShortName = value;
				OnPropertyValueChanged(this, GMProvince_ShortName, oldValue, value );
			}
		}

		[Column(7, "", "Name_EN", "Name_EN", "Name_EN", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
		public string Name_EN
		{
			get
			{
				return this.m_Name_EN;
			}
			set
			{
				if( this.m_Name_EN == value ) return;
				
				string oldValue = this.m_Name_EN;
				OnPropertyValueChanging(this, GMProvince_Name_EN, oldValue, value);
				this.m_Name_EN = value;
				OnPropertyValueChanged(this, GMProvince_Name_EN, oldValue, value );
			}
		}

		[Column(8, "", "ShortName_EN", "ShortName_EN", "ShortName_EN", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
		public string ShortName_EN
		{
			get
			{
				return this.m_ShortName_EN;
			}
			set
			{
				if( this.m_ShortName_EN == value ) return;
				
				string oldValue = this.m_ShortName_EN;
				OnPropertyValueChanging(this, GMProvince_ShortName_EN, oldValue, value);
				this.m_ShortName_EN = value;
				OnPropertyValueChanged(this, GMProvince_ShortName_EN, oldValue, value );
			}
		}

		[Column(9, "", "ProvinceArea", "ProvinceArea", "ProvinceArea", "Decimal", 12, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
		public decimal ProvinceArea
		{
			get
			{
				return this.m_ProvinceArea;
			}
			set
			{
				// Decimal == compares numeric value and ignores scale, so replacing 12.50m with
				// 12.5m counts as no change, raises nothing, and leaves the stored 12.50m in
				// place.
				if( this.m_ProvinceArea == value ) return;
				
				decimal oldValue = this.m_ProvinceArea;
				OnPropertyValueChanging(this, GMProvince_ProvinceArea, oldValue, value);
				this.m_ProvinceArea = value;
				OnPropertyValueChanged(this, GMProvince_ProvinceArea, oldValue, value );
			}
		}

		[Column(10, "", "Population", "Population", "Population", "Decimal", 13, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
		public decimal Population
		{
			get
			{
				return this.m_Population;
			}
			set
			{
				// Population uses the same comparison; going from 0 to 1500000 raises Changing and
				// then Changed, each with oldValue 0 and value 1500000.
				if( this.m_Population == value ) return;
				
				decimal oldValue = this.m_Population;
				OnPropertyValueChanging(this, GMProvince_Population, oldValue, value);
				this.m_Population = value;
				OnPropertyValueChanged(this, GMProvince_Population, oldValue, value );
			}
		}

		[Column(11, "", "Overview", "Overview", "Overview", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
		public string Overview
		{
			get
			{
				return this.m_Overview;
			}
			set
			{
				if( this.m_Overview == value ) return;
				
				string oldValue = this.m_Overview;
				OnPropertyValueChanging(this, GMProvince_Overview, oldValue, value);
				this.m_Overview = value;
				OnPropertyValueChanged(this, GMProvince_Overview, oldValue, value );
			}
		}

		[Column(12, "", "MapReference", "MapReference", "MapReference", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
		public string MapReference
		{
			get
			{
				return this.m_MapReference;
			}
			set
			{
				if( this.m_MapReference == value ) return;
				
				string oldValue = this.m_MapReference;
				OnPropertyValueChanging(this, GMProvince_MapReference, oldValue, value);
				this.m_MapReference = value;
				OnPropertyValueChanged(this, GMProvince_MapReference, oldValue, value );
			}
		}

		/// <summary>
		/// XmlIgnore stops XmlSerializer from writing the region object, so only the Region string
		/// is carried in XML.
		/// </summary>
		[FKColumnPair(4, "Region", "Region")]
		[XmlIgnore]
		public GMRegion RegionRef
		{
			get
			{
				// The child-property name is set on read only while it is still null, so a name
				// set elsewhere is kept; a null reference is returned as is.
				if (this.m_RegionRef != null && this.m_RegionRef.PropertyNameAsChild == null )
					this.m_RegionRef.PropertyNameAsChild = "RegionRef";
				return this.m_RegionRef;
			}
			set
			{ 
				// Assigning a region copies its Region key through the Region property, which
				// raises that property's notifications. RegionRef itself raises none, and
				// assigning null replaces only the cached object and leaves the Region string
				// untouched.
				if( value != null )	
				{
					Region = value.Region;
				}
				this.m_RegionRef = value;
			}
		}
		/// <summary>
		/// Returns the cached region. When none is cached, it first calls the inherited
		/// GetFKProperty with the property name and ignores that call's result, so it returns
		/// whatever m_RegionRef holds afterward, which can still be null.
		/// </summary>
		public GMRegion GetRegionRef()
		{
			if(m_RegionRef == null )
				GetFKProperty("RegionRef");
			return m_RegionRef;
		}
	
		/// <summary>
		/// XmlArray and XmlArrayItem make XmlSerializer write the areas inside an AreaList element,
		/// with one GMArea element per item.
		/// </summary>
		[FKColumnPair(2, "Province", "Province")]
		[XmlArray("AreaList")]
		[XmlArrayItem("GMArea", typeof(GMArea))]
		public PersistenceCollection<GMArea> AreaList
		{
			get
			{
				// The getter never returns null because it creates a missing collection empty.
				// Parent and PropertyNameAsChild are filled only when unset, so a collection
				// already attached to another entity keeps its existing Parent.
				if ( m_AreaList == null )
					m_AreaList = new PersistenceCollection<GMArea>();
				if ( m_AreaList.Parent == null )
					m_AreaList.Parent = this;
				if ( m_AreaList.PropertyNameAsChild == null )
					m_AreaList.PropertyNameAsChild = "AreaList";
				return m_AreaList;
			}
			// The setter stores the collection as given without linking it; the next read adds
			// Parent and the child name, and replaces a null assigned here with a new empty
			// collection.
			set { m_AreaList = value; }
		}

		[FKColumnPair(4, "Province", "Province")]
		[XmlArray("CityList")]
		[XmlArrayItem("GMCity", typeof(GMCity))]
		public PersistenceCollection<GMCity> CityList
		{
			get
			{
				// Same lazy creation as AreaList, tagged "CityList" so this collection can be told
				// apart from the area list on the same parent.
				if ( m_CityList == null )
					m_CityList = new PersistenceCollection<GMCity>();
				if ( m_CityList.Parent == null )
					m_CityList.Parent = this;
				if ( m_CityList.PropertyNameAsChild == null )
					m_CityList.PropertyNameAsChild = "CityList";
				return m_CityList;
			}
			set { m_CityList = value; }
		}

		#endregion //End of 成员属性
	}
}
