using System;
using PT.Entity.Types;

namespace PT.Entity
{
    /// <summary>
    /// 出库选项: how an outbound order is priced and allocated, and whether its receiving entry goes into
    /// stock at once.
    /// </summary>
    [Serializable]
    public class OutboundOrderOptions
    {
        /// <summary>
        /// The price the allocated batches are sold at (Default: the order type's own price).
        /// </summary>
        public OutboundSalePriceType SalePriceType { get; set; }

        /// <summary>
        /// Pre-stowage may take the parts that replace an ordered part.
        /// </summary>
        public bool AllowRefill { get; set; }

        /// <summary>
        /// The customer's warehouse entry made at finishing is entered at once.
        /// </summary>
        public bool AutoEntry { get; set; }
    }
}
