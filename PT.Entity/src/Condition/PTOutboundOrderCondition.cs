/*
 * Carries the filters of an outbound-order query. Order number, vendor, customer, status and
 * ticket type use guarded properties, while pickup warehouse and two date ranges are
 * auto-properties.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 出库单查询条件
    /// </summary>
    [Serializable]
    public class PTOutboundOrderCondition : QueryCondition
    {
        private string m_OutboundOrderNo;
        private string m_Vendor;
        private string m_Customer;
        private string m_Status;
        private string m_TicketType;

        public PTOutboundOrderCondition()
        {
        }

        /// <summary>
        /// 出库单号
        /// </summary>
        public string OutboundOrderNo
        {
            get { return m_OutboundOrderNo; }
            set
            {
                if (m_OutboundOrderNo == value) return;
                m_OutboundOrderNo = value;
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
        /// 单据类型
        /// </summary>
        public string TicketType
        {
            get { return m_TicketType; }
            set
            {
                if (m_TicketType == value) return;
                m_TicketType = value;
            }
        }

        /// <summary>提货仓库</summary>
        public string PickupWarehouse { get; set; }

        /// <summary>出库日期 from / to</summary>
        public DateTime OutboundDateFrom { get; set; }
        /// <summary>
        /// These auto-properties assign directly, with no equality check, unlike the properties
        /// above. The only visible difference is that a DateTime with equal ticks but another Kind
        /// is stored here instead of being skipped.
        /// </summary>
        public DateTime OutboundDateTo { get; set; }

        /// <summary>开单日期 from / to</summary>
        public DateTime BookingDateFrom { get; set; }
        /// <summary>
        /// Range ends that are never set stay DateTime.MinValue. Setting only BookingDateFrom
        /// therefore leaves BookingDateTo at MinValue, earlier than any start that was set.
        /// </summary>
        public DateTime BookingDateTo { get; set; }
    }
}
