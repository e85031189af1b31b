#pragma warning disable 168
namespace MC.Entity
{
	using System;
	using System.Data.SqlTypes;
	using System.Xml;
	using ALLATRO.Persistence;

	/* object name    : MCReceipter */
	[Serializable]
	[ALLATRO.Persistence.Table("BMS", "MCReceipter", "MCReceipter", "MsSqlServer", "消息接收方", false)]
	public class MCReceipter : ALLATRO.Persistence.PersistenceEntity
	{
		#region Depict Model Objects
		/// <summary>
		/// Column-name constants; each must match the string passed to OnPropertyValueChanging and
		/// OnPropertyValueChanged in the matching setter, or change tracking will record the wrong
		/// field.
		/// </summary>
		public const string OBJECT_NAME = "MCReceipter";
		public const string MCReceipter_MessageID = "MessageID";
		public const string MCReceipter_Receipter = "Receipter";
		public const string MCReceipter_Mobile = "Mobile";
		public const string MCReceipter_ReceipterName = "ReceipterName";
		public const string MCReceipter_ReceiptType = "ReceiptType";
		public const string MCReceipter_ReceiptTime = "ReceiptTime";
		public const string MCReceipter_ReceiptStatus = "ReceiptStatus";
		public const string MCReceipter_IsDeleted = "IsDeleted";
		#endregion
		
		#region Private Fields
		private string m_MessageID;
		private string m_Receipter;
		private string m_Mobile;
		private string m_ReceipterName;
		private string m_ReceiptType;
		private DateTime m_ReceiptTime;
		private string m_ReceiptStatus;
		private bool m_IsDeleted;
		private MCMessage m_MessageRef;
		private MCContacter m_ReceipterRef;
		#endregion

