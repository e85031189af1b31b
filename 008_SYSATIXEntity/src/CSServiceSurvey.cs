/*
 * Maps one row of the CSServiceSurvey table to an object whose seven properties mirror its
 * columns, keyed by BillNo. Every setter follows one sequence. It returns when the value is
 * unchanged, keeps the old value, calls OnPropertyValueChanging, stores the new value and then
 * calls OnPropertyValueChanged. Listeners on the base class therefore see each real change twice,
 * once before and once after. The string constants are the exact property names passed to those
 * calls, so they must stay in step with the properties.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A customer rating of one service bill; the scores are codes of CDServiceScoreView.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CSServiceSurvey", "CSServiceSurvey", "MsSqlServer", "服务满意度", false)]
	public class CSServiceSurvey : PersistenceEntity
	{
		/// <summary>
		/// OBJECT_NAME equals the class and table name. Each other constant equals one property
		/// name and is the only name that property's setter hands to the change notifications.
		/// </summary>
		public const string OBJECT_NAME = "CSServiceSurvey";
		public const string CSServiceSurvey_BillNo = "BillNo";
		public const string CSServiceSurvey_CommunicationScore = "CommunicationScore";
		public const string CSServiceSurvey_ServiceAttitudeScore = "ServiceAttitudeScore";
		public const string CSServiceSurvey_MaitainSkillScore = "MaitainSkillScore";
		public const string CSServiceSurvey_CustomerAdvice = "CustomerAdvice";
		public const string CSServiceSurvey_Remark = "Remark";
		public const string CSServiceSurvey_CreateDatetime = "CreateDatetime";

		/// <summary>
		/// Backing fields start at their defaults: null for every string and DateTime.MinValue for
		/// m_CreateDatetime. A new survey reports these values until it is assigned or loaded.
		/// </summary>
		private string m_BillNo;
		private string m_CommunicationScore;
		private string m_ServiceAttitudeScore;
		private string m_MaitainSkillScore;
		private string m_CustomerAdvice;
		private string m_Remark;
		private DateTime m_CreateDatetime;

		public CSServiceSurvey()
		{
		}

		/// <summary>
		/// 服务工单
		/// </summary>
		[Column(1, "", "BillNo", "BillNo", "服务工单", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string BillNo
		{
			get { return m_BillNo; }
			set
			{
				// String == compares text, not references, so assigning equal text, or null over
				// null, returns here and raises neither notification. Assigning an empty string
				// over null does count as a change and notifies.
				if (m_BillNo == value) return;
				// The old value is captured before the field is overwritten so that both
				// notifications can report the old and new pair.
				string oldValue = m_BillNo;
				// Changing runs before the assignment, so a handler that reads BillNo at this
				// point still sees the previous number.
				OnPropertyValueChanging(this, CSServiceSurvey_BillNo, oldValue, value);
				m_BillNo = value;
				OnPropertyValueChanged(this, CSServiceSurvey_BillNo, oldValue, value);
			}
		}

		/// <summary>
		/// 服务沟通
		/// </summary>
		[Column(2, "", "CommunicationScore", "CommunicationScore", "服务沟通", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CommunicationScore
		{
			get { return m_CommunicationScore; }
			set
			{
				// The score is stored as plain text: the setter checks it against no list of
				// codes, so any string, including null, is accepted.
				if (m_CommunicationScore == value) return;
				string oldValue = m_CommunicationScore;
				OnPropertyValueChanging(this, CSServiceSurvey_CommunicationScore, oldValue, value);
				m_CommunicationScore = value;
				OnPropertyValueChanged(this, CSServiceSurvey_CommunicationScore, oldValue, value);
			}
		}

		/// <summary>
		/// 服务态度
		/// </summary>
		[Column(3, "", "ServiceAttitudeScore", "ServiceAttitudeScore", "服务态度", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ServiceAttitudeScore
		{
			get { return m_ServiceAttitudeScore; }
			set
			{
				if (m_ServiceAttitudeScore == value) return;
				string oldValue = m_ServiceAttitudeScore;
				OnPropertyValueChanging(this, CSServiceSurvey_ServiceAttitudeScore, oldValue, value);
				m_ServiceAttitudeScore = value;
				OnPropertyValueChanged(this, CSServiceSurvey_ServiceAttitudeScore, oldValue, value);
			}
		}

		/// <summary>
		/// 维修技术
		/// </summary>
		[Column(4, "", "MaitainSkillScore", "MaitainSkillScore", "维修技术", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string MaitainSkillScore
		{
			get { return m_MaitainSkillScore; }
			set
			{
				if (m_MaitainSkillScore == value) return;
				string oldValue = m_MaitainSkillScore;
				OnPropertyValueChanging(this, CSServiceSurvey_MaitainSkillScore, oldValue, value);
				m_MaitainSkillScore = value;
				OnPropertyValueChanged(this, CSServiceSurvey_MaitainSkillScore, oldValue, value);
			}
		}

		/// <summary>
		/// 客户建议
		/// </summary>
		[Column(5, "", "CustomerAdvice", "CustomerAdvice", "客户建议", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CustomerAdvice
		{
			get { return m_CustomerAdvice; }
			set
			{
				if (m_CustomerAdvice == value) return;
				string oldValue = m_CustomerAdvice;
				OnPropertyValueChanging(this, CSServiceSurvey_CustomerAdvice, oldValue, value);
				m_CustomerAdvice = value;
				OnPropertyValueChanged(this, CSServiceSurvey_CustomerAdvice, oldValue, value);
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		[Column(6, "", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Remark
		{
			get { return m_Remark; }
			set
			{
				if (m_Remark == value) return;
				string oldValue = m_Remark;
				OnPropertyValueChanging(this, CSServiceSurvey_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this, CSServiceSurvey_Remark, oldValue, value);
			}
		}

		/// <summary>
		/// 填写时间
		/// </summary>
		[Column(7, "", "CreateDatetime", "CreateDatetime", "填写时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
		public DateTime CreateDatetime
		{
			// This is the only column here tagged FieldDomainType.InsertTime in its Column
			// attribute rather than None. The accessors themselves treat it like any other value.
			get { return m_CreateDatetime; }
			set
			{
				// DateTime == compares ticks only, so a value that differs just in Kind counts as
				// equal and is skipped. A new object holds DateTime.MinValue, so assigning
				// MinValue first raises nothing.
				if (m_CreateDatetime == value) return;
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, CSServiceSurvey_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, CSServiceSurvey_CreateDatetime, oldValue, value);
			}
		}
	}
}
