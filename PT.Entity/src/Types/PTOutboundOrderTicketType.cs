/*
 * Ten kinds of outbound document, valued 0 to 9 in declared order, Normal first.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 出库单据类型
    /// </summary>
    [Serializable]
    public enum PTOutboundOrderTicketType
    {
        Normal,
        COM_TO_CUS,
        COM_TO_CUST_DIRECTLY,
        Contact,
        IntegratedOrder,
        PromotionOutBound,
        Transfer,
        单位,
        零售出库单,
        三包新件出库
    }
}
