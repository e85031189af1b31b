/*
 * Six loss-report states, from 新增 at 0 to 已取消 at 5.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 报损状态
    /// </summary>
    [Serializable]
    public enum PTLossDeclareStatus
    {
        新增,
        填报,
        审核通过,
        审核不通过,
        已调整,
        已取消
    }
}
