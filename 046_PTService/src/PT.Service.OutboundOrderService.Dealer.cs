/*
 * Handles dealer outbound orders: validation, allocating stock to order lines, and confirming the
 * order. DoPreStowage deletes any earlier allocation, loads inventory, fills each detail line from
 * TradingStockQuantity row by row until the purchase quantity is met, then recalculates totals.
 * DoFinishOutboundOrder takes the inventory from ExecuteConfirm, deducts the shipped quantities,
 * builds related objects and, except for contact, transfer or same-party orders, a warehouse
 * entry, and saves all of it in one transaction. Only after commit, and only when a warehouse
 * entry number is set, does it update urgent-part records and send a message to each company from
 * AssignActualQuantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PT.Common.Interface;
using PT.Entity;
using ALLATRO.Persistence;
using G2.Transactions;
using PT.Entity.Types;
using SM.Service;
using MC.Entity;
using G2.Session;
using G2.Factory;

namespace PT.Service
{
    /// <summary>
    /// PTOutboundOrderService
    /// </summary>
    public class OutboundOrder4DealerService : OutboundOrder4SaleService, IOutboundOrder4DealerService
    {

        #region IOutboundOrderService 成员
        /// <summary>
        /// 一：界面 验证
        /// </summary>
        /// <param name="outboundOrder"></param>
        public override void Validate(PTOutboundOrder outboundOrder)
        {
            // All base validation errors are joined with CRLF into one ApplicationException before
            // the vendor and part checks run; the vendor is checked only when set, and each detail
            // line's PartNo is checked.
            List<string> messages = BaseValidate(outboundOrder);

            if (messages.Count > 0)
            {
                throw new ApplicationException(string.Join("\r\n", messages.ToArray()));
            }

            if (!(string.IsNullOrEmpty(outboundOrder.Vendor)))
            {
                ValidateCompanyExist(outboundOrder, "Vendor", "供应商");
            }
            outboundOrder.OutboundOrderDetailsList.ForEach(item => ValidatePartDefineExist(item.PartNo));
        }

        /// <summary>
        /// 三：备货
        /// </summary>
        /// <param name="outboundOrder"></param>
        /// <returns></returns>
        public override PTOutboundOrder DoPreStowage(PTOutboundOrder outboundOrder)
        {
            #region 判断是否已经备货，已经备货的需要重新备货

            // Earlier allocations are removed first so that running stowage again does not
            // allocate the same order twice.
            DeleteOutboundInventoryWithTransaction(outboundOrder);

            #endregion
            List<PTInventory> inventoryList = new List<PTInventory>();

            List<PTRefill> refillList = new List<PTRefill>();

            GetInventoryItems(outboundOrder, ref inventoryList, ref refillList);

            foreach (PTOutboundOrderDetails details in outboundOrder.OutboundOrderDetailsList)
            {
                // A zero or negative quantity throws, and detail lines handled before it keep
                // their in-memory allocations.
                if (!(details.PurchaseQuantity > 0))
                {
                    throw new ApplicationException("应发数量不能小于1！");
                }

                List<string> partList = new List<string>();
                partList.Add(details.PartNo);

                details.ActualContentedQuantityEx = 0;

                // Inventory rows whose PartNo matches this detail line's part are taken in list
                // order.
                List<PTInventory> noLockInventoryList = inventoryList.FindAll(inventory => partList.Contains(inventory.PartNo));
                for (int i = 0; i < noLockInventoryList.Count && (details.PurchaseQuantity != details.ActualContentedQuantity); i++)
                {
                    PTInventory inventory = noLockInventoryList[i];
                    // Example: PurchaseQuantity 10, ActualContentedQuantity 0 and a row with
                    // TradingStockQuantity 4 give subQty 10 and outboundQty Math.Min(10, 4) = 4,
                    // so 4 is allocated and the row's trading stock drops to 0.
                    int subQty = details.PurchaseQuantity - details.ActualContentedQuantity;//还差数量
                    int outboundQty = 0;//出货数量
                    if (inventory.TradingStockQuantity > 0)
                    {
                        //允许先拿库存，再重建进销存库存
                        outboundQty = Math.Min(subQty, inventory.TradingStockQuantity);
                        details.ActualContentedQuantityEx += outboundQty;
                        PTInventoryOutboundOrderDetails invenoryOutboundOrder = CreateInvenoryOutboundOrder(inventory, outboundQty, outboundOrder.OutboundOrderOptions.SalePriceType, details.PurchasePrice);
                        invenoryOutboundOrder.OutboundOrderNo = outboundOrder.OutboundOrderNo;
                        details.InventoryOutboundOrderDetailsList.Add(invenoryOutboundOrder);
                        // Decrementing the shared row keeps a later detail line for the same part
                        // from taking the same stock again.
                        inventory.TradingStockQuantity -= outboundQty;
                    }
                }
            }

            // Totals are rebuilt from the allocations just added.
            outboundOrder.CalculateSumAfterPreStowage();
            return outboundOrder;
        }
        #region 四：审核
        /// <summary>
        /// 出货单审核
        /// </summary>
        /// <param name="outboundOrder"></param>
        /// <param name="messages"></param>
        /// <param name="failed"></param>
        /// <returns></returns>
        public override PTOutboundOrder DoFinishOutboundOrder(PTOutboundOrder outboundOrder, ref List<string> messages, ref bool failed)
        {
            // Both out parameters are reset, so any list passed in by the caller is replaced.
            failed = false;
            messages = new List<string>();

            // DateTime.MinValue means no date was set, so the current time is used.
            if (outboundOrder.OutboundDate == DateTime.MinValue)
            {
                outboundOrder.OutboundDate = DateTime.Now;
            }

            PersistenceCollection<PTInventory> inventoryCollection = ExecuteConfirm(outboundOrder);
            foreach (PTInventoryOutboundOrderDetails outboundInventory in outboundOrder.InventoryOutboundOrderDetailsList)
            {
                PTInventory inventory = inventoryCollection.Find(item => item.InventoryID == outboundInventory.InventoryID);
                // StoreQuantity drops by each allocation's ActualQuantity, and LastSaledDate only
                // ever moves forward to the outbound date.
                inventory.StoreQuantity -= outboundInventory.ActualQuantity;
                if (inventory.LastSaledDate < outboundOrder.OutboundDate)
                {
                    inventory.LastSaledDate = outboundOrder.OutboundDate;
                }
            }

            // The returned company codes are used after the commit as message recipients.
            List<string> arrayManagerCompanyList = AssignActualQuantity(outboundOrder);

            List<IPersistenceCollection> collectionArray = DoFinishOutboundOrderRelativeObject(outboundOrder);

            PTWarehouseEntry warehouseEntry = null;

            //公司间往来出货单(翻单)不生成入库单
            if (outboundOrder.OutboundOrderTicketType == PTOutboundOrderTicketType.Contact ||
                outboundOrder.OutboundOrderTicketType == PTOutboundOrderTicketType.Transfer ||
                (outboundOrder.OutboundOrderTicketType == PTOutboundOrderTicketType.Normal && outboundOrder.Vendor == outboundOrder.Customer)
                )
            {
            }
            else
            {
                // A warehouse entry is built only when the order is not contact or transfer and
                // its vendor differs from its customer.
                warehouseEntry = CreateWarehouseEntry(outboundOrder);
            }
            // The number is assigned before the transaction so the warehouse entry's
            // OriginalOrderNo can be set from it.
            if (!outboundOrder.IsPersistent && string.IsNullOrEmpty(outboundOrder.OutboundOrderNo))
            {
                outboundOrder.OutboundOrderNo = outboundOrder.GetNewOutboundOrderNo();
            }

            #region 保存数据
            using (TransactionContext ctx = TransactionContextFactory.GetContext(TransactionAffinity.Disable))
            {
                try
                {
                    ctx.Enter();
                    // Order, inventory, related collections and warehouse entry are saved in one
                    // context; any exception rolls all of them back and is rethrown.
                    SaveAll(outboundOrder);
                    outboundOrder.HasDataChange = true;
                    outboundOrder.Save();
                    inventoryCollection.Save();

                    if (collectionArray != null)
                    {
                        collectionArray.ForEach(item =>
                        {
                            item.Save();
                        });
                    }
                    if (warehouseEntry != null)
                    {
                        warehouseEntry.OriginalOrderNo = outboundOrder.OutboundOrderNo;
                        OutboundOrderService.warehouseEntryService.SaveAll(warehouseEntry);
                        // The entry number is read after SaveAll, once the entry has been saved.
                        outboundOrder.WarehouseEntryNo = warehouseEntry.WarehouseEntryNo;
                    }
                    ctx.VoteCommit();
                }
                catch (Exception ex)
                {

                    ctx.VoteRollback(); throw ex;
                }
            }

            #endregion

            // These steps run after commit, so a failure here does not undo the saved order.
            if (!string.IsNullOrEmpty(outboundOrder.WarehouseEntryNo))
            {
                new UrgentPartRegistorService().UpdateAfterOutbound(outboundOrder.OutboundOrderNo);

                foreach (string companyCode in arrayManagerCompanyList)
                {
                    string content = string.Format("【{0}】已于{1}【{2}】单据({3})，请注意查收【入库单号】({4})。",
   outboundOrder.VendorName, outboundOrder.OutboundDate.ToString("yyyy-MM-dd HH:mm:ss"),
   outboundOrder.OutboundType, outboundOrder.OutboundOrderNo, outboundOrder.WarehouseEntryNo);

                   // One message per company is sent as the current session user, referencing the
                   // warehouse entry number.
                   MCMessage.SMSNotify(G2UserSession.Current.UserCode, companyCode, content, outboundOrder.WarehouseEntryNo, PART_ENTRY_NOTIFY);
                }
            }

            return outboundOrder;
        }
        #endregion
        #endregion
    }
}
