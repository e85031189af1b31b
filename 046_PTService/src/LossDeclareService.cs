/*
 * Runs the loss-declaration workflow against inventory records. Confirm, cancel and adjust share
 * one pipeline: it keeps the selected declarations that pass a PTLossDeclare status filter and
 * loads their inventory rows with one IN query. It then applies a per-pair action that moves
 * quantities and stamps status, user and date, and saves inventory and declarations in a new
 * transaction. Approval touches only declarations and saves the whole list. Confirm submits each
 * declaration to the approval manager, and cancel withdraws it.
 */
using System;
using System.Collections.Generic;
using PT.Common.Interface;
using ALLATRO.Persistence;
using PT.Entity;
using PT.Entity.Types;
using G2.Transactions;
using G2.Session;

namespace PT.Service
{
    public class LossDeclareService : BaseService, ILossDeclareService
    {
        /// <summary>
        /// Stored procedure behind QueryLossDeclare.
        /// </summary>
        private const string SP_PT_LIST_LOSS_DECLARE = "SP_PT_LIST_LOSS_DECLARE";

        /// <summary>
        /// The filter chooses which selected declarations an action applies to. The action changes
        /// the matched inventory and declaration in memory, and they are saved afterwards.
        /// </summary>
        private delegate bool LossDeclareActionFilterDelegate(PTLossDeclare lossDeclare);
        private delegate void LossDeclareActionMethodDelegate(PTInventory inventory, PTLossDeclare lossDeclare);

        /// <summary>
        /// Current user session, cached by the Session property on first use.
        /// </summary>
        private G2UserSession session;

        public void DeleteLossDeclare(PTLossDeclare lossDeclare)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public QueryResult<PersistenceCollection<PTLossDeclare>> QueryLossDeclare(PTLossDeclareCondition lossDeclareCondition)
        {
            // The condition is passed to the procedure as XML, and each row becomes an entity
            // through FillEntity on a throwaway PTLossDeclare.
            return DataAccessHelper.QueryBySP<PTLossDeclare>(Xdb, SP_PT_LIST_LOSS_DECLARE, lossDeclareCondition.GetXml(), new FillEntityDelegate<PTLossDeclare>(new PTLossDeclare().FillEntity));
        }

        public PersistenceCollection<PTLossDeclare> DoConfirm(PersistenceCollection<PTLossDeclare> lossDeclareList)
        {
            return DoAction4LossDeclare(lossDeclareList, new LossDeclareActionFilterDelegate(PTLossDeclare.Filter4Confirm), new LossDeclareActionMethodDelegate(DoConfirm), "确认");
        }

        /// <summary>
        /// Reserves stock: the loss must not exceed TradingStockQuantity and must be at least 1.
        /// With trading stock 10 and a loss of 4, trading stock drops to 6 and StoreQuantity is
        /// untouched. The stock test runs first, so a loss of 12 against 10 reports the stock rule,
        /// while a loss of 0 against 0 reports the minimum rule.
        /// </summary>
        private void DoConfirm(PTInventory inventory, PTLossDeclare lossDeclare)
        {
            if (inventory.TradingStockQuantity < lossDeclare.LossQuantity)
            {
                throw new ApplicationException(
                    string.Format("图号： {0} 批次号：{1} 报损数量-{2} 大于 当前的可用库存-{3}。 不能报损！"
                    , lossDeclare.PartNo, lossDeclare.BatchNo, lossDeclare.LossQuantity, inventory.TradingStockQuantity));
            }
            if (lossDeclare.LossQuantity < 1)
            {
                throw new ApplicationException(
                    string.Format("图号： {0} 批次号：{1} 报损数量必须大于0, 当前报损数量为-{2}。不能报损！"
                    , lossDeclare.PartNo, lossDeclare.BatchNo, lossDeclare.LossQuantity));
            }
            
            inventory.TradingStockQuantity -= lossDeclare.LossQuantity;
            lossDeclare.DeclareDate = DateTime.Now;
            // Declarer comes from the cached session and the date from the server clock.
            lossDeclare.Declarer = Session.UserCode;
            lossDeclare.LossDeclareStatus = PTLossDeclareStatus.填报;

            // 提交给 审批中心
            AM.Common.ApprovalManager.Instance.Submit(lossDeclare);
        }

