/*
 * Holds one province record as a persistence entity, with twelve properties that each carry a
 * Column attribute. Every setter does the same four steps: return early if the new value equals
 * the stored one, call OnPropertyValueChanging with the old and new values, store the value, then
 * call OnPropertyValueChanged with the same pair. The public string constants give the property
 * names passed to those two calls, and OBJECT_NAME repeats the class name. All state lives in the
 * private backing fields, and the class adds no behaviour beyond its accessors.
 */
using System;
using ALLATRO.Persistence;
namespace MS.Entity
{
	/// <summary>
	/// 省
	/// </summary>
	[Serializable]
	[Table("MS","GMProvince","GMProvince","MsSqlServer","省",false)]
	public class GMProvince: PersistenceEntity
	{
		/// <summary>
		/// Each constant's text equals its property's name and is passed as the property-name
		/// argument of the change callbacks, so renaming a property without changing its constant
		/// would make the callbacks report the old name.
		/// </summary>
		public const string OBJECT_NAME="GMProvince";
		public const string GMProvince_Province="Province";
		public const string GMProvince_ProvinceCode="ProvinceCode";
		public const string GMProvince_AdministrativeLevel="AdministrativeLevel";
		public const string GMProvince_Region="Region";
		public const string GMProvince_Agents="Agents";
		public const string GMProvince_ShortName="ShortName";
		public const string GMProvince_Name_EN="Name_EN";
		public const string GMProvince_ShortName_EN="ShortName_EN";
		public const string GMProvince_ProvinceArea="ProvinceArea";
		public const string GMProvince_Population="Population";
		public const string GMProvince_Overview="Overview";
		public const string GMProvince_MapReference="MapReference";

