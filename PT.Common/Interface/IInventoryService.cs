/*
 * Declares the inventory queries and a slot change on PTInventory. The three list queries share
 * PTInventoryCondition and return QueryResult-wrapped collections. The outbound history query
 * takes and returns PTInventoryOutboundOrderDetailsCondition itself, the type that also holds the
 * SaledHistoryList and UnsaleHistoryList collections.
 */
using ALLATRO.Persistence;
using PT.Entity;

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
