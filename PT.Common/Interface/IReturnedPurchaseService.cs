using System;
using System.Collections.Generic;
using System.Data;
using ALLATRO.Persistence;
using BRAMENEX.Entity;
using PT.Entity;
using PT.Entity.ConditionObject;
using PT.Entity.Types;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of ReturnedPurchaseService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IReturnedPurchaseService
    {
        QueryResult<PersistenceCollection<PTReturnedPurchaseForm>> QueryReturnedPurchase(PTReturnedPurchaseFormCondition condition);
        PersistenceCollection<PTReturnedPurchaseDetails> PrepareReturnedPrice(PTReturnedPurchaseForm form, PersistenceCollection<PTReturnedPurchaseDetails> newDetails);
        PTReturnedPurchaseForm SaveAll(PTReturnedPurchaseForm returnedPurchase);
        PTReturnedPurchaseForm DoComfirm(PTReturnedPurchaseForm returnedPurchase);
        PTReturnedPurchaseForm DoCancel(PTReturnedPurchaseForm returnedPurchase);
        void DoDelete(PTReturnedPurchaseForm returnedPurchase);
        PTReturnedPurchaseForm DoApprove(PTReturnedPurchaseForm returnedPurchase, string approvalRemark);
        PTReturnedPurchaseForm DoReject(PTReturnedPurchaseForm returnedPurchase, string approvalRemark);
        PTReturnedPurchaseForm DoOutbound(PTReturnedPurchaseForm returnedPurchase);
    }
}
