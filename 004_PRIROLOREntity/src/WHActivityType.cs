/*
 * Holds one activity type record, keyed by ActivityCode, with an optional link to a
 * WHActivityGroup through ActivityGroupCode. Values arrive through the change-tracked property
 * setters, and the name constants are what those setters pass to listeners. The second constructor
 * assigns the code through its setter before calling Retrieve, so Retrieve always runs with the
 * code already in place. Assigning ActivityGroupRef copies the group's ActivityGroupCode into this
 * row through that column's setter. GetActivityGroupRef calls GetFKProperty when no group is
 * cached.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using G2;
namespace PRIROLOR.Entity
{				
	/// <summary>
	/// Persistent row of the WHActivityType table in the TORLALIO location; setters follow the same
	/// compare, Changing, store, Changed order as the other entities.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "WHActivityType", "WHActivityType",
	LocationType.MsSqlServer, "机车动态类型", false)]
    public class WHActivityType : PersistenceEntity 
	{
		/// <summary>
		/// OBJECT_NAME is the same string as the class name and as the table name in the Table
		/// attribute.
		/// </summary>
		public const string OBJECT_NAME = "WHActivityType";
		/// <summary>
		/// Each constant is the property name that the matching setter reports to
		/// OnPropertyValueChanging and OnPropertyValueChanged.
		/// </summary>
		public const string WHActivityType_ActivityCode = "ActivityCode";
		public const string WHActivityType_ActivityGroupCode = "ActivityGroupCode";
		public const string WHActivityType_ActivityDescription = "ActivityDescription";
		public const string WHActivityType_PreActivity = "PreActivity";
		public const string WHActivityType_NextActivity = "NextActivity";
		public const string WHActivityType_Bound = "Bound";
		public const string WHActivityType_StockStatus = "StockStatus";
		public const string WHActivityType_LockedTime = "LockedTime";
		public const string WHActivityType_LastUpdateDatetime = "LastUpdateDatetime";
		public const string WHActivityType_LastUpdateUser = "LastUpdateUser";
		#region Member Variables
		
		private string m_ActivityCode;
		private string m_ActivityGroupCode;
		private string m_ActivityDescription;
		private string m_PreActivity;
		private string m_NextActivity;
		/// <summary>
		/// Bound starts at 0 and both DateTime fields start at DateTime.MinValue, so unset values
		/// read as those defaults.
		/// </summary>
		private Int32 m_Bound;
		private string m_StockStatus;
		private DateTime m_LockedTime;
		private DateTime m_LastUpdateDatetime;
		private string m_LastUpdateUser;
		/// <summary>
		/// Cached group, stored by the ActivityGroupRef setter and returned by ActivityGroupRef and
		/// GetActivityGroupRef.
		/// </summary>
		private WHActivityGroup m_ActivityGroupRef;

		#endregion
		#region Constructors
        /// <summary>
        /// This constructor leaves every field at its default and loads nothing.
        /// </summary>
        public WHActivityType() { }
        public WHActivityType( string activityCode )
		{
			// Assigning through the property raises change events whenever the code differs from
			// the initial null. Passing null skips the events, because null == null, but Retrieve
			// still runs.
			this.ActivityCode = activityCode;
			// Retrieve is called after the code assignment; calling it first would run it while
			// ActivityCode is still null.
			this.Retrieve();
		}

        #endregion Constructors
        #region Public Properties ( Columns )
        
        [Column(1, "",
		    "ActivityCode", "ActivityCode", "动态代码",
            RdbDataType.VarChar, 10,
            -1, true, false, false, false, 
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public string ActivityCode
		{
			get
			{
				return m_ActivityCode;
			}
			set
			{
				// String == compares contents, so an equal string is ignored, while null and an
				// empty string count as different and raise events.
				if (m_ActivityCode == value) return;
                string oldValue = m_ActivityCode;
                this.OnPropertyValueChanging(this, WHActivityType_ActivityCode, oldValue, value);				
				m_ActivityCode = value;
				this.OnPropertyValueChanged(this, WHActivityType_ActivityCode, oldValue, value);
            }
		}
		
        /// <summary>
        /// This is the column that the FKColumnPair on ActivityGroupRef pairs with the group's
        /// ActivityGroupCode; this Column number, 2, matches that pair's first argument.
        /// </summary>
        [Column(2, "",
		    "ActivityGroupCode", "ActivityGroupCode", "动态组代码",
            RdbDataType.VarChar, 10,
            -1, false, true, false, false, 
            0, 0, false, false, false, 
            null, FieldDomainType.Text)]
		public string ActivityGroupCode
		{
			get
			{
				return m_ActivityGroupCode;
			}
			set
			{
				if (m_ActivityGroupCode == value) return;
                string oldValue = m_ActivityGroupCode;
                this.OnPropertyValueChanging(this, WHActivityType_ActivityGroupCode, oldValue, value);				
				m_ActivityGroupCode = value;
				this.OnPropertyValueChanged(this, WHActivityType_ActivityGroupCode, oldValue, value);
            }
		}
		
        [Column(3, "",
		    "ActivityDescription", "ActivityDescription", "描述",
            RdbDataType.VarChar, 50,
            -1, false, false, true, false, 
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public string ActivityDescription
		{
			get
			{
				return m_ActivityDescription;
			}
			set
			{
				if (m_ActivityDescription == value) return;
                string oldValue = m_ActivityDescription;
                this.OnPropertyValueChanging(this, WHActivityType_ActivityDescription, oldValue, value);				
				m_ActivityDescription = value;
				this.OnPropertyValueChanged(this, WHActivityType_ActivityDescription, oldValue, value);
            }
		}
		
        [Column(4, "",
		    "PreActivity", "PreActivity", "前置动态",
            RdbDataType.NVarChar, 30,
            -1, false, false, true, false, 
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public string PreActivity
		{
			get
			{
				return m_PreActivity;
			}
			set
			{
				if (m_PreActivity == value) return;
                string oldValue = m_PreActivity;
                this.OnPropertyValueChanging(this, WHActivityType_PreActivity, oldValue, value);				
				m_PreActivity = value;
				this.OnPropertyValueChanged(this, WHActivityType_PreActivity, oldValue, value);
            }
		}
		
        [Column(5, "",
		    "NextActivity", "NextActivity", "后续动态",
            RdbDataType.NVarChar, 30,
            -1, false, false, true, false, 
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public string NextActivity
		{
			get
			{
				return m_NextActivity;
			}
			set
			{
				if (m_NextActivity == value) return;
                string oldValue = m_NextActivity;
                this.OnPropertyValueChanging(this, WHActivityType_NextActivity, oldValue, value);				
				m_NextActivity = value;
				this.OnPropertyValueChanged(this, WHActivityType_NextActivity, oldValue, value);
            }
		}
		
        [Column(6, "",
		    "Bound", "Bound", "组别",
            RdbDataType.Int, -1,
            -1, false, false, true, false, 
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public Int32 Bound
		{
			get
			{
				return m_Bound;
			}
			set
			{
				// Int32 equality makes assigning the same number a no-op for change tracking.
				if (m_Bound == value) return;
                Int32 oldValue = m_Bound;
                this.OnPropertyValueChanging(this, WHActivityType_Bound, oldValue, value);				
				m_Bound = value;
				this.OnPropertyValueChanged(this, WHActivityType_Bound, oldValue, value);
            }
		}
		
        [Column(7, "",
		    "StockStatus", "StockStatus", "库存状态",
            RdbDataType.VarChar, 10,
            -1, false, false, true, false, 
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public string StockStatus
		{
			get
			{
				return m_StockStatus;
			}
			set
			{
				if (m_StockStatus == value) return;
                string oldValue = m_StockStatus;
                this.OnPropertyValueChanging(this, WHActivityType_StockStatus, oldValue, value);				
				m_StockStatus = value;
				this.OnPropertyValueChanged(this, WHActivityType_StockStatus, oldValue, value);
            }
		}
		
        [Column(8, "",
		    "LockedTime", "LockedTime", "锁定日期",
            RdbDataType.DateTime, -1,
            -1, false, false, true, false, 
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public DateTime LockedTime
		{
			get
			{
				return m_LockedTime;
			}
			set
			{
				// DateTime == compares ticks only, so a value that differs only in Kind (Local or
				// Utc at the same tick count) counts as unchanged, and the old Kind is kept.
				if (m_LockedTime == value) return;
                DateTime oldValue = m_LockedTime;
                this.OnPropertyValueChanging(this, WHActivityType_LockedTime, oldValue, value);				
				m_LockedTime = value;
				this.OnPropertyValueChanged(this, WHActivityType_LockedTime, oldValue, value);
            }
		}
		
        /// <summary>
        /// This column uses FieldDomainType.IndicativeDateTime and LastUpdateUser uses Code; every
        /// other column here uses Text.
        /// </summary>
        [Column(9, "LastUpdateDatetime",
		    "LastUpdateDatetime", "LastUpdateDatetime", "修改日期",
            RdbDataType.DateTime, -1,
            -1, false, false, true, false, 
            1, 1, false, false, false, 
            null, FieldDomainType.IndicativeDateTime)]
		public DateTime LastUpdateDatetime
		{
			get
			{
				return m_LastUpdateDatetime;
			}
			set
			{
				if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                this.OnPropertyValueChanging(this, WHActivityType_LastUpdateDatetime, oldValue, value);				
				m_LastUpdateDatetime = value;
				this.OnPropertyValueChanged(this, WHActivityType_LastUpdateDatetime, oldValue, value);
            }
		}
		
        [Column(10, "LastUpdateUser",
		    "LastUpdateUser", "LastUpdateUser", "修改用户",
            RdbDataType.NVarChar, 20,
            -1, false, false, true, false, 
            1, 1, false, false, false, 
            null, FieldDomainType.Code)]
		public string LastUpdateUser
		{
			get
			{
				return m_LastUpdateUser;
			}
			set
			{
				if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                this.OnPropertyValueChanging(this, WHActivityType_LastUpdateUser, oldValue, value);				
				m_LastUpdateUser = value;
				this.OnPropertyValueChanged(this, WHActivityType_LastUpdateUser, oldValue, value);
            }
		}
		
		#endregion
		#region Public Properties ( FK PropertyRef )
        [FKColumnPair(2, "ActivityGroupCode", "ActivityGroupCode")]
        [System.Xml.Serialization.XmlIgnore]
		public WHActivityGroup ActivityGroupRef
		{ 
			get
			{
				// The referenced group is named "ActivityGroupRef" on read, and only when it has
				// no name yet, so a name set elsewhere is kept.
				if ( m_ActivityGroupRef != null && m_ActivityGroupRef.PropertyNameAsChild == null )
					m_ActivityGroupRef.PropertyNameAsChild = "ActivityGroupRef";
				return m_ActivityGroupRef;
			}
            set
            {
                // Assigning null only clears the cached group; ActivityGroupCode keeps its
                // previous value.
                if ( value != null )
                {
                    // The copy goes through the ActivityGroupCode setter, so it is change-tracked.
                    // For example, a group with code "G1" sets ActivityGroupCode to "G1" and
                    // raises events only if the value was different.
                    this.ActivityGroupCode = value.ActivityGroupCode;
                }
                m_ActivityGroupRef = value;
            }
		}
		/// <summary>
		/// When nothing is cached, this calls GetFKProperty("ActivityGroupRef") and then returns
		/// whatever m_ActivityGroupRef holds. A cached group is returned directly without that
		/// call, and null is returned if the field is still empty after it.
		/// </summary>
		public WHActivityGroup GetActivityGroupRef()
		{
			if ( m_ActivityGroupRef == null ) this.GetFKProperty("ActivityGroupRef");
			return m_ActivityGroupRef;
		}
		#endregion Public Properties ( FK PropertyRef )

    }
}
