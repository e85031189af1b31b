/*
 * Holds one membership dues record as a persistence entity, with a column-mapped property for each
 * stored field and a link to the member it belongs to. Every property setter returns early when
 * the value is unchanged. Otherwise it raises the base class's changing notification, stores the
 * new value, then raises the changed notification, passing both the old and the new value. A
 * static table, built on first use, gives a fixed dues amount for each member category type. The
 * member reference can be assigned directly, which copies its id into MemberShipId, or loaded on
 * demand through the base class's foreign-key lookup.
 */
using System;
using ALLATRO.Persistence;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MS.Entity
{
	/// <summary>
	/// MSDues 
	/// <remarks>
	/// 会费记录
	/// </remarks>
	/// </summary>
	[Serializable]
	[TableAttribute("MS", "MSDues", "MSDues", "MsSqlServer", "会费记录", true)]
	public class MSDues : PersistenceEntity
	{
		/// <summary>
		/// Entity name for this type, kept as a constant so callers need not hard-code the string.
		/// </summary>
		public const string OBJECT_NAME = "MSDues";

		/// <summary>
		/// Property-name constants passed as the property name to the change notifications, and
		/// each one equals the C# property it names. Renaming a property without updating its
		/// constant would report changes under the old name.
		/// </summary>
		public const string MSDues_DuesId = "DuesId";
		public const string MSDues_MemberShipId = "MemberShipId";
		public const string MSDues_MemberShipNo = "MemberShipNo";
		public const string MSDues_MemberCategory = "MemberCategory";
		public const string MSDues_CardID = "CardID";
		public const string MSDues_MemberName = "MemberName";
		public const string MSDues_DuesYear = "DuesYear";
		public const string MSDues_DuesDate = "DuesDate";
		public const string MSDues_DuesAmount = "DuesAmount";
		public const string MSDues_Checker = "Checker";
		public const string MSDues_CreateDatetime = "CreateDatetime";
		public const string MSDues_CreateUser = "CreateUser";
		public const string MSDues_LastUpdateDatetime = "LastUpdateDatetime";
		public const string MSDues_LastUpdateUser = "LastUpdateUser";
		public const string MSDues_DataTimeStamp = "DataTimeStamp";

		#region 变量
		/// <summary>
		/// Backing fields for the mapped columns. Writing one of them directly bypasses the setter
		/// and so raises no change notification.
		/// </summary>
		private int	m_DuesId;
		private int	m_MemberShipId;
		private string	m_MemberShipNo;
		private string	m_MemberCategory;
		private string	m_CardID;
		private string	m_MemberName;
		private string	m_DuesYear;
		private DateTime m_DuesDate;
		private decimal	m_DuesAmount;
		private string	m_Checker;
		private DateTime m_CreateDatetime;
		private string	m_CreateUser;
		private DateTime m_LastUpdateDatetime;
		private string	m_LastUpdateUser;
		/// <summary>
		/// Row-version bytes. Because the field is an array, the setter compares it by reference,
		/// not by content.
		/// </summary>
		private byte[]	m_DataTimeStamp;
		#endregion

		/// <summary>
		/// Cached parent member. It stays null until it is assigned through MemberShipRef or filled
		/// in by the lookup in GetMemberShipRef.
		/// </summary>
		private MSMemberShip m_MemberShipRef;

		#region 会费数目
		/// <summary>
		/// Shared by all instances and left null until the first call to
		/// GetDuesAmountByCategoryType fills it.
		/// </summary>
		private static Dictionary<MS.Entity.Types.MSMemberCategoryType, int> duesRateList;
		/// <summary>
		/// Looks up the fixed yearly amount for a category, for example 市县用户 gives 100 and 经销商
		/// gives 200. The result is an int, while DuesAmount is decimal; the int converts to
		/// decimal implicitly when assigned.
		/// </summary>
		public static int GetDuesAmountByCategoryType(MS.Entity.Types.MSMemberCategoryType type)
		{
			// Builds the table only once, and every later call reuses it.
			if (duesRateList == null)
			{                
				duesRateList = new Dictionary<MS.Entity.Types.MSMemberCategoryType, int>();
				duesRateList.Add(Types.MSMemberCategoryType.经销商, 200);
				duesRateList.Add(Types.MSMemberCategoryType.市县用户, 100);
				duesRateList.Add(Types.MSMemberCategoryType.乡镇用户, 50);
			}

			// The Dictionary indexer throws KeyNotFoundException for any category type other than
			// the three added above.
			return duesRateList[type];
		}
		#endregion
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public MSDues()
		{
		}

		#endregion

    
		#region MSDues_DuesId
		/// <summary>
		/// 会费记录ID
		/// </summary>
		[ColumnAttribute(1, "RowId", "DuesId", "DuesId", "会费记录ID", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.DuplicateID)]
		public int DuesId
		{
			get
			{
				return m_DuesId;
			} 
			set
			{
				// Returns early when the value is unchanged, so assigning the current value raises
				// no notification.
				if ( m_DuesId == value ) return;
				int oldValue_DuesId = m_DuesId;
				// Raised before the field changes, so a handler still sees the old value in the
				// field, and the old and new values are passed explicitly.
				OnPropertyValueChanging(this, MSDues_DuesId, oldValue_DuesId, value);
				m_DuesId = value;
				// Raised after the field holds the new value. The same changing, assign, changed
				// order is used in every setter of this class.
				OnPropertyValueChanged(this, MSDues_DuesId, oldValue_DuesId, value);
			}
		}
		#endregion
        
		#region MSDues_MemberShipId
		/// <summary>
		/// 会员ID
		/// </summary>
		[ColumnAttribute(2, "RowId", "MemberShipId", "MemberShipId", "会员ID", "Int", -1, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.DuplicateID)]
		public int MemberShipId
		{
			get
			{
				return m_MemberShipId;
			} 
			set
			{
				if ( m_MemberShipId == value ) return;
				int oldValue_MemberShipId = m_MemberShipId;
				OnPropertyValueChanging(this, MSDues_MemberShipId, oldValue_MemberShipId, value);
				m_MemberShipId = value;
				OnPropertyValueChanged(this, MSDues_MemberShipId, oldValue_MemberShipId, value);
			}
		}
		#endregion
        
		#region MSDues_MemberShipNo
		/// <summary>
		/// 会员卡号
		/// </summary>
		[ColumnAttribute(3, "", "MemberShipNo", "MemberShipNo", "会员卡号", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.DisplayText)]
		public string MemberShipNo
		{
			get
			{
				return m_MemberShipNo;
			} 
			set
			{
				// Strings compare by content with ==, so assigning an equal string built elsewhere
				// counts as no change. Null equals null, but null and "" differ.
				if ( m_MemberShipNo == value ) return;
				string oldValue_MemberShipNo = m_MemberShipNo;
				OnPropertyValueChanging(this, MSDues_MemberShipNo, oldValue_MemberShipNo, value);
				m_MemberShipNo = value;
				OnPropertyValueChanged(this, MSDues_MemberShipNo, oldValue_MemberShipNo, value);
			}
		}
		#endregion
        
		#region MSDues_MemberCategory
		/// <summary>
		/// 会员类别
		/// </summary>
		[ColumnAttribute(4, "", "MemberCategory", "MemberCategory", "会员类别", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.DisplayText)]
		public string MemberCategory
		{
			get
			{
				return m_MemberCategory;
			} 
			set
			{
				if ( m_MemberCategory == value ) return;
				string oldValue_MemberCategory = m_MemberCategory;
				OnPropertyValueChanging(this, MSDues_MemberCategory, oldValue_MemberCategory, value);
				m_MemberCategory = value;
				OnPropertyValueChanged(this, MSDues_MemberCategory, oldValue_MemberCategory, value);
			}
		}
		#endregion
        
		#region MSDues_CardID
		/// <summary>
		/// E卡号
		/// </summary>
		[ColumnAttribute(5, "编号", "CardID", "CardID", "E卡号", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.DisplayText)]
		public string CardID
		{
			get
			{
				return m_CardID;
			} 
			set
			{
				if ( m_CardID == value ) return;
				string oldValue_CardID = m_CardID;
				OnPropertyValueChanging(this, MSDues_CardID, oldValue_CardID, value);
				m_CardID = value;
				OnPropertyValueChanged(this, MSDues_CardID, oldValue_CardID, value);
			}
		}
		#endregion
        
		#region MSDues_MemberName
		/// <summary>
		/// 姓名
		/// </summary>
		[ColumnAttribute(6, "", "MemberName", "MemberName", "姓名", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.DisplayText)]
		public string MemberName
		{
			get
			{
				return m_MemberName;
			} 
			set
			{
				if ( m_MemberName == value ) return;
				string oldValue_MemberName = m_MemberName;
				OnPropertyValueChanging(this, MSDues_MemberName, oldValue_MemberName, value);
				m_MemberName = value;
				OnPropertyValueChanged(this, MSDues_MemberName, oldValue_MemberName, value);
			}
		}
		#endregion
        
		#region MSDues_DuesYear
		/// <summary>
		/// 会费年度
		/// </summary>
		[ColumnAttribute(7, "", "DuesYear", "DuesYear", "会费年度", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.DisplayText)]
		public string DuesYear
		{
			get
			{
				return m_DuesYear;
			} 
			set
			{
				if ( m_DuesYear == value ) return;
				string oldValue_DuesYear = m_DuesYear;
				OnPropertyValueChanging(this, MSDues_DuesYear, oldValue_DuesYear, value);
				m_DuesYear = value;
				OnPropertyValueChanged(this, MSDues_DuesYear, oldValue_DuesYear, value);
			}
		}
		#endregion
        
		#region MSDues_DuesDate
		/// <summary>
		/// 缴交日期
		/// </summary>
		[ColumnAttribute(8, "日期", "DuesDate", "DuesDate", "缴交日期", "SmallDateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.DisplayText)]
		public DateTime DuesDate
		{
			get
			{
				return m_DuesDate;
			} 
			set
			{
				// DateTime equality compares ticks, so a value that differs only in time of day
				// still counts as a change.
				if ( m_DuesDate == value ) return;
				DateTime oldValue_DuesDate = m_DuesDate;
				OnPropertyValueChanging(this, MSDues_DuesDate, oldValue_DuesDate, value);
				m_DuesDate = value;
				OnPropertyValueChanged(this, MSDues_DuesDate, oldValue_DuesDate, value);
			}
		}
		#endregion
        
		#region MSDues_DuesAmount
		/// <summary>
		/// 会费
		/// </summary>
		[ColumnAttribute(9, "金额", "DuesAmount", "DuesAmount", "会费", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.DisplayText)]
		public decimal DuesAmount
		{
			get
			{
				return m_DuesAmount;
			} 
			set
			{
				// Decimal equality ignores trailing zeros, so 100 and 100.00 count as the same
				// value here.
				if ( m_DuesAmount == value ) return;
				decimal oldValue_DuesAmount = m_DuesAmount;
				OnPropertyValueChanging(this, MSDues_DuesAmount, oldValue_DuesAmount, value);
				m_DuesAmount = value;
				OnPropertyValueChanged(this, MSDues_DuesAmount, oldValue_DuesAmount, value);
			}
		}
		#endregion
        
		#region MSDues_Checker
		/// <summary>
		/// 收银人
		/// </summary>
		[ColumnAttribute(10, "", "Checker", "Checker", "收银人", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.DisplayText)]
		public string Checker
		{
			get
			{
				return m_Checker;
			} 
			set
			{
				if ( m_Checker == value ) return;
				string oldValue_Checker = m_Checker;
				OnPropertyValueChanging(this, MSDues_Checker, oldValue_Checker, value);
				m_Checker = value;
				OnPropertyValueChanged(this, MSDues_Checker, oldValue_Checker, value);
			}
		}
		#endregion
        
		#region MSDues_CreateDatetime
		/// <summary>
		/// 创建日期
		/// </summary>
		[ColumnAttribute(11, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.AutoCreatedDateTime)]
		public DateTime CreateDatetime
		{
			get
			{
				return m_CreateDatetime;
			} 
			set
			{
				if ( m_CreateDatetime == value ) return;
				DateTime oldValue_CreateDatetime = m_CreateDatetime;
				OnPropertyValueChanging(this, MSDues_CreateDatetime, oldValue_CreateDatetime, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, MSDues_CreateDatetime, oldValue_CreateDatetime, value);
			}
		}
		#endregion
        
		#region MSDues_CreateUser
		/// <summary>
		/// 创建用户
		/// </summary>
		[ColumnAttribute(12, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.AutoCreatedUser)]
		public string CreateUser
		{
			get
			{
				return m_CreateUser;
			} 
			set
			{
				if ( m_CreateUser == value ) return;
				string oldValue_CreateUser = m_CreateUser;
				OnPropertyValueChanging(this, MSDues_CreateUser, oldValue_CreateUser, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, MSDues_CreateUser, oldValue_CreateUser, value);
			}
		}
		#endregion
        
		#region MSDues_LastUpdateDatetime
		/// <summary>
		/// 修改日期
		/// </summary>
		[ColumnAttribute(13, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.AutoModifiedDateTime)]
		public DateTime LastUpdateDatetime
		{
			get
			{
				return m_LastUpdateDatetime;
			} 
			set
			{
				if ( m_LastUpdateDatetime == value ) return;
				DateTime oldValue_LastUpdateDatetime = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, MSDues_LastUpdateDatetime, oldValue_LastUpdateDatetime, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, MSDues_LastUpdateDatetime, oldValue_LastUpdateDatetime, value);
			}
		}
		#endregion
        
		#region MSDues_LastUpdateUser
		/// <summary>
		/// 修改用户
		/// </summary>
		[ColumnAttribute(14, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.AutoModifiedUser)]
		public string LastUpdateUser
		{
			get
			{
				return m_LastUpdateUser;
			} 
			set
			{
				if ( m_LastUpdateUser == value ) return;
				string oldValue_LastUpdateUser = m_LastUpdateUser;
				OnPropertyValueChanging(this, MSDues_LastUpdateUser, oldValue_LastUpdateUser, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, MSDues_LastUpdateUser, oldValue_LastUpdateUser, value);
			}
		}
		#endregion
        
		#region MSDues_DataTimeStamp
		/// <summary>
		/// 数据时间戳
		/// </summary>
		[ColumnAttribute(15, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.VisibleReset)]
		public byte[] DataTimeStamp
		{
			get
			{
				return m_DataTimeStamp;
			} 
			set
			{
				// Array == is a reference check, so a new array holding the same bytes counts as a
				// change and raises both notifications.
				if ( m_DataTimeStamp == value ) return;
				byte[] oldValue_DataTimeStamp = m_DataTimeStamp;
				OnPropertyValueChanging(this, MSDues_DataTimeStamp, oldValue_DataTimeStamp, value);
				m_DataTimeStamp = value;
				OnPropertyValueChanged(this, MSDues_DataTimeStamp, oldValue_DataTimeStamp, value);
			}
		}
		#endregion
        
		#region 主表属性
		/// <summary>
		/// 散客
		/// </summary>
		[FKColumnPair(2, "MemberShipId", "MemberShipId")]
		[XmlIgnore()]
		public MSMemberShip MemberShipRef 
		{     
			get
			{
				// On each read, if the cached member has no child property name yet, the getter
				// stamps it with "MemberShipRef", matching this property's name. The getter never
				// loads the member itself.
				if (m_MemberShipRef != null && m_MemberShipRef.PropertyNameAsChild == null) m_MemberShipRef.PropertyNameAsChild = "MemberShipRef";
				return m_MemberShipRef;
			}
			set 
			{
				// A non-null member copies its MemberShipId into this record through the
				// MemberShipId setter, which raises its notifications when the id differs.
				if(value != null)
				{
					MemberShipId = value.MemberShipId;
				}
				// Assigning null clears only the cached reference, and MemberShipId keeps its
				// previous value.
				m_MemberShipRef = value;
			}
		}

		/// <summary>
		/// Unlike the property getter, this method asks the base class to resolve the
		/// "MemberShipRef" foreign key when nothing is cached. It then returns whatever the field
		/// holds after that call.
		/// </summary>
		public  MSMemberShip GetMemberShipRef()
		{
			if (m_MemberShipRef == null) GetFKProperty("MemberShipRef");
			return m_MemberShipRef;
		}
		#endregion
	}

}
