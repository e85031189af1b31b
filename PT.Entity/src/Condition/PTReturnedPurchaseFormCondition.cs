/*
 * Holds the filters of a returned-purchase form search: form number, returning company, receiving
 * company, status, a date range, and the two warehouses and approver the list screens use.
 * ApplyDateFrom and ApplyDateTo are aliases that read and write DateFrom and DateTo, so both names
 * always show the same value. The aliases are marked XmlIgnore, so XML serialization writes each
 * date once, under DateFrom and DateTo.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 退货单查询条件
    /// </summary>
    [Serializable]
    public class PTReturnedPurchaseFormCondition : QueryCondition
    {
        private string m_ReturnedPurchaseFormNo;
        private string m_Customer;
        private string m_Vendor;
        private string m_Status;
        /// <summary>
        /// DateFrom and DateTo default to DateTime.MinValue when never assigned.
        /// </summary>
        private DateTime m_DateFrom;
        private DateTime m_DateTo;

        public PTReturnedPurchaseFormCondition()
        {
        }

        /// <summary>
        /// 退货单号
        /// </summary>
        public string ReturnedPurchaseFormNo
        {
            get { return m_ReturnedPurchaseFormNo; }
            set
            {
                if (m_ReturnedPurchaseFormNo == value) return;
                m_ReturnedPurchaseFormNo = value;
            }
        }

        /// <summary>
        /// 退货公司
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
        /// 收货公司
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

        /// <summary>The type of this condition (the list screens' ConditionType).</summary>
        public static Type InstanceType
        {
            // Returns the same Type object on every call, so callers can name this condition's
            // type without an instance.
            get { return typeof(PTReturnedPurchaseFormCondition); }
        }

        /// <summary>开单时间 from / to, as the list screens name DateFrom and DateTo.</summary>
        [System.Xml.Serialization.XmlIgnore]
        public DateTime ApplyDateFrom
        {
            // Goes through DateFrom's setter, so its equality guard applies here too.
            get { return DateFrom; }
            set { DateFrom = value; }
        }

        /// <summary>
        /// Mirror of ApplyDateFrom for the end bound; setting it changes DateTo.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public DateTime ApplyDateTo
        {
            get { return DateTo; }
            set { DateTo = value; }
        }

        /// <summary>收货仓库, 退货仓库 and 审批主管 of the list screens.</summary>
        public string PickupWarehouse { get; set; }
        /// <summary>
        /// Unlike the properties above, these three are auto-properties with no equality guard;
        /// they start null and are serialized like the other public properties.
        /// </summary>
        public string DeliveryWarehouse { get; set; }
        public string Approver { get; set; }
    }
}
