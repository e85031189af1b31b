/*
 * Integration tests for the organization and product controllers, the company pick-list providers
 * and the CD service, all against a live database. Each test instance saves a root company and a
 * user bound to it, then makes that user the current G2UserSession so providers and audit stamps
 * resolve to the user's company. Dispose puts the previous session back and deletes everything
 * listed in created, newest first. A row a test saves, or moves to a new key, must be added to
 * created, or it stays in the database.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using BRAMENEX.Entity;
using CD.Common;
using G2.Factory;
using G2.Session;
using SOLBENO.Entity;
using SYSATIX.Client;
using SYSATIX.Client.Controller;
using SYSATIX.Client.Provider;
using SYSATIX.Entity;
using Xunit;
using SAUser = SA.Entity.SAUser;

namespace ALLATRO.Tests.Procedures
{
    /// <summary>
    /// 007's controllers and pick lists on the CD service (ClassFactroy, the tests' classFactory section) and the
    /// procedures of db/007-procedures.sql: code change, franchise, model classes, company ranges, warehouses,
    /// company tree and delete refusals.
    /// </summary>
    public class SysatixTests : IDisposable
    {
        /// <summary>
        /// The session is captured before the constructor replaces it, so Dispose can restore it.
        /// </summary>
        private readonly G2UserSession session = G2UserSession.Current;
        private readonly List<PersistenceEntity> created = new List<PersistenceEntity>();
        private readonly SAUser user;
        private readonly OGCompany root;

        public SysatixTests()
        {
            root = NewCompany(null, null);
            user = new SAUser { UserCode = NewCode("U"), Name = "Tester", CompanyCode = root.CompanyCode };
            Assert.True(user.Save());
            created.Add(user);
            G2UserSession.Current = new G2UserSession { UserCode = user.UserCode, CompanyCode = root.CompanyCode };
        }

        public void Dispose()
        {
            G2UserSession.Current = session;
            // Deleting in reverse creation order removes later rows, which may point at earlier
            // ones such as the root, before the rows they point at.
            for (int i = created.Count - 1; i >= 0; i--)
                if (created[i].Retrieve()) created[i].Delete();
        }

        private static string NewCode(string prefix)
        {
            // The code is the prefix plus 10 hex characters.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private OGCompany NewCompany(string parent, string pointType)
        {
            OGCompany company = new OGCompany();
            company.CompanyCode = NewCode("C");
            company.CompanyName = "Company " + company.CompanyCode;
            company.ShortName = company.CompanyCode;
            company.ParentCompany = parent;
            company.PointType = pointType;
            company.Area = "NC";
            company.IsActivity = true;
            Assert.True(company.Save());
            created.Add(company);
            return company;
        }

        /// <summary>
        /// Returns null when no row has the code; the tests use this to prove a move or a delete.
        /// </summary>
        private static OGCompany Load(string code)
        {
            OGCompany company = new OGCompany();
            company.CompanyCode = code;
            return company.Retrieve() ? company : null;
        }

        [Fact]
        public void ReplaceCompanyCodeMovesTheCompanyItsRowsAndItsChildrenToTheNewCode()
        {
            OGCompany company = NewCompany(root.CompanyCode, null);
            OGCompany child = NewCompany(company.CompanyCode, null);
            OGCompanyContactInfo contact = new OGCompanyContactInfo { CompanyCode = company.CompanyCode };
            Assert.True(contact.Save());
            string newCode = NewCode("N");

            // With no new parent and no DAP code the replacement is refused; with both given it
            // succeeds.
            Assert.False(OrganizationController.ReplaceCompanyCode(new CompanyCodeReplace(company.CompanyCode, newCode, null, null)));
            Assert.True(OrganizationController.ReplaceCompanyCode(new CompanyCodeReplace(company.CompanyCode, newCode, root.CompanyCode, "D1")));

            // After the move the old key is gone and the new row carries D1 and the session user's
            // stamp. Because the entities still hold the old key, the moved rows are added to
            // created under their new keys.
            Assert.Null(Load(company.CompanyCode));
            OGCompany moved = Load(newCode);
            created.Add(moved);
            Assert.Equal("D1", moved.DAPCode);
            Assert.Equal(user.UserCode, moved.LastUpdateUser);
            // The child's ParentCompany is rewritten to the new code.
            Assert.Equal(newCode, Load(child.CompanyCode).ParentCompany);
            OGCompanyContactInfo movedContact = new OGCompanyContactInfo { CompanyCode = newCode };
            Assert.True(movedContact.Retrieve());
            created.Add(movedContact);
        }

        [Fact]
        public void FranchiseIsTurnedOverUntilLockedAndResetClearsMarksAndLock()
        {
            OGCompany company = NewCompany(root.CompanyCode, null);

            // SetFranchise returns a status text with a byte payload; the key "成功" marks success.
            KeyValuePair<string, byte[]> set = OrganizationController.SetFranchise(company.CompanyCode);
            Assert.Equal("成功", set.Key);
            Assert.NotNull(set.Value);
            Assert.True(Load(company.CompanyCode).IsFranchise);

            // Once LockFranchise has run, SetFranchise no longer succeeds, but the existing mark
            // stays. RestFranchise clears the marks and the lock.
            Assert.True(OrganizationController.LockFranchise());
            Assert.NotEqual("成功", OrganizationController.SetFranchise(company.CompanyCode).Key);
            Assert.True(Load(company.CompanyCode).IsFranchise);

            Assert.True(OrganizationController.RestFranchise());
            Assert.False(Load(company.CompanyCode).IsFranchise);
            Assert.Equal("成功", OrganizationController.SetFranchise(company.CompanyCode).Key);
        }

        [Fact]
        public void ModelsGoIntoOneClassOnlyAndRemovePordCountsTheRowsDeleted()
        {
            string msg = null;
            // Each controller call reports its failure text through msg.
            MTGroupType type = ProductController.AddGroupType(NewCode("T"), ref msg);
            MTGroup group = ProductController.AddGroup(type.GroupTypeID, "G", ref msg);
            MTClass first = ProductController.AddClass(group.GroupID, "A", ref msg);
            MTClass second = ProductController.AddClass(group.GroupID, "B", ref msg);
            string m1 = NewCode("M"), m2 = NewCode("M");

            // m2 is passed before m1, and the returned rows get increasing ProdIds in the order
            // they are returned.
            List<MTClassProd> added = ProductController.AddProds(first.ClassID, new List<string> { m2, m1 }, ref msg);
            Assert.Equal(2, added.Count);
            Assert.True(added[0].ProdId < added[1].ProdId);
            Assert.True(ProductController.ClassProdExists(m1));

            msg = null;
            // A model that is already in class A cannot go into class B: nothing is added, and msg
            // names the model and its class.
            Assert.Empty(ProductController.AddProds(second.ClassID, new List<string> { m1 }, ref msg));
            Assert.Contains(m1, msg);
            Assert.Contains("A", msg);
            // An unknown class id adds nothing and yields the missing-class message.
            ProductController.AddProds(-1, new List<string> { NewCode("M") }, ref msg);
            Assert.Equal("分类数据不存在", msg);

            // One existing id with one unknown id returns false with the partial-delete message.
            Assert.False(ProductController.RemovePord(new List<int> { added[0].ProdId, -1 }, ref msg));
            Assert.Equal("部分数据删除，请从新刷新数据！", msg);
            // Removing the group type also removes its classes and their models.
            Assert.True(ProductController.RemoveGroupType(type.GroupTypeID, ref msg));
            Assert.False(ProductController.ClassProdExists(m1));
            Assert.False(new MTClass(second.ClassID).IsPersistent);
        }

        [Fact]
        public void CompanyProvidersListTheirRangeOfTheUsersCompanyInTheViewOfTheirBusinessType()
        {
            // Gives a 二级网点 company under root and a 终端网点 company under it, so each provider's
            // range and point-type filter can be told apart.
            OGCompany sub = NewCompany(root.CompanyCode, "二级网点");
            OGCompany under = NewCompany(sub.CompanyCode, "终端网点");

            // With a null argument the providers work from the session user's company.
            IPersistenceCollection subs = new SubCompanyProvider().DoGetRecordset(null);
            Assert.Equal(new[] { sub.CompanyCode }, Codes(subs));
            Assert.Equal(Sorted(root.CompanyCode, sub.CompanyCode, under.CompanyCode), Codes(new MyAndUnderCompanyProvider().DoGetRecordset(null)));
            Assert.Equal(new[] { under.CompanyCode }, Codes(new RetailServiceCompanyProvider().DoGetRecordset(null)));
            Assert.Equal(new[] { sub.CompanyCode }, Codes(new Level2CompanyProvider().DoGetRecordset(null)));
            Assert.Equal(new[] { under.CompanyCode }, Codes(new UnderCompanyProvider().DoGetRecordset(sub.CompanyCode)));

            IPersistenceCollection service = new UnderServiceCompanyProvider().DoGetRecordset(null);
            // This provider returns service-view rows rather than companies.
            Assert.IsType<PersistenceCollection<OGCompanyService>>(service);
            Assert.Equal(2, service.Count);
            Assert.Null(new MyCompanyProvider().DoGetRecordset(under.CompanyCode));
        }

        /// <summary>
        /// Sorted ordinally so the comparison does not depend on the order a provider returns.
        /// </summary>
        private static string[] Sorted(params string[] codes)
        {
            Array.Sort(codes, StringComparer.Ordinal);
            return codes;
        }

        /// <summary>
        /// Providers return different entity types, all of which have a CompanyCode property, so
        /// the code is read by reflection.
        /// </summary>
        private static string[] Codes(IPersistenceCollection list)
        {
            List<string> codes = new List<string>();
            foreach (object item in list)
                codes.Add((string)item.GetType().GetProperty("CompanyCode").GetValue(item, null));
            codes.Sort(StringComparer.Ordinal);
            return codes.ToArray();
        }

        [Fact]
        public void OwnerWarehousesAreTheCompanysOrOnlyTheOfficeOfAnOfficeBoundUser()
        {
            foreach (string code in new[] { "W1", "W2" })
            {
                // OUID is characters 1 to 7 of the company code plus the warehouse code. The
                // user's OfficeCode is built the same way so that it matches W2.
                WHWarehouse w = new WHWarehouse { Company = root.CompanyCode, WarehouseCode = code, OUID = root.CompanyCode.Substring(1, 7) + code };
                Assert.True(w.Save());
                created.Add(w);
            }
            Assert.Equal(2, new OwnerXWarehouseProvider().DoGetRecordset(root.CompanyCode).Count);

            // Under the SALE_BY_STORE range with a null argument, the provider returns only the
            // warehouse whose OUID equals the user's OfficeCode.
            user.DataRangeType = "SALE_BY_STORE";
            user.OfficeCode = root.CompanyCode.Substring(1, 7) + "W2";
            Assert.True(user.Save());
            IPersistenceCollection own = new OwnerXWarehouseProvider().DoGetRecordset(null);
            Assert.Single(own);
            Assert.Equal("W2", ((WHWarehouse)own[0]).WarehouseCode);
        }

        [Fact]
        public void CompanyTreeHangsACompanyUnderItsParentOfTheChosenScope()
        {
            OGCompany a = NewCompany(root.CompanyCode, null);
            OGCompany b = NewCompany(root.CompanyCode, null);
            OGCompany c = NewCompany(a.CompanyCode, null);
            // The change is made only for the 服务 scope. The 销售 tree and the ParentCompany column
            // keep a as the parent.
            Assert.True(c.ChangeParentCompany(b.CompanyCode, BizScope.服务));

            // ClassFactroy resolves the ICDService implementation from the tests' classFactory
            // configuration.
            ICDService service = (ICDService)ClassFactroy.Create(typeof(ICDService));
            VWOrganize3 sale = service.GetCompanyTreeView3(user.UserCode, BizScope.销售).Find(n => n.Unit == c.CompanyCode);
            VWOrganize3 serve = service.GetCompanyTreeView3(user.UserCode, BizScope.服务).Find(n => n.Unit == c.CompanyCode);
            Assert.Equal(a.CompanyCode, sale.Parent);
            Assert.Equal(b.CompanyCode, serve.Parent);
            Assert.Equal(OrganizationLevel.Company, serve.OrgType);
            Assert.Equal(a.CompanyCode, Load(c.CompanyCode).ParentCompany);
            // The chart rows written by ChangeParentCompany are added to cleanup.
            created.AddRange(c.CompanyChartList);
        }

        [Fact]
        public void DeleteCompanyRefusesACompanyWithOrdersOrSalesAndElseDeletesItWithItsWarehouses()
        {
            ICDService service = (ICDService)ClassFactroy.Create(typeof(ICDService));
            OGCompany withOrder = NewCompany(root.CompanyCode, null);
            SOLBENOOrder order = SolbenoTests.Saved(new SOLBENOOrder { OrderNumber = NewCode("O"), Customer = withOrder.CompanyCode });
            created.Add(order);
            // DeleteCompany returns 1 for a company with orders, 2 for one with activity history,
            // and 0 when it deletes the company together with its warehouses.
            Assert.Equal(1, service.DeleteCompany(withOrder.CompanyCode));

            OGCompany withSale = NewCompany(root.CompanyCode, null);
            WHActivityHistory history = new WHActivityHistory { ChassisNumber = NewCode("X"), ControlCompany = withSale.CompanyCode };
            Assert.True(history.Save());
            created.Add(history);
            Assert.Equal(2, service.DeleteCompany(withSale.CompanyCode));

            OGCompany free = NewCompany(root.CompanyCode, null);
            WHWarehouse warehouse = new WHWarehouse { Company = free.CompanyCode, WarehouseCode = "W1", OUID = "X" + free.CompanyCode.Substring(1, 8) };
            Assert.True(warehouse.Save());
            Assert.Equal(0, service.DeleteCompany(free.CompanyCode));
            Assert.Null(Load(free.CompanyCode));
            Assert.False(new WHWarehouse(free.CompanyCode, "W1").IsPersistent);
            Assert.NotNull(Load(withOrder.CompanyCode));
        }
    }
}
