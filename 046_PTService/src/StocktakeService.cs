/*
 * Implements a stocktake workflow over inventory records. It loads candidate registrations from a
 * stored procedure, then moves selected registrations through confirm, cancel, approve and adjust
 * steps. Confirm, cancel and adjust share DoAction4Stocktake, which picks the selected
 * registrations passing a per-action filter and loads their inventory rows by ID. It then applies
 * the action to each matching pair in memory and saves inventory and registrations in one new
 * transaction. Approve changes only registrations and saves them itself. The acting user's code
 * comes from a session looked up once and cached per service instance.
 */
using System;
using System.Collections.Generic;

using PT.Common.Interface;
using PT.Entity;
using PT.Entity.Types;
using G2.Session;
using ALLATRO.Persistence;
using G2.Serial;
using G2.Factory;
using G2.Transactions;
using SMS.Common;

namespace PT.Service
{
    public class StocktakeService : BaseService, IStocktakeService
    {


        #region const

        private const string SP_PT_INVENTORY_FOR_STOCKTAKE = "SP_PT_INVENTORY_FOR_STOCKTAKE";

        #endregion

        #region fields

        /// <summary>
        /// Cached user session, filled on first use by the Session property.
        /// </summary>
        private G2.Session.G2UserSession session;

        #endregion



        #region 库存盘点 Interface IStocktakeService

        public void DeleteStocktake(PTStocktakeRegistration stocktakeItem)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Passes the condition as XML to the stored procedure and builds one registration per
        /// returned row with FillStocktakeInventory. Paging totals and timing come back in the
        /// QueryResult.
        /// </summary>
        public QueryResult<PersistenceCollection<PTStocktakeRegistration>> DoStocktake4Inventory(PTInventoryCondition inventoryCondition)
        {
            return DataAccessHelper.QueryBySP<PTStocktakeRegistration>(Xdb, SP_PT_INVENTORY_FOR_STOCKTAKE
                                                                        , inventoryCondition.GetXml(), FillStocktakeInventory);
        }

        /// <summary>
        /// Actual slot and quantity start as copies of the system values and AdjustQuantity starts
        /// at 0, so a row the user leaves untouched shows no difference. Status starts at NON.
        /// </summary>
        private PTStocktakeRegistration FillStocktakeInventory(System.Data.IDataReader reader)
        {
            PTStocktakeRegistration atom = new PTStocktakeRegistration();
            atom.InventoryID = ConvertHelper.ConvertTo<int>(reader["InventoryID"]);
            atom.BatchNo = ConvertHelper.ConvertTo<string>(reader["BatchNo"]);

            atom.WarehouseCode = ConvertHelper.ConvertTo<string>(reader["WarehouseCode"]);
            atom.PartNo = ConvertHelper.ConvertTo<string>(reader["PartNo"]);
            atom.PartName = ConvertHelper.ConvertTo<string>(reader["PartName"]);
            atom.TorlalioModels = ConvertHelper.ConvertTo<string>(reader["TorlalioModels"]);

            atom.SystemSlot = ConvertHelper.ConvertTo<string>(reader["SystemSlot"]);
            atom.ActualSlot = atom.SystemSlot;

            atom.SystemQuantity = ConvertHelper.ConvertTo<int>(reader["SystemQuantity"]);
            atom.ActualQuantity = atom.SystemQuantity;

            atom.PurchasePrice = ConvertHelper.ConvertTo<decimal>(reader["PurchasePrice"]);

            atom.AdjustQuantity = 0;
            atom.StocktakeStatus = PTStocktakeStatus.NON;
            atom.ControlCompany = ConvertHelper.ConvertTo<string>(reader["ControlCompany"]);
           
            return atom;
        }

        #region 确认

        /// <summary>
        /// Confirm applies only to selected registrations that pass Filter4Confirm. The private
        /// overload below then runs once per registration together with its inventory row.
        /// </summary>
        public PersistenceCollection<PTStocktakeRegistration> DoConfirm(PersistenceCollection<PTStocktakeRegistration> stocktakeList)
        {
            return DoAction4Stocktake(stocktakeList, PTStocktakeRegistration.Filter4Confirm, 
                                          DoConfirm, "确认"); 
        }

