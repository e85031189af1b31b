/*
 * Holds one task-assignment row as a persistence entity: four integer ID columns link it to an
 * activity, department, rule and team, and three string columns hold the assignment basis, method
 * and custom executor text. Each scalar setter skips equal values. Otherwise it raises
 * OnPropertyValueChanging, stores the value, then raises OnPropertyValueChanged, passing the
 * property-name constant with the old and new values. The four object properties wrap cached
 * related entities. Assigning one copies its key into the matching ID column through that setter,
 * and the Get methods ask the base class to fetch a missing reference by property name.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace EVNORA.Entity
{
	/// <summary>
	/// 任务指派(EVNORAAssgnRule) is an object of the entity type.
	/// </summary>
	[global::ALLATRO.Persistence.TableAttribute("TORLALIO", "EVNORAAssgnRule", "EVNORAAssgnRule", "MsSqlServer", "任务指派", false)]
	[Serializable]
	public class EVNORAAssgnRule : PersistenceEntity 
	{
		/// <summary>
		/// Equals both the class name and the table name given in the TableAttribute above.
		/// </summary>
		public const string OBJECT_NAME = "EVNORAAssgnRule";

		/// <summary>
		/// Each constant equals its property's name and is the name passed to both change events,
		/// so handlers can compare the reported name against these constants.
		/// </summary>
		public const string EVNORAAssgnRule_ActivityID = "ActivityID";		// 业务活动
		public const string EVNORAAssgnRule_DepartmentID = "DepartmentID";		// 部门
		public const string EVNORAAssgnRule_RuleID = "RuleID";		// 角色
		public const string EVNORAAssgnRule_TeamID = "TeamID";		// 团队
		public const string EVNORAAssgnRule_BasedOn = "BasedOn";		// 指派基准
		public const string EVNORAAssgnRule_Method = "Method";		// 指派方法
		public const string EVNORAAssgnRule_ExternalFunction = "ExternalFunction";		// 自定义执行程序

		/// <summary>
		/// Fields start at 0 or null, so on a new object a setter given that same value returns
		/// early and raises no events.
		/// </summary>
		private	int	m_ActivityID;		// 业务活动
		private	int	m_DepartmentID;		// 部门
		private	int	m_RuleID;		// 角色
		private	int	m_TeamID;		// 团队
		private	string	m_BasedOn;		// 指派基准
		private	string	m_Method;		// 指派方法
		private	string	m_ExternalFunction;		// 自定义执行程序

		private EVNORARule m_Rule;
		private EVNORADepartment m_Department;
		private EVNORATeam m_Team;
		private EVNORAActivity m_Activity;
      
		public EVNORAAssgnRule()
		{}

		#region 属性

		/// <summary>
		/// ActivityID is the only column here flagged the same way as the key columns of
		/// EVNORAStaffRule.
		/// </summary>
		[global::ALLATRO.Persistence.ColumnAttribute(1, "RowId", "ActivityID", "ActivityID", "业务活动", "Int", -1, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.ID_INT)]
		public int ActivityID
		{
			get { return m_ActivityID; }
			set
			{
				// The early return means assigning the current value raises neither event; on a
				// fresh object, ActivityID = 0 is such a no-op.
				if (m_ActivityID == value)
					return;

				// The old value is kept so both events receive it. Changing fires while the field
				// still holds the old value, and Changed fires only after the new value is stored.
				int oldValue = m_ActivityID;
				this.OnPropertyValueChanging(this, EVNORAAssgnRule_ActivityID, (object)oldValue, (object)value);
				m_ActivityID = value;
				this.OnPropertyValueChanged(this, EVNORAAssgnRule_ActivityID, (object)oldValue, (object)value);
			}
		}
		/// <summary>
		/// The ordinal 2 here reappears as the first argument of the Department
		/// FKColumnPairAttribute; the same pairing holds for ActivityID (1), RuleID (3) and TeamID
		/// (4).
		/// </summary>
		[global::ALLATRO.Persistence.ColumnAttribute(2, "RowId", "DepartmentID", "DepartmentID", "部门", "Int", -1, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.ID_INT)]
		public int DepartmentID
		{
			get { return m_DepartmentID; }
			set
			{
				if (m_DepartmentID == value)
					return;

				int oldValue = m_DepartmentID;
				this.OnPropertyValueChanging(this, EVNORAAssgnRule_DepartmentID, (object)oldValue, (object)value);
				m_DepartmentID = value;
				this.OnPropertyValueChanged(this, EVNORAAssgnRule_DepartmentID, (object)oldValue, (object)value);
			}
		}
		[global::ALLATRO.Persistence.ColumnAttribute(3, "RowId", "RuleID", "RuleID", "角色", "Int", -1, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.ID_INT)]
		public int RuleID
		{
			get { return m_RuleID; }
			set
			{
				if (m_RuleID == value)
					return;

				int oldValue = m_RuleID;
				this.OnPropertyValueChanging(this, EVNORAAssgnRule_RuleID, (object)oldValue, (object)value);
				m_RuleID = value;
				this.OnPropertyValueChanged(this, EVNORAAssgnRule_RuleID, (object)oldValue, (object)value);
			}
		}
		[global::ALLATRO.Persistence.ColumnAttribute(4, "RowId", "TeamID", "TeamID", "团队", "Int", -1, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.ID_INT)]
		public int TeamID
		{
			get { return m_TeamID; }
			set
			{
				if (m_TeamID == value)
					return;

				int oldValue = m_TeamID;
				this.OnPropertyValueChanging(this, EVNORAAssgnRule_TeamID, (object)oldValue, (object)value);
				m_TeamID = value;
				this.OnPropertyValueChanged(this, EVNORAAssgnRule_TeamID, (object)oldValue, (object)value);
			}
		}
		/// <summary>
		/// The three string columns are declared VarChar with sizes 50, 50 and 255, but the setters
		/// do no length check, so longer text is stored in the field unchanged.
		/// </summary>
		[global::ALLATRO.Persistence.ColumnAttribute(5, "", "BasedOn", "BasedOn", "指派基准", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.OPERATION_DATE)]
		public string BasedOn
		{
			get { return m_BasedOn; }
			set
			{
				// String == compares text, so assigning equal text raises no events, while null
				// and an empty string count as different and do fire them.
				if (m_BasedOn == value)
					return;

				string oldValue = m_BasedOn;
				this.OnPropertyValueChanging(this, EVNORAAssgnRule_BasedOn, (object)oldValue, (object)value);
				m_BasedOn = value;
				this.OnPropertyValueChanged(this, EVNORAAssgnRule_BasedOn, (object)oldValue, (object)value);
			}
		}
		[global::ALLATRO.Persistence.ColumnAttribute(6, "", "Method", "Method", "指派方法", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.OPERATION_DATE)]
		public string Method
		{
			get { return m_Method; }
			set
			{
				if (m_Method == value)
					return;

				string oldValue = m_Method;
				this.OnPropertyValueChanging(this, EVNORAAssgnRule_Method, (object)oldValue, (object)value);
				m_Method = value;
				this.OnPropertyValueChanged(this, EVNORAAssgnRule_Method, (object)oldValue, (object)value);
			}
		}
		[global::ALLATRO.Persistence.ColumnAttribute(7, "", "ExternalFunction", "ExternalFunction", "自定义执行程序", "VarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.OPERATION_DATE)]
		public string ExternalFunction
		{
			get { return m_ExternalFunction; }
			set
			{
				if (m_ExternalFunction == value)
					return;

				string oldValue = m_ExternalFunction;
				this.OnPropertyValueChanging(this, EVNORAAssgnRule_ExternalFunction, (object)oldValue, (object)value);
				m_ExternalFunction = value;
				this.OnPropertyValueChanged(this, EVNORAAssgnRule_ExternalFunction, (object)oldValue, (object)value);
			}
		}

		#endregion //属性

		#region 对象属性

		/// <summary>
		/// 角色(Rule) is an object property of the ObjectType:EVNORARule.
		/// </summary>
		[XmlIgnore]
		[global::ALLATRO.Persistence.FKColumnPairAttribute(3, "RuleID", "RuleID")]
		public EVNORARule Rule
		{
			// XmlIgnore keeps this and the other three references out of XML output, so serialized
			// data carries only the integer ID columns.
			get
			{ 
				// The getter never loads anything: it returns the cached reference or null. It
				// tags an existing object with the name "Rule" only when no child-property name is
				// set, leaving a name set elsewhere untouched.
				if( m_Rule != null && m_Rule.PropertyNameAsChild == null)   m_Rule.PropertyNameAsChild = "Rule";  
				return m_Rule;
			}
			set 
			{
				// A null assignment clears only the reference, and RuleID keeps its value. A
				// non-null one first goes through the RuleID setter, whose events are skipped when
				// the IDs already match, and only then replaces m_Rule, so handlers still see the
				// old reference.
				if (value != null)
				{
					this.RuleID = value.RuleID;
				}
				m_Rule = value;
			}
		}

		public EVNORARule GetRule()
		{
			// GetFKProperty is called only while the field is null, so once a Rule is cached,
			// later calls skip it; the return value is whatever m_Rule holds afterwards.
			if(m_Rule == null)   base.GetFKProperty("Rule");
			return m_Rule;
		}

		/// <summary>
		/// 部门(Department) is an object property of the ObjectType:EVNORADepartment.
		/// </summary>
		[XmlIgnore]
		[global::ALLATRO.Persistence.FKColumnPairAttribute(2, "DepartmentID", "DepartmentID")]
		public EVNORADepartment Department
		{
			get
			{ 
				if( m_Department != null && m_Department.PropertyNameAsChild == null)   m_Department.PropertyNameAsChild = "Department";  
				return m_Department;
			}
			set 
			{
				if (value != null)
				{
					// Example: assigning a department whose DepartmentID is 12 to an assignment
					// holding 5 fires both events for "DepartmentID" with 5 and 12, then caches
					// the object.
					this.DepartmentID = value.DepartmentID;
				}
				m_Department = value;
			}
		}

		public EVNORADepartment GetDepartment()
		{
			if(m_Department == null)   base.GetFKProperty("Department");
			return m_Department;
		}

		/// <summary>
		/// 团队(Team) is an object property of the ObjectType:EVNORATeam.
		/// </summary>
		[XmlIgnore]
		[global::ALLATRO.Persistence.FKColumnPairAttribute(4, "TeamID", "TeamID")]
		public EVNORATeam Team
		{
			get
			{ 
				if( m_Team != null && m_Team.PropertyNameAsChild == null)   m_Team.PropertyNameAsChild = "Team";  
				return m_Team;
			}
			set 
			{
				if (value != null)
				{
					// Same key copy as Rule and Department, here reading the team's own TeamID
					// into this row's TeamID.
					this.TeamID = value.TeamID;
				}
				m_Team = value;
			}
		}

		public EVNORATeam GetTeam()
		{
			if(m_Team == null)   base.GetFKProperty("Team");
			return m_Team;
		}

		/// <summary>
		/// 业务活动(Activity) is an object property of the ObjectType:EVNORAActivity.
		/// </summary>
		[XmlIgnore]
		[global::ALLATRO.Persistence.FKColumnPairAttribute(1, "ActivityID", "ActivityID")]
		public EVNORAActivity Activity
		{
			get
			{ 
				if( m_Activity != null && m_Activity.PropertyNameAsChild == null)   m_Activity.PropertyNameAsChild = "Activity";  
				return m_Activity;
			}
			set 
			{
				if (value != null)
				{
					this.ActivityID = value.ActivityID;
				}
				m_Activity = value;
			}
		}

		public EVNORAActivity GetActivity()
		{
			// After a fetch has filled the field, a second call returns the cached activity
			// without calling the base class again.
			if(m_Activity == null)   base.GetFKProperty("Activity");
			return m_Activity;
		}


		#endregion //对象属性

	}
}
