/*
 * Declares the handling of a PTReturnedPurchaseForm from save through confirm, approve or reject,
 * cancel and outbound, each returning a form. It also covers a query by
 * PTReturnedPurchaseFormCondition and deletion.
 */
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of ReturnedPurchaseService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IReturnedPurchaseService
    {
        QueryResult<PersistenceCollection<PTReturnedPurchaseForm>> QueryReturnedPurchase(PTReturnedPurchaseFormCondition condition);
        /// <summary>
        /// Returns a collection of detail lines, worked out from the form and the newDetails passed
        /// in.
        /// </summary>
        PersistenceCollection<PTReturnedPurchaseDetails> PrepareReturnedPrice(PTReturnedPurchaseForm form, PersistenceCollection<PTReturnedPurchaseDetails> newDetails);
        PTReturnedPurchaseForm SaveAll(PTReturnedPurchaseForm returnedPurchase);
        PTReturnedPurchaseForm DoComfirm(PTReturnedPurchaseForm returnedPurchase);
        PTReturnedPurchaseForm DoCancel(PTReturnedPurchaseForm returnedPurchase);
        void DoDelete(PTReturnedPurchaseForm returnedPurchase);
        /// <summary>
        /// DoApprove and DoReject both take an approvalRemark string along with the form, unlike
        /// the other actions.
        /// </summary>
        PTReturnedPurchaseForm DoApprove(PTReturnedPurchaseForm returnedPurchase, string approvalRemark);
        PTReturnedPurchaseForm DoReject(PTReturnedPurchaseForm returnedPurchase, string approvalRemark);
        PTReturnedPurchaseForm DoOutbound(PTReturnedPurchaseForm returnedPurchase);
    }
}
