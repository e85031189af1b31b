/*
 * Declares urgent-part registration operations: a query, cancellation by integer id, and creating
 * a PTPurchaseOrder from a registration. It also has notifications and updates keyed by the number
 * strings of a bill, a purchase order, a warehouse entry or an outbound order.
 */
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of UrgentPartRegistorService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IUrgentPartRegistorService
    {
        QueryResult<PersistenceCollection<PTUrgentPartRegistor>> QueryUrgentPartRegistor(PTUrgentPartRegistorCondition condition);
        PTUrgentPartRegistor DoCancel(int urgentPartRegistorId);
        PTPurchaseOrder CreatePurchaseOrder(PTUrgentPartRegistor urgentPartRegistor);
        void NotifyUrgentCaseHasDone(string billNo);
        bool UpdateAfterPurchaseOrderSubmit(string purchaseOrderNo);
        void UpdateAfterWarehouseEntry(string warehouseEntryNo);
        void DoUpdateAfterWarehouseEntry(string warehouseEntryNo);
        void DoUpdateAfterOutbound(string outboundOrderNo);
    }
}
