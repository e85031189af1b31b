/*
 * Applies a safety stock template to set the minimum and maximum stock of parts in one warehouse.
 * For each template detail, DoApply loads charge rates of the template's company whose purchase
 * price lies in the detail's range. It takes each part's monthly average sales from completed
 * terminal outbound orders, or the detail's fallback radix, and scales it by the two weights. It
 * then updates or creates the part's PTStockDefine, saving all of them together at the end.
 * DoApplyByProc instead copies each detail into a condition, lets a stored procedure do the work
 * and returns one query result per detail. In DoApply, a part that matches several details keeps
 * the values from the last detail processed.
 */
using System;
using System.Collections.Generic;

using G2.XDB;
using ALLATRO.Persistence;
using G2.Serial;

using PT.Entity;
using PT.Entity.Types;
using PT.Entity.ConditionObject;
using PT.Common.Interface;
using System.Data.SqlClient;

namespace PT.Service
{
    /// <summary>
    /// 安全库存模板服务
    /// </summary>
    public class StockGuardTemplateService : BaseService, IStockGuardTemplateService
    {
        internal const string SP_PT_STOCK_GUARD_TEMPLATE_APPLY = "SP_PT_STOCK_GUARD_TEMPLATE_APPLY";
        /// <summary>
        /// 库存定义普通应用
        /// </summary>
        /// <param name="template">模板实体</param>
        /// <returns>实体集合</returns>
        public PersistenceCollection<PTStockDefine> DoApply(PTStockGuardTemplate template)
        {
            PersistenceCollection<PTStockDefine> ret = new PersistenceCollection<PTStockDefine>();
            //取价格类别下的件次
            foreach (var item in template.StockGuardTemplateDetailList)
            {
                PersistenceCollection<PTChargeRate> chargeRateList = new PersistenceCollection<PTChargeRate>();
                // Both price bounds are inclusive, so a price on a shared boundary matches two
                // details. For example, ranges 0–100 and 100–200 both match a price of 100.
                chargeRateList.Retrieve(
                    new QLCondition(SelectionTypes.EQUAL, "ControlCompany", template.CompanyCode),
                    new QLCondition(SelectionTypes.BIGGER_THAN_OR_EQUAL_TO, "PurchasePrice", item.FromPrice),
                    new QLCondition(SelectionTypes.LESS_THAN_OR_EQUAL_TO, "PurchasePrice", item.ToPrice)
                    );

                foreach (var chargeRate in chargeRateList)
                {
                    //取月均销量速度
                    decimal refSaleQuantity = this.FetchMonthAverageSaleQuantity(template.CompanyCode, template.WarehouseCode, chargeRate.PartNo, item.RefSalesMonthes);
                    // The fallback radix is used when the average is 0, which covers both no sales
                    // and RefSalesMonthes of 0 or less.
                    decimal radix = item.RadixWhenNonSales;

                    //月均销量速度有值，则用该月均销量速度替换
                    if (refSaleQuantity != 0)
                    {
                        radix = refSaleQuantity;
                    }

                    PersistenceCollection<PTStockDefine> stockDefineList = new PersistenceCollection<PTStockDefine>();
                    stockDefineList.Retrieve(new QLCondition(SelectionTypes.EQUAL, "WarehouseCode", template.WarehouseCode),
                        new QLCondition(SelectionTypes.EQUAL, "PartNo", chargeRate.PartNo));

                    // ret is searched first, so a part already handled for an earlier detail is
                    // updated in place rather than added twice.
                    PTStockDefine sd = ret.Find(pendingDefine => pendingDefine.PartNo == chargeRate.PartNo);
                    bool pending = sd != null;
                    // There are three cases: a pending part is reused; a part with no stored
                    // define gets a new record for the template's company, warehouse and part;
                    // otherwise the first stored define for this warehouse and part is updated.
                    if (!pending && stockDefineList.Count == 0)
                    {
                        sd = new PTStockDefine();
                        sd.ControlCompany = template.CompanyCode;
                        sd.WarehouseCode = template.WarehouseCode;
                        sd.PartNo = chargeRate.PartNo;
                    }
                    else if (!pending)
                    {
                        sd = stockDefineList[0];
                    }
                    // Example: radix 12 with LeastStoreWeight 0.5 and HighestStoreWeight 1.5 gives
                    // MinStock 6 and MaxStock 18. Math.Round on a decimal rounds halves to even,
                    // so 2.5 becomes 2.
                    sd.MinStock = Math.Round(radix * item.LeastStoreWeight, 0);
                    sd.MaxStock = Math.Round(radix * item.HighestStoreWeight, 0);
                    if (!pending)
                    {
                        ret.Add(sd);
                    }
                }
            }
            // Nothing is stored until every detail is processed; all new and changed defines are
            // then saved in one call.
            ret.Save();

            return ret;
        }


