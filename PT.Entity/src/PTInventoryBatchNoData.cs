/*
 * Holds one row keyed by company, warehouse and a day stamp, plus an integer SerialNo that the
 * shown code never changes on its own. Each setter compares the new value with the stored one and,
 * only when they differ, calls OnPropertyValueChanging, assigns the field, then calls
 * OnPropertyValueChanged, so the base class sees the old and new values on both sides of the
 * write. The three-argument constructor fills the key through those setters and leaves SerialNo at
 * zero.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 批次号序列: the last batch number drawn for a company's warehouse on a day
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTInventoryBatchNoData", "PTInventoryBatchNoData", "MsSqlServer", "批次号序列", false)]
    public class PTInventoryBatchNoData : PersistenceEntity
    {
        /// <summary>
        /// These name strings are passed to the change calls; renaming one changes what the base
        /// class receives, not the C# property names.
        /// </summary>
        public const string OBJECT_NAME = "PTInventoryBatchNoData";
        public const string PTInventoryBatchNoData_ControlCompany = "ControlCompany";
        public const string PTInventoryBatchNoData_WarehouseCode = "WarehouseCode";
        public const string PTInventoryBatchNoData_BatchDate = "BatchDate";
        public const string PTInventoryBatchNoData_SerialNo = "SerialNo";

        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_BatchDate;
        /// <summary>
        /// Starts at zero under both constructors, and nothing in this class raises it.
        /// </summary>
        private int m_SerialNo;

        public PTInventoryBatchNoData()
        {
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        [Column(1, "Code", "ControlCompany", "ControlCompany", "所属公司", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                // String == compares contents ordinally, so assigning an equal string, or null
                // over null, makes no change calls.
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                OnPropertyValueChanging(this, PTInventoryBatchNoData_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTInventoryBatchNoData_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 仓库编码
        /// </summary>
        [Column(2, "Code", "WarehouseCode", "WarehouseCode", "仓库编码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string WarehouseCode
        {
            get { return m_WarehouseCode; }
            set
            {
                if (m_WarehouseCode == value) return;
                string oldValue = m_WarehouseCode;
                OnPropertyValueChanging(this, PTInventoryBatchNoData_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTInventoryBatchNoData_WarehouseCode, oldValue, value);
            }
        }

        /// <summary>
        /// 日期
        /// </summary>
        [Column(3, "Code", "BatchDate", "BatchDate", "日期", "NVarChar", 6, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string BatchDate
        {
            get { return m_BatchDate; }
            set
            {
                if (m_BatchDate == value) return;
                string oldValue = m_BatchDate;
                OnPropertyValueChanging(this, PTInventoryBatchNoData_BatchDate, oldValue, value);
                m_BatchDate = value;
                OnPropertyValueChanged(this, PTInventoryBatchNoData_BatchDate, oldValue, value);
            }
        }

        /// <summary>
        /// 序号
        /// </summary>
        [Column(4, "", "SerialNo", "SerialNo", "序号", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int SerialNo
        {
            get { return m_SerialNo; }
            set
            {
                if (m_SerialNo == value) return;
                int oldValue = m_SerialNo;
                OnPropertyValueChanging(this, PTInventoryBatchNoData_SerialNo, oldValue, value);
                m_SerialNo = value;
                OnPropertyValueChanged(this, PTInventoryBatchNoData_SerialNo, oldValue, value);
            }
        }

        /// <summary>
        /// Assigns through the properties rather than the fields, so each non-null argument
        /// produces a Changing/Changed pair even during construction.
        /// </summary>
        public PTInventoryBatchNoData(string controlCompany, string warehouseCode, DateTime entryDate)
        {
            ControlCompany = controlCompany;
            WarehouseCode = warehouseCode;
            // DateTime.MinValue, the default of an unset DateTime, stands for no date given and is
            // replaced by the local current time. The format gives two digits each of year, month
            // and day with no separators, so the value is six characters and only the day, not the
            // time, tells keys apart.
            BatchDate = (entryDate == DateTime.MinValue ? DateTime.Now : entryDate).ToString("yyMMdd");
        }
    }
}