        public PersistenceCollection<PTLossDeclare> DoCancel(PersistenceCollection<PTLossDeclare> lossDeclareList)
        {
            return DoAction4LossDeclare(lossDeclareList, new LossDeclareActionFilterDelegate(PTLossDeclare.Filter4Cancel), new LossDeclareActionMethodDelegate(DoCancel), "取消");
        }

        /// <summary>
        /// Reverses DoConfirm by returning LossQuantity to TradingStockQuantity. For a declaration
        /// already in 已调整, the StoreQuantity taken by DoAdjust is restored too: a store of 15 after
        /// a loss of 5 goes back to 20. The adjust fields then record who cancelled and when.
        /// </summary>
        private void DoCancel(PTInventory inventory, PTLossDeclare lossDeclare)
        {
            inventory.TradingStockQuantity += lossDeclare.LossQuantity;
            // Must be tested before the status is overwritten below; otherwise the store quantity
            // would never be restored.
            if (lossDeclare.LossDeclareStatus == PTLossDeclareStatus.已调整)
            {
                inventory.StoreQuantity += lossDeclare.LossQuantity;
            }
            lossDeclare.LossDeclareStatus = PTLossDeclareStatus.已取消;
            lossDeclare.AdjustDate = DateTime.Now;
            lossDeclare.AdjustUser = Session.UserCode;

            // 取消提交给 审批中心的数据
            AM.Common.ApprovalManager.Instance.CancelSubmit(lossDeclare);
        }

        /// <summary>
        /// Unlike the other actions this changes no inventory. Each selected declaration that
        /// passes Filter4Approve gets the approver, date and remark, and either 审核通过 or 审核不通过
        /// depending on isApprove. The whole list, unselected items included, is then saved.
        /// </summary>
        public PersistenceCollection<PTLossDeclare> DoApprove(PersistenceCollection<PTLossDeclare> lossDeclareList, bool isApprove, string approvalRemark)
        {
            foreach (PTLossDeclare lossDecl in lossDeclareList)
            {
                if (lossDecl.IsSelected)
                {
                    if (PTLossDeclare.Filter4Approve(lossDecl))
                    {
                        lossDecl.ApprovalDate = DateTime.Now;
                        lossDecl.Approver = Session.UserCode;
                        lossDecl.ApprovalRemarks = approvalRemark;
                        lossDecl.LossDeclareStatus = isApprove ? PTLossDeclareStatus.审核通过 : PTLossDeclareStatus.审核不通过;
                    }
                }
            }
           
            // RequireNew gives a separate transaction. A failed save votes rollback and is
            // rethrown with the original as the inner exception, and the context is disposed
            // either way.
            TransactionContext tx = TransactionContextFactory.GetContext(TransactionAffinity.RequireNew);
            try
            {
                tx.Enter();
                lossDeclareList.Save();
                tx.VoteCommit();

            }
            catch (Exception ex)
            {
                tx.VoteRollback();
                throw new Exception("审批 操作失败，请重新操作。原因:" + Environment.NewLine + ex.Message, ex);
            }
            finally
            {
                if (tx != null)
                {
                    tx.Dispose();
                }
            }                  
            
            return lossDeclareList;
        }

        public PersistenceCollection<PTLossDeclare> DoAdjust(PersistenceCollection<PTLossDeclare> lossDeclareList)
        {
            return DoAction4LossDeclare(lossDeclareList, new LossDeclareActionFilterDelegate(PTLossDeclare.Filter4Adjust), new LossDeclareActionMethodDelegate(DoAdjust), "执行调整");
        }

