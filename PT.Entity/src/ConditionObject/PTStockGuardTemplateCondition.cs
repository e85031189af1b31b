/*
 * Carries the settings for applying one price band of a stock-guard template to a company's
 * warehouse. These are the price class, the FromPrice to ToPrice band, the number of months of
 * sales to refer to, a base for parts without sales, and the low and high stock weights. It holds
 * inputs only, with no result list and no FillEntity. Every setter skips an identical value and
 * otherwise stores it unchecked, so a band with FromPrice above ToPrice, or negative weights, is
 * kept as given.
 */
using System;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Entity.ConditionObject
{
    /// <summary>
    /// 预警模板应用条件: one price band of a template, applied by SP_PT_STOCK_GUARD_TEMPLATE_APPLY
    /// </summary>
    [Serializable]
    public class PTStockGuardTemplateCondition : QueryCondition
    {
        private string m_CompanyCode;
        private string m_WarehouseCode;
        private string m_PriceClass;
        /// <summary>
        /// The band is two plain decimals, and this class does not decide which end is inclusive.
        /// Both start at 0, so an untouched condition describes the band 0 to 0.
        /// </summary>
        private decimal m_FromPrice;
        private decimal m_ToPrice;
        /// <summary>
        /// Stored as given; zero or negative month counts are not rejected here.
        /// </summary>
        private int m_RefSalesMonthes;
        private decimal m_RadixWhenNonSales;
        /// <summary>
        /// The two weights are independent decimals, and nothing keeps LeastStoreWeight at or below
        /// HighestStoreWeight; for example, 1.5 and 0.8 are both stored.
        /// </summary>
        private decimal m_LeastStoreWeight;
        private decimal m_HighestStoreWeight;

        /// <summary>
        /// Unlike the report conditions, this constructor sets no ProcedureName, so it stays at
        /// whatever QueryCondition starts it with.
        /// </summary>
        public PTStockGuardTemplateCondition()
        {
        }

        /// <summary>
        /// 公司
        /// </summary>
        public string CompanyCode
        {
            get { return m_CompanyCode; }
            set
            {
                if (m_CompanyCode == value) return;
                m_CompanyCode = value;
            }
        }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WarehouseCode
        {
            get { return m_WarehouseCode; }
            set
            {
                if (m_WarehouseCode == value) return;
                m_WarehouseCode = value;
            }
        }

        /// <summary>
        /// 价格级别
        /// </summary>
        public string PriceClass
        {
            get { return m_PriceClass; }
            set
            {
                if (m_PriceClass == value) return;
                m_PriceClass = value;
            }
        }

        /// <summary>
        /// 起始价格
        /// </summary>
        public decimal FromPrice
        {
            get { return m_FromPrice; }
            set
            {
                if (m_FromPrice == value) return;
                m_FromPrice = value;
            }
        }

        /// <summary>
        /// 截止价格
        /// </summary>
        public decimal ToPrice
        {
            get { return m_ToPrice; }
            set
            {
                if (m_ToPrice == value) return;
                m_ToPrice = value;
            }
        }

        /// <summary>
        /// 参考销售月数
        /// </summary>
        public int RefSalesMonthes
        {
            get { return m_RefSalesMonthes; }
            set
            {
                if (m_RefSalesMonthes == value) return;
                m_RefSalesMonthes = value;
            }
        }

        /// <summary>
        /// 无销售时基数
        /// </summary>
        public decimal RadixWhenNonSales
        {
            get { return m_RadixWhenNonSales; }
            set
            {
                if (m_RadixWhenNonSales == value) return;
                m_RadixWhenNonSales = value;
            }
        }

        /// <summary>
        /// 最低库存系数
        /// </summary>
        public decimal LeastStoreWeight
        {
            get { return m_LeastStoreWeight; }
            set
            {
                if (m_LeastStoreWeight == value) return;
                m_LeastStoreWeight = value;
            }
        }

        /// <summary>
        /// 最高库存系数
        /// </summary>
        public decimal HighestStoreWeight
        {
            get { return m_HighestStoreWeight; }
            set
            {
                if (m_HighestStoreWeight == value) return;
                m_HighestStoreWeight = value;
            }
        }
    }
}
