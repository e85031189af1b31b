/*
 * Specializes the outbound-order service for warranty outbound orders. It overrides validation,
 * cancelling, deleting and finishing of a PTOutboundOrder, and sets an item's sale price from the
 * inventory's MFGGuaranteedPrice. Validate gathers the messages from BaseValidate and
 * CustomValidate into one list and throws them as a single exception. It then checks that the
 * referenced companies, warehouses and part definitions exist. Cancel and delete restore stock
 * with RevertTradingStockQuantity and save the order and inventories inside one transaction
 * context, voting rollback on any exception. Finishing copies each item's sale price into its
 * warranty price, validates, computes quantities and inventory changes, saves them all in one
 * transaction and then updates the outbound sequence number.
 */
using System;
using System.Collections.Generic;

using ALLATRO.Persistence;
using G2.Serial;
using G2.XDB;
using G2.Session;
using G2.Transactions;

using PT.Entity;
using PT.Entity.Types;
using PT.Common.Interface;

namespace PT.Service
{
    /// <summary>
    /// 完成《三包》出库服务
    /// </summary>
    public class OutboundOrder4ThreeGuaranteesService : OutboundOrderService, IOutboundOrder4ThreeGuaranteesService
    {
        #region 基础实现
        /// <summary>
        /// 基础校验
        /// </summary>
        /// <param name="outboundOrder"></param>
        /// <returns></returns>
        public override List<string> BaseValidate(PTOutboundOrder outboundOrder)
        {
            // Each empty required field adds a message instead of throwing, so the caller sees
            // every problem at once.
            List<string> msgs = new List<string>();

            if (string.IsNullOrEmpty(outboundOrder.Vendor))
            {
                msgs.Add("发货方不能为空");
            }

            if (string.IsNullOrEmpty(outboundOrder.PickupWarehouse))
            {
                msgs.Add("发货仓库不能为空");
            }

            if (string.IsNullOrEmpty(outboundOrder.Customer))
            {
                msgs.Add("收货方不能为空");
            }

            if (string.IsNullOrEmpty(outboundOrder.Status))
            {
                msgs.Add("状态不能为空");
            }

            if (string.IsNullOrEmpty(outboundOrder.OutboundType))
            {
                msgs.Add("出库单类型不能为空");
            }

            // Each detail line appends its own messages to the same list through Validate(msgs).
            outboundOrder.OutboundOrderDetailsList.ForEach(item => item.Validate(msgs));

            return msgs;
        }

        /// <summary>
        /// 统一校验
        /// </summary>
        /// <param name="outboundOrder">IOutboundOrder实体</param>
        /// <returns>向上抛出异常</returns>
        public override void Validate(PTOutboundOrder outboundOrder)
        {
            // CustomValidate receives the messages already found and can add to them. Only a
            // non-empty final list throws, with the messages joined by line breaks.
            List<string> msgs = this.BaseValidate(outboundOrder);
            this.CustomValidate(outboundOrder, msgs);
            if (msgs.Count > 0)
            {
                throw new ApplicationException(string.Join("\r\n", msgs.ToArray()));
            }

            // Existence checks run only after the field checks passed, so by then Vendor, Customer
            // and PickupWarehouse have cleared the empty checks of BaseValidate.
            this.ValidateCompanyExist(outboundOrder, "Vendor", "发货方");
            this.ValidateCompanyExist(outboundOrder, "Customer", "收货方");
            this.ValidateWarehouseExist(outboundOrder, "PickupWarehouse", "发货仓库");
            // DeliveryWarehouse is optional and is checked only when it is set.
            if (!string.IsNullOrEmpty(outboundOrder.DeliveryWarehouse))
            {
                this.ValidateWarehouseExist(outboundOrder, "DeliveryWarehouse", "收货仓库");
            }

            outboundOrder.OutboundOrderDetailsList.ForEach(delegate(PTOutboundOrderDetails item)
            {
                // Each detail's part number must have a part definition; the loop stops at the
                // first check that throws.
                this.ValidatePartDefineExist(item.PartNo);
            });
        }

