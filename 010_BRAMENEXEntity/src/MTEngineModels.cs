/*
 * Holds one row of the engine category table as an in-memory entity: seven private fields, each
 * exposed through a property whose Column attribute maps it to a column. Each setter reports
 * changes to hooks inherited from PersistenceEntity. Every setter follows the same sequence. It
 * compares the incoming value with the stored one. Only on a difference does it call
 * OnPropertyValueChanging with the old and new values, store the new value, then call
 * OnPropertyValueChanged. The string constants are the property names passed to those hooks, so
 * renaming a property means changing its constant as well. The class has no logic beyond these
 * setters; anything else comes from PersistenceEntity.
 */
namespace BRAMENEX.Entity
{
	using System;
	using G2.Glob;
	using ALLATRO.Persistence;

/// <summary>
/// MTEngineModels Entity 类定义 
/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTEngineModels", "MTEngineModels", "MsSqlServer", "摩托车发动机类别", true)]
	public class MTEngineModels : PersistenceEntity
    {
	#region 1.类属性字段定义

		/// <summary>
		/// MTEngineModels 实体对象名 
		/// </summary>
		public const string  OBJECT_NAME = "MTEngineModels";


        #region 类属性字段定义

        /// <summary>
        /// EngineModels 系统定义的对象名称 
        /// 发动机类别 
        /// 数据类型: NVarChar(30)  
        /// </summary>
		public const string  MTEngineModels_EngineModels = "EngineModels";

        /// <summary>
        /// Description 系统定义的对象名称 
        /// 描述 
        /// 数据类型: NVarChar(255) Null 
        /// </summary>
		public const string  MTEngineModels_Description = "Description";

        /// <summary>
        /// CreateUser 系统定义的对象名称 
        /// 创建用户 
        /// 数据类型: NVarChar(20) Null 
        /// </summary>
		public const string  MTEngineModels_CreateUser = "CreateUser";

        /// <summary>
        /// CreateDatetime 系统定义的对象名称 
        /// 创建日期 
        /// 数据类型: DateTime(0) Null 
        /// </summary>
		public const string  MTEngineModels_CreateDatetime = "CreateDatetime";

        /// <summary>
        /// LastUpdateUser 系统定义的对象名称 
        /// 修改用户 
        /// 数据类型: NVarChar(20) Null 
        /// </summary>
		public const string  MTEngineModels_LastUpdateUser = "LastUpdateUser";

        /// <summary>
        /// LastUpdateDatetime 系统定义的对象名称 
        /// 修改日期 
        /// 数据类型: DateTime(3) Null 
        /// </summary>
		public const string  MTEngineModels_LastUpdateDatetime = "LastUpdateDatetime";

        /// <summary>
        /// DataTimeStamp 系统定义的对象名称 
        /// 数据时间戳 
        /// 数据类型: TimeStamp(256,1)  
        /// </summary>
		public const string  MTEngineModels_DataTimeStamp = "DataTimeStamp";

        #endregion


        /// <summary>
		/// MTEngineModels 构造函数 
		/// </summary>
		public MTEngineModels()
		{
		}

	#endregion

	#region MTEngineModels Properties

		/// <summary>
		/// Backing field for EngineModels; it is null until assigned, and inside this class only
		/// the setter writes it, so every change passes through the notification hooks.
		/// </summary>
		private string m_EngineModels;

		/// <summary>
		/// EngineModels
		/// 发动机类别 
		/// 数据类型: NVarChar(30)  
		/// </summary>
		[Column( 1, "Code", "EngineModels", "EngineModels", "发动机类别", "NVarChar", 30,-1, true, false, false, false, 1, 1, false, false, false)]
		public string EngineModels
		{
			get { return m_EngineModels; }
			set
			{
				// String != compares contents, so assigning an equal string, even a different
				// instance, raises no notifications; null and the empty string count as different,
				// so switching between them does raise them.
				if (m_EngineModels != value)
				{
					// The previous value is captured before assignment so both hooks receive the
					// same old/new pair.
					string oldValue = m_EngineModels;
					// The Changing hook runs while the field still holds the old value; if it
					// throws, the assignment and the Changed call are both skipped.
					OnPropertyValueChanging(this, MTEngineModels_EngineModels, oldValue, value);
					m_EngineModels = value;
					// The Changed hook runs after the field already holds the new value, so a
					// handler reading EngineModels sees the update.
					OnPropertyValueChanged(this, MTEngineModels_EngineModels, oldValue, value);
				}
			}
		}

		/// <summary>
		/// Backing field for Description; its setter uses the same compare, notify, assign, notify
		/// sequence as EngineModels.
		/// </summary>
		private string m_Description;

