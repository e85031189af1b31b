using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 出库销售价取价方式 (Default: the order type's own price)
    /// </summary>
    [Serializable]
    public enum OutboundSalePriceType
    {
        Default,
        BUY,
        TRD,
        RTL,
        GRNTD,
        ZRO,
        ASS,
        CHGID1,
        CHGID2
    }
}
