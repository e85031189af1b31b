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
    /// The operations of UrgentPartRegistorService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IUrgentPartRegistorService
    {
        QueryResult<PersistenceCollection<PTUrgentPartRegistor>> QueryUrgentPartRegistor(PTUrgentPartRegistorCondition condition);
        PTUrgentPartRegistor DoCancel(int urgentPartRegistorId);
        PTPurchaseOrder CreatePurchaseOrder(PTUrgentPartRegistor urgentPartRegistor);
        void NotifyUrgentCaseHasDone(string billNo);
        bool UpdateAfterPurchaseOrderSubmit(string purchaseOrderNo);
        void UpdateAfterWarehouseEntry(string warehouseEntryNo);
        void DoUpdateAfterWarehouseEntry(string warehouseEntryNo);
        void DoUpdateAfterOutbound(string outboundOrderNo);
    }
}
