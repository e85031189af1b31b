/*
 * Builds new warehouse entries and outbound orders from existing outbound orders, warehouse
 * entries and returned purchase forms, for goods that are being returned. Each conversion copies
 * the header and swaps each vendor-side field with its customer-side partner: Vendor with Customer
 * and PickupWarehouse with DeliveryWarehouse, names included. The party that shipped the goods
 * thus becomes the party that receives them. Detail lines are either merged by part number and
 * price or copied one by one. Several conversions then negate the line quantities and rebuild the
 * header totals from the lines. None of the methods shown save the document they return.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using PT.Common.Interface;
using PT.Entity;
using PT.Entity.Types;
using G2.Serial;

namespace PT.Service
{
    public class ConvertEntity
    {
        /// <summary>
        /// Static, so every instance shares it; only CreateVendorWarehouseEntry uses it, to look up
        /// part definitions.
        /// </summary>
        private static IPartDefineService partDefineService = new PartDefineService();

        #region 出库单转为入库单

        /// <summary>
        /// 单位出库单转为退货入库单。仅包括“单位”。
        /// </summary>
        public virtual PTWarehouseEntry CreateReturnedWarehouseEntry(PTOutboundOrder outboundOrder)
        {
            // Only outbound orders of ticket type 单位 are accepted; any other type throws
            // ApplicationException before anything is built.
            if (outboundOrder.OutboundOrderTicketType != PTOutboundOrderTicketType.单位)
            {
                throw new ApplicationException(string.Format("出库单不是【{0}】不能转换成【{1}】",
                                                             PTOutboundOrderTicketType.单位.ToString(),
                                                             PTWarehouseEntryType.退货入库.ToString()));
            }

            PTWarehouseEntry newWarehouseEntry = new PTWarehouseEntry();
            newWarehouseEntry.EntryType = PTWarehouseEntryType.退货入库.ToString();
            // The outbound order's Remarks field is used as the original order number of the new
            // entry.
            newWarehouseEntry.OriginalOrderNo = outboundOrder.Remarks;

            // The outbound order's customer becomes the entry's vendor, and its pickup warehouse
            // becomes the entry's delivery warehouse; the next block maps the other way round.
            newWarehouseEntry.Vendor = outboundOrder.Customer;
            newWarehouseEntry.VendorName = outboundOrder.CustomerName;
            newWarehouseEntry.DeliveryWarehouse = outboundOrder.PickupWarehouse;
            newWarehouseEntry.DeliveryWarehouseName = outboundOrder.PickupWarehouseName;


            newWarehouseEntry.Customer = outboundOrder.Vendor;
            newWarehouseEntry.CustomerName = outboundOrder.VendorName;
            newWarehouseEntry.PickupWarehouse = outboundOrder.DeliveryWarehouse;
            newWarehouseEntry.PickupWarehouseName = outboundOrder.DeliveryWarehouseName;

            // PrincipalGroupCode is the entry's Customer, which is the outbound order's Vendor
            // after the swap.
            newWarehouseEntry.PrincipalGroupCode = newWarehouseEntry.Customer;
            newWarehouseEntry.IssueDate = outboundOrder.BookingDate;
            newWarehouseEntry.ArrivalDate = outboundOrder.OutboundDate;
            newWarehouseEntry.WarehouseEntryStatus = PTWarehouseEntryStatus.未审批;
            // These two header values are only provisional: SubversionWarehouseEntryQuantity
            // zeroes them and rebuilds them from the detail lines at the end.
            newWarehouseEntry.ActualQuantity = outboundOrder.OutboundQuantity;
            newWarehouseEntry.EntryTotalAmount = outboundOrder.OutboundAmount;


            // Outbound inventory lines are merged into one entry line when the PartNo matches and
            // the outbound SalePrice equals the PurchasePrice of a line already added. For
            // example, two lines for the same part at price 5 with quantities 2 and 3 give one
            // entry line with IssueQuantity 5 before negation. A new line receives the price
            // through PurchasePriceEx.
            foreach (PTInventoryOutboundOrderDetails itemOutboundInventoryDetail in outboundOrder.InventoryOutboundOrderDetailsList)
            {
                PTWarehouseEntryDetails itemEntryDetail =
                    newWarehouseEntry.WarehouseEntryDetailsList.Find(
                        delegate(PTWarehouseEntryDetails _itemDetail)
                        {
                            return itemOutboundInventoryDetail.PartNo == _itemDetail.PartNo &&
                            itemOutboundInventoryDetail.SalePrice == _itemDetail.PurchasePrice;
                        });

                if (itemEntryDetail == null)
                {
                    itemEntryDetail = new PTWarehouseEntryDetails();

                    itemEntryDetail.PartNo = itemOutboundInventoryDetail.PartNo;
                    itemEntryDetail.PartName = itemOutboundInventoryDetail.PartName;
                    itemEntryDetail.Unit = itemOutboundInventoryDetail.Unit;

                    itemEntryDetail.TorlalioModels = itemOutboundInventoryDetail.TorlalioModels;
                    // WarehouseCode is the outbound order's DeliveryWarehouse, which is the new
                    // entry's PickupWarehouse.
                    itemEntryDetail.WarehouseCode = outboundOrder.DeliveryWarehouse;
                    itemEntryDetail.IssueQuantity = itemOutboundInventoryDetail.ActualQuantity;

                    itemEntryDetail.ActualQuantityEx = itemOutboundInventoryDetail.ActualQuantity;
                    // Only the date part of PriceDate is kept; the time of day is dropped.
                    itemEntryDetail.PriceDate = itemOutboundInventoryDetail.PriceDate.Date;
                    itemEntryDetail.BatchNo = itemOutboundInventoryDetail.BatchNo;
                    itemEntryDetail.PurchasePriceEx = itemOutboundInventoryDetail.SalePrice;
                    itemEntryDetail.RetailPrice = itemOutboundInventoryDetail.RetailPrice;

                    newWarehouseEntry.WarehouseEntryDetailsList.Add(itemEntryDetail);
                }
                else
                {
                    itemEntryDetail.IssueQuantity = itemEntryDetail.IssueQuantity + itemOutboundInventoryDetail.ActualQuantity;
                    // On a merge, ActualQuantityEx is reset to the running IssueQuantity, so the
                    // two stay equal for every merged line.
                    itemEntryDetail.ActualQuantityEx = itemEntryDetail.IssueQuantity;
                }
            }

            PersistenceEntity.InitReviseInfo(newWarehouseEntry);
            // Runs after InitReviseInfo and after all lines are merged, so each line is negated
            // exactly once and the totals cover the finished list.
            SubversionWarehouseEntryQuantity(newWarehouseEntry);

            return newWarehouseEntry;
        }

        /// <summary>
        /// Turns a freshly built entry into a return. It negates IssueQuantity and ActualQuantityEx
        /// on each line, then rebuilds the header ActualQuantity as the sum of the negated
        /// ActualQuantityEx values and EntryTotalAmount as the sum of PurphaseAmount. For example,
        /// lines of 5 and 2 give a header quantity of -7. Calling it a second time flips the line
        /// signs back, so each entry must pass through it only once. PurphaseAmount is read after
        /// the negation.
        /// </summary>
        private static void SubversionWarehouseEntryQuantity(PTWarehouseEntry newWarehouseEntry)
        {
            newWarehouseEntry.ActualQuantity = 0;
            newWarehouseEntry.EntryTotalAmount = 0;
            foreach (PTWarehouseEntryDetails itemEntryDetail in newWarehouseEntry.WarehouseEntryDetailsList)
            {
                itemEntryDetail.IssueQuantity = -itemEntryDetail.IssueQuantity;
                itemEntryDetail.ActualQuantityEx = -itemEntryDetail.ActualQuantityEx;
                newWarehouseEntry.ActualQuantity = newWarehouseEntry.ActualQuantity + itemEntryDetail.ActualQuantityEx;
                newWarehouseEntry.EntryTotalAmount = newWarehouseEntry.EntryTotalAmount + itemEntryDetail.PurphaseAmount;
            }
        }

        #endregion

        #region 厂家入库单转为退货厂家入库单

        /// <summary>
        /// 厂家入库单转为退货厂家入库单
        /// </summary>
        public virtual PTWarehouseEntry CreateReturnedWarehouseEntry(PTWarehouseEntry vendorWarehouseEntry)
        {
            // The clone becomes the new document; WarehouseEntryNo is cleared so the copy does not
            // carry the source entry's number.
            PTWarehouseEntry newWarehouseEntry = (PTWarehouseEntry)vendorWarehouseEntry.CloneAsNew();
            newWarehouseEntry.WarehouseEntryNo = null;

            // Swaps the four vendor/customer and pickup/delivery pairs on the clone by attribute
            // name.
            SubversionVendorAndCustomer(newWarehouseEntry);

            newWarehouseEntry.WarehouseEntryStatus = PTWarehouseEntryStatus.未审批;
            // The source's Vendor is, after the swap, the new entry's Customer.
            newWarehouseEntry.PrincipalGroupCode = vendorWarehouseEntry.Vendor;

            // The detail lines are cloned one by one into a fresh collection instead of reusing
            // the list that came with the cloned header. Lines are not merged. Each copy takes the
            // source's guaranteed price as its purchase price and has its trade and guaranteed
            // prices set to 0.
            PersistenceCollection<PTWarehouseEntryDetails> entryDetailsList =
                new PersistenceCollection<PTWarehouseEntryDetails>();

            foreach (PTWarehouseEntryDetails itemEntryDetail in vendorWarehouseEntry.WarehouseEntryDetailsList)
            {
                PTWarehouseEntryDetails details = (PTWarehouseEntryDetails)itemEntryDetail.CloneAsNew();
                details.PurchasePriceEx = details.GuaranteedPrice;
                details.TradePrice = 0;
                details.GuaranteedPrice = 0;                
                entryDetailsList.Add(details);
            }
            newWarehouseEntry.WarehouseEntryDetailsList = entryDetailsList;

            // The new entry gets an empty exception collection, so no exception records are
            // carried over from the source.
            PersistenceCollection<PTWarehouseEntryException> entryExceptionList =
                new PersistenceCollection<PTWarehouseEntryException>();

            newWarehouseEntry.WarehouseEntryExceptionList = entryExceptionList;

            // Negates the cloned quantities and recomputes the header quantity and amount from the
            // lines, as in the outbound-order conversion.
            SubversionWarehouseEntryQuantity(newWarehouseEntry);

            return newWarehouseEntry;
        }

        /// <summary>
        /// Works on any PersistenceEntity through attribute names. The four vendor-side values are
        /// read into locals first because they are overwritten before being written to the customer
        /// side. Applying it twice restores the original values.
        /// </summary>
        public void SubversionVendorAndCustomer(PersistenceEntity entity)
        {
            object Vendor = entity.GetAttributeValue("Vendor");
            object VendorName = entity.GetAttributeValue("VendorName");
            object PickupWarehouse = entity.GetAttributeValue("PickupWarehouse");
            object PickupWarehouseName = entity.GetAttributeValue("PickupWarehouseName");

            entity.SetAttributeValue("Vendor", entity.GetAttributeValue("Customer"));
            entity.SetAttributeValue("VendorName", entity.GetAttributeValue("CustomerName"));
            entity.SetAttributeValue("PickupWarehouse", entity.GetAttributeValue("DeliveryWarehouse"));
            entity.SetAttributeValue("PickupWarehouseName", entity.GetAttributeValue("DeliveryWarehouseName"));

            entity.SetAttributeValue("Customer", Vendor);
            entity.SetAttributeValue("CustomerName", VendorName);
            entity.SetAttributeValue("DeliveryWarehouse", PickupWarehouse);
            entity.SetAttributeValue("DeliveryWarehouseName", PickupWarehouseName);
        }

        #endregion

        #region 退货采购单转厂家入库单

        /// <summary>
        /// Builds a 退货入库 entry in status 待入库 from a returned purchase form. Unlike the other entry
        /// conversions, quantities stay positive and the header totals come from the form instead
        /// of being summed from the lines.
        /// </summary>
        public virtual PTWarehouseEntry CreateVendorWarehouseEntry(PTReturnedPurchaseForm returnedForm)
        {
            PTWarehouseEntry newWarehouseEntry = new PTWarehouseEntry();
            // OriginalOrderNo links the entry back to the returned purchase form's number.
            newWarehouseEntry.OriginalOrderNo = returnedForm.ReturnedPurchaseFormNo;

            newWarehouseEntry.Customer = returnedForm.Vendor;
            newWarehouseEntry.CustomerName = returnedForm.VendorName;
            newWarehouseEntry.DeliveryWarehouse = returnedForm.PickupWarehouse;
            newWarehouseEntry.DeliveryWarehouseName = returnedForm.PickupWarehouseName;


            newWarehouseEntry.Vendor = returnedForm.Customer;
            newWarehouseEntry.VendorName = returnedForm.CustomerName;
            newWarehouseEntry.PickupWarehouse = returnedForm.DeliveryWarehouse;
            newWarehouseEntry.PickupWarehouseName = returnedForm.DeliveryWarehouseName;

            newWarehouseEntry.WarehouseEntryType = PTWarehouseEntryType.退货入库;
            newWarehouseEntry.IsReducedPurchase = false;

            newWarehouseEntry.IssueDate = returnedForm.ReturnedDate;
            // ArrivalDate is the time of conversion, not a date taken from the form.
            newWarehouseEntry.ArrivalDate = DateTime.Now;
            newWarehouseEntry.WarehouseEntryStatus = PTWarehouseEntryStatus.待入库;
            newWarehouseEntry.PrincipalGroupCode = newWarehouseEntry.Customer;
            newWarehouseEntry.ActualQuantity = returnedForm.ReturnQuantity;
            newWarehouseEntry.EntryTotalAmount = returnedForm.ApprovalReturnAmount;


            // Return lines merge when the PartNo matches and ApprovalReturnPrice equals the
            // PurchasePrice of a line already added. New lines set PurchasePriceEx to 0 and carry
            // the approved price in TradePrice and GuaranteedPrice.
            foreach (PTReturnedPurchaseDetails itemReturnPurchaseDetail in returnedForm.ReturnedPurchaseDetailsList)
            {
                PTWarehouseEntryDetails itemEntryDetail =
                    newWarehouseEntry.WarehouseEntryDetailsList.Find(
                        delegate(PTWarehouseEntryDetails _itemDetail)
                        {
                            return itemReturnPurchaseDetail.PartNo == _itemDetail.PartNo &&
                            itemReturnPurchaseDetail.ApprovalReturnPrice == _itemDetail.PurchasePrice;
                        });

                if (itemEntryDetail == null)
                {
                    itemEntryDetail = new PTWarehouseEntryDetails();

                    itemEntryDetail.PartNo = itemReturnPurchaseDetail.PartNo;
                    itemEntryDetail.PartName = itemReturnPurchaseDetail.PartName;
                    itemEntryDetail.Unit = itemReturnPurchaseDetail.Unit;
                    // WarehouseCode is the form's DeliveryWarehouse, which is the entry's
                    // PickupWarehouse after the swap.
                    itemEntryDetail.WarehouseCode = returnedForm.DeliveryWarehouse;
                    // Every line uses the form's ReturnedDate as its price date.
                    itemEntryDetail.PriceDate = returnedForm.ReturnedDate;

                    itemEntryDetail.IssueQuantity = itemReturnPurchaseDetail.ReturnQuantity;
                    itemEntryDetail.ActualQuantityEx = itemReturnPurchaseDetail.ReturnQuantity;

                    // The line is added to the list first and then filled in place, so the part
                    // lookup below changes the line already in the list.
                    newWarehouseEntry.WarehouseEntryDetailsList.Add(itemEntryDetail);

                    //往采购退货明细中添加车型、配件售价等信息

                    PartDefineCondition condition = new PartDefineCondition();
                    // The lookup uses the part number and the entry's Customer, which is the
                    // form's Vendor, as the controlling company.
                    condition.PartNo = itemEntryDetail.PartNo;
                    condition.ControlCompany = newWarehouseEntry.Customer;

                    // One service query is made for each new line; merged lines don't query again.
                    QueryResult<PersistenceCollection<PTPartDefineView>> resultView = partDefineService.GetPartDefineViewList(condition);

                    // Only the first match is used; with no match, series, models, retail price
                    // and MFGGuaranteedPrice stay unset on the line.
                    if (resultView.ResultObject.Count > 0)
                    {
                        var objPartDefineView = resultView.ResultObject[0];

                        itemEntryDetail.TorlalioSeries = objPartDefineView.TorlalioSeries;
                        itemEntryDetail.TorlalioModels = objPartDefineView.TorlalioSpec;
                        itemEntryDetail.RetailPrice = objPartDefineView.RetailPrice;
                        itemEntryDetail.MFGGuaranteedPrice = objPartDefineView.MFGGuaranteedPrice;
                    }
                    //End 往采购退货明细中添加车型、配件售价等信息

                    itemEntryDetail.PurchasePriceEx = 0;
                    // The approved return price becomes both the trade and the guaranteed price.
                    itemEntryDetail.TradePrice = itemReturnPurchaseDetail.ApprovalReturnPrice;
                    itemEntryDetail.GuaranteedPrice = itemReturnPurchaseDetail.ApprovalReturnPrice;
                }
                else
                {
                    // A merged line adds this return line's ReturnQuantity to its total, and
                    // ActualQuantityEx follows it.
                    itemEntryDetail.IssueQuantity = itemEntryDetail.IssueQuantity + itemReturnPurchaseDetail.ReturnQuantity;
                    itemEntryDetail.ActualQuantityEx = itemEntryDetail.IssueQuantity;
                }
            }

            PersistenceEntity.InitReviseInfo(newWarehouseEntry);

            return newWarehouseEntry;
        }

        #endregion
        #region 退货采购单转厂家出库单
        /// <summary>
        /// 退货采购单转厂家出库单
        /// </summary>
        public virtual PTOutboundOrder CreateOutboundOrder(PTReturnedPurchaseForm returnedPurchase)
        {
            // Builds a 退货出库 outbound order of ticket type 单位 in status 未出库 from a returned
            // purchase form. Vendor and customer sides are crossed over from the form.
            PTOutboundOrder outboundOrder = new PTOutboundOrder();

            outboundOrder.Vendor = returnedPurchase.Customer;
            outboundOrder.VendorName = returnedPurchase.CustomerName;
            outboundOrder.DeliveryWarehouse = returnedPurchase.PickupWarehouse;
            outboundOrder.DeliveryWarehouseName = returnedPurchase.PickupWarehouseName;

            outboundOrder.Customer = returnedPurchase.Vendor;
            outboundOrder.CustomerName = returnedPurchase.VendorName;
            outboundOrder.PickupWarehouse = returnedPurchase.DeliveryWarehouse;
            outboundOrder.PickupWarehouseName = returnedPurchase.DeliveryWarehouseName;

            // The booking and outbound dates are both the time of conversion.
            outboundOrder.BookingDate = DateTime.Now;
            outboundOrder.OutboundDate = DateTime.Now;

            outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.未出库;
            outboundOrder.OutboundOrderTicketType = PTOutboundOrderTicketType.单位;
            outboundOrder.OutboundOrderType = PTOutboundOrderType.退货出库;
            outboundOrder.Remarks = returnedPurchase.Remarks;

            // The form's Customer is the new order's Vendor after the crossover.
            outboundOrder.PrincipalGroupCode = returnedPurchase.Customer;

            outboundOrder.Remarks = returnedPurchase.ReturnedPurchaseFormNo;

            List<PTInventoryOutboundOrderDetails> inventoryDetailsList = new List<PTInventoryOutboundOrderDetails>();

            foreach (var item in returnedPurchase.ReturnedPurchaseDetailsList)
            {
                // Only lines marked IsAgreeReturn are converted; if none are, the inventory list
                // stays empty.
                if (item.IsAgreeReturn)
                {
                    inventoryDetailsList.Add(CreateInventoryOutboundOrderDetail(item));
                }
            }

            // The loop below walks OutboundOrderDetailsList and each line's inventory details as
            // populated by this call.
            outboundOrder.AppendInventoryDetails(inventoryDetailsList);

            foreach (PTOutboundOrderDetails orderDetails in outboundOrder.OutboundOrderDetailsList)
            {
                // Quantities stay positive here. Each order line's contented quantity is its
                // PurchaseQuantity, and each inventory line's actual quantity is its issue
                // quantity.
                orderDetails.ActualContentedQuantityEx = orderDetails.PurchaseQuantity;
                foreach (PTInventoryOutboundOrderDetails inventoryDetails in orderDetails.InventoryOutboundOrderDetailsList)
                {
                    inventoryDetails.ActualQuantityEx = inventoryDetails.IssueQuantity;
                }
            }

            // Remarks is set to the form number again after the details are appended; that is the
            // value the returned order carries.
            outboundOrder.Remarks = returnedPurchase.ReturnedPurchaseFormNo;

            return outboundOrder;
        }

        /// <summary>
        /// Maps one return line to an inventory outbound line. The Ex-suffixed return quantity
        /// fills both the issue and the actual quantity. The Ex-suffixed approved price fills the
        /// purchase, trade and sale prices. InventoryID and BatchNo point the line at a specific
        /// stock record, and PriceDate is the time of the call.
        /// </summary>
        public PTInventoryOutboundOrderDetails CreateInventoryOutboundOrderDetail(PTReturnedPurchaseDetails returnedDetail)
        {
            return new PTInventoryOutboundOrderDetails()
            {
                PartNo = returnedDetail.PartNo,
                PartName = returnedDetail.PartName,
                TorlalioModels = returnedDetail.TorlalioSpec,
                Unit = returnedDetail.Unit,
                Slot = returnedDetail.Slot,
                IssueQuantity = returnedDetail.ReturnQuantityEx,
                ActualQuantityEx = returnedDetail.ReturnQuantityEx,
                PurchasePrice = returnedDetail.ApprovalReturnPriceEx,
                TradePrice = returnedDetail.ApprovalReturnPriceEx,
                SalePriceEx = returnedDetail.ApprovalReturnPriceEx,

                PrincipalGroupCode = returnedDetail.ControlCompany,
                InventoryID = returnedDetail.InventoryID,
                BatchNo = returnedDetail.BatchNo,
                PriceDate = DateTime.Now
            };
        }

        #endregion

        #region  退货入库单转退货出库单

        /// <summary>
        /// 退货入库单转退货出库单
        /// </summary>
        public virtual PTOutboundOrder CreateOutboundOrderForReturn(PTWarehouseEntry warehouseEntry)
        {
            // Builds an outbound order that is already 出库完成 from a returned warehouse entry. It
            // negates the line quantities, rebuilds the order totals and then calculates the
            // received amount.
            PTOutboundOrder outboundOrder = new PTOutboundOrder();
            // The entry's OriginalOrderNo fills both Remarks and ReferNo.
            outboundOrder.Remarks = warehouseEntry.OriginalOrderNo;
            outboundOrder.ReferNo = warehouseEntry.OriginalOrderNo;

            // The entry's customer becomes the order's vendor, and its pickup warehouse becomes
            // the order's delivery warehouse.
            outboundOrder.Vendor = warehouseEntry.Customer;
            outboundOrder.VendorName = warehouseEntry.CustomerName;
            outboundOrder.DeliveryWarehouse = warehouseEntry.PickupWarehouse;
            outboundOrder.DeliveryWarehouseName = warehouseEntry.PickupWarehouseName;

            outboundOrder.Customer = warehouseEntry.Vendor;
            outboundOrder.CustomerName = warehouseEntry.VendorName;
            outboundOrder.PickupWarehouse = warehouseEntry.DeliveryWarehouse;
            outboundOrder.PickupWarehouseName = warehouseEntry.DeliveryWarehouseName;

            outboundOrder.BookingDate = warehouseEntry.IssueDate;
            outboundOrder.OutboundDate = warehouseEntry.ArrivalDate;

            outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.出库完成;
            outboundOrder.OutboundOrderType = PTOutboundOrderType.退货出库;
            outboundOrder.OutboundOrderTicketType = PTOutboundOrderTicketType.单位;

            // PrincipalGroupCode is the order's Vendor, which is the entry's Customer.
            outboundOrder.PrincipalGroupCode = outboundOrder.Vendor;

            List<PTInventoryOutboundOrderDetails> inventoryDetailsList = new List<PTInventoryOutboundOrderDetails>();

            foreach (PTWarehouseEntryDetails itemDetail in warehouseEntry.WarehouseEntryDetailsList)
            {
                PTInventoryOutboundOrderDetails inventoryDetail = new PTInventoryOutboundOrderDetails();

                inventoryDetail.BatchNo = itemDetail.BatchNo;
                //出库单项赋值
                inventoryDetail.PartNo = itemDetail.PartNo;
                inventoryDetail.PartName = itemDetail.PartName;
                inventoryDetail.Unit = itemDetail.Unit;

                // IssueQuantity is taken from the entry line's ActualQuantityEx and
                // ActualQuantityEx from its ActualQuantity. Both are negated below, so an entry
                // line holding -5 in ActualQuantityEx yields an issue quantity of 5.
                inventoryDetail.IssueQuantity = itemDetail.ActualQuantityEx;
                inventoryDetail.ActualQuantityEx = itemDetail.ActualQuantity;
                inventoryDetail.PriceDate = itemDetail.PriceDate;

                inventoryDetail.PurchasePrice = itemDetail.PurchasePrice;
                inventoryDetail.TradePrice = itemDetail.TradePrice;
                // The sale price is the entry line's trade price.
                inventoryDetail.SalePriceEx = itemDetail.TradePrice;
                inventoryDetail.RetailPrice = itemDetail.RetailPrice;

                // Every line ships from the order's DeliveryWarehouse, which is the entry's
                // PickupWarehouse.
                inventoryDetail.DeliveryWarehouse = outboundOrder.DeliveryWarehouse;

                inventoryDetail.TorlalioModels = itemDetail.TorlalioModels;
                inventoryDetail.Slot = itemDetail.Slot;

                inventoryDetail.Remarks = itemDetail.Remarks;

                inventoryDetailsList.Add(inventoryDetail);
            }

            outboundOrder.AppendInventoryDetails(inventoryDetailsList);

            // The header totals are zeroed here and rebuilt from the order lines in the loop
            // below.
            outboundOrder.OutboundQuantity = 0;
            outboundOrder.OutboundAmount = 0;

            foreach (PTOutboundOrderDetails orderDetails in outboundOrder.OutboundOrderDetailsList)
            {
                // Each order line's quantity starts at 0 and sums the negated actual quantities of
                // its inventory lines. Its PurchasePriceEx ends up as the SalePrice of the last
                // inventory line in its group.
                orderDetails.PurchaseQuantityEx = 0;

                foreach (PTInventoryOutboundOrderDetails inventoryDetails in orderDetails.InventoryOutboundOrderDetailsList)
                {
                    inventoryDetails.IssueQuantity = -inventoryDetails.IssueQuantity;
                    inventoryDetails.ActualQuantityEx = -inventoryDetails.ActualQuantityEx;
                    orderDetails.PurchaseQuantityEx = orderDetails.PurchaseQuantityEx + inventoryDetails.ActualQuantityEx;
                    orderDetails.PurchasePriceEx = inventoryDetails.SalePrice;
                }
                // The contented quantity mirrors the summed order-line quantity.
                orderDetails.ActualContentedQuantityEx = orderDetails.PurchaseQuantityEx;

                outboundOrder.OutboundQuantity = outboundOrder.OutboundQuantity + orderDetails.PurchaseQuantityEx;
                // The order amount is the sum of each order line's Total.
                outboundOrder.OutboundAmount = outboundOrder.OutboundAmount + orderDetails.Total;
            }

            // The discount is set to 100 before CacluateReceivedAmount runs, so the received
            // amount is computed with it.
            outboundOrder.DiscountPercent = 100;
            outboundOrder.CacluateReceivedAmount();

            return outboundOrder;
        }

        #endregion

    }
}
