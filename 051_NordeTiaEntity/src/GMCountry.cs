/*
 * Maps one row of the GMCountry table to an object through the Table and Column attributes of the
 * persistence layer, exposing seven string columns and a child list of GMRegion rows. Each setter
 * ignores a value equal to the current one. Otherwise it calls OnPropertyValueChanging with the
 * old and new value, stores the new value, then calls OnPropertyValueChanged, so base-class
 * listeners see both sides of every real change. The string constants spell out the column names
 * used in those calls. RegionList ties regions to this country through the Country column.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using SYSATIX.Entity;
namespace NordeTia.Entity
{
	[Table("MTS","GMCountry","GMCountry" ,"MsSqlServer" ,"GMCountry" , false)]
	[Serializable()]
	public class GMCountry : PersistenceEntity
	{
		/// <summary>
		/// The constants, the Column attribute text and the property names must stay in step, since
		/// the change events pass these constant strings as the property name.
		/// </summary>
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


		#region Các hàm  Constructor


		public GMCountry()
		{
		}


		#endregion

		/// <summary>
		/// Country is column 1, NVarChar up to 30 characters, and is the value GMRegion rows match
		/// through FKColumnPair. The other columns are NVarChar 255, 10 or 1024, and MapIndex is
		/// VarChar 50.
		/// </summary>
		[Column(1,"","Country","Country","Country",DataType.NVarChar,30,-1 ,true ,false ,false,false,1,1,false,false ,false , null , FieldDomainType.Custom_2)]
		public string Country
		{
			get { return m_Country; }
			set
			{
				// This uses string ==, so writing the same text, or null over null, raises no
				// events. Changing null to an empty string does raise them.
				if(m_Country == value)return;
				string old = m_Country;

				// Changing fires before the field is written and Changed fires after, so a
				// Changing handler still reads the old value through the getter. For example,
				// setting "A" over "B" passes old "B" and new "A" to both calls.
				OnPropertyValueChanging(this, GMCountry.GMCountry_Country, old, value);
				m_Country = value;
				OnPropertyValueChanged(this, GMCountry_Country, old, value);
			}
		} 

		[Column(2,"","FullName","FullName","FullName",DataType.NVarChar,255,-1 ,false ,false ,true,false,1,1,false,false ,false , null , FieldDomainType.Custom_2)]
		public string FullName
		{
			get { return m_FullName; }
			set
			{
				if(m_FullName == value)return;
				string old = m_FullName;

				OnPropertyValueChanging(this, GMCountry.GMCountry_FullName, old, value);
				m_FullName = value;
				OnPropertyValueChanged(this, GMCountry_FullName, old, value);
			}
		} 

		[Column(3,"","FullName_EN","FullName_EN","FullName_EN",DataType.NVarChar,255,-1 ,false ,false ,true,false,1,1,false,false ,false , null , FieldDomainType.Custom_2)]
		public string FullName_EN
		{
			get { return m_FullName_EN; }
			set
			{
				if(m_FullName_EN == value)return;
				string old = m_FullName_EN;

				OnPropertyValueChanging(this, GMCountry.GMCountry_FullName_EN, old, value);
				m_FullName_EN = value;
				OnPropertyValueChanged(this, GMCountry_FullName_EN, old, value);
			}
		} 

		[Column(4,"","ShortName_EN","ShortName_EN","ShortName_EN",DataType.NVarChar,255,-1 ,false ,false ,true,false,1,1,false,false ,false , null , FieldDomainType.Custom_2)]
		public string ShortName_EN
		{
			get { return m_ShortName_EN; }
			set
			{
				if(m_ShortName_EN == value)return;
				string old = m_ShortName_EN;

				OnPropertyValueChanging(this, GMCountry.GMCountry_ShortName_EN, old, value);
				m_ShortName_EN = value;
				OnPropertyValueChanged(this, GMCountry_ShortName_EN, old, value);
			}
		} 

		[Column(5,"","ISOCountryCode","ISOCountryCode","ISOCountryCode",DataType.NVarChar,10,-1 ,false ,false ,true,false,1,1,false,false ,false , null , FieldDomainType.Custom_2)]
		public string ISOCountryCode
		{
			get { return m_ISOCountryCode; }
			set
			{
				if(m_ISOCountryCode == value)return;
				string old = m_ISOCountryCode;

				OnPropertyValueChanging(this, GMCountry.GMCountry_ISOCountryCode, old, value);
				m_ISOCountryCode = value;
				OnPropertyValueChanged(this, GMCountry_ISOCountryCode, old, value);
			}
		} 

		[Column(6,"","Overview","Overview","Overview",DataType.NVarChar,1024,-1 ,false ,false ,true,false,1,1,false,false ,false , null , FieldDomainType.Custom_2)]
		public string Overview
		{
			get { return m_Overview; }
			set
			{
				if(m_Overview == value)return;
				string old = m_Overview;

				OnPropertyValueChanging(this, GMCountry.GMCountry_Overview, old, value);
				m_Overview = value;
				OnPropertyValueChanged(this, GMCountry_Overview, old, value);
			}
		} 

		[Column(7,"","MapIndex","MapIndex","MapIndex",DataType.VarChar,50,-1 ,false ,false ,true,false,1,1,false,false ,false , null , FieldDomainType.Custom_2)]
		public string MapIndex
		{
			get { return m_MapIndex; }
			set
			{
				if(m_MapIndex == value)return;
				string old = m_MapIndex;

				OnPropertyValueChanging(this, GMCountry.GMCountry_MapIndex, old, value);
				m_MapIndex = value;
				OnPropertyValueChanged(this, GMCountry_MapIndex, old, value);
			}
		} 




		/// <summary>
		/// The backing list stays null until RegionList is first read or assigned.
		/// </summary>
		private PersistenceCollection<GMRegion> m_RegionList;
		/// <summary>
		/// Pairs this entity's Country with GMRegion's Country column. The Xml attributes serialize
		/// the list as a RegionList element holding GMRegion items.
		/// </summary>
		[FKColumnPair(2,"Country","Country")]
		[XmlArray("RegionList")]
		[XmlArrayItem("GMRegion",typeof(GMRegion))]
		public PersistenceCollection<GMRegion> RegionList
		{
			// Each read repairs the list. It creates the list if missing and fills Parent and
			// PropertyNameAsChild only when they are null, so a list assigned with its own parent
			// keeps that parent.
			get
			{
				if (m_RegionList == null)
					m_RegionList = new PersistenceCollection<GMRegion>();
				if (m_RegionList.Parent == null)
					m_RegionList.Parent = this;
				if (m_RegionList.PropertyNameAsChild == null)
					m_RegionList.PropertyNameAsChild = "RegionList";
				return m_RegionList;
			}
			set
			{
				// Stores the list as given, even null. The getter builds a new empty list on the
				// next read, so RegionList never returns null.
				m_RegionList = value;
			}
		}

	}
}
