using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of PurchaseDecisionService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IPurchaseDecisionService
    {
        QueryResult<PersistenceCollection<PTPurchaseDecision>> DoPurchaseDecisionForeWarn(PTPurchaseOrderDecisionCondition decisionCondition);
    }
}
