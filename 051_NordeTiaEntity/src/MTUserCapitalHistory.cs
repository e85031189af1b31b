/*
 * Maps one money movement row keyed by an integer HistoryID and tied to its account by AccountNo.
 * The keyed constructor sets the ID and then calls Retrieve; both setters raise the change hooks
 * only when the value actually changes.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
    /// <summary>
    /// 资金变动: money movements of a user account (MTUserAccounts.UserCapitalHistoryList by AccountNo).
    /// </summary>
    [Serializable]
    [Table("MTS", "MTUserCapitalHistory", "MTUserCapitalHistory", "MsSqlServer", "资金变动", false)]
    public class MTUserCapitalHistory : PersistenceEntity
    {
        public const string OBJECT_NAME = "MTUserCapitalHistory";
        public const string MTUserCapitalHistory_HistoryID = "HistoryID";
        public const string MTUserCapitalHistory_AccountNo = "AccountNo";

        private int m_HistoryID;
        private string m_AccountNo;

        public MTUserCapitalHistory()
        {
        }

        public MTUserCapitalHistory(int historyID)
        {
            // m_HistoryID starts at 0, so new MTUserCapitalHistory(0) skips the setter's events
            // entirely and still calls Retrieve with an ID of 0.
            HistoryID = historyID;
            Retrieve();
        }

        [Column(1, "RowId", "HistoryID", "HistoryID", "HistoryID", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.None)]
        public int HistoryID
        {
            get { return m_HistoryID; }
            set
            {
                // The int comparison makes reassigning the same ID silent; assigning 5 when the
                // field holds 6 raises Changing and then Changed, each with old 6 and new 5.
                if (m_HistoryID == value) return;
                int oldValue = m_HistoryID;
                OnPropertyValueChanging(this, MTUserCapitalHistory_HistoryID, oldValue, value);
                m_HistoryID = value;
                OnPropertyValueChanged(this, MTUserCapitalHistory_HistoryID, oldValue, value);
            }
        }

        [Column(2, "", "AccountNo", "AccountNo", "AccountNo", "VarChar", 50, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string AccountNo
        {
            get { return m_AccountNo; }
            set
            {
                // AccountNo equality is an ordinal string comparison, and null over null counts as
                // equal.
                if (m_AccountNo == value) return;
                string oldValue = m_AccountNo;
                OnPropertyValueChanging(this, MTUserCapitalHistory_AccountNo, oldValue, value);
                m_AccountNo = value;
                OnPropertyValueChanged(this, MTUserCapitalHistory_AccountNo, oldValue, value);
            }
        }
    }
}
