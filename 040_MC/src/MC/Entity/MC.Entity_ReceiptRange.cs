#pragma warning disable 168
namespace MC.Entity
{
	using System;
	using System.Data.SqlTypes;
	using System.Xml;
	using ALLATRO.Persistence;

	/* object name    : MCReceiptRange */
	[Serializable]
	[ALLATRO.Persistence.Table("BMS", "MCReceiptRange", "MCReceiptRange", "MsSqlServer", "接收范围", false)]
	public class MCReceiptRange : ALLATRO.Persistence.PersistenceEntity
	{
		#region Depict Model Objects
		/// <summary>
		/// Column-name constants for queries; each must equal the name used in the change events of
		/// the matching setter.
		/// </summary>
		public const string OBJECT_NAME = "MCReceiptRange";
		public const string MCReceiptRange_MessageID = "MessageID";
		public const string MCReceiptRange_RangeType = "RangeType";
		public const string MCReceiptRange_RangeValue = "RangeValue";
		public const string MCReceiptRange_RangeDescription = "RangeDescription";
		#endregion
		
		#region Private Fields
		private string m_MessageID;
		private string m_RangeType;
		private string m_RangeValue;
		private string m_RangeDescription;
		private MCMessage m_MessageRef;
		#endregion

		#region Constuctor
		public MCReceiptRange()
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// 字段 - "MessageID" : "消息ID"
		/// RangeType - 
		/// RangeValue - 
		/// RangeDescription - 
		/// 
		/// 序号 : 1
		/// 名称 : MessageID
		/// 描述 : 消息ID
		/// 类型 : VarChar
		/// 长度 : 50
		/// 精度 : -1
		/// 可空 : True
		/// 主键 : True
		/// 引用 : True
		/// 自增 : False
		/// Seed : 0
		/// Incr : 0
		/// 唯一 : True
		/// 计算 : False
		/// 缺省 : 
		/// 值域 : { Ansi = String256, NonAnsi = String256, Int = , Datetime = , Numeric = , Money = , Float = , Double = , Bool = , Sex = , File = , Other = , String =  }
		/// </summary>
		[ALLATRO.Persistence.Column(   1, "RowGuid", "MessageID", "MessageID", "消息ID", "VarChar", 50, -1, true, true, false, false, 0, 0, true, false, false, null, FieldDomainType.String256)]
		public string MessageID
		{
			get { return m_MessageID; }
			set
			{
				// An equal value returns early, so reassigning the same MessageID raises no events
				// and leaves the record unmodified.
				if( m_MessageID == value ) return;
				string oldValue = m_MessageID;
				// Changing fires before the write and Changed after, each carrying the old and new
				// values.
				OnPropertyValueChanging(this, "MessageID", oldValue, value );
				m_MessageID = value;
				OnPropertyValueChanged(this, "MessageID", oldValue, value );
			}
		}
		/// <summary>
		/// 字段 - "RangeType" : "范围类型"
		/// 
		/// 序号 : 2
		/// 名称 : RangeType
		/// 描述 : 范围类型
		/// 类型 : NVarChar
		/// 长度 : 10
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
		[ALLATRO.Persistence.Column(   2, "", "RangeType", "RangeType", "范围类型", "NVarChar", 10, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string RangeType
		{
			get { return m_RangeType; }
			set
			{
				if( m_RangeType == value ) return;
				string oldValue = m_RangeType;
				OnPropertyValueChanging(this, "RangeType", oldValue, value );
				m_RangeType = value;
				OnPropertyValueChanged(this, "RangeType", oldValue, value );
			}
		}
		/// <summary>
		/// 字段 - "RangeValue" : "范围值"
		/// 
		/// 序号 : 3
		/// 名称 : RangeValue
		/// 描述 : 范围值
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
		[ALLATRO.Persistence.Column(   3, "", "RangeValue", "RangeValue", "范围值", "NText", 18, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string RangeValue
		{
			get { return m_RangeValue; }
			set
			{
				if( m_RangeValue == value ) return;
				string oldValue = m_RangeValue;
				OnPropertyValueChanging(this, "RangeValue", oldValue, value );
				m_RangeValue = value;
				OnPropertyValueChanged(this, "RangeValue", oldValue, value );
			}
		}
		/// <summary>
		/// 字段 - "RangeDescription" : "范围名称"
		/// 
		/// 序号 : 4
		/// 名称 : RangeDescription
		/// 描述 : 范围名称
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
		[ALLATRO.Persistence.Column(   4, "", "RangeDescription", "RangeDescription", "范围名称", "NText", 18, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string RangeDescription
		{
			get { return m_RangeDescription; }
			set
			{
				if( m_RangeDescription == value ) return;
				string oldValue = m_RangeDescription;
				OnPropertyValueChanging(this, "RangeDescription", oldValue, value );
				m_RangeDescription = value;
				OnPropertyValueChanged(this, "RangeDescription", oldValue, value );
			}
		}
		#endregion
		
		#region Public Property Refs
		/// <summary>
		/// 字段 - "MCMessage" : ""
		/// </summary>
		[ALLATRO.Persistence.FKColumnPair(1, "MessageID", "MessageID")]
		[System.Xml.Serialization.XmlIgnore]
		public MCMessage MessageRef
		{
			get
			{
				// On first read the linked message is tagged with the property name it sits under,
				// unless a tag is already set.
				if( m_MessageRef != null && m_MessageRef.PropertyNameAsChild == null )	m_MessageRef.PropertyNameAsChild = "MessageRef";
				return m_MessageRef;
			}
			set
			{
				if( value != null ) 
				{
					// Setting a message copies its MessageID here so the key follows the linked
					// record; setting null leaves the old MessageID in place.
					this.MessageID = value.MessageID;
				}
				m_MessageRef = value;
			}
		}
		/// <summary>
		/// Fetches the message by key only when none is cached; returns whatever is cached
		/// afterwards, which may be null.
		/// </summary>
		public MCMessage GetMessageRef()
		{
			if( m_MessageRef == null )
				this.GetFKProperty( "MessageRef" );
			return m_MessageRef;
		}
		#endregion
	} // End of Class - MCReceiptRange

}
#pragma warning restore 168
