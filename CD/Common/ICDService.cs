using ALLATRO.Persistence;
using BRAMENEX.Entity;
using SYSATIX.Entity;

namespace CD.Common
{
    /// <summary>
    /// The system-data service of the client (007): companies and their organisation, the vehicle catalogue trees
    /// and the code lists. Created through G2.Factory.ClassFactroy (section classFactory).
    /// </summary>
    public interface ICDService
    {
        /// <summary>
        /// Deletes a company with its contact, account, corporate, model and chart rows and its warehouses:
        /// 0 when deleted, 1 when business orders name it, 2 when vehicle movements (sales records) name it.
        /// </summary>
        int DeleteCompany(string companyCode);

        /// <summary>The signed-in user's company, its sub-companies and their departments.</summary>
        PersistenceCollection<VWOrganize2> GetOrgView();

        /// <summary>The company tree of the user (country, regions, companies) with each company's scope.</summary>
        PersistenceCollection<VWOrganize2> GetCompanyTreeView2(string userCode, BizScope scope);

        /// <summary>The company tree of the user in one business scope (country, regions, companies).</summary>
        PersistenceCollection<VWOrganize3> GetCompanyTreeView3(string userCode, BizScope scope);

        /// <summary>A new OUID for an office of the company.</summary>
        string GetOfficeUUID(string companyCode);

        /// <summary>A province with its areas, cities and districts.</summary>
        GMProvince TreeProvince(string provinceCode);

        /// <summary>The brands with their series, categories, models and products.</summary>
        PersistenceCollection<MTTorlalioBrand> GetTorlalioProductList();

        /// <summary>The brands with their series, categories and models.</summary>
        PersistenceCollection<MTTorlalioBrand> GetTorlalioModelList();

        /// <summary>The model groups with their classes and the models filed under them.</summary>
        PersistenceCollection<MTGroup> GetTorlalioGroupList();

        /// <summary>The business modules of the data dictionary.</summary>
        PersistenceCollection<CDModelType> GetDictionar();
    }
}
