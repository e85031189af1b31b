/*
 * Runs the purchase decision report stored procedure, passing the condition as XML, and fills the
 * rows into PTPurchaseDecision entities.
 */
using PT.Common.Interface;
using PT.Entity;
using ALLATRO.Persistence;
using PT.Entity.Types;

namespace PT.Service
{
    ///<summary>
    ///通过采购决策报表来获取决策结果
    ///</summary>
    public class PurchaseDecisionService : BaseService ,IPurchaseDecisionService
    {
        private const string SP_PT_PURCHASE_ORDER_DECISION_REPORT = "SP_PT_PURCHASE_ORDER_DECISION_REPORT";

        /// <summary>
        /// 根据条件获取采购预警报告数据
        /// </summary>
        public QueryResult<PersistenceCollection<PTPurchaseDecision>> DoPurchaseDecisionForeWarn(PT.Entity.PTPurchaseOrderDecisionCondition decisionCondition)
        {
            // The condition's GetXml output is the only argument given; the fill delegate is bound
            // to a single new PTPurchaseDecision instance.
            return DataAccessHelper.QueryBySP<PT.Entity.PTPurchaseDecision>(Xdb, SP_PT_PURCHASE_ORDER_DECISION_REPORT,decisionCondition.GetXml(),new FillEntityDelegate<PTPurchaseDecision>(new PTPurchaseDecision().FillEntity));
        }
    }
}
