/*
 * Holds one SOLBENOOrganizational row of the TORLALIO data source as a PersistenceEntity with
 * three string columns. The two-argument constructor fills CompanyCode and Organizational and then
 * calls Retrieve, so those two values decide which row is loaded, and ParentCompany links the row
 * to its company. Every setter follows one pattern: an unchanged value returns at once; otherwise
 * the changing notification is raised with the old and new values, the field is written, and the
 * changed notification follows.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Organisational type rows of a company (SOLBENOCompany.OrganizationalTypes: its CompanyCode is ParentCompany here).
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOOrganizational", "SOLBENOOrganizational", "MsSqlServer", "SOLBENOOrganizational", false)]
    public class SOLBENOOrganizational : PersistenceEntity
    {
        /// <summary>
        /// Name the entity is known by; the other constants are the property names passed to the
        /// change notifications.
        /// </summary>
        public const string OBJECT_NAME = "SOLBENOOrganizational";
        public const string SOLBENOOrganizational_CompanyCode = "CompanyCode";
        public const string SOLBENOOrganizational_Organizational = "Organizational";
        public const string SOLBENOOrganizational_ParentCompany = "ParentCompany";

        private string m_CompanyCode;
        private string m_Organizational;
        private string m_ParentCompany;

        /// <summary>
        /// Leaves every field null and reads no row, so callers fill the columns themselves.
        /// </summary>
        public SOLBENOOrganizational()
        {
        }

        /// <summary>
        /// Both values are set before Retrieve, which reads the matching row into this instance.
        /// </summary>
        public SOLBENOOrganizational(string companyCode, string organizational)
        {
            CompanyCode = companyCode;
            Organizational = organizational;
            Retrieve();
        }

        [Column(1, "Other", "CompanyCode", "CompanyCode", "CompanyCode", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string CompanyCode
        {
            get { return m_CompanyCode; }
            set
            {
                // Returning on an equal value keeps a repeated assignment from raising either
                // notification.
                if (m_CompanyCode == value) return;
                string oldValue = m_CompanyCode;
                // Raised while m_CompanyCode still holds oldValue, so handlers see the value
                // before the change.
                OnPropertyValueChanging(this, SOLBENOOrganizational_CompanyCode, oldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged(this, SOLBENOOrganizational_CompanyCode, oldValue, value);
            }
        }

        [Column(2, "Other", "Organizational", "Organizational", "Organizational", "NVarChar", 20, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Organizational
        {
            get { return m_Organizational; }
            set
            {
                if (m_Organizational == value) return;
                string oldValue = m_Organizational;
                OnPropertyValueChanging(this, SOLBENOOrganizational_Organizational, oldValue, value);
                m_Organizational = value;
                OnPropertyValueChanged(this, SOLBENOOrganizational_Organizational, oldValue, value);
            }
        }

        [Column(3, "Other", "ParentCompany", "ParentCompany", "ParentCompany", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ParentCompany
        {
            get { return m_ParentCompany; }
            set
            {
                // Same early return as the key setters, so reassigning the current parent raises
                // nothing.
                if (m_ParentCompany == value) return;
                string oldValue = m_ParentCompany;
                OnPropertyValueChanging(this, SOLBENOOrganizational_ParentCompany, oldValue, value);
                m_ParentCompany = value;
                OnPropertyValueChanged(this, SOLBENOOrganizational_ParentCompany, oldValue, value);
            }
        }
    }
}
