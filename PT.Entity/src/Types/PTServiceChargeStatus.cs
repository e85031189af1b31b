/*
 * Service charge settlement: 未结算 (unsettled) 0, 已结算 (settled) 1.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 服务费结算状态
    /// </summary>
    [Serializable]
    public enum PTServiceChargeStatus
    {
        未结算,
        已结算
    }
}
