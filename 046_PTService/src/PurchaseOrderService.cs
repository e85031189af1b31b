/*
 * Runs parts purchase orders through their life: saving and validating them, moving them between
 * statuses, pricing them, and filling them from stock. Saving goes through SaveAll, which
 * validates the order (Verify), numbers new orders, totals the lines and merges lines with the
 * same part before persisting. Most status methods check the current PurchaseOrderStatus, set the
 * next one and persist with either the entity's Save or this service's SaveAll. Several also
 * notify the purchaser or customer through MCMessage or SMSService. BuildCallbackOrder turns a
 * callback project into one submitted order per subsidiary company and records the links, and
 * CancelCallbackOrder deletes those orders and links again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using G2.Factory;
using ALLATRO.Persistence;
using PT.Common.Interface;
using PT.Entity;
using PT.Entity.Types;
using SMS.Common;
using PT.Entity.ConditionObject;
using SM.Service;
using G2.Glob;
using G2.Session;
using MC.Entity;
using BRAMENEX.Entity;
using G2.Serial;

namespace PT.Service
{
    /// <summary>
    /// 配件采购单服务
    /// </summary>
    public class PurchaseOrderService : BaseService, IPurchaseOrderService
    {
        #region 成员属性

        private const string SP_PT_LIST_INVENTORY_FOR_OUTBOUND = "SP_PT_LIST_INVENTORY_FOR_OUTBOUND";

        public const string PART_ORDER = "配件订单处理反馈";
        /// <summary>
        /// Passed as the message category in every SMSNotify call below.
        /// </summary>
        public const string PART_PROCESS_ORDER = "下级配件订单处理进程通知";

        /// <summary>
        /// 配件采购定价服务
        /// </summary>
        private static IChargeRateService chargeRateService = new ChargeRateService();

        #endregion

        /// <summary>
        /// 取消召回单里的配件订单。
        /// </summary>
        /// <param name="callbackProjectNo"></param>
        public void CancelCallbackOrder(string callbackProjectNo)
        {
            // Loads the project with only its part-order link rows, which are the order numbers
            // earlier written by CommitPurchaseOrderList.
            CSCallbackProject project = new CSCallbackProject();
            project.CallbackProject = callbackProjectNo;
            project.RetrieveAll("CSCallbackProject", "CSCallbackPartOrder");

            PersistenceCollection<PTPurchaseOrder> orderList = new PersistenceCollection<PTPurchaseOrder>();

            List<string> orderNoList = new List<string>();
            foreach (CSCallbackPartOrder partOrder in project.CallbackPartOrderList)
            {
                orderNoList.Add(partOrder.PartOrderNo);
            }

            // If no links were found there is nothing to cancel, and an empty In condition is
            // never sent to Retrieve.
            if (orderNoList.Count == 0)
            {
                throw new ApplicationException("没有订单数据，不需要取消！");
            }

            QLCondition qlc = new QLCondition(SelectionTypes.In, "OrderNo", orderNoList.ToArray());
            orderList.Retrieve(qlc);

            StringBuilder builder = new StringBuilder();
            // Every blocked order is collected before anything is deleted, so the method deletes
            // either all linked orders or none. Unlike Delete, 待处理 is accepted here, because
            // callback orders are created already submitted.
            foreach (PTPurchaseOrder order in orderList)
            {
                if (order.PurchaseOrderStatus != PTPurchaseOrderStatus.新增
                    && order.PurchaseOrderStatus != PTPurchaseOrderStatus.取消
                    && order.PurchaseOrderStatus != PTPurchaseOrderStatus.审批拒绝
                    && order.PurchaseOrderStatus != PTPurchaseOrderStatus.供方审批拒绝
                    && order.PurchaseOrderStatus != PTPurchaseOrderStatus.待处理)
                {
                    builder.AppendFormat("订单-{0}的状态为【{1}】", order.OrderNo, order.Status);
                    builder.AppendLine();
                }
            }

            if (builder.Length > 0)
            {
                // The header is inserted at position 0 only once offending lines exist, so it ends
                // up above the list of order numbers.
                builder.Insert(0, Environment.NewLine);
                builder.Insert(0, "以下订单的状态不对，不允许删除，请联系配件库开单人员取消相应批发单");
                throw new ApplicationException(builder.ToString());
            }
            
            foreach (PTPurchaseOrder order in orderList)
            {
                // RetrieveAll loads the order's children first so that DeleteAll removes the
                // details together with the header.
                order.RetrieveAll();
                order.DeleteAll();
            }

            // Removing the link rows lets LoadCallbackProect accept the same project again, so its
            // orders can be rebuilt.
            project.CallbackPartOrderList.DeleteAll();
        }

        /// <summary>
        /// 根据召回项目生成供货商订单。
        /// </summary>
        /// <param name="callbackProjectNo">召回项目编码</param>
        public void BuildCallbackOrder(string callbackProjectNo)
        {
            //1. 装载召回项目
            CSCallbackProject project = LoadCallbackProect(callbackProjectNo);

            //2. 获取单位的下属公司
            OGCompany homeCompany = new OGCompany(GlobParamers.CompanyCode);
            // Fills SubCompanyList, which CreateOrderList uses to skip company codes that are not
            // direct subsidiaries.
            homeCompany.SubCompanyList.RetrieveByParent();

            //3. 生成原型订单
            PTPurchaseOrder prototypeOrder = CreatePrototypeOrder(project, homeCompany);

            //4. 收集下属公司需要的消耗数据。
            Dictionary<string, int> orderTorlalioDict = CollectTorlalioCount(project);

            //5. 生成订单
            PersistenceCollection<PTPurchaseOrder> orderList = CreateOrderList(homeCompany, prototypeOrder, orderTorlalioDict);

            // Nothing is persisted before this call. A failure in steps 1 to 5 leaves no orders
            // behind.
            CommitPurchaseOrderList(callbackProjectNo, orderList);
        }

        /// <summary>
        /// Loads the project together with its torlalio rows, service rows and part-order links. It
        /// refuses a project that already has links, so orders cannot be generated twice.
        /// </summary>
        private CSCallbackProject LoadCallbackProect(string callbackProjectNo)
        {
            CSCallbackProject project = new CSCallbackProject();
            project.CallbackProject = callbackProjectNo;
            project.RetrieveAll("CSCallbackProject", "CSCallbackTorlalio", "CSCallbackService","CSCallbackPartOrder");

            if (project.CallbackPartOrderList.Count > 0)
            {
                throw new ApplicationException("已经生成了配件订单，不能再次生成");
            }

            return project;
        }

        /// <summary>
        /// Submits each order, then saves all link rows in one Save at the end. If a submit or the
        /// link save throws, every order already submitted is deleted again and the exception is
        /// rethrown, so a failed run leaves no orders.
        /// </summary>
        private void CommitPurchaseOrderList(string callbackProjectNo, PersistenceCollection<PTPurchaseOrder> orderList)
        {
            PersistenceCollection<CSCallbackPartOrder> CSCallbackPartOrderList = new PersistenceCollection<CSCallbackPartOrder>();
            PersistenceCollection<PTPurchaseOrder> committedList = new PersistenceCollection<PTPurchaseOrder>();

            try
            {

                foreach (PTPurchaseOrder order in orderList)
                {
                    // DoCommitForPurchase saves through SaveAll, which gives a new order its
                    // serial number. OrderNo is therefore filled by the time it is copied into the
                    // link row.
                    PTPurchaseOrder afterSubmit = DoCommitForPurchase(order);
                    committedList.Add(afterSubmit);

                    CSCallbackPartOrder po = new CSCallbackPartOrder();
                    po.CallbackProject = callbackProjectNo;
                    po.PartOrderNo = order.OrderNo;
                    CSCallbackPartOrderList.Add(po);
                }

                CSCallbackPartOrderList.Save();
            }
            catch (Exception)
            {
                committedList.DeleteAll();
                CSCallbackPartOrderList.Clear();
                throw;
            }
        }

        /// <summary>
        /// Counts torlalio rows per company, using the first 8 characters of ServiceCompany as the
        /// company code. For example, "ABCDEFGH01", "ABCDEFGH02" and "ZZZZZZZZ01" give {ABCDEFGH:
        /// 2, ZZZZZZZZ: 1}. ServiceCompany must be at least 8 characters long, or Substring throws.
        /// </summary>
        private Dictionary<string, int> CollectTorlalioCount(CSCallbackProject project)
        {
            Dictionary<string, int> torlalioDict = new Dictionary<string, int>();
            foreach (CSCallbackTorlalio torlalio in project.CallbackTorlalioList)
            {
                //5.3 收集信息。
                string companyCode = torlalio.ServiceCompany.Substring(0, 8);

                if (!torlalioDict.ContainsKey(companyCode))
                {
                    torlalioDict.Add(companyCode, 1);
                }
                else
                {
                    torlalioDict[companyCode] = torlalioDict[companyCode] + 1;
                }
            }
            return torlalioDict;
        }

        /// <summary>
        /// Builds one order per counted company by cloning the prototype and scaling it by that
        /// company's count. The orders exist only in memory until CommitPurchaseOrderList submits
        /// them.
        /// </summary>
        private PersistenceCollection<PTPurchaseOrder> CreateOrderList(OGCompany homeCompany,
            PTPurchaseOrder prototypeOrder, Dictionary<string,int> torlalioDict)
        {
            PersistenceCollection<PTPurchaseOrder> collection = new PersistenceCollection<PTPurchaseOrder>();
            //允许的特殊仓库。
            PersistenceCollection<PTWarehouseMap> whList = new PersistenceCollection<PTWarehouseMap>();
            // Only warehouse maps for the callback business type whose vendor is the home company
            // are candidates. Each subsidiary needs its own map, matched on Customer.
            whList.Retrieve(
                    new QLCondition(SelectionTypes.Equal, "BizType", "召回服务配件订单"),
                    new QLCondition(SelectionTypes.Equal, "Vendor", homeCompany.CompanyCode));

            foreach (string companyCode in torlalioDict.Keys)
            {
                OGCompany company = homeCompany.SubCompanyList.Find(delegate(OGCompany item) { return item.CompanyCode == companyCode; });
                // Codes that are not direct subsidiaries of the home company are skipped silently
                // and get no order.
                if (null == company)
                {
                    continue;
                }

                //查找对应这个公司的特殊仓库。
                PTWarehouseMap whMap = whList.Find(item => item.Customer == companyCode);
                if (whMap==null)
                {
                    // Throwing here aborts the whole build, but since nothing has been saved yet,
                    // no partial orders remain.
                    throw new ApplicationException(string.Format("下属公司【{0}】没有对应的提货仓库，发货仓库信息，无法生成订单。请联系系统管理员维护配件仓库匹配表[PTWarehouseMap]",company.ShortName));
                }

                int quot = torlalioDict[companyCode];

                // Each order starts from a fresh copy of the prototype, so scaling one copy leaves
                // the prototype and the other orders unchanged.
                PTPurchaseOrder order = prototypeOrder.CloneAsNew() as PTPurchaseOrder;

                order.PickupWarehouse = whMap.PickupWarehouse;
                order.PickupWarehouseName = whMap.PickupWarhouseName;
                order.Customer = whMap.Customer;
                order.CustomerName = whMap.CustomerName;
                order.DeliveryWarehouse = whMap.DeliveryWarehouse;
                order.DeliveryWarehouseName = whMap.DeliveryWarehouseName;

                foreach (PTPurchaseOrderDetails detail in order.PurchaseOrderDetailsList)
                {
                    // Line quantities and header totals are multiplied by the row count. For
                    // example, a prototype line of 2 with an amount of 50 becomes 6 and 150 for a
                    // company with 3 rows.
                    detail.PlanPurchaseQuantityEx *= quot;
                }

                order.PurchaseQuantity *= quot;
                order.PurchaseAmount *= quot;

                collection.Add(order);
            }

            return collection;
        }

        /// <summary>
        /// Builds an unsaved template order. It has one line for each project service that needs a
        /// part exchanged, with price and part data filled in, and vendor set to the home company.
        /// Customer and warehouses are left for CreateOrderList to fill per company.
        /// </summary>
        private PTPurchaseOrder CreatePrototypeOrder(CSCallbackProject project, OGCompany homeCompany)
        {
            List<CSCallbackService> serList = project.CallbackServiceList.FindAll(t => t.IsNeedExchangePart && !string.IsNullOrEmpty(t.PartCode));

            // A project with no qualifying services is rejected, so an order with no lines is
            // never cloned.
            if (serList.Count==0)
            {
                 throw new ApplicationException("没有需要更换的配件，不需要生成配件订单");
            }
            
            PTPurchaseOrder order = new PTPurchaseOrder();
           
            
            order.Vendor = homeCompany.CompanyCode;
            order.VendorName = homeCompany.CompanyName;
            order.DeliveryType = PTDeliveryType.公路运输.ToString();
            // Starts in 待处理, the status DoCommitForPurchase sets anyway when the order is
            // submitted.
            order.PurchaseOrderStatus = PTPurchaseOrderStatus.待处理;
            order.PurchaseType = PTPurchaseOrderType.召回服务.ToString();
            order.Purchaser = G2UserSession.Current.UserCode;
            order.PurchaseDate = DateTime.Now;
            order.Remarks = string.Format("召回服务配件订单，上级代生成.[{0}]-{1}", project.CallbackProject, project.Subject);

            decimal orderAmount = 0;
            int orderQuantity = 0;

            foreach (CSCallbackService item in serList)
            {
                PTPurchaseOrderDetails orderDetail = new PTPurchaseOrderDetails();
                orderDetail.PartNo = item.PartCode;
                orderDetail.PlanPurchaseQuantityEx = item.Qty;

                // Looks up the cut-off price for the home company and part at the current time. If
                // no rate is found, the line keeps its default prices.
                PTChargeRate chargeRate = chargeRateService.GetCutOffRate(homeCompany.CompanyCode,
                    item.PartCode, DateTime.Now, DateTime.Now);

                if (chargeRate != null)
                {
                    orderDetail.ReferPrice = chargeRate.TradePrice;
                    orderDetail.PurchasePriceEx = chargeRate.TradePrice;
                }

                PTPartDefine partDefine = PartServiceCache.Instance.GetPartDefine(orderDetail.PartNo);
                orderDetail.PartName = partDefine.PartName;
                orderDetail.PurchaseType = partDefine.PurchaseType;
                orderDetail.TorlalioSpec = partDefine.TorlalioSpec;
                orderDetail.Unit = partDefine.Unit;

                order.PurchaseOrderDetailsList.Add(orderDetail);
               
                // The header totals are sums of the line Total and PlanPurchaseQuantity values,
                // read after the line's quantity and price have been set.
                orderAmount += orderDetail.Total;
                orderQuantity += orderDetail.PlanPurchaseQuantity;
            }

            order.PurchaseAmount = orderAmount;
            order.PurchaseQuantity = orderQuantity;

            return order;
        }
        
        /// <summary>
        /// 修改并保存采购单据
        /// </summary>
        /// <param name="purchaseOrder"></param>
        /// <returns></returns>
        public PTPurchaseOrder SaveAll(PTPurchaseOrder purchaseOrder)
        {
            // Validation runs before numbering and merging. An invalid order gets no serial
            // number, and Merge can rely on PartNo being non-empty.
            Verify(purchaseOrder);

            // Only orders not yet persisted draw a new number from the 配件采购单号 serial, so re-saving
            // keeps the existing OrderNo.
            if (!purchaseOrder.IsPersistent)
            {
                purchaseOrder.OrderNo = SerialFactory.GenerateSerial(SerialType.配件采购单号);
            }

            // Saving a cancelled order through this method reopens it as 新增. DoCancel avoids this
            // by calling the entity's SaveAll directly.
            if (purchaseOrder.PurchaseOrderStatus == PTPurchaseOrderStatus.取消)
            {
                purchaseOrder.PurchaseOrderStatus = PTPurchaseOrderStatus.新增;
            }

            int totalQnty = 0;
            decimal amount = 0;

            //计算本次采购总额
            foreach (PTPurchaseOrderDetails orderDetails in purchaseOrder.PurchaseOrderDetailsList)
            {
                totalQnty += orderDetails.PlanPurchaseQuantityEx;
                amount += orderDetails.Total;
            }

            //同一图号的采购明细需要合并。
            Merge(purchaseOrder);

            purchaseOrder.PurchaseQuantity = totalQnty;
            purchaseOrder.PurchaseAmount = amount;

            // Persists the header together with its detail lines.
            purchaseOrder.SaveAll();
            return purchaseOrder;
        }

        /// <summary>
        /// 合并采购单里同名的图号
        /// </summary>
        /// <param name="order"></param>
        private void Merge(PTPurchaseOrder order)
        {
            // Sorting by PartNo puts lines with the same part next to each other, so one backward
            // pass finds all duplicates.
            List<PTPurchaseOrderDetails> details = order.PurchaseOrderDetailsList.Sort(SortForMerge);
            if (details.Count <= 1)
            {
                return;
            }

            // Walks from the end backwards. last is the line that survives for the current part,
            // and each earlier line with the same part is added into it and then removed. For
            // parts A, A, B: last starts at B. At index 1, A differs, so last becomes that A. At
            // index 0, A matches, so its quantities go into index 1 and index 0 is removed.
            PTPurchaseOrderDetails last = details[details.Count - 1];
            PTPurchaseOrderDetails curr = null;
            for (int i = details.Count - 2; i > -1; i--)
            {
                curr = details[i];
                if (curr.PartNo == last.PartNo)
                {
                    last.PlanPurchaseQuantity += curr.PlanPurchaseQuantity;
                    last.ActualPurchaseQuantity += curr.ActualPurchaseQuantity;
                    last.ArrivalQuantity += curr.ArrivalQuantity;
                    last.ContentedQuantity += curr.ContentedQuantity;
                    last.ShortItemQuantity += curr.ShortItemQuantity;
                    last.Total += curr.Total;
                    last.TransitQuantity += curr.TransitQuantity;

                    // Removal goes through the order's own detail list so that the merged-away
                    // line is no longer part of the order when SaveAll persists it.
                    order.PurchaseOrderDetailsList.Remove(curr, true);
                }
                else
                {
                    last = curr;
                }
            }
        }
        /// <summary>
        /// Only needs equal part numbers to sort together. string.CompareTo uses the current
        /// culture's comparison.
        /// </summary>
        private int SortForMerge(PTPurchaseOrderDetails x, PTPurchaseOrderDetails y)
        {
            return x.PartNo.CompareTo(y.PartNo);
        }


        /// <summary>
        /// 删除采购单据
        /// </summary>
        /// <param name="purchaseOrder"></param>
        public void Delete(PTPurchaseOrder purchaseOrder)
        {
            // Only orders that have not yet entered processing can be deleted: 新增, 取消, 审批拒绝 and
            // 供方审批拒绝.
            if (purchaseOrder.PurchaseOrderStatus != PTPurchaseOrderStatus.新增
                && purchaseOrder.PurchaseOrderStatus != PTPurchaseOrderStatus.取消
                && purchaseOrder.PurchaseOrderStatus != PTPurchaseOrderStatus.审批拒绝
                && purchaseOrder.PurchaseOrderStatus != PTPurchaseOrderStatus.供方审批拒绝)
            {
                throw new ApplicationException(string.Format("采购单({0})状态为\"{1}\"不可删除！", purchaseOrder.OrderNo, purchaseOrder.Status));
            }
            // Children are loaded first so that DeleteAll also removes the detail lines.
            purchaseOrder.RetrieveAll();
            purchaseOrder.DeleteAll();
        }

        /// <summary>
        /// 操作员完成采购单创建提交至审核人员操作
        /// </summary>
        /// <param name="purchaseOrder"></param>
        /// <returns></returns>
        public PTPurchaseOrder DoCommitForApproval(PTPurchaseOrder purchaseOrder)
        {
            // First approval step. A new order, or one rejected by the approver or by the
            // supplier, moves to 已确认. It is saved through SaveAll, so it is validated and merged
            // again on resubmission.
            if (purchaseOrder.PurchaseOrderStatus == PTPurchaseOrderStatus.新增 
                || purchaseOrder.PurchaseOrderStatus == PTPurchaseOrderStatus.审批拒绝
                || purchaseOrder.PurchaseOrderStatus == PTPurchaseOrderStatus.供方审批拒绝 )
            {
                purchaseOrder.PurchaseOrderStatus = PTPurchaseOrderStatus.已确认;
                return SaveAll(purchaseOrder);
            }
            throw new ApplicationException(string.Format("采购单据({0})的状态为({1})，系统只能对【新增】【审批拒绝】【供方审批拒绝】状态的进行确认操作!", purchaseOrder.OrderNo, purchaseOrder.Status));
        }
        /// <summary>
        /// 审核人员完成订单审批操作
        /// </summary>
        /// <param name="purchaseOrder"></param>
        /// <returns></returns>
        public PTPurchaseOrder DoApproval(PTPurchaseOrder purchaseOrder)
        {
            // Only a 已确认 order can be approved. The approving user and time are recorded. Save is
            // used rather than SaveAll, so Verify and Merge do not run here.
            if (purchaseOrder.PurchaseOrderStatus == PTPurchaseOrderStatus.已确认)
            {
                purchaseOrder.PurchaseOrderStatus = PTPurchaseOrderStatus.已审批;
                purchaseOrder.Manager = G2UserSession.Current.UserCode;
                purchaseOrder.ApproveDatetime = System.DateTime.Now;
                purchaseOrder.Save();
            }
            else
            {
                throw new ApplicationException(string.Format("采购单据({0})的状态为({1})，系统只能对【确认】状态的进行完成审批拒绝操作!", purchaseOrder.OrderNo, purchaseOrder.Status));
            }
            return purchaseOrder;
        }
        /// <summary>
        /// 审核人员取消订单审批操作
        /// </summary>
        /// <param name="purchaseOrder"></param>
        /// <returns></returns>
        public PTPurchaseOrder DoReject(PTPurchaseOrder purchaseOrder)
        {
            // Sends a 已确认 order back as 审批拒绝, from where DoCommitForApproval can resubmit it.
            if (purchaseOrder.PurchaseOrderStatus == PTPurchaseOrderStatus.已确认)
            {
                purchaseOrder.PurchaseOrderStatus = PTPurchaseOrderStatus.审批拒绝;
                purchaseOrder.Save();
            }
            else
            {
                throw new ApplicationException(string.Format("采购单据({0})的状态为({1})，系统只能对【确认】状态的进行完成审批操作!", purchaseOrder.OrderNo, purchaseOrder.Status));
            }
            return purchaseOrder;
        }

        /// <summary>
        /// 对采购单进行采购提交操作
        /// </summary>
        /// <param name="purchaseOrder"></param>
        /// <returns></returns>
        public PTPurchaseOrder DoCommitForPurchase(PTPurchaseOrder purchaseOrder)
        {
            // Status and date are changed on the passed object before validation. If validation
            // throws, the object in memory is already modified, but nothing has been saved.
            purchaseOrder.PurchaseOrderStatus = PTPurchaseOrderStatus.待处理;
            purchaseOrder.PurchaseDate = System.DateTime.Now;

            //检查采购明细
            StringBuilder builder = new StringBuilder();
            // All problems are collected into one message: an empty detail list and every line
            // whose planned quantity is 0.
            if (purchaseOrder.PurchaseOrderDetailsList.Count == 0)
            {
                builder.AppendLine("提交的采购明细不能为空！");
            }
            purchaseOrder.PurchaseOrderDetailsList.ForEach(delegate(PTPurchaseOrderDetails detail)
            {
                // On submission the whole planned quantity counts as in transit, and shortage and
                // arrival start at 0.
                detail.TransitQuantity = detail.PlanPurchaseQuantity;
                detail.ShortItemQuantity = 0;
                detail.ArrivalQuantity = 0;
                if (detail.PlanPurchaseQuantity == 0)
                {
                    builder.AppendLine(string.Format("图号({0})的采购数量不能为0！", detail.PartNo));
                }
            });
            if (builder.Length > 0)
            {
                throw new ApplicationException(builder.ToString());
            }

            // Goes through SaveAll, so Verify, numbering and merging also apply on submission.
            SaveAll(purchaseOrder);

            // The follow-up work runs only when this company is the vendor, meaning it is the
            // party that will fill the order.
            if (purchaseOrder.Vendor == GlobParamers.CompanyCode)
            {
                if (purchaseOrder.IsUrgent)
                {
                    // Urgent orders also update the urgent-part register by order number.
                    new UrgentPartRegistorService().UpdateAfterPurchaseOrderSubmit(purchaseOrder.OrderNo);
                }

                // The warehouse keeper is notified through the main warehouse of the pickup
                // warehouse. Any exception here is caught and ignored, so the already-saved
                // submission stands even if the notification fails.
                try
                {
                    //找到主仓库。
                    PTWarehouse wh = PartServiceCache.Instance.GetWarehouse(purchaseOrder.PickupWarehouse);
                    PTWarehouse mainWh = PartServiceCache.Instance.GetWarehouse(wh.MainWarehouse);
                    // 配件处提交采购单时，给库管员发消息提醒
                    string newMsg = string.Format("系统收到【{0}】的【配件订单】({1}){2}，请您查看并受理!", purchaseOrder.CustomerName, purchaseOrder.OrderNo,purchaseOrder.IsUrgent?"-【急件！】":"");
                    MCMessage.SMSOrderDilivery4PT(purchaseOrder.Purchaser, purchaseOrder.Vendor,mainWh.WarehouseName,
                        newMsg, purchaseOrder.OrderNo, purchaseOrder.PurchaseType);
                }
                catch (Exception)
                {
                }
            }
            return purchaseOrder;
        }
        /// <summary>
        /// 上级对采购单进行拒绝处理操作
        /// </summary>
        /// <param name="purchaseOrder">拒绝的采购单据</param>
        /// <param name="refuseReason">拒绝原因</param>
        /// <returns></returns>
        public PTPurchaseOrder DoRefuseProcessBySuperior(PTPurchaseOrder purchaseOrder, string refuseReason)
        {
            // Only a 待处理 order can be refused. The refusal reason replaces any existing Remarks.
            if (purchaseOrder.PurchaseOrderStatus == PTPurchaseOrderStatus.待处理)
            {
                purchaseOrder.PurchaseOrderStatus = PTPurchaseOrderStatus.供方拒绝处理;
                purchaseOrder.Remarks = refuseReason;
                purchaseOrder.Save();
                // 给采购员发消息提醒
                string newMsg = string.Format("您的【配件订单】({0})于{1:yyyy-MM-dd HH:mm:ss} 被【{2}】拒接，原因：【{3}】。请检查您的订单",
                    purchaseOrder.OrderNo,
                    DateTime.Now,
                    purchaseOrder.VendorName,
                    refuseReason);
                // The purchaser gets an internal message sent from the current user.
                MCMessage.SMSNotify(G2.Session.G2UserSession.Current.UserCode, purchaseOrder.Purchaser,
                    newMsg, purchaseOrder.OrderNo, PART_PROCESS_ORDER);

                // 给送达方发手机短信提醒
                string smsFailureException = string.Empty;
                SMSService smsService = new SMSService();
                // The customer is also sent a text message to its contacts of type 职务职能.
                bool sendSuccess = smsService.SMSNotice(purchaseOrder.Customer, ContactTypes.职务职能, newMsg, ref smsFailureException);
                if (!sendSuccess)
                {
                    // This throws after the refusal has already been saved. The caller gets an
                    // error, but the order stays 供方拒绝处理.
                    throw new ApplicationException("已成功拒接！ 但发送手机短信通知客户时出错。错误信息如下：" + smsFailureException);
                }
            }
            else
            {
                throw new ApplicationException(string.Format("采购单据({0})的状态为({1})，系统只能对(已提交)状态的进行 拒接受理 操作!", purchaseOrder.OrderNo, purchaseOrder.Status));
            }
            return purchaseOrder;
        }
        /// <summary>
        /// 对提交过采购订单的进行二级审批提交，由采购员【取消收货确认】操作所致
        /// </summary>
        /// <param name="purchaseOrder"></param>
        /// <returns></returns>
        public PTPurchaseOrder DoWaitForSuperiorApproval(PTPurchaseOrder purchaseOrder)
        {
            // Only a 已发货 order can move to 待供方审批. The purchaser is then notified.
            if (purchaseOrder.PurchaseOrderStatus == PTPurchaseOrderStatus.已发货)
            {
                purchaseOrder.PurchaseOrderStatus = PTPurchaseOrderStatus.待供方审批;
                purchaseOrder.Save();

                // 给采购员发消息提醒
                string newMsg = string.Format("您的【配件订单】({0})于{1:yyyy-MM-dd HH:mm:ss} 由【{2}】处理完成,正等待【待供方审批】，请留意订单状态变化。",
                    purchaseOrder.OrderNo,
                    DateTime.Now,
                    purchaseOrder.VendorName);
                MCMessage.SMSNotify(G2.Session.G2UserSession.Current.UserCode, purchaseOrder.Purchaser,
                    newMsg, purchaseOrder.OrderNo, PART_PROCESS_ORDER);
            }
            else
            {
                throw new ApplicationException(string.Format("采购单据({0})的状态为({1})，系统只能对(已受理)状态的进行操作!", purchaseOrder.OrderNo, purchaseOrder.Status));
            }
            return purchaseOrder;
        }

        /// <summary>
        /// 对提交过采购订单的进行二级审批提交，由上级进行的二级审批通过操作
        /// </summary>
        /// <param name="purchaseOrder"></param>
        /// <returns></returns>
        public PTPurchaseOrder DoApprovedBySuperior(PTPurchaseOrder purchaseOrder)
        {
            // No status check is made here. Any order passed in becomes 供方已完成, with the current
            // user and time recorded as approver.
            purchaseOrder.PurchaseOrderStatus = PTPurchaseOrderStatus.供方已完成;
            purchaseOrder.Manager = G2.Session.G2UserSession.Current.UserCode;
            purchaseOrder.ApproveDatetime = System.DateTime.Now;
            purchaseOrder.Save();

            // 给采购员发消息提醒
            string newMsg = string.Format("您的【配件订单】({0})于{1:yyyy-MM-dd HH:mm:ss} 由【{2}】审批通过,正等待发货，请留意订单状态变化。",
                purchaseOrder.OrderNo,
                DateTime.Now,
                purchaseOrder.VendorName);
            MCMessage.SMSNotify(G2.Session.G2UserSession.Current.UserCode, purchaseOrder.Purchaser,
                newMsg, purchaseOrder.OrderNo, PART_PROCESS_ORDER);
            return purchaseOrder;
        }
        /// <summary>
        /// 对提交过采购订单的进行二级审批提交，由上级进行的二级审批拒绝操作
        /// </summary>
        /// <param name="purchaseOrder"></param>
        /// <returns></returns>
        public PTPurchaseOrder DoRejectBySuperior(PTPurchaseOrder purchaseOrder)
        {

            // No status check is made here either. The order becomes 供方审批拒绝, a status from which
            // Delete and DoCommitForApproval accept it.
            purchaseOrder.PurchaseOrderStatus = PTPurchaseOrderStatus.供方审批拒绝;
            purchaseOrder.Manager = G2.Session.G2UserSession.Current.UserCode;
            purchaseOrder.ApproveDatetime = System.DateTime.Now;
            // The detail lines are reloaded from storage before transit and shortage quantities
            // are zeroed, so stale in-memory lines are not saved.
            purchaseOrder.PurchaseOrderDetailsList.RetrieveByParent();
            foreach (PTPurchaseOrderDetails detail in purchaseOrder.PurchaseOrderDetailsList)
            {
                detail.TransitQuantity = 0;
                detail.ShortItemQuantity = 0;
            }
            // Goes through SaveAll, so a Verify failure throws here and no notifications are sent.
            SaveAll(purchaseOrder);

            // 给采购员发消息提醒
            string newMsg = string.Format("您的【配件订单】({0})于{1}被【{2}】【{3}】原因：【{4}】，请注意查看。", purchaseOrder.OrderNo, purchaseOrder.ApproveDatetime.ToString("yyyy-MM-dd hh:mm:ss"), purchaseOrder.VendorName,purchaseOrder.Status,purchaseOrder.Remarks);
            MCMessage.SMSNotify(G2.Session.G2UserSession.Current.UserCode, purchaseOrder.Purchaser,
                newMsg, purchaseOrder.OrderNo, PART_PROCESS_ORDER);

            string smsFailureException = string.Empty;
            SMSService smsService = new SMSService();
            // Unlike DoRefuseProcessBySuperior, the text-message result is ignored here.
            smsService.SMSNotice(purchaseOrder.Customer, ContactTypes.职务职能, newMsg, ref smsFailureException);

            return purchaseOrder;
        }
        /// <summary>
        /// 对采购单进行取消处理
        /// </summary>
        /// <param name="purchaseOrder"></param>
        /// <returns></returns>
        public PTPurchaseOrder DoCancel(PTPurchaseOrder purchaseOrder)
        {
            // Cancels without checking the status and clears transit and shortage quantities on
            // the lines in memory.
            purchaseOrder.PurchaseOrderStatus = PTPurchaseOrderStatus.取消;
            purchaseOrder.PurchaseOrderDetailsList.ForEach(
                    delegate(PTPurchaseOrderDetails detail)
                    {
                        detail.TransitQuantity = 0;
                        detail.ShortItemQuantity = 0;
                    });

            // Calls the entity's own SaveAll, not this service's, so Verify is skipped and the 取消
            // status is not reset to 新增.
            purchaseOrder.SaveAll();
            return purchaseOrder;
        }
        /// <summary>
        /// 采购订单交易价格初始化
        /// </summary>
        /// <param name="purchaseOrder"></param>
        /// <returns></returns>
        public PTPurchaseOrder PreparePurchaseOrderDetails(PTPurchaseOrder purchaseOrder)
        {
            // Fills part data on each line and gathers distinct part numbers. All prices are then
            // fetched with one quote query instead of one query per line.
            List<string> partList = new List<string>();   //保存订单里包含的图号，去掉重复项
            foreach (PTPurchaseOrderDetails detail in purchaseOrder.PurchaseOrderDetailsList)
            {
                //Retrieve Part Name
                PTPartDefine partDefine = PartServiceCache.Instance.GetPartDefine(detail.PartNo);

                if (partDefine != null)
                {
                    detail.PartName = partDefine.PartName;
                    detail.TorlalioSpec = partDefine.TorlalioSpec;
                    detail.FitModels = partDefine.FitModels;
                    detail.Unit = partDefine.Unit;
                    
                    // A define that is not persistent is treated as an unknown part: its line is
                    // marked in PartName and Remark so the user can remove it. The part number is
                    // still added to the price query.
                    if (!partDefine.IsPersistent)
                    {
                        detail.PartName = "此图号不存在,请删除";
                        detail.Remark = "此图号不存在,请删除";
                    }

                    if (partList.Contains(detail.PartNo))
                    {
                        continue;
                    }
                    partList.Add(detail.PartNo);
                }
            }

            ChargeRateCondition condition = new ChargeRateCondition();
            condition.Vendor = purchaseOrder.Vendor;
            condition.ControlCompany = purchaseOrder.Customer;
            // Part numbers are sent as one comma-separated string. The quote is for the order's
            // vendor and customer as of the purchase date.
            condition.MultiPartNos = string.Join(",", partList.ToArray());
            condition.QueryDatetime = purchaseOrder.PurchaseDate;
            PersistenceCollection<PTChargeRate> chargeRateList = chargeRateService.GetQuotePrice(condition);

            //为了查询效果，尽量在一次查询里获取所有系统里的维护的采购价格，放到集合里。
            foreach (PTPurchaseOrderDetails detail in purchaseOrder.PurchaseOrderDetailsList)
            {
                // The first rate found for the part sets both the reference price and the purchase
                // price. Lines with no rate keep their current prices.
                PTChargeRate chargeRate = chargeRateList.Find(item => item.PartNo == detail.PartNo);
                if (chargeRate!=null)
                {
                    detail.ReferPrice = chargeRate.TradePrice;
                    detail.PurchasePrice = detail.ReferPrice;
                }
            }

            return purchaseOrder;
        }

        /// <summary>
        /// 自动从平台库存里调货，生成发货单
        /// </summary>
        /// <param name="purchaseOrder"></param>
        /// <returns></returns>
        public PTPurchaseOrder DoPreStowageByPurchaseOrder(PTPurchaseOrder purchaseOrder)
        {
            // Matches each line against the vendor's stock for the part itself and its refill
            // substitutes. It records in ContentedQuantity how much of the planned quantity the
            // stock can cover, and sets the price to the highest trade price among the candidates.
            // No shipping document is created or saved here.
            List<PTInventory> inventoryList = new List<PTInventory>();
            List<PTRefill> refillList = new List<PTRefill>();
            GetFitInventoryItems(purchaseOrder,ref inventoryList,ref refillList);

            foreach (PTPurchaseOrderDetails detail in purchaseOrder.PurchaseOrderDetailsList)
            {
                List<string> partList = new List<string>();
                partList.Add(detail.PartNo);

                // Refill rows map a part to its substitute parts, so a line may be covered by
                // several part numbers.
                foreach (PTRefill refill in refillList)
                {
                    if (refill.PartNo == detail.PartNo)
                        partList.Add(refill.RefillPartNo);
                }

                List<PTInventory> fitInvList = inventoryList.FindAll(inventory => partList.Contains(inventory.PartNo));

                detail.ContentedQuantity = 0;
                decimal price = 0;

                // Stock is taken greedily in list order until the planned quantity is covered. For
                // example, with a plan of 5 and stocks of 3 and 4: the first takes 3 and drops to
                // 0, the second takes 2 and keeps 2, and the loop stops.
                for (int i = 0; i < fitInvList.Count && detail.PlanPurchaseQuantity != detail.ContentedQuantity; i++)
                {
                    PTInventory inventory = fitInvList[i];

                    int contentQuantity = detail.PlanPurchaseQuantity - detail.ContentedQuantity;
                    int toConsume = 0;

                    if (inventory.TradingStockQuantity > 0)
                    {
                        //暂时扣除
                        toConsume = Math.Min(contentQuantity, inventory.TradingStockQuantity);

                        detail.ContentedQuantity += toConsume;
                        // The stock is reduced only in memory, in the shared inventoryList. A
                        // later line that wants the same inventory row sees only what is left.
                        inventory.TradingStockQuantity -= toConsume;
                    }

                    price = Math.Max(price, inventory.TradePrice);
                }
                
                // Runs over all candidates again. The first loop may stop early, and this makes
                // the price the maximum over every candidate, not only the ones used.
                for (int i = 0; i < fitInvList.Count; i++)
                {
                    PTInventory inventory = fitInvList[i];
                    price = Math.Max(price, inventory.TradePrice);
                }

                //没有匹配的则价格不变
                if (price > 0)
                {
                    detail.PurchasePriceEx = price;
                }
            }
            return purchaseOrder;
        }

        /// <summary>
        /// Collects the distinct part numbers of the order and has the outbound service fill the
        /// two lists passed in, with the vendor's stock at the pickup warehouse, including refill
        /// parts.
        /// </summary>
        private void GetFitInventoryItems(PTPurchaseOrder purchaseOrder, ref List<PTInventory> inventoryList,ref List<PTRefill> refillList)
        {
            //得到采购单明细
            List<string> partList = new List<string>();
            foreach (PTPurchaseOrderDetails detail in purchaseOrder.PurchaseOrderDetailsList)
            {
                if (partList.Contains(detail.PartNo))
                {
                    continue;
                }
                partList.Add(detail.PartNo);
            }

            OutboundInventoryCondition purchaseCondition = new OutboundInventoryCondition();
            purchaseCondition.ControlCompany = purchaseOrder.Vendor;
            purchaseCondition.PickupWarehouse = purchaseOrder.PickupWarehouse;
            purchaseCondition.MultiPartNos = string.Join(",", partList.ToArray());
            // Formats the purchase date as the same day at 23:59:59 and parses it back, so stock
            // booked at any time on that day is included. For example, 09:30 becomes 23:59:59 of
            // the same day.
            purchaseCondition.QueryDatetime = DateTime.Parse(string.Format("{0:yyyy-MM-dd 23:59:59}", purchaseOrder.PurchaseDate));//查询时间为选定日期结束的最后时刻
            purchaseCondition.IncludeRefillParts = true;

            OutboundOrder4SaleService outboundOrder4SaleService = new OutboundOrder4SaleService();
            outboundOrder4SaleService.FillInventoryListForOutbound(inventoryList, refillList,purchaseCondition);
     
        }
        
        /// <summary>
        /// Validates in stages, and each stage throws before the next one runs. First the required
        /// header fields and line fields are checked, all reported together joined with CRLF. Then
        /// company and warehouse existence is checked, and then each line's part definition.
        /// </summary>
        private void Verify(PTPurchaseOrder purchaseOrder)
        {
            List<string> msgs = new List<string>();

            if (string.IsNullOrEmpty(purchaseOrder.Vendor))
            {
                msgs.Add("供应商不能为空");
            }

            if (string.IsNullOrEmpty(purchaseOrder.PickupWarehouse))
            {
                msgs.Add("提货仓库不能为空");
            }

            if (string.IsNullOrEmpty(purchaseOrder.Customer))
            {
                msgs.Add("送达方不能为空");
            }

            if (string.IsNullOrEmpty(purchaseOrder.DeliveryWarehouse))
            {
                msgs.Add("送达仓库不能为空");
            }

            if (string.IsNullOrEmpty(purchaseOrder.PurchaseType))
            {
                msgs.Add("采购类型不能为空");
            }

            if (string.IsNullOrEmpty(purchaseOrder.Purchaser))
            {
                msgs.Add("采购员不能为空");
            }

            purchaseOrder.PurchaseOrderDetailsList.ForEach(delegate(PTPurchaseOrderDetails item)
            {
                if (string.IsNullOrEmpty(item.PartNo))
                {
                    msgs.Add(string.Format("图号{0}不能为空", item.PartNo));
                }
                if (string.IsNullOrEmpty(item.Unit))
                {
                    msgs.Add(string.Format("图号{0}单位不能为空", item.PartNo));
                }
                // Only an exact 0 planned quantity is rejected here.
                if (item.PlanPurchaseQuantityEx == 0)
                {
                    msgs.Add(string.Format("采购数量不能小于0"));
                }
            });

            if (msgs.Count > 0)
            {
                throw new ApplicationException(string.Join("\r\n", msgs.ToArray()));
            }

            // Existence checks are done by base-class helpers that take the property name and a
            // label for the message.
            ValidateCompanyExist(purchaseOrder, "Vendor", "供应商");
            ValidateCompanyExist(purchaseOrder, "Customer", "送达方");
            ValidateWarehouseExist(purchaseOrder, "PickupWarehouse", "提货仓库");
            ValidateWarehouseExist(purchaseOrder, "DeliveryWarehouse", "送达仓库");

            //检查图号。
            bool toFactoryOrder = purchaseOrder.Vendor == GlobParamers.GroupCompanyCode;
            StringBuilder detailError = new StringBuilder();
            purchaseOrder.PurchaseOrderDetailsList.ForEach(item =>
            {
                ValidatePartDefine(detailError,item,toFactoryOrder);
            });

            if (detailError.Length>0)
            {
                throw new ApplicationException(detailError.ToString());
            }
        }

        /// <summary>
        /// Appends errors for one line instead of throwing, so Verify can report every bad line at
        /// once. The line's part definition is read from PartServiceCache.
        /// </summary>
        protected void ValidatePartDefine(StringBuilder error, PTPurchaseOrderDetails detail, bool toFactoryOrder)
        {
            PTPartDefine partDefine = PartServiceCache.Instance.GetPartDefine(detail.PartNo);
            // 采购量要大于等于 MinPurchaseQuantity 且为其倍数
            if (toFactoryOrder
                && partDefine.MinPurchaseQuantity != 0
                && detail.ActualPurchaseQuantity % partDefine.MinPurchaseQuantity != 0)
            {
                error.AppendFormat("图号{0}({1})的【采购数量】需按【最小订购数】({2})的倍数采购！\r\n",
                    detail.PartNo, detail.PartName, partDefine.MinPurchaseQuantity);
                // AppendFormat already ends with CRLF, so this AppendLine leaves a blank line
                // between entries.
                error.AppendLine();
            }

            if (!partDefine.IsPersistent)
            {
                error.AppendFormat("图号({0})不存在！\r\n", detail.PartNo);
                error.AppendLine();
            }
        }
        /// <summary>
        /// 查询采购单据
        /// </summary>
        /// <param name="purchaseOrderCondition">查询条件</param>
        /// <returns></returns>
        public QueryResult<PersistenceCollection<PTPurchaseOrder>> QueryPurchaseOder(PTPurchaseOrderCondition purchaseOrderCondition)
        {
            // Runs the listing stored procedure with the condition serialized as XML, and maps
            // each row through a new order's FillEntity.
            return DataAccessHelper.QueryBySP<PTPurchaseOrder>(Xdb,
                                              "SP_PT_LIST_PURCHASE_ORDER",
                                              purchaseOrderCondition.GetXml(), new PTPurchaseOrder().FillEntity);
        }
    }
}