        /// <summary>
        /// Books the physical loss: StoreQuantity must cover LossQuantity, so a store of 8 with a
        /// loss of 3 leaves 5. TradingStockQuantity is not changed here; DoConfirm reduces it.
        /// </summary>
        private void DoAdjust(PTInventory inventory, PTLossDeclare lossDeclare)
        {
            if (inventory.StoreQuantity < lossDeclare.LossQuantity)
            {
                throw new ApplicationException(
                    string.Format("图号： {0} 批次号：{1} 报损数量-{2} 大于 当前的库存数-{3}。 不能执行报损出库！"
                    , lossDeclare.PartNo, lossDeclare.BatchNo, lossDeclare.LossQuantity, inventory.StoreQuantity));
            }
            inventory.StoreQuantity -= lossDeclare.LossQuantity;
            lossDeclare.AdjustUser = Session.UserCode;
            lossDeclare.AdjustDate = DateTime.Now;
            lossDeclare.LossDeclareStatus = PTLossDeclareStatus.已调整;
        }

        /// <summary>
        /// Reads G2UserSession.Current once per service instance and reuses it for every later
        /// action on that instance.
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

        /// <summary>
        /// Returns the caller's list; its items have been changed in place.
        /// </summary>
        private PersistenceCollection<PTLossDeclare> DoAction4LossDeclare(PersistenceCollection<PTLossDeclare> lossDeclareList
            , LossDeclareActionFilterDelegate filter
            , LossDeclareActionMethodDelegate actionMethod, string actionName)
        {
            PersistenceCollection<PTInventory> inventoryList = new PersistenceCollection<PTInventory>();
            PersistenceCollection<PTLossDeclare> selectedLossDeclList = new PersistenceCollection<PTLossDeclare>();
            // Distinct inventory IDs, as strings, for the IN condition. Several declarations on
            // one inventory row load that row only once.
            List<string> ids = new List<string>();
            foreach (PTLossDeclare item in lossDeclareList)
            {
                PTLossDeclare lossDecl = item;
                if (lossDecl.IsSelected)
                {
                    if (filter(lossDecl))
                    {
                        if (!ids.Contains(lossDecl.InventoryID.ToString()))
                        {
                            ids.Add(lossDecl.InventoryID.ToString());
                        }
                        selectedLossDeclList.Add(lossDecl);
                    }
                }
            }
            // When nothing qualifies, no query runs and no action is applied. The transaction
            // below then saves two empty collections.
            if (ids.Count > 0)
            {
                QLCondition condition = new QLCondition(SelectionTypes.IN, "InventoryID", ids.ToArray());
                inventoryList.Retrieve(condition);
            }
            // Because the outer loop runs over inventory, a declaration is acted on only if its
            // inventory row was found; one with an unmatched InventoryID is saved unchanged.
            // Declarations sharing a row act on the same object in turn: two losses of 4 against
            // trading stock 6 fail on the second.
            foreach (PTInventory inventory in inventoryList)
            {
                foreach (PTLossDeclare item in selectedLossDeclList)
                {
                    PTLossDeclare lossDecl = item;
                    if (lossDecl.IsSelected)
                    {
                        if (filter(lossDecl))
                        {
                            if (lossDecl.InventoryID == inventory.InventoryID)  // 循环找到 报损记录 对应的库存记录
                            {
                                actionMethod(inventory, lossDecl);
                            }
                        }
                    }
                }
            }
            // An exception thrown by an action above escapes before this point. Nothing is saved,
            // but changes already made to earlier pairs stay on the in-memory objects. Inventory
            // is saved before declarations in one transaction.
            TransactionContext tx = TransactionContextFactory.GetContext(TransactionAffinity.RequireNew);
            try
            {
                tx.Enter();
                if(inventoryList != null){
                    inventoryList.Save();
                }
                selectedLossDeclList.Save();
                tx.VoteCommit();

            }
            catch (Exception ex)
            {
                tx.VoteRollback();
                throw new Exception(actionName + " 操作失败，请重新操作。原因:" + Environment.NewLine + ex.Message, ex);
            }
            finally
            {
                if (tx != null)
                {
                    tx.Dispose();
                }
            }

            return lossDeclareList;
        }
    }
}
