/*
 * Outbound order states; the fourteen distinct ones are valued 0 to 13 in declared order.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 出库单状态
    /// </summary>
    [Serializable]
    public enum PTOutboundOrderStatus
    {
        CREATED,
        Editing,
        Confirmed,
        DONE,
        APPROVAL,
        REJECT,
        MODIFY,
        DeliveryReady,
        Delivered,
        IStockShipped,
        WaitForReceive,
        FINISH,
        CANCEL,
        INVALID,
        /// <summary>
        /// Each alias takes its target's value, so 已完成 == FINISH and ToString may give either name.
        /// </summary>
        未出库 = CREATED,
        已审核 = APPROVAL,
        AUDITED = APPROVAL,
        出库完成 = FINISH,
        已完成 = FINISH,
        OutboundCompleted = FINISH,
        已作废 = INVALID
    }
}
