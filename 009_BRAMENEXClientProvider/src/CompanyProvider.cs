/*
 * Loads company pick lists from the SP_CD_USER_COMPANY stored procedure and caches them.
 * CompanyProvider builds the call from the session user code, the parent value and two virtual
 * properties, BizType and CompanyRange. It deserializes the rows into the entity type named by
 * EntityTypeEx. Subclasses change only those properties: sale providers return OGCompanySale rows,
 * service providers return OGCompanyService rows, and each range subclass passes a different range
 * name. The cache is one static table shared by every instance and subclass, and this code never
 * removes its entries.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using G2.Session;
using BRAMENEX.Entity;

namespace BRAMENEX.Client.Provider
{
    /// <summary>
    /// 公司类型
    /// </summary>
    public enum CompanyBizType
    {
        /// <summary>
        /// Member names are sent to the procedure as text through ToString and also form part of
        /// the cache keys, so renaming a member changes both.
        /// </summary>
        Sales,
        Service
    }

    /// <summary>
    /// 公司范围类型
    /// </summary>
    public enum CompanyRangeType
    {
        /// <summary>
        /// Passed to the procedure as its name; this code only forwards the value, and the
        /// selection each range makes is not decided here.
        /// </summary>
        All,
        My,
        MyAndSub,
        Sub,
        MyAndUnder,
        Under,
        Level1,
        Level2,
        ForService,
    }

    /// <summary>
    /// 公司DATASOURCE
    /// </summary>
    public class CompanyProvider : AbstractProvider
    {
        public CompanyProvider()
        {
        }
        public virtual CompanyBizType BizType
        {
            get { return CompanyBizType.Service; }
        }
        public virtual CompanyRangeType CompanyRange
        {
            get { return CompanyRangeType.All; }
        }
        protected virtual Type EntityTypeEx
        {
            get { return typeof(OGCompany); }
        }
        protected virtual Type CollectoinTypeEx
        {
            get { return typeof(PersistenceCollection<OGCompany>); }
        }
        /// <summary>
        /// Keys are built in DoGetRecordset, and values are collections or null; writes go through
        /// a lock on this table.
        /// </summary>
        private static System.Collections.Hashtable cache = new System.Collections.Hashtable();
        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {
            System.Text.StringBuilder cacheKeyBuf = new System.Text.StringBuilder();
            string cacheKeyFormat = "{0}_{1}_{2}_{3}_{4}";
            // The key joins user, business type, range, parent and entity type, for example
            // "U01_Service_All_NULL_OGCompany". Each user and provider kind therefore gets its own entry,
            // and a null parent is keyed as "NULL".
            string cacheKey = cacheKeyBuf.AppendFormat(cacheKeyFormat, G2UserSession.Current.UserCode, BizType.ToString(), CompanyRange.ToString(), parentValue == null ? "NULL" : parentValue.ToString(), EntityTypeEx.Name).ToString();
            // A hit returns the stored object itself, so all callers with the same key share one
            // collection instance.
            if (cache.ContainsKey(cacheKey))
            {
                return (IPersistenceCollection)cache[cacheKey];
            }

            // Stays null when the procedure returns no dataset, no table or no rows. That null is
            // cached like any other result, so later calls with the same key return null without
            // running the procedure again.
            IPersistenceCollection collection = null;
            System.Data.DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_CD_USER_COMPANY",G2UserSession.Current.UserCode,parentValue,BizType.ToString(),CompanyRange.ToString());
             if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
             {
                 // The dataset and its first table are renamed after the entity before
                 // deserialization, for example OGCompanySaleList and OGCompanySale.
                 ds.DataSetName = EntityTypeEx.Name + "List";
                 ds.Tables[0].TableName = EntityTypeEx.Name;
                  // The concrete collection type follows EntityTypeEx; any type other than the two
                  // company subtypes falls back to OGCompany.
                  if(EntityTypeEx == typeof(OGCompanySale))
                  {
                      collection = PersistenceCollection<OGCompanySale>.Deserialize(ds);
                  }
        else if (EntityTypeEx == typeof(OGCompanyService))
        {
            collection = PersistenceCollection<OGCompanyService>.Deserialize(ds);
        }
        else
        {
            collection = PersistenceCollection<OGCompany>.Deserialize(ds);
        }
    }
            // The key is checked again inside the lock because another thread may have stored it
            // after the first check, and Hashtable.Add throws on a duplicate key.
            if (!cache.ContainsKey(cacheKey))
            {
                lock (cache)
                {
                    if (!cache.ContainsKey(cacheKey))
                    {
                        cache.Add(cacheKey, collection);
                    }
                }
            }

            return collection;
        }

        protected override Type EntityType
        {
            get { return EntityTypeEx; }
        }

        protected override Type CollectoinType
        {
            get { return CollectoinTypeEx; }
        }

        protected override Type DialogType
        {
            get { return null; }

        }

        public override string CodeField
        {
            get { return "CompanyCode"; }
        }

        public override string NameField
        {
            get { return "ShortName"; }

        }

        public override string ParentFieldName
        {
            // No subclass overrides the code, name or parent fields, so all of them key on
            // CompanyCode, show ShortName and use ParentCompany.
            get { return "ParentCompany"; }
        }
    }

    /// <summary>
    /// 销售公司DATASOURCE
    /// </summary>
    public class SaleCompanyProvider : CompanyProvider
    {
        public SaleCompanyProvider()
        {
        }

        public override CompanyBizType BizType
        {
            get { return CompanyBizType.Sales; }
        }

        /// <summary>
        /// Sales providers use the ForService range instead of the base's All.
        /// </summary>
        public override CompanyRangeType CompanyRange
        {
            get { return CompanyRangeType.ForService; }
        }

        protected override Type EntityTypeEx
        {
            get { return typeof(OGCompanySale); }
        }

        protected override Type CollectoinTypeEx
        {
            get { return typeof(PersistenceCollection<OGCompanySale>); }
        }
    }

    /// <summary>
    /// 服务站公司DATASOURCE
    /// </summary>
    public class ServiceCompanyProvider : CompanyProvider
    {
        public ServiceCompanyProvider()
        {
        }

        /// <summary>
        /// ServiceCompanyProvider keeps the base's All range; its subclasses below override only
        /// CompanyRange.
        /// </summary>
        public override CompanyBizType BizType
        {
            get { return CompanyBizType.Service; }
        }

        protected override Type EntityTypeEx
        {
            get { return typeof(OGCompanyService); }
        }

        protected override Type CollectoinTypeEx
        {
            get { return typeof(PersistenceCollection<OGCompanyService>); }
        }
    }

    /// <summary>
    /// 当前公司DATASOURCE
    /// </summary>
    public class MyCompanyProvider : ServiceCompanyProvider
    {
        public MyCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get { return CompanyRangeType.My; }
        }
    }
    /// <summary>
    /// 经销商 当前公司及下属公司
    /// </summary>
    public class MyAndSubSaleCompanyProvider : SaleCompanyProvider
    {
        /// <summary>
        /// Inherits Sales and OGCompanySale from SaleCompanyProvider and narrows the range to
        /// MyAndSub.
        /// </summary>
        public MyAndSubSaleCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get { return CompanyRangeType.MyAndSub; }
        }
    }


    /// <summary>
    /// 当前公司及下属公司DATASOURCE
    /// </summary>
    public class MyAndSubCompanyProvider : ServiceCompanyProvider
    {
        public MyAndSubCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get { return CompanyRangeType.MyAndSub; }
        }
    }

    /// <summary>
    /// 下属公司DATASOURCE
    /// </summary>
    public class SubCompanyProvider : ServiceCompanyProvider
    {
        public SubCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get { return CompanyRangeType.Sub; }
        }
    }

    /// <summary>
    /// 当前公司及下级公司DATASOURCE
    /// </summary>
    public class MyAndUnderCompanyProvider : ServiceCompanyProvider
    {
        public MyAndUnderCompanyProvider()
        {
        }
        public override CompanyRangeType CompanyRange
        {
            get { return CompanyRangeType.MyAndUnder; }
        }
    }

    /// <summary>
    /// 下级公司DATASOURCE
    /// </summary>
    public class UnderCompanyProvider : ServiceCompanyProvider
    {
        public UnderCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get { return CompanyRangeType.Under; }
        }
    }
    /// <summary>
    /// 1级区域经理负责公司DATASOURCE
    /// </summary>
    public class Level1CompanyProvider : ServiceCompanyProvider
    {
        public Level1CompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get { return CompanyRangeType.Level1; }
        }
    }

    /// <summary>
    /// 2级区域经理负责公司DATASOURCE
    /// </summary>
    public class Level2CompanyProvider : ServiceCompanyProvider
    {
        public Level2CompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get { return CompanyRangeType.Level2; }
        }
    }


}