		/// <summary>
		/// Before any setter runs, the string fields start as null and the two decimal fields start
		/// as 0, which is what a freshly constructed instance reports.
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
		/// The constructor sets nothing, so a new instance holds only the field defaults until its
		/// properties are assigned.
		/// </summary>
		public GMProvince()
		{
		}
		/// <summary>
		/// 省市
		/// </summary>
		[Column(1,"Description","Province","Province","省市","NVarChar",255,-1,true,false,false,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string Province 
		{
			get 
			{
				return m_Province;
			}
			set
			{
				// String == in C# is an ordinal, case-sensitive value comparison, so setting "abc"
				// over "abc" returns here with no callbacks, while "ABC" over "abc" goes on and
				// raises both. Null equal to null also returns early.
				if(m_Province == value) return;
				string oldValue = m_Province;
				// The Changing callback runs before the field is written, so any handler it
				// reaches still reads the old value from the property and receives the new one
				// only as an argument.
				OnPropertyValueChanging(this, GMProvince_Province, oldValue, value);
				m_Province = value ;
				// The Changed callback runs after the write, so the property already returns the
				// new value when it fires.
				OnPropertyValueChanged(this, GMProvince_Province, oldValue, value);
			}
		}
		/// <summary>
		/// 行政代码
		/// </summary>
		[Column(2,"Code","ProvinceCode","ProvinceCode","行政代码","NVarChar",30,-1,false,false,false,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string ProvinceCode 
		{
			get 
			{
				return m_ProvinceCode;
			}
			set
			{
				if(m_ProvinceCode == value) return;
				string oldValue = m_ProvinceCode;
				OnPropertyValueChanging(this, GMProvince_ProvinceCode, oldValue, value);
				m_ProvinceCode = value ;
				OnPropertyValueChanged(this, GMProvince_ProvinceCode, oldValue, value);
			}
		}
		/// <summary>
		/// 行政级别
		/// </summary>
		[Column(3,"Code","AdministrativeLevel","AdministrativeLevel","行政级别","NVarChar",30,-1,false,true,true,false,0,0,false,false,false,null,FieldDomainType.None)]
		public string AdministrativeLevel 
		{
			get 
			{
				return m_AdministrativeLevel;
			}
			set
			{
				if(m_AdministrativeLevel == value) return;
				string oldValue = m_AdministrativeLevel;
				OnPropertyValueChanging(this, GMProvince_AdministrativeLevel, oldValue, value);
				m_AdministrativeLevel = value ;
				OnPropertyValueChanged(this, GMProvince_AdministrativeLevel, oldValue, value);
			}
		}
		/// <summary>
		/// 行政区
		/// </summary>
		[Column(4,"Code","Region","Region","行政区","NVarChar",30,-1,false,true,false,false,0,0,false,false,false,null,FieldDomainType.None)]
		public string Region 
		{
			get 
			{
				return m_Region;
			}
			set
			{
				if(m_Region == value) return;
				string oldValue = m_Region;
				OnPropertyValueChanging(this, GMProvince_Region, oldValue, value);
				m_Region = value ;
				OnPropertyValueChanged(this, GMProvince_Region, oldValue, value);
			}
		}
		/// <summary>
		/// 代理商
		/// </summary>
		[Column(5,"Code","Agents","Agents","代理商","NVarChar",30,-1,false,true,true,false,0,0,false,false,false,null,FieldDomainType.None)]
		public string Agents 
		{
			get 
			{
				return m_Agents;
			}
			set
			{
				if(m_Agents == value) return;
				string oldValue = m_Agents;
				OnPropertyValueChanging(this, GMProvince_Agents, oldValue, value);
				m_Agents = value ;
				OnPropertyValueChanged(this, GMProvince_Agents, oldValue, value);
			}
		}
		/// <summary>
		/// 简称
		/// </summary>
		[Column(6,"","ShortName","ShortName","简称","NVarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string ShortName 
		{
			get 
			{
				return m_ShortName;
			}
			set
			{
				if(m_ShortName == value) return;
				string oldValue = m_ShortName;
				OnPropertyValueChanging(this, GMProvince_ShortName, oldValue, value);
				m_ShortName = value ;
				OnPropertyValueChanged(this, GMProvince_ShortName, oldValue, value);
			}
		}
		/// <summary>
		/// 英文名称
		/// </summary>
		[Column(7,"名称","Name_EN","Name_EN","英文名称","NVarChar",255,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string Name_EN 
		{
			get 
			{
				return m_Name_EN;
			}
			set
			{
				if(m_Name_EN == value) return;
				string oldValue = m_Name_EN;
				OnPropertyValueChanging(this, GMProvince_Name_EN, oldValue, value);
				m_Name_EN = value ;
				OnPropertyValueChanged(this, GMProvince_Name_EN, oldValue, value);
			}
		}
		/// <summary>
		/// 英文简称
		/// </summary>
		[Column(8,"名称","ShortName_EN","ShortName_EN","英文简称","NVarChar",255,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string ShortName_EN 
		{
			get 
			{
				return m_ShortName_EN;
			}
			set
			{
				if(m_ShortName_EN == value) return;
				string oldValue = m_ShortName_EN;
				OnPropertyValueChanging(this, GMProvince_ShortName_EN, oldValue, value);
				m_ShortName_EN = value ;
				OnPropertyValueChanged(this, GMProvince_ShortName_EN, oldValue, value);
			}
		}
		/// <summary>
		/// 面积
		/// </summary>
		[Column(9,"","ProvinceArea","ProvinceArea","面积","Decimal",12,2,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public decimal ProvinceArea 
		{
			get 
			{
				return m_ProvinceArea;
			}
			set
			{
				// Decimal == compares numeric value and ignores scale, so assigning 1.00m when
				// 1.0m is stored returns here and the stored 1.0m is kept, with no callbacks.
				if(m_ProvinceArea == value) return;
				decimal oldValue = m_ProvinceArea;
				OnPropertyValueChanging(this, GMProvince_ProvinceArea, oldValue, value);
				m_ProvinceArea = value ;
				OnPropertyValueChanged(this, GMProvince_ProvinceArea, oldValue, value);
			}
		}
		/// <summary>
		/// 人口
		/// </summary>
		[Column(10,"","Population","Population","人口","Decimal",13,0,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public decimal Population 
		{
			get 
			{
				return m_Population;
			}
			set
			{
				// Population is held as a decimal rather than an integer type, so fractional
				// values are accepted here. The equality guard treats 5m and 5.0m as the same
				// value.
				if(m_Population == value) return;
				decimal oldValue = m_Population;
				OnPropertyValueChanging(this, GMProvince_Population, oldValue, value);
				m_Population = value ;
				OnPropertyValueChanged(this, GMProvince_Population, oldValue, value);
			}
		}
		/// <summary>
		/// 概述
		/// </summary>
		[Column(11,"Description","Overview","Overview","概述","NVarChar",1024,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string Overview 
		{
			get 
			{
				return m_Overview;
			}
			set
			{
				// Overview uses the same ordinal guard as the other string properties, so an empty
				// string replacing null counts as a change and raises both callbacks.
				if(m_Overview == value) return;
				string oldValue = m_Overview;
				OnPropertyValueChanging(this, GMProvince_Overview, oldValue, value);
				m_Overview = value ;
				OnPropertyValueChanged(this, GMProvince_Overview, oldValue, value);
			}
		}
		/// <summary>
		/// 地图索引号
		/// </summary>
		[Column(12,"地图索引号","MapReference","MapReference","地图索引号","VarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string MapReference 
		{
			get 
			{
				return m_MapReference;
			}
			set
			{
				// MapReference is the last mapped property and follows the same guard, notify,
				// store, notify order as every other setter in this class.
				if(m_MapReference == value) return;
				string oldValue = m_MapReference;
				OnPropertyValueChanging(this, GMProvince_MapReference, oldValue, value);
				m_MapReference = value ;
				OnPropertyValueChanged(this, GMProvince_MapReference, oldValue, value);
			}
		}
	}
}
