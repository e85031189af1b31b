/*
 * Warehouse entry kinds; the twelve distinct ones are valued 0 to 11 in declared order.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 入库类型
    /// </summary>
    [Serializable]
    public enum PTWarehouseEntryType
    {
        Normal,
        Default,
        Purchase,
        PurchaseEntry,
        PurchasePreArrival,
        PurchaseInvoiceFirst,
        Returned,
        ReturnedPurchase,
        ProviderReturnedPurchase,
        供应商配件退库单,
        零售配件退库单,
        发动机配件库存调整单,
        /// <summary>
        /// Alias of ReturnedPurchase, value 7.
        /// </summary>
        退货入库 = ReturnedPurchase
    }
}
