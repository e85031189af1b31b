using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 变价库存查询条件: the stock of the parts (comma-separated) a price change bill revalues
    /// </summary>
    [Serializable]
    public class QueryInventoryChangeRateCondition : QueryCondition
    {
        private string m_MultiPartNos;

        public QueryInventoryChangeRateCondition()
        {
            ProcedureName = "SP_PT_LIST_INVENTORY_FOR_CHANGE_RATE";
        }

        /// <summary>
        /// 图号列表
        /// </summary>
        public string MultiPartNos
        {
            get { return m_MultiPartNos; }
            set
            {
                if (m_MultiPartNos == value) return;
                m_MultiPartNos = value;
            }
        }
    }
}
