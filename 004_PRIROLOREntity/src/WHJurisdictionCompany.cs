/*
 * A persistable record that ties a company and a warehouse to a jurisdiction company, and stores
 * that company's short name, full name and a direct flag. Every property setter ignores unchanged
 * values and wraps the field write in changing and changed notifications from PersistenceEntity.
 * The two parent references, WarehouseRef and CompanyRef, copy their key values into this record's
 * key properties when assigned. Their Get methods call GetFKProperty when no reference is cached
 * yet.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;

using G2.Glob;
using ALLATRO.Persistence;
using BRAMENEX.Entity;

namespace PRIROLOR.Entity
{
    [Serializable]
    [Table("TORLALIO", "WHJurisdictionCompany", "WHJurisdictionCompany", "MsSqlServer", "辖管分销商", false)]
    public class WHJurisdictionCompany : PersistenceEntity
    {
        /// <summary>
        /// The property-name constants are passed as the name argument of every change
        /// notification, so handlers can tell which property changed by comparing against them.
        /// </summary>
        public const string OBJECT_NAME = "WHJurisdictionCompany";
        public const string WHJurisdictionCompany_Company = "Company";
        public const string WHJurisdictionCompany_WarehouseCode = "WarehouseCode";
        public const string WHJurisdictionCompany_JurisdictionCompanyCode = "JurisdictionCompanyCode";
        public const string WHJurisdictionCompany_JurisdictionCompanyShortName = "JurisdictionCompanyShortName";
        public const string WHJurisdictionCompany_JurisdictionCompanyName = "JurisdictionCompanyName";
        public const string WHJurisdictionCompany_IsDirect = "IsDirect";
        private string m_Company;
        private string m_WarehouseCode;
        private string m_JurisdictionCompanyCode;
        private string m_JurisdictionCompanyShortName;
        private string m_JurisdictionCompanyName;
        private bool m_IsDirect;
        /// <summary>
        /// Cached parent objects, null until a setter assigns them or a Get method's GetFKProperty
        /// call fills them.
        /// </summary>
        private WHWarehouse m_WarehouseRef;
        private OGCompany m_CompanyRef;
        public WHJurisdictionCompany()
        {
        }
        [Column(1, "Code", "Company", "Company", "公司", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.MutiLanguage)]
        public string Company
        {
            get { return m_Company; }
            set 
            {
                // String == compares content, so assigning "A" when the field already holds "A"
                // returns here and raises no notifications.
                if (m_Company == value) return;
                string old = m_Company;
                // The old value is captured before the write so that both notifications receive
                // the old and new pair; the changing call fires while the field still holds the
                // old value.
                OnPropertyValueChanging(this, WHJurisdictionCompany_Company, old, value);
                m_Company = value;
                OnPropertyValueChanged(this, WHJurisdictionCompany_Company, old, value);
            }
        }

        [Column(2, "", "WarehouseCode", "WarehouseCode", "仓库编码", "NVarChar", 20, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.MutiLanguage)]
        public string WarehouseCode
        {
            get { return m_WarehouseCode; }
            set 
            {
                if (m_WarehouseCode == value) return;
                string old = m_WarehouseCode;
                OnPropertyValueChanging(this, WHJurisdictionCompany_WarehouseCode, old, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, WHJurisdictionCompany_WarehouseCode, old, value);
            }
        }

        [Column(3, "Code", "JurisdictionCompanyCode", "JurisdictionCompanyCode", "辖管公司", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.MutiLanguage)]
        public string JurisdictionCompanyCode
        {
            get { return m_JurisdictionCompanyCode; }
            set 
            {
                if (m_JurisdictionCompanyCode == value) return;
                string old = m_JurisdictionCompanyCode;
                OnPropertyValueChanging(this, WHJurisdictionCompany_JurisdictionCompanyCode, old, value);
                m_JurisdictionCompanyCode = value;
                OnPropertyValueChanged(this, WHJurisdictionCompany_JurisdictionCompanyCode, old, value);
            }
        }

        [Column(4, "Description", "JurisdictionCompanyShortName", "JurisdictionCompanyShortName", "简称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.MutiLanguage)]
        public string JurisdictionCompanyShortName
        {
            get { return m_JurisdictionCompanyShortName; }
            set 
            {
                if (m_JurisdictionCompanyShortName == value) return;
                string old = m_JurisdictionCompanyShortName;
                OnPropertyValueChanging(this, WHJurisdictionCompany_JurisdictionCompanyShortName, old, value);
                m_JurisdictionCompanyShortName = value;
                OnPropertyValueChanged(this, WHJurisdictionCompany_JurisdictionCompanyShortName, old, value);
            }
        }

        [Column(5, "描述", "JurisdictionCompanyName", "JurisdictionCompanyName", "客户名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.MutiLanguage)]
        public string JurisdictionCompanyName
        {
            get { return m_JurisdictionCompanyName; }
            set 
            {
                if (m_JurisdictionCompanyName == value) return;
                string old = m_JurisdictionCompanyName;
                OnPropertyValueChanging(this, WHJurisdictionCompany_JurisdictionCompanyName, old, value);
                m_JurisdictionCompanyName = value;
                OnPropertyValueChanged(this, WHJurisdictionCompany_JurisdictionCompanyName, old, value);
            }
        }

        [Column(4, "", "IsDirect", "IsDirect", "是否直营", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.MutiLanguage)]
        public bool IsDirect
        {
            get { return m_IsDirect; }
            set 
            {
                // The same early return applies to the bool, so setting false on a new instance
                // raises nothing because the default is already false.
                if (m_IsDirect == value) return;
                bool old = m_IsDirect;
                OnPropertyValueChanging(this, WHJurisdictionCompany_IsDirect, old, value);
                m_IsDirect = value;
                OnPropertyValueChanged(this, WHJurisdictionCompany_IsDirect, old, value);
            }
        }

        #region Parent Properties
        [System.Xml.Serialization.XmlIgnore]
        [FKColumnPair(2, "WarehouseCode", "WarehouseCode")]
        [FKColumnPair(1, "Company", "Company")]
        public WHWarehouse WarehouseRef
        {
            get 
            {
                // The parent is labelled with the property it is reached through only when it has
                // no label yet, so an existing label is never overwritten.
                if (m_WarehouseRef != null && m_WarehouseRef.PropertyNameAsChild == null) m_WarehouseRef.PropertyNameAsChild = "WarehouseRef";
                return m_WarehouseRef;
            }
            set 
            {
                // A non-null warehouse pushes its Company and WarehouseCode through the public
                // setters, so each change raises its own notifications. A null assignment clears
                // the reference but leaves both key values as they were.
                if (value != null)
                {
                    Company = value.Company;
                    WarehouseCode = value.WarehouseCode;
                }
                m_WarehouseRef = value;
            }
        }

        public WHWarehouse GetWarehouseRef()
        {
            // The result of GetFKProperty is discarded, and the field is read again afterwards. If
            // that call does not assign m_WarehouseRef, the method still returns null.
            if (m_WarehouseRef == null) GetFKProperty("WarehouseRef");
            return m_WarehouseRef;
        }
        #endregion

        #region Parent Properties
        [System.Xml.Serialization.XmlIgnore]
        [FKColumnPair(3, "CompanyCode", "JurisdictionCompanyCode")]
        public OGCompany CompanyRef
        {
            get 
            {
                if (m_CompanyRef != null && m_CompanyRef.PropertyNameAsChild == null) m_CompanyRef.PropertyNameAsChild = "CompanyRef";
                return m_CompanyRef;
            }
            set 
            {
                if (value != null)
                {
                    // Only JurisdictionCompanyCode is copied; Company is untouched because it is
                    // keyed through WarehouseRef. Assigning null keeps the existing code.
                    JurisdictionCompanyCode = value.CompanyCode;
                }
                m_CompanyRef = value;
            }
        }

        public OGCompany GetCompanyRef()
        {
            // This uses the same lazy pattern as GetWarehouseRef. A reference that was set
            // directly, even with a code that differs from JurisdictionCompanyCode, is returned
            // without reloading.
            if (m_CompanyRef == null) GetFKProperty("CompanyRef");
            return m_CompanyRef;
        }
        #endregion
    } 
}
