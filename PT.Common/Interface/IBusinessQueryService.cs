/*
 * Declares the report queries of the business-query service. Each takes the condition object for
 * one report and returns its rows in a QueryResult, a DataSet or the condition object itself.
 */
using System.Data;
using ALLATRO.Persistence;
using PT.Entity;
using PT.Entity.ConditionObject;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of BusinessQueryService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IBusinessQueryService
    {
        QueryResult<PersistenceCollection<PTActiveInventoryMonth>> QueryActiveInventoryMonthReport(PTActiveInventoryMonthCondition condition);
        QueryResult<PersistenceCollection<PTDetailAccount>> QueryDetailAccountReport(PTDetailAccountCondition condition);
        QueryResult<PersistenceCollection<PTSaleTrack>> QuerySaleTrackReport(PTSaleTrackCondition condition);
        /// <summary>
        /// This query, like the dead-part and contented-rate ones, returns its own condition type,
        /// so its results travel back in that object instead of in a QueryResult.
        /// </summary>
        PTCustomerAnnualSalesCondition QueryCustomerAnnualSalesReport(PTCustomerAnnualSalesCondition condition);
        QueryResult<PersistenceCollection<PTCustomerSaledStatistics>> QueryCustomerSaledStatisticsReport(PTCustomerSaledStatisticsCondition condition);
        QueryResult<PersistenceCollection<PTCutOffInventory>> QueryCutOffInventoryReport(PTCutOffInventoryCondition condition);
        /// <summary>
        /// Takes the cut-off inventory condition, the same type that QueryCutOffInventoryReport
        /// takes, but returns a DataSet.
        /// </summary>
        DataSet QueryPartFlowRateReport(PTCutOffInventoryCondition cutOffInventoryCondition);
        PTDeadPartInventoryCondition QueryDeadPartInventoryReport(PTDeadPartInventoryCondition condition);
        PTCustomerContentedRateCondition QueryCustomerContentedRateReport(PTCustomerContentedRateCondition condition);
        /// <summary>
        /// The dealer version reuses PTActiveInventoryMonth and its condition type from
        /// QueryActiveInventoryMonthReport.
        /// </summary>
        QueryResult<PersistenceCollection<PTActiveInventoryMonth>> QueryDealerActiveInventoryMonthReport(PTActiveInventoryMonthCondition condition);
        QueryResult<PersistenceCollection<PTDealerInventoryByCompany>> QueryDealerInventoryByCompanyReport(PTDealerInventoryByCompanyCondition condition);
        DataSet QueryExceptionSlotReport(PTInventoryExceptionSlotCondition condition);
    }
}
