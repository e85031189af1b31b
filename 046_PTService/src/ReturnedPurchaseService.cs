/*
 * Manages purchase-return forms: querying them, pre-filling return prices, saving with validation
 * and recomputed totals, and moving a form through confirm, cancel, approve, reject, delete and
 * outbound steps. Confirm and cancel both go through DoAction4ReturnedPurchase. It checks a status
 * filter, applies a per-inventory delegate that changes TradingStockQuantity, and then saves the
 * inventory rows and the form in one transaction. Confirm deducts the returned quantities from
 * tradable stock, while cancel and reject add them back. Reject does that restore inline rather
 * than through the shared helper. DoOutbound either builds warehouse entries or creates and
 * completes an outbound order, then sets the form to Outbound or Entried depending on whether the
 * returning company is this company. The two static service instances are shared by every instance
 * of this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALLATRO.Persistence;
using System.Diagnostics.CodeAnalysis;
using PT.Common.Interface;
using G2.Session;
using G2.Transactions;
using PT.Entity;
using G2.Glob;
using PT.Entity.Types;

namespace PT.Service
{
    /// <summary>
    /// 退货单服务（采购退货）
    /// </summary>
    public class ReturnedPurchaseService : BaseService, IReturnedPurchaseService
    {
        /// <summary>
        /// Name of the stored procedure that QueryReturnedPurchase runs. The condition is passed to
        /// it as XML.
        /// </summary>
        private const string SP_PT_LIST_RETURNED_PURCHASE = "SP_PT_LIST_RETURNED_PURCHASE";
        /// <summary>
        /// Static, so one instance is shared by all service objects. DoOutbound uses it to save
        /// warehouse entries.
        /// </summary>
        private static IWarehouseEntryService warehouseEntryService = new WarehouseEntryService();
        /// <summary>
        /// Shared static instance that PrepareReturnedPrice uses to look up cut-off rates.
        /// </summary>
        private static IChargeRateService chargeRateService = new ChargeRateService();
        /// <summary>
        /// Cache for the Session property. It stays null until the session is first read.
        /// </summary>
        private G2UserSession session;

        #region QueryReturnedPurchase
        /// <summary>
        /// Each row the procedure returns becomes a form through FillEntity of a fresh
        /// PTReturnedPurchaseForm, which is used only as the fill callback.
        /// </summary>
        public QueryResult<PersistenceCollection<PTReturnedPurchaseForm>> QueryReturnedPurchase(PTReturnedPurchaseFormCondition condition)
        {
            return DataAccessHelper.QueryBySP<PTReturnedPurchaseForm>(this.Xdb, SP_PT_LIST_RETURNED_PURCHASE, condition.GetXml(), new FillEntityDelegate<PTReturnedPurchaseForm>(new PTReturnedPurchaseForm().FillEntity));
        }

        #endregion

        #region Fill Request 
        /// <summary>
        /// 采购退货申请单批复价格
        /// </summary>
        public PersistenceCollection<PTReturnedPurchaseDetails> PrepareReturnedPrice(PTReturnedPurchaseForm form, PersistenceCollection<PTReturnedPurchaseDetails> newDetails)
        {
            // Updates the given details in place and returns the same collection. The form itself
            // is read but never changed.
            foreach (PTReturnedPurchaseDetails detail in newDetails)
            {
                // The rate is looked up per detail by the form's customer, the detail's part
                // number, the form's apply date and the current time.
                PTChargeRate chargeRate = chargeRateService.GetCutOffRate(form.Customer, detail.PartNo, form.ApplyDate, DateTime.Now);
                // A detail with no matching rate keeps the prices it already has.
                if (chargeRate != null)
                {
                    detail.ApplyReturnPriceEx = chargeRate.PurchasePrice;
                    // The approval price is copied from ApplyReturnPrice, not from the Ex price
                    // set on the line above.
                    detail.ApprovalReturnPriceEx = detail.ApplyReturnPrice;
                }
            }
            return newDetails;
        }
        #endregion

        #region  SaveAll
        /// <summary>
        /// 保存采购退货申请
        /// </summary>
        /// <param name="returnedPurchase"></param>
        /// <returns></returns>
        public PTReturnedPurchaseForm SaveAll(PTReturnedPurchaseForm returnedPurchase)
        {
            // Validation runs before anything changes, so a form that fails keeps its old totals
            // and number.
            if (string.IsNullOrEmpty(returnedPurchase.Vendor))
            {
                throw new System.ApplicationException("收货公司不能为空！");
            }
            if (string.IsNullOrEmpty(returnedPurchase.Customer))
            {
                throw new System.ApplicationException("退货公司不能为空！");
            }
            // The string arguments are property names on the form plus labels for error text. The
            // existence checks themselves live in BaseService.
            this.ValidateCompanyExist(returnedPurchase, "Vendor", "收货公司");
            this.ValidateCompanyExist(returnedPurchase, "Customer", "退货公司");
            this.ValidateWarehouseExist(returnedPurchase, "PickupWarehouse", "送达仓库");
            this.ValidateWarehouseExist(returnedPurchase, "DeliveryWarehouse", "退货仓库");
            // Header totals are reset and then rebuilt from the detail list, so they always match
            // the details being saved. For example, details with quantities 3 and 5 give
            // ReturnQuantity 8.
            returnedPurchase.ReturnQuantity = 0;
            returnedPurchase.ApplyReturnAmount = 0;
            returnedPurchase.ApprovalReturnAmount = 0;
            foreach (PTReturnedPurchaseDetails detail in returnedPurchase.ReturnedPurchaseDetailsList)
            {
                returnedPurchase.ReturnQuantity += detail.ReturnQuantity;
                returnedPurchase.ApplyReturnAmount += detail.ApplyReturnAmount;
                returnedPurchase.ApprovalReturnAmount += detail.ApprovalReturnAmount;
            }
            // A number is generated only for a new form with a blank number. Saved forms, or forms
            // that already carry a number, keep it.
            if (!returnedPurchase.IsPersistent && string.IsNullOrEmpty(returnedPurchase.ReturnedPurchaseFormNo))
            {
                returnedPurchase.ReturnedPurchaseFormNo = returnedPurchase.GetNewReturnedPurchaseNo();
            }
            // The approve, reject and action helpers call this method inside their transactions.
            // Any validation failure here therefore rolls back their inventory changes as well.
            returnedPurchase.SaveAll();
            return returnedPurchase;
        }
        #endregion
        #region DoConfirm

        /// <summary>
        /// Confirm uses the shared action path. A form that fails Filter4Confirm is returned
        /// unchanged and nothing is saved.
        /// </summary>
        public PTReturnedPurchaseForm DoComfirm(PTReturnedPurchaseForm returnedPurchase)
        {
            return this.DoAction4ReturnedPurchase(returnedPurchase, PTReturnedPurchaseForm.Filter4Confirm, DoConfirm, PTReturnedPurchaseFormStatus.Confirm.ToString());
        }
        /// <summary>
        /// Called once per related inventory row. It runs before the transaction opens, so an
        /// exception here means nothing is saved.
        /// </summary>
        private void DoConfirm(PTInventory inventory, PTReturnedPurchaseForm returnedPurchase)
        {
            List<string> errorList = new List<string>();
            foreach (var datail in returnedPurchase.ReturnedPurchaseDetailsList)
            {
                //相同图号批次下
                if (datail.InventoryID == inventory.InventoryID)
                {
                    // Several details can share one inventory row, and each one is checked against
                    // the stock left after the earlier ones. For example, with stock 10 and
                    // details of 6 and 5, the first leaves 4 and the second fails.
                    if (inventory.TradingStockQuantity < datail.ReturnQuantity)
                    {
                        errorList.Add(string.Format("图号：{0} 批次号:{1} 的退货数量({2}) 大于 可用库存({3})",
                            inventory.PartNo, inventory.BatchNo, datail.ReturnQuantity, inventory.TradingStockQuantity));
                    }
                    else if (errorList.Count == 0)
                    {
                        inventory.TradingStockQuantity -= datail.ReturnQuantity;
                    }
                }
            }
            if (errorList.Count > 0)
            {
                // Messages are concatenated without a separator. Because errorList is local to
                // each call, only the first failing inventory row is reported.
                throw new ApplicationException(string.Concat(errorList.ToArray()));
            }
            // Confirming restamps ApplyDate with the current time.
            returnedPurchase.ApplyDate = DateTime.Now;
            returnedPurchase.ReturnedPurchaseFormStatus = PTReturnedPurchaseFormStatus.Confirm;
        }
        #endregion
        #region DoCancel

        public PTReturnedPurchaseForm DoCancel(PTReturnedPurchaseForm returnedPurchase)
        {
            // Cancel sets the status string to Created, which is the same state DoCancel sets
            // below.
            return this.DoAction4ReturnedPurchase(returnedPurchase, PTReturnedPurchaseForm.Filter4Cancel,DoCancel, PTReturnedPurchaseFormStatus.Created.ToString());
        }

        /// <summary>
        /// Reverses DoConfirm by adding each matching detail's quantity back. No stock check is
        /// needed when adding.
        /// </summary>
        private void DoCancel(PTInventory inventory, PTReturnedPurchaseForm returnedPurchase)
        {
            foreach (var datail in returnedPurchase.ReturnedPurchaseDetailsList)
            {
                //相同图号批次下
                if (datail.InventoryID == inventory.InventoryID)
                {
                    inventory.TradingStockQuantity += datail.ReturnQuantity;
                }
            }
            returnedPurchase.ApplyDate = DateTime.Now;
            returnedPurchase.ReturnedPurchaseFormStatus = PTReturnedPurchaseFormStatus.Created;
        }
        #endregion

        #region DoDelete
        public void DoDelete(PTReturnedPurchaseForm returnedPurchase)
        {
            // Only Created or Reject forms can be deleted. Confirmed or later forms must be
            // cancelled first, as the error text says.
            if (returnedPurchase.ReturnedPurchaseFormStatus == PTReturnedPurchaseFormStatus.Created
                || returnedPurchase.ReturnedPurchaseFormStatus == PTReturnedPurchaseFormStatus.Reject)
            {
                // The form is re-read with RetrieveAll before DeleteAll. This runs outside any
                // transaction context.
                returnedPurchase.RetrieveAll();
                returnedPurchase.DeleteAll();
            }
            else
            {
                throw new ApplicationException(string.Format("退货单号{0}状态为【{1}】，不能删除。请尝试取消后再操作！",
                    returnedPurchase.ReturnedPurchaseFormNo, returnedPurchase.Status));
            }
        }
        #endregion

        #region DoApprove/DoReject
  
        public PTReturnedPurchaseForm DoApprove(PTReturnedPurchaseForm returnedPurchase, string approvalRemark)
        {
            // A form that fails Filter4Approve is returned unchanged, with no error raised.
            if (!PTReturnedPurchaseForm.Filter4Approve(returnedPurchase)) return returnedPurchase;

            List<string> errorList = new List<string>();
            foreach (var item in returnedPurchase.ReturnedPurchaseDetailsList)
            {
                // Zero is accepted as a price. Only negative approval prices are rejected, and all
                // offending lines are reported together, joined by commas.
                if (item.ApprovalReturnPrice < 0)
                {
                    errorList.Add(string.Format("图号：{0} 批次号:{1} 批复价格不能小于0", item.PartNo, item.BatchNo));
                }
            }
            if (errorList.Count > 0)
            {
                throw new ApplicationException(string.Join(",", errorList.ToArray()));
            }
            // Approval does not touch inventory, because stock was already deducted when the form
            // was confirmed.
            returnedPurchase.ReturnedPurchaseFormStatus = PTReturnedPurchaseFormStatus.Approve;
            return this.SaveApproval(returnedPurchase, approvalRemark);
        }

        public PTReturnedPurchaseForm DoReject(PTReturnedPurchaseForm returnedPurchase, string approvalRemark)
        {
            // Reject uses the same filter as approve, so it applies to the same states.
            if (!PTReturnedPurchaseForm.Filter4Approve(returnedPurchase)) return returnedPurchase;

            returnedPurchase.ReturnedPurchaseFormStatus = PTReturnedPurchaseFormStatus.Reject;
            this.FillApprovalInfo(returnedPurchase,approvalRemark);
            //回滚库存
            PersistenceCollection<PTInventory> inventoryList = OutboundOrder4ReturnedPurchaseService.GetRelativeInventory(returnedPurchase);
            foreach (PTInventory inventory in inventoryList)
            {
                foreach (var datail in returnedPurchase.ReturnedPurchaseDetailsList)
                {
                    //相同图号批次下
                    if (datail.InventoryID == inventory.InventoryID)
                    {
                        inventory.TradingStockQuantity += datail.ReturnQuantity;
                    }
                }
            }
            // The restored inventory and the rejected form are saved together. A failure rolls
            // both back and is wrapped with the original exception as inner.
            using (TransactionContext tx = TransactionContextFactory.GetContext(TransactionAffinity.RequestAffinity))
            {
                try
                {
                    tx.Enter();
                    if (inventoryList != null)
                    {
                        inventoryList.Save();
                    }
                    this.SaveAll(returnedPurchase);
                    tx.VoteCommit();
                }
                catch (Exception ex)
                {
                    tx.VoteRollback();
                    throw new Exception("审批拒绝 操作失败，请重新操作。原因:" + Environment.NewLine + ex.Message, ex);
                }
            }
            return returnedPurchase;
        }
        /// <summary>
        /// Shared by DoApprove. It stamps the approval fields and then saves the form alone in a
        /// transaction.
        /// </summary>
        private PTReturnedPurchaseForm SaveApproval(PTReturnedPurchaseForm returnedPurchase, string approvalRemark)
        {
            this.FillApprovalInfo(returnedPurchase, approvalRemark);
            using (TransactionContext tx = TransactionContextFactory.GetContext(TransactionAffinity.RequestAffinity))
            {
                try
                {
                    tx.Enter();
                    this.SaveAll(returnedPurchase);
                    tx.VoteCommit();
                }
                catch (Exception ex)
                {
                    tx.VoteRollback();
                    throw new Exception("审批 操作失败，请重新操作。原因:" + Environment.NewLine + ex.Message, ex);
                }
            }
            return returnedPurchase;
        }
        private void FillApprovalInfo(PTReturnedPurchaseForm returnedPurchase, string approvalRemark)
        {
            // Approval date and approver come from the current time and the cached session's user
            // code.
            returnedPurchase.ApprovalDate = DateTime.Now;
            returnedPurchase.Approver = this.Session.UserCode;
            // The approval remark overwrites the form's Remarks field.
            returnedPurchase.Remarks = approvalRemark;
        }
        #endregion
        #region Session

        /// <summary>
        /// Reads G2UserSession.Current once per service instance and reuses the cached value on
        /// later reads.
        /// </summary>
        private G2UserSession Session
        {
            get
            {
                if (session == null)
                {
                    session = G2UserSession.Current;
                }
                return session;
            }
        }
        #endregion
        #region ActionMethod

        /// <summary>
        /// Status guard passed to the action helper. Returning false makes the helper skip all
        /// work.
        /// </summary>
        private delegate bool ReturnedPurchaseActionFilterDelegate(PTReturnedPurchaseForm returnedPurchase);
        /// <summary>
        /// Per-inventory step that adjusts stock on the given row and may throw to abort the
        /// action.
        /// </summary>
        private delegate void ReturnedPurchaseActionMethodDelegate(PTInventory inventory, PTReturnedPurchaseForm returnedPurchase);
        /// <summary>
        /// Order: filter, load inventories, apply the step to each, set the status string, then
        /// save inventory and form in one transaction.
        /// </summary>
        private PTReturnedPurchaseForm DoAction4ReturnedPurchase(PTReturnedPurchaseForm returnedPurchase, ReturnedPurchaseActionFilterDelegate filter, ReturnedPurchaseActionMethodDelegate actionMethod, string status)
        {
            if (!filter(returnedPurchase)) return returnedPurchase;
            PersistenceCollection<PTInventory> inventoryList = OutboundOrder4ReturnedPurchaseService.GetRelativeInventory(returnedPurchase);
            foreach (var inventory in inventoryList)
            {
                actionMethod(inventory, returnedPurchase);
            }
            // The status string is also the prefix of the wrapped error message below, so the
            // failure names the action that failed.
            returnedPurchase.Status = status;
            using (TransactionContext tx = TransactionContextFactory.GetContext(TransactionAffinity.RequestAffinity))
            {
                try
                {
                    tx.Enter();
                    if (inventoryList != null)
                    {
                        inventoryList.Save();
                    }
                    this.SaveAll(returnedPurchase);
                    tx.VoteCommit();
                }
                catch (Exception ex)
                {
                    tx.VoteRollback();
                    throw new Exception(status + " 操作失败，请重新操作。原因:" + Environment.NewLine + ex.Message, ex);
                }
            }
            return returnedPurchase;
        }
        #endregion

        #region DoOutbound

        /// <summary>
        /// The DeliveryWarehouse setting picks the path. When blank, warehouse entries are built.
        /// Otherwise an outbound order is created and driven to completion.
        /// </summary>
        public PTReturnedPurchaseForm DoOutbound(PTReturnedPurchaseForm returnedPurchase)
        {
            //出库单
            PTOutboundOrder outboundOrder = null;
            //不为空，表示新增入库单（采购退货）
            PTWarehouseEntry vendorWarehouseEntry = null;

            ConvertEntity convertEntity = new ConvertEntity();
            if (string.IsNullOrEmpty(returnedPurchase.DeliveryWarehouse))
            {
                //创建 入库处理单(对供应商仓库)
                vendorWarehouseEntry = convertEntity.CreateVendorWarehouseEntry(returnedPurchase);
            }
            else
            {
                //创建并完成出库
                outboundOrder = convertEntity.CreateOutboundOrder(returnedPurchase);
                // An outbound order with no detail lines stops the operation before anything is
                // saved.
                if (outboundOrder != null && outboundOrder.OutboundOrderDetailsList.Count == 0)
                {
                    throw new ApplicationException("没有可出库的图号，请检查上级是否已经同意退货");
                }
                OutboundOrderService outboundOrderService = new OutboundOrder4ReturnedPurchaseService();
                // Save, confirm, approval and finish run in this order outside the transaction
                // below. A failure in the later transaction does not undo them.
                outboundOrderService.SaveAll(outboundOrder);
                outboundOrderService.DoComfirm(outboundOrder);
                outboundOrderService.DoApproval(outboundOrder);
                List<string> errorpartNoList = null;
                bool isAllPartOutbound = false;
                outboundOrderService.DoFinishOutboundOrder(outboundOrder, ref errorpartNoList, ref isAllPartOutbound);
                // The outbound order's entry number is recorded on the form after the order is
                // finished.
                returnedPurchase.WarehouseEntryNo = outboundOrder.WarehouseEntryNo;
            }
            using (TransactionContext tx = TransactionContextFactory.GetContext(TransactionAffinity.RequestAffinity))
            {
                try
                {
                    tx.Enter();
                    //创建是入库处理单的情况
                    if (vendorWarehouseEntry != null)
                    {
                        //创建入库单到退货
                        PTWarehouseEntry warehouseEntry = convertEntity.CreateReturnedWarehouseEntry(vendorWarehouseEntry);
                        // The returned-goods entry is always saved on the blank-warehouse path,
                        // whatever the customer is.
                        warehouseEntryService.SaveAll(warehouseEntry);
                        //若退货公司非公司本身，创建并完成入库处理单
                        if (returnedPurchase.Customer != GlobParamers.CompanyCode)
                        {
                            // The vendor entry is saved only for an outside customer, and its
                            // number becomes the form's WarehouseEntryNo.
                            warehouseEntryService.SaveAll(vendorWarehouseEntry);

                            //获取入库单号
                            returnedPurchase.WarehouseEntryNo = vendorWarehouseEntry.WarehouseEntryNo;
                        }
                    }
                    //退货公司为公司自己
                    if (returnedPurchase.Customer == GlobParamers.CompanyCode)
                    {
                        //直接修改退货单为已入库
                        returnedPurchase.ReturnedPurchaseFormStatus = PTReturnedPurchaseFormStatus.Entried;
                    }
                    else
                    {
                        //更新退货单为已出库
                        returnedPurchase.ReturnedPurchaseFormStatus = PTReturnedPurchaseFormStatus.Outbound;
                    }
                    // ReturnedDate is set to now on both paths, before the form is saved in the
                    // transaction.
                    returnedPurchase.ReturnedDate = DateTime.Now;

                    //更新退货单
                    returnedPurchase.SaveAll();

                    tx.VoteCommit();
                }
                catch (Exception ex)
                {
                    tx.VoteRollback();
                    throw ex;
                }
            }
            return returnedPurchase;
        }

        /// <summary>
        /// Finds forms whose WarehouseEntryNo equals the given number. Only the first match is
        /// marked Entried with the current EntryDate; if there is no match, nothing happens.
        /// </summary>
        internal void SetCompletedByWarehouseEntry(string warehouseEntryNo)
        {
            PersistenceCollection<PTReturnedPurchaseForm> persitentRef = new PersistenceCollection<PTReturnedPurchaseForm>();
            PTReturnedPurchaseForm form = new PTReturnedPurchaseForm();
            QLCondition condition = new QLCondition(SelectionTypes.EqualTo, "WarehouseEntryNo", warehouseEntryNo);
            persitentRef.Retrieve(condition);
            if (persitentRef.Count > 0)
            {
                form = persitentRef[0];
                form.ReturnedPurchaseFormStatus = PTReturnedPurchaseFormStatus.Entried;
                form.EntryDate = DateTime.Now;
                // Save is used here rather than SaveAll, so the SaveAll validations and total
                // recomputation are not applied.
                form.Save();
            }
        }
        #endregion
    }
}
