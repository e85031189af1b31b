/*
 * Entity for the activity type table, holding an activity code, a group code and an optional
 * description and stock status, all strings. Each property setter compares by content. On a
 * difference it calls the inherited Changing hook, stores the value, then calls the Changed hook.
 * Besides the parameterless constructor, a second constructor takes an activity code, assigns it
 * through the property, then calls the inherited Retrieve. That constructor therefore both sets
 * the code and retrieves in one step.
 */
namespace BRAMENEX.Entity
{
	using System;
	using G2.Glob;
	using ALLATRO.Persistence;

/// <summary>
/// WHActivityType Entity 类定义 
/// </summary>
	[Serializable]
	[Table("TORLALIO", "WHActivityType", "WHActivityType", "MsSqlServer", "机车动态类型", false)]
	public class WHActivityType : PersistenceEntity
    {
	#region 1.类属性字段定义

		/// <summary>
		/// WHActivityType 实体对象名 
		/// </summary>
		public const string  OBJECT_NAME = "WHActivityType";


        #region 类属性字段定义

        /// <summary>
        /// ActivityCode 系统定义的对象名称 
        /// 动态代码 
        /// 数据类型: VarChar(10)  
        /// </summary>
		public const string  WHActivityType_ActivityCode = "ActivityCode";

        /// <summary>
        /// ActivityGroupCode 系统定义的对象名称 
        /// 动态组代码 
        /// 数据类型: VarChar(10) Key 
        /// </summary>
		public const string  WHActivityType_ActivityGroupCode = "ActivityGroupCode";

        /// <summary>
        /// ActivityDescription 系统定义的对象名称 
        /// 描述 
        /// 数据类型: VarChar(50) Null 
        /// </summary>
		public const string  WHActivityType_ActivityDescription = "ActivityDescription";

        /// <summary>
        /// StockStatus 系统定义的对象名称 
        /// 库存状态 
        /// 数据类型: VarChar(10) Null 
        /// </summary>
		public const string  WHActivityType_StockStatus = "StockStatus";

        #endregion


        /// <summary>
		/// WHActivityType 构造函数 
		/// </summary>
		public WHActivityType()
		{
		}

	#endregion

	#region WHActivityType Properties

		/// <summary>
		/// Activity code; the second constructor assigns it first, so it is the only field this
		/// class sets before Retrieve runs there.
		/// </summary>
		private string m_ActivityCode;

		/// <summary>
		/// ActivityCode
		/// 动态代码 
		/// 数据类型: VarChar(10)  
		/// </summary>
		[Column( 1, "", "ActivityCode", "ActivityCode", "动态代码", "VarChar", 10,-1, true, false, false, false, 1, 1, false, false, false)]
		public string ActivityCode
		{
			get { return m_ActivityCode; }
			set
			{
				// Equal strings by content skip the hooks; null versus the empty string counts as
				// a change.
				if (m_ActivityCode != value)
				{
					string oldValue = m_ActivityCode;
					OnPropertyValueChanging(this, WHActivityType_ActivityCode, oldValue, value);
					m_ActivityCode = value;
					OnPropertyValueChanged(this, WHActivityType_ActivityCode, oldValue, value);
				}
			}
		}

		/// <summary>
		/// Group code; the second constructor does not set it, so it is still null when Retrieve is
		/// called from there.
		/// </summary>
		private string m_ActivityGroupCode;

		/// <summary>
		/// ActivityGroupCode
		/// 动态组代码 
		/// 数据类型: VarChar(10) Key 
		/// </summary>
		[Column( 2, "", "ActivityGroupCode", "ActivityGroupCode", "动态组代码", "VarChar", 10,-1, false, true, false, false, 0, 0, false, false, false)]
		public string ActivityGroupCode
		{
			get { return m_ActivityGroupCode; }
			set
			{
				if (m_ActivityGroupCode != value)
				{
					string oldValue = m_ActivityGroupCode;
					OnPropertyValueChanging(this, WHActivityType_ActivityGroupCode, oldValue, value);
					m_ActivityGroupCode = value;
					OnPropertyValueChanged(this, WHActivityType_ActivityGroupCode, oldValue, value);
				}
			}
		}

		private string m_ActivityDescription;

		/// <summary>
		/// ActivityDescription
		/// 描述 
		/// 数据类型: VarChar(50) Null 
		/// </summary>
		[Column( 3, "", "ActivityDescription", "ActivityDescription", "描述", "VarChar", 50,-1, false, false, true, false, 1, 1, false, false, false)]
		public string ActivityDescription
		{
			get { return m_ActivityDescription; }
			set
			{
				if (m_ActivityDescription != value)
				{
					string oldValue = m_ActivityDescription;
					OnPropertyValueChanging(this, WHActivityType_ActivityDescription, oldValue, value);
					m_ActivityDescription = value;
					OnPropertyValueChanged(this, WHActivityType_ActivityDescription, oldValue, value);
				}
			}
		}

		private string m_StockStatus;

		/// <summary>
		/// StockStatus
		/// 库存状态 
		/// 数据类型: VarChar(10) Null 
		/// </summary>
		[Column( 4, "", "StockStatus", "StockStatus", "库存状态", "VarChar", 10,-1, false, false, true, false, 1, 1, false, false, false)]
		public string StockStatus
		{
			get { return m_StockStatus; }
			set
			{
				// Same guard as the other setters, so reassigning an unchanged stock status raises
				// no notifications.
				if (m_StockStatus != value)
				{
					string oldValue = m_StockStatus;
					OnPropertyValueChanging(this, WHActivityType_StockStatus, oldValue, value);
					m_StockStatus = value;
					OnPropertyValueChanged(this, WHActivityType_StockStatus, oldValue, value);
				}
			}
		}

        #endregion
        /// <summary>
        /// Assignment goes through the ActivityCode setter, so the change hooks fire on the new
        /// entity before Retrieve. Swapping the two statements would call Retrieve while
        /// ActivityCode is still null.
        /// </summary>
        public WHActivityType(string activityCode)
        {
            this.ActivityCode = activityCode;
            Retrieve();
        }

    }
}
