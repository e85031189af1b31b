/*
 * Maps one service item row with a single key, ServiceTerm; the keyed constructor sets that key
 * and then calls Retrieve, and the setter raises the change hooks only when the value differs.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
    /// <summary>
    /// 服务项目: a service item a VIP balance is kept for (VIPBalance.ServiceTermRef by ServiceTerm).
    /// </summary>
    [Serializable]
    [Table("MTS", "CSServiceTerm", "CSServiceTerm", "MsSqlServer", "服务项目", false)]
    public class CSServiceTerm : PersistenceEntity
    {
        public const string OBJECT_NAME = "CSServiceTerm";
        public const string CSServiceTerm_ServiceTerm = "ServiceTerm";

        private string m_ServiceTerm;

        public CSServiceTerm()
        {
        }

        public CSServiceTerm(string serviceTerm)
        {
            ServiceTerm = serviceTerm;
            // Retrieve follows the assignment so the load goes by the given service term.
            Retrieve();
        }

        [Column(1, "", "ServiceTerm", "ServiceTerm", "ServiceTerm", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string ServiceTerm
        {
            get { return m_ServiceTerm; }
            set
            {
                if (m_ServiceTerm == value) return;
                string oldValue = m_ServiceTerm;
                // Changing is raised while the field still holds the old value, and Changed once
                // it holds the new one.
                OnPropertyValueChanging(this, CSServiceTerm_ServiceTerm, oldValue, value);
                m_ServiceTerm = value;
                OnPropertyValueChanged(this, CSServiceTerm_ServiceTerm, oldValue, value);
            }
        }
    }
}
