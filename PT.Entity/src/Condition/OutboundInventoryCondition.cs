/*
 * Carries the filters for picking stock to ship: company, pickup warehouse, customer, a multi-part
 * string, a query instant, and whether refill parts count. Each setter returns early on an equal
 * value, and the class is Serializable. It is the condition passed to
 * IOutboundOrderService.FillInventoryListForOutbound together with the inventory and refill lists.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 出库取货条件: the batches of a vendor's pickup warehouse for the parts (and their refills) in stock at a date
    /// </summary>
    [Serializable]
    public class OutboundInventoryCondition : QueryCondition
    {
        private string m_ControlCompany;
        private string m_PickupWarehouse;
        private string m_Customer;
        private string m_MultiPartNos;
        /// <summary>
        /// Unset fields keep their defaults: null for the strings, DateTime.MinValue for
        /// m_QueryDatetime and false for m_IncludeRefillParts.
        /// </summary>
        private DateTime m_QueryDatetime;
        private bool m_IncludeRefillParts;

        public OutboundInventoryCondition()
        {
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                if (m_ControlCompany == value) return;
                m_ControlCompany = value;
            }
        }

        /// <summary>
        /// 提货仓库
        /// </summary>
        public string PickupWarehouse
        {
            get { return m_PickupWarehouse; }
            set
            {
                if (m_PickupWarehouse == value) return;
                m_PickupWarehouse = value;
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
        /// 图号列表
        /// </summary>
        public string MultiPartNos
        {
            get { return m_MultiPartNos; }
            set
            {
                // Several part numbers travel in this one string, and the setter neither splits
                // nor checks it.
                if (m_MultiPartNos == value) return;
                m_MultiPartNos = value;
            }
        }

        /// <summary>
        /// 查询日期
        /// </summary>
        public DateTime QueryDatetime
        {
            get { return m_QueryDatetime; }
            set
            {
                if (m_QueryDatetime == value) return;
                m_QueryDatetime = value;
            }
        }

        /// <summary>
        /// 包含互换件
        /// </summary>
        public bool IncludeRefillParts
        {
            get { return m_IncludeRefillParts; }
            set
            {
                // For a bool the guard only skips rewriting the same value; the stored result is
                // identical either way.
                if (m_IncludeRefillParts == value) return;
                m_IncludeRefillParts = value;
            }
        }
    }
}
