/*
 * Holds two warehouse lookup providers. WHWarehouseProvider only declares the WHWarehouse entity
 * and collection types, WarehouseCode as the code, ShortName as the name and Company as the parent
 * field. OwnerWarehouseProvider inherits those settings and replaces record loading with a
 * stored-procedure query keyed by the session user and a company code.
 */
using System;
using PRIROLOR.Entity;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using G2.Session;
using WHWarehouse = BRAMENEX.Entity.WHWarehouse;

namespace PRIROLOR.Client.Provider
{
    /// <summary>
    /// 仓库服务提供者
    /// </summary>
    public class WHWarehouseProvider : AbstractProvider
    {
        public WHWarehouseProvider() { }

        protected override Type EntityType
        {
            get { return typeof(WHWarehouse); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<WHWarehouse>); }
        }

        protected override Type DialogType
        {
            get { return null; }
        }

        /// <summary>
        /// 代码的字段名
        /// </summary>
        public override string CodeField
        {
            get
            {
                return "WarehouseCode";
            }
        }

        /// <summary>
        /// 名称的字段名
        /// </summary>
        public override string NameField
        {
            get
            {
                return "ShortName";
            }
        }

        /// <summary>
        /// 父级关联标识的字段名
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                // Company is the parent field, so a warehouse list depends on a company value.
                return "Company";
            }
        }

    }

    /// <summary>
    /// 以下是公司账户对应的库房的提供者
    /// </summary>
    public class OwnerWarehouseProvider : WHWarehouseProvider
    {
        /// <summary>
        /// Inherits all field settings from WHWarehouseProvider and changes only how records are
        /// fetched.
        /// </summary>
        public OwnerWarehouseProvider() { }

        /// <summary>
        /// 当获取记录集的时候触发
        /// </summary>
        /// <param name="parentValue">当服务提供它需要从一个上级对象来获得需要的数据时，parentValue是需要的上级数据，
        /// 如果当前对象对应的上级对象没有找到，parentValue可能是null
        /// </param>
        /// <returns></returns>
        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {

            // Created up front so the method returns an empty collection, not null, when the
            // procedure yields no rows.
            PersistenceCollection<WHWarehouse> list = new PersistenceCollection<WHWarehouse>();
            // With no parent value, the current session company code is used.
            if (parentValue == null)
                parentValue = G2UserSession.Current.CompanyCode;
            //用SP_CD_COMPANY_WAREHOUSE查询公司的仓库
            System.Data.DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_CD_COMPANY_WAREHOUSE", new object[] { G2UserSession.Current.UserCode, parentValue });
            // Deserialize is only reached when the first table has at least one row. Otherwise the
            // empty collection above is returned.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The DataSet and table are renamed to WHWarehouseList and WHWarehouse before the
                // whole DataSet is passed to Deserialize.
                ds.DataSetName = "WHWarehouseList";
                ds.Tables[0].TableName = "WHWarehouse";
                list = PersistenceCollection<WHWarehouse>.Deserialize<WHWarehouse>(ds);
            }
            // Returns either the deserialized warehouses or the empty collection; this method
            // never returns null.
            return list;

        }
    }


}