        /// <summary>
        /// 撤消出库单
        /// </summary>
        /// <param name="outboundOrder">出库单实体</param>
        /// <returns>出库单实体</returns>
        public override PTOutboundOrder DoCancel(PTOutboundOrder outboundOrder)
        {
            // The status tested is the one RetrieveAll loads. Orders that are 已完成 or 已作废 cannot be
            // cancelled.
            outboundOrder.RetrieveAll();
            if (outboundOrder.OutboundOrderStatus == PTOutboundOrderStatus.已完成 || outboundOrder.OutboundOrderStatus == PTOutboundOrderStatus.已作废)
            {
                throw new ApplicationException("不能取消已完成出库或者作废的出库单。");
            }

            using (TransactionContext tc = TransactionContextFactory.GetContext())
            {
                try
                {
                    // Stock reversal, detail deletion and the saves all run in one context, so a
                    // failure at any step votes rollback for all of them.
                    tc.Enter();

                    //还原库存数量
                    PersistenceCollection<PTInventory> allInventories = this.RevertTradingStockQuantity(outboundOrder);
                    //删除出库商品明细记录
                    this.DeleteOutboundInventory(outboundOrder);

                    // The order goes back to 已审核, and its outbound date is reset to MinValue, the
                    // unset value that DoFinishOutboundOrder replaces with the current time.
                    outboundOrder.OutboundOrderStatus = PTOutboundOrderStatus.已审核;
                    outboundOrder.OutboundDate = DateTime.MinValue;
                    outboundOrder.SaveAll();
                    // RevertTradingStockQuantity may return null, in which case no inventory is
                    // saved.
                    if (allInventories != null)
                    {
                        allInventories.Save();
                    }
                    tc.VoteCommit();
                }
                catch (Exception e)
                {
                    tc.VoteRollback();
                    throw e;
                }
            }

            return outboundOrder;
        }

        /// <summary>
        /// 删除出库单商品项
        /// </summary>
        /// <param name="outboundOrder">出库单</param>
        protected override void DeleteOutboundInventory(PTOutboundOrder outboundOrder)
        {
            // 删除出库商品项
            outboundOrder.OutboundOrderDetailsList.ForEach(delegate(PTOutboundOrderDetails item)
            {
                // Delete removes each detail's inventory link records through the collection, and
                // Clear then empties the in-memory list as well.
                item.InventoryOutboundOrderDetailsList.Delete();
                item.InventoryOutboundOrderDetailsList.Clear();
            });
        }

        /// <summary>
        /// 删除出库单
        /// </summary>
        /// <param name="outboundOrder">待删除出库单实体</param>
        protected override void DoSpecialDelete(PTOutboundOrder outboundOrder)
        {
            // This context asks for RequiredTransaction affinity, unlike the default context used
            // in DoCancel.
            using (TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.RequiredTransaction))
            {
                try
                {
                    tc.Enter();

                    //还原库存数量
                    PersistenceCollection<PTInventory> allInventories = this.RevertTradingStockQuantity(outboundOrder);

                    // Stock is reverted first, then the order and its children are deleted, then
                    // the inventories are saved, all in the same transaction.
                    outboundOrder.DeleteAll();

                    if (allInventories != null)
                    {
                        allInventories.Save();
                    }

                    tc.VoteCommit();
                }
                catch (Exception e)
                {
                    tc.VoteRollback();
                    // The new exception puts the order number in its message and keeps the
                    // original as InnerException.
                    throw new Exception(outboundOrder.OutboundOrderNo + "删除失败." + e.Message, e);
                }
            }
        }

