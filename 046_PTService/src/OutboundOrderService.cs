/*
 * Drives an outbound stock order through its life cycle: validation and saving, pre-allocation of
 * inventory batches (pre-stowage), confirmation, approval, rejection, cancellation, quantity
 * changes, merging and finishing. Pre-stowage builds per-batch allocation rows under each order
 * line from a stored-procedure inventory query, and every later step reads those rows to adjust
 * each batch's TradingStockQuantity or, on finishing, its StoreQuantity. Each state change first
 * gathers the affected PTInventory records in an in-memory collection, then saves them with the
 * order inside one transaction context. Finishing can also build a warehouse entry for the
 * receiving side and sends notifications after the commit. Subclasses supply pricing, entry-detail
 * and status rules through the abstract and virtual hooks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PT.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using G2.Transactions;
using PT.Common.Interface;
using G2.Session;
using MC.Entity;
using PT.Entity.Types;
using G2.XDB;
using System.Data;
using G2.Glob;
using G2.Serial;
using SM.Service;
using SMS.Common;
namespace PT.Service
{
    /// <summary>
    /// Concrete services must implement the four abstract hooks for warehouse-entry building, entry
    /// amounts and fallback sale pricing. Most public steps are virtual, so a subclass can replace
    /// a whole step or only the protected hook it calls.
    /// </summary>
    public abstract class OutboundOrderService : BaseService, IOutboundOrderService
    {
        /// <summary>
        /// Called only by FillInventoryListForOutbound with one XML argument built from an
        /// OutboundInventoryCondition. Its first result set is read as inventory rows and an
        /// optional second one as refill rows.
        /// </summary>
        private const string SP_PT_LIST_INVENTORY_FOR_OUTBOUND_BY_CUSTOMER = "SP_PT_LIST_INVENTORY_FOR_OUTBOUND_BY_CUSTOMER";
        /// <summary>
        /// Passed as the last argument of MCMessage.SMSNotify when each purchaser is notified after
        /// an order is finished.
        /// </summary>
        public const string PART_ENTRY_NOTIFY = "下级配件入库通知";
        
        /// <summary>
        /// Static, so a single instance is shared by every OutboundOrderService object and
        /// subclass. It prepares and saves the warehouse entry that finishing may create.
        /// </summary>
        protected static IWarehouseEntryService warehouseEntryService = new WarehouseEntryService();
        protected static IPurchaseOrderService purchaseOrderService = new PurchaseOrderService();

        /// <summary>
        /// Called by CreateWarehouseEntry after the entry and its lines are built and before
        /// PrepareEntry, so a subclass can adjust the header with the details already in place.
        /// </summary>
        protected abstract void CreateWarehouseEntrySpecial(PTWarehouseEntry newWarehouseEntry, PTOutboundOrder outboundOrder);

        /// <summary>
        /// Called only when conversion creates a new entry line, after its quantities and PriceDate
        /// are set and before WarehouseCode is overwritten with the delivery warehouse. Whatever
        /// PurchasePrice and RetailPrice it leaves on the line are later compared with other
        /// allocations' TradePrice and RetailPrice to decide whether they merge into this line.
        /// </summary>
        protected abstract void SetupEntryDetailsSpecial(PTInventoryOutboundOrderDetails itemOrderDetail, PTWarehouseEntryDetails newEntryDetail);

        /// <summary>
        /// Its result is added to PurphaseAmount each time a further allocation row merges into an
        /// existing entry line.
        /// </summary>
        protected abstract decimal GetInventoryOutboundOrderTotalAmount(PTInventoryOutboundOrderDetails itemOrderDetail);

        /// <summary>
        /// Used only by the default branch of CreateInvenoryOutboundOrder, for sale price types
        /// that no case label handles; CountTotal runs right after it.
        /// </summary>
        protected abstract void SetSalePrice(PTInventoryOutboundOrderDetails detail, PTInventory currentInventory);

        /// <summary>
        /// Validation runs in two stages. All field-level problems are first collected and thrown
        /// together as one exception joined by CRLF; only when none are found do the existence
        /// checks run, and each of those can stop the call on its own.
        /// </summary>
        public virtual void Validate(PTOutboundOrder outboundOrder)
        {
            List<string> msgs = BaseValidate(outboundOrder);

            CustomValidate(outboundOrder, msgs);
            if (msgs.Count > 0)
            {
                throw new ApplicationException(string.Join("\r\n", msgs.ToArray()));
            }

            if (!string.IsNullOrEmpty(outboundOrder.Vendor))
            {
                ValidateCompanyExist(outboundOrder, "Vendor", "供应商");
            }

            // The customer's existence is not checked for the COM_TO_CUS and COM_TO_CUST_DIRECTLY
            // ticket types; for every other type a non-empty customer is checked.
            if ((outboundOrder.OutboundOrderTicketType != PTOutboundOrderTicketType.COM_TO_CUS)
                && (outboundOrder.OutboundOrderTicketType != PTOutboundOrderTicketType.COM_TO_CUST_DIRECTLY)
                && (!String.IsNullOrEmpty(outboundOrder.Customer)))
            {
                ValidateCompanyExist(outboundOrder, "Customer", "送达方");
            }
            if (!string.IsNullOrEmpty(outboundOrder.PickupWarehouse))
            {
                ValidateWarehouseExist(outboundOrder, "PickupWarehouse", "提货仓库");
            }
            if (!string.IsNullOrEmpty(outboundOrder.DeliveryWarehouse))
            {
                ValidateWarehouseExist(outboundOrder, "DeliveryWarehouse", "送达仓库");
            }

            // The billing customer must be the customer itself or a company whose ParentCompany is
            // the customer. With Customer "C1", billing "C1" passes, a billing company whose
            // parent is "C1" passes, and any other stored company throws. A billing code with no
            // stored company (IsPersistent false) is not rejected here.
            if (!String.IsNullOrEmpty(outboundOrder.BillingCustomer))
            {
                OGCompany billCompany = new OGCompany(outboundOrder.BillingCustomer);
                if (billCompany.IsPersistent && outboundOrder.BillingCustomer != outboundOrder.Customer && billCompany.ParentCompany != outboundOrder.Customer)
                {
                    throw new ApplicationException("开单单位必须是客户的下属网点，请检查");
                }
            }
            // Every order line's part number must have a part definition; the first line whose
            // check throws ends validation.
            outboundOrder.OutboundOrderDetailsList.ForEach(
                delegate(PTOutboundOrderDetails item)
                {
                    ValidatePartDefineExist(item.PartNo);
                }
            );

        }

        /// <summary>
        /// Returns the messages instead of throwing, so Validate can let CustomValidate add more
        /// before raising a single exception with all of them.
        /// </summary>
        public virtual List<string> BaseValidate(PTOutboundOrder outboundOrder)
        {
            List<string> msgs = new List<string>();

            if (String.IsNullOrEmpty(outboundOrder.Vendor))
            {
                msgs.Add("供应商不能为空");
            }

            // The pickup warehouse is mandatory only when the vendor equals
            // GlobParamers.CompanyCode; DoPreStowage enforces the same rule on its own.
            if (outboundOrder.Vendor == GlobParamers.CompanyCode && String.IsNullOrEmpty(outboundOrder.PickupWarehouse))
            {
                msgs.Add("提货仓库不能为空");
            }

            if (String.IsNullOrEmpty(outboundOrder.Customer))
            {
                msgs.Add("送达方不能为空");
            }

            if (String.IsNullOrEmpty(outboundOrder.Status))
            {
                msgs.Add("状态不能为空");
            }

            if (String.IsNullOrEmpty(outboundOrder.OutboundType))
            {
                msgs.Add("出库单类型不能为空");
            }

            // Each order line appends its own messages to the same list, so line errors appear
            // after the header errors.
            outboundOrder.OutboundOrderDetailsList.ForEach(
                delegate(PTOutboundOrderDetails item)
                {
                    item.Validate(msgs);
                }
            );
            return msgs;
        }

        /// <summary>
        /// Empty extension point. Any message a subclass adds makes Validate throw, together with
        /// the base messages.
        /// </summary>
        protected virtual void CustomValidate(PTOutboundOrder outboundOrder, List<string> errorMsgs)
        { 
            
        }

        #region SaveAll
        /// <summary>
        /// Validation runs on every call, and DoComfirm, DoReject, DoFinishOutboundOrder,
        /// DoAcceptChange and DoMerge all save through this method, so an order that fails
        /// validation cannot pass those steps. DoCancel, DoApproval and DoChangeAction call the
        /// entity's SaveAll directly and skip this validation.
        /// </summary>
        public PTOutboundOrder SaveAll(PTOutboundOrder outboundOrder)
        {
            Validate(outboundOrder);
            // A number is generated only for an unsaved order that has none; a stored or
            // pre-numbered order keeps its number.
            if (!outboundOrder.IsPersistent && string.IsNullOrEmpty(outboundOrder.OutboundOrderNo))
            {
                outboundOrder.OutboundOrderNo = outboundOrder.GetNewOutboundOrderNo();
            }
            // Totals are recalculated from the current lines before the allocation rows are
            // stamped and saved.
            outboundOrder.CalculateSum();
            // Pre-stowage copies the order number onto each allocation row when it creates it, and
            // for a new order that number may still have been empty then. Stamping again here
            // gives each row the final number.
            foreach (PTInventoryOutboundOrderDetails item in outboundOrder.InventoryOutboundOrderDetailsList)
            {
                item.OutboundOrderNo = outboundOrder.OutboundOrderNo;
            }
            outboundOrder.SaveAll();
            return outboundOrder;
        }
        #endregion

        #region DeleteOutboundOrder

        /// <summary>
        /// Loads the stored order and its children by number and then follows the same path as the
        /// object overload, so DeleteValidate sees the stored state rather than a caller's copy.
        /// </summary>
        public void DeleteOutboundOrder(string outboundOrderNo)
        {
            PTOutboundOrder outboundOrder = new PTOutboundOrder();
            outboundOrder.OutboundOrderNo = outboundOrderNo;
            outboundOrder.RetrieveAll();
            this.DeleteOutboundOrder(outboundOrder);
        }

        /// <summary>
        /// An exception from DeleteValidate ends the call before DoSpecialDelete opens any
        /// transaction, so nothing is deleted.
        /// </summary>
        public void DeleteOutboundOrder(PTOutboundOrder outboundOrder)
        {
            outboundOrder.DeleteValidate();
            this.DoSpecialDelete(outboundOrder);
        }

        /// <summary>
        /// The base version deletes the order and its children with DeleteAll inside a
        /// current-affinity transaction context. A failure votes rollback and is rethrown wrapped
        /// in an exception whose message starts with the order number, with the original as its
        /// inner exception.
        /// </summary>
        protected virtual void DoSpecialDelete(PTOutboundOrder outboundOrder){
            using (TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.CurrentTransaction))
            {
                try
                {
                    tc.Enter();
                    outboundOrder.DeleteAll();
                    tc.VoteCommit();
                }
                catch (Exception ex)
                {
                    tc.VoteRollback();
                    throw new Exception(outboundOrder.OutboundOrderNo + "删除失败", ex);
                }
            }
        }
        #endregion

        #region DoPreStowage

        /// <summary>
        /// 预配出库单
        /// </summary>
        /// <param name="outboundOrder"></param>
        /// <returns></returns>
        public virtual PTOutboundOrder DoPreStowage(PTOutboundOrder outboundOrder)
        {
            // Same pickup-warehouse rule as BaseValidate, checked again because pre-stowage does
            // not call Validate.
            if (outboundOrder.Vendor == GlobParamers.CompanyCode && String.IsNullOrEmpty(outboundOrder.PickupWarehouse))
            {
                throw new ApplicationException("请选择提货仓库！");
            }
             
            // Existing allocation rows are deleted and cleared first, so running pre-stowage again
            // replaces the previous allocation instead of adding to it. This deletion runs in its
            // own transaction block before any new allocation is worked out.
            DeleteOutboundInventoryWithTransaction(outboundOrder);
            List<PTInventory> inventoryList = new List<PTInventory>();
            List<PTRefill> refillList = new List<PTRefill>();

            // A single query covers all distinct part numbers. Because inventoryList is shared by
            // every order line, stock given to one line is no longer offered to a later line that
            // asks for the same part.
            GetInventoryItems(outboundOrder, ref inventoryList, ref refillList);

 
            foreach (PTOutboundOrderDetails orderDetail in outboundOrder.OutboundOrderDetailsList)
            {
                // A zero or negative requested quantity stops the whole pre-stowage. Allocation
                // rows already added to earlier lines stay on the in-memory order.
                if (orderDetail.PurchaseQuantity <= 0)
                {
                    throw new ApplicationException("应发数量不能小于1！");
                }
                // The candidate parts are the ordered part plus every refill part listed for it in
                // the second result set of the inventory query.
                List<string> partList = new List<string>();
                partList.Add(orderDetail.PartNo);
                foreach (PTRefill item in refillList)
                {
                    if (item.PartNo == orderDetail.PartNo)
                      partList.Add(item.RefillPartNo);
                }

                // Reset so that ActualContentedQuantityEx counts only what this run allocates to
                // the line.
                orderDetail.ActualContentedQuantityEx = 0;
                // FindAll keeps the order in which the stored procedure returned the batches, so
                // that order decides which batches are used first.
                List<PTInventory> invItemList = inventoryList.FindAll(inventory => partList.Contains(inventory.PartNo));
                // The loop ends when the batch list runs out or PurchaseQuantity equals
                // ActualContentedQuantity. When stock is short, the line is left partly allocated
                // and no error is raised; the shortfall shows only in the quantities.
                for (int i = 0; i < invItemList.Count && orderDetail.PurchaseQuantity != orderDetail.ActualContentedQuantity; i++)
                {
                    PTInventory inventoryItem = invItemList[i];
                    // Each allocation is capped by the remaining need and the batch's trading
                    // stock: with 8 still needed and a batch holding 5, Math.Min gives 5; a
                    // following batch holding 10 is then capped by what remains of the need.
                    int conditionQuantity = (orderDetail.PurchaseQuantity - orderDetail.ActualContentedQuantity);
                    int allocatedQuantity = 0;
                    // Batches whose trading stock is zero or negative get no allocation row.
                    if (inventoryItem.TradingStockQuantity > 0)
                    {
                        allocatedQuantity = Math.Min(
                            conditionQuantity, inventoryItem.TradingStockQuantity);
                        orderDetail.ActualContentedQuantityEx += allocatedQuantity;

                        PTInventoryOutboundOrderDetails invDetail = CreateInvenoryOutboundOrder(inventoryItem,
                            allocatedQuantity,
                            outboundOrder.OutboundOrderOptions.SalePriceType,
                            orderDetail.PurchasePrice);
                        invDetail.OutboundOrderNo = outboundOrder.OutboundOrderNo;
                        orderDetail.InventoryOutboundOrderDetailsList.Add(invDetail);//出货明细
                        // This decrement changes only the in-memory PTInventory in inventoryList
                        // and is not saved here; stored stock changes when the order is confirmed.
                        inventoryItem.TradingStockQuantity -= allocatedQuantity; //加权库存
                    }
                }
            }
            // Runs once after every line has been allocated, so order totals reflect all the new
            // allocation rows.
            outboundOrder.CalculateSumAfterPreStowage();
            return outboundOrder;
        }

        /// <summary>
        /// Part numbers are de-duplicated in first-seen order before the query: lines for A, B, A
        /// give "A,B". The AllowRefill option decides whether the query also returns refill parts.
        /// </summary>
        protected void GetInventoryItems(PTOutboundOrder outboundOrder, ref List<PTInventory> inventoryList, ref List<PTRefill> refillList)
        {
            List<string> partNoList = new List<string>();
            foreach (PTOutboundOrderDetails item in outboundOrder.OutboundOrderDetailsList)
            {
                if (partNoList.Contains(item.PartNo))
                { continue; }
                else
                    partNoList.Add(item.PartNo);
            }
            this.LoadInventoryItems(outboundOrder, inventoryList, refillList, partNoList, outboundOrder.OutboundOrderOptions.AllowRefill);       
        }

        /// <summary>
        /// Builds the query condition from the order header. Callers pass new, empty lists because
        /// FillInventoryListForOutbound appends to them.
        /// </summary>
        private void LoadInventoryItems(PTOutboundOrder outboundOrder, 
            List<PTInventory> inventoryList, List<PTRefill> refillList, List<string> partList, bool includeRefillParts)
        {
            OutboundInventoryCondition condition = new OutboundInventoryCondition();
            condition.ControlCompany = outboundOrder.Vendor;
            condition.PickupWarehouse = outboundOrder.PickupWarehouse;
            condition.MultiPartNos = string.Join(",", partList.ToArray());
            // The cut-off is the last second of the outbound date, so stock recorded at any time
            // on that day is included; an outbound date at 10:15 becomes the same day at 23:59:59.
            condition.QueryDatetime = DateTime.Parse(string.Format("{0:yyyy-MM-dd 23:59:59}", outboundOrder.OutboundDate));  //出库日期之前的库存
            condition.IncludeRefillParts = includeRefillParts;//包含换件

            // The customer is passed too, so the stored procedure can narrow the stock by
            // customer.
            condition.Customer = outboundOrder.Customer;//增加customer条件

            this.FillInventoryListForOutbound(inventoryList, refillList, condition);
        }

        /// <summary>
        /// Appends to the caller's lists and never clears them, so a caller wanting only this
        /// query's rows must pass empty lists.
        /// </summary>
        public void FillInventoryListForOutbound(List<PTInventory> inventoryList,
            List<PTRefill> refillList, OutboundInventoryCondition condition)
        {
            DBCommandWrapper cmd = Xdb.GetStoredProcCommandWrapper(
                SP_PT_LIST_INVENTORY_FOR_OUTBOUND_BY_CUSTOMER,
                new string[] { condition.GetXml() });
            PTInventory fillObj = new PTInventory();
            PTRefill refillObj = new PTRefill();
            using (IDataReader reader = Xdb.ExecuteReader(cmd))
            {
                while (reader.Read())
                {
                    // FillEntity is called on one shared instance for every row, and the object it
                    // returns is what gets added to the list.
                    PTInventory inventory = fillObj.FillEntity(reader);

                    inventoryList.Add(inventory);
                }
                // The refill result set is optional; when the procedure returns only one result
                // set, refillList is left unchanged.
                if (reader.NextResult())
                {
                    while (reader.Read())
                    {
                        PTRefill refill = refillObj.FillEntity(reader);
                        refillList.Add(refill);
                    }
                }
            }
        }

        /// <summary>
        /// Runs DeleteOutboundInventory inside a current-affinity transaction context; on failure
        /// it votes rollback and rethrows the same exception.
        /// </summary>
        protected void DeleteOutboundInventoryWithTransaction(PTOutboundOrder outboundOrder)
        {
            using (TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.CurrentTransaction))
            {
                try
                {
                    tc.Enter();
                    this.DeleteOutboundInventory(outboundOrder);
                    tc.VoteCommit();
                }
                catch (Exception ex)
                {
                    tc.VoteRollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Delete removes the stored allocation rows and Clear empties the in-memory lists, so
        /// later recalculation, reallocation and saves no longer see the removed rows.
        /// </summary>
        protected virtual void DeleteOutboundInventory(PTOutboundOrder outboundOrder)
        {
            outboundOrder.OutboundOrderDetailsList.ForEach(
                delegate(PTOutboundOrderDetails item)
                {
                    item.InventoryOutboundOrderDetailsList.Delete();
                    item.InventoryOutboundOrderDetailsList.Clear();
                }
            );
        }

        /// <summary>
        /// Builds one allocation row from an inventory batch. IssueQuantity and ActualQuantity both
        /// start at issueQuantity; ChangePurchaseQuantity2 passes 0 and sets ActualQuantityEx
        /// separately afterwards.
        /// </summary>
        protected virtual PTInventoryOutboundOrderDetails CreateInvenoryOutboundOrder(PTInventory inventory,
            int issueQuantity, OutboundSalePriceType salePriceType, decimal assignedPrice)
        {
            PTInventoryOutboundOrderDetails invItem = new PTInventoryOutboundOrderDetails();
            invItem.InventoryID = inventory.InventoryID;
            invItem.BatchNo = inventory.BatchNo;
            invItem.PartNo = inventory.PartNo;
            invItem.PartName = inventory.PartName;
            invItem.TorlalioModels = inventory.TorlalioSpec;
            invItem.Unit = inventory.Unit;
            invItem.Slot = inventory.Slot;
            invItem.IssueQuantity = issueQuantity;
            invItem.ActualQuantity = invItem.IssueQuantity;
            invItem.PurchasePrice = inventory.PurchasePrice;
            invItem.TradePrice = inventory.TradePrice;
            invItem.RetailPrice = inventory.RetailPrice;
            invItem.GuaranteedPrice = inventory.GuaranteedPrice;
            invItem.MFGGuaranteedPrice = inventory.MFGGuaranteedPrice;
            // Only the date part of the batch's price date is kept.
            invItem.PriceDate = inventory.PriceDate.Date; // 带出买入价出库的价格日期
            invItem.OriginalPurchasePrice = inventory.OriginalPurchasePrice;
            invItem.PickupWarehouseCode = inventory.WarehouseCode; 
            // Picks the sale price by type: BUY uses the batch purchase price, TRD the trade
            // price, RTL the retail price, GRNTD the guaranteed price, ZRO zero, and ASS the
            // caller's price (the line's PurchasePrice in pre-stowage, the pickup's SalePrice in a
            // change).
            switch (salePriceType)
            {
                case OutboundSalePriceType.BUY:
                    invItem.SalePriceEx = inventory.PurchasePrice;
                    break;
                case OutboundSalePriceType.TRD:
                    invItem.SalePriceEx = inventory.TradePrice;
                    break;
                case OutboundSalePriceType.RTL:
                    invItem.SalePriceEx = inventory.RetailPrice;
                    break;
                case OutboundSalePriceType.GRNTD:
                    invItem.SalePriceEx = inventory.GuaranteedPrice;
                    break;
                case OutboundSalePriceType.ZRO:
                    invItem.SalePriceEx = 0;
                    break;
                case OutboundSalePriceType.ASS:
                    invItem.SalePriceEx = assignedPrice;
                    break;
                case OutboundSalePriceType.CHGID1:
                    // CHGID1 looks up the adjustment rate by the batch's ControlCompany, the part,
                    // the current time and the copied purchase price. In the percentage branch the
                    // price is purchase price × Level1Rate / 100 rounded to PricePrecision: 50 ×
                    // 120 / 100 = 60, which is 60.00 at precision 2.
                    PTChargeAdjustRate rateObject = PTChargeAdjustRate.GetChargeAdjustRateCutoff(inventory.ControlCompany, invItem.PartNo, DateTime.Now, invItem.PurchasePrice );
                    if (rateObject.Level1RateType == "百分比")
                    {
                        invItem.SalePriceEx = Math.Round(inventory.PurchasePrice * (decimal)(rateObject.Level1Rate) / 100,(int)rateObject.PricePrecision);
                    }
                    else  //固定值
                    {
                        invItem.SalePriceEx = Math.Round(inventory.PurchasePrice + (decimal)(rateObject.Level1Rate/100),(int)rateObject.PricePrecision);
                    }
                    break;
                case OutboundSalePriceType.CHGID2:
                    // CHGID2 looks up the level-2 rate keyed by the new row's PrincipalGroupCode
                    // and, unlike CHGID1, always rounds to 2 decimal places instead of
                    // PricePrecision.
                    PTChargeAdjustRate rateObject2 = PTChargeAdjustRate.GetChargeAdjustRateCutoff(invItem.PrincipalGroupCode, invItem.PartNo, DateTime.Now, invItem.PurchasePrice);
                    if (rateObject2.Level2RateType == "百分比")
                    {
                        invItem.SalePriceEx = Math.Round(inventory.PurchasePrice * (decimal)(rateObject2.Level2Rate) / 100, 2);
                    }
                    else  //固定值
                    {
                        invItem.SalePriceEx = Math.Round(inventory.PurchasePrice + (decimal)(rateObject2.Level2Rate / 100), 2);
                    }
                    break;
                // Sale price types without a case label are priced by the subclass hook, followed
                // by CountTotal.
                default:
                    SetSalePrice(invItem, inventory);
                    invItem.CountTotal();
                    break;
            }
            return invItem;

        }
        #endregion

        #region DoComfirm

        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="outboundOrder"></param>
        /// <returns></returns>
        private PersistenceCollection<PTInventory> ValidateConfirm(PTOutboundOrder outboundOrder)
        {
            // Confirmation needs the allocation rows from pre-stowage; an order with none stops
            // here before any stock is read.
            if (outboundOrder.InventoryOutboundOrderDetailsList.Count == 0)
            {
                throw new ApplicationException("请您先进行预配操作！");
            }
             StringBuilder builder = new StringBuilder();
            // The returned collection also acts as a cache, so each batch is retrieved from
            // storage only once even when several rows use it.
            PersistenceCollection<PTInventory> listInventory = new PersistenceCollection<PTInventory>();
            foreach (PTOutboundOrderDetails item in outboundOrder.OutboundOrderDetailsList)
            {
               
                item.InventoryOutboundOrderDetailsList.ForEach(
                    delegate(PTInventoryOutboundOrderDetails outboundInventory)
                    {
                        PTInventory inventory = listInventory.Find(
                            delegate(PTInventory item2)
                            {
                                return item2.InventoryID == outboundInventory.InventoryID;
                            });
                        if (inventory == null)
                        {
                            inventory = new PTInventory();
                            inventory.InventoryID = outboundInventory.InventoryID;
                            inventory.Retrieve();
                            listInventory.Add(inventory);
                            // The inventory's IssueQuantity serves as a running counter that
                            // starts at the batch's TradingStockQuantity and drops by every
                            // allocation that uses the batch, across all lines. With trading stock
                            // 10 and allocations of 6 and 5, it goes 10 → 4 → -1, and the second
                            // allocation produces a message. All messages are gathered before a
                            // single exception.
                            inventory.IssueQuantity = inventory.TradingStockQuantity;
                        }
                        inventory.IssueQuantity = inventory.IssueQuantity - outboundInventory.IssueQuantity;
                        if (inventory.IssueQuantity < 0)
                        {
                            builder.Append(string.Format("{0}（图号:{2},批次:{1}）【可用库存数】不足，请检查或更改出库数量。",
                                inventory.PartName, inventory.BatchNo, item.PartNo)).AppendLine();
                        }
                    });

            }
            if (builder.Length > 0)
            {
                throw new ApplicationException(builder.ToString());
            }
            return listInventory;
        }
        
        /// <summary>
        /// Subtracts each allocation's IssueQuantity from its batch's TradingStockQuantity on the
        /// cached objects. ValidateConfirm added every batch referenced by these same rows, so Find
        /// returns a batch for each row as long as that call ran first.
        /// </summary>
        private void UpdateInventoryTradingStockQuantity(PTOutboundOrder outboundOrder,
            PersistenceCollection<PTInventory> listInventory)
        {
            outboundOrder.OutboundOrderDetailsList.ForEach(
                delegate(PTOutboundOrderDetails item)
                {
                    item.InventoryOutboundOrderDetailsList.ForEach(
                        delegate(PTInventoryOutboundOrderDetails inventoryItem)
                        {
                            PTInventory findInv = listInventory.Find(
                                delegate(PTInventory item2)
                                {
                                    return inventoryItem.InventoryID == item2.InventoryID;
                                }
                            );
                            findInv.TradingStockQuantity -= inventoryItem.IssueQuantity;
                        }
                    );
                }
            );
        }


        /// <summary>
        /// ExecuteConfirm changes the in-memory stock and status before any transaction opens; only
        /// the saves run inside it. If a save fails, the caller's objects remain modified in
        /// memory.
        /// </summary>
        public virtual PTOutboundOrder DoComfirm(PTOutboundOrder outboundOrder)
        {
            PersistenceCollection<PTInventory> listInventory = ExecuteConfirm(outboundOrder);

            // A blank billing customer defaults to the customer: with Customer "C1" and no billing
            // customer, both become "C1".
            if (string.IsNullOrEmpty(outboundOrder.BillingCustomer))
            {
                outboundOrder.BillingCustomer = outboundOrder.Customer;
            }
            // For COM_TO_CUS the billing name is copied from the customer name; any other type
            // looks up the billing company's official name through PartServiceCache.
            if (outboundOrder.OutboundOrderTicketType == PTOutboundOrderTicketType.COM_TO_CUS)
            {
                outboundOrder.BillingCustomerName = outboundOrder.CustomerName;
            }
            else
            {
                outboundOrder.BillingCustomerName = PartServiceCache.Instance.GetCompany(outboundOrder.BillingCustomer).OfficalName;
            }
            using (TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.CurrentTransaction))
            {
                try
                {
                    tc.Enter();

                    this.SaveAll(outboundOrder);
                    listInventory.Save();
                    tc.VoteCommit();
                }
                catch (Exception ex)
                {
                    tc.VoteRollback();
                    throw ex;
                }
            }

            return outboundOrder;
        }

        /// <summary>
        /// Order matters: ValidateConfirm must fill the batch cache before
        /// UpdateInventoryTradingStockQuantity looks batches up in it, and DoConfirmSpecial runs
        /// only after all stock checks have passed.
        /// </summary>
        protected PersistenceCollection<PTInventory> ExecuteConfirm(PTOutboundOrder outboundOrder)
        {
            this.Validate(outboundOrder);
            PersistenceCollection<PTInventory> listInventory = ValidateConfirm(outboundOrder);
            UpdateInventoryTradingStockQuantity(outboundOrder, listInventory);

            this.DoConfirmSpecial(outboundOrder);

            return listInventory;
        }

        /// <summary>
        /// The base version marks the order DONE; subclasses can set another status or do more work
        /// here, all before the transaction in DoComfirm.
        /// </summary>
        protected virtual void DoConfirmSpecial(PTOutboundOrder outboundOrder)
        {
            outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.DONE;
        }
        #endregion

        #region DoCancel

        /// <summary>
        /// Reloading first discards unsaved changes on the caller's object, so the status check and
        /// the stock reversal work from stored data.
        /// </summary>
        public virtual PTOutboundOrder DoCancel(PTOutboundOrder outboundOrder)
        {
            outboundOrder.RetrieveAll();

            if (outboundOrder.OutboundOrderStatus == PTOutboundOrderStatus.FINISH
                || outboundOrder.OutboundOrderStatus == PTOutboundOrderStatus.INVALID)
            {
                throw new ApplicationException("不能取消已完成出库或者作废的出库单。");
            }
            // Shortage items are linked by order number. Any item whose status is not Purchased,
            // NotRequired or CANCEL blocks cancellation before anything is changed.
            PersistenceCollection<PTShortItem> listShortItem = new PersistenceCollection<PTShortItem>();
            listShortItem.Retrieve(new QLEqualCondition("OutboundOrderNo", outboundOrder.OutboundOrderNo));
            listShortItem.ForEach(delegate(PTShortItem item)
                {
                    if (item.ShortItemStatus != PTShortItemStatus.Purchased
                        && item.ShortItemStatus != PTShortItemStatus.NotRequired
                        && item.ShortItemStatus != PTShortItemStatus.CANCEL)
                    {
                        //业务对象的校验
                        throw new ApplicationException("缺件信息不能删除，由于产生的缺件信息已被用户处理，请先取消缺件处理后 再执行操作。");
                    }
                });
            //事物
            TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.New);
            // Unlike the other steps, this method requests a context with New affinity and
            // disposes it in the finally block instead of a using statement.
            PersistenceCollection<PTInventory> listInventory;
            try
            {
                tc.Enter();
                // The reversal must run before DeleteOutboundInventory, because it reads the
                // ActualQuantity of the allocation rows that the deletion removes and clears.
                listInventory = this.RevertTradingStockQuantity(outboundOrder);
                this.DeleteOutboundInventory(outboundOrder);

                outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.CANCEL;
                // Resets the outbound date to DateTime.MinValue, which DoFinishOutboundOrder
                // treats as unset and replaces with the current time.
                outboundOrder.OutboundDate = DateTime.MinValue;
                // Saves through the entity directly, so the service's Validate does not run for a
                // cancellation.
                outboundOrder.SaveAll();

                listShortItem.Delete();

                // RevertTradingStockQuantity returns null when the order needs no stock returned,
                // and then no inventory is saved.
                if (listInventory != null)
                {
                    listInventory.Save();
                }
                tc.VoteCommit();
            }
            catch (Exception ex)
            {
                tc.VoteRollback();
                throw ex;
            }
            finally
            {
                if (tc != null)
                    tc.Dispose();
            }
            return outboundOrder;
        }
        #endregion

        #region DoApproval
        /// <summary>
        /// The stock check runs outside the transaction and throws before the status changes.
        /// Saving goes through the entity directly without Validate. APPROVAL is the only status
        /// that ValidateFinishOutboundOrder accepts for finishing.
        /// </summary>
        public virtual PTOutboundOrder DoApproval(PTOutboundOrder outboundOrder)
        {
            ValidateBeforeApproval(outboundOrder);
            using (TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.CurrentTransaction))
            {
                try
                {
                    tc.Enter();
 
                    outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.APPROVAL;

                    outboundOrder.SaveAll();

                    tc.VoteCommit();
                }
                catch (Exception ex)
                {
                    tc.VoteRollback();
                    throw ex;
                }
            }
            return outboundOrder;
            
        }

        /// <summary>
        /// Checks the allocated quantities against summed stock per part. It queries
        /// PTPartInventorySumView once for the vendor's distinct allocated parts, then subtracts
        /// each row's ActualQuantity from its part's total.
        /// </summary>
        protected void ValidateBeforeApproval(PTOutboundOrder outboundOrder)
        {
            List<PTPartInventorySumView> listInventorySum = new List<PTPartInventorySumView>();
            List<string> partNoList = new List<string>();
            foreach (PTInventoryOutboundOrderDetails item in outboundOrder.InventoryOutboundOrderDetailsList)
            {
                if (partNoList.Contains(item.PartNo))
                { continue; }
                else
                    partNoList.Add(item.PartNo);
            }
            List<QLCondition> conditions = new List<QLCondition>();
            conditions.Add(new QLEqualCondition("ControlCompany", outboundOrder.Vendor));
            // The warehouse filter is added only when a pickup warehouse is set; otherwise totals
            // cover every warehouse of the vendor.
            if (!string.IsNullOrEmpty(outboundOrder.PickupWarehouse))
            {
                conditions.Add(new QLEqualCondition("WarehouseCode", outboundOrder.PickupWarehouse));
            }
            conditions.Add(new QLInCondition("PartNo", partNoList.ToArray()));
            
            PersistenceCollection<PTPartInventorySumView> listOutboundInventorySum = new PersistenceCollection<PTPartInventorySumView>();
            listOutboundInventorySum.Retrieve(conditions.ToArray());

            StringBuilder builder = new StringBuilder();
            foreach (PTInventoryOutboundOrderDetails outboundInventory in outboundOrder.InventoryOutboundOrderDetailsList)
            {
                PTPartInventorySumView itemInventory = listOutboundInventorySum.Find(
                    delegate(PTPartInventorySumView item)
                    {
                        // Part numbers are matched without regard to case, and the first matching
                        // sum row is used.
                        return item.PartNo != null && item.PartNo.ToUpper() == outboundInventory.PartNo.ToUpper();
                    }
                );
                if (itemInventory == null)
                {
                    builder.AppendFormat("{0}(图号:{1})在仓库({2}[{3}])中不存在，请检查库存",
                        outboundInventory.PartName, outboundInventory.PartNo,
                        outboundOrder.PickupWarehouseName, outboundOrder.PickupWarehouse);
                    builder.AppendLine();
                }
                else
                {
                    // Deductions accumulate across rows of the same part: StoreQuantityTotal 10
                    // with rows of 4 and 7 goes 10 → 6 → -1.
                    itemInventory.StoreQuantityTotal -= outboundInventory.ActualQuantity;

                    // A row is reported only when both the remaining store total and the trading
                    // stock total are negative; a negative store total alone passes.
                    if (itemInventory.StoreQuantityTotal < 0 && itemInventory.TradingStockQuantityTotal < 0)
                    {
                        builder.AppendFormat("{0}(图号:{1})在仓库({2}[{3}])中的库存数不够，请检查库存", 
                            outboundInventory.PartName, outboundInventory.PartNo,
                        outboundOrder.PickupWarehouseName, outboundOrder.PickupWarehouse);
                        builder.AppendLine();
                    }
                    // Each row records the store total left after its own deduction and those of
                    // earlier rows of the same part.
                    outboundInventory.CutOffInventory = itemInventory.StoreQuantityTotal;
                }
            }
            if (builder.Length > 0)
            {
                throw new ApplicationException(builder.ToString());
            }


        }

        #endregion

        #region DoReject
        /// <summary>
        /// A rejection needs a reason in Remarks. Stock is reverted in memory and the status set
        /// before the transaction; DoRejectSpecial runs only after the commit, so its work is not
        /// part of that transaction.
        /// </summary>
        public PTOutboundOrder DoReject(PTOutboundOrder outboundOrder)
        {
            if (string.IsNullOrEmpty(outboundOrder.Remarks))
            {
                throw new ApplicationException("请您在备注栏里填写审批拒绝的原因");
            }

            PersistenceCollection<PTInventory> listInventory = RevertTradingStockQuantity(outboundOrder);
            outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.REJECT;
            using (TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.CurrentTransaction))
            {
                try
                {
                    tc.Enter();
                    this.DeleteOutboundInventory(outboundOrder);
                    this.SaveAll(outboundOrder);
                    if (listInventory != null)
                    {
                        listInventory.Save();
                    }
                    tc.VoteCommit();
                }
                catch (Exception ex)
                {
                    tc.VoteRollback();
                    throw ex;
                }
            }

            this.DoRejectSpecial(outboundOrder);
            return outboundOrder;
        }

        

        protected virtual void DoRejectSpecial(PTOutboundOrder outboundOrder)
        {
        } 
        #endregion

        #region ChangeAction
       

        /// <summary>
        /// Sets MODIFY first and then rebalances the allocations against the pickup quantities. The
        /// new inventory figures are saved with the order in one transaction, through the entity's
        /// SaveAll rather than the validating service method.
        /// </summary>
        public PTOutboundOrder DoChangeAction(PTOutboundOrder outbounder)
        {
            outbounder.OutboundOrderStatus = PTOutboundOrderStatus.MODIFY;
            PersistenceCollection<PTInventory> listInventory = ChangePurchaseQuantity2(outbounder);
            using (TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.CurrentTransaction))
            {
                try
                {
                    tc.Enter();
                    foreach (PTOutboundOrderDetails item in outbounder.OutboundOrderDetailsList)
                    {
                        // Iterates backwards so that removing an allocation row whose
                        // ActualQuantity is 0 does not shift rows not yet visited.
                        for (int i = item.InventoryOutboundOrderDetailsList.Count; i > 0; i--)
                        {
                            if (item.InventoryOutboundOrderDetailsList[i - 1].ActualQuantity == 0)
                            {
                                item.InventoryOutboundOrderDetailsList.Remove(item.InventoryOutboundOrderDetailsList[i - 1], true);
                            }
                        }
                    }

                    outbounder.SaveAll();
                    listInventory.Save();
                    tc.VoteCommit();
                }
                catch (Exception ex)
                {
                    tc.VoteRollback();
                    throw ex;
                }
            }
            return outbounder;
        }

        /// <summary>
        /// Matches the allocation rows to each unbalanced pickup record. It shrinks rows and
        /// returns stock when fewer parts are picked than issued, and grows rows from free stock,
        /// or adds new batch rows, when more are picked. All touched batches are gathered in
        /// listInventory for the caller to save.
        /// </summary>
        private PersistenceCollection<PTInventory> ChangePurchaseQuantity2(PTOutboundOrder outboundOrder)
            {
                StringBuilder errors = new StringBuilder();
                //第二个预配
                PersistenceCollection<PTInventory> listInventory = new PersistenceCollection<PTInventory>();
                foreach (PTPartPickup pickupItem in outboundOrder.PickupList)
                {
                    // Balanced pickups are left unchanged.
                    if (pickupItem.IsBalanced) { continue; }
                    List<PTInventoryOutboundOrderDetails> listOutbound =
                        outboundOrder.InventoryOutboundOrderDetailsList.FindAll(
                            delegate(PTInventoryOutboundOrderDetails item) { return item.PartNo == pickupItem.PartNo; }
                        );
                    //批次倒排序
                    listOutbound.Sort(delegate(PTInventoryOutboundOrderDetails x, PTInventoryOutboundOrderDetails y)
                    {
                        // Rows of the part are sorted by BatchNo in descending order, so both
                        // reductions and increases start at the highest batch number.
                        return y.BatchNo.CompareTo(x.BatchNo);
                    });

                    // Reduce branch: issued 10 and picked 7 leave 3 to give back. With sorted rows
                    // of issue 2 and 8, the first loses 2 and the second loses 1; each batch's
                    // trading stock rises by the same amount.
                    if (pickupItem.IssueQuantity > pickupItem.ActualQuantity)
                    {
                        int answersQuantity = pickupItem.IssueQuantity - pickupItem.ActualQuantity;
                        for (int i = 0; i < listOutbound.Count && answersQuantity > 0; i++)
                        {
                            PTInventoryOutboundOrderDetails outboundInventory = listOutbound[i];
                            PTInventory inventoryItem = listInventory.Find(item2 => item2.InventoryID == outboundInventory.InventoryID);
                            if (inventoryItem == null)
                            {
                                inventoryItem = new PTInventory();
                                inventoryItem.InventoryID = outboundInventory.InventoryID;
                                inventoryItem.Retrieve();
                                listInventory.Add(inventoryItem);
                            }
                            // The amount taken back from a row is capped by that row's
                            // IssueQuantity, not by its current ActualQuantity.
                            int modifyQuantity = Math.Min(outboundInventory.IssueQuantity, answersQuantity);
                            //增加 或者 加权库存
                            //剩余应发数量

                            answersQuantity -= modifyQuantity;
                            //减少库存 modifyQuantity
                            outboundInventory.ActualQuantity -= modifyQuantity;

                            inventoryItem.TradingStockQuantity += modifyQuantity;
                        }
                    }
                    else
                    {
                        // Increase branch. When IssueQuantity equals ActualQuantity the amount is
                        // 0, so both loops are skipped and nothing changes.
                        int answersQuantity = pickupItem.ActualQuantity - pickupItem.IssueQuantity;
                        for (int i = 0; i < listOutbound.Count && answersQuantity > 0; i++)
                        {
                            PTInventoryOutboundOrderDetails outboundInventory = listOutbound[i];
                            PTInventory inventoryItem = listInventory.Find(item2 => item2.InventoryID == outboundInventory.InventoryID);
                            if (inventoryItem == null)
                            {
                                inventoryItem = new PTInventory();
                                inventoryItem.InventoryID = outboundInventory.InventoryID;
                                inventoryItem.Retrieve();
                                listInventory.Add(inventoryItem);
                            }
                            // A batch with no free trading stock cannot grow its row and is
                            // skipped.
                            if (inventoryItem.TradingStockQuantity == 0) { continue; }
                            int modifyQuantity = Math.Min(inventoryItem.TradingStockQuantity, answersQuantity);
                            answersQuantity -= modifyQuantity;

                            outboundInventory.ActualQuantity += modifyQuantity;
                            inventoryItem.TradingStockQuantity -= modifyQuantity;
                        }
                        // 换件
                        if (answersQuantity > 0)
                        {
                           
                            // If existing batches could not cover the increase, stock is queried
                            // again for this part alone, without refill parts.
                            List<PTInventory> newInvList = new List<PTInventory>();
                            List<PTRefill> newRefillList = new List<PTRefill>();
                            List<string> partNoList = new List<string>();
                            partNoList.Add(pickupItem.PartNo);

                            this.LoadInventoryItems(outboundOrder, newInvList, newRefillList, partNoList,
                                false);
                            for (int i = 0; i < newInvList.Count && answersQuantity > 0; i++)
                            {
                                PTInventory inventory = newInvList[i];
                                // Batches already in listInventory were handled above and are
                                // skipped, so their stock is not counted twice.
                                if ((listInventory.Find(item => item.InventoryID == inventory.InventoryID)) != null)
                                {
                                    continue;
                                }
                                int newInvQuantity = Math.Min(inventory.TradingStockQuantity, answersQuantity);
                                answersQuantity -= newInvQuantity;

                                // The new row is created with issue quantity 0 and gets its picked
                                // amount through ActualQuantityEx, which marks it as added during
                                // the change.
                                PTInventoryOutboundOrderDetails outboundInventory2 = CreateInvenoryOutboundOrder(
                                     inventory, 0, 
                                     outboundOrder.OutboundOrderOptions.SalePriceType, pickupItem.SalePrice);
                                outboundInventory2.ActualQuantityEx = newInvQuantity;
                                outboundInventory2.Remarks = "保存变更时增加";
                                // The new row goes under the same order line as the last row in
                                // the sorted list, which is the row with the lowest batch number.
                                PTInventoryOutboundOrderDetails sibling = listOutbound[listOutbound.Count - 1];
                                outboundInventory2.OutboundOrderDetailID = sibling.OutboundOrderDetailID;

                                PTOutboundOrderDetails itemOutboundOrderDetail = 
                                    outboundOrder.OutboundOrderDetailsList.Find(item=>item.OutboundOrderDetailID == sibling.OutboundOrderDetailID);
                                itemOutboundOrderDetail.InventoryOutboundOrderDetailsList.Add(outboundInventory2);

                                 
                                //加权库存变更
                               inventory.Retrieve();
                               // The batch is reloaded before the subtraction, so the change
                               // applies to its stored trading stock rather than the figure from
                               // the query.
                               inventory.TradingStockQuantity -= newInvQuantity;
                               listInventory.Add(inventory);
 
                            }
                            // Any part still short after the fresh query adds a message. All
                            // messages are thrown together after every pickup has been processed,
                            // before CalculateAfterChange runs and before the caller saves
                            // anything.
                            if (answersQuantity > 0)
                            {
                                errors.AppendFormat("图号[{0},{1}] 没有足够的可用库存，请调整实际出库数量，或者取消出库单重新预配！", pickupItem.PartNo, pickupItem.PartName);
                                errors.AppendLine();
                            }
                            
                        }
                    }
                }

                if(errors.Length > 0)
                {
                    throw new ApplicationException(errors.ToString());
                }
                outboundOrder.CalculateAfterChange();
                return listInventory;
            }

        

        #endregion

        #region DoAcceptChange


        /// <summary>
        /// AcceptChange runs before saving, so the service's SaveAll validates and stores the
        /// accepted state.
        /// </summary>
        public virtual PTOutboundOrder DoAcceptChange(PTOutboundOrder outbounder)
        {
            outbounder.AcceptChange();
            this.SaveAll(outbounder);
            return outbounder;
        }
        #endregion

        #region DoFinishOutboundOrder
        /// <summary>
        /// Validates, updates the allocations and stock in memory, optionally builds a warehouse
        /// entry, saves all of it in one transaction, and then sends notifications. Quantity
        /// mismatches come back through failed and messages instead of an exception.
        /// </summary>
        public virtual PTOutboundOrder DoFinishOutboundOrder(PTOutboundOrder outboundOrder, ref List<string> messages, ref bool failed)
        {
            failed = false;
            messages = new List<string>(); 

            // An unset outbound date (DateTime.MinValue, as DoCancel leaves it) is filled with the
            // current time before validation.
            if (outboundOrder.OutboundDate == DateTime.MinValue)
            {
                outboundOrder.OutboundDate = DateTime.Now;
            }
            // A wrong status throws from inside; row quantity mismatches only set failed, and the
            // method then returns without changing anything.
            ValidateFinishOutboundOrder(outboundOrder, ref messages, ref failed);   
            if (failed)
            {
                return outboundOrder;
            }
            // The purchaser list, stock changes, related objects and warehouse entry are all
            // worked out before the transaction opens, so a failure there leaves nothing saved.
            List<string> whoesListOfSendMsgToAssignCompany = AssignActualQuantity(outboundOrder);
            PersistenceCollection<PTInventory> listInventory = UpdateInventoryStoreQuantity(outboundOrder);
            List<IPersistenceCollection> finishOrderRelativeObj = this.DoFinishOutboundOrderRelativeObject(outboundOrder);

            PTWarehouseEntry newEntry = null;
            // Taken together, this condition creates an entry only for COM_TO_CUST_DIRECTLY orders
            // whose vendor differs from the customer.
            if (outboundOrder.OutboundOrderTicketType != PTOutboundOrderTicketType.COM_TO_CUS
                   && (outboundOrder.OutboundOrderTicketType == PTOutboundOrderTicketType.COM_TO_CUST_DIRECTLY && outboundOrder.Vendor != outboundOrder.Customer))
            {
                newEntry = CreateWarehouseEntry(outboundOrder);
            }


            using (TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.CurrentTransaction))
            {
                try
                {
                    tc.Enter();

                    // The order, its batches, any related collections from the subclass hook and
                    // the new entry are all committed or rolled back together.
                    this.SaveAll(outboundOrder);
                    listInventory.Save();
                    if (finishOrderRelativeObj != null)
                    {
                        finishOrderRelativeObj.ForEach(delegate(IPersistenceCollection item)
                        {
                            item.Save();
                        });
                    }
                    if (newEntry != null)
                    {
                        newEntry = warehouseEntryService.SaveAll(newEntry);
                        // The entry number is known only after the entry service has saved the
                        // entry, so it is copied onto the order at this point.
                        outboundOrder.WarehouseEntryNo = newEntry.WarehouseEntryNo;
                    }
                    tc.VoteCommit();
                }
                catch (Exception ex)
                {
                    tc.VoteRollback();
                    throw ex;
                }
            }
            
            // Runs after the commit so the order picks up the ReferNo and OutboundSeqNo held by
            // the stored record.
            this.UpdateOutboundSeqNo(outboundOrder);
            // Notifications go out only when a warehouse entry was created, since the message
            // includes its number.
            if (!string.IsNullOrEmpty(outboundOrder.WarehouseEntryNo))
            {
                new UrgentPartRegistorService().UpdateAfterOutbound(outboundOrder.OutboundOrderNo);

                // 发送短信通知
                string content = string.Format("【{0}】已于{1}【{2}】单据({3})，请注意查收【入库单号】({4})。",
                    outboundOrder.VendorName, outboundOrder.OutboundDate.ToString("yyyy-MM-dd hh:mm:ss"), 
                    outboundOrder.OutboundType, outboundOrder.OutboundOrderNo, 
                    outboundOrder.WarehouseEntryNo);
                // Each distinct purchaser returned by AssignActualQuantity gets a message,
                // including purchasers whose share came out as 0.
                foreach (string itemVendor in whoesListOfSendMsgToAssignCompany)
                {
                    MCMessage.SMSNotify(G2UserSession.Current.UserCode, itemVendor, content, outboundOrder.WarehouseEntryNo, PART_ENTRY_NOTIFY);
                }
                string errorMsg = string.Empty;
                // An SMS failure to the customer does not undo the committed outbound; it only
                // adds a message for the caller.
                bool sendResult = new SMSService().SMSNotice(outboundOrder.Customer, ContactTypes.OUTBOUND, content, ref errorMsg);
                if (!sendResult)
                {
                    failed = false;
                    if (messages == null) messages = new List<string>();
                    messages.Add("出库已成功完成！ 但发送手机短信通知客户时出错。错误信息如下：" + errorMsg);
                }
             
            }
            return outboundOrder;
        }

        /// <summary>
        /// Reads the stored copy by order number and copies ReferNo and OutboundSeqNo back onto the
        /// caller's object, leaving its other fields as they are.
        /// </summary>
        protected void UpdateOutboundSeqNo(PTOutboundOrder outboundOrder)
        {
            PTOutboundOrder savedOrder = new PTOutboundOrder();
            savedOrder.OutboundOrderNo = outboundOrder.OutboundOrderNo;
            savedOrder.Retrieve();
            outboundOrder.ReferNo = savedOrder.ReferNo;
            outboundOrder.OutboundSeqNo = savedOrder.OutboundSeqNo;
        }

        /// <summary>
        /// The base version only marks the order FINISH and returns null, which tells the caller
        /// there is nothing extra to save; subclasses can return collections to save within the
        /// finish transaction.
        /// </summary>
        protected virtual List<IPersistenceCollection> DoFinishOutboundOrderRelativeObject(PTOutboundOrder outboundOrder)
        {
            outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.FINISH;
            return null;
        }

        /// <summary>
        /// Deducts each row's ActualQuantity from its batch's StoreQuantity and moves LastSaledDate
        /// forward to the outbound date when that date is later. Batches are cached so several rows
        /// on one batch add up on one object.
        /// </summary>
        protected PersistenceCollection<PTInventory> UpdateInventoryStoreQuantity(PTOutboundOrder outboundOrder)
        {
            PersistenceCollection<PTInventory> listInventory = new PersistenceCollection<PTInventory>();
            foreach (PTInventoryOutboundOrderDetails outboundInventory in outboundOrder.InventoryOutboundOrderDetailsList)
            {
                PTInventory inventoryItem = listInventory.Find(delegate(PTInventory item) { return item.InventoryID == outboundInventory.InventoryID; });
                if (inventoryItem == null)
                {
                    inventoryItem = new PTInventory();
                    inventoryItem.InventoryID = outboundInventory.InventoryID;
                    inventoryItem.Retrieve();
                    listInventory.Add(inventoryItem);
                }
                inventoryItem.StoreQuantity -= outboundInventory.ActualQuantity;
                if (inventoryItem.LastSaledDate < outboundOrder.OutboundDate)
                {
                    inventoryItem.LastSaledDate = outboundOrder.OutboundDate;
                }
            }
            return listInventory;
        }

        /// <summary>
        /// Returns null when the order reports that no trading stock has to be returned; otherwise
        /// it adds each row's ActualQuantity back to its batch, caching batches as in the other
        /// stock methods.
        /// </summary>
        protected PersistenceCollection<PTInventory> RevertTradingStockQuantity(PTOutboundOrder outboundOrder)
        {
            if (!outboundOrder.NeedReturnTradingStockQuantity()) return null;

            PersistenceCollection<PTInventory> listInventory = new PersistenceCollection<PTInventory>();
            outboundOrder.OutboundOrderDetailsList.ForEach(delegate(PTOutboundOrderDetails item)
            {
                item.InventoryOutboundOrderDetailsList.ForEach(
                    delegate(PTInventoryOutboundOrderDetails outboundInventory)
                    {
                        PTInventory inventory = listInventory.Find(
                            delegate(PTInventory item2)
                            {
                                return item2.InventoryID == outboundInventory.InventoryID;
                            });
                        if (inventory == null)
                        {
                            inventory = new PTInventory();
                            inventory.InventoryID = outboundInventory.InventoryID;
                            inventory.Retrieve();
                            listInventory.Add(inventory);
                        }
                        inventory.TradingStockQuantity += outboundInventory.ActualQuantity;
                    });
            });

            return listInventory;
        }

        /// <summary>
        /// 把出库 单的实际配件数量均摊到临时单中，用于向供应方发消息
        /// </summary>
        /// <param name="outboundOrder"></param>
        protected virtual List<string> AssignActualQuantity(PTOutboundOrder outboundOrder)
        {
            // Spreads each line's ActualContentedQuantity over its links to originating orders and
            // returns the distinct purchasers to notify. Lines without links are skipped.
            List<string> list = new List<string>();
            foreach (PTOutboundOrderDetails detail in outboundOrder.OutboundOrderDetailsList)
            {
                if (detail.OutboundAndOriginalOrderMapList.Count > 0)
                {
                    int remainder = detail.ActualContentedQuantity;
                    // The links are sorted by IsFromShortItem in descending order, so links from
                    // shortage items are filled first.
                    List<PTOutboundAndOriginalOrderMap> mapList = detail.OutboundAndOriginalOrderMapList.Sort(
                        delegate(PTOutboundAndOriginalOrderMap x, PTOutboundAndOriginalOrderMap y)
                        {
                            return y.IsFromShortItem.CompareTo(x.IsFromShortItem);
                        });
                    foreach (PTOutboundAndOriginalOrderMap itemMap in mapList)
                    {
                        // Fills links in sorted order up to each PurchaseQuantity: with 5 shipped,
                        // a shortage link for 3 gets 3 and the next link for 4 gets 2; any later
                        // link gets 0.
                        if (remainder > 0)
                        {
                            itemMap.ActualContentedQuantity = Math.Min(itemMap.PurchaseQuantity, remainder);
                            remainder -= itemMap.ActualContentedQuantity;
                        }
                        else
                        {
                            itemMap.ActualContentedQuantity = 0;
                        }
                        // Every purchaser on the line is listed once, even when their share is 0.
                        if (!list.Contains(itemMap.Purchaser))
                        {
                            list.Add(itemMap.Purchaser);
                        }
                    }//end -- foreach  ( orderMap )
                }
            }
            return list;
        }

        /// <summary>
        /// The status and the date are hard preconditions that throw. Each allocation row whose
        /// issued and actual quantities differ is only reported through messages and failed, so the
        /// caller can show every mismatch at once.
        /// </summary>
        protected virtual void ValidateFinishOutboundOrder(PTOutboundOrder outboundOrder, ref List<string> messages, ref bool failed)
        {
            if (outboundOrder.OutboundOrderStatus != PTOutboundOrderStatus.APPROVAL)
            {
                throw new ApplicationException(
                    string.Format("出库单-{0}的当前状态为-{1}, 不能执行出库操作!",
                        outboundOrder.OutboundOrderNo, outboundOrder.Status));
            }
            if (outboundOrder.OutboundDate == DateTime.MinValue)
            {
                throw new ApplicationException(
                    string.Format("出库单-{0}的出库日期不能为空！", outboundOrder.OutboundOrderNo));
            }
            List<string> msgs = new List<string>();
            outboundOrder.InventoryOutboundOrderDetailsList.ForEach(
                delegate(PTInventoryOutboundOrderDetails itemInventoryDetails)
                {
                    // Finishing needs every row fully picked; a row issued 5 and picked 4 is
                    // reported.
                    if (itemInventoryDetails.IssueQuantity != itemInventoryDetails.ActualQuantity)
                    {
                        msgs.Add(string.Format("图号{0}\"应发数量({1})\"不等于\"实际可发数量({2})\"",
                            itemInventoryDetails.PartNo, itemInventoryDetails.IssueQuantity, itemInventoryDetails.ActualQuantity));
                    }
                }
            );
            if (msgs.Count > 0)
            {
                failed = true;
                if (messages == null) messages = new List<string>();
                messages.AddRange(msgs);
            }
       }
        #endregion

        #region PrepareOutboundOrderDetails

        /// <summary>
        /// Drops lines whose part has no definition and fills the remaining lines from part data,
        /// reporting the dropped lines through the order's error text instead of throwing.
        /// </summary>
        public PTOutboundOrder PrepareOutboundOrderDetails(PTOutboundOrder outboundOrder)
        {
            outboundOrder.ClearError();
            StringBuilder errorMessage = new StringBuilder();
            List<PTOutboundOrderDetails> errorDetails = new List<PTOutboundOrderDetails>();
            outboundOrder.OutboundOrderDetailsList.ForEach(
                delegate(PTOutboundOrderDetails item)
                {
                    try
                    {
                        // The exception is caught so that one unknown part does not stop the
                        // others from being checked.
                        this.ValidatePartDefineExist(item.PartNo);
                    }
                    catch (Exception)
                    {
                        errorMessage.AppendFormat(item.AppendError(string.Format(PTMessages.PART_DEFINE_NOT_EXIST, item.PartNo)));
                        errorDetails.Add(item);
                    }
                }
            );
            // Lines are removed after the ForEach has finished, so the list is not changed while
            // it is being enumerated.
            foreach (PTOutboundOrderDetails item in errorDetails)
            {
                outboundOrder.OutboundOrderDetailsList.Remove(item, false);
            }
            foreach (PTOutboundOrderDetails outboundOrderDetails in outboundOrder.OutboundOrderDetailsList)
            {
                this.PrepareOutboundOrderDetails(
                    outboundOrder.Vendor, outboundOrder.PickupWarehouse, outboundOrderDetails);
            }
            if (errorMessage.Length > 0)
            {
                // Both inserts go at position 0, so the newline is inserted first and then the
                // header in front of it, giving header, newline, then the errors.
                errorMessage.Insert(0, Environment.NewLine);
                errorMessage.Insert(0, "批发单存在如下错误: 请作相应处理!");
                outboundOrder.AppendError(errorMessage.ToString());
            }
            return outboundOrder;
        }

        /// <summary>
        /// Fills blanks on one line from the part-definition view for the given company and
        /// warehouse, and returns the same line object. Nothing changes when no definition is
        /// found.
        /// </summary>
        public PTOutboundOrderDetails PrepareOutboundOrderDetails(
            string controlCompany, string warehouseCode, PTOutboundOrderDetails item)
        {
            PartDefineCondition condition = new PartDefineCondition();
            condition.ControlCompany = controlCompany;
            condition.WarehouseCode = warehouseCode;
            condition.PartNo = item.PartNo;

            QueryResult<PersistenceCollection<PTPartDefineView>> qResult = DataAccessHelper.QueryBySP<PTPartDefineView>(PTService.xdb,
                "SP_PT_LIST_PART_DEFINE_VIEW", condition.GetXml(), new FillEntityDelegate<PTPartDefineView>(WarehouseEntryService.FillPartDefineViewSimple));

            if (qResult.ResultObject.Count > 0)
            {
                PTPartDefineView partDefine = null;
                // A single result is used as it is; with several, the first whose part number
                // matches without regard to case is used, and when none matches nothing is filled.
                if (qResult.ResultObject.Count == 1)
                {
                    partDefine = qResult.ResultObject[0];
                }
                else
                {
                    foreach (var itemPD in qResult.ResultObject)
                    {
                        if (itemPD.PartNo.ToLower() == item.PartNo.ToLower())
                        {
                            partDefine = itemPD;
                            break;
                        }
                    }
                }
               
                if (partDefine != null)
                {
                    // Only empty fields are filled, so values already on the line are kept.
                    if (string.IsNullOrEmpty(item.PartName))
                    {
                        item.PartName = partDefine.PartName;
                    }
                    if (string.IsNullOrEmpty(item.TorlalioModels))
                    {
                        item.TorlalioModels = partDefine.TorlalioSpec;
                    }
                    if (string.IsNullOrEmpty(item.Unit))
                    {
                        item.Unit = partDefine.Unit;
                    }
                    // Only a zero purchase price is replaced; any non-zero price is left alone.
                    if (item.PurchasePrice == 0)
                    {
                        this.PreparePurchasePrice(item, partDefine);
                    }
                } 
            }
            return item;
        }

        /// <summary>
        /// 如果采购价格为空，则设置相关的价格
        /// </summary>
        /// <param name="item"></param>
        /// <param name="view"></param>
        protected virtual void PreparePurchasePrice(PTOutboundOrderDetails item, PTPartDefineView view)
        {
            // The base version uses the definition's trade price as the line's purchase price.
            item.PurchasePrice = view.TradePrice;
        }
        #endregion

        #region CreateWarehouseEntry
        /// <summary>
        /// Conversion, the subclass hook, the entry service's preparation and then optional
        /// auto-entry run in that order, and the later steps see the changes made by the earlier
        /// ones.
        /// </summary>
        protected virtual PTWarehouseEntry CreateWarehouseEntry(PTOutboundOrder outboundOrder)
        {
            PTWarehouseEntry newWarehouseEntry = ConvertPTOutboundOrder2WarehouseEntry(outboundOrder);

            this.CreateWarehouseEntrySpecial(newWarehouseEntry, outboundOrder);
            warehouseEntryService.PrepareEntry(newWarehouseEntry);
            if (outboundOrder.OutboundOrderOptions.AutoEntry)
            {
                this.HandleAutoEntry(newWarehouseEntry, outboundOrder);
            }
            return newWarehouseEntry;
        }

        /// <summary>
        /// Copies the order header onto a new entry in READY status and merges the allocation rows
        /// into entry lines. It then spreads the price dates so that the lines of each part get
        /// different dates.
        /// </summary>
        public virtual PTWarehouseEntry ConvertPTOutboundOrder2WarehouseEntry(PTOutboundOrder outboundOrder)
        {
            PTWarehouseEntry newWarehouseEntry = new PTWarehouseEntry();
            newWarehouseEntry.OriginalOrderNo = outboundOrder.OutboundOrderNo;
            newWarehouseEntry.Vendor = outboundOrder.Vendor;
            newWarehouseEntry.VendorName = outboundOrder.VendorName;
            newWarehouseEntry.PickupWarehouse = outboundOrder.PickupWarehouse;
            newWarehouseEntry.PickupWarehouseName = outboundOrder.PickupWarehouseName;
            newWarehouseEntry.Customer = outboundOrder.Customer;
            newWarehouseEntry.CustomerName = outboundOrder.CustomerName;
            newWarehouseEntry.DeliveryWarehouse = outboundOrder.DeliveryWarehouse;
            newWarehouseEntry.DeliveryWarehouseName = outboundOrder.DeliveryWarehouseName;
            newWarehouseEntry.Remarks = outboundOrder.Remarks;
            newWarehouseEntry.IssueDate = outboundOrder.OutboundDate;
            // An outbound date later than now is capped to the current time for the entry's issue
            // date.
            if (outboundOrder.OutboundDate.Date > DateTime.Now)
            {
                newWarehouseEntry.IssueDate = DateTime.Now;
            }
            newWarehouseEntry.WarehouseEntryStatus = PTWarehouseEntryStatus.READY;
            // The customer code is also stored as the entry's principal group code.
            newWarehouseEntry.PrincipalGroupCode = outboundOrder.Customer;
            foreach (PTInventoryOutboundOrderDetails itemOutboundInventoryDetail in outboundOrder.InventoryOutboundOrderDetailsList)
            {
                // Rows merge into an existing entry line when the part matches, the row's
                // TradePrice equals the line's PurchasePrice and the row's RetailPrice equals the
                // line's RetailPrice.
                PTWarehouseEntryDetails itemEntryDetail = newWarehouseEntry.WarehouseEntryDetailsList.Find(
                    delegate(PTWarehouseEntryDetails item)
                    {
                        return itemOutboundInventoryDetail.PartNo == item.PartNo 
                            && itemOutboundInventoryDetail.TradePrice == item.PurchasePrice
                            && itemOutboundInventoryDetail.RetailPrice == item.RetailPrice;
                    });
                if (itemEntryDetail == null)
                {
                    itemEntryDetail = new PTWarehouseEntryDetails();
                    
                    itemEntryDetail.PartNo = itemOutboundInventoryDetail.PartNo;
                    itemEntryDetail.PartName = itemOutboundInventoryDetail.PartName;
                    itemEntryDetail.Unit = itemOutboundInventoryDetail.Unit;
                    // A new line takes the row's actual (picked) quantity as both its issued and
                    // actual quantity.
                    itemEntryDetail.IssueQuantity = itemOutboundInventoryDetail.ActualQuantity;
                    itemEntryDetail.ActualQuantity = itemEntryDetail.IssueQuantity;
                    itemEntryDetail.PriceDate = itemOutboundInventoryDetail.PriceDate.Date;
                    this.SetupEntryDetailsSpecial(itemOutboundInventoryDetail, itemEntryDetail);
                    // Set after the subclass hook, so the delivery warehouse always wins over
                    // anything the hook put there.
                    itemEntryDetail.WarehouseCode = outboundOrder.DeliveryWarehouse;
                    newWarehouseEntry.WarehouseEntryDetailsList.Add(itemEntryDetail);

                    // Series, models and brand are filled only when the part definition and then
                    // the series are stored records.
                    PTPartDefine partDefine = PartServiceCache.Instance.GetPartDefine(itemOutboundInventoryDetail.PartNo);
                    if (partDefine.IsPersistent)
                    {
                        itemEntryDetail.TorlalioSeries = partDefine.TorlalioSeries;
                        itemEntryDetail.TorlalioModels = partDefine.MainModels;
                        MTTorlalioSeries torlalioSeries = PartServiceCache.Instance.GetTorlalioSeries(partDefine.TorlalioSeries);
                        if (torlalioSeries.IsPersistent)
                        {
                            itemEntryDetail.TorlalioBrand = torlalioSeries.TorlalioBrand;
                        }
                    }
                }
                else
                {
                    // A merged line keeps the later of the two price dates, and its quantities and
                    // amounts grow by the row's values.
                    if (itemEntryDetail.PriceDate < itemOutboundInventoryDetail.PriceDate.Date)
                    {
                        itemEntryDetail.PriceDate = itemOutboundInventoryDetail.PriceDate.Date;
                    }
                    itemEntryDetail.IssueQuantity += itemOutboundInventoryDetail.ActualQuantity;
                    itemEntryDetail.PurphaseAmount += this.GetInventoryOutboundOrderTotalAmount(itemOutboundInventoryDetail);
                    // Trade and retail amounts are accumulated only when auto-entry is on.
                    if (outboundOrder.OutboundOrderOptions.AutoEntry)
                    {
                        itemEntryDetail.TradeAmount += itemOutboundInventoryDetail.TradePrice * itemOutboundInventoryDetail.ActualQuantity;
                        itemEntryDetail.RetailAmount += itemOutboundInventoryDetail.RetailPrice * itemOutboundInventoryDetail.ActualQuantity;
                    }
                    itemEntryDetail.ActualQuantity = itemEntryDetail.IssueQuantity;
                }
            }

            #region 直接出库时，因为保存之前就没有调用ResetPriceDate()方法，
            //所以这里要保持所有相同partno的PriceDate都不同；

            var sortedList = newWarehouseEntry.WarehouseEntryDetailsList.Sort(delegate(PTWarehouseEntryDetails x, PTWarehouseEntryDetails y)
            {
                // Sorts by part number, then by price date with the latest first; nulls sort
                // before anything else.
                if (x == null) return -1;
                if (y == null) return 1;

                int returnValue = string.Compare(x.PartNo, y.PartNo);
                if (returnValue == 0)
                {
                    returnValue = DateTime.Compare(y.PriceDate, x.PriceDate);
                }

                return returnValue;
            });
           
            // The first line of each part gets the base date, and each later line of the same part
            // gets one day less. Three lines of one part get base, base − 1 and base − 2 days. The
            // base is today when the outbound date is after today, otherwise the outbound date.
            int  ii = 0;
            PTWarehouseEntryDetails lastItem = null;
            for (int i = 0; i < sortedList.Count; i++)
            {
                if (lastItem == null || lastItem.PartNo != sortedList[i].PartNo)
                {
                    lastItem = sortedList[i];
                    ii = 0;
                }
                else
                {
                    ii--;
                }
                if (outboundOrder.OutboundDate.Date > DateTime.Now.Date)
                {
                    sortedList[i].PriceDate = DateTime.Now.Date.AddDays(ii);
                }
                else
                {
                    sortedList[i].PriceDate = outboundOrder.OutboundDate.Date.AddDays(ii);
                }
               
            }

            #endregion

            PersistenceEntity.InitReviseInfo(newWarehouseEntry);
            return newWarehouseEntry;
        }

        private void HandleAutoEntry(PTWarehouseEntry newWarehouseEntry, PTOutboundOrder outboundOrder)
        {
            // Returns early when auto-entry is off, so the method makes no changes in that case.
            if (!outboundOrder.OutboundOrderOptions.AutoEntry) return;
            newWarehouseEntry.StoreMan = outboundOrder.LastUpdateUser;
            // Replaces the issue date set during conversion with the uncapped outbound date.
            newWarehouseEntry.IssueDate = outboundOrder.OutboundDate;
            newWarehouseEntry.ArrivalDate = outboundOrder.OutboundDate;
            newWarehouseEntry.Status = PTWarehouseEntryStatus.IN_WAREHOUSE.ToString();
            // Each line is treated as fully received and in transit at once, and its guaranteed
            // prices are taken from its purchase and trade prices.
            foreach (PTWarehouseEntryDetails item in newWarehouseEntry.WarehouseEntryDetailsList)
            {
                item.ActualQuantity = item.IssueQuantity;
                item.TransitedQuantity = item.ActualQuantity;
                item.MFGGuaranteedPrice = item.PurchasePrice;
                item.GuaranteedPrice = item.TradePrice;
            }
        }

        #endregion

        #region DoMerge
        /// <summary>
        /// Loads every order, validates them as a group, and keeps the one with the latest booking
        /// date as the target; the others' lines are appended to it and those orders are deleted.
        /// </summary>
        public PTOutboundOrder DoMerge(List<PTOutboundOrder> listOrder)
        {
            foreach (PTOutboundOrder item in listOrder)
            {
                item.RetrieveAll();
            }
            ValidateMerage(listOrder);
            PTOutboundOrder newOutbound = FindMaxBookingDateOrder(listOrder);
            //将删除的订单从原始单据中移除
            listOrder.Remove(newOutbound);
            // The target has already been removed from listOrder, so this loop and the later
            // deletion cover only the other orders; the caller's list is changed as well.
            foreach (PTOutboundOrder item in listOrder)
            {
                foreach (PTOutboundOrderDetails itemDetails in item.OutboundOrderDetailsList)
                {
                    newOutbound.AppendDetails(itemDetails);
                }
            }
            using (TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.CurrentTransaction))
            {
                try
                {
                    tc.Enter();
                    // The target's allocation rows are deleted because the merged lines need a
                    // fresh pre-stowage.
                    this.DeleteOutboundInventory(newOutbound);
                    foreach (PTOutboundOrder item in listOrder)
                    {
                        item.DeleteAll();
                    }
                    this.SaveAll(newOutbound);
                    tc.VoteCommit();
                }
                catch (Exception ex)
                {
                    tc.VoteRollback();
                    // Any failure rolls back and is wrapped in one exception carrying the original
                    // as its inner exception.
                    throw new Exception("合并失败！", ex);
                }
            }
            return newOutbound;
        }

        /// <summary>
        /// Uses a strict greater-than comparison, so among orders with equal booking dates the
        /// first in the list wins; an empty list gives null.
        /// </summary>
        private PTOutboundOrder FindMaxBookingDateOrder(List<PTOutboundOrder> listOrder)
        {
            PTOutboundOrder maxOrder = null;
            foreach (PTOutboundOrder item in listOrder)
            {
                if (maxOrder == null)
                {
                    maxOrder = item;
                }
                else if (item.BookingDate > maxOrder.BookingDate)
                {
                    maxOrder = item;
                } 
            } 
            return maxOrder;
        }

        /// <summary>
        /// Needs at least two orders, every one in CREATED or CANCEL status, all with the target's
        /// vendor, pickup warehouse, customer and delivery warehouse. Every problem is collected
        /// before a single exception.
        /// </summary>
        private void ValidateMerage(List<PTOutboundOrder> listOrder)
        {
            StringBuilder errors = new StringBuilder();
            if (listOrder.Count < 2)
            {
                throw new ApplicationException("合并需多条单据！");
            }
            foreach (PTOutboundOrder item in listOrder)
            {
                if (item.OutboundOrderStatus != PTOutboundOrderStatus.CREATED
                    && item.OutboundOrderStatus != PTOutboundOrderStatus.CANCEL)
                {
                    errors.AppendFormat("单据（{0}）状态为（{1}），只有状态为（{2}、{3}）的记录才可合并。",
                        item.OutboundOrderNo, item.Status, PTOutboundOrderStatus.CREATED.ToString(),
                        PTOutboundOrderStatus.CANCEL.ToString());
                }
            }

            // Orders are compared with the same target that DoMerge later keeps, so the target is
            // checked against itself and always passes.
            PTOutboundOrder maxOrder = FindMaxBookingDateOrder(listOrder);
            foreach (PTOutboundOrder item in listOrder)
            {
                if (item.Vendor != maxOrder.Vendor)
                {
                    errors.AppendFormat("原始单据({0})的供应商({1})与目标单据({2})的供应商({3})不一致，不能进行合并！",
                        item.OutboundOrderNo, item.Vendor + item.VendorName, 
                        maxOrder.OutboundOrderNo, maxOrder.Vendor + maxOrder.VendorName);
                    errors.AppendLine();
                }
                if (item.PickupWarehouse != maxOrder.PickupWarehouse)
                {
                    errors.AppendFormat("原始单据({0})的提货仓库({1})与目标单据({2})的提货仓库({3})不一致，不能进行合并！",
                        item.OutboundOrderNo, item.PickupWarehouse + item.PickupWarehouseName,
                        maxOrder.OutboundOrderNo, maxOrder.PickupWarehouse + maxOrder.PickupWarehouseName);
                    errors.AppendLine();
                }
                if (item.Customer != maxOrder.Customer)
                {
                    errors.AppendFormat("原始单据({0})的客户({1})与目标单据({2})的客户({3})不一致，不能进行合并！",
                        item.OutboundOrderNo, item.Customer + item.CustomerName,
                        maxOrder.OutboundOrderNo, maxOrder.Customer + maxOrder.CustomerName);
                    errors.AppendLine();
                }
                if (item.DeliveryWarehouse != maxOrder.DeliveryWarehouse)
                {
                    errors.AppendFormat("原始单据({0})的送达仓库({1})与目标单据({2})的送达仓库({3})不一致，不能进行合并！",
                        item.OutboundOrderNo, item.DeliveryWarehouse + item.DeliveryWarehouseName,
                        maxOrder.OutboundOrderNo, maxOrder.DeliveryWarehouse + maxOrder.DeliveryWarehouseName);
                    errors.AppendLine();
                }
            }
            if (errors.Length > 0)
            {
                throw new ApplicationException(errors.ToString());
            }
        }
        #endregion

        /// <summary>
        /// The base service refuses to invalidate any order; a subclass must override this to allow
        /// it.
        /// </summary>
        public virtual PTOutboundOrder DoInvalid(string outbounderOrderNo)
        {
            throw new ApplicationException("本出库单不允许作废");
        }
    }
}
