/*
 * Declares two ways to apply a stock guard template: one returns a single collection of stock
 * definitions, the other a list of query results.
 */
using System.Collections.Generic;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of StockGuardTemplateService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IStockGuardTemplateService
    {
        PersistenceCollection<PTStockDefine> DoApply(PTStockGuardTemplate template);
        List<QueryResult<PersistenceCollection<PTStockDefine>>> DoApplyByProc(PTStockGuardTemplate template);
    }
}
