/*
 * Outcome of one price import: success 0, failed 1, error 2.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 价格导入状态
    /// </summary>
    [Serializable]
    public enum PTChargeRateImportStatusType
    {
        success,
        failed,
        error
    }
}
