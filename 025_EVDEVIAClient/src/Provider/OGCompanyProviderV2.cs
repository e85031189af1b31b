/*
 * Supplies the field names a generic provider uses for company records, plus static factories that
 * build Predicate<OGCompany> filters deciding which companies a user may pick for a given company
 * code, using the ParentCompany link. Filters that need the parent or current company resolve it
 * once, when the filter is built, through the provider from BasicProvideGeneric and its
 * SearchByCode. The other filters only compare codes each time they are invoked. Every filter also
 * requires IsActivity, so inactive companies never match.
 */
using System;
using ALLATRO.UI.Provider;
using BRAMENEX.Entity;

namespace EVDEVIA.Client.Provider
{
    public class OGCompanyProviderV2 : AbstractProvider<OGCompany>
    {
        #region BaseSet
        /// <summary>
        /// Property names for code and display name; they match the CompanyCode and CompanyName
        /// members of OGCompany.
        /// </summary>
        public override string CodeField
        {
            get { return "CompanyCode"; }
        }
        public override string NameField
        {
            get { return "CompanyName"; }
        }
        /// <summary>
        /// Null here; the hierarchy filters below read ParentCompany directly.
        /// </summary>
        public override string ParentFieldName
        {
            get { return null; }
        }
        protected override Type DialogType
        {
            get { return null; }
        }
        #endregion
        #region 增加供应链组织权限管理
        /// <summary>
        /// 获取全部部门都可以查找的过滤
        /// </summary>
        /// <returns></returns>
        public static Predicate<OGCompany> GetAllCompanyFilter()
        {
            // Ignores codes entirely, so any active company passes.
            return delegate(OGCompany company)
            {
                return company.IsActivity;
            };
        }

        /// <summary>
        /// 获取用户部门的上级和下级部门的过滤器
        /// </summary>
        /// <param name="companyCode">用户的部门</param>
        /// <returns>上级和下级部门</returns>
        public static Predicate<OGCompany> GetCompanySuperiorAndSubFilter(string companyCode)
        {
            // Same provider lookup as SearchByCodeNew, done inline so the found company can be
            // captured by the delegate below.
            var provider = BasicProvideGeneric.GetProvider<OGCompanyProviderV2, OGCompany>();
            var currentCompany = provider.SearchByCode(companyCode);
            return delegate(OGCompany company)
            {
                // currentCompany is looked up once, when the filter is built, and captured; if the
                // code finds no unit, only that code is matched. Matches children of the unit, the
                // unit itself and its direct parent, and only if active.
                return (company.CompanyCode == companyCode || (currentCompany != null && (company.ParentCompany == currentCompany.CompanyCode || company.CompanyCode == currentCompany.ParentCompany))) && company.IsActivity;
            };
        }

        /// <summary>
        /// 获取用户部门的下级部门的过滤器
        /// </summary>
        /// <param name="companyCode">用户的部门</param>
        /// <returns>下级部门</returns>
        public static Predicate<OGCompany> GetCompanySubFilter(string companyCode)
        {
            return delegate(OGCompany company)
            {
                // Direct children only: for code "A", a company whose parent is "A" matches, but
                // "A" itself and a grandchild whose parent is "A1" do not.
                return company.ParentCompany == companyCode && company.IsActivity;
            };
        }

        /// <summary>
        /// 获取用户部门的当前和下级部门的过滤器
        /// </summary>
        /// <param name="companyCode">用户的部门</param>
        /// <returns>当前和下级部门</returns>
        public static Predicate<OGCompany> GetCurrentCompanyAndSubFilter(string companyCode)
        {
            return delegate(OGCompany company)
            {
                // Same single-level rule as GetCompanySubFilter, with the unit itself added;
                // deeper descendants are still excluded.
                return (company.ParentCompany == companyCode || company.CompanyCode == companyCode) && company.IsActivity;
            };
        }

        /// <summary>
        /// 获取只有用户部门的过滤器
        /// </summary>
        /// <param name="companyCode">用户的部门</param>
        /// <returns></returns>
        public static Predicate<OGCompany> GetCompanyFilter(string companyCode)
        {
            return delegate(OGCompany company)
            {
                return company.CompanyCode == companyCode && company.IsActivity;
            };
        }

        /// <summary>
        /// 获取用户部门上级部门的过滤器
        /// </summary>
        /// <param name="companyCode">用户的部门</param>
        /// <returns></returns>
        public static Predicate<OGCompany> GetCompanySuperiorFilter(string companyCode)
        {
            // The parent code is resolved once, at build time; if companyCode is not found it is
            // string.Empty, so the filter matches no company with a real code.
            var parentCompanyCode = GetParentCompanyCode(companyCode);
            return delegate(OGCompany company)
            {
                return company.CompanyCode == parentCompanyCode && company.IsActivity;
            };
        }

        /// <summary>
        /// 获取用户部门上一级及当前部门的过滤器
        /// </summary>
        /// <param name="companyCode">用户的部门</param>
        /// <returns></returns>
        public static Predicate<OGCompany> GetCurrentCompanyAndSuperiorFilter(string companyCode)
        {
            var parentCompanyCode = GetParentCompanyCode(companyCode);
            return delegate(OGCompany company)
            {
                // For "A1" with parent "A", "A1" and "A" match, while siblings of "A1" and
                // children of either do not.
                return (company.CompanyCode == companyCode || company.CompanyCode == parentCompanyCode) && company.IsActivity;
            };
        }

        /// <summary>
        /// 获取当前部门代码的父级部门代码
        /// </summary>
        /// <param name="companyCode">当前部门</param>
        /// <returns></returns>
        internal static string GetParentCompanyCode(string companyCode)
        {
            // Stays string.Empty when no company is found; a found company with a null
            // ParentCompany still yields null.
            var parentCompanyCode = string.Empty;
            var company = SearchByCodeNew(companyCode);
            if (company != null)
            {
                parentCompanyCode = company.ParentCompany;
            }
            return parentCompanyCode;
        }

        /// <summary>
        /// 通过部门代码获取部门
        /// </summary>
        /// <param name="companyCode">部门代码</param>
        /// <returns></returns>
        public static OGCompany SearchByCodeNew(string companyCode)
        {
            // Fetches the provider from BasicProvideGeneric on every call and returns
            // SearchByCode's result as is, including null.
            var provider = BasicProvideGeneric.GetProvider<OGCompanyProviderV2, OGCompany>();
            var company = provider.SearchByCode(companyCode);
            return company;
        }
        #endregion
    }
}
