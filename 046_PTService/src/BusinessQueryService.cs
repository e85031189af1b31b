/*
 * Runs the parts reports. Each method passes the condition object's XML to a stored procedure on
 * the base class's Xdb and turns the returned rows into entities. Most methods hand the
 * condition's procedure name and its FillEntity, as a delegate, to DataAccessHelper.QueryBySP,
 * which returns a QueryResult wrapping a PersistenceCollection. Three methods read the data reader
 * themselves: the first result set fills a list held on the condition, and a second result set, if
 * present, goes to FillEntity4Sum. These methods then return the same condition object as the
 * result carrier. Two methods return a raw DataSet, and two name their procedure as a literal
 * instead of taking it from the condition.
 */
using System.Data;

using G2.XDB;
using ALLATRO.Persistence;
using G2.Session;
using G2.Serial;

using PT.Entity;
using PT.Entity.Types;
using PT.Common.Interface;
using PT.Entity.ConditionObject;

namespace PT.Service
{
    /// <summary>
    /// 业务查询服务
    /// </summary>
    public class BusinessQueryService : BaseService, IBusinessQueryService
    {
        #region 构造方法
        /// <summary>
        /// 构造方法(留空)
        /// </summary>
        public BusinessQueryService()
            : base()
        {
        }
        #endregion

        #region 接口实现
        /// <summary>
        /// 进销存月报
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>进销存月报实体集合</returns>
        public QueryResult<PersistenceCollection<PTActiveInventoryMonth>> QueryActiveInventoryMonthReport(PTActiveInventoryMonthCondition condition)
        {
            // The delegate is bound to the condition instance passed in, so each row is mapped by
            // that object's FillEntity, and the procedure name and XML come from the same object.
            return DataAccessHelper.QueryBySP(Xdb, condition.ProcedureName, condition.GetXml(),
                new FillEntityDelegate<PTActiveInventoryMonth>(condition.FillEntity));
        }

        /// <summary>
        /// 明细表取数
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>进销存明细报表实体集合</returns>
        public QueryResult<PersistenceCollection<PTDetailAccount>> QueryDetailAccountReport(PTDetailAccountCondition condition)
        {
            // The procedure name comes from the condition, so this method runs whatever procedure
            // PTDetailAccountCondition names, with rows mapped by that condition's FillEntity.
            return DataAccessHelper.QueryBySP(Xdb, condition.ProcedureName, condition.GetXml(),
                new FillEntityDelegate<PTDetailAccount>(condition.FillEntity));
        }

        /// <summary>
        /// 销售跟踪报表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>销售跟踪实体集合</returns>
        public QueryResult<PersistenceCollection<PTSaleTrack>> QuerySaleTrackReport(PTSaleTrackCondition condition)
        {
            return DataAccessHelper.QueryBySP(Xdb, condition.ProcedureName, condition.GetXml(),
                new FillEntityDelegate<PTSaleTrack>(condition.FillEntity));
        }        

        /// <summary>
        /// 客户年度销售报表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>客户年度销售实体集合和名称</returns>
        public PTCustomerAnnualSalesCondition QueryCustomerAnnualSalesReport(PTCustomerAnnualSalesCondition condition)
        {
            // The procedure receives a single argument, the condition's XML, built the same way as
            // for the QueryBySP reports.
            DBCommandWrapper cmd = this.Xdb.GetStoredProcCommandWrapper(condition.ProcedureName, condition.GetXml());
            // The using block disposes the reader after both result sets are read, and also when a
            // mapper throws partway through.
            using (IDataReader reader = this.Xdb.ExecuteReader(cmd))
            {
                // The first result set holds detail rows, and each mapped entity is appended to
                // the list on the condition. The list is added to, not replaced.
                while (reader.Read())
                {
                    condition.ResultCustomerAnnualSalesList.Add(condition.FillEntity(reader));
                }
                // NextResult is false when the procedure returned only one result set, and the
                // totals step is then skipped.
                if (reader.NextResult())
                {
                    while (reader.Read())
                    {
                        // Every row of the second set is handed to FillEntity4Sum in order, so the
                        // totals are taken from the condition object.
                        condition.FillEntity4Sum(reader);
                    }
                }
            }
            
            // The condition doubles as the result: the caller reads the list and totals from the
            // returned object, which is the same instance it passed in.
            return condition;
        }

        /// <summary>
        /// 客户销售统计报表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>客户销售统计实体集合</returns>
        public QueryResult<PersistenceCollection<PTCustomerSaledStatistics>> QueryCustomerSaledStatisticsReport(PTCustomerSaledStatisticsCondition condition)
        {
            return DataAccessHelper.QueryBySP(Xdb, condition.ProcedureName, condition.GetXml(),
                new FillEntityDelegate<PTCustomerSaledStatistics>(condition.FillEntity));
        }

