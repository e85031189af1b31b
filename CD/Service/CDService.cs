/*
 * Reads and deletes organisation data for the client screens: companies, offices, warehouses,
 * provinces, and the product and group catalogues. The tree methods load every OGCompany once and
 * use Under to keep the root company and every company reachable beneath it through a chosen
 * parent link. They then add one view row per node with AddNew and finish with AcceptAll.
 * GetCompanyTreeView2 is built on GetCompanyTreeView3, so both show the same tree. DeleteCompany
 * runs its blocking checks before any delete, and at the end it drops the code from the shared
 * OGCompany.companyCache.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using BRAMENEX.Entity;
using CD.Common;
using G2.Session;
using SOLBENO.Entity;
using SYSATIX.Entity;

namespace CD.Service
{
    /// <summary>
    /// The in-process system-data service (CD.Common.ICDService) on the TORLALIO entities.
    /// </summary>
    public class CDService : ICDService
    {
        /// <summary>
        /// Returns 1 when an order names the company as Customer or ControlCompany, 2 when activity
        /// history names it as ControlCompany, and 0 after deleting. Both checks come before any
        /// delete, so a result of 1 or 2 leaves every row untouched.
        /// </summary>
        public int DeleteCompany(string companyCode)
        {
            PersistenceCollection<SOLBENOOrder> orders = new PersistenceCollection<SOLBENOOrder>();
            // The Or operator joins the two conditions, so a match on either column is enough to
            // block the delete.
            orders.Retrieve(new QLCondition(SelectionTypes.Equal, "Customer", companyCode, BooleanOperatorType.Or),
                new QLCondition(SelectionTypes.Equal, "ControlCompany", companyCode, BooleanOperatorType.Or));
            if (orders.Count > 0)
                return 1;
            PersistenceCollection<WHActivityHistory> sales = new PersistenceCollection<WHActivityHistory>();
            sales.Retrieve(new QLCondition(SelectionTypes.Equal, "ControlCompany", companyCode));
            if (sales.Count > 0)
                return 2;
            OGCompany company = new OGCompany();
            company.CompanyCode = companyCode;
            // The company's rows in the TABLE_NAMES tables are deleted only when RetrieveAll finds
            // them. The warehouse delete and the cache removal below still run when it finds
            // nothing, and 0 is still returned.
            if (company.RetrieveAll(OGCompany.TABLE_NAMES))
                company.DeleteAll(OGCompany.TABLE_NAMES);
            PersistenceCollection<WHWarehouse> warehouses = new PersistenceCollection<WHWarehouse>();
            warehouses.Retrieve(new QLCondition(SelectionTypes.Equal, "Company", companyCode));
            warehouses.ForEach(w => w.Delete());
            // companyCache is static and shared across callers, so it is locked while the code is
            // removed; later reads then no longer find the deleted company.
            lock (OGCompany.companyCache)
                OGCompany.companyCache.Remove(companyCode);
            return 0;
        }

        /// <summary>
        /// Builds a flat list of parent-linked rows for the signed-in user's company, its
        /// sub-companies and their offices. Example: root A, child B and office O1 in B give row A
        /// with no parent, row B with parent A, and row B\O1 with parent B.
        /// </summary>
        public PersistenceCollection<VWOrganize2> GetOrgView()
        {
            PersistenceCollection<VWOrganize2> rows = new PersistenceCollection<VWOrganize2>();
            string root = G2UserSession.Current.CompanyCode;
            PersistenceCollection<OGCompany> all = new PersistenceCollection<OGCompany>();
            all.Retrieve();
            // Under returns companies breadth-first, so each company's row follows its parent's
            // row. If the session company is not in the table, the list is empty and no rows come
            // back.
            List<OGCompany> companies = Under(all, root, c => c.ParentCompany);
            foreach (OGCompany c in companies)
            {
                VWOrganize2 row = rows.AddNew();
                row.Unit = c.CompanyCode;
                row.UnitName = string.Format("[{0}]{1}", c.CompanyCode, c.CompanyName);
                // When the session has a company code, every non-root company was reached through
                // its ParentCompany, so that parent already has a row. Only the root gets a null
                // Parent and becomes the top node.
                row.Parent = c.CompanyCode == root ? null : c.ParentCompany;
                row.OrgType = c.CompanyCode == root ? OrganizationLevel.Company : OrganizationLevel.SubCompany;
                PersistenceCollection<OGOffice> offices = new PersistenceCollection<OGOffice>();
                // There is one query per company, and each company's office rows follow directly
                // after its own row.
                offices.Retrieve(new QLCondition(SelectionTypes.Equal, "CompanyCode", c.CompanyCode));
                foreach (OGOffice o in offices)
                {
                    VWOrganize2 office = rows.AddNew();
                    // The office Unit joins the company code and the office code with a backslash,
                    // as in C01\O2, so the same office code under two companies gives two distinct
                    // units.
                    office.Unit = o.CompanyCode + "\\" + o.OfficeCode;
                    office.UnitName = string.Format("[{0}]{1}", o.OUID, o.OfficeName);
                    office.Parent = o.CompanyCode;
                    office.OrgType = OrganizationLevel.Office;
                }
            }
            AcceptAll(rows);
            return rows;
        }

        /// <summary>
        /// Copies the nodes and parents of GetCompanyTreeView3 into VWOrganize2 rows and sets the
        /// BizScope text to 所有 on every row. The scope argument still chooses which chart
        /// GetCompanyTreeView3 reads.
        /// </summary>
        public PersistenceCollection<VWOrganize2> GetCompanyTreeView2(string userCode, BizScope scope)
        {
            PersistenceCollection<VWOrganize2> rows = new PersistenceCollection<VWOrganize2>();
            foreach (VWOrganize3 node in GetCompanyTreeView3(userCode, scope))
            {
                VWOrganize2 row = rows.AddNew();
                row.Unit = node.Unit;
                row.UnitName = node.UnitName;
                row.Parent = node.Parent;
                row.UnitType = node.UnitType;
                row.BizScope = "所有";
            }
            AcceptAll(rows);
            return rows;
        }

        /// <summary>
        /// Home (全国), the sales regions and the companies of the user's company and under it; a company hangs
        /// under its parent in the scope's chart (销售 for 全部) when that parent is in the tree, else under its region.
        /// </summary>
        public PersistenceCollection<VWOrganize3> GetCompanyTreeView3(string userCode, BizScope scope)
        {
            SA.Entity.SAUser user = new SA.Entity.SAUser();
            user.UserCode = userCode;
            // An unknown user code leaves user null, and then Under returns every company instead
            // of one subtree.
            if (!user.Retrieve())
                user = null;
            PersistenceCollection<OGCompany> all = new PersistenceCollection<OGCompany>();
            all.Retrieve();
            PersistenceCollection<OGCompanyChart> charts = new PersistenceCollection<OGCompanyChart>();
            // Any scope other than 服务 reads the 销售 chart.
            charts.Retrieve(new QLCondition(SelectionTypes.Equal, "DealerType", (scope == BizScope.服务 ? BizScope.服务 : BizScope.销售).ToString()));
            Dictionary<string, string> parents = new Dictionary<string, string>();
            foreach (OGCompany c in all)
            {
                OGCompanyChart chart = charts.Find(x => x.CompanyCode == c.CompanyCode);
                // A company with no chart row keeps its own ParentCompany. Every company in all
                // gets an entry, so the lookups below by CompanyCode always find one.
                parents[c.CompanyCode] = chart != null ? chart.ParentCompany : c.ParentCompany;
            }
            List<OGCompany> companies = Under(all, user == null ? null : user.CompanyCode, c => parents[c.CompanyCode]);
            PersistenceCollection<VWOrganize3> rows = new PersistenceCollection<VWOrganize3>();
            VWOrganize3 home = rows.AddNew();
            home.Unit = "Home";
            home.UnitName = "全国";
            home.OrgType = OrganizationLevel.Home;
            List<string> regions = new List<string>();
            foreach (OGCompany c in companies)
            {
                string parent = parents[c.CompanyCode];
                // A company hangs under another company only when that parent made it into this
                // tree. The root company lands in the other branch whenever its parent lies
                // outside the tree.
                bool underCompany = !string.IsNullOrEmpty(parent) && companies.Exists(x => x.CompanyCode == parent);
                // A region row is added once per distinct SalesRegion, just before the first
                // company that needs it, and only for companies that are not under a company.
                // Example: X and W in East, with no parent in the tree, give one East row under
                // Home and then X and W under East. Z, whose parent is X, goes under X and adds no
                // region.
                if (!underCompany && !string.IsNullOrEmpty(c.SalesRegion) && !regions.Contains(c.SalesRegion))
                {
                    regions.Add(c.SalesRegion);
                    VWOrganize3 region = rows.AddNew();
                    region.Unit = c.SalesRegion;
                    region.UnitName = c.SalesRegion;
                    region.Parent = home.Unit;
                    region.OrgType = OrganizationLevel.Region;
                }
                VWOrganize3 row = rows.AddNew();
                row.Unit = c.CompanyCode;
                // A company with IsActivity false gets 【已停用】 between the bracketed code and the
                // name, for example [C01]【已停用】 followed by the name.
                row.UnitName = string.Format("[{0}]{1}{2}", c.CompanyCode, c.IsActivity ? "" : "【已停用】", c.CompanyName);
                // A company that is neither under a company nor in a SalesRegion hangs directly
                // from Home.
                row.Parent = underCompany ? parent : (string.IsNullOrEmpty(c.SalesRegion) ? home.Unit : c.SalesRegion);
                row.OrgType = OrganizationLevel.Company;
            }
            AcceptAll(rows);
            return rows;
        }

        public string GetOfficeUUID(string companyCode)
        {
            // The stored procedure returns the next OUID serial for this company, and
            // Convert.ToInt32 turns a null result into 0. The format pads the serial to at least
            // two digits: company C01 with serial 7 gives C0107, and serial 123 gives C01123.
            int no = Convert.ToInt32(SqlProcedureBroker.ExecuteScalar("TORLALIO", "SP_G2_GENERATE_SERIAL", "OUID", companyCode, ""));
            return companyCode + no.ToString("00");
        }

        public GMProvince TreeProvince(string provinceCode)
        {
            GMProvince province = new GMProvince();
            province.Province = provinceCode;
            // The result of RetrieveAll is ignored, so the province comes back carrying the given
            // code whether or not a row was found.
            province.RetrieveAll();
            return province;
        }

        public PersistenceCollection<MTTorlalioBrand> GetTorlalioProductList()
        {
            PersistenceCollection<MTTorlalioBrand> brands = new PersistenceCollection<MTTorlalioBrand>();
            // The empty condition array applies no filter. The names list the tables that are
            // loaded, from brands down to products.
            brands.RetrieveAll(new QLCondition[0], "MTTorlalioBrand", "MTTorlalioSeries", "MTTorlalioCategory", "MTTorlalioModels", "MTTorlalioProduct");
            return brands;
        }

        public PersistenceCollection<MTTorlalioBrand> GetTorlalioModelList()
        {
            PersistenceCollection<MTTorlalioBrand> brands = new PersistenceCollection<MTTorlalioBrand>();
            // Loads the same tables as GetTorlalioProductList but stops at MTTorlalioModels, so
            // the product level is left out.
            brands.RetrieveAll(new QLCondition[0], "MTTorlalioBrand", "MTTorlalioSeries", "MTTorlalioCategory", "MTTorlalioModels");
            return brands;
        }

        public PersistenceCollection<MTGroup> GetTorlalioGroupList()
        {
            PersistenceCollection<MTGroup> groups = new PersistenceCollection<MTGroup>();
            // Groups load together with MTClass and MTClassProd, again with no filter.
            groups.RetrieveAll(new QLCondition[0], "MTGroup", "MTClass", "MTClassProd");
            return groups;
        }

        public PersistenceCollection<CDModelType> GetDictionar()
        {
            PersistenceCollection<CDModelType> list = new PersistenceCollection<CDModelType>();
            // Retrieve with no condition loads every CDModelType row.
            list.Retrieve();
            return list;
        }

        /// <summary>
        /// The company root (all companies when root is null) and those under it through the given parent.
        /// </summary>
        private static List<OGCompany> Under(List<OGCompany> all, string root, Func<OGCompany, string> parentOf)
        {
            List<OGCompany> result = new List<OGCompany>();
            if (root == null)
            {
                result.AddRange(all);
                return result;
            }
            // An unknown root code leaves result empty, so the loop below never runs and an empty
            // list is returned.
            OGCompany top = all.Find(c => c.CompanyCode == root);
            if (top != null)
                result.Add(top);
            // Result doubles as the queue: each pass scans all and appends the children of
            // result[i], so parents always come before their children. Example: with all = C
            // (parent B), B (parent A), A and root A, the list starts as [A], gains B at i=0 and
            // gains C at i=1. The Contains check stops a company from being added twice, which
            // also ends the walk when the parent links form a cycle.
            for (int i = 0; i < result.Count; i++)
                foreach (OGCompany c in all)
                    if (parentOf(c) == result[i].CompanyCode && !result.Contains(c))
                        result.Add(c);
            return result;
        }

        /// <summary>
        /// Sets IsPersistent on every row built with AddNew; each view method calls it once, after
        /// all its rows are added.
        /// </summary>
        private static void AcceptAll<T>(PersistenceCollection<T> rows) where T : PersistenceEntity, new()
        {
            foreach (T row in rows)
                row.IsPersistent = true;
        }
    }
}
