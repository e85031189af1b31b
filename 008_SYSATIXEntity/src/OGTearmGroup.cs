/*
 * Carries one team row as six string properties, each stored in its own private field behind the
 * same setter pattern. An unchanged value returns at once; otherwise the base class is told of the
 * change before and after the field is written. No property reads another, so the fields are
 * independent and may be set in any order. Nothing here checks SuperTearm, OfficeCode or
 * CompanyCode against any other row; they are plain strings.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A team of the staff of a company; SuperTearm is the team it reports to.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OGTearmGroup", "OGTearmGroup", "MsSqlServer", "团队", false)]
	public class OGTearmGroup : PersistenceEntity
	{
		public const string OBJECT_NAME = "OGTearmGroup";
		/// <summary>
		/// Each constant is the name handed to the change notifications for its property; renaming
		/// a property without its constant would report changes under the old name.
		/// </summary>
		public const string OGTearmGroup_TeamID = "TeamID";
		public const string OGTearmGroup_SuperTearm = "SuperTearm";
		public const string OGTearmGroup_OfficeCode = "OfficeCode";
		public const string OGTearmGroup_TeamName = "TeamName";
		public const string OGTearmGroup_TeamDescription = "TeamDescription";
		public const string OGTearmGroup_CompanyCode = "CompanyCode";

		/// <summary>
		/// All six fields start as null, since the constructor assigns nothing.
		/// </summary>
		private string m_TeamID;
		private string m_SuperTearm;
		private string m_OfficeCode;
		private string m_TeamName;
		private string m_TeamDescription;
		private string m_CompanyCode;

		public OGTearmGroup()
		{
		}

		/// <summary>
		/// 团队代码
		/// </summary>
		[Column(1, "", "TeamID", "TeamID", "团队代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TeamID
		{
			get { return m_TeamID; }
			set
			{
				// String == compares by value and case, so setting "T1" over "t1" fires both
				// notifications, while null over null, or the same text again, fires none.
				if (m_TeamID == value) return;
				string oldValue = m_TeamID;
				// Raised while m_TeamID still holds the old value, so a handler that reads TeamID
				// here still sees oldValue.
				OnPropertyValueChanging(this, OGTearmGroup_TeamID, oldValue, value);
				m_TeamID = value;
				// Raised after the write, so TeamID already returns the new value.
				OnPropertyValueChanged(this, OGTearmGroup_TeamID, oldValue, value);
			}
		}

		/// <summary>
		/// 主管团队
		/// </summary>
		[Column(2, "", "SuperTearm", "SuperTearm", "主管团队", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string SuperTearm
		{
			get { return m_SuperTearm; }
			set
			{
				// SuperTearm is compared only with its own old value; setting it equal to TeamID,
				// even on the same instance, is not rejected here.
				if (m_SuperTearm == value) return;
				string oldValue = m_SuperTearm;
				OnPropertyValueChanging(this, OGTearmGroup_SuperTearm, oldValue, value);
				m_SuperTearm = value;
				OnPropertyValueChanged(this, OGTearmGroup_SuperTearm, oldValue, value);
			}
		}

		/// <summary>
		/// 机构代码
		/// </summary>
		[Column(3, "", "OfficeCode", "OfficeCode", "机构代码", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string OfficeCode
		{
			get { return m_OfficeCode; }
			set
			{
				if (m_OfficeCode == value) return;
				string oldValue = m_OfficeCode;
				OnPropertyValueChanging(this, OGTearmGroup_OfficeCode, oldValue, value);
				m_OfficeCode = value;
				OnPropertyValueChanged(this, OGTearmGroup_OfficeCode, oldValue, value);
			}
		}

		/// <summary>
		/// 团队名称
		/// </summary>
		[Column(4, "", "TeamName", "TeamName", "团队名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TeamName
		{
			get { return m_TeamName; }
			set
			{
				if (m_TeamName == value) return;
				string oldValue = m_TeamName;
				OnPropertyValueChanging(this, OGTearmGroup_TeamName, oldValue, value);
				m_TeamName = value;
				OnPropertyValueChanged(this, OGTearmGroup_TeamName, oldValue, value);
			}
		}

		/// <summary>
		/// 团队职责
		/// </summary>
		[Column(5, "", "TeamDescription", "TeamDescription", "团队职责", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TeamDescription
		{
			get { return m_TeamDescription; }
			set
			{
				if (m_TeamDescription == value) return;
				string oldValue = m_TeamDescription;
				OnPropertyValueChanging(this, OGTearmGroup_TeamDescription, oldValue, value);
				m_TeamDescription = value;
				OnPropertyValueChanged(this, OGTearmGroup_TeamDescription, oldValue, value);
			}
		}

		/// <summary>
		/// 所属公司代码
		/// </summary>
		[Column(6, "", "CompanyCode", "CompanyCode", "所属公司代码", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CompanyCode
		{
			get { return m_CompanyCode; }
			set
			{
				// Like the other setters, on a fresh instance an assignment of null returns here
				// with no notification, because the field already holds null.
				if (m_CompanyCode == value) return;
				string oldValue = m_CompanyCode;
				OnPropertyValueChanging(this, OGTearmGroup_CompanyCode, oldValue, value);
				m_CompanyCode = value;
				OnPropertyValueChanged(this, OGTearmGroup_CompanyCode, oldValue, value);
			}
		}
	}
}
