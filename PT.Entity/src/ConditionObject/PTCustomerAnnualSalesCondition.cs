/*
 * Pairs the vendor and sales-year filters of the customer annual sales report with the report's
 * output: a collection for the detail rows and two totals. FillEntity maps each detail row to a
 * new PTCustomerAnnualSales, while FillEntity4Sum copies the totals row into TotalQuantity and
 * TotalAmount on this same object. The condition thus ends up holding both the question and its
 * answer.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Entity.ConditionObject
{
    /// <summary>
    /// 客户年度销售条件, with the rows and totals the query returns
    /// </summary>
    [Serializable]
    public class PTCustomerAnnualSalesCondition : QueryCondition
    {
        private string m_Vendor;
        private string m_SaleYear;
        /// <summary>
        /// Totals start at zero and change only through their setters or FillEntity4Sum.
        /// </summary>
        private int m_TotalQuantity;
        private decimal m_TotalAmount;

        public PTCustomerAnnualSalesCondition()
        {
            ProcedureName = "SP_PT_CUSTOMER_ANNUAL_SALES_REPORT";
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
        /// 年度
        /// </summary>
        public string SaleYear
        {
            get { return m_SaleYear; }
            set
            {
                if (m_SaleYear == value) return;
                m_SaleYear = value;
            }
        }

        /// <summary>
        /// 合计数量
        /// </summary>
        public int TotalQuantity
        {
            get { return m_TotalQuantity; }
            set
            {
                if (m_TotalQuantity == value) return;
                m_TotalQuantity = value;
            }
        }

        /// <summary>
        /// 合计金额
        /// </summary>
        public decimal TotalAmount
        {
            get { return m_TotalAmount; }
            set
            {
                if (m_TotalAmount == value) return;
                m_TotalAmount = value;
            }
        }

        /// <summary>
        /// Created with the instance, so the list is empty rather than null until a caller fills or
        /// replaces it.
        /// </summary>
        private PersistenceCollection<PTCustomerAnnualSales> m_ResultCustomerAnnualSalesList = new PersistenceCollection<PTCustomerAnnualSales>();

        /// <summary>
        /// Left out of XML serialization, so XML output carries no result rows.
        /// </summary>
        [XmlIgnore]
        public PersistenceCollection<PTCustomerAnnualSales> ResultCustomerAnnualSalesList
        {
            get { return m_ResultCustomerAnnualSalesList; }
            set { m_ResultCustomerAnnualSalesList = value; }
        }

        public PTCustomerAnnualSales FillEntity(IDataReader reader)
        {
            return new PTCustomerAnnualSales().FillEntity(reader);
        }

        /// <summary>
        /// The totals row (Quantity, Amount).
        /// </summary>
        public void FillEntity4Sum(IDataReader reader)
        {
            // Reads the current row only; the caller must have moved the reader onto the totals
            // row first, and the row must have columns named Quantity and Amount.
            TotalQuantity = ConvertHelper.ConvertTo<int>(reader["Quantity"]);
            TotalAmount = ConvertHelper.ConvertTo<decimal>(reader["Amount"]);
        }
    }
}
