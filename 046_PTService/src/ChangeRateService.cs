/*
 * Manages price-change orders: deleting, cancelling, saving, confirming, loading inventory
 * details, generating supplementary price-difference details and running the stock price
 * adjustment. SaveAll validates the two dates, collects every message and throws them as one
 * ApplicationException. It then assigns a serial number only to orders not yet persisted, checks
 * that the vendor exists and calls the entity's SaveAll. DoComfirm and
 * DoGenerateSuppValencyDetails both go through this SaveAll, so they inherit its validation.
 * Stored procedures are reached through the base class's Xdb, either via
 * DataAccessHelper.QueryBySP or via ExecuteNonQuery.
 */
using System;
using System.Text;
using System.Collections.Generic;

using G2.XDB;
using ALLATRO.Persistence;
using G2.Session;
using G2.Serial;

using PT.Entity.Types;
using PT.Entity;
using PT.Common.Interface;
using G2.Transactions;
using System.Data.SqlClient;

namespace PT.Service
{
    /// <summary>
    /// 变价单服务
    /// </summary>
    public class ChangeRateService : BaseService, IChangeRateService
    {
        #region 接口实现
        /// <summary>
        /// 删除变价单
        /// </summary>
        /// <param name="changeRate">变价单实体</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteAll(PTChangeRate changeRate)
        {
            // RetrieveAll is called before the check, so the status tested is the one it loads,
            // not only what the caller set.
            changeRate.RetrieveAll();

            // Only the 己确定 status blocks deletion; an order in any other status reaches DeleteAll.
            if (changeRate.ChangeRateStatus == PTChangeRateStatus.己确定)
            {
                throw new ApplicationException(string.Format("调价单({0})状态为({1})，不能删除！", changeRate.ChangeRateNo, changeRate.Status));
            }
            else
            {
                return changeRate.DeleteAll();
            }
        }

        /// <summary>
        /// 取消变价单
        /// </summary>
        /// <param name="ChangeRate">变价单实体</param>
        /// <returns>变价单实体</returns>
        public PTChangeRate DoCancel(PTChangeRate ChangeRate)
        {
            // No status check is made here: the order is set to 已取消 and saved through the entity's
            // own SaveAll, without this service's date and vendor checks.
            ChangeRate.ChangeRateStatus = PTChangeRateStatus.已取消;
            ChangeRate.SaveAll();
            return ChangeRate;
        }

        /// <summary>
        /// 保存变价单
        /// </summary>
        /// <param name="changeRate">变价单实体</param>
        /// <returns>变价单实体</returns>
        public PTChangeRate SaveAll(PTChangeRate changeRate)
        {
            StringBuilder sb = new StringBuilder();
            // DateTime.MinValue marks an unset date, because a DateTime field cannot be null.
            if (changeRate.EffectiveDate == DateTime.MinValue)
            {
                sb.Append("启用日期不能为空！\r\n");
            }

            if (changeRate.PerformDate == DateTime.MinValue)
            {
                sb.Append("执行日期不能为空！\r\n");
            }

            // Example: EffectiveDate on the 10th and PerformDate on the 5th add this message,
            // while equal dates pass. If only PerformDate is unset (MinValue), any real
            // EffectiveDate is later, so both the empty-date message and this one appear.
            if (changeRate.EffectiveDate > changeRate.PerformDate)
            {
                sb.Append("启用日期不能大于执行日期！\r\n");
            }

            // All failed checks are thrown together as one exception, each message ending with a
            // line break.
            if (sb.Length > 0)
            {
                throw new ApplicationException(sb.ToString());
            }

            // Only an order not yet persisted gets a new number, so saving again keeps its
            // existing ChangeRateNo.
            if (!changeRate.IsPersistent)
            {
                changeRate.ChangeRateNo = SerialFactory.GenerateSerial(SerialType.变价单号);
            }

            // The vendor check runs only after the date checks pass, and receives the property
            // name "Vendor" and the label used in its message.
            this.ValidateCompanyExist(changeRate, "Vendor", "供应商");

            changeRate.SaveAll();
            return changeRate;
        }

