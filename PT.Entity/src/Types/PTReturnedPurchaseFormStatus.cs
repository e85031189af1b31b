/*
 * Return form states, valued 0 to 5 in declared order.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 退货单状态
    /// </summary>
    [Serializable]
    public enum PTReturnedPurchaseFormStatus
    {
        Created,
        Confirm,
        Approve,
        Reject,
        Outbound,
        Entried,
        /// <summary>
        /// Alias of Confirm, sharing value 1.
        /// </summary>
        Submitted = Confirm
    }
}
