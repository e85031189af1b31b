/*
 * Holds one dependency row that links a current activity to the activity it depends on, with a
 * string status, mapped to a table through the Table and Column attributes. A scalar setter skips
 * a value equal to the stored one. Otherwise it raises OnPropertyValueChanging with the old and
 * new values, stores the value, then raises OnPropertyValueChanged. Assigning either
 * EVNORAActivity link copies that activity's ActivityID into the matching key.
 */
namespace EVNORA.Entity
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using ALLATRO.Persistence;
	
	#region EVNORADependRule
	/// <summary>
	/// 前依赖规则
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "EVNORADependRule", "EVNORADependRule", "MsSqlServer", "前依赖规则", false)]
	public class EVNORADependRule : PersistenceEntity
	{
		#region Constants
		/// <summary>
		/// Names passed to the change notifications; each string equals the property it labels.
		/// </summary>
		public const string OBJECT_NAME = "EVNORADependRule";
		public const string EVNORADependRule_DependID = "DependID";
		public const string EVNORADependRule_ActivityID = "ActivityID";
		public const string EVNORADependRule_DependActivityID = "DependActivityID";
		public const string EVNORADependRule_DepentStatus = "DepentStatus";
		#endregion

		#region Members
		private int m_DependID;  //前依赖规则
		private int m_ActivityID;  //当活动
		private int m_DependActivityID;  //依赖活动
		private string m_DepentStatus;  //依赖状态
		/// <summary>
		/// Both links target EVNORAActivity: DependActivity is keyed by DependActivityID and
		/// CurrentActivity by ActivityID, each paired with the target's ActivityID.
		/// </summary>
		private EVNORAActivity m_DependActivity;
		private EVNORAActivity m_CurrentActivity;
		#endregion

		#region Constructors
		public EVNORADependRule() {}
		#endregion

		#region Proeprties

		/// <summary>
		/// 前依赖规则
		/// </summary>
		[Column(1, "RowId", "DependID", "DependID", "前依赖规则", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Numeric)]
		public int DependID
		{
			get { return m_DependID; }
			set
			{
				// An equal value returns here, so a no-op assignment raises neither event;
				// oldValue is read before the write so both events see the prior value.
				if (m_DependID == value) return;
				int oldValue = m_DependID;
				OnPropertyValueChanging(this, EVNORADependRule_DependID, oldValue, value);
				m_DependID = value;
				OnPropertyValueChanged(this, EVNORADependRule_DependID, oldValue, value);
			}
		}

		/// <summary>
		/// 当活动
		/// </summary>
		[Column(2, "RowId", "ActivityID", "ActivityID", "当活动", "Int", -1, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Numeric)]
		public int ActivityID
		{
			get { return m_ActivityID; }
			set
			{
				if (m_ActivityID == value) return;
				int oldValue = m_ActivityID;
				OnPropertyValueChanging(this, EVNORADependRule_ActivityID, oldValue, value);
				m_ActivityID = value;
				OnPropertyValueChanged(this, EVNORADependRule_ActivityID, oldValue, value);
			}
		}

		/// <summary>
		/// 依赖活动
		/// </summary>
		[Column(3, "RowId", "DependActivityID", "DependActivityID", "依赖活动", "Int", -1, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.Numeric)]
		public int DependActivityID
		{
			get { return m_DependActivityID; }
			set
			{
				if (m_DependActivityID == value) return;
				int oldValue = m_DependActivityID;
				OnPropertyValueChanging(this, EVNORADependRule_DependActivityID, oldValue, value);
				m_DependActivityID = value;
				OnPropertyValueChanged(this, EVNORADependRule_DependActivityID, oldValue, value);
			}
		}

		/// <summary>
		/// 依赖状态
		/// </summary>
		[Column(4, "", "DepentStatus", "DepentStatus", "依赖状态", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Integer)]
		public string DepentStatus
		{
			get { return m_DepentStatus; }
			set
			{
				// String == compares contents, so an equal string, or null over null, raises
				// nothing.
				if (m_DepentStatus == value) return;
				string oldValue = m_DepentStatus;
				OnPropertyValueChanging(this, EVNORADependRule_DepentStatus, oldValue, value);
				m_DepentStatus = value;
				OnPropertyValueChanged(this, EVNORADependRule_DepentStatus, oldValue, value);
			}
		}

		[XmlIgnore]
		[FKColumnPair(3, "ActivityID", "DependActivityID")]
		public EVNORAActivity DependActivity
		{
			get
			{
				// The held activity gets this link's name only when it has none, so an existing
				// tag is kept.
				if (m_DependActivity != null && m_DependActivity.PropertyNameAsChild == null)
					m_DependActivity.PropertyNameAsChild = "DependActivity";
				return m_DependActivity;
			}
			set
			{
				// A null assignment only clears the object and DependActivityID keeps its old
				// value. An activity whose ActivityID is 7 writes 7 through the DependActivityID
				// setter, raising its events before the object is stored.
				if (value != null)
				{
					this.DependActivityID = value.ActivityID;
				}
				m_DependActivity = value;
			}
		}
		public EVNORAActivity GetDependActivity()
		{
			// With no object held, GetFKProperty gets the property's own name; the field is then
			// returned as it stands, possibly still null.
			if (m_DependActivity == null)
				GetFKProperty("DependActivity");
			return m_DependActivity;
		}
		[XmlIgnore]
		[FKColumnPair(2, "ActivityID", "ActivityID")]
		public EVNORAActivity CurrentActivity
		{
			get
			{
				if (m_CurrentActivity != null && m_CurrentActivity.PropertyNameAsChild == null)
					m_CurrentActivity.PropertyNameAsChild = "CurrentActivity";
				return m_CurrentActivity;
			}
			set
			{
				if (value != null)
				{
					this.ActivityID = value.ActivityID;
				}
				m_CurrentActivity = value;
			}
		}
		public EVNORAActivity GetCurrentActivity()
		{
			if (m_CurrentActivity == null)
				GetFKProperty("CurrentActivity");
			return m_CurrentActivity;
		}

		#endregion
	}
	#endregion
}
