/*
 * Six stocktake states, valued 0 to 5, NON first and CANCEL last.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 盘点状态
    /// </summary>
    [Serializable]
    public enum PTStocktakeStatus
    {
        NON,
        CONFIRM,
        APPROVE,
        REJECT,
        ADJUST,
        CANCEL
    }
}
