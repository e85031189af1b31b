using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace BRAMENEX.Entity
{
    /// <summary>
    /// OGCompanyContactInfo is a domain entity object (DEO). It is mapped to the DB table 'OGCompanyContactInfo'.<br/>
    /// <b>About OGCompanyContactInfo:</b><br/>
    /// 经销商联系信息
    /// </summary>
    [TableAttribute("TORLALIO", "OGCompanyContactInfo", "OGCompanyContactInfo", "MsSqlServer", "经销商联系信息",false)]
    [Serializable]
    public class OGCompanyContactInfo : PersistenceEntity
    {
        #region Constructors
        /// <summary>
        /// OGCompanyContactInfo() constructor to create a new instance.
        /// </summary>
        public OGCompanyContactInfo()
        {
        }
        #endregion

        #region Constant
        /// <summary>
        /// OBJECT_NAME = "OGCompanyContactInfo".
        /// </summary>
        public const string OBJECT_NAME = "OGCompanyContactInfo"; 
        /// <summary>
        /// OGCompanyContactInfo_CompanyCode = "CompanyCode".<br/>
        /// Property Comment: <br />经销商代码
        /// </summary>
        public const string OGCompanyContactInfo_CompanyCode = "CompanyCode";
        /// <summary>
        /// OGCompanyContactInfo_Address = "Address".<br/>
        /// Property Comment: <br />Address
        /// </summary>
        public const string OGCompanyContactInfo_Address = "Address";
        /// <summary>
        /// OGCompanyContactInfo_Postcode = "Postcode".<br/>
        /// Property Comment: <br />Postcode
        /// </summary>
        public const string OGCompanyContactInfo_Postcode = "Postcode";
        /// <summary>
        /// OGCompanyContactInfo_Contacter = "Contacter".<br/>
        /// Property Comment: <br />Contacter
        /// </summary>
        public const string OGCompanyContactInfo_Contacter = "Contacter";
        /// <summary>
        /// OGCompanyContactInfo_ContactTitle = "ContactTitle".<br/>
        /// Property Comment: <br />称谓
        /// </summary>
        public const string OGCompanyContactInfo_ContactTitle = "ContactTitle";
        /// <summary>
        /// OGCompanyContactInfo_Telephone = "Telephone".<br/>
        /// Property Comment: <br />Telephone
        /// </summary>
        public const string OGCompanyContactInfo_Telephone = "Telephone";
        /// <summary>
        /// OGCompanyContactInfo_Mail = "Mail".<br/>
        /// Property Comment: <br />Mail
        /// </summary>
        public const string OGCompanyContactInfo_Mail = "Mail";
        /// <summary>
        /// OGCompanyContactInfo_Fax = "Fax".<br/>
        /// Property Comment: <br />Fax
        /// </summary>
        public const string OGCompanyContactInfo_Fax = "Fax";
        /// <summary>
        /// OGCompanyContactInfo_HomePage = "HomePage".<br/>
        /// Property Comment: <br />公司网址
        /// </summary>
        public const string OGCompanyContactInfo_HomePage = "HomePage";
        /// <summary>
        /// OGCompanyContactInfo_MSN = "MSN".<br/>
        /// Property Comment: <br />MSN
        /// </summary>
        public const string OGCompanyContactInfo_MSN = "MSN";
        /// <summary>
        /// OGCompanyContactInfo_QQ = "QQ".<br/>
        /// Property Comment: <br />QQ
        /// </summary>
        public const string OGCompanyContactInfo_QQ = "QQ";


        #endregion

        #region Private Fields
                     
        /// <summary>
        /// Backing fields for the mapped columns; they start null, so an unset column stays null
        /// until a setter or the persistence layer fills it.
        /// </summary>
        private              string m_CompanyCode;                    
        private              string m_Address;                    
        private              string m_Postcode;                    
        private              string m_Contacter;                    
        private              string m_ContactTitle;                    
        private              string m_Telephone;                    
        private              string m_Mail;                    
        private              string m_Fax;                    
        private              string m_HomePage;                    
        private              string m_MSN;                    
        /// <summary>
        /// Each setter writes only through its property, so the changing and changed notifications
        /// fire around every real change.
        /// </summary>
        private              string m_QQ;    
            
        #endregion
    
        #region Public Properities


        /// <summary>
        /// CompanyCode is OGCompanyContactInfo entity Property Type of "String". 
        /// </summary>
        [ColumnAttribute(1, "Code", "CompanyCode", "CompanyCode", "客户代码", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false, ((string)(null)), FieldDomainType.Remark)]
        public string CompanyCode
        {
            get
            {
                return m_CompanyCode;
            }
            set
            {
                // Setting the same value, or null over null, returns before either notification,
                // so no change is recorded for it.
                if (m_CompanyCode == value) return;
                // The old value is captured first because both notifications receive it together
                // with the new one.
                string oldValue = m_CompanyCode;
                // The changing notice goes out while the field still holds the old value, and the
                // changed notice only after assignment; keep this order.
                OnPropertyValueChanging(this, OGCompanyContactInfo_CompanyCode, oldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged(this, OGCompanyContactInfo_CompanyCode, oldValue, value);
            }
        }
        /// <summary>
        /// Address is OGCompanyContactInfo entity Property Type of "String". 
        /// </summary>
        [ColumnAttribute(2, "", "Address", "Address", "地址", "NVarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, ((string)(null)), FieldDomainType.Remark)]
        public string Address
        {
            get
            {
                return m_Address;
            }
            set
            {
                // Same equality guard as the other setters: an unchanged value raises no
                // notification.
                if (m_Address == value) return;
                string oldValue = m_Address;
                OnPropertyValueChanging(this, OGCompanyContactInfo_Address, oldValue, value);
                m_Address = value;
                OnPropertyValueChanged(this, OGCompanyContactInfo_Address, oldValue, value);
            }
        }
        /// <summary>
        /// Postcode is OGCompanyContactInfo entity Property Type of "String". 
        /// </summary>
        [ColumnAttribute(3, "邮编", "Postcode", "Postcode", "邮编", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, ((string)(null)), FieldDomainType.Remark)]
        public string Postcode
        {
            get
            {
                return m_Postcode;
            }
            set
            {
                // Equal strings compare by value, so assigning a fresh copy of the same postcode
                // counts as no change.
                if (m_Postcode == value) return;
                string oldValue = m_Postcode;
                OnPropertyValueChanging(this, OGCompanyContactInfo_Postcode, oldValue, value);
                m_Postcode = value;
                OnPropertyValueChanged(this, OGCompanyContactInfo_Postcode, oldValue, value);
            }
        }
        /// <summary>
        /// Contacter is OGCompanyContactInfo entity Property Type of "String". 
        /// </summary>
        [ColumnAttribute(4, "", "Contacter", "Contacter", "联系人", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, ((string)(null)), FieldDomainType.Remark)]
        public string Contacter
        {
            get
            {
                return m_Contacter;
            }
            set
            {
                // The guard keeps repeated assignments from raising events for the contact name.
                if (m_Contacter == value) return;
                string oldValue = m_Contacter;
                OnPropertyValueChanging(this, OGCompanyContactInfo_Contacter, oldValue, value);
                m_Contacter = value;
                OnPropertyValueChanged(this, OGCompanyContactInfo_Contacter, oldValue, value);
            }
        }
        /// <summary>
        /// ContactTitle is OGCompanyContactInfo entity Property Type of "String". 
        /// </summary>
        [ColumnAttribute(5, "", "ContactTitle", "ContactTitle", "联系人称谓", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, ((string)(null)), FieldDomainType.Remark)]
        public string ContactTitle
        {
            get
            {
                return m_ContactTitle;
            }
            set
            {
                // No event when the title is unchanged.
                if (m_ContactTitle == value) return;
                string oldValue = m_ContactTitle;
                OnPropertyValueChanging(this, OGCompanyContactInfo_ContactTitle, oldValue, value);
                m_ContactTitle = value;
                OnPropertyValueChanged(this, OGCompanyContactInfo_ContactTitle, oldValue, value);
            }
        }
        /// <summary>
        /// Telephone is OGCompanyContactInfo entity Property Type of "String". 
        /// </summary>
        [ColumnAttribute(6, "", "Telephone", "Telephone", "电话", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, ((string)(null)), FieldDomainType.Remark)]
        public string Telephone
        {
            get
            {
                return m_Telephone;
            }
            set
            {
                // The column is NVarChar of length 20, but this setter does not check length;
                // longer text is passed on unchanged.
                if (m_Telephone == value) return;
                string oldValue = m_Telephone;
                OnPropertyValueChanging(this, OGCompanyContactInfo_Telephone, oldValue, value);
                m_Telephone = value;
                OnPropertyValueChanged(this, OGCompanyContactInfo_Telephone, oldValue, value);
            }
        }
        /// <summary>
        /// Mail is OGCompanyContactInfo entity Property Type of "String". 
        /// </summary>
        [ColumnAttribute(7, "", "Mail", "Mail", "邮件", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, ((string)(null)), FieldDomainType.Remark)]
        public string Mail
        {
            get
            {
                return m_Mail;
            }
            set
            {
                // No event when the mail value is unchanged.
                if (m_Mail == value) return;
                string oldValue = m_Mail;
                OnPropertyValueChanging(this, OGCompanyContactInfo_Mail, oldValue, value);
                m_Mail = value;
                OnPropertyValueChanged(this, OGCompanyContactInfo_Mail, oldValue, value);
            }
        }
        /// <summary>
        /// Fax is OGCompanyContactInfo entity Property Type of "String". 
        /// </summary>
        [ColumnAttribute(8, "", "Fax", "Fax", "传真", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, ((string)(null)), FieldDomainType.Remark)]
        public string Fax
        {
            get
            {
                return m_Fax;
            }
            set
            {
                // The column is NVarChar of length 20, and as with telephone, length is not
                // checked here.
                if (m_Fax == value) return;
                string oldValue = m_Fax;
                OnPropertyValueChanging(this, OGCompanyContactInfo_Fax, oldValue, value);
                m_Fax = value;
                OnPropertyValueChanged(this, OGCompanyContactInfo_Fax, oldValue, value);
            }
        }
        /// <summary>
        /// HomePage is OGCompanyContactInfo entity Property Type of "String". 
        /// </summary>
        [ColumnAttribute(9, "", "HomePage", "HomePage", "公司主页", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, ((string)(null)), FieldDomainType.Remark)]
        public string HomePage
        {
            get
            {
                return m_HomePage;
            }
            set
            {
                // No event when the home page value is unchanged.
                if (m_HomePage == value) return;
                string oldValue = m_HomePage;
                OnPropertyValueChanging(this, OGCompanyContactInfo_HomePage, oldValue, value);
                m_HomePage = value;
                OnPropertyValueChanged(this, OGCompanyContactInfo_HomePage, oldValue, value);
            }
        }
        /// <summary>
        /// MSN is OGCompanyContactInfo entity Property Type of "String". 
        /// </summary>
        [ColumnAttribute(10, "", "MSN", "MSN", "MSN", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, ((string)(null)), FieldDomainType.Remark)]
        public string MSN
        {
            get
            {
                return m_MSN;
            }
            set
            {
                // No event when the MSN value is unchanged.
                if (m_MSN == value) return;
                string oldValue = m_MSN;
                OnPropertyValueChanging(this, OGCompanyContactInfo_MSN, oldValue, value);
                m_MSN = value;
                OnPropertyValueChanged(this, OGCompanyContactInfo_MSN, oldValue, value);
            }
        }
        /// <summary>
        /// QQ is OGCompanyContactInfo entity Property Type of "String". 
        /// </summary>
        [ColumnAttribute(11, "", "QQ", "QQ", "QQ", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, ((string)(null)), FieldDomainType.Remark)]
        public string QQ
        {
            get
            {
                return m_QQ;
            }
            set
            {
                // The column is NVarChar of length 20; no length check happens before the change
                // notifications.
                if (m_QQ == value) return;
                string oldValue = m_QQ;
                OnPropertyValueChanging(this, OGCompanyContactInfo_QQ, oldValue, value);
                m_QQ = value;
                OnPropertyValueChanged(this, OGCompanyContactInfo_QQ, oldValue, value);
            }
        }


        #endregion

            
        #region FK Fields
        
        /// <summary>
        /// Cached company object for the foreign key on CompanyCode; it stays null until it is
        /// assigned or loaded by GetCompanyRef.
        /// </summary>
        private OGCompany                       m_CompanyRef;
        #endregion

        #region FK Properties
        /// <summary>
        /// The foreign key pointed to the primary key of OGCompany table.<br/>
        /// FK OGCompanyContactInfo(CompanyCode) ref to OGCompany(CompanyCode)
        /// </summary>
        [FKColumnPairAttribute(1, "CompanyCode", "CompanyCode")]
        [XmlIgnore]
        public OGCompany CompanyRef        
        {
            get
            {

                // The cached company is tagged once with the name under which it hangs off this
                // entity; a tag that is already set is kept.
                if (m_CompanyRef != null && m_CompanyRef.PropertyNameAsChild == null)
                    m_CompanyRef.PropertyNameAsChild = "CompanyRef"; 
                return m_CompanyRef; 
            }
            set 
            {
                // Assigning a company copies its code into CompanyCode, which raises the change
                // notifications, so the key and reference agree.
                if (value != null) { CompanyCode = value.CompanyCode; }
                // Assigning null clears only the reference, while CompanyCode keeps its previous
                // value.
                m_CompanyRef = value;
            }
        }

        /// <summary>
        /// Loads the referenced OGCompany on demand and returns it.
        /// </summary>
        public OGCompany GetCompanyRef()
        {
            // The base class loads the reference by property name only when nothing is cached; a
            // cached company is returned without reloading.
            if (m_CompanyRef == null) base.GetFKProperty("CompanyRef");
            // This can still be null if the base lookup finds no matching company.
            return m_CompanyRef;
        }
        #endregion
    }
}
