/*
 * Declares lookup providers over reference tables. Each subclass of AbstractProvider names an
 * entity type, its PersistenceCollection type, and the fields holding a row's code, display name
 * and parent key. The parent fields link several providers into chains, brand to series to
 * category and province to area to city, so one provider's code value is the parent value of the
 * next. Three providers add fixed filters through NecessaryConditions, built on each read from the
 * user session or a global province setting. UnderCompanyAllProvider instead assembles its own
 * list by walking the company tree from a starting company down through OGCompanyProvider.
 */
using System;
using System.Collections.Generic;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using BRAMENEX.Entity;
using G2.Session;

namespace BRAMENEX.Client.Provider
{
    /*车系表Provider*/
    public class MTTorlalioCategoryProvider : AbstractProvider
    {
        public MTTorlalioCategoryProvider()
            : base()
        {

        }

        protected override Type EntityType
        {
            get { return typeof(MTTorlalioCategory); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTTorlalioCategory>); }
        }

        protected override Type DialogType
        {
            // No dialog type is supplied; every provider in this file returns null here.
            get { return null; }

        }

        public override string CodeField
        {
            get { return "TorlalioCategory"; }
        }

        public override string NameField
        {
            get { return "Description"; }
        }

        /// <summary>
        /// Categories are grouped under series through the TorlalioSeries field, so a category's
        /// parent value is a series code.
        /// </summary>
        public override string ParentFieldName
        {
            get { return "TorlalioSeries"; }
        }
    }

    /*职务字典表Provider*/
    public class OGTitleProvider : AbstractProvider
    {
        public OGTitleProvider()
            : base()
        {

        }

        protected override Type EntityType
        {
            get { return typeof(OGTitle); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<OGTitle>); }
        }

        protected override Type DialogType
        {
            get { return null; }

        }

        public override string CodeField
        {
            get { return "TitleType"; }
        }

        public override string NameField
        {
            get { return "Description"; }

        }

        /// <summary>
        /// No parent field, so titles are not grouped under another table.
        /// </summary>
        public override string ParentFieldName
        {
            get { return null; }
        }

    }
    /*公司表Provider*/
    public class OGOwnerCompanyProvider : AbstractProvider
    {
        public OGOwnerCompanyProvider()
            : base()
        {

        }

        /// <summary>
        /// 设置必须条件
        /// </summary>
        public override QLCondition[] NecessaryConditions
        {
            // Builds two conditions on every read: active companies only, and CompanyCode within
            // the list OGCompany.GetSubList returns for the session user's company. The list
            // therefore follows whoever is logged in when the conditions are read, not when the
            // provider was built.
            get
            {
                List<QLCondition> list = new List<QLCondition>();
                list.Add(new QLCondition(SelectionTypes.Equal,"IsActivity",true));
                list.Add(new QLCondition(SelectionTypes.In, "CompanyCode", OGCompany.GetSubList(G2.Session.G2UserSession.GetUserSession().CompanyCode).ToArray()));
                return list.ToArray();
            }

            // The assigned value goes to the base, but the getter above never reads it back, so it
            // cannot replace or extend the two built conditions.
            set
            {
                base.NecessaryConditions = value;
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
            get { return null; }

        }

        public override string CodeField
        {
            get { return "CompanyCode"; }
        }

        public override string NameField
        {
            // Companies are shown by ShortName while CompanyCode stays the key, and ParentCompany
            // links each company to the one above it.
            get { return "ShortName"; }

        }

        public override string ParentFieldName
        {
            get { return "ParentCompany"; }
        }
    }
    /*区域表Provider*/
    public class GMAreaProvider : AbstractProvider
    {
        public GMAreaProvider()
            : base()
        {

        }

        /// <summary>
        /// 设置必须条件
        /// </summary>
        public override QLCondition[] NecessaryConditions
        {
            // Limits areas to the province held in G2.Glob.GlobParamers.Province, which is read
            // again each time the conditions are requested.
            get
            {
                List<QLCondition> list = new List<QLCondition>();
                list.Add(new QLCondition(SelectionTypes.Equal, "Province",G2.Glob.GlobParamers.Province));
                return list.ToArray();
            }

            set
            {
                base.NecessaryConditions = value;
            }
        }

        protected override Type EntityType
        {
            get { return typeof(GMArea); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<GMArea>); }
        }

        protected override Type DialogType
        {
            get { return null; }

        }

        public override string CodeField
        {
            get { return "Area"; }
        }

        public override string NameField
        {
            // Area serves as both code and display name, so the stored value and the shown text
            // are the same.
            get { return "Area"; }

        }

        public override string ParentFieldName
        {
            get { return "Province"; }
        }
    }
    /*发动机模型表Provider*/
    public class MTEngineModelsProvider : AbstractProvider
    {
        public MTEngineModelsProvider()
            : base()
        {

        }

        protected override Type EntityType
        {
            get { return typeof(MTEngineModels); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTEngineModels>); }
        }

        protected override Type DialogType
        {
            get { return null; }

        }

        public override string CodeField
        {
            get { return "EngineModels"; }
        }

        public override string NameField
        {
            get { return "Description"; }

        }

        public override string ParentFieldName
        {
            get { return null; }
        }
    }
    /*品牌表Provider*/
    public class MTTorlalioBrandProvider : AbstractProvider
    {
        public MTTorlalioBrandProvider()
            : base()
        {

        }

        protected override Type EntityType
        {
            get { return typeof(MTTorlalioBrand); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTTorlalioBrand>); }
        }

        protected override Type DialogType
        {
            get { return null; }

        }

        public override string CodeField
        {
            get { return "TorlalioBrand"; }
        }

        public override string NameField
        {
            get { return "Description"; }

        }

        /// <summary>
        /// Brands have no parent and head the vehicle chain; series name TorlalioBrand as their
        /// parent field.
        /// </summary>
        public override string ParentFieldName
        {
            get { return null; }
        }

    }
    /*车型表Provider*/
    public class MTTorlalioSeriesProvider : AbstractProvider
    {
        public MTTorlalioSeriesProvider()
            : base()
        {

        }

        protected override Type EntityType
        {
            get { return typeof(MTTorlalioSeries); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTTorlalioSeries>); }
        }

        protected override Type DialogType
        {
            get { return null; }

        }

        public override string CodeField
        {
            get { return "TorlalioSeries"; }
        }

        public override string NameField
        {
            get { return "Description"; }
        }

        public override string ParentFieldName
        {
            // Series sit between brands and categories: their parent field holds a brand code, and
            // categories use TorlalioSeries as their parent field.
            get { return "TorlalioBrand"; }
        }
    }
    /*服务站表Provider*/
    public class OGCompanyProvider : AbstractProvider
    {
        /// <summary>
        /// Uses the same entity and fields as OGOwnerCompanyProvider but without its active and
        /// sub-company conditions; UnderCompanyAllProvider uses it to look up companies by code and
        /// to list their children.
        /// </summary>
        public OGCompanyProvider()
            : base()
        {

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
            get { return "ParentCompany"; }
        }
    }
    /*城市表Provider*/
    public class GMCityProvider : AbstractProvider
    {
        public GMCityProvider()
            : base()
        {

        }

        /// <summary>
        /// 设置必须条件
        /// </summary>
        public override QLCondition[] NecessaryConditions
        {
            // Applies the same province filter as GMAreaProvider even though a city's parent field
            // is Area, so cities are filtered by province and grouped by area.
            get
            {
                List<QLCondition> list = new List<QLCondition>();
                list.Add(new QLCondition(SelectionTypes.Equal, "Province",G2.Glob.GlobParamers.Province));
                return list.ToArray();
            }

            set
            {
                base.NecessaryConditions = value;
            }
        }
    
        protected override Type EntityType
        {
            get { return typeof(GMCity); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<GMCity>); }
        }

        protected override Type DialogType
        {
            get { return null; }

        }

        public override string CodeField
        {
            get { return "City"; }
        }

        public override string NameField
        {
            get { return "City"; }

        }

        public override string ParentFieldName
        {
            get { return "Area"; }
        }
    }
    /// <summary>
    /// 查询当前登录用户或指定父公司下的公司（不含机构）
    /// </summary>
    public class UnderCompanyAllProvider : AbstractProvider
    {
        /// <summary>
        /// Holds condition lists per company code, filled by GetConditions; entries live as long as
        /// this provider instance.
        /// </summary>
        Dictionary<string, List<QLCondition>> nc = new Dictionary<string, List<QLCondition>>();
        public UnderCompanyAllProvider()
            : base()
        {

        }

        /// <summary>
        /// Resolves a null or empty parent to the session user's company code, then returns the
        /// cached list for that code and builds it on the first request. The cached list object
        /// itself is returned, so a caller that changes it changes what later calls receive.
        /// </summary>
        public List<QLCondition> GetConditions(string parent)
        {
            string ctrlCompany = parent;
            if (string.IsNullOrEmpty(ctrlCompany))
            {
                ctrlCompany = G2.Session.G2UserSession.Current.CompanyCode;
            }
            if (!nc.ContainsKey(ctrlCompany))
            {
                nc.Add(ctrlCompany, BuildNc(ctrlCompany));
            }

            return nc[ctrlCompany];
        }

        /// <summary>
        /// Restricts to companies listed in DataSecurity.CompanyList that are also active; the same
        /// two conditions result for every company code passed in.
        /// </summary>
        private List<QLCondition> BuildNc(string ctrlCompany)
        {
            return new List<QLCondition>() { 
                new QLCondition(SelectionTypes.In, "CompanyCode", DataSecurity.CompanyList.ToArray()), 
                new QLCondition(SelectionTypes.Equal, "IsActivity", true) 
            };
        }

        /// <summary>
        /// Picks the starting company: the parent value, or the session company when that value is
        /// null or its text is empty. It fetches that company by code through the OGCompanyProvider
        /// from BasicProvide.GetProvider, then collects it and its descendants into a new
        /// collection. For example, a null parent for a user of company C001 yields C001 followed
        /// by its valid subsidiaries, depth-first.
        /// </summary>
        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {
            string parentCompanyCode = null;
            if (parentValue == null || parentValue.ToString() == string.Empty)
            {
                parentCompanyCode = G2.Session.G2UserSession.Current.CompanyCode;
            }
            else
            {
                parentCompanyCode = parentValue.ToString();
            }

            PersistenceCollection<OGCompany> result = new PersistenceCollection<OGCompany>();
            OGCompanyProvider provider = ALLATRO.UI.Provider.BasicProvide.GetProvider<OGCompanyProvider>();
            OGCompany parentCompany = provider.SearchByCode(parentCompanyCode) as OGCompany;
            LoadCurrentAndChildCompany(provider, parentCompany, result);
            return result;
        }

        /// <summary>
        /// 递归取得当前公司以及该公司下属子公司
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="parentCompany"></param>
        /// <param name="collectoin"></param>
        private static void LoadCurrentAndChildCompany(OGCompanyProvider provider, OGCompany parentCompany, PersistenceCollection<OGCompany> collectoin)
        {
            // A company that is inactive or outside DataSecurity.CompanyList is left out together
            // with its whole subtree, because its children are never visited. Example: under A,
            // child B is active and allowed while C is inactive; the result is A, B and B's
            // descendants, and C's children are skipped even if they are valid.
            if (IsValidCompany(parentCompany))
            {
                collectoin.Add(parentCompany);
                // The children are the companies OGCompanyProvider returns for this company's code
                // as the parent value.
                PersistenceCollection<OGCompany> subs = provider.GetRecordset(parentCompany.CompanyCode) as PersistenceCollection<OGCompany>;
                foreach (OGCompany item in subs)
                {
                    // A company listed among its own children is skipped, which stops the
                    // recursion from calling itself on the same company without end.
                    if (item.CompanyCode != parentCompany.CompanyCode
                        && IsValidCompany(item))
                    {
                        LoadCurrentAndChildCompany(provider, item, collectoin);
                    }

                }
            }
        }

        /// <summary>
        /// 是否为有效的服务站
        /// </summary>
        /// <param name="company"></param>
        /// <returns></returns>
        private static bool IsValidCompany(OGCompany company)
        {
            // Valid means active and present in DataSecurity.CompanyList; both checks apply to the
            // root and to every descendant.
            return company.IsActivity
                && DataSecurity.CompanyList.Contains(company.CompanyCode);
        }
        /// <summary>
        /// 加载下属的子公司
        /// </summary>
        /// <param name="parentValue"></param>
        /// <returns></returns>
        public override IPersistenceCollection GetRecordset(object parentValue)
        {
            // Routes straight to DoGetRecordset, so each call rebuilds the tree from the given
            // company or the session company.
            return DoGetRecordset(parentValue);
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
            get { return "mParentCompany"; }
        }
    }
    /*省份表Provider*/
    public class GMProvinceProvider : AbstractProvider
    {
        public GMProvinceProvider()
            : base()
        {

        }

        protected override Type EntityType
        {
            get { return typeof(GMProvince); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<GMProvince>); }
        }

        protected override Type DialogType
        {
            get { return null; }

        }

        public override string CodeField
        {
            // Province is both code and display name, and Region is the parent field, which places
            // provinces above areas.
            get { return "Province"; }
        }

        public override string NameField
        {
            get { return "Province"; }
        }

        public override string ParentFieldName
        {
            get { return "Region"; }
        }
    }
}
