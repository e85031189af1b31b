/*
 * Handles outbound orders that send purchased goods back. Confirming only marks the order
 * Confirmed. Finishing runs the base delivery and, if that succeeds, creates a returned-type
 * warehouse entry from the order. In one transaction it saves that entry and deletes the outbound
 * order. The hooks overridden here set the entry type and the entry-detail prices and quantities,
 * skip the warehouse entry when the vendor is this company, and price lines at trade price.
 */
using System;
using System.Collections.Generic;
using PT.Common.Interface;
using PT.Entity;
using PT.Entity.Types;
using G2.Glob;
using ALLATRO.Persistence;
using G2.Transactions;

namespace PT.Service
{
    class OutboundOrder4ReturnedPurchaseService : OutboundOrderService, IOutboundOrder4ReturnedPurchaseService
    {
        /// <summary>
        /// Static, so one warehouse-entry service instance is shared by every instance of this
        /// class and every thread using it.
        /// </summary>
        private static IWarehouseEntryService warehouseEntryService = new WarehouseEntryService();

        /// <summary>
        /// Left empty: returned-purchase orders add no checks beyond the base validation.
        /// </summary>
        protected override void CustomValidate(PTOutboundOrder outboundOrder, List<string> errorMsgs)
        {
        }

        /// <summary>
        ///生成退货出库单之后，要更新库存数，冻结量需要释放
        /// </summary>
        public static PersistenceCollection<PTInventory> GetRelativeInventory(PTReturnedPurchaseForm returnedPurchase)
        {
            // Returned empty, never null, when no detail has an inventory ID.
            PersistenceCollection<PTInventory> inventorys = new PersistenceCollection<PTInventory>();
            List<string> invIDs = new List<string>();
            foreach (PTReturnedPurchaseDetails item in returnedPurchase.ReturnedPurchaseDetailsList)
            {
                // Zero IDs are skipped and duplicates collapsed. Example: details with IDs 7, 7,
                // 0, 9 give the list "7", "9" and a single IN query.
                if (item.InventoryID != 0 && !invIDs.Contains(item.InventoryID.ToString()))
                {
                    invIDs.Add(item.InventoryID.ToString());
                }
            }
            // The query is skipped entirely when no ID was collected, so an IN with an empty list
            // is never built.
            if (invIDs.Count > 0)
            {
                QLCondition condition = new QLCondition(SelectionTypes.In, "InventoryID", invIDs.ToArray());
                inventorys.Retrieve(condition);
            }
            return inventorys;
        }

        /// <summary>
        /// 立刻发货
        /// </summary>
        /// <param name="outboundOrder">出库单</param>
        /// <returns></returns>
        public override PTOutboundOrder DoComfirm(PTOutboundOrder outboundOrder)
        {
            // Does not call the base confirm; only the status changes, and the same object is
            // returned.
            DoConfirmSpecial(outboundOrder);
            return outboundOrder;
        }

        protected override void DoConfirmSpecial(PTOutboundOrder outboundOrder)
        {
            outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.Confirmed;
        }

        public override PTWarehouseEntry ConvertPTOutboundOrder2WarehouseEntry(PTOutboundOrder outboundOrder)
        {
            PTWarehouseEntry entry = base.ConvertPTOutboundOrder2WarehouseEntry(outboundOrder);
            // The returned entry keeps a link to the document this outbound order refers to, via
            // ReferNo.
            entry.OriginalOrderNo = outboundOrder.ReferNo;
            return entry;
        }

        public override PTOutboundOrder DoFinishOutboundOrder(PTOutboundOrder outboundOrder, ref List<string> messages, ref bool failed)
        {
            //调度基类发货
            base.DoFinishOutboundOrder(outboundOrder, ref messages, ref failed);
            // The base run reports failure through the ref flag; the returned-entry step runs only
            // when it stayed false.
            if (!failed)
            {
                //转为退货入库
                ConvertEntity converter = new ConvertEntity();
                PTWarehouseEntry warehouseEntry = converter.CreateReturnedWarehouseEntry(outboundOrder);
                // Saving the new entry and deleting the outbound order share one transaction, so
                // either both happen or neither does.
                using (TransactionContext context = TransactionContextFactory.GetContext(TransactionAffinity.Required))
                {
                    try
                    {
                        context.Enter();
                        warehouseEntryService.SaveAll(warehouseEntry);
                        //退货出库单删除
                        outboundOrder.DeleteAll();
                        context.VoteCommit();
                    }
                    catch (Exception ex)
                    {
                        // The rollback vote comes before the wrapped exception is thrown, so the
                        // caller sees the error with the original as inner exception.
                        context.VoteRollback();
                        throw new Exception("创建退货出库单时出错，请重试！", ex);
                    }
                }
                // The in-memory order is returned even though its stored record was just deleted.
                // Null is returned when the base run failed.
                return outboundOrder;
            }
            return null;
        }

        protected override PTWarehouseEntry CreateWarehouseEntry(PTOutboundOrder outboundOrder)
        {
            //调度出库单与退货方属地一致时不用出入库了
            if (outboundOrder.Vendor == GlobParamers.CompanyCode)
                return null;
            // Null is returned when the vendor equals this company's code, so no warehouse entry
            // is made for a same-company return.
            return base.CreateWarehouseEntry(outboundOrder);
        }

        protected override List<IPersistenceCollection> DoFinishOutboundOrderRelativeObject(PTOutboundOrder outboundOrder)
        {
            //出库单出库完成
            outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.Delivered;
            // Null means there are no related collections to save alongside the order.
            return null;
        }

        protected override void CreateWarehouseEntrySpecial(PTWarehouseEntry newWarehouseEntry, PTOutboundOrder outboundOrder)
        {
            newWarehouseEntry.EntryType = PTWarehouseEntryType.Returned.ToString();
        }

        protected override void SetupEntryDetailsSpecial(PTInventoryOutboundOrderDetails itemOrderDetail, PTWarehouseEntryDetails newEntryDetail)
        {
            // Issued and actual quantity both take the shipped actual quantity, and purchase price
            // is zeroed.
            newEntryDetail.IssueQuantity = itemOrderDetail.ActualQuantity;
            newEntryDetail.ActualQuantity = itemOrderDetail.ActualQuantity;
            newEntryDetail.PurchasePrice = 0;

            //因为退货是本级中心服务商调度的，所以退货入库单上的采购价是本级的采购价，否则上级服务商采购价会写入本级退货的采购价，导致错误
            newEntryDetail.TradePrice = itemOrderDetail.PurchasePrice;
            newEntryDetail.RetailPrice = itemOrderDetail.RetailPrice;
            // Amount is purchase price times actual quantity, for example 12.5 × 4 = 50.
            newEntryDetail.PurphaseAmount = GetInventoryOutboundOrderTotalAmount(itemOrderDetail);
        }

        protected override Decimal GetInventoryOutboundOrderTotalAmount(PTInventoryOutboundOrderDetails itemOrderDetail)
        {
            return itemOrderDetail.PurchasePrice*itemOrderDetail.ActualQuantity;
        }

        protected override void SetSalePrice(PTInventoryOutboundOrderDetails detail, PTInventory currentInventory)
        {
            //退货价格采购价格取批发价
            detail.SalePrice = currentInventory.TradePrice;
        }

    }
}
