/*
 * Three purchase kinds: Normal 0, Special 1, 召回服务 (recall service) 2.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 采购类型
    /// </summary>
    [Serializable]
    public enum PTPurchaseOrderType
    {
        Normal,
        Special,
        召回服务
    }
}
