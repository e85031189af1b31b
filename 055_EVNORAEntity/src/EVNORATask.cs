/*
 * Holds a task queue entry with a serial number, a string entity identifier, the activity it
 * belongs to, a worker and a grantor, a string status and three timestamps. Each scalar setter
 * ignores an equal value. Otherwise it wraps the write between OnPropertyValueChanging and
 * OnPropertyValueChanged, both given the constant name and the old and new values. Activity,
 * Grantor and Worker hold objects next to their integer keys, and assigning one copies its
 * identifier into the key. GetActivity, GetGrantor and GetWorker call GetFKProperty only when no
 * object is held.
 */
namespace EVNORA.Entity
{
	using System;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using ALLATRO.Persistence;
	
	#region EVNORATask
	/// <summary>
	/// 任务队列
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "EVNORATask", "EVNORATask", "MsSqlServer", "任务队列", false)]
	public class EVNORATask : PersistenceEntity
	{
		#region Constants
		/// <summary>
		/// Notification names; each string equals the property name it labels.
		/// </summary>
		public const string OBJECT_NAME = "EVNORATask";
		public const string EVNORATask_TaskID = "TaskID";
		public const string EVNORATask_SearialNo = "SearialNo";
		public const string EVNORATask_EntityID = "EntityID";
		public const string EVNORATask_ActivityID = "ActivityID";
		public const string EVNORATask_WorkerID = "WorkerID";
		public const string EVNORATask_GrantorID = "GrantorID";
		public const string EVNORATask_TaskStatus = "TaskStatus";
		public const string EVNORATask_CreateTime = "CreateTime";
		public const string EVNORATask_AcceptedTime = "AcceptedTime";
		public const string EVNORATask_CompletedTime = "CompletedTime";
		#endregion

		#region Members
		private int m_TaskID;  //任务
		private int m_SearialNo;  //次序
		private string m_EntityID;  //业务实体标识
		private int m_ActivityID;  //业务活动
		private int m_WorkerID;  //执行人员
		private int m_GrantorID;  //授权人员
		private string m_TaskStatus;  //状态
		/// <summary>
		/// The three DateTime fields start as DateTime.MinValue, so an unset time reads as that
		/// value, not null.
		/// </summary>
		private System.DateTime m_CreateTime;  //创建时间
		private System.DateTime m_AcceptedTime;  //接受时间
		private System.DateTime m_CompletedTime;  //完成时间
		private EVNORAActivity m_Activity;
		private EVNORAStaff m_Grantor;
		/// <summary>
		/// Worker and Grantor are both EVNORAStaff objects, told apart only by which key they
		/// write.
		/// </summary>
		private EVNORAStaff m_Worker;
		#endregion

		#region Constructors
		public EVNORATask() {}
		#endregion

		#region Proeprties

		/// <summary>
		/// 任务
		/// </summary>
		[Column(1, "RowId", "TaskID", "TaskID", "任务", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Numeric)]
		public int TaskID
		{
			get { return m_TaskID; }
			set
			{
				// Setting TaskID to its current value returns here with no events; any other value
				// raises Changing with the old id, stores it, then raises Changed.
				if (m_TaskID == value) return;
				int oldValue = m_TaskID;
				OnPropertyValueChanging(this, EVNORATask_TaskID, oldValue, value);
				m_TaskID = value;
				OnPropertyValueChanged(this, EVNORATask_TaskID, oldValue, value);
			}
		}

		/// <summary>
		/// 次序
		/// </summary>
		[Column(2, "", "SearialNo", "SearialNo", "次序", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Integer)]
		public int SearialNo
		{
			get { return m_SearialNo; }
			set
			{
				if (m_SearialNo == value) return;
				int oldValue = m_SearialNo;
				OnPropertyValueChanging(this, EVNORATask_SearialNo, oldValue, value);
				m_SearialNo = value;
				OnPropertyValueChanged(this, EVNORATask_SearialNo, oldValue, value);
			}
		}

		/// <summary>
		/// 业务实体标识
		/// </summary>
		[Column(3, "", "EntityID", "EntityID", "业务实体标识", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Integer)]
		public string EntityID
		{
			get { return m_EntityID; }
			set
			{
				// EntityID is a string, so equality here is by content and null equals null.
				if (m_EntityID == value) return;
				string oldValue = m_EntityID;
				OnPropertyValueChanging(this, EVNORATask_EntityID, oldValue, value);
				m_EntityID = value;
				OnPropertyValueChanged(this, EVNORATask_EntityID, oldValue, value);
			}
		}

		/// <summary>
		/// 业务活动
		/// </summary>
		[Column(4, "RowId", "ActivityID", "ActivityID", "业务活动", "Int", -1, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Numeric)]
		public int ActivityID
		{
			get { return m_ActivityID; }
			set
			{
				if (m_ActivityID == value) return;
				int oldValue = m_ActivityID;
				OnPropertyValueChanging(this, EVNORATask_ActivityID, oldValue, value);
				m_ActivityID = value;
				OnPropertyValueChanged(this, EVNORATask_ActivityID, oldValue, value);
			}
		}

		/// <summary>
		/// 执行人员
		/// </summary>
		[Column(5, "RowId", "WorkerID", "WorkerID", "执行人员", "Int", -1, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Numeric)]
		public int WorkerID
		{
			get { return m_WorkerID; }
			set
			{
				if (m_WorkerID == value) return;
				int oldValue = m_WorkerID;
				OnPropertyValueChanging(this, EVNORATask_WorkerID, oldValue, value);
				m_WorkerID = value;
				OnPropertyValueChanged(this, EVNORATask_WorkerID, oldValue, value);
			}
		}

		/// <summary>
		/// 授权人员
		/// </summary>
		[Column(6, "RowId", "GrantorID", "GrantorID", "授权人员", "Int", -1, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Numeric)]
		public int GrantorID
		{
			get { return m_GrantorID; }
			set
			{
				if (m_GrantorID == value) return;
				int oldValue = m_GrantorID;
				OnPropertyValueChanging(this, EVNORATask_GrantorID, oldValue, value);
				m_GrantorID = value;
				OnPropertyValueChanged(this, EVNORATask_GrantorID, oldValue, value);
			}
		}

		/// <summary>
		/// 状态
		/// </summary>
		[Column(7, "", "TaskStatus", "TaskStatus", "状态", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Integer)]
		public string TaskStatus
		{
			get { return m_TaskStatus; }
			set
			{
				if (m_TaskStatus == value) return;
				string oldValue = m_TaskStatus;
				OnPropertyValueChanging(this, EVNORATask_TaskStatus, oldValue, value);
				m_TaskStatus = value;
				OnPropertyValueChanged(this, EVNORATask_TaskStatus, oldValue, value);
			}
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		[Column(8, "", "CreateTime", "CreateTime", "创建时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Integer)]
		public System.DateTime CreateTime
		{
			get { return m_CreateTime; }
			set
			{
				// DateTime == compares ticks only, so the same instant with a different Kind
				// counts as unchanged and is not stored.
				if (m_CreateTime == value) return;
				System.DateTime oldValue = m_CreateTime;
				OnPropertyValueChanging(this, EVNORATask_CreateTime, oldValue, value);
				m_CreateTime = value;
				OnPropertyValueChanged(this, EVNORATask_CreateTime, oldValue, value);
			}
		}

		/// <summary>
		/// 接受时间
		/// </summary>
		[Column(9, "", "AcceptedTime", "AcceptedTime", "接受时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Integer)]
		public System.DateTime AcceptedTime
		{
			get { return m_AcceptedTime; }
			set
			{
				if (m_AcceptedTime == value) return;
				System.DateTime oldValue = m_AcceptedTime;
				OnPropertyValueChanging(this, EVNORATask_AcceptedTime, oldValue, value);
				m_AcceptedTime = value;
				OnPropertyValueChanged(this, EVNORATask_AcceptedTime, oldValue, value);
			}
		}

		/// <summary>
		/// 完成时间
		/// </summary>
		[Column(10, "", "CompletedTime", "CompletedTime", "完成时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Integer)]
		public System.DateTime CompletedTime
		{
			get { return m_CompletedTime; }
			set
			{
				if (m_CompletedTime == value) return;
				System.DateTime oldValue = m_CompletedTime;
				OnPropertyValueChanging(this, EVNORATask_CompletedTime, oldValue, value);
				m_CompletedTime = value;
				OnPropertyValueChanged(this, EVNORATask_CompletedTime, oldValue, value);
			}
		}

		/// <summary>
		/// XmlIgnore keeps the activity object out of XML; only ActivityID is serialized with the
		/// task.
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(4, "ActivityID", "ActivityID")]
		public EVNORAActivity Activity
		{
			get
			{
				if (m_Activity != null && m_Activity.PropertyNameAsChild == null)
					m_Activity.PropertyNameAsChild = "Activity";
				return m_Activity;
			}
			set
			{
				// A null assignment clears only the object and leaves ActivityID unchanged, so the
				// key and the reference can disagree afterwards.
				if (value != null)
				{
					this.ActivityID = value.ActivityID;
				}
				m_Activity = value;
			}
		}
		public EVNORAActivity GetActivity()
		{
			// GetFKProperty receives the literal "Activity", the name of the property above;
			// m_Activity is returned as it stands after that call, possibly null.
			if (m_Activity == null)
				GetFKProperty("Activity");
			return m_Activity;
		}
		/// <summary>
		/// Grantor and Worker are matched by StaffID against GrantorID and WorkerID; their leading
		/// numbers 6 and 5 equal those keys' Column ordinals.
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(6, "StaffID", "GrantorID")]
		public EVNORAStaff Grantor
		{
			get
			{
				if (m_Grantor != null && m_Grantor.PropertyNameAsChild == null)
					m_Grantor.PropertyNameAsChild = "Grantor";
				return m_Grantor;
			}
			set
			{
				if (value != null)
				{
					// A staff member with StaffID 12 sets GrantorID to 12 through its setter,
					// raising its events before the object is stored; Worker does the same on
					// WorkerID.
					this.GrantorID = value.StaffID;
				}
				m_Grantor = value;
			}
		}
		public EVNORAStaff GetGrantor()
		{
			if (m_Grantor == null)
				GetFKProperty("Grantor");
			return m_Grantor;
		}
		[XmlIgnore]
		[FKColumnPair(5, "StaffID", "WorkerID")]
		public EVNORAStaff Worker
		{
			get
			{
				// The tag "Worker" is set only if the held staff object has none.
				if (m_Worker != null && m_Worker.PropertyNameAsChild == null)
					m_Worker.PropertyNameAsChild = "Worker";
				return m_Worker;
			}
			set
			{
				if (value != null)
				{
					this.WorkerID = value.StaffID;
				}
				m_Worker = value;
			}
		}
		public EVNORAStaff GetWorker()
		{
			// With no object held, GetFKProperty("Worker") is called, after which m_Worker is
			// returned as it stands.
			if (m_Worker == null)
				GetFKProperty("Worker");
			return m_Worker;
		}

		#endregion
	}
	#endregion
}
