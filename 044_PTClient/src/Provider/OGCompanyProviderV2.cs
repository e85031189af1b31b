/*
 * Provides OGCompany lookup through the generic AbstractProvider<OGCompany>, together with static
 * builders for predicates that filter companies by code, by direct parent or child relation, or by
 * the user's service rights. Builders that need the parent company look it up once, through a
 * provider from BasicProvideGeneric, when the predicate is created; the returned delegates then
 * only compare codes. Unlike OGCompanyProvider, it reports no parent field and no dialog type.
 */
using System;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using PT.Entity;
using BRAMENEX.Entity;
using G2.Session;

namespace PT.Client.Provider
{
    public class OGCompanyProviderV2 : AbstractProvider<OGCompany>
    {
        public OGCompanyProviderV2()
        {
        }

        public override string CodeField
        {
            get
            {
                return OGCompany.Field.CompanyCode;
            }
        }

        public override string NameField
        {
            get
            {
                return OGCompany.Field.CompanyName;
            }
        }

        public override string ParentFieldName
        {
            get
            {
                // With no parent field the provider treats companies as a flat list, even though
                // the filters below use ParentCompany.
                return null;
            }
        }

        protected override Type DialogType
        {
            get
            {
                return null;
            }
        }

        public static Predicate<OGCompany> GetAllCompanyFilter()
        {
            // Keeps every active company.
            return delegate(OGCompany company) { return company.IsActivity; };
        }

        public static Predicate<OGCompany> GetCompanySuperiorAndSubFilter(string companyCode)
        {
            // currentCompany is fetched once when the filter is built, not on each test.
            OGCompanyProviderV2 provider = BasicProvideGeneric.GetProvider<OGCompanyProviderV2, OGCompany>();
            OGCompany currentCompany = provider.SearchByCode(companyCode);
            return delegate(OGCompany company)
            {
                // Matches the named company, its direct children and its direct parent, and only
                // active ones; if currentCompany was not found, only the named code is matched.
                return (company.CompanyCode == companyCode || (currentCompany != null && (company.ParentCompany == currentCompany.CompanyCode || company.CompanyCode==currentCompany.ParentCompany))) && company.IsActivity;
            };
        }

        public static Predicate<OGCompany> GetCompanySubFilter(string companyCode)
        {
            return delegate(OGCompany company)
            {
                // Direct children only: the named company itself and deeper levels are excluded.
                return company.ParentCompany == companyCode && company.IsActivity;
            };
        }

        public static Predicate<OGCompany> GetCurrentCompanyAndSubFilter(string companyCode)
        {
            return delegate(OGCompany company)
            {
                // The named company plus its direct children; grandchildren are not included.
                return (company.ParentCompany == companyCode || company.CompanyCode == companyCode) && company.IsActivity;
            };
        }

        public static Predicate<OGCompany> GetCompanyFilter(string companyCode)
        {
            return delegate(OGCompany company)
            {
                return company.CompanyCode == companyCode && company.IsActivity;
            };
        }

        public static Predicate<OGCompany> GetCompanySuperiorFilter(string companyCode)
        {
            // The parent code is resolved once, when the filter is built; an unknown company gives
            // string.Empty.
            string parentCompanyCode = GetParentCompanyCode(companyCode);
            return delegate(OGCompany company)
            {
                return company.CompanyCode == parentCompanyCode && company.IsActivity;
            };
        }

        public static Predicate<OGCompany> GetCurrentCompanyAndSuperiorFilter(string companyCode)
        {
            string parentCompanyCode = GetParentCompanyCode(companyCode);
            return delegate(OGCompany company)
            {
                return (company.CompanyCode == companyCode || company.CompanyCode == parentCompanyCode) && company.IsActivity;
            };
        }
        /// <summary>
        /// 只显示有权限的公司
        /// </summary>
        /// <returns></returns>
        public static Predicate<OGCompany> GetCompanyHasRightFilter()
        {
            return delegate(OGCompany company)
            {
                // The only filter here that does not check IsActivity; it reads
                // DataSecurity.ServiceCompanyList on every test.
                return DataSecurity.ServiceCompanyList.Contains(company.CompanyCode);
            };
        }

        internal static string GetParentCompanyCode(string companyCode)
        {
            string result = string.Empty;
            // An unknown code leaves result as string.Empty, so callers never receive null from
            // this method.
            OGCompany company = SearchByCodeNew(companyCode);
            if (company!=null)
            {
                result = company.ParentCompany;
            }
            return result;
        }

        public static OGCompany SearchByCodeNew(string companyCode)
        {
            OGCompanyProviderV2 provider = BasicProvideGeneric.GetProvider<OGCompanyProviderV2, OGCompany>();
            OGCompany company = provider.SearchByCode(companyCode);
            return company;
        } 
    }
}
