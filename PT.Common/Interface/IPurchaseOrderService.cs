/*
 * Declares the workflow of a PTPurchaseOrder, whose actions each take an order and return one.
 * They cover a first approval round, a separate superior approval round, cancel and pre-stowage.
 * The interface also queries orders by PTPurchaseOrderCondition and builds or cancels callback
 * orders keyed by a callback project number string.
 */
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of PurchaseOrderService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IPurchaseOrderService
    {
        void CancelCallbackOrder(string callbackProjectNo);
        void BuildCallbackOrder(string callbackProjectNo);
        PTPurchaseOrder SaveAll(PTPurchaseOrder purchaseOrder);
        void Delete(PTPurchaseOrder purchaseOrder);
        PTPurchaseOrder DoCommitForApproval(PTPurchaseOrder purchaseOrder);
        PTPurchaseOrder DoApproval(PTPurchaseOrder purchaseOrder);
        PTPurchaseOrder DoReject(PTPurchaseOrder purchaseOrder);
        PTPurchaseOrder DoCommitForPurchase(PTPurchaseOrder purchaseOrder);
        /// <summary>
        /// Only the superior refusal carries a reason string; the other reject actions take the
        /// order alone.
        /// </summary>
        PTPurchaseOrder DoRefuseProcessBySuperior(PTPurchaseOrder purchaseOrder, string refuseReason);
        PTPurchaseOrder DoWaitForSuperiorApproval(PTPurchaseOrder purchaseOrder);
        PTPurchaseOrder DoApprovedBySuperior(PTPurchaseOrder purchaseOrder);
        PTPurchaseOrder DoRejectBySuperior(PTPurchaseOrder purchaseOrder);
        PTPurchaseOrder DoCancel(PTPurchaseOrder purchaseOrder);
        PTPurchaseOrder PreparePurchaseOrderDetails(PTPurchaseOrder purchaseOrder);
        PTPurchaseOrder DoPreStowageByPurchaseOrder(PTPurchaseOrder purchaseOrder);
        QueryResult<PersistenceCollection<PTPurchaseOrder>> QueryPurchaseOder(PTPurchaseOrderCondition purchaseOrderCondition);
    }
}
