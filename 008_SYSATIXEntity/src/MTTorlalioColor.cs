/*
 * Holds one colour row of the MTTorlalioColor table. A row has the code ColorCode, the text
 * TorlalioColor, an integer ColorSeq and four audit fields. All setters share one pattern. They
 * return on an equal value; otherwise they capture the old value, call OnPropertyValueChanging,
 * write the field, then call OnPropertyValueChanged with the matching name constant.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A colour of the catalogue.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTTorlalioColor", "MTTorlalioColor", "MsSqlServer", "摩托车颜色", false)]
	public class MTTorlalioColor : PersistenceEntity
	{
		/// <summary>
		/// OBJECT_NAME equals the class name and the table name in the Table attribute.
		/// </summary>
		public const string OBJECT_NAME = "MTTorlalioColor";
		/// <summary>
		/// These constants have the same text as the properties, and the setters pass them as the
		/// property name in their change notifications.
		/// </summary>
		public const string MTTorlalioColor_ColorCode = "ColorCode";
		public const string MTTorlalioColor_TorlalioColor = "TorlalioColor";
		public const string MTTorlalioColor_ColorSeq = "ColorSeq";
		public const string MTTorlalioColor_CreateUser = "CreateUser";
		public const string MTTorlalioColor_CreateDatetime = "CreateDatetime";
		public const string MTTorlalioColor_LastUpdateUser = "LastUpdateUser";
		public const string MTTorlalioColor_LastUpdateDatetime = "LastUpdateDatetime";

		/// <summary>
		/// Fields keep the CLR defaults until set: null strings, ColorSeq 0 and DateTime.MinValue
		/// dates.
		/// </summary>
		private string m_ColorCode;
		private string m_TorlalioColor;
		private int m_ColorSeq;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;

		public MTTorlalioColor()
		{
		}

		/// <summary>
		/// 颜色代码
		/// </summary>
		[Column(1, "", "ColorCode", "ColorCode", "颜色代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ColorCode
		{
			get { return m_ColorCode; }
			set
			{
				// ColorCode is compared ordinally and case-sensitively, so "R01" and "r01" are
				// different codes here. Null equals null, so clearing an already-null code does
				// nothing.
				if (m_ColorCode == value) return;
				string oldValue = m_ColorCode;
				OnPropertyValueChanging(this, MTTorlalioColor_ColorCode, oldValue, value);
				m_ColorCode = value;
				OnPropertyValueChanged(this, MTTorlalioColor_ColorCode, oldValue, value);
			}
		}

		/// <summary>
		/// 颜色
		/// </summary>
		[Column(2, "", "TorlalioColor", "TorlalioColor", "颜色", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TorlalioColor
		{
			get { return m_TorlalioColor; }
			set
			{
				// TorlalioColor is declared NVarChar 255. The setter stores any length and does
				// not compare it with ColorCode.
				if (m_TorlalioColor == value) return;
				string oldValue = m_TorlalioColor;
				OnPropertyValueChanging(this, MTTorlalioColor_TorlalioColor, oldValue, value);
				m_TorlalioColor = value;
				OnPropertyValueChanged(this, MTTorlalioColor_TorlalioColor, oldValue, value);
			}
		}

		/// <summary>
		/// 序号
		/// </summary>
		[Column(3, "", "ColorSeq", "ColorSeq", "序号", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int ColorSeq
		{
			get { return m_ColorSeq; }
			set
			{
				// A fresh instance already has ColorSeq 0, so assigning 0 to it raises no
				// notification. No range or uniqueness check is made, so negative or repeated
				// sequence numbers are accepted.
				if (m_ColorSeq == value) return;
				int oldValue = m_ColorSeq;
				// If OnPropertyValueChanging throws, m_ColorSeq keeps its old value and
				// OnPropertyValueChanged is skipped.
				OnPropertyValueChanging(this, MTTorlalioColor_ColorSeq, oldValue, value);
				m_ColorSeq = value;
				OnPropertyValueChanged(this, MTTorlalioColor_ColorSeq, oldValue, value);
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
				// The audit properties carry FieldDomainType markers in their Column attributes.
				// Within this class they are plain fields behind the same notifying setter.
				if (m_CreateUser == value) return;
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this, MTTorlalioColor_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, MTTorlalioColor_CreateUser, oldValue, value);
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
				OnPropertyValueChanging(this, MTTorlalioColor_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, MTTorlalioColor_CreateDatetime, oldValue, value);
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
				OnPropertyValueChanging(this, MTTorlalioColor_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, MTTorlalioColor_LastUpdateUser, oldValue, value);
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
				// DateTime == compares ticks and ignores Kind. Reassigning the same instant as UTC
				// or as local time with identical ticks returns early.
				if (m_LastUpdateDatetime == value) return;
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, MTTorlalioColor_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, MTTorlalioColor_LastUpdateDatetime, oldValue, value);
			}
		}
	}
}
