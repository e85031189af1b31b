 /*
  * Manages warehouse entry documents and their detail lines. It runs queries through stored
  * procedures, fills empty fields on lines from the part cache, stock records and price handlers,
  * and posts an executed entry into inventory. It also reduces matching purchase orders, and
  * deletes and cancels entries. The main path is ExecuteEntry: validate, save if the entry is new
  * so it gets a number, then let DoExecuteEntry build inventory batches. DoExecuteEntry saves the
  * entry, inventory and stock reference slots together while a batch-number generator is held
  * open. Follow-up steps then flag short items, update urgent parts, close purchase orders and
  * turn returned purchases into outbound orders. State shared across calls is the PartServiceCache
  * singleton and the two static service instances below.
  */
 using System;
 using PT.Common.Interface;
 using PT.Entity;
 using PT.Entity.Types;
 using G2.Factory;
 using ALLATRO.Persistence;
 using G2.XDB;
 using System.Data;
 using System.Collections.Generic;
 using System.Text;
 using G2.Serial;
 using G2.Transactions;
 using PT.Entity.ConditionObject;
 namespace PT.Service
 {
     public class WarehouseEntryService : BaseService, IWarehouseEntryService
     {
         /// <summary>
         /// Static, so one instance serves every WarehouseEntryService object. NotifyForShortItems
         /// uses it to query short items for the parts just received.
         /// </summary>
         private static IShortItemService shortItemService = new ShortItemService();
         /// <summary>
         /// Static and shared like the field above. HandleForReturnEntry uses it to save the
         /// outbound order it builds from a returned-purchase entry.
         /// </summary>
         private static IOutboundOrder4SaleService outboundOrderService4Sale = new OutboundOrder4SaleService();
         #region Const definition

         /// <summary>
         /// Stored procedure names passed to Xdb. Each query method hands the procedure a single
         /// argument: the XML that its condition object produces through GetXml.
         /// </summary>
         private const string SP_PT_LIST_INVENTORY_QUANTITY_AND_SLOT = "SP_PT_LIST_INVENTORY_QUANTITY_AND_SLOT";
         private const string SP_PT_LIST_WAREHOUSE_ENTRY = "SP_PT_LIST_WAREHOUSE_ENTRY";
         private const string SP_PT_LIST_WAREHOUSE_ENTRY_DETAILS = "SP_PT_LIST_WAREHOUSE_ENTRY_DETAILS";
         private const string SP_PT_LIST_ENTRY_EXCEPTION = "SP_PT_LIST_ENTRY_EXCEPTION";

         #endregion

         /// <summary>
         /// 查询入库单记录
         /// </summary>
         /// <param name="warehouseEntryCondition"></param>
         /// <returns></returns>
         public QueryResult<PersistenceCollection<PTWarehouseEntry>> QueryWarehouseEntry(WarehouseEntryCondition warehouseEntryCondition)
         {
             // QueryBySP runs the procedure with the condition XML and builds one PTWarehouseEntry
             // per row. The new PTWarehouseEntry here serves only as the target of the FillEntity
             // delegate.
             return DataAccessHelper.QueryBySP<PTWarehouseEntry>(Xdb, SP_PT_LIST_WAREHOUSE_ENTRY, warehouseEntryCondition.GetXml(), new FillEntityDelegate<PTWarehouseEntry>(new PTWarehouseEntry().FillEntity));
         }
         /// <summary>
         /// 查询入库单明细记录
         /// </summary>
         /// <param name="warehouseEntryCondition"></param>
         /// <returns></returns>
         public DataSet QueryWarehouseEntryDetails(WarehouseEntryCondition warehouseEntryCondition)
         {
             // Returns the raw DataSet rather than entities, so callers read the detail columns by
             // name.
             return Xdb.ExecuteDataSet(SP_PT_LIST_WAREHOUSE_ENTRY_DETAILS, warehouseEntryCondition.GetXml());
         }
         /// <summary>
         /// 准备入库单（入库单,补充配件,入库价,存储货位信息）
         /// </summary>
         /// <param name="warehouseEntry"></param>
         /// <returns></returns>
         public PTWarehouseEntry PrepareEntry(PTWarehouseEntry warehouseEntry)
         {
             // The three steps change the same entry object in place, and the instance passed in
             // is the one returned. Each step fills only fields that are still empty, so values
             // already typed on a line are kept.
             PrepareParts(warehouseEntry);
             PreparePrices(warehouseEntry);
             PrepareSlots(warehouseEntry);

             return warehouseEntry;
         }
         /// <summary>
         /// 在入库单详细信息中补充配件信息：品名，车系，车型，单位
         /// </summary>
         /// <param name="warehouseEntry"></param>
         private static void PrepareParts(PTWarehouseEntry warehouseEntry)
         {
             // Parts come from the in-memory cache, not the database. Each line runs a linear Find
             // over the whole list, and a line whose PartNo has no definition is left unchanged.
             PersistenceCollection<PTPartDefine> partDefineList = PartServiceCache.Instance.PartDefineList;
             foreach (PTWarehouseEntryDetails entryItem in warehouseEntry.WarehouseEntryDetailsList)
             {
                 PTPartDefine partDefine = partDefineList.Find(item => item.PartNo == entryItem.PartNo);
                 if (partDefine != null)
                 {
                     // Only empty fields are filled. TorlalioModels takes the part's TorlalioSpec
                     // value, because the part definition has no field with the same name.
                     if (string.IsNullOrEmpty(entryItem.PartName)) entryItem.PartName = partDefine.PartName;
                     if (string.IsNullOrEmpty(entryItem.TorlalioSeries)) entryItem.TorlalioSeries = partDefine.TorlalioSeries;
                     if (string.IsNullOrEmpty(entryItem.TorlalioModels)) entryItem.TorlalioModels = partDefine.TorlalioSpec;
                     if (string.IsNullOrEmpty(entryItem.Unit)) entryItem.Unit = partDefine.Unit;
                 }
             }
         }
         /// <summary>
         /// 在入库单详细信息中补充货位信息
         /// 取最高货位号作为的参考货位
         /// </summary>
         /// <param name="warehouseEntry"></param>
         public PTWarehouseEntry PrepareSlots(PTWarehouseEntry warehouseEntry)
         {
             // Stock rows for all parts on the entry are fetched in one query and then matched to
             // lines in memory.
             PersistenceCollection<PTStockDefine> refStockList = GetRefStock(warehouseEntry);
             foreach (PTWarehouseEntryDetails detail in warehouseEntry.WarehouseEntryDetailsList)
             {
                 // Find returns the first stock row with the same PartNo, so if several rows share
                 // a part, the first one supplies the slot.
                 PTStockDefine refStock = refStockList.Find(item => item.PartNo == detail.PartNo);
                 if (refStock != null)
                 {
                     // Both ReferSlot and Slot default to the stock row's ReferSlot, each only
                     // when empty. For example, a line with Slot "B-02" and no ReferSlot, against
                     // a stock ReferSlot of "A-01", ends with ReferSlot "A-01" and Slot still
                     // "B-02".
                     if (string.IsNullOrEmpty(detail.ReferSlot))
                     {
                         detail.ReferSlot = refStock.ReferSlot;
                     }
                     if (string.IsNullOrEmpty(detail.Slot))
                     {
                         detail.Slot = refStock.ReferSlot;
                     }
                 }
              }
             return warehouseEntry;
         }
         /// <summary>
         /// 获取库存参考货位
         /// </summary>
         /// <param name="warehouseEntry"></param>
         /// <returns></returns>
         private PersistenceCollection<PTStockDefine> GetRefStock(PTWarehouseEntry warehouseEntry)
         {
             // Removes duplicate part numbers with List.Contains, keeping first-seen order. For
             // example, lines P1, P2, P1 give [P1, P2].
             List<string> partNoList = new List<string>();
             foreach (PTWarehouseEntryDetails detail in warehouseEntry.WarehouseEntryDetailsList)
             {
                 if (partNoList.Contains(detail.PartNo)) continue;
                 partNoList.Add(detail.PartNo);
             }
             // Stock rows are filtered by the entry's ControlCompany, by DeliveryWarehouse as the
             // warehouse code, and by part numbers in the list. ProcessRefSlot reuses this same
             // lookup.
             QLCondition[] conditions = new QLCondition[]{
                new QLCondition(SelectionTypes.Equal, "ControlCompany", warehouseEntry.ControlCompany),
                new QLCondition(SelectionTypes.Equal, "WarehouseCode", warehouseEntry.DeliveryWarehouse),
                new QLCondition(SelectionTypes.In, "PartNo", partNoList.ToArray())
            };
             PersistenceCollection<PTStockDefine> refStockList = new PersistenceCollection<PTStockDefine>();
             refStockList.Retrieve(conditions);
             return refStockList;
         }
         /// <summary>
         /// 在入库单详细信息中补充配件的价格信息
         /// </summary>
         /// <param name="warehouseEntry"></param>
         public PTWarehouseEntry PreparePrices(PTWarehouseEntry warehouseEntry)
         {
             // Creates one price handler per distinct PriceDate. For example, lines dated D1, D1,
             // D2 give two handlers, and the D1 handler holds two lines.
             Dictionary<DateTime, WarehouseEntryPriceHandler> priceHandlerList = new Dictionary<DateTime, WarehouseEntryPriceHandler>();
             foreach (PTWarehouseEntryDetails detail in warehouseEntry.WarehouseEntryDetailsList)
             {
                 if (!priceHandlerList.ContainsKey(detail.PriceDate))
                 {
                     priceHandlerList.Add(detail.PriceDate, new WarehouseEntryPriceHandler(warehouseEntry, detail.PriceDate));
                 }
                 priceHandlerList[detail.PriceDate].Add(detail);
             }

             // SyncPrice runs only after every line has been grouped, so each handler works on its
             // complete set of lines for that date.
             foreach (WarehouseEntryPriceHandler priceHandler in priceHandlerList.Values)
             { 
                 priceHandler.SyncPrice();
             }
             return warehouseEntry;
         }

         /// <summary>
         /// 在入库单详细信息中补充配件的价格信息,将补充的信息以PTChargeRate的结果集返回
         /// </summary>
         /// <param name="warehouseEntry"></param>
         public PTWarehouseEntry PreparePrices(PTWarehouseEntry warehouseEntry, out PersistenceCollection<PTChargeRate> chargeRateList)
         {
             // Merges lines with the same PartNo, PurchasePrice and RetailPrice, and the kept line
             // takes the earliest PriceDate. The list holds references to the entry's own detail
             // objects, so that date change also appears on the entry. For example, P1 at 10/12
             // dated D2, then P1 at 10/12 dated D1, leaves one line dated D1.
             List<PTWarehouseEntryDetails> entryDetailList = new List<PTWarehouseEntryDetails>();
             foreach (PTWarehouseEntryDetails detail in warehouseEntry.WarehouseEntryDetailsList)
             {
                 PTWarehouseEntryDetails foundDetail = entryDetailList.Find(item => item.PartNo == detail.PartNo && item.PurchasePrice == detail.PurchasePrice && item.RetailPrice == detail.RetailPrice);
                 if (foundDetail == null) entryDetailList.Add(detail);
                 else if (foundDetail.PriceDate > detail.PriceDate) foundDetail.PriceDate = detail.PriceDate;
             }

             // Grouping by date works as in the other overload, but only the merged lines are
             // passed to handlers, so duplicate lines are not priced again.
             Dictionary<DateTime, WarehouseEntryPriceHandler> priceHandlerList = new Dictionary<DateTime, WarehouseEntryPriceHandler>();
             foreach (PTWarehouseEntryDetails detail in entryDetailList)
             {
                 if (!priceHandlerList.ContainsKey(detail.PriceDate))
                 {
                     priceHandlerList.Add(detail.PriceDate, new WarehouseEntryPriceHandler(warehouseEntry, detail.PriceDate));
                 }
                 priceHandlerList[detail.PriceDate].Add(detail);
             }
             
             // The out list is always assigned. It stays empty when the entry has no lines, and
             // otherwise collects each handler's NewChargeRateList after SyncPrice.
             chargeRateList = new PersistenceCollection<PTChargeRate>();
             foreach (WarehouseEntryPriceHandler priceHandler in priceHandlerList.Values)
             {
                 priceHandler.SyncPrice();
                 chargeRateList.AddRange(priceHandler.NewChargeRateList);
             }
             return warehouseEntry;
         }
         /// <summary>
         /// 获取单个商品的入库信息
         /// </summary>
         /// <param name="controlCompany">管理公司</param>
         /// <param name="warehouseCode">仓库代码</param>
         /// <param name="item">入库单明细</param>
         /// <returns></returns>
         public PTWarehouseEntryDetails PrepareEntry(string controlCompany,string warehouseCode,PTWarehouseEntryDetails item)
         {
             // Looks up a single line's part by company, warehouse and part number, through a
             // procedure that returns a part view including its reference slot.
             PartDefineCondition condition = new PartDefineCondition();
             condition.ControlCompany = controlCompany;
             condition.WarehouseCode = warehouseCode;
             condition.PartNo = item.PartNo;
             // This query goes through PTService.xdb rather than the inherited Xdb, and it uses
             // the lighter FillPartDefineViewSimple row filler.
             QueryResult<PersistenceCollection<PTPartDefineView>> result = DataAccessHelper.QueryBySP<PTPartDefineView>(PTService.xdb, "SP_PT_LIST_PART_DEFINE_VIEW", condition.GetXml(), FillPartDefineViewSimple);
             if (result.ResultObject.Count > 0)
             {
                 PTPartDefineView part = null;
                 // A single returned row is used without comparing part numbers. With several
                 // rows, the first whose PartNo equals the line's PartNo after lowercasing both is
                 // used, so "ab-1" matches "AB-1".
                 if (result.ResultObject.Count == 1)
                 {
                     part = result.ResultObject[0];
                 }
                 else
                 {
                     foreach (PTPartDefineView partView in result.ResultObject)
                     {
                         if (partView.PartNo.ToLower() == item.PartNo.ToLower())
                         {
                             part = partView;
                             break;
                         }
                     }
                 }

                 // When several rows came back and none matched, part stays null and the item is
                 // returned unchanged.
                 if (part != null)
                 {
                     if (string.IsNullOrEmpty(item.PartName)) item.PartName = part.PartName;
                     if (string.IsNullOrEmpty(item.TorlalioSeries)) item.TorlalioSeries = part.TorlalioSeries;
                     if (string.IsNullOrEmpty(item.TorlalioModels)) item.TorlalioModels = part.TorlalioSpec;
                     if (string.IsNullOrEmpty(item.Unit)) item.Unit = part.Unit;
                     // ReferSlot and Slot both default to the part view's ReferSlot, each only
                     // when the line's value is empty, as in PrepareSlots.
                     if (string.IsNullOrEmpty(item.ReferSlot)) item.ReferSlot = part.ReferSlot;
                     if (string.IsNullOrEmpty(item.Slot)) item.Slot = part.ReferSlot;
                 }
             }
             return item;
         }
         /// <summary>
         /// 配件信息实体生成简单版
         /// </summary>
         /// <param name="reader"></param>
         /// <returns></returns>
         public static PTPartDefineView FillPartDefineViewSimple(IDataReader reader)
         {
             // Reads twelve named columns. The IDataReader indexer throws if the procedure's
             // result set lacks any of them.
             PTPartDefineView partDefine = new PTPartDefineView()
             {
                 PartNo = ConvertHelper.ConvertTo<string>(reader["PartNo"]),
                 PartName = ConvertHelper.ConvertTo<string>(reader["PartName"]),
                 Unit = ConvertHelper.ConvertTo<string>(reader["Unit"]),
                 TorlalioSeries = ConvertHelper.ConvertTo<string>(reader["TorlalioSeries"]),
                 MainModels = ConvertHelper.ConvertTo<string>(reader["MainModels"]),
                 TorlalioSpec = ConvertHelper.ConvertTo<string>(reader["TorlalioSpec"]),
                 ReferSlot = ConvertHelper.ConvertTo<string>(reader["ReferSlot"]),
                 PurchasePrice = ConvertHelper.ConvertTo<decimal>(reader["PurchasePrice"]),
                 TradePrice = ConvertHelper.ConvertTo<decimal>(reader["TradePrice"]),
                 RetailPrice = ConvertHelper.ConvertTo<decimal>(reader["RetailPrice"]),
                 GuaranteedPrice = ConvertHelper.ConvertTo<decimal>(reader["GuaranteedPrice"]),
                 MFGGuaranteedPrice = ConvertHelper.ConvertTo<decimal>(reader["MFGGuaranteedPrice"])
             };
             return partDefine;
         }

         /// <summary>
         /// 执行入库操作
         /// </summary>
         /// <param name="warehouseEntry"></param>
         /// <returns></returns>
         public PTWarehouseEntry ExecuteEntry(PTWarehouseEntry warehouseEntry)
         {
             // If validation fails, nothing is saved or posted. Errors stay on the entry through
             // Validate or AppendError for the caller to read, and the entry is returned either
             // way.
             if (ValidateEntry(warehouseEntry)) {
                 // A new entry is saved first through the SaveAll below, which assigns
                 // WarehouseEntryNo to the header and its lines. CreateInventory copies that
                 // number from each line into the inventory rows, so the number must exist before
                 // DoExecuteEntry runs.
                 if (!warehouseEntry.IsPersistent)
                 {
                     SaveAll(warehouseEntry);
                 }
                 DoExecuteEntry(warehouseEntry);
                 // These follow-up steps start only after DoExecuteEntry has voted its transaction
                 // committed and released the batch generator. Each step does its own reads and
                 // saves.
                 NotifyForShortItems(warehouseEntry);
                 NotifyForUrgentPart(warehouseEntry);
                 // CloseOrder does nothing unless the entry's AutoCloseOrder option is set.
                 CloseOrder(warehouseEntry);
                 // Runs last because, for returned purchases, it deletes the entry rows that the
                 // earlier steps still read.
                 HandleForReturnEntry(warehouseEntry);
             }
             return warehouseEntry;
         }

         private bool ValidateEntry(PTWarehouseEntry warehouseEntry)
         {
             if (!warehouseEntry.Validate()) return false;
             // With AutoCreatePart set, lines whose part has no stored record are allowed through,
             // and the missing-part check is skipped.
             if (!warehouseEntry.WarehouseEntryOptions.AutoCreatePart)
             {
                 if (ValidateEntryDetails(warehouseEntry.WarehouseEntryDetailsList).Count > 0)
                 {
                     warehouseEntry.AppendError("存在尚未创建配件记录的明细，不能执行入库！");
                 }
             }
             // A failed Validate returns false before the part check runs. ValidateEntryDetails
             // returns the lines that lack a part record, and an error is added here when any
             // exist, so this result also covers missing parts.
             return !warehouseEntry.HasError;
         }

        /// <summary>
        /// 校验入库单明细，所需校验是否已经创建配件记录
        /// </summary>
        /// <param name="listDetails">入库单明细</param>
        /// <returns>尚未创建配件记录的明细</returns>
         public PersistenceCollection<PTWarehouseEntryDetails> ValidateEntryDetails(PersistenceCollection<PTWarehouseEntryDetails> listDetails)
         {
             // Checks each line against the part cache. A part whose IsPersistent is false has no
             // stored record. Every such line is returned, so two lines for the same missing part
             // give two results.
             PersistenceCollection<PTWarehouseEntryDetails> unExistedDetailList = new PersistenceCollection<PTWarehouseEntryDetails>();
             foreach (PTWarehouseEntryDetails entryDetails in listDetails)
             {
                 PTPartDefine part = PartServiceCache.Instance.GetPartDefine(entryDetails.PartNo);
                 if (!part.IsPersistent)
                 {
                     unExistedDetailList.Add(entryDetails);
                 }
             }
             return unExistedDetailList;
         }
         /// <summary>
         /// Groups lines by PriceDate like PreparePrices, but calls Validate instead of SyncPrice.
         /// It returns the lines that each handler placed in its DifferentList.
         /// </summary>
         public PersistenceCollection<PTWarehouseEntryDetails> ValidateEntryDetailsPrice(PTWarehouseEntry warehouseEntry)
         {
             PersistenceCollection<PTWarehouseEntryDetails> changedDetailList = new PersistenceCollection<PTWarehouseEntryDetails>();
              Dictionary<DateTime, WarehouseEntryPriceHandler> priceHandlerList = new Dictionary<DateTime, WarehouseEntryPriceHandler>();
             foreach (PTWarehouseEntryDetails detail in warehouseEntry.WarehouseEntryDetailsList)
             {
                 if (!priceHandlerList.ContainsKey(detail.PriceDate))
                 {
                     priceHandlerList.Add(detail.PriceDate, new WarehouseEntryPriceHandler(warehouseEntry, detail.PriceDate));
                 }
                 priceHandlerList[detail.PriceDate].Add(detail);
             }
             foreach (WarehouseEntryPriceHandler priceHandler in priceHandlerList.Values)
             {
                 priceHandler.Validate();
                 changedDetailList.AddRange(priceHandler.DifferentList);
             }
             return changedDetailList;
         }

         private void DoExecuteEntry(PTWarehouseEntry warehouseEntry)
         {
             // For provider returned purchases, each line's current purchase price is set to its
             // purchase price. The extra price and MFG guaranteed price are zeroed before
             // inventory is built, so the new inventory rows carry MFGGuaranteedPrice 0.
             if (warehouseEntry.WarehouseEntryType == PTWarehouseEntryType.ProviderReturnedPurchase) {
                 foreach (PTWarehouseEntryDetails detail in warehouseEntry.WarehouseEntryDetailsList)
                 {
                     detail.CurrentPurchasePrice = detail.PurchasePrice;
                     detail.PurchasePriceEx = 0M;
                     detail.MFGGuaranteedPrice = 0M;
                 }
             }
             // ProcessRefSlot only builds or changes stock objects in memory. They are written
             // later by stockList.Save inside the transaction.
             PersistenceCollection<PTStockDefine> stockList = ProcessRefSlot(warehouseEntry);
             // The generator is seeded with customer, warehouse and arrival date. BeginGetSerial
             // must come before any GetNextSerial call in CreateInventory. EndGetSerial(true) runs
             // only after the transaction block completes, and EndGetSerial(false) runs on any
             // failure, including the rethrown transaction error.
             PTInventoryBatchNoGenerator batchNoGenerator = new PTInventoryBatchNoGenerator();
             PTInventoryBatchNoData serialData = new PTInventoryBatchNoData(warehouseEntry.Customer,
                 warehouseEntry.DeliveryWarehouse, warehouseEntry.ArrivalDate);

             try
             {
                 batchNoGenerator.BeginGetSerial(serialData);
                 // Inventory is built before the transaction opens. CreateInventory also writes
                 // BatchNo, WarehouseCode and EntryDate onto the detail lines, which
                 // warehouseEntry.SaveAll then persists below.
                 PersistenceCollection<PTInventory> inventoryList = CreateInventory(warehouseEntry, batchNoGenerator);

                 using (TransactionContext transContext = TransactionContextFactory.GetContext(TransactionAffinity.Required))
                 {
                     try
                     {
                         transContext.Enter();
                         // Every exception line on the entry is marked Seted and stamped with the
                         // current local time as part of the same save.
                         warehouseEntry.WarehouseEntryExceptionList.ForEach(item => {
                             item.ProcessStatus = PTWarehouseEntryExceptionProcessStatus.Seted.ToString();
                             item.RegistorTime = DateTime.Now;
                         });
                         warehouseEntry.WarehouseEntryStatus = PTWarehouseEntryStatus.Executed;

                         // For returned purchases, the source returned-purchase record is marked
                         // complete inside the same transaction context, using the entry number.
                         if (warehouseEntry.WarehouseEntryType == PTWarehouseEntryType.ReturnedPurchase)
                         {
                             ReturnedPurchaseService service = new ReturnedPurchaseService();
                             service.SetCompletedByWarehouseEntry(warehouseEntry.WarehouseEntryNo);
                         }
                         
                         // The entry, then inventory, then stock reference slots are saved.
                         // VoteCommit is reached only if all three saves succeed, and any
                         // exception votes rollback.
                         warehouseEntry.SaveAll();
                         inventoryList.Save();
                         stockList.Save();
                         transContext.VoteCommit();
                     }
                     catch (Exception ex)
                     {
                         transContext.VoteRollback();
                         // Rewraps the error with a retry message and keeps the original as the
                         // inner exception.
                         throw new Exception("入库操作出错，请重新操作! 详细信息：" + Environment.NewLine + ex.Message, ex);
                     }
                 }
                 batchNoGenerator.EndGetSerial(true);
             }
             catch (Exception err)
             {
                 batchNoGenerator.EndGetSerial(false);
                 throw err;
             }
         }
         private void NotifyForShortItems(PTWarehouseEntry warehouseEntry)
         {
             // Resets the flag first, so a true value left from an earlier run does not survive
             // when no short item matches now.
             warehouseEntry.ClearShortItemSatisfiable();
             StringBuilder strPartNos = new StringBuilder();
             foreach (PTWarehouseEntryDetails detail in warehouseEntry.WarehouseEntryDetailsList)
             {
                 // Builds a comma list such as ",P1,P2", then drops the leading comma to give
                 // "P1,P2". An entry with no lines yields an empty string, and repeated parts
                 // appear more than once.
                 strPartNos.Append(",").Append(detail.PartNo);
             }
             if (strPartNos.Length > 0) strPartNos.Remove(0, 1);
             PTShortItemCondition queryCondition = new PTShortItemCondition();
             queryCondition.PartNo = strPartNos.ToString();
             // Filters short items by a fixed satisfiability value. Any match sets
             // HasShortItemSatisfiable, which the caller reads from the returned entry.
             queryCondition.ReplenishSatisfiability = "部分满足";
             QueryResult<PersistenceCollection<PTShortItem>> shortItems = shortItemService.QueryShortItem(queryCondition);
             if (shortItems.ResultObject.Count > 0) warehouseEntry.HasShortItemSatisfiable = true;
         }
         private void NotifyForUrgentPart(PTWarehouseEntry warehouseEntry)
         {
             // The urgent-part register is updated for every entry type except Purchase and
             // ReturnedPurchase.
             if (warehouseEntry.WarehouseEntryType != PTWarehouseEntryType.Purchase
                 && warehouseEntry.WarehouseEntryType != PTWarehouseEntryType.ReturnedPurchase)
             {
                 new UrgentPartRegistorService().UpdateAfterWarehouseEntry(warehouseEntry.WarehouseEntryNo);
             }
         }
         private void HandleForReturnEntry(PTWarehouseEntry warehouseEntry)
         {
             // Only returned-purchase entries are converted into an outbound order.
             if (warehouseEntry.WarehouseEntryType != PTWarehouseEntryType.ReturnedPurchase) return;
            ConvertEntity convertEntity = new ConvertEntity();
            PTOutboundOrder newOutboundOrder = convertEntity.CreateOutboundOrderForReturn(warehouseEntry);
             using (TransactionContext transContext = TransactionContextFactory.GetContext(TransactionAffinity.Required))
             {
                 try {
                     transContext.Enter();
                     // The order is saved through the sale outbound service. It is then marked as
                     // changed so that the following Save writes the header again within the same
                     // transaction.
                     outboundOrderService4Sale.SaveAll(newOutboundOrder);
                     newOutboundOrder.HasDataChange = true;
                     newOutboundOrder.Save();
                             
                     // The entry is deleted in the same transaction as the outbound order is
                     // created. After ExecuteEntry returns, the entry object describes rows that
                     // no longer exist.
                     warehouseEntry.DeleteAll();
                     transContext.VoteCommit();
                 } catch(Exception ex) {
                     transContext.VoteRollback();
                     throw new Exception("创建退货出库单时出错，请重试！", ex);
                 }
             }
         }
         /// <summary>
         /// A reduced posting path. It does no reference-slot update, no exception-line stamping
         /// and opens no transaction context of its own. It sets the status before building
         /// inventory, then saves the entry and the inventory, with the same generator begin and
         /// end handling.
         /// </summary>
         internal void DoExecuteEntryForThreeGuarantees(PTWarehouseEntry warehouseEntry)
         {
             PTInventoryBatchNoGenerator batchNoGenerator = new PTInventoryBatchNoGenerator();
             PTInventoryBatchNoData serialData = new PTInventoryBatchNoData(warehouseEntry.Customer,
                 warehouseEntry.DeliveryWarehouse, warehouseEntry.ArrivalDate);

             try
             {
                 warehouseEntry.WarehouseEntryStatus = PTWarehouseEntryStatus.Executed;
                 batchNoGenerator.BeginGetSerial(serialData);
                 PersistenceCollection<PTInventory> inventoryList = CreateInventory(warehouseEntry, batchNoGenerator);

                 warehouseEntry.SaveAll();
                 inventoryList.Save();
                 batchNoGenerator.EndGetSerial(true);
             }
             catch (Exception err)
             {
                 batchNoGenerator.EndGetSerial(false);
                 throw err;
             }
         }

         /// <summary>
         /// 保存入库单
         /// </summary>
         /// <param name="warehouseEntry"></param>
         /// <returns></returns>
         public PTWarehouseEntry SaveAll(PTWarehouseEntry warehouseEntry)
         {
             // Inherited checks receive the property name and its display label, so the error can
             // name the field that fails.
             ValidateCompanyExist(warehouseEntry, "Customer", "送达方");
             ValidateWarehouseExist(warehouseEntry, "DeliveryWarehouse", "送达仓库");

             // A number is generated only when the entry has none, so resaving keeps the existing
             // number. With a Customer set, the serial is generated per customer; otherwise it
             // comes from the global PTWarehouseEntry sequence.
             if (string.IsNullOrEmpty(warehouseEntry.WarehouseEntryNo))
             {
                 if (string.IsNullOrEmpty(warehouseEntry.Customer))
                 {
                     warehouseEntry.WarehouseEntryNo = SerialFactory.GenerateSerial(SerialType.PTWarehouseEntry);
                 }
                 else
                 {
                     warehouseEntry.WarehouseEntryNo = SerialFactory.GenerateSerial(warehouseEntry.Customer, SerialType.PTWarehouseEntry);
                 }
                 // Copies the new number onto the detail and exception lines so their references
                 // match the header before everything is saved.
                 warehouseEntry.WarehouseEntryDetailsList.ForEach(item => item.WarehouseEntryNo = warehouseEntry.WarehouseEntryNo);
                 warehouseEntry.WarehouseEntryExceptionList.ForEach(item => item.WarehouseEntryNo = warehouseEntry.WarehouseEntryNo);
             }
             warehouseEntry.SaveAll();
             return warehouseEntry;
         }

         /// <summary>
         /// 从入库单中生成配件所需的图号记录，需要入库的配件记录如果已存在则忽略，不能覆盖！
         /// </summary>
         /// <param name="warehouseEntry"></param>
         /// <returns></returns>
         public PersistenceCollection<PTPartDefine> CreateNewPartDefine(PTWarehouseEntry warehouseEntry)
         {
             // Builds, without saving, part definitions for the entry's distinct parts. A part
             // stored under a company outside the customer's own and superior companies is reused
             // and overwritten with the line's data. A part with no record is created new. A part
             // already stored within that company chain is skipped. SaveNewPartDefine persists the
             // result.
             PersistenceCollection<PTPartDefine> newPartList = new PersistenceCollection<PTPartDefine>();
             PTPartDefine newPart = null;
             PTPartDefine originalPartDefine = null;
             List<string> currAndSupperCompanyList = new List<string>();
             // Fills the list through the ref parameter with the customer and its superior
             // companies, which the ownership check below uses.
             PartServiceCache.Instance.GetCurrAndSupperCompanies(warehouseEntry.Customer, ref currAndSupperCompanyList);
            foreach (PTWarehouseEntryDetails details in warehouseEntry.WarehouseEntryDetailsList)
            {
                // Only parts already added are skipped here. Parts skipped for being in the
                // company chain are not in newPartList, so a repeat of them is checked again, with
                // the same outcome.
                PTPartDefine exited = newPartList.Find(item => item.PartNo == details.PartNo);
                if (exited != null)
                {
                    continue;
                }
                originalPartDefine = PartServiceCache.Instance.GetPartDefine(details.PartNo);
                // The existing part object is changed in place. Name, series, unit and spec come
                // from the line, with TorlalioModels used for both MainModels and TorlalioSpec.
                if (originalPartDefine.IsPersistent && !currAndSupperCompanyList.Contains(originalPartDefine.ControlCompany))
                {
                    originalPartDefine.IsZalvavoPart = true;
                    originalPartDefine.NewOperationRemarks = "若不是豪爵配件，请更改图号";
                    originalPartDefine.OriginalPartNo = details.PartNo;
                    originalPartDefine.PartName = details.PartName;
                    originalPartDefine.TorlalioSeries = details.TorlalioSeries;
                    originalPartDefine.MainModels = details.TorlalioModels;
                    originalPartDefine.TorlalioSpec = details.TorlalioModels;
                    originalPartDefine.Unit = details.Unit;
                    newPartList.Add(originalPartDefine);
                }
                else if (!originalPartDefine.IsPersistent)
                {
                    //从入库单明细添加配件
                    newPart = new PTPartDefine();
                    // A new part takes its fields from the line. It is enabled, given a fixed
                    // purchase type and the same flag, remarks and original part number as the
                    // reused case, and assigned to the entry's Customer.
                    newPart.PartNo = details.PartNo;
                    newPart.PartName = details.PartName;
                    newPart.TorlalioSeries = details.TorlalioSeries;
                    newPart.MainModels = details.TorlalioModels;
                    newPart.TorlalioSpec = details.TorlalioModels;
                    newPart.Unit = details.Unit;
                    newPart.IsEnable = true;
                    newPart.PurchaseType = "一般件";

                    //新增属性
                    newPart.IsZalvavoPart = true;
                    newPart.NewOperationRemarks = "若不是豪爵配件，请更改图号";
                    newPart.OriginalPartNo = details.PartNo;

                    // Called once PartNo and PartName are set, since both are already available on
                    // the new object at this point.
                    newPart.CreateMnemonicSymbol();
                    newPart.Remarks = string.Format("从入库单[{0}]自动生成", warehouseEntry.WarehouseEntryNo);
                    newPart.ControlCompany = warehouseEntry.Customer;

                    newPart.Remarks = details.Remarks;

                    newPartList.Add(newPart);
                }
            }
            return newPartList;
        }
         /// <summary>
         /// 保存已生成的配件信息
         /// </summary>
         /// <param name="newPartList"></param>
         public void SaveNewPartDefine(PersistenceCollection<PTPartDefine> newPartList)
         {
             // Saves the parts, then reloads PartServiceCache, so later lookups such as
             // ValidateEntryDetails find them as stored.
             newPartList.Save();
             PartServiceCache.Instance.RefreshCache();
         }
         private PersistenceCollection<PTStockDefine> ProcessRefSlot(PTWarehouseEntry warehouseEntry)
         {
             PersistenceCollection<PTStockDefine> affixStockList = new PersistenceCollection<PTStockDefine>();
             // Without AutoUpdateRefSlot, an empty list is returned and stockList.Save in
             // DoExecuteEntry writes nothing.
             if (warehouseEntry.WarehouseEntryOptions.AutoUpdateRefSlot) { 
                 PersistenceCollection<PTStockDefine> stockList = GetRefStock(warehouseEntry);
                 PTStockDefine foundStock = null;
                 foreach (PTWarehouseEntryDetails details in warehouseEntry.WarehouseEntryDetailsList)
                 {
                     // Only lines with an empty ReferSlot and a non-empty Slot are considered. For
                     // example, a line with Slot "B-02" and no stock row for its part creates a
                     // stock row with ReferSlot "B-02". An existing row that already has a
                     // ReferSlot is left alone.
                     if (!string.IsNullOrEmpty(details.ReferSlot) || string.IsNullOrEmpty(details.Slot)) continue;
                     foundStock = stockList.Find(item => item.PartNo == details.PartNo);
                     if (foundStock == null)
                     {
                         foundStock = new PTStockDefine();
                         foundStock.WarehouseCode = warehouseEntry.DeliveryWarehouse;
                         foundStock.PartNo = details.PartNo;
                         foundStock.ReferSlot = details.Slot;
                         // The new stock-define row takes its company from the entry's
                         // ControlCompany, the same company GetRefStock filters on.
                         foundStock.ControlCompany = warehouseEntry.ControlCompany;
                         // The new row is also added to stockList, so a later line for the same
                         // part finds it with ReferSlot already set and does not add it twice.
                         stockList.Add(foundStock);
                         affixStockList.Add(foundStock);
                     }
                     else
                     {
                         // An existing row gets the line's slot only if its ReferSlot is empty.
                         // Once set, later lines for that part leave it unchanged.
                         if (string.IsNullOrEmpty(foundStock.ReferSlot))
                         {
                             foundStock.ReferSlot = details.Slot;
                             affixStockList.Add(foundStock);
                         }
                     }
                 }
             }
             return affixStockList;
         }
         /// <summary>
         /// 创建入库库存
         /// </summary>
         /// <param name="warehouseEntry"></param>
         /// <param name="batchNoGenerator"></param>
         /// <returns></returns>
         private PersistenceCollection<PTInventory> CreateInventory(PTWarehouseEntry warehouseEntry, PTInventoryBatchNoGenerator batchNoGenerator)
         {
             // Lines with the same PartNo, PurchasePrice and PriceDate merge into one inventory
             // row and share its batch number.
             PersistenceCollection<PTInventory> inventoryList = new PersistenceCollection<PTInventory>();
             PTInventory matchedInventory;
             PTInventory newInventory;
             foreach (PTWarehouseEntryDetails details in warehouseEntry.WarehouseEntryDetailsList)
             {
                 // An unset line EntryDate, meaning DateTime.MinValue, defaults to the entry's
                 // ArrivalDate.
                 if (details.EntryDate == DateTime.MinValue)
                 {
                     details.EntryDate = warehouseEntry.ArrivalDate;
                 }
                 matchedInventory = inventoryList.Find(inv => inv.PartNo == details.PartNo && inv.PurchasePrice == details.PurchasePrice && inv.PriceDate == details.PriceDate);
                 //同一批次和价格的入库商品进行合并
                 if (matchedInventory == null)
                 {
                     // The batch number is drawn before the zero-quantity check. A zero-quantity
                     // line therefore gets a batch number but no inventory row, and a later line
                     // with the same key finds nothing to merge with and draws a new number.
                     details.BatchNo = batchNoGenerator.GetNextSerial();
                     details.WarehouseCode = warehouseEntry.DeliveryWarehouse;
                     //入库类型为"PurchasePreArrival"或者"PurchaseInvoiceFirst"
                     if (warehouseEntry.EntryType == PTWarehouseEntryType.PurchasePreArrival.ToString() || warehouseEntry.EntryType == PTWarehouseEntryType.PurchaseInvoiceFirst.ToString())
                     {
                         details.GlobalBatchNo = details.BatchNo;
                     }
                     if (details.ActualQuantity == 0) continue;

                     newInventory = new PTInventory();
                     newInventory.EntryDate = details.EntryDate;
                     newInventory.PriceDate = details.PriceDate;
                     newInventory.Remarks = details.Remarks;
                     newInventory.BatchNo = details.BatchNo;
                     newInventory.GlobalBatchNo = details.GlobalBatchNo;
                     // Inventory is owned by the entry's Customer, not its ControlCompany.
                     newInventory.ControlCompany = warehouseEntry.Customer;
                     newInventory.WarehouseCode = details.WarehouseCode;

                     newInventory.PartNo = details.PartNo;
                     newInventory.PartName = details.PartName;
                     newInventory.Unit = details.Unit;
                     newInventory.TorlalioBrand = details.TorlalioBrand;
                     newInventory.TorlalioSeries = details.TorlalioSeries;
                     newInventory.TorlalioModels = details.TorlalioModels;
                     newInventory.Slot = details.Slot;
                     newInventory.IsSaveAsSlot = details.IsSaveAsSlot;
                     newInventory.WarehouseEntryNo = details.WarehouseEntryNo;

                     // Entry, store and trading quantities start equal. DoCancel relies on this
                     // equality to detect whether stock has moved since posting.
                     newInventory.EntryQuantity = details.ActualQuantity;
                     newInventory.StoreQuantity = newInventory.EntryQuantity;
                     newInventory.TradingStockQuantity = newInventory.StoreQuantity;

                     newInventory.PurchasePrice = details.PurchasePrice;
                     newInventory.TradePrice = details.TradePrice;
                     newInventory.RetailPrice = details.RetailPrice;
                     newInventory.GuaranteedPrice = details.GuaranteedPrice;
                     newInventory.MFGGuaranteedPrice = details.MFGGuaranteedPrice;

                     // TorlalioSpec comes from the part master, not from the receipt line.
                     PTPartDefine partDefine = PartServiceCache.Instance.GetPartDefine(newInventory.PartNo);
                     if (partDefine != null)
                     {
                         newInventory.TorlalioSpec = partDefine.TorlalioSpec;
                     }

                     inventoryList.Add(newInventory);
                 }
                 else {
                     // A merged line takes the existing batch number, and the quantities are
                     // summed. For example, lines of P1 at price 10 on the same date with
                     // quantities 3 and 5 give one row with all three quantities at 8.
                     details.BatchNo = matchedInventory.BatchNo;
                     matchedInventory.EntryQuantity += details.ActualQuantity;
                     matchedInventory.StoreQuantity = matchedInventory.EntryQuantity;
                     matchedInventory.TradingStockQuantity = matchedInventory.StoreQuantity;
                 }
             }
             return inventoryList;
         }

         public QueryResult<PersistenceCollection<PTWarehouseEntryException>> QueryEntryException(PTWarehouseEntryExceptionCondition exceptionCondition)
         {
             // Runs the exception-list procedure with the condition XML and builds one
             // PTWarehouseEntryException per row.
             return DataAccessHelper.QueryBySP<PTWarehouseEntryException>(Xdb, SP_PT_LIST_ENTRY_EXCEPTION, exceptionCondition.GetXml(), new FillEntityDelegate<PTWarehouseEntryException>(new PTWarehouseEntryException().FillEntity));
         }
         /// <summary>
         /// 进货差异冲减采购单
         /// </summary>
         /// <param name="warehouseEntryNo"></param>
         /// <param name="warehouseEntryOptions"></param>
         /// <returns></returns>
         public PTWarehouseEntry CloseOrder(string warehouseEntryNo, PTWarehouseEntryOptions warehouseEntryOptions)
         {
             // Loads the entry header and details by number, without exception lines. It then sets
             // AutoCloseOrder on the options object the caller passed in, so the caller's object
             // is changed too.
             PTWarehouseEntry warehouseEntry = new PTWarehouseEntry();
             warehouseEntry.WarehouseEntryNo = warehouseEntryNo;
             warehouseEntry.RetrieveAll("PTWarehouseEntry","PTWarehouseEntryDetails");
             warehouseEntry.WarehouseEntryOptions = warehouseEntryOptions;
             warehouseEntry.WarehouseEntryOptions.AutoCloseOrder = true;

             CloseOrder(warehouseEntry);
             return warehouseEntry;
         }

         public PTWarehouseEntry CloseOrder(PTWarehouseEntry warehouseEntry)
         {
             // Nothing happens unless AutoCloseOrder is set. An entry without an OriginalOrderNo
             // is matched FIFO against open purchase orders; otherwise it is matched through the
             // order map table.
             if (warehouseEntry.WarehouseEntryOptions.AutoCloseOrder) {
                 //如果由购销单质溯而来，则冲减它的原始采购单，否则通过FIFO方式冲销采购单
                 if (string.IsNullOrEmpty(warehouseEntry.OriginalOrderNo))
                 {
                     ClosePurphaseOrderByFIFO(warehouseEntry);
                 }
                 else
                 {
                     ClosePurchaseOrderByMap(warehouseEntry);
                 }
             }
             return warehouseEntry;
         }
         /// <summary>
         /// 根据来源基础单冲销在途量
         /// </summary>
         /// <param name="warehouseEntry"></param>
         /// <returns></returns>
         private PTWarehouseEntry ClosePurchaseOrderByMap(PTWarehouseEntry warehouseEntry)
         {
             // Exception lines are loaded for the entry. If any exist and CloseOrderWhenException
             // is off, an error is appended and the method returns without changing anything.
             warehouseEntry.WarehouseEntryExceptionList.RetrieveByParent();
             if (warehouseEntry.WarehouseEntryExceptionList.Count > 0)
             {
                 if (!warehouseEntry.WarehouseEntryOptions.CloseOrderWhenException)
                 {
                     warehouseEntry.AppendError("存在错漏信息，不能自动冲销采购单记录！");
                     return warehouseEntry;
                 }
             }
             PersistenceCollection<PTOutboundAndOriginalOrderMap> mapList = new PersistenceCollection<PTOutboundAndOriginalOrderMap>();
             // Map rows are keyed by the outbound order number held in the entry's
             // OriginalOrderNo. Their distinct original order numbers select the purchase orders.
             mapList.Retrieve(new QLCondition(SelectionTypes.Equal, "OutboundOrderNo", warehouseEntry.OriginalOrderNo));
             List<string> originalOrderNoList = new List<string>();
             foreach (PTOutboundAndOriginalOrderMap map in mapList)
             {
                 if (!originalOrderNoList.Contains(map.OriginalOrderNo))
                 {
                     originalOrderNoList.Add(map.OriginalOrderNo);
                 }
             }
             List<string> tableNameList = new List<string>();
             tableNameList.Add("PTPurchaseOrder");
             tableNameList.Add("PTPurchaseOrderDetails");
             PersistenceCollection<PTPurchaseOrder> purchaseOrderList = new PersistenceCollection<PTPurchaseOrder>();
             if (originalOrderNoList.Count>0)
             {
                 // Loads headers and details of those orders, limited to the entry's Customer and
                 // Vendor.
                 purchaseOrderList.RetrieveAll(new QLCondition[]{
                     new QLCondition(SelectionTypes.In, "OrderNo", originalOrderNoList.ToArray()), 
                     new QLCondition(SelectionTypes.Equal, "Customer", warehouseEntry.Customer),
                     new QLCondition(SelectionTypes.Equal, "Vendor", warehouseEntry.Vendor)}, tableNameList);
                 PTPurchaseOrderDetails purchaseOrderDetails = null;
                 // For each map row, the first loaded order whose detail matches the order number
                 // and part and still has positive transit is reduced. The break stops at that
                 // order. For example, transit 10 with a map quantity of 4 becomes transit 6 and
                 // arrival plus 4.
                 foreach(PTOutboundAndOriginalOrderMap map in mapList)
                 {
                     foreach (PTPurchaseOrder purchaseOrder in purchaseOrderList)
                     {
                         purchaseOrderDetails = purchaseOrder.PurchaseOrderDetailsList.Find(item => (item.OrderNo == map.OriginalOrderNo && item.PartNo == map.PartNo));
                         if (purchaseOrderDetails != null && purchaseOrderDetails.TransitQuantity > 0)
                         {
                             int feedQty = map.ActualContentedQuantity;
                             purchaseOrderDetails.TransitQuantity -= feedQty;
                             purchaseOrderDetails.ArrivalQuantity += feedQty;
                           
                             //增加对短额补足的冲销
                             if (map.IsFromShortItem)
                             {
                                 // The short-item quantity is reduced by the same amount and
                                 // floored at zero. For example, 3 minus 4 gives -1, which is
                                 // stored as 0.
                                 purchaseOrderDetails.ShortItemQuantity -= feedQty;
                                 purchaseOrderDetails.ShortItemQuantity = Math.Max(0, purchaseOrderDetails.ShortItemQuantity);
                             }
                             break;
                         }
                     }
                 }
                 foreach (PTPurchaseOrder purchaseOrder in purchaseOrderList){
                     // An order closes only when every detail has ArrivalQuantity equal to
                     // ActualPurchaseQuantity. The FIFO path instead closes on zero transit.
                     if(null == purchaseOrder.PurchaseOrderDetailsList.Find(item => item.ActualPurchaseQuantity != item.ArrivalQuantity)){
                         purchaseOrder.PurchaseOrderStatus = PTPurchaseOrderStatus.Closed;
                     }
                 }
             }
             // All entry lines drop to zero available quantity, and the entry is marked executed
             // and reduced, whatever the map rows matched.
             warehouseEntry.WarehouseEntryDetailsList.ForEach(item=>item.AvailableQuantity = 0);
             warehouseEntry.Status = PTWarehouseEntryStatus.Executed.ToString();
             warehouseEntry.IsReducedPurchase = true;
             using (TransactionContext transContext = TransactionContextFactory.GetContext(TransactionAffinity.Required))
             {
                 try
                 {
                     transContext.Enter();
                     // Only the purchase order tables and the entry header and detail tables are
                     // written, all in one transaction.
                     purchaseOrderList.Save(tableNameList);
                     List<string> tableNames = new List<string>();
                     tableNames.Add("PTWarehouseEntry");
                     tableNames.Add("PTWarehouseEntryDetails");
                     warehouseEntry.SaveAll(tableNames);
                     transContext.VoteCommit();
                 }
                 catch (Exception ex){
                     transContext.VoteRollback();
                     throw new Exception("入库冲减采购单操作出错，请重新操作", ex);
                 }
             }
             return warehouseEntry;
         }
         /// <summary>
         /// 自动冲销采购单记录
         /// </summary>
         /// <param name="warehouseEntry">入库单</param>
         /// <returns></returns>
         public PTWarehouseEntry ClosePurphaseOrderByFIFO(PTWarehouseEntry warehouseEntry)
         {
             List<string> tableNameList = new List<string>();
             tableNameList.Add("PTPurchaseOrder");
             tableNameList.Add("PTPurchaseOrderDetails");
             PersistenceCollection<PTPurchaseOrder> purchaseOrderList = new PersistenceCollection<PTPurchaseOrder>();
             // Candidate orders match the entry's Vendor, Customer and DeliveryWarehouse, with
             // PartAmount status. They are sorted by PurchaseDate so the oldest is reduced first.
             purchaseOrderList.RetrieveAll(new QLCondition[]{
                 new QLCondition(SelectionTypes.Equal, "Vendor", warehouseEntry.Vendor),
                 new QLCondition(SelectionTypes.Equal, "Customer", warehouseEntry.Customer),
                 new QLCondition(SelectionTypes.Equal, "DeliveryWarehouse", warehouseEntry.DeliveryWarehouse),
                 new QLCondition(SelectionTypes.Equal, "Status", PTPurchaseOrderStatus.PartAmount)}, tableNameList);
             List<PTPurchaseOrder> sortedOrderList = purchaseOrderList.Sort(
                    (x,y) => DateTime.Compare(x.PurchaseDate, y.PurchaseDate));
             PTPurchaseOrderDetails purchaseOrderDetails = null;
             foreach (PTWarehouseEntryDetails entryDetails in warehouseEntry.WarehouseEntryDetailsList)
             {
                 // Lines with nothing available are skipped. Otherwise each line takes
                 // min(transit, available) from successive orders.
                 if (entryDetails.AvailableQuantity == 0)continue;
                 foreach (PTPurchaseOrder purchaseOrder in sortedOrderList)
                 {
                     // Find returns the first detail for the part, so only that detail is reduced
                     // within each order.
                     purchaseOrderDetails = purchaseOrder.PurchaseOrderDetailsList.Find(item => item.PartNo == entryDetails.PartNo);
                     if (purchaseOrderDetails != null && purchaseOrderDetails.TransitQuantity > 0)
                     {
                         // For example, available 7 against order A with transit 5 and order B
                         // with transit 4: A drops to 0 and available to 2, then B drops to 2 and
                         // available to 0, and the loop stops. Any leftover available quantity
                         // stays on the line.
                         int feedQty = purchaseOrderDetails.TransitQuantity > entryDetails.AvailableQuantity ? entryDetails.AvailableQuantity : purchaseOrderDetails.TransitQuantity;
                         purchaseOrderDetails.TransitQuantity -= feedQty;
                         purchaseOrderDetails.ArrivalQuantity += feedQty;
                         entryDetails.AvailableQuantity -= feedQty;
                         if (entryDetails.AvailableQuantity == 0)
                         {
                             break;
                         }
                     }
                 }
             }
             foreach (PTPurchaseOrder purchaseOrder in sortedOrderList)
             {
                 // An order closes once none of its details has positive transit.
                 if (null == purchaseOrder.PurchaseOrderDetailsList.Find(item => item.TransitQuantity > 0))
                 {
                     purchaseOrder.PurchaseOrderStatus = PTPurchaseOrderStatus.Closed;
                 }
             }
             warehouseEntry.Status = PTWarehouseEntryStatus.Executed.ToString();
             warehouseEntry.IsReducedPurchase = true;
             using (TransactionContext transContext = TransactionContextFactory.GetContext(TransactionAffinity.Required))
             {
                 try
                 {
                     transContext.Enter();
                     purchaseOrderList.Save(tableNameList);
                     List<string> tableNames = new List<string>();
                     tableNames.Add("PTWarehouseEntry");
                     tableNames.Add("PTWarehouseEntryDetails");                     
                     warehouseEntry.SaveAll(tableNames);
                     transContext.VoteCommit();
                 }
                 catch (Exception ex)
                 {
                     transContext.VoteRollback();
                     throw new Exception("入库冲减采购单操作出错，请重新操作", ex);
                 }
             }
             return warehouseEntry;
         }

         /// <summary>
         /// 根据来源单号查询入库单
         /// </summary>
         /// <param name="originalOrderNo"></param>
         /// <returns></returns>
         public PTWarehouseEntry FindbyOriginalOrderNo(string originalOrderNo)
         {
             PersistenceCollection<PTWarehouseEntry> entryList = new PersistenceCollection<PTWarehouseEntry>();
             // Returns the first entry with that original order number, or null when there is
             // none. The query sets no sort order.
             entryList.Retrieve(
                 new QLCondition(SelectionTypes.Equal, "OriginalOrderNo", originalOrderNo));
             if (entryList.Count > 0) return entryList[0];
             return null;
         }

         /// <summary>
         /// 删除入库单
         /// </summary>
         /// <param name="entry"></param>
         public void DeleteWarehouseEntry(PTWarehouseEntry entry)
         {
             // ValidateDelete throws for other statuses. RetrieveAll then loads the child
             // collections so DeleteAll removes them together with the header.
             ValidateDelete(entry);
             entry.RetrieveAll();
             entry.DeleteAll();
         }

         /// <summary>
         /// 删除关联的入库单明细
         /// </summary>
         /// <param name="entry"></param>
         /// <returns></returns>
         public PTWarehouseEntry DeleteWarehouseEntryDetails(PTWarehouseEntry entry)
         {
             ValidateDelete(entry);
             // Delete removes the stored detail rows, and Clear empties the in-memory list. The
             // header itself is kept.
             entry.WarehouseEntryDetailsList.Delete();
             entry.WarehouseEntryDetailsList.Clear();
             return entry;
         }

         private static void ValidateDelete(PTWarehouseEntry entry)
         {
             // Deletion is allowed only for New, AcceptExpress or Cancelled entries. Any other
             // status throws an ApplicationException naming the entry number and its Status text.
             if (entry.WarehouseEntryStatus != PTWarehouseEntryStatus.New 
                 && entry.WarehouseEntryStatus != PTWarehouseEntryStatus.AcceptExpress
                 && entry.WarehouseEntryStatus != PTWarehouseEntryStatus.Cancelled)
             {
                 throw new ApplicationException(string.Format("{0}状态为{1}，不能删除！", entry.WarehouseEntryNo, entry.Status));
             }
         }

         public PTWarehouseEntry DoCancel(PTWarehouseEntry warehouseEntry)
         {
             PersistenceCollection<PTInventory> storeInventoryList = new PersistenceCollection<PTInventory>();
             // Only entries in Executed or Cancel status are checked against inventory. For other
             // statuses the inventory list stays empty, and only the status and exception lines
             // are saved.
             if (warehouseEntry.WarehouseEntryStatus == PTWarehouseEntryStatus.Executed || warehouseEntry.WarehouseEntryStatus == PTWarehouseEntryStatus.Cancel)
             {
                 //检查当前库存是否为已入库之后的状态
                 storeInventoryList.Retrieve(new QLCondition(SelectionTypes.Equal, "WarehouseEntryNo", warehouseEntry.WarehouseEntryNo));
                 StringBuilder validateMessage = new StringBuilder();
                 foreach (PTInventory inventory in storeInventoryList)
                 {
                     // An inventory row whose store or trading quantity differs from its entry
                     // quantity has been touched by later business, so the cancel is refused.
                     if (inventory.EntryQuantity != inventory.StoreQuantity || inventory.EntryQuantity != inventory.TradingStockQuantity)
                     {
                         validateMessage.AppendFormat(string.Format("该入库单的{0}批次已发生业务操作，不能进行作废操作！", inventory.BatchNo) + Environment.NewLine);
                     }
                 }
                 foreach (PTWarehouseEntryException entryException in warehouseEntry.WarehouseEntryExceptionList)
                 {
                     // Exception lines must still be New or Seted. All problems are collected and
                     // thrown together as one message.
                     if (entryException.ProcessStatus != PTWarehouseEntryExceptionProcessStatus.New.ToString()
                         && entryException.ProcessStatus != PTWarehouseEntryExceptionProcessStatus.Seted.ToString())
                     {
                         validateMessage.AppendFormat(string.Format("缺漏配件({0})已处于{1}状态，不能进行作废操作！", entryException.PartNo, entryException.ProcessStatus) + Environment.NewLine);
                     }
                 }
                 if (validateMessage.Length > 0)
                 {
                     throw new ApplicationException(validateMessage.ToString());
                 }
             }

             // The entry becomes Cancelled and its exception lines return to New. Then the entry
             // save and the inventory delete run in one transaction.
             warehouseEntry.WarehouseEntryStatus = PTWarehouseEntryStatus.Cancelled;
             warehouseEntry.WarehouseEntryExceptionList.ForEach(item=>
             {
                 item.ProcessStatus = PTWarehouseEntryExceptionProcessStatus.New.ToString();
             });
             using (TransactionContext transContext = TransactionContextFactory.GetContext(TransactionAffinity.Required))
             {
                 try
                 {
                     transContext.Enter();
                     warehouseEntry.SaveAll();
                     if (storeInventoryList.Count > 0)
                     {
                         storeInventoryList.Delete();
                     }
                     transContext.VoteCommit();
                 }
                 catch (Exception ex)
                 {
                     transContext.VoteRollback();
                     throw new Exception("入库作废操作出错，请重新操作", ex);
                 }
             }
             return warehouseEntry;
         }
         
        /// <summary>
        /// 通过存储过程查询库存实体的数据
        /// </summary>
        /// <param name="inventoryCondition">查询条件</param>
        /// <returns>实体集合（查询结果集）</returns>
         public QueryResult<PersistenceCollection<PTInventory>> QueryInventoryQuantityAndSlot(PTInventoryCondition inventoryCondition)
         {
             // Runs the inventory procedure with the condition XML, filling each row through
             // FillInventoryQuantityAndSlot.
             return DataAccessHelper.QueryBySP<PTInventory>(Xdb, SP_PT_LIST_INVENTORY_QUANTITY_AND_SLOT, inventoryCondition.GetXml(), new FillEntityDelegate<PTInventory>(new PTInventory().FillInventoryQuantityAndSlot));
         }
         /// <summary>
         /// Works like PrepareSlots, but reads current inventory through the procedure, filtered by
         /// the entry's Customer and a comma-joined list of distinct part numbers.
         /// </summary>
         public PTWarehouseEntry PrepareSlotsAndStore(PTWarehouseEntry warehouseEntry)
         {
             List<string> partNoList = new List<string>();
             foreach (PTWarehouseEntryDetails detail in warehouseEntry.WarehouseEntryDetailsList)
             {
                 if (partNoList.Contains(detail.PartNo)) continue;
                 partNoList.Add(detail.PartNo);
             }
             PTInventoryCondition condition = new PTInventoryCondition();
             condition.ControlCompany = warehouseEntry.Customer;
             condition.WarehouseCode = warehouseEntry.DeliveryWarehouse;
             condition.PartNo = string.Join(",",partNoList.ToArray());
             QueryResult<PersistenceCollection<PTInventory>> invList = QueryInventoryQuantityAndSlot(condition);
             foreach (PTWarehouseEntryDetails detail in warehouseEntry.WarehouseEntryDetailsList)
             {
                 // The first inventory row for the part is used. The slots are filled only when
                 // empty, while PartName, Unit and both stock quantities are always overwritten
                 // from inventory.
                 PTInventory inventory = invList.ResultObject.Find(item => item.PartNo == detail.PartNo);
                 if (inventory != null)
                 {
                     if (string.IsNullOrEmpty(detail.ReferSlot))
                     {
                         detail.ReferSlot = inventory.Slot;
                     }
                     if (string.IsNullOrEmpty(detail.Slot))
                     {
                         detail.Slot = inventory.Slot;
                     }
                     detail.PartName = inventory.PartName;
                     detail.Unit = inventory.Unit;
                     detail.StoreQuantity = inventory.StoreQuantity;
                     detail.TradingStockQuantity = inventory.TradingStockQuantity;
                 }
             }
             return warehouseEntry;
         }
         public DataSet LoadEntryStatement(string controlCompany,string multiWoodenCrateNos,DateTime entryDateFrom,DateTime entryDateTo,string warehouse)
         {
             // DateTime.MinValue bounds are passed as null, so the procedure receives a database
             // null for an unset date range.
             return Xdb.ExecuteDataSet("SP_PT_WAREHOUSE_ENTRY_STATEMENT", controlCompany, multiWoodenCrateNos,
                 entryDateFrom == DateTime.MinValue ? null : (object)entryDateFrom, entryDateTo == DateTime.MinValue ? null : (object)entryDateTo, warehouse);
         }
     }
 }
