/*
 * Holds the warehouse code and part number that pick out which part's in-transit quantity into
 * which warehouse is wanted; both stay null until set.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 在途数量查询条件: a part ordered into a warehouse
    /// </summary>
    [Serializable]
    public class PTPurchaseDetailsSumCondition : QueryCondition
    {
        private string m_WarehouseCode;
        private string m_PartNo;

        public PTPurchaseDetailsSumCondition()
        {
        }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WarehouseCode
        {
            get { return m_WarehouseCode; }
            set
            {
                // Strings compare by value, so an equal value, or null over null, leaves the field
                // untouched.
                if (m_WarehouseCode == value) return;
                m_WarehouseCode = value;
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
    }
}
