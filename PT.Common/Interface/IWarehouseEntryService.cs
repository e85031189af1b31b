/*
 * Declares PTWarehouseEntry operations. They cover queries, preparation of details, slots and
 * prices, validation of lines and prices, execution, closing, cancellation and deletion, creating
 * and saving part defines for an entry, and loading a statement as a DataSet. Many of these take
 * an entry and return one.
 */
using System;
using System.Data;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of WarehouseEntryService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IWarehouseEntryService
    {
        QueryResult<PersistenceCollection<PTWarehouseEntry>> QueryWarehouseEntry(WarehouseEntryCondition warehouseEntryCondition);
        DataSet QueryWarehouseEntryDetails(WarehouseEntryCondition warehouseEntryCondition);
        PTWarehouseEntry PrepareEntry(PTWarehouseEntry warehouseEntry);
        PTWarehouseEntry PrepareSlots(PTWarehouseEntry warehouseEntry);
        PTWarehouseEntry PreparePrices(PTWarehouseEntry warehouseEntry);
        /// <summary>
        /// In the out overload, the implementation must assign chargeRateList before it returns
        /// normally, so the caller receives a PTChargeRate collection alongside the entry.
        /// </summary>
        PTWarehouseEntry PreparePrices(PTWarehouseEntry warehouseEntry, out PersistenceCollection<PTChargeRate> chargeRateList);
        /// <summary>
        /// Overload for one detail line, scoped by control company and warehouse code, next to the
        /// whole-entry PrepareEntry.
        /// </summary>
        PTWarehouseEntryDetails PrepareEntry(string controlCompany,string warehouseCode,PTWarehouseEntryDetails item);
        PTWarehouseEntry ExecuteEntry(PTWarehouseEntry warehouseEntry);
        PersistenceCollection<PTWarehouseEntryDetails> ValidateEntryDetails(PersistenceCollection<PTWarehouseEntryDetails> listDetails);
        PersistenceCollection<PTWarehouseEntryDetails> ValidateEntryDetailsPrice(PTWarehouseEntry warehouseEntry);
        PTWarehouseEntry SaveAll(PTWarehouseEntry warehouseEntry);
        PersistenceCollection<PTPartDefine> CreateNewPartDefine(PTWarehouseEntry warehouseEntry);
        void SaveNewPartDefine(PersistenceCollection<PTPartDefine> newPartList);
        QueryResult<PersistenceCollection<PTWarehouseEntryException>> QueryEntryException(PTWarehouseEntryExceptionCondition exceptionCondition);
        /// <summary>
        /// Closes an order by entry number with PTWarehouseEntryOptions; the other overload takes
        /// an entry object instead.
        /// </summary>
        PTWarehouseEntry CloseOrder(string warehouseEntryNo, PTWarehouseEntryOptions warehouseEntryOptions);
        PTWarehouseEntry CloseOrder(PTWarehouseEntry warehouseEntry);
        PTWarehouseEntry ClosePurphaseOrderByFIFO(PTWarehouseEntry warehouseEntry);
        PTWarehouseEntry FindbyOriginalOrderNo(string originalOrderNo);
        void DeleteWarehouseEntry(PTWarehouseEntry entry);
        PTWarehouseEntry DeleteWarehouseEntryDetails(PTWarehouseEntry entry);
        PTWarehouseEntry DoCancel(PTWarehouseEntry warehouseEntry);
        QueryResult<PersistenceCollection<PTInventory>> QueryInventoryQuantityAndSlot(PTInventoryCondition inventoryCondition);
        PTWarehouseEntry PrepareSlotsAndStore(PTWarehouseEntry warehouseEntry);
        /// <summary>
        /// Several crate numbers are passed in one string, multiWoodenCrateNos, together with a
        /// from date, a to date and a warehouse code.
        /// </summary>
        DataSet LoadEntryStatement(string controlCompany,string multiWoodenCrateNos,DateTime entryDateFrom,DateTime entryDateTo,string warehouse);
    }
}
