/*
 * Warehouse kinds: Normal is 0, Virtual is 1.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 仓库类型
    /// </summary>
    [Serializable]
    public enum PTWarehouseType
    {
        Normal,
        Virtual
    }
}
