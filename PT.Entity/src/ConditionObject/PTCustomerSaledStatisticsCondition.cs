/*
 * Holds the vendor and date-range filters of the customer sales statistics report, names its
 * procedure in the constructor, and turns each reader row into a new PTCustomerSaledStatistics
 * through FillEntity. Unset dates stay DateTime.MinValue.
 */
using System;
using System.Data;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Entity.ConditionObject
{
    /// <summary>
    /// 客户销售统计条件
    /// </summary>
    [Serializable]
    public class PTCustomerSaledStatisticsCondition : QueryCondition
    {
        private string m_Vendor;
        private DateTime m_DateFrom;
        private DateTime m_DateTo;

        public PTCustomerSaledStatisticsCondition()
        {
            // Fixed at construction; filters set later do not change it.
            ProcedureName = "SP_PT_CUSTOMER_SALED_STATISTICS_REPORT";
        }

        /// <summary>
        /// 供应商
        /// </summary>
        public string Vendor
        {
            get { return m_Vendor; }
            set
            {
                if (m_Vendor == value) return;
                m_Vendor = value;
            }
        }

        /// <summary>
        /// 起始日期
        /// </summary>
        public DateTime DateFrom
        {
            get { return m_DateFrom; }
            set
            {
                if (m_DateFrom == value) return;
                m_DateFrom = value;
            }
        }

        /// <summary>
        /// 截止日期
        /// </summary>
        public DateTime DateTo
        {
            get { return m_DateTo; }
            set
            {
                if (m_DateTo == value) return;
                m_DateTo = value;
            }
        }

        public PTCustomerSaledStatistics FillEntity(IDataReader reader)
        {
            // The reader must be on the row to map; a fresh entity is built on each call, so
            // returned rows never share an object.
            return new PTCustomerSaledStatistics().FillEntity(reader);
        }
    }
}
