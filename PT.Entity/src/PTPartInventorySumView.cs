/*
 * Holds one row of the stock summary for a part in a company's warehouse: three string keys and
 * two integer totals, each behind a property. Every setter takes the same path. It returns at once
 * when the new value equals the stored one. Otherwise it raises the changing notification with the
 * old and new values, stores the value, then raises the changed notification. The string constants
 * are the property names handed to those notifications, so listeners match on that exact text.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 配件库存汇总: a part's stock summed over its batches in a warehouse (a view of PTInventory)
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTPartInventorySumView", "PTPartInventorySumView", "MsSqlServer", "配件库存汇总", false)]
    public class PTPartInventorySumView : PersistenceEntity
    {
        /// <summary>
        /// OBJECT_NAME and the per-property constants carry the same text as the property names.
        /// Renaming a property without its constant would make the notifications report a name the
        /// class no longer has.
        /// </summary>
        public const string OBJECT_NAME = "PTPartInventorySumView";
        public const string PTPartInventorySumView_ControlCompany = "ControlCompany";
        public const string PTPartInventorySumView_WarehouseCode = "WarehouseCode";
        public const string PTPartInventorySumView_PartNo = "PartNo";
        public const string PTPartInventorySumView_StoreQuantityTotal = "StoreQuantityTotal";
        public const string PTPartInventorySumView_TradingStockQuantityTotal = "TradingStockQuantityTotal";

        /// <summary>
        /// The backing fields start at null for the strings and 0 for the totals, so a freshly
        /// built object reports zero stock until something sets the totals.
        /// </summary>
        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        private int m_StoreQuantityTotal;
        private int m_TradingStockQuantityTotal;

        public PTPartInventorySumView()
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
                // String == compares by value. Assigning an equal string, or null over null,
                // returns here and raises neither notification.
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                // Changing fires before the field moves, so a handler that reads the getter still
                // sees the old value.
                OnPropertyValueChanging(this, PTPartInventorySumView_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                // Changed fires only after the store, when the getter already returns the new
                // value.
                OnPropertyValueChanged(this, PTPartInventorySumView_ControlCompany, oldValue, value);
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
                // The warehouse and part keys use the same early return, so they notify only on a
                // real change of text.
                if (m_WarehouseCode == value) return;
                string oldValue = m_WarehouseCode;
                OnPropertyValueChanging(this, PTPartInventorySumView_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTPartInventorySumView_WarehouseCode, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(3, "Code", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTPartInventorySumView_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTPartInventorySumView_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        [Column(4, "", "StoreQuantityTotal", "StoreQuantityTotal", "库存数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int StoreQuantityTotal
        {
            get { return m_StoreQuantityTotal; }
            set
            {
                // For the int totals, setting 0 on a new object is a no-op: the field is already
                // 0, so no notification is raised for a zero total.
                if (m_StoreQuantityTotal == value) return;
                int oldValue = m_StoreQuantityTotal;
                OnPropertyValueChanging(this, PTPartInventorySumView_StoreQuantityTotal, oldValue, value);
                m_StoreQuantityTotal = value;
                OnPropertyValueChanged(this, PTPartInventorySumView_StoreQuantityTotal, oldValue, value);
            }
        }

        /// <summary>
        /// 可用库存
        /// </summary>
        [Column(5, "", "TradingStockQuantityTotal", "TradingStockQuantityTotal", "可用库存", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int TradingStockQuantityTotal
        {
            get { return m_TradingStockQuantityTotal; }
            set
            {
                // The same guard applies to the available total. Going from 12 to 12 fires
                // nothing, while going from 12 to 9 gives handlers old 12 and new 9.
                if (m_TradingStockQuantityTotal == value) return;
                int oldValue = m_TradingStockQuantityTotal;
                OnPropertyValueChanging(this, PTPartInventorySumView_TradingStockQuantityTotal, oldValue, value);
                m_TradingStockQuantityTotal = value;
                OnPropertyValueChanged(this, PTPartInventorySumView_TradingStockQuantityTotal, oldValue, value);
            }
        }
    }
}
