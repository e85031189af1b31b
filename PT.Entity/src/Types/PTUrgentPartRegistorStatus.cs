/*
 * Seven urgent-part registration states, valued 0 to 6 in declared order, Registered to Canceled.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 急件登记状态
    /// </summary>
    [Serializable]
    public enum PTUrgentPartRegistorStatus
    {
        Registered,
        Purchasing,
        DeliveredByVendor,
        DeliveredByCenter,
        Arrived,
        Done,
        Canceled
    }
}
