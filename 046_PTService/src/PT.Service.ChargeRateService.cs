/*
 * Reads and writes per-company part charge rates, mostly by running named stored procedures
 * through Xdb with the condition passed as the XML from GetXml and each row filled by a
 * PTChargeRate fill method. QueryChargeRate picks the procedure from the condition type, and both
 * GetCutOffRate and UpdateChargeRate build on it. GetCutOffRate keeps only the first row of a
 * cut-off query. UpdateChargeRate queries the part's history to refuse a second open-ended rate on
 * the same effective date and to fill names, then saves the old and new rates in one transaction.
 * The sync and batch-update methods run non-query procedures and return nothing.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using G2.Transactions;
using G2.XDB;
using PT.Common.Interface;
using PT.Entity;
using BRAMENEX.Entity;

namespace PT.Service
{
	/// <summary>
	/// 作业费率[PTChargeRate]服务类
	/// </summary>
	public class ChargeRateService : BaseService, IChargeRateService
	{
        #region 服务接口实例化
        /// <summary>
        /// 作业费率服务
        /// </summary>
        public static IChargeRateService ChargeRateServiceInstance = new ChargeRateService();

        #endregion

        #region 服务方法实现

        /// <summary>
        /// The first four names are chosen by ConditionType inside QueryChargeRate; the quote,
        /// retail, sync and batch names are each used by exactly one method.
        /// </summary>
        private const string SP_PT_CHARGE_RATE_CUT_OFF = "SP_PT_CHARGE_RATE_CUT_OFF";
        private const string SP_PT_CHARGE_RATE_LAST = "SP_PT_CHARGE_RATE_LAST";
        private const string SP_PT_CHARGE_RATE_HISTORY = "SP_PT_CHARGE_RATE_HISTORY";
        private const string SP_PT_CHARGE_RATE_FOR_QUOTE = "SP_PT_CHARGE_RATE_FOR_QUOTE";
        private const string SP_PT_CHARGE_RATE_FOR_RETAIL = "SP_PT_CHARGE_RATE_FOR_RETAIL";
        private const string SP_PT_CHARGE_RATE_LAST_RETAIL = "SP_PT_CHARGE_RATE_LAST_RETAIL";
        private const string SP_PT_CHARGE_RATE_SYNC_SUB_COMPANY = "SP_PT_CHARGE_RATE_SYNC_SUB_COMPANY";
        private const string SP_PT_CHARGE_RATE_SYNC_SUB_SINGLE_COMPANY = "SP_PT_CHARGE_RATE_SYNC_SUB_SINGLE_COMPANY";
        private const string SP_PT_CHARGE_RATE_BATCH_UPDATE = "SP_PT_CHARGE_RATE_BATCH_UPDATE";

        /// <summary>
        /// 根据零件ID,公司主键和截止时间查询对应的价格信息
        /// </summary>
        /// <param name="companyCode">公司ID</param>
        /// <param name="partNo">零件ID</param>
        /// <param name="cutOffDatetime">截止时间</param>
        /// <param name="queryDatetime">查询时间(保留)</param>
        /// <returns>价格信息</returns>
        public PTChargeRate GetCutOffRate(string companyCode, string partNo, DateTime cutOffDatetime, DateTime queryDatetime)
        {
            // A CutOff condition makes QueryChargeRate run SP_PT_CHARGE_RATE_CUT_OFF;
            // queryDatetime is only passed through to the condition.
            ChargeRateCondition condition = new ChargeRateCondition();
            condition.ControlCompany = companyCode;
            condition.PartNo = partNo;
            condition.CutOffDatetime = cutOffDatetime;
            condition.QueryDatetime = queryDatetime;
            condition.ConditionType = ChargeRateConditionType.CutOff;
            QueryResult<PersistenceCollection<PTChargeRate>> queryResult = this.QueryChargeRate(condition);
            if (queryResult.ResultObject != null && queryResult.ResultObject.Count > 0)
            {
                // Only the first row is returned, so if the procedure yields several rows the rest
                // are dropped; a null ResultObject or an empty result gives null.
                return queryResult.ResultObject[0];
            }
            return null;
        }
        #region IChargeRateService 成员

        /// <summary>
        /// 查询价格信息
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns>零件价格列表</returns>
        public QueryResult<PersistenceCollection<PTChargeRate>> QueryChargeRate(ChargeRateCondition condition)
        {
            // The cut-off procedure is the default, so any ConditionType not listed in the switch
            // below also runs the cut-off query.
            string serviceName = SP_PT_CHARGE_RATE_CUT_OFF;
            switch (condition.ConditionType)
            {
                case ChargeRateConditionType.Last:
                    serviceName = SP_PT_CHARGE_RATE_LAST;
                    break;
                case ChargeRateConditionType.History:
                    serviceName = SP_PT_CHARGE_RATE_HISTORY;
                    break;
                case ChargeRateConditionType.CutOff:
                    serviceName = SP_PT_CHARGE_RATE_CUT_OFF;
                    break;
                case ChargeRateConditionType.LastRetail:
                    serviceName = SP_PT_CHARGE_RATE_LAST_RETAIL;
                    break;
            }

            // The XML from condition.GetXml carries every filter, and each returned row is mapped
            // through FillEntity, unlike the quote and retail queries, which use their own fill
            // methods.
            return
                DataAccessHelper.QueryBySP<PTChargeRate>(Xdb, serviceName,
                condition.GetXml(), new FillEntityDelegate<PTChargeRate>(new PTChargeRate().FillEntity));
        }

        /// <summary>
        /// 更新价格信息
        /// </summary>
        /// <param name="oldChargeRate">原价格信息</param>
        /// <param name="newChargeRate">新价格信息</param>
        /// <returns>更新后价格</returns>
        public PTChargeRate UpdateChargeRate(PTChargeRate oldChargeRate, PTChargeRate newChargeRate)
        {
            // A history check runs for a new rate (no old one) or when the effective date changed;
            // company and part names are filled only for a new rate. If old and new share the same
            // EffectiveDate, no query runs and both are saved directly.
            bool needValidateCheckInfo = false;
            bool checkCompanyInfo = false;
            //最终保存的对象
            if (oldChargeRate != null)
            {
                if (oldChargeRate.EffectiveDate != newChargeRate.EffectiveDate)
                {
                    needValidateCheckInfo = true;
                }
            }
            else
            {
                needValidateCheckInfo = true;
                checkCompanyInfo = true;
            }

            if (needValidateCheckInfo)
            {
                #region 验证是否存在启动日期相同的条款,已经存在的话不能更改
                // The history query is for the new rate's company, narrowed to this one part
                // through MultiPartNos.
                ChargeRateCondition condition = ChargeRateCondition.CreateHistoryCondition(newChargeRate.ControlCompany);
                condition.MultiPartNos = newChargeRate.PartNo;
                QueryResult<PersistenceCollection<PTChargeRate>> result = this.QueryChargeRate(condition);
                if (result.ResultObject != null && result.ResultObject.Count > 0)
                {
                    // A clash is a history row with the same EffectiveDate whose ExpiredDate is
                    // still DateTime.MinValue, meaning it has no expiry set.
                    PTChargeRate chargeRate = result.ResultObject.Find(
                      item => item.EffectiveDate == newChargeRate.EffectiveDate &&
                              item.ExpiredDate == DateTime.MinValue);
                    if (chargeRate != null)
                    {
                        // Throwing here stops the method before the transaction, so nothing is
                        // saved.
                        throw new ApplicationException(
                           string.Format("新价格设定的启用日期：{0:yyyy-MM-dd}中存在一个有效的价格，请检查！"
                          , newChargeRate.EffectiveDate));
                    }
                    if (checkCompanyInfo)
                    {
                        // For a new rate the display fields are copied from the first history row
                        // of the same company and part.
                        newChargeRate.PartName = result.ResultObject[0].PartName;
                        newChargeRate.CompanyName = result.ResultObject[0].CompanyName;
                        newChargeRate.TorlalioSpec = result.ResultObject[0].TorlalioSpec;
                    }
                }
                else if (checkCompanyInfo)
                {
                    // With no history rows, the company name comes from the OGCompany record and
                    // the part name and spec from the part cache; each is left as it was if the
                    // lookup finds no persistent record.
                    OGCompany companyDefine = new OGCompany();
                    companyDefine.CompanyCode = newChargeRate.ControlCompany;
                    companyDefine.Retrieve();
                    if (companyDefine.IsPersistent)
                    {
                        newChargeRate.CompanyName = companyDefine.CompanyName;
                    }
                    PTPartDefine part = PartServiceCache.Instance.GetPartDefine(newChargeRate.PartNo);
                    if (part.IsPersistent)
                    {
                        newChargeRate.PartName = part.PartName;
                        newChargeRate.TorlalioSpec = part.TorlalioSpec;
                    }
                }

                #endregion
            }

            // The old rate is saved before the new one in the same context; any failure votes
            // rollback and rethrows as a generic Exception with the original as inner exception.
            using (TransactionContext context =
                TransactionContextFactory.GetContext(TransactionAffinity.Disable))
            {
                try
                {
                    context.Enter();
                    if (oldChargeRate != null)
                    {
                        oldChargeRate.Save();
                    }
                    newChargeRate.Save();
                    context.VoteCommit();
                    return newChargeRate;
                }
                catch (Exception ex)
                {
                    context.VoteRollback();
                    throw new Exception("保存价格信息操作出错，请重新操作", ex);
                }
            }
        }

        /// <summary>
        /// 报价时获取价格
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns></returns>
        public PersistenceCollection<PTChargeRate> GetQuotePrice(ChargeRateCondition condition)
        {
            // Rows are mapped with FillTradePrice, and ResultObject is returned as it is, so the
            // result can be null.
            QueryResult<PersistenceCollection<PTChargeRate>> queryResult =
                DataAccessHelper.QueryBySP<PTChargeRate>(Xdb, SP_PT_CHARGE_RATE_FOR_QUOTE, condition.GetXml(), new FillEntityDelegate<PTChargeRate>(new PTChargeRate().FillTradePrice));
            return queryResult.ResultObject;
        }

        /// <summary>
        /// 获取零售价格
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <returns></returns>
        public PersistenceCollection<PTChargeRate> GetRetailRate(ChargeRateCondition condition)
        {
            // Same pattern as the quote query but rows are mapped with FillRetailPrice.
            QueryResult<PersistenceCollection<PTChargeRate>> queryResult =
                DataAccessHelper.QueryBySP<PTChargeRate>(Xdb, SP_PT_CHARGE_RATE_FOR_RETAIL, condition.GetXml(), new FillEntityDelegate<PTChargeRate>(new PTChargeRate().FillRetailPrice));
            return queryResult.ResultObject;
        }

        /// <summary>
        /// 同步价格信息值所有其下级公司
        /// </summary>
        /// <param name="companyCode">公司编码</param>
        /// <param name="multiParts">需要同步的零件ID，多笔以","分隔</param>
        /// <param name="updator">修改人</param>
        public void SyncChargeRate2SubCompanies(string companyCode, string multiParts, string updator)
        {
            //所有直接的下级公司
            List<OGCompany> directSubCompanyList = PartServiceCache.Instance.CompanyList.FindAll(item => item.IsActivity && item.ParentCompany == companyCode);
            // Only active companies whose ParentCompany equals companyCode are reached, so
            // grandchild companies are not updated by this method. The procedure is run once per
            // company with no transaction here, so an exception stops the loop after earlier
            // companies were already updated.
            foreach (OGCompany company in directSubCompanyList)
            {
                DBCommandWrapper sqlCmd = Xdb.GetStoredProcCommandWrapper(SP_PT_CHARGE_RATE_SYNC_SUB_SINGLE_COMPANY, companyCode, company.CompanyCode, multiParts, updator);
                Xdb.ExecuteNonQuery(sqlCmd);
            }

        }
        /// <summary>
        /// 同步价格信息值所有其下级公司
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="multiParts"></param>
        /// <param name="updator"></param>
        private void SyncChargeRate2SubCompaniesBatch(string companyCode, string multiParts, string updator)
        {
            // One procedure call given the parent code and parts, instead of one call per
            // subsidiary as in the public sync method.
            DBCommandWrapper sqlCmd = Xdb.GetStoredProcCommandWrapper(SP_PT_CHARGE_RATE_SYNC_SUB_COMPANY, companyCode, multiParts, updator);
            Xdb.ExecuteNonQuery(sqlCmd);
        }

        /// <summary>
        /// 批量修价
        /// </summary>
        /// <param name="updateParams"></param>
        public void BatchUpdateChargeRate(ChargeRateBatchUpdateParams updateParams)
        {
            // Arguments are positional and must stay in the order the procedure declares its
            // parameters.
            DBCommandWrapper sqlCmd = Xdb.GetStoredProcCommandWrapper(SP_PT_CHARGE_RATE_BATCH_UPDATE,
                updateParams.ControlCompany, updateParams.MultiPartNos, updateParams.Updator, updateParams.ReferenceDate, updateParams.EffectiveDate, updateParams.ModifiedDate);
            Xdb.ExecuteNonQuery(sqlCmd);
        }
        #endregion

        #endregion
	}

}
