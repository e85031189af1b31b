/*
 * Three lookup providers over company data, each giving the provider base an entity type,
 * collection type, dialog type, code field and name field. Each NecessaryConditions getter builds
 * a condition list on its first read and keeps it in an instance field. The values taken from
 * GlobParamers, DataSecurity or the session are therefore fixed for that provider instance.
 * Dealer1Provider and Dealer2Provider both read OGCompany through frmOGCompanyDialog with
 * different conditions. ExchangeCompanyProvider reads VWExchangeCompany with no dialog and uses
 * ExchangeCompany as its code.
 */
using System;
using System.Collections.Generic;
using SYSATIX.Client.Dialog;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using G2.Glob;
using G2.Session;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// 描述：二级经销商提供者，供表格等功能根据指定属性类,进行数据提供(获取一级及二级批发商转储关系)
    /// </summary>
    public class Dealer1Provider : AbstractProvider
    {
        /// <summary>
        /// Conditions cached per instance. The list is empty until the NecessaryConditions getter
        /// first runs.
        /// </summary>
        private List<QLCondition> nqc = new List<QLCondition>();
        #region 构造函数
        public Dealer1Provider()
        {

        }
        #endregion

        /// <summary>
        /// 描述：必要属性
        /// </summary>
        public override QLCondition[] NecessaryConditions
        {
            // The setter passes the value to the base class, while the getter below builds its
            // result from nqc.
            set
            {
                base.NecessaryConditions = value;
            }
            get
            {
                // Filled once: active companies under GlobParamers.CompanyCode that are also in
                // DataSecurity.CompanyList as it stood then. A later change to that list is not
                // seen by this instance.
                if (nqc.Count == 0)
                {
                    nqc.Add(new QLCondition(SelectionTypes.等于
                        , "ParentCompany"
                        , GlobParamers.CompanyCode));
                    nqc.Add(new QLCondition(SelectionTypes.等于
                        , "IsActivity"
                        , true));
                    nqc.Add(new QLCondition(SelectionTypes.在其中
                        , "CompanyCode"
                        , DataSecurity.CompanyList.ToArray()));
                }
                // Returns a new array on each read, so callers cannot alter nqc through the
                // result.
                return nqc.ToArray();
            }
        }

        protected override Type EntityType
        {
            get { return typeof(OGCompany); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<OGCompany>); }
        }

        protected override Type DialogType
        {
            get { return typeof(frmOGCompanyDialog); }
        }

        public override string CodeField
        {
            get { return "CompanyCode"; }
        }

        public override string NameField
        {
            get { return "ShortName"; }
        }

    }
    /// <summary>
    /// 描述：二级经销商提供者，供表格等功能根据指定属性类,进行数据提供(获取二级经销商和备件配送中心和软件商)
    /// </summary>
    public class Dealer2Provider : AbstractProvider
    {
        private List<QLCondition> nqc = new List<QLCondition>();
        #region 构造函数
        public Dealer2Provider()
        {

        }
        #endregion

        /// <summary>
        /// 描述：必要属性
        /// </summary>
        public override QLCondition[] NecessaryConditions
        {
            set
            {
                base.NecessaryConditions = value;
            }
            get
            {
                if (nqc.Count == 0)
                {
                    // Same once-only filling as Dealer1Provider, but the parent and code
                    // conditions use the 包含 selection type and add the group-company and
                    // software-vendor codes from GlobParamers.
                    nqc.Add(new QLCondition(SelectionTypes.包含
                        , "ParentCompany"
                        , GlobParamers.CompanyCode));
                    nqc.Add(new QLCondition(SelectionTypes.包含
                        , "CompanyCode"
                        , GlobParamers.GroupCompanyCode));
                    nqc.Add(new QLCondition(SelectionTypes.包含
                        , "CompanyCode"
                        , GlobParamers.SoftwareVendors));
                    nqc.Add(new QLCondition(SelectionTypes.等于
                        , "IsActivity"
                        , true));
                    nqc.Add(new QLCondition(SelectionTypes.在其中
                      , "CompanyCode"
                      , DataSecurity.CompanyList.ToArray()));
                }
                return nqc.ToArray();
            }
        }

        protected override Type EntityType
        {
            get { return typeof(OGCompany); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<OGCompany>); }
        }

        protected override Type DialogType
        {
            get { return typeof(frmOGCompanyDialog); }
        }

        public override string CodeField
        {
            get { return "CompanyCode"; }
        }

        public override string NameField
        {
            get { return "ShortName"; }
        }

    }
    /// <summary>
    /// 描述：需其他（转储公司）提供者，供表格等功能根据指定属性类,进行数据提供(获取其他（转储公司）)
    /// </summary>
    public class ExchangeCompanyProvider : AbstractProvider
    {
        private List<QLCondition> nqc = new List<QLCondition>();
        #region 构造函数
        public ExchangeCompanyProvider()
        {

        }
        #endregion

        /// <summary>
        /// 描述：必要属性
        /// </summary>
        public override QLCondition[] NecessaryConditions
        {
            set
            {
                base.NecessaryConditions = value;
            }
            get
            {
                if (nqc.Count == 0)
                {
                    // Built once from G2UserSession.Current.CompanyCode, so an instance created
                    // before a company switch keeps filtering by the earlier company.
                    nqc.Add(new QLCondition(SelectionTypes.等于
                       , "CompanyCode"
                       , G2UserSession.Current.CompanyCode));
                }
                return nqc.ToArray();
            }
        }

        protected override Type EntityType
        {
            get { return typeof(VWExchangeCompany); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<VWExchangeCompany>); }
        }

        protected override Type DialogType
        {
            get { return null; }
        }

        public override string CodeField
        {
            // Rows are keyed by ExchangeCompany and labelled by ShortName.
            get { return "ExchangeCompany"; }
        }

        public override string NameField
        {
            get { return "ShortName"; }
        }
    }



}
