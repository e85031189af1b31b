/*
 * Maps a staff–team link row holding a StaffID and a TeamID, whose setters skip equal values and
 * otherwise notify before and after the write. The Staff and Team references copy their key into
 * this entity when assigned. GetStaff and GetTeam call GetFKProperty only when the matching field
 * is null.
 */
namespace EVNORA.Entity
{
	using System;
	using System.ComponentModel.Design;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;
	/// <summary>
	/// Defines an entity class for synchronizing data between object model and database table "EVNORATearmStaff".
	/// 团队成员
	/// </summary>
	[Table("TORLALIO", "EVNORATearmStaff", "EVNORATearmStaff", "MsSqlServer", "团队成员", false)]
	[Serializable()]
	public class EVNORATearmStaff : PersistenceEntity
	{
		public const string OBJECT_NAME = "EVNORATearmStaff";
		public const string EVNORATearmStaff_StaffID = "StaffID";
		public const string EVNORATearmStaff_TeamID = "TeamID";

		public EVNORATearmStaff()
		{
		}

		#region "私有成员"

		private int m_StaffID;
		private int m_TeamID;
		private EVNORAStaff m_Staff;	// 指派人
		private EVNORATeam m_Team;	// 指派团队
		#endregion

		#region "对外公开属性"

		[Column(1, "RowId", "StaffID", "StaffID", "人员", "Int", -1, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.Int)]
		public int StaffID
		{
			get { return m_StaffID; }
			set { 
				if (m_StaffID == value)
					return;
				int oldVal = m_StaffID;
				OnPropertyValueChanging(this, EVNORATearmStaff_StaffID, oldVal, value);
				m_StaffID = value; 
				OnPropertyValueChanged(this, EVNORATearmStaff_StaffID, oldVal, value);
			}
		}

		[Column(2, "RowId", "TeamID", "TeamID", "团队", "Int", -1, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.Int)]
		public int TeamID
		{
			get { return m_TeamID; }
			set { 
				if (m_TeamID == value)
					return;
				int oldVal = m_TeamID;
				OnPropertyValueChanging(this, EVNORATearmStaff_TeamID, oldVal, value);
				m_TeamID = value; 
				OnPropertyValueChanged(this, EVNORATearmStaff_TeamID, oldVal, value);
			}
		}

		[XmlIgnore()]
		[FKColumnPair(1, "StaffID", "StaffID")]
		public EVNORAStaff Staff
		{
			get { 
				// The label is set only while it is null.
				if (m_Staff!=null && m_Staff.PropertyNameAsChild == null)
					m_Staff.PropertyNameAsChild = "Staff"; 
				return m_Staff; 
			}
			set {
				// A staff member with StaffID 4 sets StaffID to 4 through its setter, raising both
				// notifications if it differed; null keeps the current StaffID.
				if (value != null)
				{
					this.StaffID = value.StaffID;
				}
				m_Staff=value; 
			}
		}
		
		/// <summary>
		/// GetFKProperty's return value is not read, so the result depends on whether that call
		/// filled m_Staff.
		/// </summary>
		public EVNORAStaff GetStaff()
		{
			if (m_Staff == null)
				GetFKProperty("Staff");
			return m_Staff;
		}

		[XmlIgnore()]
		[FKColumnPair(2, "TeamID", "TeamID")]
		public EVNORATeam Team
		{
			get { 
				if (m_Team!=null && m_Team.PropertyNameAsChild == null)
					m_Team.PropertyNameAsChild = "Team"; 
				return m_Team; 
			}
			set {
				if (value != null)
				{
					this.TeamID = value.TeamID;
				}
				m_Team=value; 
			}
		}
		
		/// <summary>
		/// Same as GetStaff, for the team under the name "Team".
		/// </summary>
		public EVNORATeam GetTeam()
		{
			if (m_Team == null)
				GetFKProperty("Team");
			return m_Team;
		}
		
		#endregion
	}
}
