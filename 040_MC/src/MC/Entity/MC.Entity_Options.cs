#pragma warning disable 168
namespace MC.Entity
{
	using System;
	using System.Data.SqlTypes;
	using System.Xml;
	using ALLATRO.Persistence;

	/* object name    : MCOptionContacter */
	[Serializable]
	[ALLATRO.Persistence.Table("BMS", "MCOptionContacter", "MCOptionContacter", "MsSqlServer", "用户设置", false)]
	public class MCOptionContacter : ALLATRO.Persistence.PersistenceEntity
	{
		#region Depict Model Objects
		/// <summary>
		/// Column names are exposed as constants so queries and change tracking can refer to fields
		/// without string literals scattered around; each must match the name passed to the change
		/// events below.
		/// </summary>
		public const string OBJECT_NAME = "MCOptionContacter";
		public const string MCOptionContacter_Contacter = "Contacter";
		public const string MCOptionContacter_Idiograph = "Idiograph";
		#endregion
		
		#region Private Fields
		private string m_Contacter;
		private string m_Idiograph;
		private MCContacter m_ContacterRef;
		#endregion

		#region Constuctor
		public MCOptionContacter()
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// 字段 - "Contacter" : "联系人"
		/// 
		/// 序号 : 1
		/// 名称 : Contacter
		/// 描述 : 联系人
		/// 类型 : NVarChar
		/// 长度 : 30
		/// 精度 : -1
		/// 可空 : True
		/// 主键 : True
		/// 引用 : True
		/// 自增 : False
		/// Seed : 0
		/// Incr : 0
		/// 唯一 : False
		/// 计算 : False
		/// 缺省 : 
		/// 值域 : { Ansi = , NonAnsi = , Int = , Datetime = , Numeric = , Money = , Float = , Double = , Bool = , Sex = , File = , Other = , String =  }
		/// </summary>
		[ALLATRO.Persistence.Column(   1, "", "Contacter", "Contacter", "联系人", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.String)]
		public string Contacter
		{
			get { return m_Contacter; }
			set
			{
				// Assigning an equal value returns early, so no change events fire and the record
				// is not marked as changed.
				if( m_Contacter == value ) return;
				string oldValue = m_Contacter;
				// The changing notification runs before the field is written, so a handler still
				// sees the old value in the field; the changed notification follows with both
				// values.
				OnPropertyValueChanging(this, "Contacter", oldValue, value );
				m_Contacter = value;
				OnPropertyValueChanged(this, "Contacter", oldValue, value );
			}
		}
		/// <summary>
		/// 字段 - "Idiograph" : "签名"
		/// 
		/// 序号 : 2
		/// 名称 : Idiograph
		/// 描述 : 签名
		/// 类型 : NText
		/// 长度 : 18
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
		[ALLATRO.Persistence.Column(   2, "", "Idiograph", "Idiograph", "签名", "NText", 18, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string Idiograph
		{
			get { return m_Idiograph; }
			set
			{
				if( m_Idiograph == value ) return;
				string oldValue = m_Idiograph;
				OnPropertyValueChanging(this, "Idiograph", oldValue, value );
				m_Idiograph = value;
				OnPropertyValueChanged(this, "Idiograph", oldValue, value );
			}
		}
		#endregion
		
		#region Public Property Refs
		/// <summary>
		/// 字段 - "MCContacter" : ""
		/// </summary>
		[ALLATRO.Persistence.FKColumnPair(1, "Contacter", "Contacter")]
		[System.Xml.Serialization.XmlIgnore]
		public MCContacter ContacterRef
		{
			get
			{
				// The first read tags the linked record with the property name it sits under, so
				// the persistence layer can tell which reference it is; an existing tag is kept.
				if( m_ContacterRef != null && m_ContacterRef.PropertyNameAsChild == null )	m_ContacterRef.PropertyNameAsChild = "ContacterRef";
				return m_ContacterRef;
			}
			set
			{
				if( value != null ) 
				{
					// Setting the reference copies its key into Contacter, keeping the key column
					// in step with the linked record. Setting null clears only the reference and
					// leaves the key as it was.
					this.Contacter = value.Contacter;
				}
				m_ContacterRef = value;
			}
		}
		/// <summary>
		/// Loads the linked contact on demand by key the first time it is asked for; later calls
		/// return the cached object. It can still return null if nothing was loaded.
		/// </summary>
		public MCContacter GetContacterRef()
		{
			if( m_ContacterRef == null )
				this.GetFKProperty( "ContacterRef" );
			return m_ContacterRef;
		}
		#endregion
	} // End of Class - MCOptionContacter

}
#pragma warning restore 168
