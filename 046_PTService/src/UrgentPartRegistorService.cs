/*
 * Tracks urgent-part registrations and texts customers and maintainers at each step.
 * CreatePurchaseOrder opens a one-line draft order and stores its number on the registration.
 * UpdateAfterPurchaseOrderSubmit finds registrations by that number and moves them to Purchasing.
 * DoCancel cancels registration and order while the order is not past Submitted. Bill,
 * warehouse-entry and outbound events run on thread-pool threads via BeginInvoke, and EndInvoke
 * logs any failure. The arrival handlers take matching registrations oldest purchase date first
 * and let each consume incoming quantities of its part in memory.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;

using G2.Session;
using G2.Glob;
using BRAMENEX.Entity;
using MC.Entity;
using PT.Entity;
using PT.Entity.Types;
using ALLATRO.Persistence;
using G2.Transactions;
using PT.Common.Interface;
using SM.Service;
using CSBill = NordeTia.Entity.CSBill;
using CSReplacement = NordeTia.Entity.CSReplacement;

namespace PT.Service
{
    public class UrgentPartRegistorService:BaseService, IUrgentPartRegistorService
    {
        /// <summary>
        /// Backing field for SmsService. It is created on first access and then reused by every
        /// later send on this instance.
        /// </summary>
        private SMSService smsService = null;

        public SMSService SmsService
        {
            get
            {
                if (smsService == null)
                {
                     smsService = new SMSService();
                }
                return smsService;
            }
        }
        #region IUrgentPartRegistorService 成员

        /// <summary>
        /// Hands the condition's procedure name and XML to the stored-procedure helper on Xdb. The
        /// condition's FillEntity maps each result row.
        /// </summary>
        public QueryResult<PersistenceCollection<PTUrgentPartRegistor>> QueryUrgentPartRegistor(PTUrgentPartRegistorCondition condition)
        {
            return DataAccessHelper.QueryBySP<PTUrgentPartRegistor>(Xdb, condition.ProcedureName, condition.GetXml(), condition.FillEntity);
        }

        public PTUrgentPartRegistor DoCancel(int urgentPartRegistorId)
        {
            PTUrgentPartRegistor urgentPartRegistor = new PTUrgentPartRegistor();
            urgentPartRegistor.UrgentPartRegistorId = urgentPartRegistorId;
            // The registration is loaded by ID alone; the status checks below decide whether
            // cancelling is allowed.
            urgentPartRegistor.Retrieve();
            if (urgentPartRegistor.UrgentPartRegistorStatus == PTUrgentPartRegistorStatus.Canceled)
            {
                throw new ApplicationException("本急件登记单已经取消，不需要再次取消");
            }
            // Only a registration in Purchasing can be cancelled. An already cancelled one gets
            // its own message first.
            if (urgentPartRegistor.UrgentPartRegistorStatus != PTUrgentPartRegistorStatus.Purchasing)
            {
                throw new ApplicationException(string.Format("本急件登记单的状态为【{0}】，不能取消", urgentPartRegistor.Status));
            }
            PTPurchaseOrder purchaseOrder = new PTPurchaseOrder();
            purchaseOrder.OrderNo = urgentPartRegistor.PurchaseOrderNo;
            purchaseOrder.Retrieve();
            // Relies on the status enum's order: any purchase-order status above Submitted blocks
            // the cancel.
            if (purchaseOrder.PurchaseOrderStatus > PTPurchaseOrderStatus.Submitted)
            {
                throw new ApplicationException(string.Format("急件登记对应的订单({0})的状态为【{1}】,不能取消本急件登记单", purchaseOrder.OrderNo, purchaseOrder.Status));
            }
            PurchaseOrderService srv = new PurchaseOrderService();
            // The cancel note is appended to the existing remarks, with null treated as empty, so
            // earlier remarks are kept.
            purchaseOrder.Remarks = string.Format("{0};急件登记单(单号{1})取消时自动取消本订单", purchaseOrder.Remarks == null ? "" : purchaseOrder.Remarks, urgentPartRegistorId);
            srv.DoCancel(purchaseOrder);
            // The registration is marked Canceled only after the purchase-order service call
            // returns. If that call throws, the registration stays in Purchasing.
            urgentPartRegistor.UrgentPartRegistorStatus = PTUrgentPartRegistorStatus.Canceled;
            urgentPartRegistor.Save();
            return urgentPartRegistor;
        }

        public PTPurchaseOrder CreatePurchaseOrder(PTUrgentPartRegistor urgentPartRegistor) 
        {
            PTPurchaseOrder purchaseOrder = new PTPurchaseOrder();
            // The maintaining company becomes the order's customer. Vendor and both warehouses are
            // copied unchanged from the registration.
            purchaseOrder.Customer = urgentPartRegistor.MaintainCompany;
            purchaseOrder.CustomerName = urgentPartRegistor.MaintainCompanyName;

            purchaseOrder.Vendor = urgentPartRegistor.Vendor;
            purchaseOrder.VendorName = urgentPartRegistor.VendorName;
            purchaseOrder.PickupWarehouse = urgentPartRegistor.PickupWarehouse;
            purchaseOrder.DeliveryWarehouse = urgentPartRegistor.DeliveryWarehouse;

            purchaseOrder.DeliveryType = PTDeliveryType.Special.ToString();
            // New orders start as Draft with the urgent flag set. Moving registrations to
            // Purchasing happens later, when the order is submitted.
            purchaseOrder.PurchaseOrderStatus = PTPurchaseOrderStatus.Draft;
            purchaseOrder.PurchaseType = PTPurchaseOrderType.Special.ToString();
            purchaseOrder.IsUrgent = true;
            purchaseOrder.Purchaser = urgentPartRegistor.Maintainer;
            purchaseOrder.Remarks = "急件订单";

            PTPurchaseOrderDetails purchaseOrderDetails = new PTPurchaseOrderDetails();

            purchaseOrderDetails.PartNo = urgentPartRegistor.PartNo;
            purchaseOrderDetails.PartName = urgentPartRegistor.PartName;
            purchaseOrderDetails.FitModels = urgentPartRegistor.TorlalioModels;

            purchaseOrderDetails.TorlalioSpec = urgentPartRegistor.TorlalioSpec;

            // The detail's remark holds the registration ID as text.
            purchaseOrderDetails.Remark = urgentPartRegistor.UrgentPartRegistorId.ToString();

            // The required quantity is written both here and into the order's PurchaseQuantity
            // below, since the order has exactly one detail.
            purchaseOrderDetails.PlanPurchaseQuantityEx = urgentPartRegistor.RequireQuantity;

            // Purchase type, models and unit come from the cached part definition. If the part is
            // unknown to the cache, those fields stay unset.
            PTPartDefine partDefine = PartServiceCache.Instance.GetPartDefine(purchaseOrderDetails.PartNo);
            if (partDefine != null)
            {
                purchaseOrderDetails.PurchaseType = partDefine.PurchaseType;
                purchaseOrderDetails.TorlalioModels = partDefine.MainModels;
                purchaseOrderDetails.Unit = partDefine.Unit;
            }

            purchaseOrder.PurchaseQuantity = urgentPartRegistor.RequireQuantity;

            purchaseOrder.PurchaseOrderDetailsList.Add(purchaseOrderDetails);
            // The saved order is taken from SaveAll's return value, which supplies the OrderNo
            // read next.
            purchaseOrder = (new PurchaseOrderService()).SaveAll(purchaseOrder);

            // Storing the order number links the two records; UpdateAfterPurchaseOrderSubmit and
            // DoCancel both find the order this way.
            urgentPartRegistor.PurchaseOrderNo = purchaseOrder.OrderNo;
            urgentPartRegistor.Save();
            return purchaseOrder;
        }
        
        #region 被调取的方法-使用智能客户端时不需要用下面这些方法

        /// <summary>
        /// 完工外调
        /// </summary>
        /// <param name="billNo">外调工单号</param>
        public void NotifyUrgentCaseHasDone(string billNo)
        {
            // Runs on a thread-pool thread through the delegate's BeginInvoke and returns at once.
            // EndInvoke writes any exception to the error log; the caller is not told if the update failed.
            NotifyWaitingHandle method = new NotifyWaitingHandle(this.DoUpdateAfterBillFinished);
            AsyncCallback callback = new AsyncCallback(EndInvoke);
            IAsyncResult async = method.BeginInvoke(billNo, callback, this);
        }

        private void DoUpdateAfterBillFinished(string billNo)
        {
            CSBill bill = new CSBill();
            bill.BillNo = billNo;
            // The bill is loaded with its replacement list so each registration's part can be
            // matched against the replaced parts.
            bill.RetrieveAll("CSBill", "CSReplacement");
            PersistenceCollection<PTUrgentPartRegistor> urgentRegList = new PersistenceCollection<PTUrgentPartRegistor>();
            QLCondition condition = new QLCondition(SelectionTypes.Equal, "BillNo", bill.BillNo);
            urgentRegList.RetrieveByZip(condition);
            foreach (PTUrgentPartRegistor registor in urgentRegList)
            {
                // A registration is completed only if its part number appears among the bill's
                // replacements; others on the same bill are left untouched.
                CSReplacement replace = bill.ReplacementList.Find(delegate(CSReplacement item) { return item.PartCode == registor.PartNo; });
                if (replace != null)
                {
                    registor.UrgentPartRegistorStatus = PTUrgentPartRegistorStatus.Done;
                    registor.MaintainTime = DateTime.Now;
                    // 保修技师首次录入保修单时的提示硬件状态等信息的时间即为 中心服务商的 收到急件的时间
                    if (registor.MaitainEntryDate == DateTime.MinValue)
                    {
                        // Missing milestone dates are back-filled in a chain: entry date from the
                        // repair time, center delivery from that, center entry from that. An inner
                        // date is filled only when every date before it was also unset.
                        registor.MaitainEntryDate = registor.MaintainTime;
                        if (registor.CenterDeliveryDateTime == DateTime.MinValue)
                        {
                            registor.CenterDeliveryDateTime = registor.MaitainEntryDate;
                            if (registor.CenterEntryDateTime == DateTime.MinValue)
                            {
                                registor.CenterEntryDateTime = registor.CenterDeliveryDateTime;
                            }
                        }
                    }
                    registor.Save();
                    string msg = string.Format("尊敬的{0}，您好！ 您的爱车所需的配件[{1}]已经到货，车辆已维修好，请到{2}领取您的爱车。感谢您的等待和支持！[示例摩托公司]免费服务热线：400-000-0000",
                                                   registor.CustomerName, registor.PartName, registor.MaintainCompanyName);
                    // The customer is texted once for each completed registration, after its save.
                    SmsService.Send(registor.CustomerTel, msg);
                }
            }
        }

        /// <summary>
        /// 当采购订单提交时，判断是否要更新急件的状态; 将对应的急件状态更新为已采购。
        /// </summary>
        /// <param name="purchaseOrderNo"></param>
        public bool UpdateAfterPurchaseOrderSubmit(string purchaseOrderNo)
        {
            PersistenceCollection<PTUrgentPartRegistor> registorCollection = new PersistenceCollection<PTUrgentPartRegistor>();
            QLCondition condition = new QLCondition(SelectionTypes.Equal, "PurchaseOrderNo", purchaseOrderNo);
            // Registrations are found by the purchase order number stored on them by
            // CreatePurchaseOrder.
            registorCollection.Retrieve(condition);
            bool updated = false;
            if (registorCollection.Count > 0)
            {
                PTPurchaseOrder purchaseOrder = new PTPurchaseOrder();
                purchaseOrder.OrderNo = purchaseOrderNo;
                purchaseOrder.Retrieve();
                // Walks backwards so RemoveAt does not shift the items still to be visited.
                for (int i = registorCollection.Count - 1; i > -1; i--)
                {
                    // Set for any registration found, so the result is true even if every
                    // registration is removed below.
                    updated = true;
                    PTUrgentPartRegistor urgentReg = registorCollection[i];

                    // Canceled, Registered and Purchasing registrations are moved to Purchasing
                    // and given the order's purchase date, and both customer and maintainer are
                    // texted.
                    if (urgentReg.Status == PTUrgentPartRegistorStatus.Canceled.ToString()
                            || urgentReg.Status == PTUrgentPartRegistorStatus.Registered.ToString()
                            || urgentReg.Status == PTUrgentPartRegistorStatus.Purchasing.ToString())
                    {
                        urgentReg.UrgentPartRegistorStatus = PTUrgentPartRegistorStatus.Purchasing;
                        urgentReg.PurchaseDate = purchaseOrder.PurchaseDate;
                        string msg1 = string.Format("尊敬的{0}，您好！ 您的爱车在示例维修店维修时由于配件[{1}]暂时缺件，耽误了您的使用，我们深表歉意！示例公司已经特别为您提交了急件订单，配件到货后我们将在第一时间为您维修！[示例摩托公司]免费服务热线：400-000-0000",
                                                    urgentReg.CustomerName,urgentReg.PartName);
                        SmsService.Send(urgentReg.CustomerTel, msg1);
                        string msg2 = string.Format("[急件已提交] {0}，您好！ 您维修的车辆({1}，{2})需要的急件订单（{3}[{4}]，需求数量为【{5}】）已提交。配件到货后系统将再次提醒，请及时为客户维修！谢谢！[示例摩托公司]", 
                                                    urgentReg.Maintainer, urgentReg.ChassisNumber, urgentReg.CustomerName, urgentReg.PartName, urgentReg.PartNo, urgentReg.RequireQuantity);
                        SmsService.Send(urgentReg.MaintainerTel, msg2);
                    }
                    else
                    {
                         // Registrations in any other status are dropped from the collection
                         // before it is saved.
                         registorCollection.RemoveAt(i);
                    } 
                }
                registorCollection.Save();
            }
            return updated;
        }

        /// <summary>
        /// 当入库单完成时，更新急件的状态; 
        /// </summary>
        /// <param name="warehouseEntryNo"></param>
        public void UpdateAfterWarehouseEntry(string warehouseEntryNo)
        {
            // Same fire-and-forget pattern as NotifyUrgentCaseHasDone: returns at once, and
            // failures only reach the error log.
            NotifyWaitingHandle method = new NotifyWaitingHandle(this.DoUpdateAfterWarehouseEntry);
            AsyncCallback callback = new AsyncCallback(EndInvoke);
            IAsyncResult async = method.BeginInvoke(warehouseEntryNo, callback, this);
        }

        /// <summary>
        /// 当入库单完成时，更新急件的状态; 
        /// </summary>
        /// <param name="warehouseEntryNo"></param>
        public void DoUpdateAfterWarehouseEntry(string warehouseEntryNo)
        {
            PTWarehouseEntry warehouseEntry = new PTWarehouseEntry();
            warehouseEntry.WarehouseEntryNo = warehouseEntryNo;
            List<string> childClass = new List<string>();
            childClass.Add("PTWarehouseEntry");
            childClass.Add("PTWarehouseEntryDetails");
            // The entry is loaded with its details, because the notify methods allocate the detail
            // quantities to registrations.
            warehouseEntry.RetrieveAll(childClass);

            // The company comes from the current user session and selects which registrations
            // match.
            string currentCompany = G2UserSession.Current.CompanyCode;

            // 是维修点或服务站，检查是否有急件
            if (currentCompany != GlobParamers.CompanyCode)
            {
                NotifyUrgentPart(warehouseEntry, currentCompany);
            }
            // Runs in every case, for registrations where the session company is the vendor.
            NotifyForCutomerUrgentPart(warehouseEntry, currentCompany);
        }

        /// <summary>
        /// Marks this company's own urgent registrations as Arrived when the received parts cover
        /// them. Any failure is rethrown as an ApplicationException carrying only the original
        /// message.
        /// </summary>
        private void NotifyUrgentPart(PTWarehouseEntry entry, string currentCompany)
        {
            try
            {
                /// 通知急件订单
                PersistenceCollection<PTUrgentPartRegistor> urgentPartRegistor = new PersistenceCollection<PTUrgentPartRegistor>();
                QLCondition[] conditions = new QLCondition[3];
                conditions[0] = new QLCondition(SelectionTypes.Equal, "MaintainCompany", currentCompany);
                conditions[1] = new QLCondition(SelectionTypes.Equal, "DeliveryWarehouse", entry.DeliveryWarehouse);
                // Purchasing, DeliveredByVendor and DeliveredByCenter registrations all count, so
                // arrival can be recorded whatever the earlier stage.
                conditions[2] = new QLCondition(SelectionTypes.In, "Status",
                                               new string[] {
                                               PTUrgentPartRegistorStatus.Purchasing.ToString(),
                                               PTUrgentPartRegistorStatus.DeliveredByVendor.ToString(),
                                               PTUrgentPartRegistorStatus.DeliveredByCenter.ToString() });

                /// 按照采购时间排序， 先采购先处理
                urgentPartRegistor.Retrieve(conditions, true, "PurchaseDate");

                foreach (PTUrgentPartRegistor registor in urgentPartRegistor)
                {
                    // The shortfall restarts at the full required quantity for each registration
                    // and is reduced as matching detail lines are used.
                    registor.ShortQuanlity = registor.RequireQuantity;

                    foreach (PTWarehouseEntryDetails warehouseEntryDetail in entry.WarehouseEntryDetailsList)
                    {
                        if (registor.PartNo != warehouseEntryDetail.PartNo)
                        {
                            continue;
                        }
                        // 满足一个急件
                        if (registor.ShortQuanlity <= warehouseEntryDetail.ActualQuantity)
                        {
                            // Entry date comes from the warehouse entry's arrival date. Center
                            // delivery and center entry are back-filled from it only if unset,
                            // with the same nesting as the bill handler.
                            registor.MaitainEntryDate = entry.ArrivalDate;
                            if (registor.CenterDeliveryDateTime == DateTime.MinValue)
                            {
                                registor.CenterDeliveryDateTime = registor.MaitainEntryDate;
                                if (registor.CenterEntryDateTime == DateTime.MinValue)
                                {
                                    registor.CenterEntryDateTime = registor.MaitainEntryDate;
                                }
                            }
                              
                            
                            // Only a registration fully covered here is saved. One never fully
                            // covered is not saved by this method.
                            registor.UrgentPartRegistorStatus = PTUrgentPartRegistorStatus.Arrived;
                            registor.Save();
                            // 发送信息
                            string msg = string.Format("尊敬的{0}，您好！ 您的爱车所需的配件[{1}]已经到货，我们将尽快为您维修，维修完成后将尽快通知您！耽误您的使用了，我们再次表示歉意！[示例摩托公司]免费服务热线：400-000-0000",
                                registor.CustomerName, registor.PartName);
                            SmsService.Send(registor.CustomerTel, msg);
                            string msg2 = string.Format("[急件已到货] {0}，您好！ 您维修的车辆({1}，{2})需要的急件订单（{3}[{4}]，需求数量为【{5}】）已到货，请及时为客户维修！谢谢！[示例摩托公司]",
                                            registor.Maintainer, registor.ChassisNumber, registor.CustomerName, registor.PartName, registor.PartNo, 
                                            registor.RequireQuantity);
                            SmsService.Send(registor.MaintainerTel, msg2);

                            // Quantity is consumed from the in-memory detail so later, newer
                            // registrations see only what is left.
                            warehouseEntryDetail.ActualQuantity -= registor.ShortQuanlity;
                            break;
                        }
                        else //not enough 4 one urgent case
                        {
                            // A line too small for the whole shortfall is used up entirely, and
                            // the search goes on to the next matching line.
                            registor.ShortQuanlity -= warehouseEntryDetail.ActualQuantity;
                            warehouseEntryDetail.ActualQuantity = 0;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("通知本级急件订单时出错:" + ex.Message);
            }
        }

        /// <summary>
        /// Handles registrations where this company is the vendor supplying another company's
        /// urgent order. Covered ones move to DeliveredByVendor and the maintainer is texted.
        /// </summary>
        private void NotifyForCutomerUrgentPart(PTWarehouseEntry entry, string currentCompany)
        {
            try
            {
                /// 通知客户的急件订单
                PersistenceCollection<PTUrgentPartRegistor> urgentPartRegistor = new PersistenceCollection<PTUrgentPartRegistor>();
                QLCondition[] conditions = new QLCondition[3];
                conditions[0] = new QLCondition(SelectionTypes.Equal, "Vendor", currentCompany);
                // The vendor's pickup warehouse is compared with the entry's delivery warehouse,
                // meaning goods arriving where the vendor ships from.
                conditions[1] = new QLCondition(SelectionTypes.Equal, "PickupWarehouse", entry.DeliveryWarehouse);
                conditions[2] = new QLCondition(SelectionTypes.Equal, "Status", PTUrgentPartRegistorStatus.Purchasing.ToString());

                /// 按照采购时间排序， 先采购先处理
                urgentPartRegistor.Retrieve(conditions, true, "PurchaseDate");

                foreach (PTUrgentPartRegistor registor in urgentPartRegistor)
                {
                    registor.ShortQuanlity = registor.RequireQuantity;

                    foreach (PTWarehouseEntryDetails warehouseEntryDetail in entry.WarehouseEntryDetailsList)
                    {
                        if (registor.PartNo != warehouseEntryDetail.PartNo)
                        {
                            continue;
                        }
                        // 满足一个急件
                        if (registor.ShortQuanlity <= warehouseEntryDetail.ActualQuantity)
                        {
                            // The center entry time only moves forward; an unset MinValue always
                            // gets replaced by the arrival date.
                            if (registor.CenterEntryDateTime < entry.ArrivalDate)
                            {
                                registor.CenterEntryDateTime = entry.ArrivalDate;
                            }
                            registor.UrgentPartRegistorStatus = PTUrgentPartRegistorStatus.DeliveredByVendor;
                            registor.Save();
                            // 发送信息给 客户
                            string msg = string.Format("[急件上级已到货] {0}，您好！ 您维修的车辆({1}，{2})需要的急件订单（{3}[{4}]，需求数量为【{5}】）上级单位已到货，请留意上级单位的发货信息！谢谢！[示例摩托公司]",
                                registor.Maintainer, registor.ChassisNumber, registor.CustomerName, registor.PartName, registor.PartNo,
                                registor.RequireQuantity);
                            SmsService.Send(registor.MaintainerTel, msg);
                            string msg2 = string.Format("[急件已到货] {0}订购的急件（订单号[{1}]，配件-({2}[{3}])，需求数量为【{4}】）已到货，请您及时开单和发货！谢谢！",
                                registor.MaintainCompanyName,
                                registor.PurchaseOrderNo,
                                registor.PartName,
                                registor.PartNo,
                                registor.RequireQuantity);
                            // The registration's pickup warehouse is looked up first, then its
                            // main warehouse, whose name goes into the order-delivery message.
                            PTWarehouse warehouse = PartServiceCache.Instance.GetWarehouse(registor.PickupWarehouse);
                            PTWarehouse mainwh = PartServiceCache.Instance.GetWarehouse(warehouse.MainWarehouse);

                            MCMessage.SMSOrderDilivery4PT(registor.CreateUser, registor.Vendor, mainwh.WarehouseName, msg2, registor.PurchaseOrderNo, PTPurchaseOrder.PURCHASE_ORDER_IS_TOWARD_AGENCY);

                            // The same consume-in-memory allocation as NotifyUrgentPart, shared
                            // across registrations in purchase-date order.
                            warehouseEntryDetail.ActualQuantity -= registor.ShortQuanlity;
                            break;
                        }
                        else //not enough 4 one urgent case
                        {
                            registor.ShortQuanlity -= warehouseEntryDetail.ActualQuantity;
                            warehouseEntryDetail.ActualQuantity = 0;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("通知本级急件订单时出错:" + ex.Message);
            }
        }
        #endregion

        #endregion

        #region 出库单调用的方法
        /// <summary>
        /// 当出库单完成时，更新定向运输且对应急件的状态; 
        /// </summary>
        /// <param name="outboundOrderNo"></param>
        internal void UpdateAfterOutbound(string outboundOrderNo)
        {
            // Same fire-and-forget pattern; internal, so only code in this assembly starts it.
            NotifyWaitingHandle method = new NotifyWaitingHandle(this.DoUpdateAfterOutbound);
            AsyncCallback callback = new AsyncCallback(EndInvoke);
            IAsyncResult async = method.BeginInvoke(outboundOrderNo, callback, this);
        }

        /// <summary>
        /// 当出库单完成时，更新定向运输且对应急件的状态; 
        /// </summary>
        /// <param name="outboundOrderNo"></param>
        public void DoUpdateAfterOutbound(string outboundOrderNo)
        {
            PTOutboundOrder outboundOrder = new PTOutboundOrder();
            outboundOrder.OutboundOrderNo = outboundOrderNo;
            List<string> childClass = new List<string>();
            childClass.Add("PTOutboundOrder");
            childClass.Add("PTOutboundOrderDetails");
            childClass.Add("PTInventoryOutboundOrderDetails");
            // The order is loaded with both detail lists; allocation below uses the inventory
            // detail list.
            outboundOrder.RetrieveAll(childClass);

            NotifyOutboundForUrgentPart(outboundOrder);
        }

        /// <summary>
        /// When a supplier ships an outbound order, marks the receiving company's matching urgent
        /// registrations as DeliveredByCenter and texts their maintainers.
        /// </summary>
        private void NotifyOutboundForUrgentPart(PTOutboundOrder outbound)
        {
            try
            {
                /// 通知急件订单
                PersistenceCollection<PTUrgentPartRegistor> urgentPartRegistor = new PersistenceCollection<PTUrgentPartRegistor>();
                // All four party and warehouse fields must match the outbound order, so only
                // registrations for this exact route are considered.
                QLCondition[] conditions = new QLCondition[5];
                conditions[0] = new QLCondition(SelectionTypes.Equal, "Vendor", outbound.Vendor);
                conditions[1] = new QLCondition(SelectionTypes.Equal, "PickupWarehouse", outbound.PickupWarehouse);
                conditions[2] = new QLCondition(SelectionTypes.Equal, "MaintainCompany", outbound.Customer);
                conditions[3] = new QLCondition(SelectionTypes.Equal, "DeliveryWarehouse", outbound.DeliveryWarehouse);
                conditions[4] = new QLCondition(SelectionTypes.In, "Status",
                                               new string[] {
                                               PTUrgentPartRegistorStatus.Purchasing.ToString(),
                                               PTUrgentPartRegistorStatus.DeliveredByVendor.ToString() });

                /// 按照采购时间排序， 先采购先处理
                urgentPartRegistor.Retrieve(conditions, true, "PurchaseDate");

                List<PTInventoryOutboundOrderDetails> details = outbound.InventoryOutboundOrderDetailsList;

                foreach (PTUrgentPartRegistor registor in urgentPartRegistor)
                {
                    registor.ShortQuanlity = registor.RequireQuantity;

                    foreach (PTInventoryOutboundOrderDetails orderDetail in details)
                    {
                        if (registor.PartNo != orderDetail.PartNo)
                        {
                            continue;
                        }
                        // 满足一个急件
                        if (registor.ShortQuanlity <= orderDetail.ActualQuantity)
                        {
                            // Center delivery is overwritten with the outbound date each time.
                            // Center entry is filled from it only when still unset.
                            registor.CenterDeliveryDateTime = outbound.OutboundDate;
                            if (registor.CenterEntryDateTime == DateTime.MinValue)
                            {
                                registor.CenterEntryDateTime = registor.CenterDeliveryDateTime;
                            }
                            registor.UrgentPartRegistorStatus = PTUrgentPartRegistorStatus.DeliveredByCenter;
                            registor.Save();
                            // 发送信息
                            string msg2 = string.Format("[急件上级已到货] {0}，您好！ 您维修的车辆({1}，{2})需要的急件订单（{3}[{4}]，需求数量为【{5}】）[上级公司]已发货，请关注到货情况并及时为客户维修！谢谢！[示例摩托公司]",
                                            registor.Maintainer, registor.ChassisNumber, registor.CustomerName, registor.PartName, registor.PartNo,
                                            registor.RequireQuantity, registor.VendorName);
                            SmsService.Send(registor.MaintainerTel, msg2);

                            // Shipped quantity is consumed in memory in purchase-date order, with
                            // the same rules as the warehouse-entry handlers.
                            orderDetail.ActualQuantity -= registor.ShortQuanlity;
                            break;
                        }
                        else //not enough 4 one urgent case
                        {
                            registor.ShortQuanlity -= orderDetail.ActualQuantity;
                            orderDetail.ActualQuantity = 0;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("出库完成后，通知急件发货信息时出错:" + ex.Message);
            }

        }
        #endregion

        /// <summary>
        /// Completes the asynchronous call and writes any exception it threw to the error log,
        /// so background failures are recorded.
        /// </summary>
        private void EndInvoke(IAsyncResult result)
        {
            try
            {
                // The AsyncResult cast recovers the delegate that was started, since EndInvoke
                // must be called on the same delegate instance.
                NotifyWaitingHandle method = (NotifyWaitingHandle)((AsyncResult)result).AsyncDelegate;
                method.EndInvoke(result);
            }
            catch (Exception ex)
            {
                G2.ExceptionManager.ExceoptionLogger.Log(ex);
            }
        }

        /// <summary>
        /// Single-string signature shared by the three async entry points, taking a bill,
        /// warehouse-entry or outbound-order number.
        /// </summary>
        private delegate void NotifyWaitingHandle(string args);
    }
}
