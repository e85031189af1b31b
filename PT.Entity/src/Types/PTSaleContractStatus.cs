/*
 * Five sales contract states, valued 0 to 4 in declared order.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 销售合同状态
    /// </summary>
    [Serializable]
    public enum PTSaleContractStatus
    {
        新增,
        待审批,
        已审批,
        拒绝审批,
        已取消
    }
}