        /// <summary>
        /// Both checks throw ApplicationException after the slot has already changed in memory, and
        /// the second also after the trading quantity has changed. DoAction4Stocktake calls this
        /// before opening its transaction, so such an error aborts the whole batch and nothing is
        /// saved.
        /// </summary>
        private void DoConfirm(PTInventory inventory, PTStocktakeRegistration stocktake)
        {
            // An empty or null ActualSlot leaves the inventory slot unchanged.
            if (inventory.Slot != stocktake.ActualSlot && 
                ! string.IsNullOrEmpty(stocktake.ActualSlot))
            {
                inventory.Slot = stocktake.ActualSlot;
            }

            if (stocktake.ActualQuantity<0
                )
            {
                throw new ApplicationException(string.Format("图号： {0} 批次号：{1} 的实际库存数不能小于0。 不能确认盘点！"
                                                , stocktake.PartNo, stocktake.BatchNo));
            }
            // AdjustQuantity is added to the available quantity. For example, 10 with an
            // adjustment of -3 gives 7, while an adjustment of -12 gives -2 and the confirmation
            // is refused.
            inventory.TradingStockQuantity += stocktake.AdjustQuantity;
            if (inventory.TradingStockQuantity < 0)
            {
                throw new ApplicationException(string.Format("图号： {0} 批次号：{1} 的可用库存数不能小于0。 不能确认盘点！"
                                                , stocktake.PartNo, stocktake.BatchNo));
            }
            stocktake.StocktakeDate = DateTime.Now;
            stocktake.StocktakeUser = Session.UserCode;

            // A matching count held in a different slot goes straight to ADJUST, with adjuster and
            // date set. Every other case, including any quantity difference, becomes CONFIRM.
            if (stocktake.SystemQuantity == stocktake.ActualQuantity
                    && stocktake.SystemSlot != stocktake.ActualSlot
                    )
            {
                stocktake.StocktakeStatus = PTStocktakeStatus.ADJUST;

                stocktake.AdjustUser = Session.UserCode;
                stocktake.AdjustDate = DateTime.Now;
            }
            else
            {
                stocktake.StocktakeStatus = PTStocktakeStatus.CONFIRM;
            }
        }

        #endregion

        #region 取消

        public PersistenceCollection<PTStocktakeRegistration> DoCancel(PersistenceCollection<PTStocktakeRegistration> stocktakeList)
        {
            return DoAction4Stocktake(stocktakeList, PTStocktakeRegistration.Filter4Cancel,
                                          DoCancel, "取消"); 
        }

        /// <summary>
        /// Reverses a confirmation. The slot returns to SystemSlot only when the inventory still
        /// holds the actual slot. AdjustQuantity is taken back off the available quantity, e.g. 7
        /// with an adjustment of -3 returns to 10.
        /// </summary>
        private void DoCancel(PTInventory inventory, PTStocktakeRegistration stocktake)
        {
            if (inventory.Slot == stocktake.ActualSlot)
            {
                inventory.Slot = stocktake.SystemSlot;
            }
            inventory.TradingStockQuantity -= stocktake.AdjustQuantity;

            // Only an adjusted registration also changed the stored quantity, so only then is
            // AdjustQuantity removed from StoreQuantity as well.
            if (stocktake.StocktakeStatus == PTStocktakeStatus.ADJUST)
            {                
                inventory.StoreQuantity -= stocktake.AdjustQuantity;
            }
            stocktake.StocktakeStatus = PTStocktakeStatus.CANCEL;
            stocktake.AdjustDate = DateTime.Now;
            stocktake.AdjustUser = Session.UserCode;
        }

        #endregion

        #region 审批

        /// <summary>
        /// Unlike the other actions, approval touches no inventory rows. isApprove chooses between
        /// APPROVE and REJECT for each selected registration passing Filter4Approve.
        /// </summary>
        public PersistenceCollection<PTStocktakeRegistration> DoApprove(
            PersistenceCollection<PTStocktakeRegistration> stocktakeList, bool isApprove, string approvalRemark)
        {
            foreach (PTStocktakeRegistration stocktake in stocktakeList)
            {
                if (stocktake.IsSelected
                    && PTStocktakeRegistration.Filter4Approve(stocktake))
                {
                    stocktake.ApprovalDate = DateTime.Now;
                    stocktake.Approver = Session.UserCode;
                    stocktake.StocktakeStatus = isApprove ? PTStocktakeStatus.APPROVE : PTStocktakeStatus.REJECT;

                }
            }

            TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew);
            using (tc)
            {
                try
                {
                    tc.Enter();
                    // The whole incoming list is saved, not only the registrations changed above.
                    // This happens inside a new transaction that is rolled back, and the error
                    // wrapped, on any failure.
                    stocktakeList.Save();
                    tc.VoteCommit();

                }
                catch (Exception ex)
                {
                    tc.VoteRollback();
                    throw new Exception(
                        "审批 操作失败，请重新操作。原因:" + Environment.NewLine + ex.Message, ex);
                }
            }
            return stocktakeList;
        }
        #endregion

        #region 盘点调整

