/*
 * Three price-change slip states, valued 0 to 2 in declared order.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 变价单状态
    /// </summary>
    [Serializable]
    public enum PTChangeRateStatus
    {
        新增,
        己确定,
        已取消
    }
}
