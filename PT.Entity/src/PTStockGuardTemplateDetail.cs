/*
 * Describes one price band of a stock-limit template: its price class, a price range from
 * FromPrice to ToPrice, the number of months of sales it refers to, a base amount for when there
 * were no sales, and weights for the lowest and highest stock. Each row has its own ID, generated
 * on first read when none was set, and points back to its template through TemplateID. All setters
 * skip equal values and otherwise call the base's changing hook, write the field, then call the
 * changed hook with the old and new values. No code here computes limits from these numbers; it
 * only stores them and reports changes.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 库存预警模板明细: one price band: the months of sales it averages and the weights of the lower and upper limit
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTStockGuardTemplateDetail", "PTStockGuardTemplateDetail", "MsSqlServer", "库存预警模板明细", false)]
    public class PTStockGuardTemplateDetail : PersistenceEntity
    {
        /// <summary>
        /// The constants equal the property and column names and are passed with every change
        /// notification, so keep all three in step when renaming.
        /// </summary>
        public const string OBJECT_NAME = "PTStockGuardTemplateDetail";
        public const string PTStockGuardTemplateDetail_TemplateDetailID = "TemplateDetailID";
        public const string PTStockGuardTemplateDetail_TemplateID = "TemplateID";
        public const string PTStockGuardTemplateDetail_PriceClass = "PriceClass";
        public const string PTStockGuardTemplateDetail_FromPrice = "FromPrice";
        public const string PTStockGuardTemplateDetail_ToPrice = "ToPrice";
        public const string PTStockGuardTemplateDetail_RefSalesMonthes = "RefSalesMonthes";
        public const string PTStockGuardTemplateDetail_RadixWhenNonSales = "RadixWhenNonSales";
        public const string PTStockGuardTemplateDetail_LeastStoreWeight = "LeastStoreWeight";
        public const string PTStockGuardTemplateDetail_HighestStoreWeight = "HighestStoreWeight";

        /// <summary>
        /// Null until the ID is first read or set.
        /// </summary>
        private string m_TemplateDetailID;
        private string m_TemplateID;
        private string m_PriceClass;
        /// <summary>
        /// FromPrice and ToPrice both start at 0 and the setters never compare them, so a band
        /// whose start exceeds its end is accepted.
        /// </summary>
        private decimal m_FromPrice;
        private decimal m_ToPrice;
        /// <summary>
        /// The month count is an int column, and the setter accepts 0 and negative values
        /// unchanged.
        /// </summary>
        private int m_RefSalesMonthes;
        private decimal m_RadixWhenNonSales;
        private decimal m_LeastStoreWeight;
        private decimal m_HighestStoreWeight;

        public PTStockGuardTemplateDetail()
        {
        }

        /// <summary>
        /// 明细编号
        /// </summary>
        [Column(1, "Code", "TemplateDetailID", "TemplateDetailID", "明细编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string TemplateDetailID
        {
            get
            {
                // If no value was assigned, the first read stores NewID() straight in the field
                // without change events; assigning null later makes the next read generate a fresh
                // ID.
                if (m_TemplateDetailID == null)
                    m_TemplateDetailID = NewID();
                return m_TemplateDetailID;
            }
            set
            {
                if (m_TemplateDetailID == value) return;
                string oldValue = m_TemplateDetailID;
                OnPropertyValueChanging(this, PTStockGuardTemplateDetail_TemplateDetailID, oldValue, value);
                m_TemplateDetailID = value;
                OnPropertyValueChanged(this, PTStockGuardTemplateDetail_TemplateDetailID, oldValue, value);
            }
        }

        /// <summary>
        /// 模板编号
        /// </summary>
        [Column(2, "", "TemplateID", "TemplateID", "模板编号", "NVarChar", 36, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TemplateID
        {
            // TemplateID has no generator: it stays null until set, and it is the column that the
            // header's FKColumnPair pairs with the header's own TemplateID.
            get { return m_TemplateID; }
            set
            {
                // String equality compares content, so setting the same template ID again raises
                // no events.
                if (m_TemplateID == value) return;
                string oldValue = m_TemplateID;
                OnPropertyValueChanging(this, PTStockGuardTemplateDetail_TemplateID, oldValue, value);
                m_TemplateID = value;
                OnPropertyValueChanged(this, PTStockGuardTemplateDetail_TemplateID, oldValue, value);
            }
        }

        /// <summary>
        /// 价格级别
        /// </summary>
        [Column(3, "", "PriceClass", "PriceClass", "价格级别", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PriceClass
        {
            get { return m_PriceClass; }
            set
            {
                if (m_PriceClass == value) return;
                string oldValue = m_PriceClass;
                OnPropertyValueChanging(this, PTStockGuardTemplateDetail_PriceClass, oldValue, value);
                m_PriceClass = value;
                OnPropertyValueChanged(this, PTStockGuardTemplateDetail_PriceClass, oldValue, value);
            }
        }

        /// <summary>
        /// 起始价格
        /// </summary>
        [Column(4, "", "FromPrice", "FromPrice", "起始价格", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal FromPrice
        {
            get { return m_FromPrice; }
            set
            {
                // Decimal equality ignores scale: with 100.5 stored, assigning 100.50 returns here
                // and the stored value keeps one decimal place.
                if (m_FromPrice == value) return;
                decimal oldValue = m_FromPrice;
                OnPropertyValueChanging(this, PTStockGuardTemplateDetail_FromPrice, oldValue, value);
                m_FromPrice = value;
                OnPropertyValueChanged(this, PTStockGuardTemplateDetail_FromPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 截止价格
        /// </summary>
        [Column(5, "", "ToPrice", "ToPrice", "截止价格", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ToPrice
        {
            get { return m_ToPrice; }
            set
            {
                if (m_ToPrice == value) return;
                decimal oldValue = m_ToPrice;
                OnPropertyValueChanging(this, PTStockGuardTemplateDetail_ToPrice, oldValue, value);
                // Changed receives both the old and the new price, so a listener can see how far
                // the band's end moved.
                m_ToPrice = value;
                OnPropertyValueChanged(this, PTStockGuardTemplateDetail_ToPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 参考销售月数
        /// </summary>
        [Column(6, "", "RefSalesMonthes", "RefSalesMonthes", "参考销售月数", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int RefSalesMonthes
        {
            get { return m_RefSalesMonthes; }
            set
            {
                // With 3 stored, assigning 3 again returns here with no events; assigning 6 fires
                // changing with (3, 6), writes 6, then fires changed with (3, 6).
                if (m_RefSalesMonthes == value) return;
                int oldValue = m_RefSalesMonthes;
                OnPropertyValueChanging(this, PTStockGuardTemplateDetail_RefSalesMonthes, oldValue, value);
                m_RefSalesMonthes = value;
                OnPropertyValueChanged(this, PTStockGuardTemplateDetail_RefSalesMonthes, oldValue, value);
            }
        }

        /// <summary>
        /// 无销售时基数
        /// </summary>
        [Column(7, "", "RadixWhenNonSales", "RadixWhenNonSales", "无销售时基数", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal RadixWhenNonSales
        {
            get { return m_RadixWhenNonSales; }
            set
            {
                // Like the prices and weights, RadixWhenNonSales is Decimal 18,4 in its attribute,
                // which allows four digits after the point, but the setter does no rounding.
                if (m_RadixWhenNonSales == value) return;
                decimal oldValue = m_RadixWhenNonSales;
                OnPropertyValueChanging(this, PTStockGuardTemplateDetail_RadixWhenNonSales, oldValue, value);
                m_RadixWhenNonSales = value;
                OnPropertyValueChanged(this, PTStockGuardTemplateDetail_RadixWhenNonSales, oldValue, value);
            }
        }

        /// <summary>
        /// 最低库存系数
        /// </summary>
        [Column(8, "", "LeastStoreWeight", "LeastStoreWeight", "最低库存系数", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal LeastStoreWeight
        {
            get { return m_LeastStoreWeight; }
            set
            {
                // The two weights are independent fields; neither setter relates LeastStoreWeight
                // to HighestStoreWeight or to the band's prices.
                if (m_LeastStoreWeight == value) return;
                decimal oldValue = m_LeastStoreWeight;
                OnPropertyValueChanging(this, PTStockGuardTemplateDetail_LeastStoreWeight, oldValue, value);
                m_LeastStoreWeight = value;
                OnPropertyValueChanged(this, PTStockGuardTemplateDetail_LeastStoreWeight, oldValue, value);
            }
        }

        /// <summary>
        /// 最高库存系数
        /// </summary>
        [Column(9, "", "HighestStoreWeight", "HighestStoreWeight", "最高库存系数", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal HighestStoreWeight
        {
            get { return m_HighestStoreWeight; }
            set
            {
                if (m_HighestStoreWeight == value) return;
                decimal oldValue = m_HighestStoreWeight;
                // Changing runs before the write, so a handler that reads HighestStoreWeight there
                // sees the old weight; changed runs after the write.
                OnPropertyValueChanging(this, PTStockGuardTemplateDetail_HighestStoreWeight, oldValue, value);
                m_HighestStoreWeight = value;
                OnPropertyValueChanged(this, PTStockGuardTemplateDetail_HighestStoreWeight, oldValue, value);
            }
        }
    }
}
