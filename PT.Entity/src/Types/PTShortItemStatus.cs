/*
 * Nine shortage states, valued 0 to 8 in declared order, from WP to CANCEL.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 缺件状态
    /// </summary>
    [Serializable]
    public enum PTShortItemStatus
    {
        WP,
        PTE,
        Waitorder,
        Purchased,
        PartReorderFinished,
        ReorderFinish,
        NotRequired,
        PORTURBA,
        CANCEL
    }
}
