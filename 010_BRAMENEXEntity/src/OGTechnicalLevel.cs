/*
 * Entity for the technical title lookup table, holding a title value and an optional description.
 * Each is exposed through a property whose setter calls the inherited PersistenceEntity hooks only
 * when the value actually changes.
 */
namespace BRAMENEX.Entity
{
	using System;
	using G2.Glob;
	using ALLATRO.Persistence;

/// <summary>
/// OGTechnicalLevel Entity 类定义 
/// </summary>
	[Serializable]
	[Table("TORLALIO", "OGTechnicalLevel", "OGTechnicalLevel", "MsSqlServer", "技术职称", false)]
	public class OGTechnicalLevel : PersistenceEntity
    {
	#region 1.类属性字段定义

		/// <summary>
		/// OGTechnicalLevel 实体对象名 
		/// </summary>
		public const string  OBJECT_NAME = "OGTechnicalLevel";


        #region 类属性字段定义

        /// <summary>
        /// TechnicalLevel 系统定义的对象名称 
        /// 技术职称 
        /// 数据类型: NVarChar(30)  
        /// </summary>
		public const string  OGTechnicalLevel_TechnicalLevel = "TechnicalLevel";

        /// <summary>
        /// Description 系统定义的对象名称 
        /// 描述 
        /// 数据类型: NVarChar(255) Null 
        /// </summary>
		public const string  OGTechnicalLevel_Description = "Description";

        #endregion


        /// <summary>
		/// OGTechnicalLevel 构造函数 
		/// </summary>
		public OGTechnicalLevel()
		{
		}

	#endregion

	#region OGTechnicalLevel Properties

		/// <summary>
		/// Title value; it starts as null and is written only through its setter, which skips both
		/// hooks when the new string equals the current one by content.
		/// </summary>
		private string m_TechnicalLevel;

		/// <summary>
		/// TechnicalLevel
		/// 技术职称 
		/// 数据类型: NVarChar(30)  
		/// </summary>
		[Column( 1, "", "TechnicalLevel", "TechnicalLevel", "技术职称", "NVarChar", 30,-1, true, false, false, false, 1, 1, false, false, false)]
		public string TechnicalLevel
		{
			get { return m_TechnicalLevel; }
			set
			{
				if (m_TechnicalLevel != value)
				{
					string oldValue = m_TechnicalLevel;
					// Hook order matters: Changing sees the field still holding oldValue and
					// Changed sees the new value; an exception in Changing leaves the field
					// untouched.
					OnPropertyValueChanging(this, OGTechnicalLevel_TechnicalLevel, oldValue, value);
					m_TechnicalLevel = value;
					OnPropertyValueChanged(this, OGTechnicalLevel_TechnicalLevel, oldValue, value);
				}
			}
		}

		/// <summary>
		/// Optional description, kept by the same compare, notify, assign, notify sequence as
		/// TechnicalLevel.
		/// </summary>
		private string m_Description;

		/// <summary>
		/// Description
		/// 描述 
		/// 数据类型: NVarChar(255) Null 
		/// </summary>
		[Column( 2, "描述", "Description", "Description", "描述", "NVarChar", 255,-1, false, false, true, false, 1, 1, false, false, false)]
		public string Description
		{
			get { return m_Description; }
			set
			{
				// Null and the empty string differ here, so clearing a description from "" to null
				// counts as a change and fires both hooks.
				if (m_Description != value)
				{
					string oldValue = m_Description;
					OnPropertyValueChanging(this, OGTechnicalLevel_Description, oldValue, value);
					m_Description = value;
					OnPropertyValueChanged(this, OGTechnicalLevel_Description, oldValue, value);
				}
			}
		}

        #endregion
    }
}