        /// <summary>
        /// 库存余量表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>截止库存表实体集合</returns>
        public QueryResult<PersistenceCollection<PTCutOffInventory>> QueryCutOffInventoryReport(PTCutOffInventoryCondition condition)
        {
            return DataAccessHelper.QueryBySP(Xdb, condition.ProcedureName, condition.GetXml(),
                new FillEntityDelegate<PTCutOffInventory>(condition.FillEntity));
        }

        /// <summary>
        /// 年度件次流速报表
        /// </summary>
        /// <param name="cutOffInventoryCondition">年度件次流速报表查询公用类</param>
        /// <returns></returns>
        public DataSet QueryPartFlowRateReport(PTCutOffInventoryCondition cutOffInventoryCondition)
        {
            // The procedure name is fixed here, and the argument array holds only the condition's
            // XML. All result sets come back as tables of the DataSet.
            return Xdb.ExecuteDataSet("SP_PT_PART_FLOWABILITY_REPORT", new object[]{cutOffInventoryCondition.GetXml()});
        }

        /// <summary>
        /// 死料库存表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>截止库存表实体集合</returns>
        public PTDeadPartInventoryCondition QueryDeadPartInventoryReport(PTDeadPartInventoryCondition condition)
        {
            DBCommandWrapper cmd = this.Xdb.GetStoredProcCommandWrapper(condition.ProcedureName, condition.GetXml());
            using (IDataReader reader = this.Xdb.ExecuteReader(cmd))
            {
                while (reader.Read())
                {
                    // Unlike the annual sales report, the two result sets land in two lists on the
                    // condition: detail rows here and total rows below.
                    condition.ResultDeadPartList.Add(condition.FillEntity(reader));
                }
                if (reader.NextResult())
                {
                    while (reader.Read())
                    {
                        // Each row of the second result set becomes one entry of
                        // ResultDeadPartSumList, so several total rows are all kept.
                        condition.ResultDeadPartSumList.Add(condition.FillEntity4Sum(reader));
                    }
                }
            }
            return condition;
        }

        /// <summary>
        /// 外采件满足率
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>客户外采满足率条件类</returns>
        public PTCustomerContentedRateCondition QueryCustomerContentedRateReport(PTCustomerContentedRateCondition condition)
        {
            DBCommandWrapper cmd = this.Xdb.GetStoredProcCommandWrapper(condition.ProcedureName, condition.GetXml());
            using (IDataReader reader = this.Xdb.ExecuteReader(cmd))
            {
                while (reader.Read())
                {
                    // Same two-set pattern as the annual sales report: rows go to
                    // ResultCustomerContentedRateList, and any second set is passed row by row to
                    // FillEntity4Sum.
                    condition.ResultCustomerContentedRateList.Add(condition.FillEntity(reader));
                }
                if (reader.NextResult())
                {
                    while (reader.Read())
                    {
                        condition.FillEntity4Sum(reader);
                    }
                }
            }
            return condition;
        }

        /// <summary>
        /// 配套商进销存月报
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>配套商进销存月报实体集合</returns>
        public QueryResult<PersistenceCollection<PTActiveInventoryMonth>> QueryDealerActiveInventoryMonthReport(PTActiveInventoryMonthCondition condition)
        {
            // The procedure name is fixed here and the mapper is FillEntityForDealer. The same
            // condition type therefore fills PTActiveInventoryMonth differently from
            // QueryActiveInventoryMonthReport.
            return DataAccessHelper.QueryBySP(Xdb, "SP_PT_DEALER_ACTIVE_INVENTORY_MONTH_REPORT", condition.GetXml(),
                new FillEntityDelegate<PTActiveInventoryMonth>(condition.FillEntityForDealer));
        }

        /// <summary>
        /// 配件库存汇总表
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns>配件库存汇总实体集合</returns>
        public QueryResult<PersistenceCollection<PTDealerInventoryByCompany>> QueryDealerInventoryByCompanyReport(PTDealerInventoryByCompanyCondition condition)
        {
            // Rows are mapped by the condition's FillEntity into PTDealerInventoryByCompany, with
            // the procedure taken from the condition.
            return DataAccessHelper.QueryBySP(Xdb, condition.ProcedureName, condition.GetXml(),
                new FillEntityDelegate<PTDealerInventoryByCompany>(condition.FillEntity));
        }

        /// <summary>
        /// 用于库存管理中的异常库存报表
        /// </summary>
        /// <param name="condition">查询条件类</param>
        /// <returns></returns>
        public DataSet QueryExceptionSlotReport(PTInventoryExceptionSlotCondition condition)
        {
            // The command is built as in the reader-based reports but executed into a DataSet, so
            // the caller receives untyped tables.
            DBCommandWrapper cmd = this.Xdb.GetStoredProcCommandWrapper(condition.ProcedureName, condition.GetXml());
            return this.Xdb.ExecuteDataSet(cmd);
        }
        #endregion
    }
}
