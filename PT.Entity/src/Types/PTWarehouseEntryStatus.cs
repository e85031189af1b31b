/*
 * Warehouse entry states; the ten distinct ones are valued 0 to 9 in declared order.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 入库单状态
    /// </summary>
    [Serializable]
    public enum PTWarehouseEntryStatus
    {
        New,
        READY,
        AcceptExpress,
        Pending,
        Pickup,
        ConfirmedWithoutPickup,
        IN_WAREHOUSE,
        Executed,
        Cancel,
        Cancelled,
        /// <summary>
        /// Aliases: 初始 and 未审批 both equal New (0).
        /// </summary>
        初始 = New,
        未审批 = New,
        待入库 = READY,
        准备待定 = Pending,
        部分入库 = IN_WAREHOUSE
    }
}
