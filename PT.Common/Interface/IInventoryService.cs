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
    /// The operations of InventoryService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IInventoryService
    {
        QueryResult<PersistenceCollection<PTInventory>> QueryInventory(PTInventoryCondition inventoryCondition);
        QueryResult<PersistenceCollection<PTInventory>> QueryInventorySlob(PTInventoryCondition inventoryCondition);
        QueryResult<PersistenceCollection<PTInventory>> QueryInventorySummary(PTInventoryCondition inventoryCondition);
        PTInventoryOutboundOrderDetailsCondition QueryInventoryOutboundHistory(PTInventoryOutboundOrderDetailsCondition condition);
        PTInventory DoChangeSlot(PTInventory inventory, bool isUpdateStockDefine);
    }
}
