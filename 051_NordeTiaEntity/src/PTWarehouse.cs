/*
 * Maps one parts warehouse row keyed by OUID and tied to its service company by CompanyCode. The
 * keyed constructor assigns OUID and then calls Retrieve, so only the warehouse code drives the
 * load; both setters raise the change hooks only on a real change.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
    /// <summary>
    /// 配件仓库: a parts warehouse of a service company (OGServiceCompany.WarehouseList by CompanyCode,
    /// DefaultWarehouseRef by OUID).
    /// </summary>
    [Serializable]
    [Table("MTS", "PTWarehouse", "PTWarehouse", "MsSqlServer", "配件仓库", false)]
    public class PTWarehouse : PersistenceEntity
    {
        public const string OBJECT_NAME = "PTWarehouse";
        public const string PTWarehouse_OUID = "OUID";
        public const string PTWarehouse_CompanyCode = "CompanyCode";

        private string m_OUID;
        private string m_CompanyCode;

        public PTWarehouse()
        {
        }

        public PTWarehouse(string oUID)
        {
            // OUID is set before Retrieve; the company code is left null here and plays no part in
            // loading.
            OUID = oUID;
            Retrieve();
        }

        [Column(1, "", "OUID", "OUID", "OUID", "VarChar", 10, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string OUID
        {
            get { return m_OUID; }
            set
            {
                // Null over null, or the same code again, returns before Changing is raised.
                if (m_OUID == value) return;
                string oldValue = m_OUID;
                OnPropertyValueChanging(this, PTWarehouse_OUID, oldValue, value);
                m_OUID = value;
                OnPropertyValueChanged(this, PTWarehouse_OUID, oldValue, value);
            }
        }

        [Column(2, "", "CompanyCode", "CompanyCode", "CompanyCode", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string CompanyCode
        {
            get { return m_CompanyCode; }
            set
            {
                if (m_CompanyCode == value) return;
                string oldValue = m_CompanyCode;
                // The Changing hook runs with the old company code still stored, and Changed runs
                // once the new one is in place.
                OnPropertyValueChanging(this, PTWarehouse_CompanyCode, oldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged(this, PTWarehouse_CompanyCode, oldValue, value);
            }
        }
    }
}