        /// <summary>
        /// 库存定义存储过程应用
        /// </summary>
        /// <param name="template">模板实体</param>
        /// <returns>实体集合</returns>
        public List<QueryResult<PersistenceCollection<PTStockDefine>>> DoApplyByProc(PTStockGuardTemplate template)
        {
            List<QueryResult<PersistenceCollection<PTStockDefine>>> results = new List<QueryResult<PersistenceCollection<PTStockDefine>>>();
            foreach (var item in template.StockGuardTemplateDetailList)
            {
                // A new condition for each detail carries the template's company and warehouse
                // plus that detail's price class, range, months, radix and weights.
                PTStockGuardTemplateCondition condition = new PTStockGuardTemplateCondition();
                condition.CompanyCode = template.CompanyCode;
                condition.WarehouseCode = template.WarehouseCode;
                condition.PriceClass = item.PriceClass;
                condition.FromPrice = item.FromPrice;
                condition.ToPrice = item.ToPrice;
                condition.RefSalesMonthes = item.RefSalesMonthes;
                condition.RadixWhenNonSales = item.RadixWhenNonSales;
                condition.LeastStoreWeight = item.LeastStoreWeight;
                condition.HighestStoreWeight = item.HighestStoreWeight;

                // A fresh PTStockDefine supplies the FillEntity mapper, and the results are kept
                // in detail order.
                results.Add(
                    DataAccessHelper.QueryBySP(Xdb, SP_PT_STOCK_GUARD_TEMPLATE_APPLY, condition.GetXml(), new FillEntityDelegate<PTStockDefine>(new PTStockDefine().FillEntity))
                    );
            }

            return results;
        }

        /// <summary>
        /// 依仓库、月份数取本年月均销量速度
        /// </summary>
        /// <param name="ControlCompany">发货方</param>
        /// <param name="WarehouseCode">仓库</param>
        /// <param name="PartNo">件号</param>
        /// <param name="RefSalesMonthes">参考月份数</param>
        /// <returns>月均销量</returns>
        private decimal FetchMonthAverageSaleQuantity(string ControlCompany, string WarehouseCode, string PartNo, int RefSalesMonthes)
        {
            // Zero or negative months return 0 before any query. DoApply then falls back to
            // RadixWhenNonSales, and the division below never sees a zero divisor.
            if (RefSalesMonthes <= 0)
            {
                return 0;
            }

            PersistenceCollection<PTOutboundOrder> outboundOrderList = new PersistenceCollection<PTOutboundOrder>();
            // A month is taken as 30 days, so RefSalesMonthes 3 looks back 90 days from now. The
            // detail table is named in the load so that each order's lines can be summed.
            outboundOrderList.RetrieveAll(
                new QLCondition[] {
                    new QLCondition(SelectionTypes.EQUAL, "Vendor", ControlCompany),
                    new QLCondition(SelectionTypes.EQUAL, "PickupWarehouse", WarehouseCode),
                    new QLCondition(SelectionTypes.EQUAL, "Status", PTOutboundOrderStatus.已完成.ToString()),  // 已完成的单据
                    new QLCondition(SelectionTypes.EQUAL, "OutboundType", PTOutboundOrderType.终端出库.ToString()),
                    new QLCondition(SelectionTypes.BIGGER_THAN_OR_EQUAL_TO, "OutboundDate", DateTime.Now.AddDays(-30 * RefSalesMonthes)),
                    new QLCondition(SelectionTypes.LESS_THAN_OR_EQUAL_TO, "OutboundDate", DateTime.Now) },
                new string[] { "PTOutboundOrder", "PTOutboundOrderDetails" }
                );

            decimal totalQuantity = 0;
            foreach (var outbound in outboundOrderList)
            {
                foreach (var outboundDetail in outbound.OutboundOrderDetailsList)
                {
                    // Only lines for the requested part count; other parts on the same orders are
                    // skipped.
                    if (outboundDetail.PartNo == PartNo)
                    {
                        totalQuantity += outboundDetail.ActualContentedQuantity;
                    }
                }
            }

            // Example: 95 units over 3 months gives 31.67, which rounds to 32.
            return Math.Round(totalQuantity / RefSalesMonthes, 0);
        }
    }
}
