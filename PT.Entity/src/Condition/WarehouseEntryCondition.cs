/*
 * Gathers the filters of a warehouse entry search: entry number, vendor, customer, delivery
 * warehouse, status, part number and a date range. Every property keeps its value in a private
 * field and ignores assignments equal to the current value. Being [Serializable], the condition
 * carries all eight fields together, including any still at their defaults of null or
 * DateTime.MinValue.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 入库单查询条件
    /// </summary>
    [Serializable]
    public class WarehouseEntryCondition : QueryCondition
    {
        private string m_WarehouseEntryNo;
        private string m_Vendor;
        private string m_Customer;
        private string m_DeliveryWarehouse;
        private string m_Status;
        private string m_PartNo;
        /// <summary>
        /// The range bounds are independent; nothing stops DateTo from preceding DateFrom, and an
        /// unset bound stays DateTime.MinValue.
        /// </summary>
        private DateTime m_DateFrom;
        private DateTime m_DateTo;

        public WarehouseEntryCondition()
        {
        }

        /// <summary>
        /// 入库单号
        /// </summary>
        public string WarehouseEntryNo
        {
            get { return m_WarehouseEntryNo; }
            set
            {
                // String comparison is by value, so setting an equal entry number, or null over
                // null, writes nothing.
                if (m_WarehouseEntryNo == value) return;
                m_WarehouseEntryNo = value;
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
        /// 客户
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
        /// 送达仓库
        /// </summary>
        public string DeliveryWarehouse
        {
            get { return m_DeliveryWarehouse; }
            set
            {
                if (m_DeliveryWarehouse == value) return;
                // Clearing the filter means assigning null; the guard lets that through whenever
                // the field holds a value.
                m_DeliveryWarehouse = value;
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
        /// 图号
        /// </summary>
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                m_PartNo = value;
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
                // DateTime == compares ticks, not Kind, so re-setting the same instant as Local or
                // Utc leaves the stored Kind unchanged.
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
