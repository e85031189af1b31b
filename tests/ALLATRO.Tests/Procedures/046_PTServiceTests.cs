/*
 * Runs the PT stock services, each created through ClassFactroy.Create from an interface, against
 * the database. It covers purchase orders, outbound orders with their stock allocation, warehouse
 * entries, returns, stocktakes, loss declarations, price changes, part definitions and a paged
 * report. The constructor gives each test a random key and saves a vendor company, a customer
 * company under it, a warehouse for each and one part, all named from that key, under a session
 * whose company is the vendor. Dispose restores the session and the home company code. Batch adds
 * stock rows and Reload reads them back, so the checks see what the services stored.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using AM.Entity;
using BRAMENEX.Entity;
using G2.Factory;
using G2.Glob;
using G2.Session;
using PT.Common.Interface;
using PT.Entity;
using PT.Entity.ConditionObject;
using PT.Entity.Types;
using Xunit;

namespace ALLATRO.Tests.Procedures
{
    /// <summary>
    /// 046 PT.Service against MariaDB, each service as G2.Factory.ClassFactroy creates it from the tests' classFactory
    /// settings: a vendor company with a warehouse, a customer company below it with its own, and parts in stock.
    /// </summary>
    public class PTServiceTests : IDisposable
    {
        /// <summary>
        /// Both are captured by field initializers, which run before the constructor overwrites
        /// them.
        /// </summary>
        private readonly G2UserSession oldSession = G2UserSession.Current;
        private readonly string oldHome = GlobParamers.CompanyCode;
        /// <summary>
        /// Eight upper-case hex digits; every code below is a letter prefix plus this key.
        /// </summary>
        private readonly string key = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
        private readonly string vendor, customer, vendorWarehouse, customerWarehouse, part;

        public PTServiceTests()
        {
            vendor = "V" + key;
            customer = "C" + key;
            vendorWarehouse = "WV" + key;
            customerWarehouse = "WC" + key;
            part = "P" + key;
            // The home company is set to a code that no other test uses.
            GlobParamers.CompanyCode = "HQ" + key;
            G2UserSession.Current = new G2UserSession { UserCode = "tester", UserName = "测试员", CompanyCode = vendor };
            Save(new OGCompany { CompanyCode = vendor, CompanyName = "供应商" + key, Area = "", IsActivity = true });
            // The customer's parent company is the vendor.
            Save(new OGCompany { CompanyCode = customer, CompanyName = "客户" + key, Area = "", ParentCompany = vendor, IsActivity = true });
            Save(new PTWarehouse { WarehouseCode = vendorWarehouse, WarehouseName = "中心库", CompanyCode = vendor });
            Save(new PTWarehouse { WarehouseCode = customerWarehouse, WarehouseName = "客户库", CompanyCode = customer });
            Save(new PTPartDefine { PartNo = part, PartName = "刹车片", Unit = "件", IsEnable = true, ControlCompany = vendor });
        }

        public void Dispose()
        {
            G2UserSession.Current = oldSession;
            GlobParamers.CompanyCode = oldHome;
        }

        private static T Save<T>(T entity) where T : PersistenceEntity
        {
            Assert.True(entity.Save());
            return entity;
        }

        /// <summary>
        /// One stock batch whose entry, store and tradable quantities all equal the given quantity,
        /// priced 8 to purchase, 10 to trade and 15 retail.
        /// </summary>
        private PTInventory Batch(string company, string warehouse, string batchNo, int quantity, DateTime entryDate)
        {
            return Save(new PTInventory
            {
                ControlCompany = company, WarehouseCode = warehouse, PartNo = part, PartName = "刹车片", Unit = "件", BatchNo = batchNo,
                EntryDate = entryDate, PriceDate = entryDate, EntryQuantity = quantity, StoreQuantity = quantity, TradingStockQuantity = quantity,
                PurchasePrice = 8, TradePrice = 10, RetailPrice = 15
            });
        }

        private static PTInventory Reload(PTInventory inventory)
        {
            // A new object keyed by InventoryID, so the values come from the stored row and not
            // from the object the test holds.
            PTInventory read = new PTInventory { InventoryID = inventory.InventoryID };
            Assert.True(read.Retrieve());
            return read;
        }

        private PTPurchaseOrder NewPurchaseOrder(int quantity)
        {
            PTPurchaseOrder order = new PTPurchaseOrder
            {
                Vendor = vendor, Customer = customer, PickupWarehouse = vendorWarehouse, DeliveryWarehouse = customerWarehouse,
                PurchaseType = PTPurchaseOrderType.Normal.ToString(), Purchaser = "tester", PurchaseDate = DateTime.Now
            };
            PTPurchaseOrderDetails detail = new PTPurchaseOrderDetails { PartNo = part, Unit = "件" };
            // At 10 a piece, 5 pieces make the purchase amount of 50.
            detail.PurchasePriceEx = 10;
            detail.PlanPurchaseQuantityEx = quantity;
            order.PurchaseOrderDetailsList.Add(detail);
            return order;
        }

        private PTOutboundOrder NewOutboundOrder(int quantity)
        {
            PTOutboundOrder order = new PTOutboundOrder
            {
                Vendor = vendor, PickupWarehouse = vendorWarehouse, Customer = customer, DeliveryWarehouse = customerWarehouse,
                OutboundOrderStatus = PTOutboundOrderStatus.CREATED, OutboundOrderType = PTOutboundOrderType.Normal,
                BookingDate = DateTime.Now, OutboundDate = DateTime.Now, DiscountPercent = 100
            };
            PTOutboundOrderDetails detail = new PTOutboundOrderDetails { PartNo = part, PartName = "刹车片", Unit = "件" };
            detail.PurchasePriceEx = 12;
            detail.PurchaseQuantityEx = quantity;
            order.OutboundOrderDetailsList.Add(detail);
            return order;
        }

        [Fact]
        public void PurchaseOrderIsSavedQueriedCommittedAndApprovedOrRejected()
        {
            IPurchaseOrderService service = ClassFactroy.Create<IPurchaseOrderService>();
            PTPurchaseOrder order = service.SaveAll(NewPurchaseOrder(5));
            Assert.False(string.IsNullOrEmpty(order.OrderNo));
            Assert.Equal(50m, order.PurchaseAmount);
            // A saved order starts in the 新增 status.
            Assert.Equal(PTPurchaseOrderStatus.新增, order.PurchaseOrderStatus);

            QueryResult<PersistenceCollection<PTPurchaseOrder>> found =
                service.QueryPurchaseOder(new PTPurchaseOrderCondition { Vendor = vendor, CurrentPage = 1, PageSize = 10 });
            // The vendor code is unique to this test, so exactly this order is found.
            Assert.Equal(1, found.PagerInfo.RecordCount);
            Assert.Equal(order.OrderNo, found.ResultObject[0].OrderNo);

            // Commit, then approve; the approval records the session's user code as Manager.
            order = service.DoApproval(service.DoCommitForApproval(order));
            Assert.Equal(PTPurchaseOrderStatus.已审批, order.PurchaseOrderStatus);
            Assert.Equal("tester", order.Manager);

            // A second order goes through commit and reject, and the stored row must show the
            // rejected status.
            PTPurchaseOrder rejected = service.DoReject(service.DoCommitForApproval(service.SaveAll(NewPurchaseOrder(2))));
            PTPurchaseOrder stored = new PTPurchaseOrder { OrderNo = rejected.OrderNo };
            Assert.True(stored.Retrieve());
            Assert.Equal(PTPurchaseOrderStatus.审批拒绝, stored.PurchaseOrderStatus);
        }

        [Fact]
        public void PurchaseOrderStatusChangesAreRefusedFromTheWrongState()
        {
            IPurchaseOrderService service = ClassFactroy.Create<IPurchaseOrderService>();
            PTPurchaseOrder order = service.SaveAll(NewPurchaseOrder(1));
            // A new order cannot be approved or rejected before it is committed.
            Assert.Throws<ApplicationException>(() => service.DoApproval(order));
            Assert.Throws<ApplicationException>(() => service.DoReject(order));
            // Once the order is approved, committing it again and deleting it are expected to be
            // refused.
            service.DoApproval(service.DoCommitForApproval(order));
            Assert.Throws<ApplicationException>(() => service.DoCommitForApproval(order));
            Assert.Throws<ApplicationException>(() => service.Delete(order));
        }

        [Fact]
        public void PurchaseOrderWithoutItsPartiesOrWithAnUnknownPartIsRefused()
        {
            IPurchaseOrderService service = ClassFactroy.Create<IPurchaseOrderService>();
            PTPurchaseOrder order = NewPurchaseOrder(1);
            order.Vendor = null;
            order.DeliveryWarehouse = null;
            // Both missing fields are reported in one exception message.
            ApplicationException missing = Assert.Throws<ApplicationException>(() => service.SaveAll(order));
            Assert.Contains("供应商不能为空", missing.Message);
            Assert.Contains("送达仓库不能为空", missing.Message);

            order = NewPurchaseOrder(1);
            // A part number that was never defined is refused.
            order.PurchaseOrderDetailsList[0].PartNo = "X" + key;
            Assert.Contains("不存在", Assert.Throws<ApplicationException>(() => service.SaveAll(order)).Message);
        }

        [Fact]
        public void OutboundOrderPreStowsTheOldestBatchesFirstAndConfirmAndCancelMoveTheFreeStock()
        {
            // Two batches of the same part: 3 entered ten days ago and 5 entered yesterday.
            PTInventory older = Batch(vendor, vendorWarehouse, "B1" + key, 3, DateTime.Today.AddDays(-10));
            PTInventory newer = Batch(vendor, vendorWarehouse, "B2" + key, 5, DateTime.Today.AddDays(-1));
            IOutboundOrder4SaleService service = ClassFactroy.Create<IOutboundOrder4SaleService>();

            // Asking for 4 takes the older batch first, 3 from it and 1 from the newer, so the
            // line is fully met and nothing is short.
            PTOutboundOrder order = service.DoPreStowage(NewOutboundOrder(4));
            List<PTInventoryOutboundOrderDetails> allocated = order.InventoryOutboundOrderDetailsList;
            Assert.Equal(new[] { older.InventoryID, newer.InventoryID }, allocated.ConvertAll(a => a.InventoryID).ToArray());
            Assert.Equal(new[] { 3, 1 }, allocated.ConvertAll(a => a.IssueQuantity).ToArray());
            Assert.Equal(4, order.OutboundOrderDetailsList[0].ActualContentedQuantity);
            Assert.Equal(0, order.OutboundOrderDetailsList[0].ShortItemQuantity);

            // Confirming reserves the pieces: the tradable quantities fall to 0 and 4, while the
            // newer batch's stored quantity stays 5.
            order = service.DoComfirm(service.SaveAll(order));
            Assert.Equal(PTOutboundOrderStatus.APPROVAL, order.OutboundOrderStatus);
            Assert.Equal(0, Reload(older).TradingStockQuantity);
            Assert.Equal(4, Reload(newer).TradingStockQuantity);
            Assert.Equal(5, Reload(newer).StoreQuantity);

            // Cancelling gives the reservation back, so the tradable quantities return to 3 and 5.
            order = service.DoCancel(order);
            Assert.Equal(PTOutboundOrderStatus.CANCEL, order.OutboundOrderStatus);
            Assert.Equal(3, Reload(older).TradingStockQuantity);
            Assert.Equal(5, Reload(newer).TradingStockQuantity);

            IOutboundOrder4ThreeGuaranteesService warranty = ClassFactroy.Create<IOutboundOrder4ThreeGuaranteesService>();
            // Pre-stowing twice with the warranty service must neither add a second line nor
            // double the allocation, which is still 3 and 1.
            order = warranty.DoPreStowage(warranty.DoPreStowage(NewOutboundOrder(4)));
            Assert.Single(order.OutboundOrderDetailsList);
            Assert.Equal(new[] { 3, 1 }, order.InventoryOutboundOrderDetailsList.ConvertAll(a => a.IssueQuantity).ToArray());
        }

        [Fact]
        public void PreStowageLeavesTheRestShortAndRefusesAnEmptyQuantity()
        {
            Batch(vendor, vendorWarehouse, "B1" + key, 2, DateTime.Today);
            IOutboundOrder4SaleService service = ClassFactroy.Create<IOutboundOrder4SaleService>();
            // Only 2 are in stock, so of the 5 asked, 2 are met and 3 are short.
            PTOutboundOrder order = service.DoPreStowage(NewOutboundOrder(5));
            Assert.Equal(2, order.OutboundOrderDetailsList[0].ActualContentedQuantity);
            Assert.Equal(3, order.OutboundOrderDetailsList[0].ShortItemQuantity);

            // A zero quantity is refused, and so is confirming an order saved without pre-stowage.
            Assert.Throws<ApplicationException>(() => service.DoPreStowage(NewOutboundOrder(0)));
            Assert.Throws<ApplicationException>(() => service.DoComfirm(service.SaveAll(NewOutboundOrder(1))));
        }

        [Fact]
        public void WarehouseEntryRaisesTheStockAndSetsOffThePurchaseOrderItCame()
        {
            IPurchaseOrderService orders = ClassFactroy.Create<IPurchaseOrderService>();
            // DoCommitForPurchase commits the unsaved order in one call and puts the whole
            // quantity in transit.
            PTPurchaseOrder order = orders.DoCommitForPurchase(NewPurchaseOrder(5));
            Assert.Equal(5, order.PurchaseOrderDetailsList[0].TransitQuantity);
            // The order is moved to the PartAmount status and saved before the entry arrives.
            order.PurchaseOrderStatus = PTPurchaseOrderStatus.PartAmount;
            Assert.True(order.Save());

            PTWarehouseEntry entry = new PTWarehouseEntry
            {
                Vendor = vendor, Customer = customer, DeliveryWarehouse = customerWarehouse, ArrivalDate = DateTime.Now,
                WarehouseEntryType = PTWarehouseEntryType.Purchase, WarehouseEntryStatus = PTWarehouseEntryStatus.New
            };
            // With AutoCloseOrder on, an entry that brings the whole ordered quantity closes the
            // purchase order.
            entry.WarehouseEntryOptions.AutoCloseOrder = true;
            PTWarehouseEntryDetails line = new PTWarehouseEntryDetails { PartNo = part, PartName = "刹车片", Unit = "件", IssueQuantity = 5, PriceDate = DateTime.Today, TradePrice = 12, RetailPrice = 15 };
            line.PurchasePriceEx = 10;
            line.ActualQuantityEx = 5;
            entry.WarehouseEntryDetailsList.Add(line);

            IWarehouseEntryService service = ClassFactroy.Create<IWarehouseEntryService>();
            entry = service.ExecuteEntry(entry);
            // ExecuteEntry reports failures through HasError and ErrorDesc; the description is
            // shown if this assertion fails.
            Assert.False(entry.HasError, entry.ErrorDesc);
            Assert.Equal(PTWarehouseEntryStatus.Executed, entry.WarehouseEntryStatus);

            PersistenceCollection<PTInventory> stock = new PersistenceCollection<PTInventory>();
            // The stock batch is found by the number of the entry that created it.
            stock.Retrieve(new QLCondition(SelectionTypes.EqualTo, "WarehouseEntryNo", entry.WarehouseEntryNo));
            PTInventory batch = Assert.Single(stock);
            // The new batch belongs to the entry's customer, with all 5 stored and tradable, and
            // its batch number is written back onto the entry line.
            Assert.Equal(customer, batch.ControlCompany);
            Assert.Equal(5, batch.StoreQuantity);
            Assert.Equal(5, batch.TradingStockQuantity);
            Assert.Equal(line.BatchNo, batch.BatchNo);

            PTPurchaseOrder closed = new PTPurchaseOrder { OrderNo = order.OrderNo };
            Assert.True(closed.RetrieveAll(PTPurchaseOrder.TABLES));
            // An arrival of 5 against the 5 ordered leaves nothing in transit and closes the
            // order.
            Assert.Equal(PTPurchaseOrderStatus.Closed, closed.PurchaseOrderStatus);
            Assert.Equal(5, closed.PurchaseOrderDetailsList[0].ArrivalQuantity);
            Assert.Equal(0, closed.PurchaseOrderDetailsList[0].TransitQuantity);

            // Executing the same entry again is refused; the error comes back on the entry, so the
            // lambda turns it into an exception for Assert.Throws.
            Assert.Contains("不能入库", Assert.Throws<ApplicationException>(() =>
            {
                PTWarehouseEntry again = service.ExecuteEntry(entry);
                if (again.HasError) throw new ApplicationException(again.ErrorDesc);
            }).Message);
        }

        [Fact]
        public void ReturnedPurchaseIsConfirmedApprovedAndSentOut()
        {
            PTInventory batch = Batch(customer, customerWarehouse, "B1" + key, 5, DateTime.Today);
            // This session object was set up by the constructor, so switching its company to the
            // customer lasts only for this test.
            G2UserSession.Current.CompanyCode = customer;
            IReturnedPurchaseService service = ClassFactroy.Create<IReturnedPurchaseService>();
            PTReturnedPurchaseForm form = new PTReturnedPurchaseForm
            {
                Vendor = vendor, Customer = customer, PickupWarehouse = vendorWarehouse, DeliveryWarehouse = customerWarehouse, ApplyDate = DateTime.Now
            };
            PTReturnedPurchaseDetails detail = new PTReturnedPurchaseDetails
            {
                InventoryID = batch.InventoryID, BatchNo = batch.BatchNo, PartNo = part, PartName = "刹车片", Unit = "件", ControlCompany = customer, IsAgreeReturn = true
            };
            // Returns 2 of the batch's 5, at 9 applied for and approved.
            detail.ReturnQuantityEx = 2;
            detail.ApplyReturnPriceEx = 9;
            detail.ApprovalReturnPriceEx = 9;
            form.ReturnedPurchaseDetailsList.Add(detail);

            // Confirming holds the 2 pieces, leaving 5 − 2 = 3 tradable, and a confirmed form can
            // no longer be deleted.
            form = service.DoComfirm(service.SaveAll(form));
            Assert.Equal(PTReturnedPurchaseFormStatus.Confirm, form.ReturnedPurchaseFormStatus);
            Assert.Equal(3, Reload(batch).TradingStockQuantity);
            Assert.Throws<ApplicationException>(() => service.DoDelete(form));

            // Approval and outbound take the pieces out of store, 5 − 2 = 3. They also write a
            // ReturnedPurchase warehouse entry, linked by the form number, whose quantity is −2.
            form = service.DoOutbound(service.DoApprove(form, "同意"));
            Assert.Equal(PTReturnedPurchaseFormStatus.Outbound, form.ReturnedPurchaseFormStatus);
            Assert.Equal(3, Reload(batch).StoreQuantity);

            PersistenceCollection<PTWarehouseEntry> entries = new PersistenceCollection<PTWarehouseEntry>();
            entries.RetrieveAll(new[] { new QLCondition(SelectionTypes.EqualTo, "OriginalOrderNo", form.ReturnedPurchaseFormNo) }, "PTWarehouseEntry", "PTWarehouseEntryDetails");
            PTWarehouseEntry returned = Assert.Single(entries);
            Assert.Equal(PTWarehouseEntryType.ReturnedPurchase, returned.WarehouseEntryType);
            Assert.Equal(-2, returned.WarehouseEntryDetailsList[0].ActualQuantity);
        }

        [Fact]
        public void StocktakeIsConfirmedApprovedAndAdjustsTheStock()
        {
            PTInventory batch = Batch(vendor, vendorWarehouse, "B1" + key, 10, DateTime.Today);
            IStocktakeService service = ClassFactroy.Create<IStocktakeService>();
            // The stocktake rows are built from the stock matching the condition: one row with the
            // system quantity 10.
            PersistenceCollection<PTStocktakeRegistration> counted = service.DoStocktake4Inventory(
                new PTInventoryCondition { ControlCompany = vendor, WarehouseCode = vendorWarehouse, PartNo = part }).ResultObject;
            PTStocktakeRegistration count = Assert.Single(counted);
            Assert.Equal(10, count.SystemQuantity);
            count.IsSelected = true;
            // Counting 8 against 10 gives an adjustment of −2.
            count.ActualQuantity = 8;
            Assert.Equal(-2, count.AdjustQuantity);

            // The status is read from the same row object, so DoConfirm is expected to update the
            // selected rows in place. Confirming takes the 2 missing pieces out of the tradable
            // stock, 10 → 8.
            counted = service.DoConfirm(counted);
            Assert.Equal(PTStocktakeStatus.CONFIRM, count.StocktakeStatus);
            Assert.Equal(8, Reload(batch).TradingStockQuantity);

            // Adjusting before approval changes nothing: the status stays CONFIRM and 10 are still
            // stored.
            service.DoAdjust(counted);
            Assert.Equal(PTStocktakeStatus.CONFIRM, count.StocktakeStatus);
            Assert.Equal(10, Reload(batch).StoreQuantity);

            // After approval the adjustment applies: the status becomes ADJUST and 8 are stored.
            service.DoAdjust(service.DoApprove(counted, true, "同意"));
            Assert.Equal(PTStocktakeStatus.ADJUST, count.StocktakeStatus);
            Assert.Equal(8, Reload(batch).StoreQuantity);
        }

        [Fact]
        public void LossDeclareIsSubmittedForApprovalAndCancelled()
        {
            PTInventory batch = Batch(vendor, vendorWarehouse, "B1" + key, 10, DateTime.Today);
            // A loss of 3 from a batch of 10.
            Save(new PTLossDeclare { InventoryID = batch.InventoryID, ControlCompany = vendor, WarehouseCode = vendorWarehouse, PartNo = part, BatchNo = batch.BatchNo, LossQuantity = 3 });
            ILossDeclareService service = ClassFactroy.Create<ILossDeclareService>();
            PersistenceCollection<PTLossDeclare> list = service.QueryLossDeclare(new PTLossDeclareCondition { ControlCompany = vendor }).ResultObject;
            PTLossDeclare loss = Assert.Single(list);
            loss.IsSelected = true;

            // Confirming puts the declaration in 填报 with 仓库主管 as its approval process, holds 3 of
            // the tradable stock (10 → 7) and creates approval actions with seq 1 and 2.
            service.DoConfirm(list);
            Assert.Equal(PTLossDeclareStatus.填报, loss.LossDeclareStatus);
            Assert.Equal("仓库主管", loss.ApprovalProcess);
            Assert.Equal(7, Reload(batch).TradingStockQuantity);
            PersistenceCollection<AMApprovalAction> actions = AM.Common.ApprovalManager.Instance.LoadApprovalAction(loss);
            Assert.Equal(new[] { 1, 2 }, actions.ConvertAll(a => a.ApprovalSeq).ToArray());

            // Cancelling sets 已取消, gives the 3 back and removes the declaration's approval
            // actions.
            service.DoCancel(list);
            Assert.Equal(PTLossDeclareStatus.已取消, loss.LossDeclareStatus);
            Assert.Equal(10, Reload(batch).TradingStockQuantity);
            Assert.Empty(AM.Common.ApprovalManager.Instance.LoadApprovalAction(loss));
        }

        [Fact]
        public void LossDeclareLargerThanTheFreeStockIsRefused()
        {
            PTInventory batch = Batch(vendor, vendorWarehouse, "B1" + key, 2, DateTime.Today);
            // 3 declared against a free stock of 2.
            PTLossDeclare loss = Save(new PTLossDeclare { InventoryID = batch.InventoryID, ControlCompany = vendor, PartNo = part, BatchNo = batch.BatchNo, LossQuantity = 3 });
            loss.IsSelected = true;
            // ThrowsAny accepts any exception type. The message must refuse the loss, and the free
            // stock stays at 2.
            Exception refused = Assert.ThrowsAny<Exception>(() => ClassFactroy.Create<ILossDeclareService>().DoConfirm(new PersistenceCollection<PTLossDeclare> { loss }));
            Assert.Contains("不能报损", refused.Message);
            Assert.Equal(2, Reload(batch).TradingStockQuantity);
        }

        [Fact]
        public void PriceChangeBillIsExecutedIntoTheVendorsPricesAndStock()
        {
            PTInventory batch = Batch(vendor, vendorWarehouse, "B1" + key, 4, DateTime.Today);
            IChangeRateService service = ClassFactroy.Create<IChangeRateService>();
            PTChangeRate bill = new PTChangeRate { Vendor = vendor, EffectiveDate = DateTime.Today, PerformDate = DateTime.Today };
            // New prices for the one part: purchase 7, trade 9, retail 14.
            bill.ChangeRateDetailsList.Add(new PTChangeRateDetails { PartNo = part, PartName = "刹车片", NewPurchasePrice = 7, NewTradePrice = 9, NewRetailPrice = 14 });
            bill = service.SaveAll(bill);
            Assert.False(string.IsNullOrEmpty(bill.ChangeRateNo));
            // QueryInventory fills each line with the vendor's stock of the part, here the batch's
            // 4.
            Assert.Equal(4, service.QueryInventory(bill).ChangeRateDetailsList[0].StoreQuantity);

            // Executing the bill makes 9 the vendor's current trade price and also writes it onto
            // the batch in place of 10.
            Assert.True(service.DoExecute(bill.ChangeRateNo, "tester", DateTime.Today, true, "调价"));
            PTChargeRate rate = ClassFactroy.Create<IChargeRateService>().GetCutOffRate(vendor, part, DateTime.Now, DateTime.Now);
            Assert.Equal(9m, rate.TradePrice);
            Assert.Equal(9m, Reload(batch).TradePrice);

            PTChangeRate late = new PTChangeRate { Vendor = vendor, EffectiveDate = DateTime.Today.AddDays(2), PerformDate = DateTime.Today };
            // An effective date after the perform date is refused on save.
            Assert.Contains("启用日期不能大于执行日期", Assert.Throws<ApplicationException>(() => service.SaveAll(late)).Message);
        }

        [Fact]
        public void PartDefineIsSavedWithItsMnemonicAndFound()
        {
            IPartDefineService service = ClassFactroy.Create<IPartDefineService>();
            string partNo = "N" + key;
            service.SavePartDefine(new PTPartDefine { PartNo = partNo, PartName = "刹车片", Unit = "件", ControlCompany = vendor });
            PTPartDefine stored = new PTPartDefine { PartNo = partNo };
            Assert.True(stored.Retrieve());
            // The stored mnemonic must equal SpellUtils.GetSpell2 of the name and must not be
            // empty.
            Assert.Equal(ALLATRO.Utils.SpellUtils.GetSpell2("刹车片"), stored.MnemonicSymbol);
            Assert.False(string.IsNullOrEmpty(stored.MnemonicSymbol));

            PTPartDefineView view = Assert.Single(service.QueryPartDefine(new PartDefineCondition { PartNo = partNo, ControlCompany = vendor }).ResultObject);
            Assert.Equal("刹车片", view.PartName);
        }

        [Fact]
        public void BusinessQueryReportsPageTheirRows()
        {
            // Three parts of 2 pieces each at purchase price 5, entered yesterday so they fall
            // before the cut-off.
            foreach (string suffix in new[] { "A", "B", "C" })
                Save(new PTInventory { ControlCompany = vendor, WarehouseCode = vendorWarehouse, PartNo = part + suffix, PartName = "件" + suffix, EntryDate = DateTime.Today.AddDays(-1), EntryQuantity = 2, StoreQuantity = 2, TradingStockQuantity = 2, PurchasePrice = 5 });
            IBusinessQueryService service = ClassFactroy.Create<IBusinessQueryService>();
            QueryResult<PersistenceCollection<PTCutOffInventory>> page = service.QueryCutOffInventoryReport(
                new PTCutOffInventoryCondition { ControlCompany = vendor, WarehouseCode = vendorWarehouse, CutOffDate = DateTime.Now, CurrentPage = 2, PageSize = 2 });
            // With two rows per page, page 2 holds only part C, whose amount is 2 × 5 = 10.
            Assert.Equal(3, page.PagerInfo.RecordCount);
            Assert.Equal(2, page.PagerInfo.PageCount);
            PTCutOffInventory row = Assert.Single(page.ResultObject);
            Assert.Equal(part + "C", row.PartNo);
            Assert.Equal(10m, row.StoreAmount);
        }
    }
}
