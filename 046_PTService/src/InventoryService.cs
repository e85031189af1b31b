/*
 * Serves inventory queries and slot changes. The three list queries each pass three things to
 * DataAccessHelper.QueryBySP: a stored procedure name, the condition serialized by GetXml, and a
 * row-filling callback. They differ only in procedure and callback. The outbound history query
 * reads two result sets itself into the condition's own lists. DoChangeSlot saves an inventory
 * row, and optionally its stock definition, inside one new transaction.
 */
using System;
using System.Data;

using ALLATRO.Persistence;
using G2.XDB;
using G2.Transactions;

using PT.Entity;
using PT.Common.Interface;
using G2.Session;

namespace PT.Service
{
    public class InventoryService : BaseService,IInventoryService
    {
        private const string SP_PT_LIST_INVENTORY = "SP_PT_LIST_INVENTORY";
        private const string SP_PT_LIST_INVENTORY_SLOB = "SP_PT_LIST_INVENTORY_SLOB";
        private const string SP_PT_LIST_INVENTORY_SUMMARY = "SP_PT_LIST_INVENTORY_SUMMARY";
        private const string SP_PT_LIST_INVENTORY_OUTBOUND_HISOTRY = "SP_PT_LIST_INVENTORY_OUTBOUND_HISOTRY";

        #region IInventoryService Members

        public QueryResult<PersistenceCollection<PTInventory>> QueryInventory(PTInventoryCondition inventoryCondition)
        {
            // The callback is bound to a fresh PTInventory used only as the filler, whereas the
            // slob query passes a static filler.
            return DataAccessHelper.QueryBySP<PTInventory>(
                    Xdb,
                    SP_PT_LIST_INVENTORY,
                    inventoryCondition.GetXml(),
                    new FillEntityDelegate<PTInventory>(new PTInventory().FillEntity));
        }

        public QueryResult<PersistenceCollection<PTInventory>> QueryInventorySlob(PTInventoryCondition inventoryCondition)
        {
            return DataAccessHelper.QueryBySP<PTInventory>(
                 Xdb,
                 SP_PT_LIST_INVENTORY_SLOB,
                 inventoryCondition.GetXml(),
                 new FillEntityDelegate<PTInventory>(PTInventory.FillSlobEntity));
        }

        public QueryResult<PersistenceCollection<PTInventory>> QueryInventorySummary(PTInventoryCondition inventoryCondition)
        {
            return DataAccessHelper.QueryBySP<PTInventory>(
                 Xdb,
                 SP_PT_LIST_INVENTORY_SUMMARY,
                 inventoryCondition.GetXml(),
                 new FillEntityDelegate<PTInventory>(new PTInventory().FillInventorySummary));
        }

        public PTInventoryOutboundOrderDetailsCondition QueryInventoryOutboundHistory(PTInventoryOutboundOrderDetailsCondition condition)
        {

            DBCommandWrapper dbCommWrapper = Xdb.GetStoredProcCommandWrapper(
                SP_PT_LIST_INVENTORY_OUTBOUND_HISOTRY, condition.GetXml());

            // One filler instance serves rows from both result sets, and each list receives
            // whatever FillEntity returns for that row.
            PTInventoryOutboundHistory itemOrderDetail = new PTInventoryOutboundHistory();
            using (IDataReader reader = Xdb.ExecuteReader(dbCommWrapper))
            {
                // The first result set goes to SaledHistoryList. A second one, if the procedure
                // returns it, goes to UnsaleHistoryList; without it, that list is left untouched.
                while (reader.Read())
                {
                    condition.SaledHistoryList.Add(itemOrderDetail.FillEntity(reader));
                }
                if (reader.NextResult())
                {
                    while (reader.Read())
                    {
                        condition.UnsaleHistoryList.Add(itemOrderDetail.FillEntity(reader));
                    }
                }
            }

            // The caller's condition is mutated and returned, so repeated calls with one condition
            // keep appending to its lists.
            return condition;
        }

        public PTInventory DoChangeSlot(PTInventory inventory,  bool isUpdateStockDefine)
        {
            PTStockDefine stockDefine = null;
            // The stock definition is looked up by warehouse and part before the transaction.
            // ControlCompany is taken from the current session only when no stored row was found.
            if (isUpdateStockDefine)
            {
                stockDefine = new PTStockDefine();
                stockDefine.WarehouseCode = inventory.WarehouseCode;
                stockDefine.PartNo = inventory.PartNo;
                stockDefine.Retrieve();
                stockDefine.ReferSlot = inventory.Slot;

                if (!stockDefine.IsPersistent)
                {
                    stockDefine.ControlCompany = G2UserSession.Current.CompanyCode;
                }
                
            }

            // AlwaysNew gives these saves their own transaction. Both saves commit together, or on
            // any exception they are rolled back and the exception is rethrown.
            using (TransactionContext context = TransactionContextFactory.GetContext(TransactionAffinity.AlwaysNew))
            {
                try
                {
                    context.Enter();

                    inventory.Save();
                    if (isUpdateStockDefine) stockDefine.Save();

                    context.VoteCommit();
                }
                catch (Exception ex)
                {
                    context.VoteRollback();
                    throw ex;
                }
            }
            
            return inventory;
        }

        #endregion
    }
}
