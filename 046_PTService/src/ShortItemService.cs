/*
 * Moves short items between statuses and keeps the matching purchase order detail's quantities in
 * step. Confirm takes an item from WP to PTE and adds its quantity to the detail's shortage.
 * Cancel takes a WP or PTE item to PORTURBA and removes its quantity from the transit, shortage
 * and planned quantities. Delete is allowed only from PORTURBA. Each status change and its detail
 * update are saved in one transaction context, and queries go through a stored procedure.
 */
using ALLATRO.Persistence;
using PT.Common.Interface;
using PT.Entity;
using PT.Entity.ConditionObject;
using PT.Entity.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using G2.Transactions;
using G2.Session;

namespace PT.Service
{
    public class ShortItemService : BaseService, IShortItemService
    {
        /// <summary>
        /// Items are processed in list order; an exception from one stops the rest, and earlier
        /// items have already been processed.
        /// </summary>
        public List<PTShortItem> DoConfirmForWaitPurchase(List<PTShortItem> shortItems)
        {
            shortItems.ForEach(shortItem =>
            {
                this.DoConfirmForWaitPurchase(shortItem);
            });
            return shortItems;
        }

        public PTShortItem DoConfirmForWaitPurchase(PTShortItem shortItem)
        {
            // The item is reloaded first, so the status check uses stored values rather than those
            // passed in; any status other than WP throws.
            shortItem.RetrieveAll();

            if (shortItem.ShortItemStatus == PTShortItemStatus.WP)
            {
                shortItem.ShortItemStatus = PTShortItemStatus.PTE;

                shortItem.ConfirmDate = DateTime.Now;
                shortItem.Confirmor = G2.Session.G2UserSession.Current.UserCode;

                PersistenceCollection<PTPurchaseOrderDetails> details = new PersistenceCollection<PTPurchaseOrderDetails>();
                // Only the first detail matching both order and part number is updated; with no
                // match, only the item is saved.
                details.Retrieve(new QLCondition(SelectionTypes.EqualTo, "OrderNo", shortItem.OrderNo),
                                 new QLCondition(SelectionTypes.EqualTo, "PartNo", shortItem.PartNo));

                PTPurchaseOrderDetails detail = null;
                if (details.Count > 0)
                {
                    detail = details[0];
                    detail.ShortItemQuantity += shortItem.ShortItemQuantity;
                    // The actual quantity is rebuilt from arrival plus transit: arrival 4 and
                    // transit 6 give 10, whatever it held before.
                    detail.ActualPurchaseQuantity = detail.ArrivalQuantity + detail.TransitQuantity;
                }

                // The item and detail saves commit or roll back together.
                using (TransactionContext context = TransactionContextFactory.GetContext(TransactionAffinity.Required))
                {
                    try
                    {
                        context.Enter();
                        shortItem.Save();
                        if (detail != null)
                        {
                            detail.Save();
                        }
                        context.VoteCommit();
                    }
                    catch (Exception ex)
                    {
                        context.VoteRollback();
                        throw ex;
                    }
                }
            }
            else
            {
                throw new ApplicationException("只有在新增状态下才能进行确认操作");
            }
            return shortItem;
        }

        public List<PTShortItem> DoCancel(List<PTShortItem> shortItems)
        {
            shortItems.ForEach(shortItem =>
            {
                this.DoCancel(shortItem);
            });
            return shortItems;
        }

        public PTShortItem DoCancel(PTShortItem shortItem)
        {
            // Unlike confirm, this reloads with Retrieve rather than RetrieveAll before checking
            // status.
            shortItem.Retrieve();

            if (shortItem.ShortItemStatus == PTShortItemStatus.WP || shortItem.ShortItemStatus == PTShortItemStatus.PTE)
            {
                shortItem.ShortItemStatus = PTShortItemStatus.PORTURBA;

                PersistenceCollection<PTPurchaseOrderDetails> details = new PersistenceCollection<PTPurchaseOrderDetails>();
                details.Retrieve(new QLCondition(SelectionTypes.EqualTo, "OrderNo", shortItem.OrderNo),
                                 new QLCondition(SelectionTypes.EqualTo, "PartNo", shortItem.PartNo));

                PTPurchaseOrderDetails detail = null;
                if (details.Count > 0)
                {
                    detail = details[0];
                    // Worked case: item quantity 5 against transit 10, shortage 3 and planned 20
                    // gives transit 5, shortage 0 (clamped from -2) and planned 15. Only the
                    // shortage is clamped; transit and planned can go below zero.
                    detail.TransitQuantity -= shortItem.ShortItemQuantity;
                    detail.ShortItemQuantity -= shortItem.ShortItemQuantity;
                    detail.ShortItemQuantity = Math.Max(0, detail.ShortItemQuantity);
                    detail.PlanPurchaseQuantityEx -= shortItem.ShortItemQuantity;
                    detail.ActualPurchaseQuantity = detail.ArrivalQuantity + detail.TransitQuantity;
                }

                using (TransactionContext context = TransactionContextFactory.GetContext(TransactionAffinity.Required))
                {
                    try
                    {
                        context.Enter();
                        shortItem.Save();
                        if (detail != null)
                        {
                            detail.Save();
                        }
                        context.VoteCommit();
                    }
                    catch (Exception ex)
                    {
                        context.VoteRollback();
                        throw ex;
                    }
                }
            }
            else
            {
                throw new ApplicationException("只有在新增或确认状态下才能进行取消操作");
            }
            return shortItem;
        }



        public void DoDelete(List<PTShortItem> shortItems)
        {
            shortItems.ForEach(shortItem =>
            {
                this.DoDelete(shortItem);
            });
        }

        public void DoDelete(PTShortItem shortItem)
        {
            // The status is checked on the object as passed in, before Retrieve reloads it, and
            // the delete opens no transaction context of its own.
            if (shortItem.ShortItemStatus == PTShortItemStatus.PORTURBA)
            {
                shortItem.Retrieve();
                shortItem.Delete();
            }
            else
            {
                throw new ApplicationException("只有在取消状态下才能进行删除操作");
            }
        }

        public QueryResult<PersistenceCollection<PTShortItem>> QueryShortItem(PTShortItemCondition condition)
        {
            // Runs the stored procedure named by the condition with its XML form and builds each
            // result entity through the condition's FillEntity.
            return DataAccessHelper.QueryBySP(Xdb, condition.ProcedureName, condition.GetXml(), new FillEntityDelegate<PTShortItem>(condition.FillEntity));
        }
    }
}
