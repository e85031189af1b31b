/*
 * Five price lookup modes, valued 0 to 4 in the order declared.
 */
using System;

namespace PT.Entity
{
    /// <summary>
    /// 价格查询方式
    /// </summary>
    [Serializable]
    public enum ChargeRateConditionType
    {
        CutOff,
        Last,
        History,
        LastRetail,
        GetPriceByTradeCompany
    }
}
