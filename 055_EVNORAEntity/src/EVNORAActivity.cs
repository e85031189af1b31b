/*
 * Maps one activity row to an object whose scalar columns raise change notifications, and links it
 * to its process, its assignment rule and two rule collections. Each scalar setter returns early
 * on an equal value; otherwise it calls OnPropertyValueChanging and OnPropertyValueChanged around
 * the write, passing the old value, the new value and the matching name constant. The process link
 * copies its ProcessID into this entity, while the assignment rule takes this entity's ActivityID.
 * Navigation getters create or tag children with the property name they sit under.
 */
namespace EVNORA.Entity
{
	using System;
	using System.ComponentModel.Design;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;
	/// <summary>
	/// Defines an entity class for synchronizing data between object model and database table "EVNORAActivity".
	/// 业务活动
	/// </summary>
	[Table("TORLALIO", "EVNORAActivity", "EVNORAActivity", "MsSqlServer", "业务活动", false)]
	[Serializable()]
	public class EVNORAActivity : PersistenceEntity
	{
		/// <summary>
		/// Each constant is the name passed to the change notifications and equals its property's
		/// name.
		/// </summary>
		public const string OBJECT_NAME = "EVNORAActivity";
		public const string EVNORAActivity_ActivityID = "ActivityID";
		public const string EVNORAActivity_ProcessID = "ProcessID";
		public const string EVNORAActivity_ActivityName = "ActivityName";
		public const string EVNORAActivity_RuleApplied = "RuleApplied";
		public const string EVNORAActivity_ExternalMerageAPI = "ExternalMerageAPI";
		public const string EVNORAActivity_ExternalPostAPI = "ExternalPostAPI";
		public const string EVNORAActivity_ActivityType = "ActivityType";
		public const string EVNORAActivity_ORMerageFlag = "ORMerageFlag";
		public const string EVNORAActivity_VotesNeededNum = "VotesNeededNum";
		public const string EVNORAActivity_AutoExecutiveAPI = "AutoExecutiveAPI";

		public EVNORAActivity()
		{
		}

		#region "私有成员"

		/// <summary>
		/// Scalar fields change only through their setters, so each change after construction
		/// raises both notifications; m_AssgnRule is also overwritten by GetAssgnRule.
		/// </summary>
		private int m_ActivityID;
		private int m_ProcessID;
		private string m_ActivityName;
		private string m_RuleApplied;
		private string m_ExternalMerageAPI;
		private string m_ExternalPostAPI;
		private string m_ActivityType;
		private string m_ORMerageFlag;
		private int m_VotesNeededNum;
		private string m_AutoExecutiveAPI;
		private EVNORAProcess m_ProcessRef;	// 父过程定义
		private EVNORAAssgnRule m_AssgnRule;	// 分派规则
		private PersistenceCollection<EVNORADependRule> m_DependActivities;	// 前依赖活动
		private PersistenceCollection<EVNORAPostRule> m_PostActivities;	// 后转发活动
		#endregion

		#region "对外公开属性"

		[Column(1, "RowId", "ActivityID", "ActivityID", "业务活动", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Int)]
		public int ActivityID
		{
			get { return m_ActivityID; }
			set { 
				// Assigning the current value, e.g. 5 when ActivityID is already 5, returns here
				// and raises no notification.
				if (m_ActivityID == value)
					return;
				int oldVal = m_ActivityID;
				// Changing fires before the field is written and Changed after, so a Changing
				// handler reading the property still sees the old value, e.g. 3 while moving to 8.
				OnPropertyValueChanging(this, EVNORAActivity_ActivityID, oldVal, value);
				m_ActivityID = value; 
				OnPropertyValueChanged(this, EVNORAActivity_ActivityID, oldVal, value);
			}
		}

		[Column(2, "RowId", "ProcessID", "ProcessID", "业务过程", "Int", -1, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.Int)]
		public int ProcessID
		{
			get { return m_ProcessID; }
			set { 
				if (m_ProcessID == value)
					return;
				int oldVal = m_ProcessID;
				OnPropertyValueChanging(this, EVNORAActivity_ProcessID, oldVal, value);
				m_ProcessID = value; 
				OnPropertyValueChanged(this, EVNORAActivity_ProcessID, oldVal, value);
			}
		}

