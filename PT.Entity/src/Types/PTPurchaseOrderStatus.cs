using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 采购单状态 (in the order of the document's life: a later state is greater)
    /// </summary>
    [Serializable]
    public enum PTPurchaseOrderStatus
    {
        新增,
        Draft = 新增,
        已确认,
        审批拒绝,
        已审批,
        取消,
        待处理,
        Submitted = 待处理,
        供方拒绝处理,
        WaitForBooking,
        WaitPayment,
        WaitForSend,
        PickingGood,
        PickingGoodFinished,
        已发货,
        待供方审批,
        供方审批拒绝,
        供方已完成,
        WaitForReceive,
        PartAmount,
        Closed
    }
}
