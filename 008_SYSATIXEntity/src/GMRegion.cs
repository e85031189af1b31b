/*
 * Defines a persisted region record keyed by its Region code, with country, overview text and a
 * map reference, plus the list of provinces that belong to it. Each scalar setter skips unchanged
 * values; otherwise it writes the field between a changing and a changed notification from the
 * base entity, passing both the old and new values. The province list is created on first read and
 * linked back to this region, so its items know their owner.
 */
namespace SYSATIX.Entity
{
	using System;
	using System.Xml.Serialization;
	using G2.Glob;
	using ALLATRO.Persistence;
	using BRAMENEX.Entity;
	#region GMRegion
	/*
	区域
	*/
	[Serializable]
	[Table("TORLALIO", "GMRegion", "GMRegion", "MsSqlServer", "行政区", false)]
	public class GMRegion : PersistenceEntity
	{
		#region Constants
		/// <summary>
		/// These are the property-name keys passed to the change notifications, and each one
		/// matches its property's name, so renaming a property means updating its constant too.
		/// </summary>
		public const string OBJECT_NAME = "GMRegion";
		public const string GMRegion_Region = "Region";
		public const string GMRegion_Country = "Country";
		public const string GMRegion_Overview = "Overview";
		public const string GMRegion_MapReference = "MapReference";
		#endregion
		#region Private Fields
		private string m_Region;
		private string m_Country;
		private string m_Overview;
		private string m_MapReference;
		private PersistenceCollection<GMProvince> m_ProvinceList;
		#endregion
		#region Construction
		public GMRegion()
		{
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// 行政区
		/// </summary>
		[Column(1, "Code", "Region", "Region", "行政区", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Region
		{
			get
			{
				return m_Region;
			}
			set
			{
				// This is plain string equality, so assigning the current value, or null over
				// null, returns here and raises no notification.
				if ( m_Region == value )
					return;
				string oldValue = m_Region;
				// Changing fires before the field is written and Changed fires after, both with
				// the same pair; setting "East" over null sends oldValue null and value "East" to
				// each.
				OnPropertyValueChanging(this, GMRegion_Region, oldValue, value);
				m_Region = value;
				OnPropertyValueChanged(this, GMRegion_Region, oldValue, value);
			}
		}
		/// <summary>
		/// 国家
		/// </summary>
		[Column(2, "Code", "Country", "Country", "国家", "NVarChar", 30, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		public string Country
		{
			get
			{
				return m_Country;
			}
			set
			{
				if ( m_Country == value )
					return;
				string oldValue = m_Country;
				OnPropertyValueChanging(this, GMRegion_Country, oldValue, value);
				m_Country = value;
				OnPropertyValueChanged(this, GMRegion_Country, oldValue, value);
			}
		}
		/// <summary>
		/// 概述
		/// </summary>
		[Column(3, "Description", "Overview", "Overview", "概述", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Overview
		{
			get
			{
				return m_Overview;
			}
			set
			{
				if ( m_Overview == value )
					return;
				string oldValue = m_Overview;
				OnPropertyValueChanging(this, GMRegion_Overview, oldValue, value);
				m_Overview = value;
				OnPropertyValueChanged(this, GMRegion_Overview, oldValue, value);
			}
		}
		/// <summary>
		/// 地图索引号
		/// </summary>
		[Column(4, "地图索引号", "MapReference", "MapReference", "地图索引号", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string MapReference
		{
			get
			{
				return m_MapReference;
			}
			set
			{
				if ( m_MapReference == value )
					return;
				string oldValue = m_MapReference;
				OnPropertyValueChanging(this, GMRegion_MapReference, oldValue, value);
				m_MapReference = value;
				OnPropertyValueChanged(this, GMRegion_MapReference, oldValue, value);
			}
		}
		/// <summary>
		/// ProvinceList
		/// </summary>
		[FKColumnPair(4, "Region", "Region")]
		[XmlArray("ProvinceList"), XmlArrayItem("GMProvince", typeof(GMProvince))]
		public PersistenceCollection<GMProvince> ProvinceList
		{
			get
			{
				// The collection is created lazily, so this getter never returns null, even after
				// the setter has stored null.
				if ( m_ProvinceList == null )
					m_ProvinceList = new PersistenceCollection<GMProvince>();
				// Parent and child-property name are filled only when unset, so a collection
				// assigned through the setter is linked to this region on its next read, and a
				// parent it already has is not overwritten.
				if ( m_ProvinceList.Parent == null )
					m_ProvinceList.Parent = this;
				if ( m_ProvinceList.PropertyNameAsChild == null )
					m_ProvinceList.PropertyNameAsChild = "ProvinceList";
				return m_ProvinceList;
			}
			set
			{
				// The reference is stored as given, with no change notification and no linking;
				// the getter does the linking on the next read.
				m_ProvinceList= value;
			}
		}
		#endregion
	    /// <summary>The editor of this entity in the explorers (007).</summary>
	    public override string EditorTypeName
	    {
	        // This is a fixed type-name string; nothing here loads or checks that type.
	        get { return "SYSATIX.Client.UserControl.ctlGMRegion, SYSATIX.Client"; }
	    }
	}
	#endregion
}
