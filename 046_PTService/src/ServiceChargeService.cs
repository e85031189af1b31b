/*
 * Builds and stores settlements for two-month periods. The dealer query returns the procedure's
 * DataSet as is. Creation turns a year and phase into a header whose months derive from the phase
 * number, and fills its details from a stored procedure through FillServiceChargeDetail.
 * Recalculation reloads the stored header by ID and refuses if it is 已结算. Otherwise it replaces
 * the header's details with freshly computed ones and saves it. LoadServiceCharge finds a header
 * by year and phase.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using PT.Common.Interface;
using PT.Entity;
using PT.Entity.Types;
using System.Data;

namespace PT.Service
{
    /// <summary>
    /// PSI统计结算service
    /// </summary>
    public class ServiceChargeService : BaseService,IServiceChargeService
    {
        /// <summary>
        /// 按配件经销商查询业务统计
        /// </summary>
        /// <param name="serviceChargeCondition">业务统计查询条件</param>
        /// <returns></returns>
        public DataSet QueryDealerServcieCharge(PTServiceChargeCondition serviceChargeCondition)
        {
            // The condition is passed to the procedure as XML.
            return Xdb.ExecuteDataSet("SP_PT_LIST_SERVICE_CHARGE_FOR_DEALER", serviceChargeCondition.GetXml());
        }
        /// <summary>
        /// 生成业务统计结算
        /// </summary>
        /// <param name="serviceChargeCondition">业务统计结算查询条件</param>
        /// <returns></returns>
        public PTServiceCharge CreateServcieCharge(PTServiceChargeCondition serviceChargeCondition)
        {
            // The flag chooses between reusing a stored header, which needs ServiceChargeID, and
            // building a new one that is not saved.
            if (serviceChargeCondition.IsRecalculate)
            {
                return DoRecalculateServcieCharge(serviceChargeCondition);
            }
            else
            {
                return DoCreateServcieCharge(serviceChargeCondition);
            }
        }
        /// <summary>
        /// 生成业务统计结算
        /// </summary>
        /// <param name="serviceChargeCondition">业务统计结算查询条件</param>
        /// <returns></returns>
        private PTServiceCharge DoCreateServcieCharge(PTServiceChargeCondition serviceChargeCondition)
        {
            // The header is built in memory only; of the two paths, only recalculation saves.
            PTServiceCharge serviceCharge = CreateServiceChargeByCondition(serviceChargeCondition);
            //生成统计结算详细
            QueryResult<PersistenceCollection<PTServiceChargeDetail>> result = DataAccessHelper.QueryBySP<PTServiceChargeDetail>(Xdb, "SP_PT_CREATE_SERVICE_CHARGE",
                serviceChargeCondition.GetXml(), new FillEntityDelegate<PTServiceChargeDetail>(FillServiceChargeDetail));

            // Appends the procedure rows to the new header's detail list.
            serviceCharge.ServiceChargeDetailList.AddRange(result.ResultObject);
            return serviceCharge;
        }
        /// <summary>
        /// 重新计算业务统计结算
        /// </summary>
        /// <param name="serviceChargeCondition">业务统计结算查询条件</param>
        /// <returns></returns>
        private PTServiceCharge DoRecalculateServcieCharge(PTServiceChargeCondition serviceChargeCondition)
        {
            // Loads the stored header by ID. If it is not persistent after loading, the newly
            // built, unsaved header is returned instead.
            PTServiceCharge serviceCharge = new PTServiceCharge();
            serviceCharge.ServiceChargeID = serviceChargeCondition.ServiceChargeID;
            serviceCharge.RetrieveAll();

            // Status is stored as the enum member's name, so the comparison goes through ToString.
            if (serviceCharge.Status == PTServiceChargeStatus.已结算.ToString())
            {
                throw new ApplicationException("本期次已经结算，不能重新生成");
            }

            // Computed before the persistence check, so the procedure runs even when no stored
            // header exists.
            PTServiceCharge newServiceCharge = DoCreateServcieCharge(serviceChargeCondition);
            if (serviceCharge.IsPersistent)
            {
                serviceCharge.LastUpdateDatetime = DateTime.Now;

                // Old details are deleted and the list cleared before the new ones are added.
                // SaveAll then persists the header with the replacement list.
                serviceCharge.ServiceChargeDetailList.DeleteAll();
                serviceCharge.ServiceChargeDetailList.Clear();
                serviceCharge.ServiceChargeDetailList.AddRange(newServiceCharge.ServiceChargeDetailList);

                serviceCharge.SaveAll();

                return serviceCharge;
            }
            else {
                return newServiceCharge;
            }
        }

        /// <summary>
        /// 查询指定月份业务统计结算
        /// </summary>
        /// <param name="chargeYear">年份</param>
        /// <param name="phaseNo">期次</param>
        /// <returns></returns>
        public PTServiceCharge LoadServiceCharge(string chargeYear, string phaseNo)
        {
            // Year and phase are both equality conditions. Null is returned when no header
            // matches, or when more than one does.
            PersistenceCollection<PTServiceCharge> result = new PersistenceCollection<PTServiceCharge>();

            List<QLCondition> conditionList = new List<QLCondition>();
            conditionList.Add(new QLCondition(SelectionTypes.EQUAL,"ChargeYear",chargeYear));
            conditionList.Add(new QLCondition(SelectionTypes.EQUAL, "PhaseNo", phaseNo));
            result.Retrieve(conditionList.ToArray());
            if (result.Count == 1)
                return result[0];
            return null;
        }

        /// <summary>
        /// 根据查询条件生成业务数据统计结算数据对象
        /// </summary>
        /// <param name="serviceChargeCondition">查询条件</param>
        /// <returns></returns>
        public PTServiceCharge CreateServiceChargeByCondition(PTServiceChargeCondition serviceChargeCondition)
        {
            // Phase N covers months 2N-1 to 2N, so phase 3 gives BeginMonth "5" and EndMonth "6",
            // with no zero padding. A non-numeric PhaseNo makes Convert.ToInt32 throw. A null
            // PhaseNo converts to 0, giving months "-1" and "0".
            PTServiceCharge serviceCharge = new PTServiceCharge();
            serviceCharge.ChargeYear = serviceChargeCondition.ChargeYear;
            serviceCharge.PhaseNo =Convert.ToInt32(serviceChargeCondition.PhaseNo);
            serviceCharge.BeginMonth = Convert.ToString((serviceCharge.PhaseNo * 2)-1);
            serviceCharge.EndMonth = Convert.ToString(serviceCharge.PhaseNo * 2);
            serviceCharge.NeedCompensate = serviceChargeCondition.NeedCompensate;
            serviceCharge.Status = PTServiceChargeStatus.未结算.ToString();
            serviceCharge.ControlCompany = serviceChargeCondition.ControlCompany;
            return serviceCharge;
        }

        public PTServiceChargeDetail FillServiceChargeDetail(IDataReader reader)
        {
            // Maps one procedure row by column name. Every listed column must be in the result
            // set, and ConvertHelper converts the raw values to the property types.
            PTServiceChargeDetail serviceChargeDetail = new PTServiceChargeDetail();


            serviceChargeDetail.Customer = ConvertHelper.ConvertTo<string>(reader["Customer"]);
            serviceChargeDetail.CustomerName = ConvertHelper.ConvertTo<string>(reader["CustomerName"]);
            serviceChargeDetail.CurrTorlalioQuantity = ConvertHelper.ConvertTo<int>(reader["CurrTorlalioQuantity"]);
            serviceChargeDetail.CurrSubTorlalioQuantity = ConvertHelper.ConvertTo<int>(reader["CurrSubTorlalioQuantity"]);
            serviceChargeDetail.CurrSubPurchaseAmount = ConvertHelper.ConvertTo<decimal>(reader["CurrSubPurchaseAmount"]);
            serviceChargeDetail.CurrReceivableAmount = ConvertHelper.ConvertTo<decimal>(reader["CurrReceivableAmount"]);
            serviceChargeDetail.CurrDeductedAmount = ConvertHelper.ConvertTo<decimal>(reader["CurrDeductedAmount"]);
            serviceChargeDetail.CurrRealAmount = ConvertHelper.ConvertTo<decimal>(reader["CurrRealAmount"]);
            serviceChargeDetail.CompensatedAmount = ConvertHelper.ConvertTo<decimal>(reader["CompensatedAmount"]);
            serviceChargeDetail.RealAmount = ConvertHelper.ConvertTo<decimal>(reader["RealAmount"]);
            return serviceChargeDetail;
        }
    }
}
