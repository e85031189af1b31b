/*
 * Turns booked purchase orders into one sale outbound order and keeps those purchase orders'
 * statuses in step as the outbound order is confirmed, approved, rejected, cancelled, finished or
 * deleted. Accepting merges order lines by part number into outbound details and records each
 * source line as a map on its detail. Later stages find the linked purchase orders again through
 * those maps, skipping maps that come from short-item replenishment. Finishing records shortages
 * for under-delivered quantities, advances existing short items and purchase-order detail
 * quantities, and draws down the customer's service-charge balance. It returns all changed
 * collections as a list instead of saving them here.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PT.Common.Interface;
using PT.Entity;
using BRAMENEX.Entity;
using PT.Entity.Types;
using G2.Glob;
using G2.Session;
using G2.Transactions;
using ALLATRO.Persistence;
using System.Data;
using MC.Entity;
using G2.Serial;

namespace PT.Service
{
    /// <summary>
    /// Fills the base service's override hooks with sale-specific rules. It reaches purchase-order
    /// state changes through OutboundOrderService.purchaseOrderService.
    /// </summary>
    public class OutboundOrder4SaleService : OutboundOrderService, IOutboundOrder4SaleService
    {
        /// <summary>
        /// Collects the distinct purchase orders merged into this outbound order and moves those
        /// still in picking, payment, send or receive states back to WaitForBooking. It then
        /// deletes the outbound order and saves the orders in one transaction, so the status
        /// reversal lands only if the delete succeeds.
        /// </summary>
        protected override void DoSpecialDelete(PTOutboundOrder outboundOrder)
        {
            // 如果有新的采购订单， 需要删除该订单。。。
            List<string> listNewPurchaseOrderNo = new List<string>();
            outboundOrder.OutboundOrderDetailsList.ForEach(item =>
                item.OutboundAndOriginalOrderMapList.ForEach(map =>
                    {
                        // Short-item maps are skipped, so only orders merged in by acceptance are
                        // reverted. The Contains check keeps each order number once, even when
                        // several details map to the same order.
                        if (!map.IsFromShortItem && !listNewPurchaseOrderNo.Contains(map.OriginalOrderNo))
                        {
                            listNewPurchaseOrderNo.Add(map.OriginalOrderNo);
                        }
                    }));

            PersistenceCollection<PTPurchaseOrder> listPurchaseOrders = new PersistenceCollection<PTPurchaseOrder>();
            // With no order numbers, the IN query is not run, and the still-empty collection is
            // passed to Save inside the transaction.
            if (listNewPurchaseOrderNo.Count > 0)
            {
                listPurchaseOrders.Retrieve(new QLCondition(SelectionTypes.In, "OrderNo", listNewPurchaseOrderNo.ToArray()));
                listPurchaseOrders.ForEach(item =>
                {
                    // Statuses outside these five, such as WaitForBooking itself, are left as they
                    // are, but the order is still saved with the rest.
                    if (item.PurchaseOrderStatus == PTPurchaseOrderStatus.PickingGood
                            || item.PurchaseOrderStatus == PTPurchaseOrderStatus.PickingGoodFinished
                            || item.PurchaseOrderStatus == PTPurchaseOrderStatus.WaitPayment
                            || item.PurchaseOrderStatus == PTPurchaseOrderStatus.WaitForSend
                            || item.PurchaseOrderStatus == PTPurchaseOrderStatus.WaitForReceive)
                    {
                        item.PurchaseOrderStatus = PTPurchaseOrderStatus.WaitForBooking;
                    }
                });
            }

            using (TransactionContext t = TransactionContextFactory.GetContext(TransactionAffinity.Required))
            {
                try
                {
                    t.Enter();

                    // The delete and the status save share one transaction, so a failure in either
                    // rolls back both.
                    outboundOrder.DeleteAll();
                    listPurchaseOrders.Save();

                    t.VoteCommit();
                }
                catch (System.Exception ex)
                {
                    t.VoteRollback();
                    // The order number is prefixed to the "delete failed" text, and the original
                    // exception is kept as the inner exception.
                    throw new Exception(outboundOrder.OutboundOrderNo + "删除失败", ex);
                }
            }
        }
        
        /// <summary>
        /// Validates that all orders share vendor, pickup warehouse, customer and delivery
        /// warehouse, then builds the header from the first order. It reloads each order, requires
        /// WaitForBooking, marks it PickingGood and merges its lines by part number. Everything is
        /// saved in one transaction, and each purchaser is notified afterwards. For example, order
        /// A with part X, quantity 2, total 20, and order B with part X, quantity 3, total 30, give
        /// one detail X with quantities 5 and total 50, carrying two maps of 2 and 3.
        /// </summary>
        public PTOutboundOrder DoAcceptPurchaseOrder(List<PTPurchaseOrder> listPurchaseOrders)
        {
            ValidateBeforeAccept(listPurchaseOrders);
            // The list must hold at least one order, because indexing [0] on an empty list throws
            // before anything is built.
            PTOutboundOrder outboundOrder = CreateOutboundOrder(listPurchaseOrders[0]);

            // 构造订单发运单据明细...
            foreach (PTPurchaseOrder orderItem in listPurchaseOrders)
            {
                // 重新根据采购订单号获取新的订单，以便生成发运订单
                orderItem.RetrieveAll(PTPurchaseOrder.TABLES);
                // The check runs on freshly reloaded data. Any order not in WaitForBooking aborts
                // the whole acceptance before any save, including orders already processed in this
                // loop.
                if (orderItem.PurchaseOrderStatus != PTPurchaseOrderStatus.WaitForBooking)
                {
                    throw new ApplicationException(string.Format("订单[{0}]的当前状态是：【{1}】，" +
                            "系统只能受理【已提交】的订单！请刷新数据", orderItem.OrderNo, orderItem.Status));
                }
                // This change is in memory only. It is persisted with the outbound order in the
                // transaction below.
                orderItem.PurchaseOrderStatus = PTPurchaseOrderStatus.PickingGood;
                foreach (PTPurchaseOrderDetails item in orderItem.PurchaseOrderDetailsList)
                {
                    // The lookup goes by PartNo alone across every order merged so far. A part
                    // bought on several orders therefore shares one detail, which keeps the name,
                    // model, unit and price of the first line seen.
                    var findPartItem = outboundOrder.OutboundOrderDetailsList.Find(itemw => itemw.PartNo == item.PartNo);
                    if (findPartItem == null)
                    {
                        findPartItem = new PTOutboundOrderDetails();
                        findPartItem.PartNo = item.PartNo;
                        findPartItem.PartName = item.PartName;
                        findPartItem.TorlalioModels = item.TorlalioSpec;
                        findPartItem.TorlalioModelsName = item.TorlalioModelsName;
                        findPartItem.Unit = item.Unit;
                        findPartItem.PurchasePrice = item.PurchasePrice;
                        
                        // Booking and purchase quantity both start from the planned quantity and
                        // grow together when later lines of the same part are merged.
                        findPartItem.BookingQuantity = item.PlanPurchaseQuantity;
                        findPartItem.PurchaseQuantity = item.PlanPurchaseQuantity; 
                        findPartItem.Total = item.Total;
                        outboundOrder.OutboundOrderDetailsList.Add(findPartItem);
                    }
                    else
                    {
                        findPartItem.BookingQuantity += item.PlanPurchaseQuantity;
                        findPartItem.PurchaseQuantity += item.PlanPurchaseQuantity; 
                        findPartItem.Total += item.Total;
                    }

                    // One map is added per purchase-order line, even when the part's detail
                    // already exists. It holds that order's own quantity, which CreateShortItems
                    // later compares with the delivered quantity to work out per-order shortages.
                    PTOutboundAndOriginalOrderMap map = new PTOutboundAndOriginalOrderMap();
                    map.OutboundOrderNo = outboundOrder.OutboundOrderNo;
                    map.PartNo = item.PartNo;
                    map.OriginalOrderNo = item.OrderNo;
                    map.PurchaseQuantity = item.PlanPurchaseQuantity;
                    // Marking the map as not from a short item is what lets FindPurchaseOrder and
                    // DoSpecialDelete follow it back to the purchase order.
                    map.IsFromShortItem = false;
                    map.Purchaser = orderItem.Purchaser;

                    findPartItem.OutboundAndOriginalOrderMapList.Add(map);
                }
            }

            using (TransactionContext t = TransactionContextFactory.GetContext(TransactionAffinity.Required))
            {
                try
                {
                    t.Enter();

                    // The outbound order and every purchase order are saved together, so a failure
                    // leaves neither the new order nor the status changes behind.
                    SaveAll(outboundOrder);
                    
                    foreach (PTPurchaseOrder orderItem in listPurchaseOrders)
                    {
                        orderItem.Save();
                    }

                    t.VoteCommit();
                }
                catch (System.Exception ex)
                {
                    t.VoteRollback();
                    // The inner message is added to the text for display, and the full exception
                    // stays attached as the inner exception.
                    throw new Exception("受理订单失败！" + ex.Message, ex);
                }
            }

            // Notifications are sent only after commit. An exception here still reaches the
            // caller, even though the data is already saved.
            foreach (PTPurchaseOrder item in listPurchaseOrders)
            {
                string msg = string.Format("您的【配件订单】({0})于{1:yyyy-MM-dd HH:mm:ss} 由【{2}】【受理】，请留意订单状态。", item.OrderNo, DateTime.Now, item.VendorName);
                MCMessage.SMSNotify(G2UserSession.Current.UserCode, item.Purchaser, msg, item.OrderNo, "下级配件订单处理进程通知");
            }

            return outboundOrder;
        }

        /// <summary>
        /// The first order's value of each of the four header fields becomes the reference. Every
        /// later order that differs adds one line, and all lines are thrown together. For example,
        /// vendors V1, V1, V2 give a single vendor message for the third order. If the first
        /// order's value is an empty string, the reference stays empty and the next order's value
        /// is taken as the reference instead of being compared.
        /// </summary>
        private void ValidateBeforeAccept(List<PTPurchaseOrder> listPurchaseOrders)
        {
            StringBuilder strErr = new StringBuilder();
            string vendor = string.Empty;
            string vendorName = string.Empty;
            string pickupWarehouse = string.Empty;
            string pickupWarehouseName = string.Empty;
            string customer = string.Empty;
            string customerName = string.Empty;
            string deliveryWarehouse = string.Empty;
            string deliveryWarehouseName = string.Empty;

            foreach (PTPurchaseOrder orderItem in listPurchaseOrders)
            {
                if (vendor == string.Empty)
                {
                    vendor = orderItem.Vendor;
                    vendorName = orderItem.VendorName;
                }
                else if (orderItem.Vendor != vendor)
                {
                    strErr.AppendFormat("订单的供应商不同({0},{1})，不能进行合并{2}",
                        vendorName, orderItem.VendorName, Environment.NewLine);
                }

                if (pickupWarehouse == string.Empty)
                {
                    pickupWarehouse = orderItem.PickupWarehouse;
                    pickupWarehouseName = orderItem.PickupWarehouseName;
                }
                else if (orderItem.PickupWarehouse != pickupWarehouse)
                {
                    strErr.AppendFormat("订单提货仓库不同({0},{1})，不能进行合并{2}",
                        pickupWarehouse, orderItem.PickupWarehouse, Environment.NewLine);
                }

                if (customer == string.Empty)
                {
                    customer = orderItem.Customer;
                    customerName = orderItem.CustomerName;
                }
                else if (orderItem.Customer != customer)
                {
                    strErr.AppendFormat("订单的客户不同({0},{1})，不能进行合并{2}",
                        customerName, orderItem.CustomerName, Environment.NewLine);
                }

                if (deliveryWarehouse == string.Empty)
                {
                    deliveryWarehouse = orderItem.DeliveryWarehouse;
                    deliveryWarehouseName = orderItem.DeliveryWarehouseName;
                }
                else if (orderItem.DeliveryWarehouse != deliveryWarehouse)
                {
                    strErr.AppendFormat("订单的送达仓库不同({0},{1})，不能进行合并{2}",
                        deliveryWarehouseName, orderItem.DeliveryWarehouseName, Environment.NewLine);
                }
            }

            // Nothing is thrown when every order agrees, or when the list is empty.
            if (strErr.Length > 0)
            {
                throw new ApplicationException(strErr.ToString());
            }
        }

        /// <summary>
        /// Copies the shared header fields from the given order, which ValidateBeforeAccept has
        /// checked against every merged order. It stamps the booking date and clerk from the
        /// current session.
        /// </summary>
        private PTOutboundOrder CreateOutboundOrder(PTPurchaseOrder purchaseOrder)
        {
            PTOutboundOrder outboundOrder = new PTOutboundOrder();

            // The number is assigned before any detail exists, so the maps built during acceptance
            // can carry it.
            outboundOrder.OutboundOrderNo = outboundOrder.GetNewOutboundOrderNo();
            outboundOrder.OutboundOrderTicketType = PTOutboundOrderTicketType.Normal;
            outboundOrder.OutboundType = PTOutboundOrderType.Normal.ToString(); // 移库单类型
            outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.Editing;
            outboundOrder.Vendor = purchaseOrder.Vendor;
            outboundOrder.VendorName = purchaseOrder.VendorName;
            outboundOrder.PickupWarehouse = purchaseOrder.PickupWarehouse;
            outboundOrder.PickupWarehouseName = purchaseOrder.PickupWarehouseName;
            outboundOrder.Customer = purchaseOrder.Customer;
            outboundOrder.CustomerName = purchaseOrder.CustomerName;
            outboundOrder.DeliveryWarehouse = purchaseOrder.DeliveryWarehouse;
            outboundOrder.DeliveryWarehouseName = purchaseOrder.DeliveryWarehouseName;

            outboundOrder.BookingDate = DateTime.Now;
            outboundOrder.BookingClerk = G2UserSession.Current.UserCode;
            outboundOrder.BookingClerkName = G2UserSession.Current.UserName;

            outboundOrder.DiscountPercent = 100;  // 默认折扣为100 

            outboundOrder.SaleType = "销售";

            return outboundOrder;
        }
        
        /// <summary>
        /// Runs the base confirmation first. When the vendor is not the global company code,
        /// approval follows straight away, and the approved order is returned instead of the
        /// confirmed one.
        /// </summary>
        public override PTOutboundOrder DoComfirm(PTOutboundOrder outboundOrder)
        {
            CheckRepenlishItem(outboundOrder);
            outboundOrder = base.DoComfirm(outboundOrder);
            if (outboundOrder.Vendor != GlobParamers.CompanyCode)
            {
                return DoApproval(outboundOrder);
            }
            return outboundOrder;
        }

        private void CheckRepenlishItem(PTOutboundOrder outboundOrder)
        {
            foreach (PTOutboundOrderDetails item in outboundOrder.OutboundOrderDetailsList)
            {
                foreach (PTOutboundAndOriginalOrderMap subItem in item.OutboundAndOriginalOrderMapList)
                {
                    if (subItem.IsFromShortItem)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// After the base work, each inventory line's actual quantity is set to its issue quantity,
        /// and its total is repriced. For example, issue 4 at sale price 12.5 gives total 50. Each
        /// linked purchase order is then passed to the purchase-order service to wait for superior
        /// approval.
        /// </summary>
        protected override void DoConfirmSpecial(PTOutboundOrder outboundOrder)
        {
            base.DoConfirmSpecial(outboundOrder);

            foreach (PTOutboundOrderDetails itemDetail in outboundOrder.OutboundOrderDetailsList)
            {
                foreach (PTInventoryOutboundOrderDetails item in itemDetail.InventoryOutboundOrderDetailsList)
                {
                    item.ActualQuantity = item.IssueQuantity;
                    item.Total = item.IssueQuantity * item.SalePrice;
                }
            }

            // 更新配件订单的状态。。。
            PersistenceCollection<PTPurchaseOrder> listPurchaseOrder = FindPurchaseOrder(outboundOrder);
            listPurchaseOrder.ForEach(item =>
                {
                    OutboundOrderService.purchaseOrderService.DoWaitForSuperiorApproval(item);
                });
            
        }

        /// <summary>
        /// Cancels through the base class, then puts every linked purchase order back to
        /// PickingGood. Those orders are saved here in one collection save.
        /// </summary>
        public override PTOutboundOrder DoCancel(PTOutboundOrder outboundOrder)
        {
            outboundOrder = base.DoCancel(outboundOrder);

            var listPurchaseOrder = FindPurchaseOrder(outboundOrder);

            // 更新配件订单的状态。。。
            listPurchaseOrder.ForEach(item =>
            {
                item.PurchaseOrderStatus = PTPurchaseOrderStatus.PickingGood;
            });

            listPurchaseOrder.Save();

            return outboundOrder;
        }

        /// <summary>
        /// Approves through the base class, then marks each linked purchase order as approved by
        /// the superior through the purchase-order service.
        /// </summary>
        public override PTOutboundOrder DoApproval(PTOutboundOrder outboundOrder)
        {
            outboundOrder = base.DoApproval(outboundOrder);

            // 更新配件订单的状态。。。
            PersistenceCollection<PTPurchaseOrder> listPurchaseOrder = FindPurchaseOrder(outboundOrder);
            listPurchaseOrder.ForEach(item =>
            {
                OutboundOrderService.purchaseOrderService.DoApprovedBySuperior(item);
            });

            return outboundOrder;
        }

        /// <summary>
        /// Each linked purchase order gets the outbound order's remarks appended under the current
        /// user's name before it is rejected. For example, existing remarks "A", user "U" and
        /// outbound remarks "price" become "A", a line break, then "U:price".
        /// </summary>
        protected override void DoRejectSpecial(PTOutboundOrder outboundOrder)
        {
            // 驳回所有相关的配件订单
            PersistenceCollection<PTPurchaseOrder> listPurchaseOrder =  FindPurchaseOrder(outboundOrder);

            listPurchaseOrder.ForEach(item =>
            {
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.Append(item.Remarks);
                strBuilder.AppendLine();
                strBuilder.Append(G2UserSession.Current.UserName).Append(":");
                strBuilder.Append(outboundOrder.Remarks);
                item.Remarks = strBuilder.ToString();
                
                OutboundOrderService.purchaseOrderService.DoRejectBySuperior(item);
            });
        }

        /// <summary>
        /// Adds requested shortage quantities to the outbound order in memory; nothing is saved
        /// here. A part without a detail gets a new detail built from the short item. A part with a
        /// detail is refused if a short-item map for the same order, part and purchaser already
        /// exists; otherwise its extra quantity grows. Every accepted short item gets its own
        /// short-item map.
        /// </summary>
        public PTOutboundOrder DoShortItemReplenish(PTOutboundOrder outboundOrder, List<PTShortItem> shortItems)
        {
            StringBuilder strMsg = new StringBuilder();

            // 必旧检查以前有没有补过，同一次采购订单不能补两次。。。
            foreach (PTShortItem shortItem in shortItems)
            {
                // When the same part appears twice in one call, the second pass finds the detail
                // created by the first. It is then checked against the map the first pass just
                // added.
                PTOutboundOrderDetails itemDetails = outboundOrder.OutboundOrderDetailsList.Find(detail => detail.PartNo == shortItem.PartNo);
                if (itemDetails == null)
                {
                    PTOutboundOrderDetails newDetail = new PTOutboundOrderDetails();
                    newDetail.PartNo = shortItem.PartNo;
                    newDetail.PartName = shortItem.PartName;
                    newDetail.TorlalioModels = shortItem.TorlalioSpec;
                    newDetail.Unit = shortItem.Unit;

                    // Only the Ex price and quantity fields are filled for replenishment, which
                    // keeps them apart from the booked quantities set at acceptance.
                    newDetail.PurchasePriceEx = shortItem.Price;
                    newDetail.PurchaseQuantityEx = shortItem.ReplenishQuantityEx;

                    outboundOrder.OutboundOrderDetailsList.Add(newDetail);

                    itemDetails = newDetail;
                }
                else
                {
                    var findOrderMap = itemDetails.OutboundAndOriginalOrderMapList.Find(item =>
                        item.IsFromShortItem
                        && item.OriginalOrderNo == shortItem.OrderNo
                        && item.PartNo == shortItem.PartNo
                        && item.Purchaser == shortItem.Purchaser);
                    if (null != findOrderMap)
                    {
                        strMsg.AppendFormat("配件({0}[{1}]) 已经进行了一次补货，不能再次补货，请检查", shortItem.PartName, shortItem.PartNo);
                        strMsg.AppendLine();
                        // Skipping here means no map is added, so the refused quantity never
                        // reaches the order.
                        continue;
                    }
                    else
                    {
                        // The message reports the quantity before the addition. For example, 10
                        // already ordered and 3 replenished are shown as 10 and 3, and the detail
                        // then holds 13.
                        strMsg.AppendFormat("配件({0}[{1}]) 本次已订购【{2}】{4}，本次补货【{3}】{4} ",
                                    shortItem.PartName, shortItem.PartNo, itemDetails.PurchaseQuantityEx, shortItem.ReplenishQuantityEx, shortItem.Unit);
                        strMsg.AppendLine();
                        itemDetails.PurchaseQuantityEx += shortItem.ReplenishQuantityEx;
                    }
                }

                PTOutboundAndOriginalOrderMap map = new PTOutboundAndOriginalOrderMap();
                map.OutboundOrderNo = outboundOrder.OutboundOrderNo;
                map.PartNo = shortItem.PartNo;
                map.OriginalOrderNo = shortItem.OrderNo;
                map.PurchaseQuantity = shortItem.ReplenishQuantityEx;
                map.IsFromShortItem = true;
                map.Purchaser = shortItem.Purchaser;

                itemDetails.OutboundAndOriginalOrderMapList.Add(map);
            }


            // 这里要保存失败信息 ！！！！
            outboundOrder.HasError = false;
            // ErrorDesc carries both refusal lines and informational lines. HasError is set to
            // false either way, so callers must read ErrorDesc to see whether a part was refused.
            if (strMsg.Length > 0)
            {
                outboundOrder.ErrorDesc = strMsg.ToString();
            }
            else
            {
                outboundOrder.ErrorDesc = string.Empty;
            }

            return outboundOrder;
        }

        /// <summary>
        /// Price validation runs only when the base checks passed. DoValidatePrice returns null
        /// when no check applies and an empty list when every line passes, and both count as
        /// success here. Any price messages mark the order as failed.
        /// </summary>
        protected override void ValidateFinishOutboundOrder(PTOutboundOrder outboundOrder, ref List<string> messages, ref bool failed)
        {
            base.ValidateFinishOutboundOrder(outboundOrder, ref messages, ref failed);
            // 检查价格策略。。。
            if (!failed)
            {
                List<string> messagesPrice = DoValidatePrice(outboundOrder);
                if (messagesPrice != null && messagesPrice.Count > 0)
                {
                    if (messages == null)
                    {
                        messages = messagesPrice;
                    }
                    else
                    {
                        messages.AddRange(messagesPrice);
                    }

                    failed = true;
                }
            }
        }

        /// <summary>
        /// The order of steps matters. CreateShortItems may add default maps to details, and the
        /// later steps read those details' maps. The short items changed by DoChangeShortItemStatus
        /// then drive the purchase-order detail updates. Every touched collection is returned
        /// together.
        /// </summary>
        protected override List<IPersistenceCollection> DoFinishOutboundOrderRelativeObject(PTOutboundOrder outboundOrder)
        {
            outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.WaitForReceive;
            List<IPersistenceCollection> returnCol = new List<IPersistenceCollection>();

            PersistenceCollection<PTShortItem> shortItems = CreateShortItems(outboundOrder);
            returnCol.Add(shortItems);

            //修改补货状态
            PersistenceCollection<PTShortItem> changeStatusShortItems = DoChangeShortItemStatus(outboundOrder);
            returnCol.Add(changeStatusShortItems);

            PersistenceCollection<PTPurchaseOrderDetails> details = DoFinishReplenishChangePurchaseOrder(changeStatusShortItems);
            returnCol.Add(details);

            //处理服务费
            var companyAccounts = new PersistenceCollection<OGCompanyAccountInfo>();
            companyAccounts.Retrieve(new QLCondition(SelectionTypes.Equal, "CompanyCode", outboundOrder.Customer));
            if (companyAccounts.Count > 0)
            {
                var companyAccount = companyAccounts[0];
                // The charge is the smaller of the balance and the outbound amount. For example,
                // balance 30 and amount 100 give a charge of 30 and leave 0; balance 200 and
                // amount 100 give 100 and leave 100. Only the first matching account is used.
                outboundOrder.ApplyServiceCharge = Math.Min(companyAccount.ServiceChargeBalance, outboundOrder.OutboundAmount);
                companyAccount.ServiceChargeBalance -= outboundOrder.ApplyServiceCharge;
                returnCol.Add(companyAccounts);
            }

            var relativePurchaseOrders = FindPurchaseOrder(outboundOrder);
            relativePurchaseOrders.ForEach(item =>
                {
                    item.PurchaseOrderStatus = PTPurchaseOrderStatus.WaitForReceive;
                });
            returnCol.Add(relativePurchaseOrders);
            return returnCol;
        }

        /// <summary>
        /// Advances existing short items that this outbound order replenished. Only delivered
        /// details and short-item maps count. Each short item is updated at most once per call:
        /// every still-unclaimed short item matching the map's order and part receives the map's
        /// delivered quantity, and once added to the result it is skipped by later maps.
        /// </summary>
        private PersistenceCollection<PTShortItem> DoChangeShortItemStatus(PTOutboundOrder outboundOrder)
        {
            PersistenceCollection<PTShortItem> shortItems = LoadShortItems(outboundOrder);

            PersistenceCollection<PTShortItem> orders = new PersistenceCollection<PTShortItem>();

            foreach (PTOutboundOrderDetails detail in outboundOrder.OutboundOrderDetailsList)
            {
                if (detail.ActualContentedQuantity <= 0)
                {
                    continue;
                }
                foreach (PTOutboundAndOriginalOrderMap map in detail.OutboundAndOriginalOrderMapList)
                {
                    if (!map.IsFromShortItem)
                    {
                        continue;
                    }
                    foreach (PTShortItem shortItem in shortItems)
                    {
                        if (!orders.Contains(shortItem)
                            && shortItem.OrderNo == map.OriginalOrderNo
                            && shortItem.PartNo == map.PartNo)
                        {
                            shortItem.TransitQuantity += map.ActualContentedQuantity;
                            // The finish status depends on whether ActualNonReplenishQuantityEx is
                            // zero once the transit quantity has been raised.
                            if (shortItem.ActualNonReplenishQuantityEx == 0)
                            {
                                shortItem.ShortItemStatus = PTShortItemStatus.ReorderFinish;
                            }
                            else
                            {
                                shortItem.ShortItemStatus = PTShortItemStatus.PartReorderFinished;
                            }

                            // 设置补货期间的最后一条补货订单号
                            if (shortItem.ReorderDate < outboundOrder.OutboundDate)
                            {
                                shortItem.ReplenishOutboundOrderNo = outboundOrder.OutboundOrderNo;
                                shortItem.ReorderDate = outboundOrder.OutboundDate;
                                shortItem.ReorderMan = outboundOrder.BookingClerk;
                            }

                            orders.Add(shortItem);
                        }
                    }
                }
            }

            return orders;
        }

        /// <summary>
        /// Gathers distinct order numbers and part numbers from short-item maps on delivered
        /// details. It loads short items still in Waitorder or PartReorderFinished that match both
        /// lists. The two IN conditions are independent, so an order paired with another order's
        /// part can also be returned, which is why DoChangeShortItemStatus matches order and part
        /// as a pair.
        /// </summary>
        private static PersistenceCollection<PTShortItem> LoadShortItems(PTOutboundOrder outboundOrder)
        {
            PersistenceCollection<PTShortItem> shortItems;
            {
                List<string> orderList = new List<string>();
                List<string> partNoList = new List<string>();

                outboundOrder.OutboundOrderDetailsList.ForEach(item =>
                {
                    if (item.ActualContentedQuantity > 0)
                    {
                        item.OutboundAndOriginalOrderMapList.ForEach(itemMap =>
                        {
                            if (itemMap.IsFromShortItem)
                            {
                                if (!orderList.Contains(itemMap.OriginalOrderNo))
                                {
                                    orderList.Add(itemMap.OriginalOrderNo);
                                }
                                if (!partNoList.Contains(itemMap.PartNo))
                                {
                                    partNoList.Add(itemMap.PartNo);
                                }
                            }
                        });
                    }
                });

                shortItems = new PersistenceCollection<PTShortItem>();

                // The part list is filled in the same step as the order list, so it is non-empty
                // whenever the order list is.
                if (orderList.Count > 0)
                {
                    shortItems.Retrieve(
                        new QLCondition(SelectionTypes.In, "OrderNo", orderList.ToArray()),
                        new QLCondition(SelectionTypes.In, "PartNo", partNoList.ToArray()),
                        new QLCondition(SelectionTypes.In, "ProcessStatus", new string[]{PTShortItemStatus.Waitorder.ToString(),
                                                                                            PTShortItemStatus.PartReorderFinished.ToString()}));
                }
            }
            return shortItems;
        }

        /// <summary>
        /// Creates a new Waitorder short item for each non-short-item map whose delivered quantity
        /// is below its purchased quantity, on details that report a shortage. For example, 10
        /// purchased, 7 delivered and price 5 give a shortage of 3 and an amount of 15.
        /// </summary>
        private static PersistenceCollection<PTShortItem> CreateShortItems(PTOutboundOrder outboundOrder)
        {
            PersistenceCollection<PTShortItem> shortItems = new PersistenceCollection<PTShortItem>();

            Dictionary<string, PTPurchaseOrder> dictMapOrder = new Dictionary<string, PTPurchaseOrder>();

            foreach (PTOutboundOrderDetails detail in outboundOrder.OutboundOrderDetailsList)
            {
                if (detail.ShortItemQuantity <= 0)
                {
                    continue;
                }
                // A detail with no maps gets a default map pointing at the outbound order's own
                // number with the detail's full quantities. It is added to the detail's list so
                // this loop and later steps see it, while FindPurchaseOrder skips it.
                if (detail.OutboundAndOriginalOrderMapList.Count == 0)
                {
                    PTOutboundAndOriginalOrderMap defaultMap = new PTOutboundAndOriginalOrderMap();
                    defaultMap.OutboundOrderNo = outboundOrder.OutboundOrderNo;
                    defaultMap.PartNo = detail.PartNo;
                    defaultMap.OriginalOrderNo = outboundOrder.OutboundOrderNo;
                    defaultMap.PurchaseQuantity = detail.PurchaseQuantity;
                    defaultMap.ActualContentedQuantity = detail.ActualContentedQuantity;
                    defaultMap.IsFromShortItem = false;
                    detail.OutboundAndOriginalOrderMapList.Add(defaultMap);
                }

                foreach (PTOutboundAndOriginalOrderMap map in detail.OutboundAndOriginalOrderMapList)
                {
                    if (map.IsFromShortItem)
                    {
                        continue;
                    }
                    if (map.ActualContentedQuantity < map.PurchaseQuantity)
                    {
                        PTShortItem shortItem = new PTShortItem();
                        shortItem.OrderNo = map.OriginalOrderNo;
                        shortItem.OutboundOrderNo = map.OutboundOrderNo;
                        shortItem.PartNo = detail.PartNo;
                        shortItem.PartName = detail.PartName;
                        shortItem.TorlalioSpec = detail.TorlalioModels;
                        shortItem.Unit = detail.Unit;
                        shortItem.Price = detail.PurchasePrice;
                        shortItem.ShortItemQuantity = map.PurchaseQuantity - map.ActualContentedQuantity;
                        shortItem.Amount = shortItem.Price * shortItem.ShortItemQuantity;

                        shortItem.Vendor = outboundOrder.Vendor;
                        shortItem.VendorName = outboundOrder.VendorName;
                        shortItem.PickupWarehouse = outboundOrder.PickupWarehouse;
                        shortItem.PickupWarehouseName = outboundOrder.PickupWarehouseName;
                        shortItem.Customer = outboundOrder.Customer;
                        shortItem.CustomerName = outboundOrder.CustomerName;
                        shortItem.DeliveryWarehouse = outboundOrder.DeliveryWarehouse;
                        shortItem.DeliveryWarehouseName = outboundOrder.DeliveryWarehouseName;

                        // 更新购买者信息以及购买日期
                        // 构造Key
                        PTPurchaseOrder purchaseItem = null;
                        // Purchase orders are cached by number, so each is loaded once however
                        // many details refer to it.
                        if (dictMapOrder.ContainsKey(map.OriginalOrderNo))
                        {
                            purchaseItem = dictMapOrder[map.OriginalOrderNo];
                        }
                        else
                        {
                            purchaseItem = new PTPurchaseOrder();
                            purchaseItem.OrderNo = map.OriginalOrderNo;
                            purchaseItem.Retrieve();
                            dictMapOrder.Add(map.OriginalOrderNo, purchaseItem);
                        }

                        // When the loaded order has no purchaser or no purchase date, as can
                        // happen for a default map's own outbound number, the customer and the
                        // booking date are used instead.
                        if (string.IsNullOrEmpty(purchaseItem.Purchaser))
                        {
                            shortItem.Purchaser = outboundOrder.Customer;
                        }
                        else
                        {
                            shortItem.Purchaser = purchaseItem.Purchaser;
                        }

                        if (purchaseItem.PurchaseDate == DateTime.MinValue)
                        {
                            shortItem.PurchaseDate = outboundOrder.BookingDate;
                        }
                        else
                        {
                            shortItem.PurchaseDate = purchaseItem.PurchaseDate;
                        }

                        shortItem.ShortItemStatus = PTShortItemStatus.Waitorder;
                        shortItem.ConfirmDate = DateTime.Now;
                        shortItem.Confirmor = G2UserSession.Current.UserCode;

                        shortItems.Add(shortItem);
                    }
                }
            }
            return shortItems;
        }

        /// <summary>
        /// 重配单发运单完成后，开始处理采购订单的流程
        /// </summary>
        /// <param name="listShortItems"></param>
        private static PersistenceCollection<PTPurchaseOrderDetails> DoFinishReplenishChangePurchaseOrder(PersistenceCollection<PTShortItem> listShortItems)
        {
            // For each short item, the first purchase-order detail with the same order and part
            // moves the short item's quantity from shortage to transit. The shortage never goes
            // below zero. For example, shortage 5 and quantity 3 give transit +3 and shortage 2;
            // quantity 7 gives transit +7 and shortage 0.
            PersistenceCollection<PTPurchaseOrderDetails> listOrderDetails = new PersistenceCollection<PTPurchaseOrderDetails>();

            listShortItems.ForEach(item =>
            {
                // 找到采购订单，进行=更新
                PersistenceCollection<PTPurchaseOrderDetails> outListOrderDetails = new PersistenceCollection<PTPurchaseOrderDetails>();
                outListOrderDetails.Retrieve(new QLCondition(SelectionTypes.Equal, "OrderNo", item.OrderNo),
                    new QLCondition(SelectionTypes.Equal, "PartNo", item.PartNo));

                if (outListOrderDetails.Count > 0)
                {
                    PTPurchaseOrderDetails itemOrderDetail = outListOrderDetails[0];

                    itemOrderDetail.TransitQuantity += item.ShortItemQuantity;
                    itemOrderDetail.ShortItemQuantity -= item.ShortItemQuantity;

                    itemOrderDetail.ShortItemQuantity = Math.Max(0, itemOrderDetail.ShortItemQuantity);

                    listOrderDetails.Add(itemOrderDetail);
                }
            });

            return listOrderDetails;
        }

        /// <summary>
        /// Each inventory line's SalePrice set here is what DoConfirmSpecial and
        /// GetInventoryOutboundOrderTotalAmount later multiply by quantity.
        /// </summary>
        protected override void SetSalePrice(PTInventoryOutboundOrderDetails detail, PTInventory currentInventory)
        {
            // 正常企业发运单是按批发价出库的。。。
            detail.SalePrice = currentInventory.TradePrice;
        }

        protected override void CreateWarehouseEntrySpecial(PTWarehouseEntry newWarehouseEntry, PTOutboundOrder outboundOrder)
        {
            // 正常移库单的入库方式是 0， 特殊移库单的入库方式是 7； 企业发运单不应该与特殊移库单享用同一去调配库存模块。。。
            newWarehouseEntry.EntryType = PTWarehouseEntryType.Normal.ToString();
        }

        /// <summary>
        /// The entry line takes the outbound sale price as its purchase price and copies the retail
        /// price. Its amount is sale price times actual quantity, for example 4 at 12.5 giving 50.
        /// </summary>
        protected override void SetupEntryDetailsSpecial(PTInventoryOutboundOrderDetails itemOrderDetail, PTWarehouseEntryDetails newEntryDetail)
        {
            // 不作为汇总的金额使用，而是作为入库时用作销售的价格使用。。。
            newEntryDetail.PurchasePrice = itemOrderDetail.SalePrice;
            newEntryDetail.RetailPrice = itemOrderDetail.RetailPrice;
            
            newEntryDetail.PurphaseAmount = GetInventoryOutboundOrderTotalAmount(itemOrderDetail);
        }

        /// <summary>
        /// DoConfirmSpecial sets ActualQuantity to IssueQuantity, so after confirmation this equals
        /// the line's Total.
        /// </summary>
        protected override decimal GetInventoryOutboundOrderTotalAmount(PTInventoryOutboundOrderDetails itemOrderDetail)
        {
            return itemOrderDetail.SalePrice * itemOrderDetail.ActualQuantity;
        }


        /// <summary>
        /// Returns the purchase orders linked through acceptance maps, fetched with one IN query.
        /// It skips short-item maps, default maps whose original number is the outbound order's
        /// own, and numbers already seen. The return inside the lambda only moves to the next map.
        /// </summary>
        private PersistenceCollection<PTPurchaseOrder> FindPurchaseOrder(PTOutboundOrder outboundOrder)
        {
            List<string> listPurchaseOrderNo = new List<string>();
            outboundOrder.OutboundOrderDetailsList.ForEach(item =>
            {
                item.OutboundAndOriginalOrderMapList.ForEach(detailItem =>
                {
                    if (detailItem.IsFromShortItem || detailItem.OriginalOrderNo == outboundOrder.OutboundOrderNo
                        || listPurchaseOrderNo.Contains(detailItem.OriginalOrderNo))
                    {
                        return;
                    }
                    listPurchaseOrderNo.Add(detailItem.OriginalOrderNo);
                });
            });

            PersistenceCollection<PTPurchaseOrder> listPurchaseOrder = new PersistenceCollection<PTPurchaseOrder>();

            if (listPurchaseOrderNo.Count > 0)
            {
                listPurchaseOrder.Retrieve(new QLCondition(SelectionTypes.In, "OrderNo", listPurchaseOrderNo.ToArray()));
            }

            return listPurchaseOrder;
        }

        /// <summary>
        /// The stored procedure receives the order number and the current user code. A fresh copy
        /// of the order is then loaded by number and returned, so callers see whatever the
        /// procedure left in the database.
        /// </summary>
        public override PTOutboundOrder DoInvalid(string outbounderOrderNo)
        {
            // 作废单子
            Xdb.ExecuteNonQuery("SP_PT_OUTBOUND_ORDER_INVALID", 
                new object[]{outbounderOrderNo, G2UserSession.Current.UserCode});

            PTOutboundOrder retOutboundOrder = new PTOutboundOrder();
            retOutboundOrder.OutboundOrderNo = outbounderOrderNo;
            retOutboundOrder.Retrieve();

            return retOutboundOrder;
        }


        /// <summary>
        /// The order is saved first so the stored procedure validates the current lines. Each row
        /// of its first result table becomes one message with part number, name and sale price.
        /// Returns null when no check applies.
        /// </summary>
        public List<string> DoValidatePrice(PTOutboundOrder outboundOrder)
        {
            if (NeedValidatePrice(outboundOrder))
            {
                outboundOrder.SaveAll();

                DataSet ds = Xdb.ExecuteDataSet("SP_PT_OUTBOUND_PRICE_VALIDATE", new object[] { outboundOrder.OutboundOrderNo, G2UserSession.Current.UserCode });
                List<string> ret = new List<string>();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    ret.Add(string.Format("配件[{0},{1}] 不符合价格政策（销售价:{2})", row["PartNo"],row["PartName"],row["SalePrice"]));
                }

                return ret;
            }
            return null;
        }

        /// <summary>
        /// Returns true only when the global company code equals this literal and the ticket type
        /// is PromotionOutBound, Normal or IntegratedOrder. Every other company or ticket type
        /// skips price validation.
        /// </summary>
        protected bool NeedValidatePrice(PTOutboundOrder outboundOrder)
        {

            if (G2.Glob.GlobParamers.CompanyCode == "81000094")
            {
                if (outboundOrder.OutboundOrderTicketType == PTOutboundOrderTicketType.PromotionOutBound)
                {
                    return true;
                }
                else if (outboundOrder.OutboundOrderTicketType == PTOutboundOrderTicketType.Normal ||
                    outboundOrder.OutboundOrderTicketType == PTOutboundOrderTicketType.IntegratedOrder)
                {
                    return true;
                }
            } 
            return false;
        }
    }
}
