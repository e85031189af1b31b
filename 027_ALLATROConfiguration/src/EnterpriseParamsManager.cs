using System;
using System.Collections.Generic;

using ALLATRO.Persistence;
using G2.Session;

namespace ALLATRO.Configuration
{
    /// <summary>
    /// 企业参数管理器
    /// </summary>
    public class EnterpriseParamsManager
    {
        #region 基本业务参数获取
        /// <summary>
        /// Keys join company code and parameter name with no separator, e.g. "C01" +
        /// "TORLALIO_RP_ENABLE" gives "C01TORLALIO_RP_ENABLE". Entries are only ever added, never removed.
        /// </summary>
        private static Dictionary<string, string> paramsCache = new Dictionary<string, string>();
        /// <summary>
        /// 获取企业基础参数控制值
        /// </summary>
        /// <param name="companyCode">企业内码</param>
        /// <param name="value">参数名</param>
        /// <returns>参数值</returns>
        public static string GetParamsValue(string companyCode, string value)
        {
            if (string.IsNullOrEmpty(companyCode))
            {
                throw new ApplicationException("公司内码不能为null。");
            }
            if (string.IsNullOrEmpty(value))
            {
                throw new ApplicationException("必须指定正确的企业参数名称。");
            }
            string key = companyCode + value;
            object obj = null;
            string dbName = G2.Glob.GlobConfig.TorlalioDatasource;
            // An empty configured datasource falls back to "TORLALIO".
            if (string.IsNullOrEmpty(dbName)) dbName = "TORLALIO";
            // The cache is only used through the remoting broker; otherwise every call queries the
            // database.
            string cached = null;
            if (PersistenceFactory.IsRemotingBroker())
            {
                lock (paramsCache)
                {
                    paramsCache.TryGetValue(key, out cached);
                }
            }
            if (cached != null)
            {
                obj = cached;
            }
            else
            {
                obj = SqlProcedureBroker.ExecuteScalar(
                                                dbName,
                                                "SP_SYS_GET_COMPANY_PARAM_VALUE",
                                                companyCode,
                                                value);
            }
            // An unset parameter throws instead of returning a default, and null is never cached.
            if (obj == null)
            {
                throw new ApplicationException(string.Format("企业参数{0}未设置。", value));
            }
            if (PersistenceFactory.IsRemotingBroker())
            {
                lock (paramsCache)
                {
                    // Checked inside the lock because Add throws on a duplicate key.
                    if (!paramsCache.ContainsKey(key))
                    {
                        paramsCache.Add(key, obj.ToString());
                    }
                }
            }
            return obj.ToString();
        }

        public static string GetParamsValue(string value)
        {
            // Uses the current session's company code; an empty code throws.
            return GetParamsValue(G2.Session.G2UserSession.Current.CompanyCode, value);
        }
        #endregion
    }
}
