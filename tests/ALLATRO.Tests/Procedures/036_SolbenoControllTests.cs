/*
 * Runs SOLBENO.Controll's product, document-workflow, price-adjustment and company calls against
 * the database. Each test runs under a fresh session whose company code is random, so the rows and
 * numbers it creates stay apart from other runs. The constructor swaps in that session and Dispose
 * puts the old one back. The helpers build on each other: Filled fills the NOT NULL columns,
 * NewProduct saves a priced product and reads it back through Find, Warehouse adds a stock
 * location, and Submit files a one-line document whose number the workflow calls then take.
 */
using System;
using System.Reflection;
using ALLATRO.Persistence;
using G2.Session;
using SOLBENO.Controll;
using SOLBENO.Entity;
using SOLBENO.Entity.Condition;
using SOLBENO.Entity.Enum;
using Xunit;

namespace ALLATRO.Tests.Procedures
{
    /// <summary>
    /// 036 SOLBENO.Controll against MariaDB, as 035's screens call it: numbers from the serial service, products,
    /// companies, the document workflow (db/035-procedures.sql, db/035-flow.sql) and the price adjustment.
    /// </summary>
    public class SolbenoControllTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the session that
        /// was current before the test replaced it; Dispose restores it.
        /// </summary>
        private readonly G2UserSession session = G2UserSession.Current;
        /// <summary>
        /// "Q" plus three upper-case hex digits, e.g. "Q1A2". xUnit builds a new instance for every
        /// test, so each test gets its own company, and the names and numbers below carry it.
        /// </summary>
        private readonly string company = "Q" + Guid.NewGuid().ToString("N").Substring(0, 3).ToUpperInvariant();

        public SolbenoControllTests()
        {
            // The controller calls take the company from the current session, which is how the
            // saved products, warehouses and document numbers end up belonging to this test's
            // company.
            G2UserSession.Current = new G2UserSession { UserCode = "admin", CompanyCode = company, CompanyName = "测试公司" };
        }

        public void Dispose()
        {
            G2UserSession.Current = session;
        }

