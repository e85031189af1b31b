using System;
using System.Data;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Entity.ConditionObject
{
    /// <summary>
    /// 缺件查询条件: parts (comma-separated) short for a vendor or customer; ReplenishSatisfiability 部分满足 keeps the items the vendor's stock can now (partly) satisfy
    /// </summary>
    [Serializable]
    public class PTShortItemCondition : QueryCondition
    {
        private string m_PartNo;
        private string m_OrderNo;
        private string m_Vendor;
        private string m_Customer;
        private string m_Status;
        private string m_ReplenishSatisfiability;

        public PTShortItemCondition()
        {
            ProcedureName = "SP_PT_LIST_SHORT_ITEM";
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
        /// 采购单号
        /// </summary>
        public string OrderNo
        {
            get { return m_OrderNo; }
            set
            {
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
        /// 补货满足程度
        /// </summary>
        public string ReplenishSatisfiability
        {
            get { return m_ReplenishSatisfiability; }
            set
            {
                if (m_ReplenishSatisfiability == value) return;
                m_ReplenishSatisfiability = value;
            }
        }

        /// <summary>
        /// A short item of the query's rows.
        /// </summary>
        public PTShortItem FillEntity(IDataReader reader)
        {
            return new PTShortItem().FillEntity(reader);
        }
    }
}
