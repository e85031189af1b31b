/*
 * Four states of one line of a warranty return, valued 0 to 3 in order.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 三包返厂明细状态
    /// </summary>
    [Serializable]
    public enum PTThreeGuaranteesReturnEntryDetailStatus
    {
        Unchecked,
        Approved,
        Rejected,
        Returned
    }
}
