using System;

namespace SOLBENO.Entity.Enum
{
    /// <summary>
    /// The values are implicit, 0 to 4. Inserting a member shifts the integer value of every later
    /// one.
    /// </summary>
    public enum BusinessType
    {
        /// <summary>
        /// 采购
        /// </summary>
        Purchase,
        /// <summary>
        /// 出入库
        /// </summary>
        Storage,
        Booking,
        /// <summary>
        /// 销售
        /// </summary>
        Sales,
        Outbound
    }
}
