/*
 * Maps one contact person with an int row key, the owning company code and six text fields. Each
 * setter raises changing and changed events around the store unless the value is equal. A Company
 * reference mirrors CompanyCode. Setting it copies the company's code through the CompanyCode
 * setter, and reading it tags the company with the child property name "Company". When nothing is
 * cached, GetCompany asks the base class to resolve the company by that same name. XLCodeField and
 * XLNameField point at the ID and at Contacter.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Contact person of a company (SOLBENOCompany.ContacterList by CompanyCode, PrimaryContacter by ContactID; 035 frmCustomerEditer binds txtContacter/txtTitle/txtMobile/txtMail/txtFax/txtQQ).
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOContact", "SOLBENOContact", "MsSqlServer", "SOLBENOContact", false)]
    public class SOLBENOContact : PersistenceEntity
    {
        public const string OBJECT_NAME = "SOLBENOContact";
        public const string SOLBENOContact_ContactID = "ContactID";
        public const string SOLBENOContact_CompanyCode = "CompanyCode";
        public const string SOLBENOContact_Contacter = "Contacter";
        public const string SOLBENOContact_Title = "Title";
        public const string SOLBENOContact_Mobile = "Mobile";
        public const string SOLBENOContact_Mail = "Mail";
        public const string SOLBENOContact_Fax = "Fax";
        public const string SOLBENOContact_QQ = "QQ";

        /// <summary>
        /// An int key starts at 0, and that is also what the setter compares against on the first
        /// assignment.
        /// </summary>
        private int m_ContactID;
        private string m_CompanyCode;
        private string m_Contacter;
        private string m_Title;
        private string m_Mobile;
        private string m_Mail;
        private string m_Fax;
        private string m_QQ;
        /// <summary>
        /// [NonSerialized] keeps the company out of binary serialization, so a deserialized contact
        /// has no cached company until Company is set or GetCompany runs.
        /// </summary>
        [NonSerialized]
        private SOLBENOCompany m_Company;

        public SOLBENOContact()
        {
        }

        public SOLBENOContact(int contactID)
        {
            // With contactID 0 the setter finds the default 0 already stored and returns without
            // events. Retrieve is called either way.
            ContactID = contactID;
            Retrieve();
        }

        [Column(1, "RowId", "ContactID", "ContactID", "ContactID", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public int ContactID
        {
            get { return m_ContactID; }
            set
            {
                // Int comparison: assigning the ID it already holds is a no-op and raises nothing.
                if (m_ContactID == value) return;
                int oldValue = m_ContactID;
                OnPropertyValueChanging(this, SOLBENOContact_ContactID, oldValue, value);
                m_ContactID = value;
                OnPropertyValueChanged(this, SOLBENOContact_ContactID, oldValue, value);
            }
        }

        /// <summary>
        /// CompanyCode is Column ordinal 2, the ordinal that FKColumnPair(2, ...) on Company names,
        /// so the link to the company is carried by this value.
        /// </summary>
        [Column(2, "Other", "CompanyCode", "CompanyCode", "CompanyCode", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string CompanyCode
        {
            get { return m_CompanyCode; }
            set
            {
                if (m_CompanyCode == value) return;
                string oldValue = m_CompanyCode;
                OnPropertyValueChanging(this, SOLBENOContact_CompanyCode, oldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged(this, SOLBENOContact_CompanyCode, oldValue, value);
            }
        }

        [Column(3, "Other", "Contacter", "Contacter", "Contacter", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Contacter
        {
            get { return m_Contacter; }
            set
            {
                // Like every text setter here, equal contents or null to null stop before any
                // event; changing null to an empty string does raise both events.
                if (m_Contacter == value) return;
                string oldValue = m_Contacter;
                OnPropertyValueChanging(this, SOLBENOContact_Contacter, oldValue, value);
                m_Contacter = value;
                OnPropertyValueChanged(this, SOLBENOContact_Contacter, oldValue, value);
            }
        }

        [Column(4, "Other", "Title", "Title", "Title", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Title
        {
            get { return m_Title; }
            set
            {
                if (m_Title == value) return;
                string oldValue = m_Title;
                OnPropertyValueChanging(this, SOLBENOContact_Title, oldValue, value);
                m_Title = value;
                OnPropertyValueChanged(this, SOLBENOContact_Title, oldValue, value);
            }
        }

        [Column(5, "Other", "Mobile", "Mobile", "Mobile", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Mobile
        {
            get { return m_Mobile; }
            set
            {
                if (m_Mobile == value) return;
                string oldValue = m_Mobile;
                OnPropertyValueChanging(this, SOLBENOContact_Mobile, oldValue, value);
                m_Mobile = value;
                OnPropertyValueChanged(this, SOLBENOContact_Mobile, oldValue, value);
            }
        }

        [Column(6, "Other", "Mail", "Mail", "Mail", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Mail
        {
            get { return m_Mail; }
            set
            {
                if (m_Mail == value) return;
                string oldValue = m_Mail;
                OnPropertyValueChanging(this, SOLBENOContact_Mail, oldValue, value);
                m_Mail = value;
                OnPropertyValueChanged(this, SOLBENOContact_Mail, oldValue, value);
            }
        }

        [Column(7, "Other", "Fax", "Fax", "Fax", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Fax
        {
            get { return m_Fax; }
            set
            {
                if (m_Fax == value) return;
                string oldValue = m_Fax;
                OnPropertyValueChanging(this, SOLBENOContact_Fax, oldValue, value);
                m_Fax = value;
                OnPropertyValueChanged(this, SOLBENOContact_Fax, oldValue, value);
            }
        }

        [Column(8, "Other", "QQ", "QQ", "QQ", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string QQ
        {
            get { return m_QQ; }
            set
            {
                if (m_QQ == value) return;
                string oldValue = m_QQ;
                OnPropertyValueChanging(this, SOLBENOContact_QQ, oldValue, value);
                m_QQ = value;
                OnPropertyValueChanged(this, SOLBENOContact_QQ, oldValue, value);
            }
        }

        /// <summary>
        /// [XmlIgnore] keeps the company object out of XML serialization, so only CompanyCode
        /// carries the link there.
        /// </summary>
        [XmlIgnore]
        [FKColumnPair(2, "CompanyCode", "CompanyCode")]
        public SOLBENOCompany Company
        {
            get
            {
                // The child name is set only when it is still null, so a name already given to
                // this company object is left as it is.
                if (m_Company != null && m_Company.PropertyNameAsChild == null)
                    m_Company.PropertyNameAsChild = "Company";
                return m_Company;
            }
            set
            {
                // A null company clears only the cached reference; CompanyCode keeps its previous
                // value.
                if (value != null)
                {
                    // Going through the CompanyCode setter fires its events only when the codes
                    // differ. For example, a contact holding code A that is given a company with
                    // code B raises both events and then caches the company; a company with code A
                    // raises nothing.
                    CompanyCode = value.CompanyCode;
                }
                m_Company = value;
            }
        }

        public SOLBENOCompany GetCompany()
        {
            // Only an empty cache triggers GetFKProperty, with the same "Company" name the getter
            // uses. The field is returned as it stands after that call, so the result can still be
            // null.
            if (m_Company == null)
                GetFKProperty("Company");
            return m_Company;
        }

        public override string XLCodeField
        {
            // The contact is identified by its int ID and labelled by Contacter, not by
            // CompanyCode.
            get { return SOLBENOContact_ContactID; }
        }

        public override string XLNameField
        {
            get { return SOLBENOContact_Contacter; }
        }
    }
}