        /// <summary>"" in every string column left null and today in every date column left unset (the columns are NOT NULL).</summary>
        internal static T Filled<T>(T entity)
        {
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                // Only writable properties marked with ColumnAttribute, inherited ones included,
                // are touched, so unmapped properties keep their values.
                if (!p.CanWrite || !p.IsDefined(typeof(ColumnAttribute), true)) continue;
                if (p.PropertyType == typeof(string) && p.GetValue(entity, null) == null) p.SetValue(entity, "", null);
                // An unset DateTime is DateTime.MinValue, which is what the check looks for; a
                // date the caller set is kept.
                if (p.PropertyType == typeof(DateTime) && (DateTime)p.GetValue(entity, null) == DateTime.MinValue) p.SetValue(entity, DateTime.Today, null);
            }
            return entity;
        }

        /// <summary>
        /// A product of the session's company saved through ProductSave with its prices (cost 10, biz 11, list 12,
        /// retail 13), as the product list then shows it.
        /// </summary>
        private SOLBENOProduct NewProduct(string name)
        {
            SOLBENOProduct p = new SOLBENOProduct { ProductName = name, ModelCode = "M1", ControlCompany = company };
            // The price row rides along with the product and ProductSave is expected to store it
            // as the current rate; the prices 10, 11, 12 and 13 are what the later tests compute
            // their amounts from.
            p.CurrentRate = Filled(new SOLBENOCurrentRate { ControlCompany = company, Currency = "CNY", CostPrice = 10m, BizPrice = 11m, ListPrice = 12m, RetailPrice = 13m });
            Assert.True(BasiceDataControll.ProductSave(p));
            // Reading back through the list view, rather than returning p, gives the product with
            // its id, rate id and prices as the list builds them; Assert.Single also checks that
            // the name matched exactly one product.
            return Assert.Single(Find(name));
        }

        private PersistenceCollection<SOLBENOProduct> Find(string name, string warehouse = null)
        {
            // A null warehouse is passed straight through; tests give a warehouse when they want
            // that warehouse's stock figures.
            return BasiceDataControll.LoadProuctView(new ProductCondition { ProductName = name, Warehouse = warehouse, CurrentPage = 1, PageSize = 10 });
        }

        /// <summary>Submits a document of one product line, as frmView does after the header dialog.</summary>
        private string Submit(SOLBENOProduct product, int qty, string pickup, string delivery, BoundTypes bound, DocumentTypes kind, BizTypes biz)
        {
            // The quantity travels on the product itself, since SubmitOrder takes the product list
            // as the order lines.
            product.Qty = qty;
            SOLBENOOrder order = new SOLBENOOrder
            {
                ControlCompany = company, Vender = company, Customer = company, InvoiceCustomer = company, PickupWarehouse = pickup,
                DeliveryWarehouse = delivery, OrderDate = DateTime.Today, Bound = bound.ToString(), OrderType = kind.ToString(),
                BizType = biz.ToString(), Remark = "", CreateUser = "admin"
            };
            // With PriceTypes.Cost the lines are priced at the cost price, so 5 pieces at cost 10
            // make the bill amount of 50 checked in the purchase test.
            string number = BusinessControll.SubmitOrder(new PersistenceCollection<SOLBENOProduct> { product }, order, PriceTypes.Cost);
            // Document numbers, like product ids and company codes, are expected to start with the
            // session's company and a dash.
            Assert.StartsWith(company + "-", number);
            return number;
        }

        private string Warehouse()
        {
            SOLBENOWarehouse w = Filled(new SOLBENOWarehouse { WarehouseName = "仓库" + company });
            Assert.True(BasiceDataControll.WarehouseSave(w));
            // The code is read from the entity after the save, so WarehouseSave is expected to
            // assign it to the object passed in.
            return w.WarehouseCode;
        }

        [Fact]
        public void ProductSaveNumbersTheProductSpellsItsNameAndAddsARateRow()
        {
            SOLBENOProduct first = NewProduct("火花塞" + company);
            SOLBENOProduct second = NewProduct("机油" + company);

            Assert.StartsWith(company + "-", first.ProductId);
            Assert.NotEqual(first.ProductId, second.ProductId);
            // "HHS" are the pinyin initials of the Chinese part of the name; the ASCII company
            // suffix is kept as it is.
            Assert.Equal("HHS" + company, first.RetrievalCode);
            Assert.True(first.CurrentRateId > 0);
            Assert.Equal(12m, first.ListPrice);
            // Searching with the retrieval code in the name condition must find the same product.
            Assert.Equal(first.ProductId, Assert.Single(Find("HHS" + company)).ProductId);
            Assert.Equal("火花塞" + company, BasiceDataControll.LoadProd(first.ProductId).ProductName);
            // A product with no CurrentRate still saves.
            Assert.True(BasiceDataControll.ProductSave(new SOLBENOProduct { ProductName = "无价" + company, ModelCode = "M1", ControlCompany = company }));

            // Three products now carry the company in their name, the two above and the unpriced
            // one. With two per page, page 2 holds one row, and the call writes RecordCount 3 and
            // PageCount 2 back into the condition.
            ProductCondition page = new ProductCondition { ProductName = company, CurrentPage = 2, PageSize = 2 };
            Assert.Single(BasiceDataControll.LoadProuctView(page));
            Assert.Equal(new[] { 3, 2 }, new[] { page.RecordCount, page.PageCount });
        }

        [Fact]
        public void APurchaseOrderIsSubmittedPushedRolledBackCancelledAndDeleted()
        {
            SOLBENOProduct p = NewProduct("刹车片" + company);
            // A purchase comes from the pickup "V01" into the new warehouse; bound, type and
            // business kind are passed as enum names.
            string number = Submit(p, 5, "V01", Warehouse(), BoundTypes.P, DocumentTypes.Purchase, BizTypes.P);
            SOLBENOOrder order = SOLBENOOrder.LoadOrder(number);
            Assert.Equal("提交", order.CurrentStep.CriticalStatus);
            // The next step names the client class that handles it, as assembly-qualified type
            // text.
            Assert.Equal("SOLBENO.Workflow.OrderAccept, SOLBENO.Client", order.NextStep.ProcessAssembly);
            Assert.Equal(50m, order.BillAmount);

            string msg = null;
            // A submitted document is already past the new status, so deleting is refused and the
            // message comes back through the ref parameter.
            Assert.False(BusinessControll.DeleteOrder(number, ref msg));
            Assert.Equal("只有【新增】状态的单据可以删除", msg);
            Assert.True(BusinessControll.PushWorkflow(number, DateTime.Today, ref msg));
            Assert.Equal("受理", SOLBENOOrder.LoadOrder(number).CurrentStep.CriticalStatus);
            // One rollback takes the document back to its first step; a second is refused because
            // no step lies before it.
            Assert.True(BusinessControll.RollbackWorkflow(number, ref msg));
            Assert.False(BusinessControll.RollbackWorkflow(number, ref msg));
            Assert.Equal("单据已在第一步骤，不能回退", msg);
            // Cancelling returns the status to 新增, the status DeleteOrder accepts; after deleting,
            // LoadOrder gives null.
            Assert.True(BusinessControll.CancelOrder(number, ref msg));
            Assert.Equal("新增", SOLBENOOrder.LoadOrder(number).Status);
            Assert.True(BusinessControll.DeleteOrder(number, ref msg));
            Assert.Null(SOLBENOOrder.LoadOrder(number));
        }

        [Fact]
        public void ASalesOrderOverTheStockIsRefusedWhenIssuedAndACancelledSaleGivesBackTheStockAndItsValue()
        {
            SOLBENOProduct p = NewProduct("链条" + company);
            string warehouse = Warehouse();
            string msg = null;
            string purchase = Submit(p, 5, "V01", warehouse, BoundTypes.P, DocumentTypes.Purchase, BizTypes.P);
            // Issuing the purchase puts its 5 pieces into the warehouse stock.
            Assert.True(BusinessControll.IssuedOrder(purchase, DateTime.Today, ref msg));
            Assert.Equal(5, Assert.Single(Find("链条" + company, warehouse)).StockQty);

            // 7 pieces against a stock of 5: issuing must fail with a stock-shortage message and
            // leave the stock at 5.
            string tooMany = Submit(p, 7, warehouse, "C01", BoundTypes.Out, DocumentTypes.Sales, BizTypes.Sales);
            Assert.False(BusinessControll.IssuedOrder(tooMany, DateTime.Today, ref msg));
            Assert.Contains("库存不足", msg);
            Assert.Equal(5, Assert.Single(Find("链条" + company, warehouse)).StockQty);

            string sale = Submit(p, 3, warehouse, "C01", BoundTypes.OUT, DocumentTypes.Sales, BizTypes.S);
            // Issuing the sale of 3 leaves a tradable quantity of 2 out of 5.
            Assert.True(BusinessControll.IssuedOrder(sale, DateTime.Today, ref msg));
            Assert.Equal(2, Assert.Single(Find("链条" + company, warehouse)).TradeQty);
            // An unknown document number gives false.
            Assert.False(BusinessControll.CompletedOrder(sale + "X", DateTime.Today, ref msg));
            // Cancelling the issued sale gives the 3 pieces back: stock 5 and stock value 5 × cost
            // 10 = 50.
            Assert.True(BusinessControll.CancelOrder(sale, ref msg));
            SOLBENOProduct back = Assert.Single(Find("链条" + company, warehouse));
            Assert.Equal(new object[] { 5, 50m }, new object[] { back.StockQty, back.StockAmount });
        }

        [Fact]
        public void AdjustedPricesBecomeTheProductsCurrentPricesAndRevalueTheStock()
        {
            SOLBENOProduct p = NewProduct("轮胎" + company);
            string warehouse = Warehouse();
            string msg = null;
            Assert.True(BusinessControll.IssuedOrder(Submit(p, 4, "V01", warehouse, BoundTypes.P, DocumentTypes.Purchase, BizTypes.P), DateTime.Today, ref msg));

            PersistenceCollection<SOLBENOProduct> list = Find("轮胎" + company);
            // Three price tactics follow the list, one each for the business, list and retail
            // prices. Each is an amount, a unit ("%" of cost, or "分" cents added to cost) and
            // whether to apply it; the last argument picks the rows. From cost 10: business 120%
            // gives 12, list cost plus 150 cents gives 11.5, and retail stays 13.
            PersistenceCollection<SOLBENOProduct> adjusted = BusinessControll.AdjustPrice(list, 120, "%", true, 150, "分", true, 0, "%", false, 0);
            Assert.Equal(12m, adjusted[0].BizPrice);
            Assert.Equal(11.5m, adjusted[0].ListPrice);
            Assert.Equal(13m, adjusted[0].RetailPrice);
            // The cost is changed on the returned row before saving, so DoAdjustPrice is expected
            // to take every price from the rows as given.
            adjusted[0].CostPrice = 15m;
            Assert.True(BusinessControll.DoAdjustPrice(adjusted, true));

            SOLBENOProduct read = Assert.Single(Find("轮胎" + company, warehouse));
            Assert.Equal(new[] { 15m, 12m, 11.5m, 13m }, new[] { read.CostPrice, read.BizPrice, read.ListPrice, read.RetailPrice });
            // The saved prices go into a new rate row, so the current rate id changes.
            Assert.NotEqual(p.CurrentRateId, read.CurrentRateId);
            // The stock of 4 is revalued at the new cost: 4 × 15 = 60.
            Assert.Equal(60m, read.StockAmount);
        }

        [Fact]
        public void PriceTacticsAddCentsOrAPercentOfTheCostToTheProductsInRange()
        {
            // Only B is selected, so the last AdjustPrice argument decides whether A is touched.
            PersistenceCollection<SOLBENOProduct> list = new PersistenceCollection<SOLBENOProduct>
            {
                new SOLBENOProduct { ProductId = "A", CostPrice = 50m, ListPrice = 1m },
                new SOLBENOProduct { ProductId = "B", CostPrice = 20m, ListPrice = 1m, IsSelected = true }
            };
            // With 2 as the last argument no row is returned.
            Assert.Empty(BusinessControll.AdjustPrice(list, 120, "%", true, 120, "%", true, 120, "%", true, 2));
            // With 1 only the selected row is taken: B's list price becomes 80% of cost 20 = 16,
            // while A's stays 1.
            PersistenceCollection<SOLBENOProduct> selected = BusinessControll.AdjustPrice(list, 0, "%", false, 80, "%", true, 0, "%", false, 1);
            Assert.Equal("B", Assert.Single(selected).ProductId);
            Assert.Equal(new[] { 1m, 16m }, new[] { list[0].ListPrice, list[1].ListPrice });
            // With 0 every row is taken. 120 cents on the cost give business prices 51.2 and 21.2,
            // and 0 cents with the flag on set the list prices to the costs themselves, 50 and 20.
            BusinessControll.AdjustPrice(list, 120, "分", true, 0, "分", true, 0, "%", false, 0);
            Assert.Equal(new[] { 51.2m, 50m, 21.2m, 20m }, new[] { list[0].BizPrice, list[0].ListPrice, list[1].BizPrice, list[1].ListPrice });
        }

        [Fact]
        public void VenderSaveNumbersANewCompanyIntoTheChainAndVerifyRefusesItsCodeTwice()
        {
            // No CompanyCode is given; VenderSave is expected to assign one with the company
            // prefix.
            SOLBENOCompany vender = Filled(new SOLBENOCompany { CompanyName = "供应商" + company, ClassX = CompanyClass.Vender });
            // An unused code with a name raises no messages.
            Assert.Empty(BasiceDataControll.VenderVerify(new SOLBENOCompany { CompanyCode = company + "-NEW", CompanyName = "x" }));
            Assert.True(BasiceDataControll.VenderSave(vender));
            Assert.StartsWith(company + "-", vender.CompanyCode);
            // Saving the vender must also add its chain organisational row, which Retrieve then
            // finds.
            SOLBENOOrganizational org = new SOLBENOOrganizational { CompanyCode = vender.CompanyCode, Organizational = OrganizationalType.Chain.ToString() };
            org.Retrieve();
            Assert.True(org.IsPersistent);
            Assert.Equal("供应商" + company, new SOLBENOVender(vender.CompanyCode).VenderName);

            // A taken code and a missing name give both messages, in this order.
            Assert.Equal(new[] { "客户代码在系统内已存在", "客户名称不能为空" },
                BasiceDataControll.VenderVerify(new SOLBENOCompany { CompanyCode = vender.CompanyCode }).ToArray());
            // Verifying the saved vender itself raises nothing, so its own code does not count as
            // taken.
            Assert.Empty(BasiceDataControll.VenderVerify(vender));
        }
    }
}
