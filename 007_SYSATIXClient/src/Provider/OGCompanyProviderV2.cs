/*
 * Provides OGCompanyService lookups keyed by CompanyCode, with ParentCompany as the hierarchy
 * link, plus static factories for row filters. Each filter is a Predicate<OGCompanyService> built
 * from a company code. Filters that need the company record or its parent look it up once, when
 * the filter is built, and capture the result, so later data changes do not affect an existing
 * filter. Every filter except GetCompanyHasRightFilter requires IsActivity; that one checks
 * DataSecurity.ServiceCompanyList each time it runs.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    public class OGCompanyProviderV2 : AbstractProvider<OGCompanyService>
    {
        #region 构造函数
        public OGCompanyProviderV2()
        {
        }
       
        public override string CodeField
        {
            get { return "CompanyCode"; }
        }

        public override string NameField
        {
            get { return "CompanyName"; }
        }
        
        public override string ParentFieldName
        {
            get { return "ParentCompany"; }
        }

        protected override Type DialogType
        {
            get { return null; }
        }
        #endregion

        /// <summary>
        /// Keeps every active company whatever its code.
        /// </summary>
        public static Predicate<OGCompanyService> GetAllCompanyFilter()
        {
            Predicate<OGCompanyService> predicateObj = new Predicate<OGCompanyService>(delegate(OGCompanyService company)
                {
                    return company.IsActivity;
                });
            return predicateObj;
        }

        /// <summary>
        /// Resolves the company once, when the filter is built. A code not found by SearchByCode
        /// makes currentCompany null, and the predicate then matches only that code.
        /// </summary>
        public static Predicate<OGCompanyService> GetCompanySuperiorAndSubFilter(string companyCode)
        {
            OGCompanyProviderV2 provider = GetProvider<OGCompanyProviderV2, OGCompanyService>();
            OGCompanyService currentCompany = provider.SearchByCode(companyCode);
            // For code A whose parent is P, this keeps A, the companies whose ParentCompany is A,
            // and P, each only if active. Companies that share parent P with A are not kept.
            Predicate<OGCompanyService> predicateObj = new Predicate<OGCompanyService>(delegate(OGCompanyService company)
                {
                    return (company.CompanyCode == companyCode || (currentCompany != null && (company.ParentCompany == currentCompany.CompanyCode || company.CompanyCode == currentCompany.ParentCompany))) && company.IsActivity;
                });
            return predicateObj;
        }

        public static Predicate<OGCompanyService> GetCompanySubFilter(string companyCode)
        {
            // Direct children only: a company whose parent is a child of companyCode is not
            // matched, and companyCode itself is excluded.
            Predicate<OGCompanyService> predicateObj = new Predicate<OGCompanyService>(delegate(OGCompanyService company)
                {
                    return company.ParentCompany == companyCode && company.IsActivity;
                });
            return predicateObj;
        }

        public static Predicate<OGCompanyService> GetCurrentCompanyAndSubFilter(string companyCode)
        {
            // Same as GetCompanySubFilter, but also keeps the record for companyCode itself.
            Predicate<OGCompanyService> predicateObj = new Predicate<OGCompanyService>(delegate(OGCompanyService company)
                {
                    return (company.ParentCompany == companyCode || company.CompanyCode == companyCode) && company.IsActivity;
                });
            return predicateObj;
        }

        public static Predicate<OGCompanyService> GetCompanyFilter(string companyCode)
        {
            // Matches the single company with this code, and only while it is active.
            Predicate<OGCompanyService> predicateObj = new Predicate<OGCompanyService>(delegate(OGCompanyService company)
                {
                    return company.CompanyCode == companyCode && company.IsActivity;
                });
            return predicateObj;
        }

        public static Predicate<OGCompanyService> GetCompanySuperiorFilter(string companyCode)
        {
            // The parent code is looked up once, here. For companyCode A with parent P, the
            // predicate keeps only an active P.
            string parentCompanyCode = GetParentCompanyCode(companyCode);

            Predicate<OGCompanyService> predicateObj = new Predicate<OGCompanyService>(delegate(OGCompanyService company)
            {
                return company.CompanyCode == parentCompanyCode && company.IsActivity;
            });
            return predicateObj;
        }

        public static Predicate<OGCompanyService> GetCurrentCompanyAndSuperiorFilter(string companyCode)
        {
            // Also resolved once. For A with parent P, the predicate keeps A and P, each only if
            // active.
            string parentCompanyCode = GetParentCompanyCode(companyCode);

            Predicate<OGCompanyService> predicateObj = new Predicate<OGCompanyService>(delegate(OGCompanyService company)
            {
                return (company.CompanyCode == companyCode ||
                        company.CompanyCode == parentCompanyCode)
                        && company.IsActivity;
            });
            return predicateObj;
        }

        public static Predicate<OGCompanyService> GetCompanyHasRightFilter()
        {
            Predicate<OGCompanyService> predicateObj = new Predicate<OGCompanyService>(delegate(OGCompanyService company)
                {
                    // No IsActivity check here, and the list is read each time the predicate runs.
                    return G2.Session.DataSecurity.ServiceCompanyList.Contains(company.CompanyCode);
                });
            return predicateObj;
        }


        public static string GetParentCompanyCode(string companyCode)
        {
            string parentCompanyCode = string.Empty;
            // The parent code comes from the ParentCompany of an OGCompanyService constructed with
            // companyCode.
            OGCompanyService ogs = new OGCompanyService(companyCode);
            if (ogs != null)
            {
                parentCompanyCode = ogs.ParentCompany;
            }
            return parentCompanyCode;
        }

        public static OGCompanyService SearchByCodeNew(string companyCode)
        {
            // Resolves the code through the provider's SearchByCode. The result may be null when
            // no company matches, a case GetCompanySuperiorAndSubFilter allows for.
            OGCompanyProviderV2 provider = GetProvider<OGCompanyProviderV2, OGCompanyService>();
            OGCompanyService company = provider.SearchByCode(companyCode);
            return company;
        }

    }
}
