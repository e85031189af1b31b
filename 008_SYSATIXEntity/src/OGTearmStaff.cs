/*
 * Links one user to one team through two string properties, TeamID and UserCode, each reporting
 * real changes to the base class before and after its field is written.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A user who belongs to a team.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OGTearmStaff", "OGTearmStaff", "MsSqlServer", "团队成员", false)]
	public class OGTearmStaff : PersistenceEntity
	{
		public const string OBJECT_NAME = "OGTearmStaff";
		public const string OGTearmStaff_TeamID = "TeamID";
		public const string OGTearmStaff_UserCode = "UserCode";

		/// <summary>
		/// Both fields stay null until set; the constructor assigns neither.
		/// </summary>
		private string m_TeamID;
		private string m_UserCode;

		public OGTearmStaff()
		{
		}

		/// <summary>
		/// 团队代码
		/// </summary>
		[Column(1, "", "TeamID", "TeamID", "团队代码", "NVarChar", 30, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TeamID
		{
			get { return m_TeamID; }
			set
			{
				if (m_TeamID == value) return;
				string oldValue = m_TeamID;
				// Fired before the write, while TeamID still returns the old team.
				OnPropertyValueChanging(this, OGTearmStaff_TeamID, oldValue, value);
				m_TeamID = value;
				OnPropertyValueChanged(this, OGTearmStaff_TeamID, oldValue, value);
			}
		}

		/// <summary>
		/// 用户代码
		/// </summary>
		[Column(2, "", "UserCode", "UserCode", "用户代码", "NVarChar", 30, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string UserCode
		{
			get { return m_UserCode; }
			set
			{
				// Compared by value, so reassigning the same user code fires no notification; the
				// two setters never touch each other's field.
				if (m_UserCode == value) return;
				string oldValue = m_UserCode;
				OnPropertyValueChanging(this, OGTearmStaff_UserCode, oldValue, value);
				m_UserCode = value;
				OnPropertyValueChanged(this, OGTearmStaff_UserCode, oldValue, value);
			}
		}
	}
}
