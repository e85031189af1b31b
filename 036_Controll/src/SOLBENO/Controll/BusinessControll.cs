/*
 * Drives order processing and price changes through SOLBENO stored procedures, acting as the
 * current session's user and company. Products are serialised into a ProdList XML string that both
 * order submission and price adjustment pass to their procedures. Most order actions return a
 * "flag|message" string, which ResultHandler splits into the returned bool and the message.
 * LoadList is the generic paged loader: it fills a typed collection and writes totals back into
 * the condition object. Price adjustment first recalculates prices in memory with AdjustPrice, and
 * DoAdjustPrice then sends them to the database.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;

using ALLATRO.Persistence;

using SOLBENO.Entity;
using SOLBENO.Entity.Condition;
using SOLBENO.Common;
using G2.Session;
using SOLBENO.Entity.Enum;

namespace SOLBENO.Controll
{
    /// <summary>
    /// Order workflow and price adjustment, done through the SOLBENO stored procedures.
    /// </summary>
    public class BusinessControll
    {
        #region 通用方法

        /// <summary>
        /// Builds one Prod element per product. Price holds the value for the requested price type,
        /// while Cost, Biz, List and Retail are always included as well.
        /// </summary>
        public static string ProductListToXml(PersistenceCollection<SOLBENOProduct> list, PriceTypes priceType)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<ProdList>");
            list.ForEach(t =>
            {
                sb.Append("<Prod>");
                sb.Append("<ID>");
                sb.Append(t.ProductId);
                sb.Append("</ID>");
                sb.Append("<Rate>");
                sb.Append(t.CurrentRateId.ToString());
                sb.Append("</Rate>");
                sb.Append("<Price>");
                sb.Append(t.GetPrice(priceType).ToString());
                sb.Append("</Price>");
                sb.Append("<Cost>");
                sb.Append(t.CostPrice.ToString());
                sb.Append("</Cost>");
                sb.Append("<Biz>");
                sb.Append(t.BizPrice.ToString());
                sb.Append("</Biz>");
                sb.Append("<List>");
                sb.Append(t.ListPrice.ToString());
                sb.Append("</List>");
                sb.Append("<Retail>");
                sb.Append(t.RetailPrice.ToString());
                sb.Append("</Retail>");
                sb.Append("<Qty>");
                sb.Append(t.Qty.ToString());
                sb.Append("</Qty>");
                sb.Append("</Prod>");
            });
            sb.Append("</ProdList>");
            return sb.ToString();
        }

        /// <summary>
        /// The DataSet is named after T so that Deserialize can map the rows onto T. When no
        /// DataSet comes back, the condition's totals stay unchanged.
        /// </summary>
        public static PersistenceCollection<T> LoadList<T>(string SPName, QueryCondition codition) where T : PersistenceEntity, new()
        {
            PersistenceCollection<T> rst = new PersistenceCollection<T>();
            DateTime start = DateTime.Now;
            DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("SOLBENO", SPName, new object[] { codition.GetXml() });
            if (ds != null && ds.Tables.Count > 0)
            {
                ds.DataSetName = typeof(T).Name + "List";
                ds.Tables[0].TableName = typeof(T).Name;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    rst = PersistenceCollection<T>.Deserialize<T>(ds);
                    rst.ForEach(t => { t.IsPersistent = true; });
                    //查询符合条件的记录总数
                    codition.RecordCount = Convert.ToInt32(ds.Tables[0].Rows[0]["RecordCount"]);
                    //分页的总页数
                    codition.PageCount = Convert.ToInt32(ds.Tables[0].Rows[0]["PageCount"]);
                }
                else
                {
                    codition.RecordCount = 0;
                    codition.PageCount = 0;
                }
            }
            DateTime end = DateTime.Now;
            codition.ExcutedTime = (end - start).Seconds;
            return rst;
        }

        public static string SubmitOrder(PersistenceCollection<SOLBENOProduct> list, SOLBENOOrder order, PriceTypes priceType)
        {
            // An empty or null product list skips the procedure call and returns null.
            if (list != null && list.Count > 0)
            {
                // The arguments are positional, so their order must match the procedure's
                // parameter list. A non-string scalar result comes back as null.
                string rst = SqlProcedureBroker.ExecuteScalar("SOLBENO", "SP_SOLBENO_ORDER_SUBMIT",
                 new object[]{
                order.ControlCompany,
                order.Vender,
                order.PickupWarehouse,
                order.Customer,
                order.InvoiceCustomer,
                order.DeliveryWarehouse,
                order.ReferenceType,
                order.ReferenceNumber,
                order.OrderDate,
                order.Bound,
                order.OrderType,
                order.BizType,
                order.Remark,
                order.CreateUser,ProductListToXml(list,priceType)}) as string;
                return rst;
            }
            return null;
        }

        public static bool PushWorkflow(string orderNumber, DateTime optionDate, ref string msg)
        {
            object result = SqlProcedureBroker.ExecuteScalar("SOLBENO", "SP_SOLBENO_ORDER_PUSH", orderNumber, optionDate, G2UserSession.Current.UserCode);
            return ResultHandler(ref msg, result);
        }

        public static bool RollbackWorkflow(string orderNumber, ref string msg)
        {
            object result = SqlProcedureBroker.ExecuteScalar("SOLBENO", "SP_SOLBENO_ORDER_ROLLBACK", orderNumber, G2UserSession.Current.UserCode);
            return ResultHandler(ref msg, result);
        }

        public static bool CancelOrder(string orderNumber, ref string msg)
        {
            object result = SqlProcedureBroker.ExecuteScalar("SOLBENO", "SP_SOLBENO_ORDER_CANCEL", orderNumber, G2UserSession.Current.UserCode);
            return ResultHandler(ref msg, result);
        }

        /// <summary>
        /// The procedure's result is ignored. The method returns true unless the call throws, in
        /// which case msg carries the exception text.
        /// </summary>
        public static bool IssuedOrder(string orderNumber, DateTime date, ref string msg)
        {
            bool rst = true;
            try
            {
                SqlProcedureBroker.ExecuteScalar("SOLBENO", "SP_SOLBENO_ORDER_ADVANCE", orderNumber, G2UserSession.Current.UserCode, date);
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                rst = false;
            }
            return rst;
        }

        public static bool CompletedOrder(string orderNumber, DateTime date, ref string msg)
        {
            object result = SqlProcedureBroker.ExecuteScalar("SOLBENO", "SP_SOLBENO_ORDER_COMPLETED", orderNumber, G2UserSession.Current.UserCode, date);
            return ResultHandler(ref msg, result);
        }

        public static bool DeleteOrder(string orderNumber, ref string msg)
        {
            object result = SqlProcedureBroker.ExecuteScalar("SOLBENO", "SP_SOLBENO_ORDER_DELETE", orderNumber, G2UserSession.Current.UserCode);
            return ResultHandler(ref msg, result);
        }

        /// <summary>
        /// Returns true only when the text before the first '|' is "1", and puts the second field
        /// into msg. A null or empty result sets a generic message and returns false.
        /// </summary>
        private static bool ResultHandler(ref string msg, object val)
        {
            string result = val as string;
            bool hasError = false;
            if (string.IsNullOrEmpty(result))
            {
                msg = "系统执行错误，相关业务操作和问题请联系管理员";
            }
            else
            {
                string[] results = result.Split('|');
                msg = results[1];
                hasError = results[0] == "1";
            }
            return hasError;
        }

        #endregion

        #region 价格调整

        /// <summary>
        /// With "分" the increase is a fixed amount in hundredths: Increase 150 on a source of 10
        /// gives 11.50. Any other value treats Increase as a percentage of the source: 120 on 10
        /// adds 2, giving 12, and 100 leaves it unchanged.
        /// </summary>
        private static decimal DoAdjustPrice(decimal source, int Increase, string Tactics)
        {
            decimal addup = 0;
            if (Tactics == "分")
                addup =(decimal)(Increase) / (decimal)(100);
            else
                addup = source * ((decimal)(Increase - 100) / (decimal)(100));
            return source + addup;
        }

        public static PersistenceCollection<SOLBENOProduct> AdjustPrice(PersistenceCollection<SOLBENOProduct> _AdjustPrice, int Increase4Biz, string Tactics4Biz, bool Include4Biz,
                        int Increase4List, string Tactics4List, bool Include4List,int Increase4Retail,string Tactics4Retail,bool Include4Retail,int Range4Do)
        {
            var _Adjust = new PersistenceCollection<SOLBENOProduct>();
            if (_AdjustPrice != null && _AdjustPrice.Count > 0)
            {
                _AdjustPrice.ForEach(
                    p =>
                    {
                        // Range4Do 0 adjusts every product and 1 adjusts only selected ones; any
                        // other value adjusts none and returns an empty collection.
                        if (Range4Do == 0  || (Range4Do == 1 && p.IsSelected) )
                        {
                            if (Include4Biz)
                            {
                                // Every adjusted price is recalculated from CostPrice, not from
                                // its current value.
                                p.BizPrice = DoAdjustPrice(p.CostPrice, Increase4Biz, Tactics4Biz);
                            }
                            if (Include4List)
                            {
                                p.ListPrice = DoAdjustPrice(p.CostPrice, Increase4List, Tactics4List);
                            }
                            if (Include4Retail)
                            {
                                p.RetailPrice = DoAdjustPrice(p.CostPrice, Increase4Retail, Tactics4Retail);
                            }
                            // Products are changed in place and the same instances go into the
                            // result, so the input collection reflects the new prices too.
                            _Adjust.Add(p);
                        }
                    });
            }
            return _Adjust;
        }

        public static bool DoAdjustPrice(PersistenceCollection<SOLBENOProduct> _PriceList, bool toInventory)
        {
            // The XML is built with BizPrice as the price type. The method returns true whenever
            // the call returns, and exceptions from the procedure propagate to the caller.
            SqlProcedureBroker.ExecuteScalar("SOLBENO", "SP_SOLBENO_ADJUST_PRICE", G2UserSession.Current.CompanyCode
                                     , G2UserSession.Current.UserCode, toInventory, ProductListToXml(_PriceList, PriceTypes.BizPrice));
            return true;
        }

        #endregion
    }
}
