/*
 * Holds the filters of a warehouse entry error search: entry number, customer, part number and
 * processing status. Each is a string in a private field, null until set, behind a setter that
 * returns early when the value is unchanged.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 入库错漏查询条件
    /// </summary>
    [Serializable]
    public class PTWarehouseEntryExceptionCondition : QueryCondition
    {
        private string m_WarehouseEntryNo;
        private string m_Customer;
        private string m_PartNo;
        /// <summary>
        /// The processing status is free text here; no set of allowed values is enforced.
        /// </summary>
        private string m_ProcessStatus;

        public PTWarehouseEntryExceptionCondition()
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
                // String equality is ordinal and case-sensitive, so a value differing only in case
                // is stored.
                if (m_WarehouseEntryNo == value) return;
                m_WarehouseEntryNo = value;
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
        /// 处理状态
        /// </summary>
        public string ProcessStatus
        {
            get { return m_ProcessStatus; }
            set
            {
                if (m_ProcessStatus == value) return;
                m_ProcessStatus = value;
            }
        }
    }
}