        public PersistenceCollection<PTStocktakeRegistration> DoAdjust(PersistenceCollection<PTStocktakeRegistration> stocktakeList)
        {
            return DoAction4Stocktake(stocktakeList, PTStocktakeRegistration.Filter4Adjust,
                                          DoAdjust, "执行调整"); 
        }

        /// <summary>
        /// The shortfall is SystemQuantity minus ActualQuantity and is taken from StoreQuantity.
        /// System 10 and actual 7 give a shortfall of 3: refused when only 2 are in store, and
        /// leaving 2 when 5 are. A surplus gives a negative shortfall, so system 7 and actual 10
        /// raise a store of 5 to 8.
        /// </summary>
        private void DoAdjust(PTInventory inventory, PTStocktakeRegistration stocktake)
        {
            if (inventory.StoreQuantity < stocktake.SystemQuantity - stocktake.ActualQuantity)
            {
                throw new ApplicationException(
                    string.Format(
                        "图号： {0} 批次号：{1} 盘亏数量-{2} 大于 当前库存数-{3}。 不能执行盘亏出库！"
                        , stocktake.PartNo, stocktake.BatchNo, stocktake.SystemQuantity - stocktake.ActualQuantity, inventory.StoreQuantity));

            }
            inventory.StoreQuantity -= stocktake.SystemQuantity - stocktake.ActualQuantity;

            stocktake.AdjustUser = Session.UserCode;
            stocktake.AdjustDate = DateTime.Now;
            stocktake.StocktakeStatus = PTStocktakeStatus.ADJUST;

        }

        #endregion





        /// <summary>
        /// Reads G2UserSession.Current on first access and reuses it for later calls on this
        /// instance.
        /// </summary>
        private G2UserSession Session
        {
            get
            {
                if (session == null)
                {
                    session = G2.Session.G2UserSession.Current;
                }

                return session;
            }
        }

        private delegate bool StocktakeActionFilterDelegate(PTStocktakeRegistration stocktake);
        private delegate void StocktakeActionMethodDelegate(PTInventory inventory, PTStocktakeRegistration stocktake);

        /// <summary>
        /// Shared driver for confirm, cancel and adjust. It returns the same list it was given,
        /// with its registrations changed in place. When no registration is both selected and
        /// accepted by the filter, nothing is loaded or saved.
        /// </summary>
        private PersistenceCollection<PTStocktakeRegistration>  DoAction4Stocktake(
            PersistenceCollection<PTStocktakeRegistration> stocktakeList
            , StocktakeActionFilterDelegate filter
            , StocktakeActionMethodDelegate actionMethod
            , string actionName)
        {
            PersistenceCollection<PTInventory> inventoryList = new PersistenceCollection<PTInventory>();
            PersistenceCollection<PTStocktakeRegistration> sRegistrationList = new PersistenceCollection<PTStocktakeRegistration>();

            // InventoryIDs are collected as strings without duplicates. Several registrations may
            // point at one inventory row, and the IN condition needs each ID only once.
            List<string> idCache = new List<string>(); 
            foreach (PTStocktakeRegistration stocktake in stocktakeList)
            {
                if (stocktake.IsSelected
                    && filter(stocktake))
                {
                    if (! idCache.Contains(stocktake.InventoryID.ToString()))
                    {
                        idCache.Add(stocktake.InventoryID.ToString());
                    }
                    sRegistrationList.Add(stocktake);
                }

            }

            if (idCache.Count > 0)
            {
                QLCondition condition = new QLCondition(SelectionTypes.IN, "InventoryID",
                                                        idCache.ToArray());
                inventoryList.Retrieve(condition);

                // Selection, filter and ID are tested again for each pair, so each registration
                // reaches the action with the inventory row carrying its InventoryID. An
                // ApplicationException from the action leaves this method before any save.
                foreach (PTInventory inventory in inventoryList )
                {
                    foreach (PTStocktakeRegistration stocktake in sRegistrationList)
                    {
                        if (stocktake.IsSelected
                            && filter(stocktake)
                            && stocktake.InventoryID == inventory.InventoryID)
                        {
                            actionMethod(inventory, stocktake);
                        }

                    }
                }

                // Inventory rows are saved before registrations in one new transaction. Any
                // failure rolls back both, and the error is rethrown with actionName in the
                // message.
                TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew);
                using (tc)
                {
                    try
                    {
                        tc.Enter();
                        if (inventoryList != null)
                        {
                            inventoryList.Save();
                        }
                        sRegistrationList.Save();
                        tc.VoteCommit();

                    }
                    catch (Exception ex)
                    {
                        tc.VoteRollback();
                        throw new Exception(actionName + " 操作失败，请重新操作。原因:" + Environment.NewLine + ex.Message, ex);
                    }
                }
            }
            return stocktakeList;
        }
        #endregion

    }
}
