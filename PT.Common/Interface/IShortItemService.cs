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
    /// The operations of ShortItemService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IShortItemService
    {
        List<PTShortItem> DoConfirmForWaitPurchase(List<PTShortItem> shortItems);
        PTShortItem DoConfirmForWaitPurchase(PTShortItem shortItem);
        List<PTShortItem> DoCancel(List<PTShortItem> shortItems);
        PTShortItem DoCancel(PTShortItem shortItem);
        void DoDelete(List<PTShortItem> shortItems);
        void DoDelete(PTShortItem shortItem);
        QueryResult<PersistenceCollection<PTShortItem>> QueryShortItem(PTShortItemCondition condition);
    }
}
