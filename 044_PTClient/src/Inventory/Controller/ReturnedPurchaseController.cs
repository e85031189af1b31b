/*
 * Passes the return-request operations straight to IReturnedPurchaseService. Each call obtains the
 * service from ClassFactroy and returns its result unchanged. Forms use the returned
 * PTReturnedPurchaseForm in place of the one they sent, so status and saved values come from the
 * service.
 */
using ALLATRO.Persistence;
using G2.Factory;
using PT.Common.Interface;
using PT.Entity;

namespace PT.Client.Inventory.Controller
{
    /// <summary>
    /// The return-to-vendor requests (退货申请) through the parts service IReturnedPurchaseService.
    /// </summary>
    public static class ReturnedPurchaseController
    {
        /// <summary>
        /// A new lookup through ClassFactroy on every access; no service instance is kept between
        /// calls.
        /// </summary>
        private static IReturnedPurchaseService Service
        {
            get { return ClassFactroy.Create<IReturnedPurchaseService>(); }
        }

        public static QueryResult<PersistenceCollection<PTReturnedPurchaseForm>> QueryReturnedPurchase(PTReturnedPurchaseFormCondition condition)
        {
            return Service.QueryReturnedPurchase(condition);
        }

        /// <summary>The new lines priced at the returning company's cut-off purchase price, where it has one.</summary>
        public static PersistenceCollection<PTReturnedPurchaseDetails> PrepareReturnedPrice(PTReturnedPurchaseForm form, PersistenceCollection<PTReturnedPurchaseDetails> newDetails)
        {
            return Service.PrepareReturnedPrice(form, newDetails);
        }

        public static PTReturnedPurchaseForm SaveAll(PTReturnedPurchaseForm form)
        {
            return Service.SaveAll(form);
        }

        /// <summary>提交: the return is confirmed and waits for the vendor's approval.</summary>
        public static PTReturnedPurchaseForm DoComfirm(PTReturnedPurchaseForm form)
        {
            // The form's later status comes from the returned object, not from the one passed in.
            return Service.DoComfirm(form);
        }

        public static PTReturnedPurchaseForm DoCancel(PTReturnedPurchaseForm form)
        {
            return Service.DoCancel(form);
        }

        public static void DoDelete(PTReturnedPurchaseForm form)
        {
            Service.DoDelete(form);
        }

        /// <summary>
        /// The remark travels with the approval; DoReject takes it the same way.
        /// </summary>
        public static PTReturnedPurchaseForm DoApprove(PTReturnedPurchaseForm form, string approvalRemark)
        {
            return Service.DoApprove(form, approvalRemark);
        }

        public static PTReturnedPurchaseForm DoReject(PTReturnedPurchaseForm form, string approvalRemark)
        {
            return Service.DoReject(form, approvalRemark);
        }
    }
}
