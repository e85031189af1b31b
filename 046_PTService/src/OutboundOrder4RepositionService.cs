/*
 * Specializes the outbound order workflow for transfer orders by overriding the base service's
 * hooks. Validation, confirmation, acceptance and finishing each set fields or status on the
 * order. The warehouse-entry hooks build the receiving entry so the goods enter at their purchase
 * price.
 */
using System.Collections.Generic;

using ALLATRO.Persistence;
using G2.Transactions;
using G2.XDB;

using PT.Entity;
using PT.Entity.Types;
using PT.Common.Interface;

namespace PT.Service
{
    public class OutboundOrder4RepositionService : OutboundOrderService,IOutboundOrder4RepositionService
    {
        #region Validation

        /// <summary>
        /// Problems are appended to errorMsgs rather than thrown. The messages say a transfer's
        /// supplier and customer must be the same company, and its pickup and delivery warehouses
        /// must differ.
        /// </summary>
        protected override void CustomValidate(PTOutboundOrder outboundOrder, List<string> errorMsgs)
        {
            if (outboundOrder.Vendor != outboundOrder.Customer)
            {
                errorMsgs.Add("调拨单的【供应商】和【客户】必须是同一家公司");
            }

            if (outboundOrder.PickupWarehouse == outboundOrder.DeliveryWarehouse)
            {
                errorMsgs.Add("调拨单的【提货仓库】和【送达仓库】不能为同一仓库");
            }
        }

        #endregion

        #region Confirm

        protected override void DoConfirmSpecial(PTOutboundOrder outboundOrder)
        {
            // Confirming treats the order as fully met: each line's fulfilled quantity becomes its
            // purchased quantity, and each inventory detail's ActualQuantityEx becomes its issued
            // quantity.
            outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.DeliveryReady;
            foreach (PTOutboundOrderDetails orderDetails in outboundOrder.OutboundOrderDetailsList)
            {
                orderDetails.ActualContentedQuantity = orderDetails.PurchaseQuantity;
                foreach (PTInventoryOutboundOrderDetails orderInventoryDetail in orderDetails.InventoryOutboundOrderDetailsList)
                {
                    orderInventoryDetail.ActualQuantityEx = orderInventoryDetail.IssueQuantity;
                }
            }
        }
        #endregion

        #region Accept

        public override PTOutboundOrder DoAcceptChange(PTOutboundOrder outbounderOrder)
        {
            // AcceptChange runs first; the status is then forced to DeliveryReady before SaveAll
            // persists the order.
            outbounderOrder.AcceptChange();
            outbounderOrder.OutboundOrderStatus = PTOutboundOrderStatus.DeliveryReady;
            SaveAll(outbounderOrder);
            return outbounderOrder;
        }

        #endregion

        /// <summary>
        /// Do other operation when finish
        /// </summary>
        protected override List<IPersistenceCollection> DoFinishOutboundOrderRelativeObject(PTOutboundOrder outboundOrder)
        {
            // Only the status changes, and returning null hands the base class no related
            // collections.
            outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.IStockShipped;
            return null;
        }

        #region SetupWarehouseEntry

        protected override void CreateWarehouseEntrySpecial(PTWarehouseEntry newWarehouseEntry, PTOutboundOrder outboundOrder)
        {
            newWarehouseEntry.EntryType = PTWarehouseEntryType.PurchaseEntry.ToString();
        }

        protected override void SetupEntryDetailsSpecial(PTInventoryOutboundOrderDetails itemOrderDetail, PTWarehouseEntryDetails newEntryDetail)
        {
            // Issued and actual quantities both take the outbound actual quantity, and Slot and
            // ReferSlot both keep the outbound slot.
            newEntryDetail.IssueQuantity = itemOrderDetail.ActualQuantity;
            newEntryDetail.ActualQuantity = itemOrderDetail.ActualQuantity;
            newEntryDetail.PurchasePrice = itemOrderDetail.PurchasePrice;
            newEntryDetail.TradePrice = itemOrderDetail.TradePrice;
            newEntryDetail.RetailPrice = itemOrderDetail.RetailPrice;
            newEntryDetail.PurphaseAmount = GetInventoryOutboundOrderTotalAmount(itemOrderDetail);
            newEntryDetail.ReferSlot = itemOrderDetail.Slot;
            newEntryDetail.Slot = itemOrderDetail.Slot; 
        }

        protected override decimal GetInventoryOutboundOrderTotalAmount(PTInventoryOutboundOrderDetails itemOrderDetail)
        {
            // Purchase price times actual quantity, e.g. 12.50 × 4 = 50.00, with the quantity cast
            // to decimal before multiplying.
            return itemOrderDetail.PurchasePrice * (decimal)itemOrderDetail.ActualQuantity;
        }
        #endregion

        #region Create Entry

        protected override void SetSalePrice(PTInventoryOutboundOrderDetails detail, PTInventory currentInventory)
        {
            // A transfer's sale price is the inventory's purchase price, so no margin is added.
            detail.SalePrice = currentInventory.PurchasePrice;
        }

        #endregion

    }
}