        /// <summary>
        /// 确定变价单
        /// </summary>
        /// <param name="ChangeRate">变价单实体</param>
        /// <returns>变价单实体</returns>
        public PTChangeRate DoComfirm(PTChangeRate ChangeRate)
        {
            // Status, handle date and session user are set on the caller's entity before SaveAll
            // runs, so if validation throws, these values stay changed on the object even though
            // nothing was saved.
            ChangeRate.ChangeRateStatus = PTChangeRateStatus.己确定;
            ChangeRate.HandleDate = DateTime.Now;
            ChangeRate.HandleUser = G2UserSession.Current.UserCode;
            this.SaveAll(ChangeRate);
            return ChangeRate;
        }

        /// <summary>
        /// 增加查询库存信息的变价单信息
        /// </summary>
        /// <param name="changeRate">变价单实体</param>
        /// <returns>变价单实体</returns>
        public PTChangeRate QueryInventory(PTChangeRate changeRate)
        {
            // The part numbers of all detail lines are joined with commas into MultiPartNos. For
            // example, parts A1 and B2 give "A1,B2", and an empty detail list gives an empty
            // string.
            QueryInventoryChangeRateCondition condition = new QueryInventoryChangeRateCondition();
            List<string> partNos = new List<string>();
            foreach (PTChangeRateDetails item in changeRate.ChangeRateDetailsList)
            {
                partNos.Add(item.PartNo);
            }
            condition.MultiPartNos = string.Join(",", partNos.ToArray());

            // The mapper is the order's own FillEntity, bound to this instance, and the method
            // returns that same instance.
            QueryResult<PersistenceCollection<PTChangeRateDetails>> result = DataAccessHelper.QueryBySP(
                Xdb,
                condition.ProcedureName,
                condition.GetXml(),
                new FillEntityDelegate<PTChangeRateDetails>(changeRate.FillEntity)
                );
            return changeRate;
        }

        /// <summary>
        /// 生成补充差价明细
        /// </summary>
        /// <param name="pTChangeRate">变价单实体</param>
        /// <returns>变价单实体</returns>
        public PTChangeRate DoGenerateSuppValencyDetails(PTChangeRate pTChangeRate)
        {
            //清除先前的结果
            pTChangeRate.SupplementaryValencyDetailsList.DeleteAll();
            // DeleteAll removes the earlier detail records through the collection, and Clear then
            // empties the in-memory list before the order is saved.
            pTChangeRate.SupplementaryValencyDetailsList.Clear();

            //新生成一套补充差价明细
            this.SaveAll(pTChangeRate);
            // The save comes first so that a new order has its ChangeRateNo, which is the only
            // argument the procedure receives.
            QueryResult<PersistenceCollection<PTSupplementaryValencyDetails>> result = DataAccessHelper.QueryBySP(
                Xdb,
                "SP_PT_GENERATE_SUPP_VALENCY_DETAILS",
                new string[] { 
                    pTChangeRate.ChangeRateNo},
                new FillEntityDelegate<PTSupplementaryValencyDetails>(pTChangeRate.FillEntityForSuppValencyDetails)
                );
            // The detail list is replaced by the collection QueryBySP built from the procedure's
            // rows.
            pTChangeRate.SupplementaryValencyDetailsList = result.ResultObject;

            return pTChangeRate;
        }

        /// <summary>
        /// 调整库存价格
        /// </summary>
        /// <param name="changeRateNo">变价单号</param>
        /// <param name="userCode">执行人</param>
        /// <param name="effectiveDate">实际执行日期</param>
        /// <param name="includeCurrStore">是否包括在途库存</param>
        /// <param name="remarks">备注</param>
        /// <returns>是否调整成功</returns>
        public bool DoExecute(string changeRateNo, string userCode, DateTime effectiveDate, bool includeCurrStore, string remarks)
        {
            // The five arguments are passed positionally, so their order must match the
            // procedure's parameter order.
            this.Xdb.ExecuteNonQuery("SP_PT_CHARGE_RATE_ADJUST",
                new object[] {
                    changeRateNo, 
                    userCode,
                    effectiveDate, 
                    includeCurrStore, 
                    remarks }
                );

            return true;
        }
        #endregion
    }
}