		[Column(3, "", "ActivityName", "ActivityName", "活动名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string ActivityName
		{
			get { return m_ActivityName; }
			set { 
				// String == compares content, so setting a new "Plan" string over an existing
				// "Plan" raises nothing.
				if (m_ActivityName == value)
					return;
				string oldVal = m_ActivityName;
				OnPropertyValueChanging(this, EVNORAActivity_ActivityName, oldVal, value);
				m_ActivityName = value; 
				OnPropertyValueChanged(this, EVNORAActivity_ActivityName, oldVal, value);
			}
		}

		[Column(4, "", "RuleApplied", "RuleApplied", "规则判断准则", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string RuleApplied
		{
			get { return m_RuleApplied; }
			set { 
				if (m_RuleApplied == value)
					return;
				string oldVal = m_RuleApplied;
				OnPropertyValueChanging(this, EVNORAActivity_RuleApplied, oldVal, value);
				m_RuleApplied = value; 
				OnPropertyValueChanged(this, EVNORAActivity_RuleApplied, oldVal, value);
			}
		}

		[Column(5, "", "ExternalMerageAPI", "ExternalMerageAPI", "前依赖自定义接口", "VarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string ExternalMerageAPI
		{
			get { return m_ExternalMerageAPI; }
			set { 
				if (m_ExternalMerageAPI == value)
					return;
				string oldVal = m_ExternalMerageAPI;
				OnPropertyValueChanging(this, EVNORAActivity_ExternalMerageAPI, oldVal, value);
				m_ExternalMerageAPI = value; 
				OnPropertyValueChanged(this, EVNORAActivity_ExternalMerageAPI, oldVal, value);
			}
		}

		[Column(6, "", "ExternalPostAPI", "ExternalPostAPI", "后转发自定义接口", "VarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string ExternalPostAPI
		{
			get { return m_ExternalPostAPI; }
			set { 
				if (m_ExternalPostAPI == value)
					return;
				string oldVal = m_ExternalPostAPI;
				OnPropertyValueChanging(this, EVNORAActivity_ExternalPostAPI, oldVal, value);
				m_ExternalPostAPI = value; 
				OnPropertyValueChanged(this, EVNORAActivity_ExternalPostAPI, oldVal, value);
			}
		}

		[Column(7, "", "ActivityType", "ActivityType", "活动类型", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string ActivityType
		{
			get { return m_ActivityType; }
			set { 
				if (m_ActivityType == value)
					return;
				string oldVal = m_ActivityType;
				OnPropertyValueChanging(this, EVNORAActivity_ActivityType, oldVal, value);
				m_ActivityType = value; 
				OnPropertyValueChanged(this, EVNORAActivity_ActivityType, oldVal, value);
			}
		}

		[Column(8, "", "ORMerageFlag", "ORMerageFlag", "或汇聚条件", "VarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string ORMerageFlag
		{
			get { return m_ORMerageFlag; }
			set { 
				if (m_ORMerageFlag == value)
					return;
				string oldVal = m_ORMerageFlag;
				OnPropertyValueChanging(this, EVNORAActivity_ORMerageFlag, oldVal, value);
				m_ORMerageFlag = value; 
				OnPropertyValueChanged(this, EVNORAActivity_ORMerageFlag, oldVal, value);
			}
		}

		[Column(9, "", "VotesNeededNum", "VotesNeededNum", "投票汇聚数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public int VotesNeededNum
		{
			get { return m_VotesNeededNum; }
			set { 
				if (m_VotesNeededNum == value)
					return;
				int oldVal = m_VotesNeededNum;
				OnPropertyValueChanging(this, EVNORAActivity_VotesNeededNum, oldVal, value);
				m_VotesNeededNum = value; 
				OnPropertyValueChanged(this, EVNORAActivity_VotesNeededNum, oldVal, value);
			}
		}

		[Column(10, "", "AutoExecutiveAPI", "AutoExecutiveAPI", "自动调用执行体", "VarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string AutoExecutiveAPI
		{
			get { return m_AutoExecutiveAPI; }
			set { 
				if (m_AutoExecutiveAPI == value)
					return;
				string oldVal = m_AutoExecutiveAPI;
				OnPropertyValueChanging(this, EVNORAActivity_AutoExecutiveAPI, oldVal, value);
				m_AutoExecutiveAPI = value; 
				OnPropertyValueChanged(this, EVNORAActivity_AutoExecutiveAPI, oldVal, value);
			}
		}

		[XmlIgnore()]
		[FKColumnPair(2, "ProcessID", "ProcessID")]
		public EVNORAProcess ProcessRef
		{
			get { 
				// The label is set only while it is null, so an existing label is kept.
				if (m_ProcessRef!=null && m_ProcessRef.PropertyNameAsChild == null)
					m_ProcessRef.PropertyNameAsChild = "ProcessRef"; 
				return m_ProcessRef; 
			}
			set {
				// A process with ProcessID 7 sets ProcessID from, say, 3 to 7 through its setter,
				// raising both notifications before the reference is stored; null leaves ProcessID
				// unchanged.
				if (value != null)
				{
					this.ProcessID = value.ProcessID;
				}
				m_ProcessRef=value; 
			}
		}
		
		/// <summary>
		/// Calls GetFKProperty only when no process is cached and ignores its return value, so the
		/// result is whatever m_ProcessRef holds after that call.
		/// </summary>
		public EVNORAProcess GetProcessRef()
		{
			if (m_ProcessRef == null)
				GetFKProperty("ProcessRef");
			return m_ProcessRef;
		}
		
		/// <summary>
		/// Unlike ProcessRef, the rule takes its key from this activity rather than giving one.
		/// </summary>
		[FKColumnPair(1, "ActivityID", "ActivityID")]
		public EVNORAAssgnRule AssgnRule
		{
			get { 
			// Reading never yields null: a missing rule is replaced by a new one carrying the
			// current ActivityID, e.g. 12, and kept for later reads.
			if (m_AssgnRule == null) 
			{
				m_AssgnRule = new EVNORAAssgnRule();
				m_AssgnRule.ActivityID = this.ActivityID;
			}
			if (m_AssgnRule != null)
			{
				if (m_AssgnRule.ParentObject == null)
					m_AssgnRule.ParentObject = this;
				if (m_AssgnRule.PropertyNameAsChild == null)
					m_AssgnRule.PropertyNameAsChild = "AssgnRule";			
			}
				return m_AssgnRule; 
			}
			set {
				if (value != null)
				{
					// The key is copied only at assignment, so a later ActivityID change is not
					// pushed to the stored rule; assigning null makes the next read create a fresh
					// rule.
					value.ActivityID = this.ActivityID;
				}
				m_AssgnRule=value; 
			}
		}
		
		public EVNORAAssgnRule GetAssgnRule()
		{
			// Always replaces the cached rule; the cast throws if another type comes back, and a
			// null result becomes a new rule on the next AssgnRule read.
			m_AssgnRule = (EVNORAAssgnRule)GetFKProperty("AssgnRule");
			return m_AssgnRule;
		}
		
		/// <summary>
		/// The activity's ActivityID matches DependActivityID in EVNORADependRule rows.
		/// </summary>
		[FKColumnPair(3, "ActivityID", "DependActivityID")]
		[XmlArray("DependActivities"), XmlArrayItem("EVNORADependRule", typeof(EVNORADependRule))]
		public PersistenceCollection<EVNORADependRule> DependActivities
		{
			get { 
				// Created empty on first read so callers can add to it directly; Parent and label
				// are filled only while still null.
				if (m_DependActivities == null)
					m_DependActivities = new PersistenceCollection<EVNORADependRule>();
				if (m_DependActivities.Parent == null)
					m_DependActivities.Parent = this;
				if (m_DependActivities.PropertyNameAsChild == null)
					m_DependActivities.PropertyNameAsChild = "DependActivities";
				return m_DependActivities; 
			}
			set
			{
				// Stored as given; null makes the next read create an empty collection.
				m_DependActivities = value;
			}
		}
		
		/// <summary>
		/// The activity's ActivityID matches PostActivityID in EVNORAPostRule rows.
		/// </summary>
		[FKColumnPair(2, "ActivityID", "PostActivityID")]
		[XmlArray("PostActivities"), XmlArrayItem("EVNORAPostRule", typeof(EVNORAPostRule))]
		public PersistenceCollection<EVNORAPostRule> PostActivities
		{
			get { 
				// Same lazy creation as DependActivities, under the label "PostActivities".
				if (m_PostActivities == null)
					m_PostActivities = new PersistenceCollection<EVNORAPostRule>();
				if (m_PostActivities.Parent == null)
					m_PostActivities.Parent = this;
				if (m_PostActivities.PropertyNameAsChild == null)
					m_PostActivities.PropertyNameAsChild = "PostActivities";
				return m_PostActivities; 
			}
			set
			{
				m_PostActivities = value;
			}
		}
		
		#endregion
	}
}