		#region Constuctor
		public MCReceipter()
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// 字段 - "MessageID" : "消息ID"
		/// Receipter - 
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
				// An equal value returns early, so no events fire and the record is not flagged as
				// modified. String comparison here is by value, and two nulls count as equal.
				if( m_MessageID == value ) return;
				string oldValue = m_MessageID;
				// Changing is raised before the field is written and Changed after it, both with
				// the old and new values, so handlers on either side see a consistent pair.
				OnPropertyValueChanging(this, "MessageID", oldValue, value );
				m_MessageID = value;
				OnPropertyValueChanged(this, "MessageID", oldValue, value );
			}
		}
		/// <summary>
		/// 字段 - "Receipter" : "接收方"
		/// Mobile - 
		/// ReceipterName - 
		/// ReceiptType - 
		/// ReceiptTime - 
		/// ReceiptStatus - 
		/// IsDeleted - 
		/// 
		/// 序号 : 2
		/// 名称 : Receipter
		/// 描述 : 接收方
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
		[ALLATRO.Persistence.Column(   2, "", "Receipter", "Receipter", "接收方", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.String)]
		public string Receipter
		{
			get { return m_Receipter; }
			set
			{
				if( m_Receipter == value ) return;
				string oldValue = m_Receipter;
				OnPropertyValueChanging(this, "Receipter", oldValue, value );
				m_Receipter = value;
				OnPropertyValueChanged(this, "Receipter", oldValue, value );
			}
		}
		/// <summary>
		/// 字段 - "Mobile" : "手机"
		/// 
		/// 序号 : 3
		/// 名称 : Mobile
		/// 描述 : 手机
		/// 类型 : VarChar
		/// 长度 : 20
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
		[ALLATRO.Persistence.Column(   3, "", "Mobile", "Mobile", "手机", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string Mobile
		{
			get { return m_Mobile; }
			set
			{
				if( m_Mobile == value ) return;
				string oldValue = m_Mobile;
				OnPropertyValueChanging(this, "Mobile", oldValue, value );
				m_Mobile = value;
				OnPropertyValueChanged(this, "Mobile", oldValue, value );
			}
		}
		/// <summary>
		/// 字段 - "ReceipterName" : "接收方名称"
		/// 
		/// 序号 : 4
		/// 名称 : ReceipterName
		/// 描述 : 接收方名称
		/// 类型 : NVarChar
		/// 长度 : 30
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
		[ALLATRO.Persistence.Column(   4, "", "ReceipterName", "ReceipterName", "接收方名称", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string ReceipterName
		{
			get { return m_ReceipterName; }
			set
			{
				if( m_ReceipterName == value ) return;
				string oldValue = m_ReceipterName;
				OnPropertyValueChanging(this, "ReceipterName", oldValue, value );
				m_ReceipterName = value;
				OnPropertyValueChanged(this, "ReceipterName", oldValue, value );
			}
		}
		/// <summary>
		/// 字段 - "ReceiptType" : "接收方式"
		/// 
		/// 序号 : 5
		/// 名称 : ReceiptType
		/// 描述 : 接收方式
		/// 类型 : VarChar
		/// 长度 : 20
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
		[ALLATRO.Persistence.Column(   5, "", "ReceiptType", "ReceiptType", "接收方式", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string ReceiptType
		{
			get { return m_ReceiptType; }
			set
			{
				if( m_ReceiptType == value ) return;
				string oldValue = m_ReceiptType;
				OnPropertyValueChanging(this, "ReceiptType", oldValue, value );
				m_ReceiptType = value;
				OnPropertyValueChanged(this, "ReceiptType", oldValue, value );
			}
		}
		/// <summary>
		/// 字段 - "ReceiptTime" : "接收时间"
		/// 
		/// 序号 : 6
		/// 名称 : ReceiptTime
		/// 描述 : 接收时间
		/// 类型 : DateTime
		/// 长度 : -1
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
		[ALLATRO.Persistence.Column(   6, "", "ReceiptTime", "ReceiptTime", "接收时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public DateTime ReceiptTime
		{
			get { return m_ReceiptTime; }
			set
			{
				// DateTime is a value type, so a new record holds DateTime.MinValue until set;
				// setting that same value fires no events.
				if( m_ReceiptTime == value ) return;
				DateTime oldValue = m_ReceiptTime;
				OnPropertyValueChanging(this, "ReceiptTime", oldValue, value );
				m_ReceiptTime = value;
				OnPropertyValueChanged(this, "ReceiptTime", oldValue, value );
			}
		}
		/// <summary>
		/// 字段 - "ReceiptStatus" : "接收状态"
		/// 
		/// 序号 : 7
		/// 名称 : ReceiptStatus
		/// 描述 : 接收状态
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
		[ALLATRO.Persistence.Column(   7, "", "ReceiptStatus", "ReceiptStatus", "接收状态", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string ReceiptStatus
		{
			get { return m_ReceiptStatus; }
			set
			{
				if( m_ReceiptStatus == value ) return;
				string oldValue = m_ReceiptStatus;
				OnPropertyValueChanging(this, "ReceiptStatus", oldValue, value );
				m_ReceiptStatus = value;
				OnPropertyValueChanged(this, "ReceiptStatus", oldValue, value );
			}
		}
		/// <summary>
		/// 字段 - "IsDeleted" : "删除标志"
		/// 
		/// 序号 : 8
		/// 名称 : IsDeleted
		/// 描述 : 删除标志
		/// 类型 : Bit
		/// 长度 : 1
		/// 精度 : 0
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
		[ALLATRO.Persistence.Column(   8, "", "IsDeleted", "IsDeleted", "删除标志", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public bool IsDeleted
		{
			get { return m_IsDeleted; }
			set
			{
				// A bool defaults to false, so a new record counts as not deleted; setting false
				// again fires no events and marks nothing as changed.
				if( m_IsDeleted == value ) return;
				bool oldValue = m_IsDeleted;
				OnPropertyValueChanging(this, "IsDeleted", oldValue, value );
				m_IsDeleted = value;
				OnPropertyValueChanged(this, "IsDeleted", oldValue, value );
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
				// Tags the linked message with its property name the first time it is read, so the
				// persistence layer knows which reference it belongs to; an existing tag is left
				// alone.
				if( m_MessageRef != null && m_MessageRef.PropertyNameAsChild == null )	m_MessageRef.PropertyNameAsChild = "MessageRef";
				return m_MessageRef;
			}
			set
			{
				if( value != null ) 
				{
					// Assigning a message copies its MessageID into this record, so the key column
					// matches the linked message. Assigning null drops only the reference and
					// keeps the key.
					this.MessageID = value.MessageID;
				}
				m_MessageRef = value;
			}
		}
		/// <summary>
		/// Lazy load: only when no message is cached does it ask the base class to fetch it by key.
		/// The result may still be null if no match was found.
		/// </summary>
		public MCMessage GetMessageRef()
		{
			if( m_MessageRef == null )
				this.GetFKProperty( "MessageRef" );
			return m_MessageRef;
		}
		/// <summary>
		/// 字段 - "MCContacter" : ""
		/// </summary>
		[ALLATRO.Persistence.FKColumnPair(2, "Contacter", "Receipter")]
		[System.Xml.Serialization.XmlIgnore]
		public MCContacter ReceipterRef
		{
			get
			{
				if( m_ReceipterRef != null && m_ReceipterRef.PropertyNameAsChild == null )	m_ReceipterRef.PropertyNameAsChild = "ReceipterRef";
				return m_ReceipterRef;
			}
			set
			{
				if( value != null ) 
				{
					// The contact's Contacter value goes into Receipter, since the key pair maps
					// the contact column Contacter onto the local column Receipter rather than a
					// column of the same name.
					this.Receipter = value.Contacter;
				}
				m_ReceipterRef = value;
			}
		}
		/// <summary>
		/// Loads the receiving contact by the Receipter key on first use and caches it; afterwards
		/// the cached object is returned without another fetch.
		/// </summary>
		public MCContacter GetReceipterRef()
		{
			if( m_ReceipterRef == null )
				this.GetFKProperty( "ReceipterRef" );
			return m_ReceipterRef;
		}
		#endregion
	} // End of Class - MCReceipter

}
#pragma warning restore 168
