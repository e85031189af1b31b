/*
 * Maps one row linking a VIP type to a service item it includes; the pair VIPTypeCode and
 * ServiceTerm identifies the row, and the keyed constructor sets both before loading. The setters
 * raise the change hooks only when a value actually changes.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
    /// <summary>
    /// VIP服务项目: the service items a VIP type includes (VIPTypes.PTermList by VIPTypeCode).
    /// </summary>
    [Serializable]
    [Table("MTS", "VIPTerm", "VIPTerm", "MsSqlServer", "VIP服务项目", false)]
    public class VIPTerm : PersistenceEntity
    {
        public const string OBJECT_NAME = "VIPTerm";
        public const string VIPTerm_VIPTypeCode = "VIPTypeCode";
        public const string VIPTerm_ServiceTerm = "ServiceTerm";

        private string m_VIPTypeCode;
        private string m_ServiceTerm;

        public VIPTerm()
        {
        }

        /// <summary>
        /// Both codes must be in place before Retrieve, which is why it is called last; loading
        /// after setting only the first would leave ServiceTerm null.
        /// </summary>
        public VIPTerm(string vIPTypeCode, string serviceTerm)
        {
            VIPTypeCode = vIPTypeCode;
            // Each assignment raises its own Changing and Changed pair, VIPTypeCode first and
            // ServiceTerm second.
            ServiceTerm = serviceTerm;
            Retrieve();
        }

        [Column(1, "", "VIPTypeCode", "VIPTypeCode", "VIPTypeCode", "VarChar", 50, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string VIPTypeCode
        {
            get { return m_VIPTypeCode; }
            set
            {
                if (m_VIPTypeCode == value) return;
                string oldValue = m_VIPTypeCode;
                OnPropertyValueChanging(this, VIPTerm_VIPTypeCode, oldValue, value);
                m_VIPTypeCode = value;
                OnPropertyValueChanged(this, VIPTerm_VIPTypeCode, oldValue, value);
            }
        }

        [Column(2, "", "ServiceTerm", "ServiceTerm", "ServiceTerm", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string ServiceTerm
        {
            get { return m_ServiceTerm; }
            set
            {
                // Assigning the same service term again returns here without raising any event.
                if (m_ServiceTerm == value) return;
                string oldValue = m_ServiceTerm;
                OnPropertyValueChanging(this, VIPTerm_ServiceTerm, oldValue, value);
                m_ServiceTerm = value;
                OnPropertyValueChanged(this, VIPTerm_ServiceTerm, oldValue, value);
            }
        }
    }
}
