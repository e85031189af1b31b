/*
 * Declares PTShortItem actions in pairs, one taking a list and one taking a single item, plus a
 * query by PTShortItemCondition from PT.Entity.ConditionObject.
 */
using System.Collections.Generic;
using ALLATRO.Persistence;
using PT.Entity;
using PT.Entity.ConditionObject;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of ShortItemService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IShortItemService
    {
        List<PTShortItem> DoConfirmForWaitPurchase(List<PTShortItem> shortItems);
        PTShortItem DoConfirmForWaitPurchase(PTShortItem shortItem);
        /// <summary>
        /// In each pair, a bare null converts to either parameter type, so pass a typed value to
        /// choose the overload.
        /// </summary>
        List<PTShortItem> DoCancel(List<PTShortItem> shortItems);
        PTShortItem DoCancel(PTShortItem shortItem);
        void DoDelete(List<PTShortItem> shortItems);
        void DoDelete(PTShortItem shortItem);
        QueryResult<PersistenceCollection<PTShortItem>> QueryShortItem(PTShortItemCondition condition);
    }
}