		/// <summary>
		/// Description
		/// 描述 
		/// 数据类型: NVarChar(255) Null 
		/// </summary>
		[Column( 2, "Description", "Description", "Description", "描述", "NVarChar", 255,-1, false, false, true, false, 1, 1, false, false, false)]
		public string Description
		{
			get { return m_Description; }
			set
			{
				if (m_Description != value)
				{
					string oldValue = m_Description;
					OnPropertyValueChanging(this, MTEngineModels_Description, oldValue, value);
					m_Description = value;
					OnPropertyValueChanged(this, MTEngineModels_Description, oldValue, value);
				}
			}
		}

		/// <summary>
		/// Backing field for CreateUser; changes go through the same guarded hook sequence, so
		/// assigning the same user name twice notifies only once.
		/// </summary>
		private string m_CreateUser;

		/// <summary>
		/// CreateUser
		/// 创建用户 
		/// 数据类型: NVarChar(20) Null 
		/// </summary>
		[Column( 3, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20,-1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
		public string CreateUser
		{
			get { return m_CreateUser; }
			set
			{
				if (m_CreateUser != value)
				{
					string oldValue = m_CreateUser;
					OnPropertyValueChanging(this, MTEngineModels_CreateUser, oldValue, value);
					m_CreateUser = value;
					OnPropertyValueChanged(this, MTEngineModels_CreateUser, oldValue, value);
				}
			}
		}

		/// <summary>
		/// DateTime is a value type, so this field starts at DateTime.MinValue rather than null,
		/// and the != check in the setter compares tick values, ignoring Kind.
		/// </summary>
		private DateTime m_CreateDatetime;

		/// <summary>
		/// CreateDatetime
		/// 创建日期 
		/// 数据类型: DateTime(0) Null 
		/// </summary>
		[Column( 4, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1,-1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateDatetime)]
		public DateTime CreateDatetime
		{
			get { return m_CreateDatetime; }
			set
			{
				// A UTC and a local DateTime with equal ticks compare equal here, so switching
				// only the Kind raises no hooks.
				if (m_CreateDatetime != value)
				{
					DateTime oldValue = m_CreateDatetime;
					OnPropertyValueChanging(this, MTEngineModels_CreateDatetime, oldValue, value);
					m_CreateDatetime = value;
					OnPropertyValueChanged(this, MTEngineModels_CreateDatetime, oldValue, value);
				}
			}
		}

		/// <summary>
		/// Backing field for LastUpdateUser, handled by the same guarded setter pattern as
		/// CreateUser.
		/// </summary>
		private string m_LastUpdateUser;

		/// <summary>
		/// LastUpdateUser
		/// 修改用户 
		/// 数据类型: NVarChar(20) Null 
		/// </summary>
		[Column( 5, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20,-1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUser)]
		public string LastUpdateUser
		{
			get { return m_LastUpdateUser; }
			set
			{
				if (m_LastUpdateUser != value)
				{
					string oldValue = m_LastUpdateUser;
					OnPropertyValueChanging(this, MTEngineModels_LastUpdateUser, oldValue, value);
					m_LastUpdateUser = value;
					OnPropertyValueChanged(this, MTEngineModels_LastUpdateUser, oldValue, value);
				}
			}
		}

		/// <summary>
		/// Same value-type behaviour as m_CreateDatetime: it holds DateTime.MinValue until a value
		/// is assigned.
		/// </summary>
		private DateTime m_LastUpdateDatetime;

		/// <summary>
		/// LastUpdateDatetime
		/// 修改日期 
		/// 数据类型: DateTime(3) Null 
		/// </summary>
		[Column( 6, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1,-1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateDatetime)]
		public DateTime LastUpdateDatetime
		{
			get { return m_LastUpdateDatetime; }
			set
			{
				if (m_LastUpdateDatetime != value)
				{
					DateTime oldValue = m_LastUpdateDatetime;
					OnPropertyValueChanging(this, MTEngineModels_LastUpdateDatetime, oldValue, value);
					m_LastUpdateDatetime = value;
					OnPropertyValueChanged(this, MTEngineModels_LastUpdateDatetime, oldValue, value);
				}
			}
		}

		/// <summary>
		/// Holds the timestamp bytes as an array reference, starting as null.
		/// </summary>
		private Byte[] m_DataTimeStamp;

		/// <summary>
		/// DataTimeStamp
		/// 数据时间戳 
		/// 数据类型: TimeStamp(256,1)  
		/// </summary>
		[Column( 7, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1,-1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
		public Byte[] DataTimeStamp
		{
			get { return m_DataTimeStamp; }
			set
			{
				// For arrays != compares references, not contents: assigning a new array with
				// identical bytes still fires both hooks, while changing bytes inside the stored
				// array fires none.
				if (m_DataTimeStamp != value)
				{
					// oldValue is the same array reference the field held, so the hooks see that
					// array object, not a snapshot of its bytes.
					Byte[] oldValue = m_DataTimeStamp;
					OnPropertyValueChanging(this, MTEngineModels_DataTimeStamp, oldValue, value);
					m_DataTimeStamp = value;
					OnPropertyValueChanged(this, MTEngineModels_DataTimeStamp, oldValue, value);
				}
			}
		}

        #endregion
    }
}
