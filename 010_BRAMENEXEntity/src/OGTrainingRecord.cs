/*
 * A persisted 培训记录 row that belongs to one employee through EmployeeID and holds the training
 * term, times, content, result, status, approval and audit fields. Every setter follows one
 * pattern: return early when the new value equals the stored one, otherwise raise the changing
 * notification with the old and new values, write the field, then raise the changed notification.
 * TrainingRecordID alone differs, because its getter fills itself with NewID() the first time it
 * is read while still null. No setter checks length or range; the sizes appear only in the Column
 * attributes.
 */
namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 培训记录 of an employee: OGEmployees.TrainingRecordList, joined by EmployeeID.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OGTrainingRecord", "OGTrainingRecord", "MsSqlServer", "培训记录", false)]
	public class OGTrainingRecord : PersistenceEntity
	{
		/// <summary>
		/// OBJECT_NAME repeats the name given in the Table attribute. The other constants are the
		/// property names sent with change notifications, so each must stay equal to its property's
		/// name.
		/// </summary>
		public const string OBJECT_NAME = "OGTrainingRecord";
		public const string OGTrainingRecord_TrainingRecordID = "TrainingRecordID";
		public const string OGTrainingRecord_EmployeeID = "EmployeeID";

		/// <summary>
		/// Stays null until TrainingRecordID is read or set; the getter replaces null with NewID().
		/// </summary>
		private string m_TrainingRecordID;
		private string m_EmployeeID;

		public OGTrainingRecord()
		{
		}

		/// <summary>
		/// 培训记录编号
		/// </summary>
		[Column(1, "RowGuid", "TrainingRecordID", "TrainingRecordID", "培训记录编号", "VarChar", 50, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Guid)]
		public string TrainingRecordID
		{
			get
			{
				// Lazy key: the first read of a new record stores NewID(), and every later read
				// returns that same value, so a record never given an id still has a stable one.
				// The field is written directly, so no change notification fires for the generated
				// value.
				if (m_TrainingRecordID == null)
					m_TrainingRecordID = NewID();
				return m_TrainingRecordID;
			}
			set
			{
				// Setting null passes this guard when an id exists, so null is stored and
				// notified; the next read then generates a fresh id.
				if (m_TrainingRecordID == value) return;
				string oldValue = m_TrainingRecordID;
				OnPropertyValueChanging(this, OGTrainingRecord_TrainingRecordID, oldValue, value);
				m_TrainingRecordID = value;
				OnPropertyValueChanged(this, OGTrainingRecord_TrainingRecordID, oldValue, value);
			}
		}

		/// <summary>
		/// 员工代码
		/// </summary>
		[Column(2, "", "EmployeeID", "EmployeeID", "员工代码", "NVarChar", 18, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string EmployeeID
		{
			get { return m_EmployeeID; }
			set
			{
				if (m_EmployeeID == value) return;
				string oldValue = m_EmployeeID;
				// The changing notification runs before the field is written, so a handler that
				// reads EmployeeID at that point still sees oldValue; the changed notification
				// runs after the write.
				OnPropertyValueChanging(this, OGTrainingRecord_EmployeeID, oldValue, value);
				m_EmployeeID = value;
				OnPropertyValueChanged(this, OGTrainingRecord_EmployeeID, oldValue, value);
			}
		}

		#region members of the SYSATIX client (007)
		/// <summary>
		/// These constants name the remaining properties for change notifications, in the same
		/// order as Column ordinals 3 to 15.
		/// </summary>
		public const string OGTrainingRecord_TrainingTerm = "TrainingTerm";
		public const string OGTrainingRecord_StartTime = "StartTime";
		public const string OGTrainingRecord_EndTime = "EndTime";
		public const string OGTrainingRecord_TrainingContent = "TrainingContent";
		public const string OGTrainingRecord_TrainingResult = "TrainingResult";
		public const string OGTrainingRecord_Status = "Status";
		public const string OGTrainingRecord_Remark = "Remark";
		public const string OGTrainingRecord_ApprovalUser = "ApprovalUser";
		public const string OGTrainingRecord_ApprovalDatetime = "ApprovalDatetime";
		public const string OGTrainingRecord_CreateUser = "CreateUser";
		public const string OGTrainingRecord_CreateDatetime = "CreateDatetime";
		public const string OGTrainingRecord_LastUpdateUser = "LastUpdateUser";
		public const string OGTrainingRecord_LastUpdateDatetime = "LastUpdateDatetime";
		private string m_TrainingTerm;
		/// <summary>
		/// DateTime fields are value types, so a record never given a time holds default(DateTime)
		/// rather than null.
		/// </summary>
		private DateTime m_StartTime;
		private DateTime m_EndTime;
		private string m_TrainingContent;
		private string m_TrainingResult;
		private string m_Status;
		private string m_Remark;
		private string m_ApprovalUser;
		private DateTime m_ApprovalDatetime;
		/// <summary>
		/// CreateUser, CreateDatetime, LastUpdateUser and LastUpdateDatetime carry the InsertUser,
		/// InsertTime, UpdateUser and UpdateTime domains in their Column attributes, but their
		/// setters treat them like any other field.
		/// </summary>
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;

		/// <summary>
		/// 培训科目
		/// </summary>
		[Column(3, "", "TrainingTerm", "TrainingTerm", "培训科目", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TrainingTerm
		{
			get { return m_TrainingTerm; }
			set
			{
				// ApprovalUser and ApprovalDatetime are independent fields, and setting one never
				// touches the other.
				if (m_TrainingTerm == value) return;
				string oldValue = m_TrainingTerm;
				OnPropertyValueChanging(this, OGTrainingRecord_TrainingTerm, oldValue, value);
				m_TrainingTerm = value;
				OnPropertyValueChanged(this, OGTrainingRecord_TrainingTerm, oldValue, value);
			}
		}

		/// <summary>
		/// 培训开始时间
		/// </summary>
		[Column(4, "", "StartTime", "StartTime", "培训开始时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public DateTime StartTime
		{
			get { return m_StartTime; }
			set
			{
				// DateTime equality compares ticks only, so a Local and a Utc value with the same
				// ticks count as equal, and the assignment returns here without notifying.
				if (m_StartTime == value) return;
				DateTime oldValue = m_StartTime;
				OnPropertyValueChanging(this, OGTrainingRecord_StartTime, oldValue, value);
				m_StartTime = value;
				OnPropertyValueChanged(this, OGTrainingRecord_StartTime, oldValue, value);
			}
		}

		/// <summary>
		/// 培训结束时间
		/// </summary>
		[Column(5, "", "EndTime", "EndTime", "培训结束时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public DateTime EndTime
		{
			get { return m_EndTime; }
			set
			{
				// Nothing compares EndTime with StartTime, so an end before the start is stored
				// exactly as given.
				if (m_EndTime == value) return;
				DateTime oldValue = m_EndTime;
				OnPropertyValueChanging(this, OGTrainingRecord_EndTime, oldValue, value);
				m_EndTime = value;
				OnPropertyValueChanged(this, OGTrainingRecord_EndTime, oldValue, value);
			}
		}

		/// <summary>
		/// 培训内容
		/// </summary>
		[Column(6, "", "TrainingContent", "TrainingContent", "培训内容", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TrainingContent
		{
			get { return m_TrainingContent; }
			set
			{
				if (m_TrainingContent == value) return;
				string oldValue = m_TrainingContent;
				OnPropertyValueChanging(this, OGTrainingRecord_TrainingContent, oldValue, value);
				m_TrainingContent = value;
				OnPropertyValueChanged(this, OGTrainingRecord_TrainingContent, oldValue, value);
			}
		}

		/// <summary>
		/// 培训结果
		/// </summary>
		[Column(7, "", "TrainingResult", "TrainingResult", "培训结果", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TrainingResult
		{
			get { return m_TrainingResult; }
			set
			{
				if (m_TrainingResult == value) return;
				string oldValue = m_TrainingResult;
				OnPropertyValueChanging(this, OGTrainingRecord_TrainingResult, oldValue, value);
				m_TrainingResult = value;
				OnPropertyValueChanged(this, OGTrainingRecord_TrainingResult, oldValue, value);
			}
		}

		/// <summary>
		/// 数据状态
		/// </summary>
		[Column(8, "", "Status", "Status", "数据状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Status
		{
			get { return m_Status; }
			set
			{
				// Status is plain text: any string, including null or empty, is accepted and
				// notified when it differs from the stored one.
				if (m_Status == value) return;
				string oldValue = m_Status;
				OnPropertyValueChanging(this, OGTrainingRecord_Status, oldValue, value);
				m_Status = value;
				OnPropertyValueChanged(this, OGTrainingRecord_Status, oldValue, value);
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		[Column(9, "", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Remark
		{
			get { return m_Remark; }
			set
			{
				if (m_Remark == value) return;
				string oldValue = m_Remark;
				OnPropertyValueChanging(this, OGTrainingRecord_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this, OGTrainingRecord_Remark, oldValue, value);
			}
		}

		/// <summary>
		/// 审核人
		/// </summary>
		[Column(10, "", "ApprovalUser", "ApprovalUser", "审核人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ApprovalUser
		{
			get { return m_ApprovalUser; }
			set
			{
				if (m_ApprovalUser == value) return;
				string oldValue = m_ApprovalUser;
				OnPropertyValueChanging(this, OGTrainingRecord_ApprovalUser, oldValue, value);
				m_ApprovalUser = value;
				OnPropertyValueChanged(this, OGTrainingRecord_ApprovalUser, oldValue, value);
			}
		}

		/// <summary>
		/// 审核日期
		/// </summary>
		[Column(11, "", "ApprovalDatetime", "ApprovalDatetime", "审核日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public DateTime ApprovalDatetime
		{
			get { return m_ApprovalDatetime; }
			set
			{
				// Assigning an equal time again returns here without notifications, so repeated
				// writes of one value leave listeners untouched.
				if (m_ApprovalDatetime == value) return;
				DateTime oldValue = m_ApprovalDatetime;
				OnPropertyValueChanging(this, OGTrainingRecord_ApprovalDatetime, oldValue, value);
				m_ApprovalDatetime = value;
				OnPropertyValueChanged(this, OGTrainingRecord_ApprovalDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// 创建用户
		/// </summary>
		[Column(12, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
		public string CreateUser
		{
			get { return m_CreateUser; }
			set
			{
				if (m_CreateUser == value) return;
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this, OGTrainingRecord_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, OGTrainingRecord_CreateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		[Column(13, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
		public DateTime CreateDatetime
		{
			get { return m_CreateDatetime; }
			set
			{
				// The order is guard, changing, write, changed. Moving the write before the
				// changing call would hand the changing handlers the new value as the current one.
				if (m_CreateDatetime == value) return;
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, OGTrainingRecord_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, OGTrainingRecord_CreateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// 修改用户
		/// </summary>
		[Column(14, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
		public string LastUpdateUser
		{
			get { return m_LastUpdateUser; }
			set
			{
				if (m_LastUpdateUser == value) return;
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this, OGTrainingRecord_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, OGTrainingRecord_LastUpdateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 修改日期
		/// </summary>
		[Column(15, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
		public DateTime LastUpdateDatetime
		{
			get { return m_LastUpdateDatetime; }
			set
			{
				// Like every setter here, this notifies once per actual change: setting A, then A
				// again, then B raises two pairs of notifications.
				if (m_LastUpdateDatetime == value) return;
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, OGTrainingRecord_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, OGTrainingRecord_LastUpdateDatetime, oldValue, value);
			}
		}
		#endregion
	}
}
