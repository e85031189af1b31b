/*
 * Carries the filters of a loss-declaration query, company, warehouse, part and status, as strings
 * on top of QueryCondition. It is the argument type of ILossDeclareService.QueryLossDeclare.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 报损查询条件
    /// </summary>
    [Serializable]
    public class PTLossDeclareCondition : QueryCondition
    {
        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        /// <summary>
        /// Status is plain text here, and this class enforces no set of allowed values.
        /// </summary>
        private string m_Status;

        public PTLossDeclareCondition()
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
                // string == compares contents, so the guard skips only equal text, null to null
                // included. Nothing is trimmed or checked.
                if (m_ControlCompany == value) return;
                m_ControlCompany = value;
            }
        }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WarehouseCode
        {
            get { return m_WarehouseCode; }
            set
            {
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
    }
}