        /// <summary>
        /// 完成出库单
        /// </summary>
        /// <param name="outboundOrder">完成出库单实体</param>
        /// <returns>出库单实体</returns>
        public override PTOutboundOrder DoFinishOutboundOrder(PTOutboundOrder outboundOrder, ref List<string> messages, ref bool failed)
        {
            //特殊处理
            failed = false;
            // Messages start as a fresh list, so anything the caller passed in is discarded.
            messages = new List<string>();
            // A date already set is kept. Only MinValue, as left by DoCancel or on a new order, is
            // replaced by the current time.
            if (outboundOrder.OutboundDate == DateTime.MinValue)
            {
                outboundOrder.OutboundDate = DateTime.Now;
            }

            //出库商品的三包价取销售价
            foreach (var idetail in outboundOrder.InventoryOutboundOrderDetailsList)
            {
                // For every inventory item of the order, the warranty price is set equal to its
                // sale price. In this class, SetSalePrice fills SalePrice from the inventory's
                // MFGGuaranteedPrice.
                idetail.MFGGuaranteedPrice = idetail.SalePrice;
            }

            //有效性检查
            this.ValidateFinishOutboundOrder(outboundOrder, ref messages, ref failed);
            // Validation problems come back through messages and failed rather than as an
            // exception, and the order is returned unsaved.
            if (failed)
            {
                return outboundOrder;
            }

            //生成出库单实际数量
            outboundOrder.CalculateSum();
            // Totals are recalculated first, and then the actual quantities are assigned, before
            // the inventory updates are computed.
            this.AssignActualQuantity(outboundOrder);

            //更新库存
            PersistenceCollection<PTInventory> updateInventories = this.UpdateInventoryStoreQuantity(outboundOrder);

            //相关对象
            List<IPersistenceCollection> relativeObject = this.DoFinishOutboundOrderRelativeObject(outboundOrder);

            // The inventory and related-object changes are built before the transaction starts;
            // only the saves run inside it.
            using (TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.RequiredTransaction))
            {
                try
                {
                    tc.Enter();

                    outboundOrder.SaveAll();
                    updateInventories.Save();

                    // Related collections may be absent. When present, each one is saved in list
                    // order.
                    if (relativeObject != null)
                    {
                        relativeObject.ForEach(delegate(IPersistenceCollection item)
                        {
                            item.Save();
                        });
                    }

                    tc.VoteCommit();
                }
                catch (Exception e)
                {
                    tc.VoteRollback();
                    throw e;
                }
            }

            // This update runs after the commit, outside the transaction context.
            this.UpdateOutboundSeqNo(outboundOrder);

            return outboundOrder;
        }
        #endregion

        #region 描述抽象方法
        /// <summary>
        /// For warranty outbound, an item's SalePrice is the MFGGuaranteedPrice of the inventory it
        /// draws from.
        /// </summary>
        protected override void SetSalePrice(PTInventoryOutboundOrderDetails detail, PTInventory currentInventory)
        {
            detail.SalePrice = currentInventory.MFGGuaranteedPrice;
        }

        /// <summary>
        /// 创建入库单（取消）
        /// </summary>
        /// <param name="newWarehouseEntry">新入库单实体</param>
        /// <param name="outboundOrder">出库单</param>
        protected override void CreateWarehouseEntrySpecial(PTWarehouseEntry newWarehouseEntry, PTOutboundOrder outboundOrder)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 创建入库单商品项（取消）
        /// </summary>
        /// <param name="itemOrderDetail">当前商品项</param>
        /// <param name="newEntryDetail">新入库单项实体</param>
        protected override void SetupEntryDetailsSpecial(PTInventoryOutboundOrderDetails itemOrderDetail, PTWarehouseEntryDetails newEntryDetail)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// 取出库单商品总金额（取消）
        /// </summary>
        /// <param name="itemOrderDetail">当前商品项</param>
        /// <returns>金额</returns>
        protected override decimal GetInventoryOutboundOrderTotalAmount(PTInventoryOutboundOrderDetails itemOrderDetail)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
