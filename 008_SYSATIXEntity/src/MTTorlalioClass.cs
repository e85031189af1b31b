/*
 * Holds one motorcycle style row of the MTTorlalioClass table. A row has the style text
 * TorlalioClass, a description, a remark and four audit fields. Every setter skips equal values.
 * Otherwise it wraps the write between PersistenceEntity's OnPropertyValueChanging and
 * OnPropertyValueChanged, passing the matching name constant with the old and new values. Nothing
 * in the class computes or validates a value.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A style of motorcycle; series (MTTorlalioSeries.TorlalioClass) are filed under it.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTTorlalioClass", "MTTorlalioClass", "MsSqlServer", "摩托车款式", false)]
	public class MTTorlalioClass : PersistenceEntity
	{
		/// <summary>
		/// OBJECT_NAME equals the class name and the table name given in the Table attribute.
		/// </summary>
		public const string OBJECT_NAME = "MTTorlalioClass";
		/// <summary>
		/// Each constant has the same text as its property. The setters pass these constants as the
		/// property name in their notifications, so a constant and its property must be renamed
		/// together.
		/// </summary>
		public const string MTTorlalioClass_TorlalioClass = "TorlalioClass";
		public const string MTTorlalioClass_Description = "Description";
		public const string MTTorlalioClass_Remark = "Remark";
		public const string MTTorlalioClass_CreateUser = "CreateUser";
		public const string MTTorlalioClass_CreateDatetime = "CreateDatetime";
		public const string MTTorlalioClass_LastUpdateUser = "LastUpdateUser";
		public const string MTTorlalioClass_LastUpdateDatetime = "LastUpdateDatetime";

		/// <summary>
		/// Strings start null and dates start at DateTime.MinValue, since the empty constructor
		/// assigns nothing.
		/// </summary>
		private string m_TorlalioClass;
		private string m_Description;
		private string m_Remark;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;

		public MTTorlalioClass()
		{
		}

		/// <summary>
		/// 款式
		/// </summary>
		[Column(1, "", "TorlalioClass", "TorlalioClass", "款式", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TorlalioClass
		{
			get { return m_TorlalioClass; }
			set
			{
				// The comparison is ordinal and case-sensitive. Changing "Sport" to "sport" raises
				// both notifications, while assigning "Sport" again raises none.
				if (m_TorlalioClass == value) return;
				// The previous style is captured before the write, so OnPropertyValueChanging
				// still sees the old value in the entity. If that call throws, the field is left
				// untouched.
				string oldValue = m_TorlalioClass;
				OnPropertyValueChanging(this, MTTorlalioClass_TorlalioClass, oldValue, value);
				m_TorlalioClass = value;
				OnPropertyValueChanged(this, MTTorlalioClass_TorlalioClass, oldValue, value);
			}
		}

		/// <summary>
		/// 描述
		/// </summary>
		[Column(2, "", "Description", "Description", "描述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Description
		{
			get { return m_Description; }
			set
			{
				// Description and Remark are declared NVarChar 255, but their setters store
				// strings of any length without checking.
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, MTTorlalioClass_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, MTTorlalioClass_Description, oldValue, value);
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		[Column(3, "", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Remark
		{
			get { return m_Remark; }
			set
			{
				if (m_Remark == value) return;
				string oldValue = m_Remark;
				OnPropertyValueChanging(this, MTTorlalioClass_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this, MTTorlalioClass_Remark, oldValue, value);
			}
		}

		/// <summary>
		/// 创建用户
		/// </summary>
		[Column(4, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
		public string CreateUser
		{
			get { return m_CreateUser; }
			set
			{
				// The audit properties carry InsertUser, InsertTime, UpdateUser and UpdateTime
				// markers in their attributes. Here they are set like any other property.
				if (m_CreateUser == value) return;
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this, MTTorlalioClass_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, MTTorlalioClass_CreateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		[Column(5, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
		public DateTime CreateDatetime
		{
			get { return m_CreateDatetime; }
			set
			{
				if (m_CreateDatetime == value) return;
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, MTTorlalioClass_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, MTTorlalioClass_CreateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// 修改用户
		/// </summary>
		[Column(6, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
		public string LastUpdateUser
		{
			get { return m_LastUpdateUser; }
			set
			{
				if (m_LastUpdateUser == value) return;
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this, MTTorlalioClass_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, MTTorlalioClass_LastUpdateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 修改日期
		/// </summary>
		[Column(7, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
		public DateTime LastUpdateDatetime
		{
			get { return m_LastUpdateDatetime; }
			set
			{
				// Unset dates read as DateTime.MinValue. DateTime equality ignores Kind, so
				// assigning the same instant with another Kind changes nothing and raises nothing.
				if (m_LastUpdateDatetime == value) return;
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, MTTorlalioClass_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, MTTorlalioClass_LastUpdateDatetime, oldValue, value);
			}
		}
	}
}
