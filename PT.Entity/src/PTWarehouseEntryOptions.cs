using System;

namespace PT.Entity
{
    /// <summary>
    /// 入库选项: what entering a warehouse entry does besides raising the stock.
    /// </summary>
    [Serializable]
    public class PTWarehouseEntryOptions
    {
        /// <summary>
        /// Unknown parts are defined by the entry (their lines are not refused).
        /// </summary>
        public bool AutoCreatePart { get; set; }

        /// <summary>
        /// A line's slot becomes the part's reference slot where it has none.
        /// </summary>
        public bool AutoUpdateRefSlot { get; set; }

        /// <summary>
        /// The entry sets the quantities it received against the customer's purchase orders.
        /// </summary>
        public bool AutoCloseOrder { get; set; }

        /// <summary>
        /// Orders are set off even when the entry recorded shortages.
        /// </summary>
        public bool CloseOrderWhenException { get; set; }

        /// <summary>
        /// New prices are taken as the lines give them, without the company's rate settings.
        /// </summary>
        public bool IgnorePriceChecking { get; set; }
    }
}
