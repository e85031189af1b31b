/*
 * Gathers the filters for a purchase order search: order number, vendor, delivery party, status,
 * purchase type and a date range. Each property stores into its own private field behind an
 * equality guard, and [Serializable] lets the whole set of fields travel as one object. Nothing
 * here checks that DateFrom precedes DateTo or that any field is set at all.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 采购单查询条件
    /// </summary>
    [Serializable]
    public class PTPurchaseOrderCondition : QueryCondition
    {
        private string m_OrderNo;
        private string m_Vendor;
        private string m_Customer;
        private string m_Status;
        private string m_PurchaseType;
        /// <summary>
        /// Both dates default to DateTime.MinValue until assigned, so a caller cannot tell an unset
        /// bound from one set to that value.
        /// </summary>
        private DateTime m_DateFrom;
        private DateTime m_DateTo;

        public PTPurchaseOrderCondition()
        {
        }

        /// <summary>
        /// 采购单号
        /// </summary>
        public string OrderNo
        {
            get { return m_OrderNo; }
            set
            {
                // Strings compare by value, so re-assigning an equal order number is a no-op.
                if (m_OrderNo == value) return;
                m_OrderNo = value;
            }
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
        /// 送达方
        /// </summary>
        public string Customer
        {
            get { return m_Customer; }
            set
            {
                if (m_Customer == value) return;
                m_Customer = value;
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            get { return m_Status; }
            set
            {
                if (m_Status == value) return;
                m_Status = value;
            }
        }

        /// <summary>
        /// 采购类型
        /// </summary>
        public string PurchaseType
        {
            get { return m_PurchaseType; }
            set
            {
                if (m_PurchaseType == value) return;
                m_PurchaseType = value;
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
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind returns here and keeps the earlier Kind.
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
    }
}
