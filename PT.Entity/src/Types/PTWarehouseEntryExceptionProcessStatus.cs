/*
 * Handling state of an entry exception: New 0, Seted 1.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 错漏处理状态
    /// </summary>
    [Serializable]
    public enum PTWarehouseEntryExceptionProcessStatus
    {
        New,
        Seted
    }
}
