/*
 * Two shipping modes: road transport (公路运输) is 0, Special is 1.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 发运方式
    /// </summary>
    [Serializable]
    public enum PTDeliveryType
    {
        公路运输,
        Special
    }
}
