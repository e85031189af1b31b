/*
 * Holds the two filters, ParentCompany and PartNo, for the dealer-inventory-by-company report
 * whose procedure name the constructor fixes. FillEntity turns each result row into a
 * PTDealerInventoryByCompany. The setters store values without validation, so null or empty text
 * is kept as given.
 */
using System;
using System.Data;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Entity.ConditionObject
{
    /// <summary>
    /// 经销商库存条件: the companies below ParentCompany
    /// </summary>
    [Serializable]
    public class PTDealerInventoryByCompanyCondition : QueryCondition
    {
        private string m_ParentCompany;
        private string m_PartNo;

        public PTDealerInventoryByCompanyCondition()
        {
            ProcedureName = "SP_PT_DEALER_INVENTORY_BY_COMPANY_REPORT";
        }

        /// <summary>
        /// 上级公司
        /// </summary>
        public string ParentCompany
        {
            get { return m_ParentCompany; }
            set
            {
                if (m_ParentCompany == value) return;
                m_ParentCompany = value;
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
        /// Hands the column mapping to PTDealerInventoryByCompany.FillEntity on a throwaway
        /// instance and returns what that call returns.
        /// </summary>
        public PTDealerInventoryByCompany FillEntity(IDataReader reader)
        {
            return new PTDealerInventoryByCompany().FillEntity(reader);
        }
    }
}
