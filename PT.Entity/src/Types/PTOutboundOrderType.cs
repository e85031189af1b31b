/*
 * Three outbound kinds: Normal 0, 终端出库 1, 退货出库 2.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 出库类型
    /// </summary>
    [Serializable]
    public enum PTOutboundOrderType
    {
        Normal,
        终端出库,
        退货出库
    }
}
