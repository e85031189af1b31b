/*
 * Pairs the vendor and date-range filters of the customer fill-rate report with what the report
 * returns: detail rows and a totals row. FillEntity maps each detail row to a new
 * PTCustomerContentedRate, and FillEntity4Sum copies the totals row onto this object's three total
 * properties. The collection and totals live on the condition, so one object carries the query and
 * its results.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Entity.ConditionObject
{
    /// <summary>
    /// 客户满足率条件, with the rows and totals the query returns
    /// </summary>
    [Serializable]
    public class PTCustomerContentedRateCondition : QueryCondition
    {
        private string m_Vendor;
        private DateTime m_DateFrom;
        private DateTime m_DateTo;
        /// <summary>
        /// Ordered and filled quantity totals are ints and start at zero.
        /// </summary>
        private int m_TotalOrderQuantity;
        private int m_TotalContentedQuantity;
        /// <summary>
        /// Held as a decimal percentage per its summary; it is read from the totals row, not
        /// derived here from the two quantities.
        /// </summary>
        private decimal m_TotalContentedRate;

        public PTCustomerContentedRateCondition()
        {
            ProcedureName = "SP_PT_CUSTOMER_CONTENTED_RATE_REPORT";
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

        /// <summary>
        /// 合计订购数量
        /// </summary>
        public int TotalOrderQuantity
        {
            get { return m_TotalOrderQuantity; }
            set
            {
                if (m_TotalOrderQuantity == value) return;
                m_TotalOrderQuantity = value;
            }
        }

        /// <summary>
        /// 合计满足数量
        /// </summary>
        public int TotalContentedQuantity
        {
            get { return m_TotalContentedQuantity; }
            set
            {
                if (m_TotalContentedQuantity == value) return;
                m_TotalContentedQuantity = value;
            }
        }

        /// <summary>
        /// 合计满足率(%)
        /// </summary>
        public decimal TotalContentedRate
        {
            get { return m_TotalContentedRate; }
            set
            {
                if (m_TotalContentedRate == value) return;
                m_TotalContentedRate = value;
            }
        }

        /// <summary>
        /// Starts as an empty collection, so readers of the property get an empty list before any
        /// rows are added.
        /// </summary>
        private PersistenceCollection<PTCustomerContentedRate> m_ResultCustomerContentedRateList = new PersistenceCollection<PTCustomerContentedRate>();

        /// <summary>
        /// Not written by XML serialization; a deserialized condition gets a fresh empty list from
        /// the field initializer.
        /// </summary>
        [XmlIgnore]
        public PersistenceCollection<PTCustomerContentedRate> ResultCustomerContentedRateList
        {
            get { return m_ResultCustomerContentedRateList; }
            set { m_ResultCustomerContentedRateList = value; }
        }

        /// <summary>
        /// One new entity per reader row; no state of this condition is touched.
        /// </summary>
        public PTCustomerContentedRate FillEntity(IDataReader reader)
        {
            return new PTCustomerContentedRate().FillEntity(reader);
        }

        /// <summary>
        /// The totals row (OrderQuantity, ContentedQuantity, ContentedRate).
        /// </summary>
        public void FillEntity4Sum(IDataReader reader)
        {
            TotalOrderQuantity = ConvertHelper.ConvertTo<int>(reader["OrderQuantity"]);
            TotalContentedQuantity = ConvertHelper.ConvertTo<int>(reader["ContentedQuantity"]);
            // Taken as given: with OrderQuantity 200 and ContentedQuantity 150, the row's
            // ContentedRate is stored whatever it holds, since nothing recomputes 150/200 here.
            TotalContentedRate = ConvertHelper.ConvertTo<decimal>(reader["ContentedRate"]);
        }
    }
}
