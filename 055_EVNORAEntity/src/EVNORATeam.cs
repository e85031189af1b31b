/*
 * Persistence entity holding one integer key. The keyed constructor sets that key and then calls
 * Retrieve to load the rest, while the parameterless one leaves an empty instance for callers to
 * fill. The TeamID setter raises the base class's changing and changed notifications around the
 * assignment.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace EVNORA.Entity
{
    /// <summary>
    /// 团队: the team a task is assigned to (EVNORAAssgnRule.Team) and that staff belong to (EVNORATearmStaff.Team), both by TeamID.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "EVNORATeam", "EVNORATeam", "MsSqlServer", "团队", false)]
    public class EVNORATeam : PersistenceEntity
    {
        public const string OBJECT_NAME = "EVNORATeam";
        public const string EVNORATeam_TeamID = "TeamID";

        private int m_TeamID;

        public EVNORATeam()
        {
        }

        public EVNORATeam(int teamID)
        {
            TeamID = teamID;
            Retrieve();
        }

        /// <summary>
        /// 团队
        /// </summary>
        [Column(1, "RowId", "TeamID", "TeamID", "团队", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.ID_INT)]
        public int TeamID
        {
            get { return m_TeamID; }
            set
            {
                // Setting the value it already holds returns early, so no change notifications
                // fire for it.
                if (m_TeamID == value) return;
                int oldValue = m_TeamID;
                OnPropertyValueChanging(this, EVNORATeam_TeamID, oldValue, value);
                m_TeamID = value;
                OnPropertyValueChanged(this, EVNORATeam_TeamID, oldValue, value);
            }
        }
    }
}
