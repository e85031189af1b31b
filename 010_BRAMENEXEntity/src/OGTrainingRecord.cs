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
		public const string OBJECT_NAME = "OGTrainingRecord";
		public const string OGTrainingRecord_TrainingRecordID = "TrainingRecordID";
		public const string OGTrainingRecord_EmployeeID = "EmployeeID";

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
				if (m_TrainingRecordID == null)
					m_TrainingRecordID = NewID();
				return m_TrainingRecordID;
			}
			set
			{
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
				OnPropertyValueChanging(this, OGTrainingRecord_EmployeeID, oldValue, value);
				m_EmployeeID = value;
				OnPropertyValueChanged(this, OGTrainingRecord_EmployeeID, oldValue, value);
			}
		}
	}
}
