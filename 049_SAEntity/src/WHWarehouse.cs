using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SA.Entity
{
    [Serializable()]
    [Table("TORLALIO","WHWarehouse","WHWarehouse","MsSqlServer", "仓库资料", false)]
    /// <summary>
    /// The warehouse of OGCompany.WarehouseRef/WarehouseList (the same table as BRAMENEX.Entity.WHWarehouse in 010,
    /// with the columns SA uses).
    /// </summary>
    public class WHWarehouse : PersistenceEntity
    {
        #region Class Members
        public const String OBJECT_NAME = "WHWarehouse";
        public const String WHWarehouse_WarehouseCode = "WarehouseCode";
        public const String WHWarehouse_Company = "Company";
        public const String WHWarehouse_ShortName = "ShortName";
        #endregion

        #region Private Members

        private String m_WarehouseCode;
        private String m_Company;
        private String m_ShortName;

        #endregion

        #region Constructors

        public WHWarehouse()
        {
        }

        #endregion

        #region Public Properties

        [Column(1, "Code", "WarehouseCode", "WarehouseCode", "仓库编码", "NVarChar", 20, -1, true, false, false, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String WarehouseCode
        {
            get { return m_WarehouseCode; }
            set
            {
                if (m_WarehouseCode == value) return;
                String oldValue = m_WarehouseCode;
                OnPropertyValueChanging(this, WHWarehouse_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, WHWarehouse_WarehouseCode, oldValue, value);
            }
        }
        
        [Column(2, "Code", "Company", "Company", "所属公司", "NVarChar", 30, -1, true, false, false, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String Company
        {
            get { return m_Company; }
            set
            {
                if (m_Company == value) return;
                String oldValue = m_Company;
                OnPropertyValueChanging(this, WHWarehouse_Company, oldValue, value);
                m_Company = value;
                OnPropertyValueChanged(this, WHWarehouse_Company, oldValue, value);
            }
        }
        
        [Column(3, "", "ShortName", "ShortName", "简称", "NVarChar", 50, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String ShortName
        {
            get { return m_ShortName; }
            set
            {
                if (m_ShortName == value) return;
                String oldValue = m_ShortName;
                OnPropertyValueChanging(this, WHWarehouse_ShortName, oldValue, value);
                m_ShortName = value;
                OnPropertyValueChanged(this, WHWarehouse_ShortName, oldValue, value);
            }
        }
        
        #endregion
    }
}
