#pragma warning disable 168
namespace MC.Entity
{
	using System;
	using System.Data.SqlTypes;
	using System.Xml;
	using ALLATRO.Persistence;

	/* object name    : MCRegion */
	[Serializable]
	[ALLATRO.Persistence.Table("BMS", "MCRegion", "MCRegion", "MsSqlServer", "区域", false)]
	public class MCRegion : ALLATRO.Persistence.PersistenceEntity
	{
		#region Depict Model Objects
		/// <summary>
		/// Column-name constants; each must match the name used in the change events of the
		/// matching setter.
		/// </summary>
		public const string OBJECT_NAME = "MCRegion";
		public const string MCRegion_Region = "Region";
		public const string MCRegion_RegionName = "RegionName";
		#endregion
		
		#region Private Fields
		private string m_Region;
		private string m_RegionName;
		private PersistenceCollection<MCCity> m_CityList;
		#endregion

		#region Constuctor
		public MCRegion()
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// 字段 - "Region" : "区域"
		/// 
		/// 序号 : 1
		/// 名称 : Region
		/// 描述 : 区域
		/// 类型 : NVarChar
		/// 长度 : 30
		/// 精度 : -1
		/// 可空 : False
		/// 主键 : True
		/// 引用 : True
		/// 自增 : False
		/// Seed : 1
		/// Incr : 1
		/// 唯一 : False
		/// 计算 : False
		/// 缺省 : 
		/// 值域 : { Ansi = , NonAnsi = , Int = , Datetime = , Numeric = , Money = , Float = , Double = , Bool = , Sex = , File = , Other = , String =  }
		/// </summary>
		[ALLATRO.Persistence.Column(   1, "", "Region", "Region", "区域", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string Region
		{
			get { return m_Region; }
			set
			{
				// Equal values return early, so no events fire and the record stays unmodified.
				if( m_Region == value ) return;
				string oldValue = m_Region;
				OnPropertyValueChanging(this, "Region", oldValue, value );
				m_Region = value;
				OnPropertyValueChanged(this, "Region", oldValue, value );
			}
		}
		/// <summary>
		/// 字段 - "RegionName" : "名称"
		/// 
		/// 序号 : 2
		/// 名称 : RegionName
		/// 描述 : 名称
		/// 类型 : NVarChar
		/// 长度 : 255
		/// 精度 : -1
		/// 可空 : False
		/// 主键 : False
		/// 引用 : True
		/// 自增 : False
		/// Seed : 1
		/// Incr : 1
		/// 唯一 : False
		/// 计算 : False
		/// 缺省 : 
		/// 值域 : { Ansi = , NonAnsi = , Int = , Datetime = , Numeric = , Money = , Float = , Double = , Bool = , Sex = , File = , Other = , String =  }
		/// </summary>
		[ALLATRO.Persistence.Column(   2, "", "RegionName", "RegionName", "名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string RegionName
		{
			get { return m_RegionName; }
			set
			{
				if( m_RegionName == value ) return;
				string oldValue = m_RegionName;
				OnPropertyValueChanging(this, "RegionName", oldValue, value );
				m_RegionName = value;
				OnPropertyValueChanged(this, "RegionName", oldValue, value );
			}
		}
		#endregion
		
		#region Public Property Refs
		/// <summary>
		/// 字段 - "MCCity" : ""
		/// </summary>
		[ALLATRO.Persistence.FKColumnPair(2, "Region", "Region")]
		[System.Xml.Serialization.XmlArray("CityList")]
		[System.Xml.Serialization.XmlArrayItem("MCCity", typeof(MC.Entity.MCCity))]
		public PersistenceCollection<MCCity> CityList
		{
			get
			{
				// The city list is created on first access, so this getter never returns null even
				// when nothing has been loaded.
				if( m_CityList == null )
					m_CityList = new PersistenceCollection<MCCity>();
				// The list's parent and property name are set only while unset, so a list assigned
				// through the setter is adopted on its next read.
				if( m_CityList.Parent == null ) 
         			m_CityList.Parent = this;
				if( m_CityList.PropertyNameAsChild == null ) 
         			m_CityList.PropertyNameAsChild = "CityList";
				return m_CityList;
			}
			// The assigned list is stored as given; parent and name are attached later by the
			// getter.
			set {  m_CityList = value; }
		}
		#endregion

		#region Public Constructor
		/// <summary>
		/// Sets the key first and then loads the row, so Retrieve can look the record up by Region.
		/// The Region setter fires change events before the load runs.
		/// </summary>
		public MCRegion(string code) 
		{
			this.Region = code;
			Retrieve();
		}
		#endregion
	} // End of Class - MCRegion

}
#pragma warning restore 168
