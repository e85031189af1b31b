/*
 * Runs SOLBENO orders through their workflow steps as the editor form does, and rebuilds the GIS
 * data, against a live database. Each instance picks a short random company code and signs in as
 * admin for it; Dispose restores the previous session. NextStep reloads the order on every call,
 * so each call runs whichever step the stored order has reached, and the state after a failed step
 * is checked by loading again.
 */
using System;
using ALLATRO.Persistence;
using G2.Session;
using SOLBENO.Client.GIS;
using SOLBENO.Common;
using SOLBENO.Controll;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using Xunit;

namespace ALLATRO.Tests.Procedures
{
    /// <summary>
    /// 035's workflow steps as frmEditer's next-step button runs them (the step class named by the order's next
    /// SOLBENOFlow row), and the GIS rebuild of GISPaser.
    /// </summary>
    public class SolbenoWorkflowTests : IDisposable
    {
        private readonly G2UserSession session = G2UserSession.Current;
        /// <summary>
        /// The code is "R" plus three upper-cased hex characters.
        /// </summary>
        private readonly string company = "R" + Guid.NewGuid().ToString("N").Substring(0, 3).ToUpperInvariant();

        public SolbenoWorkflowTests()
        {
            G2UserSession.Current = new G2UserSession { UserCode = "admin", CompanyCode = company, CompanyName = "测试公司" };
        }

        public void Dispose()
        {
            G2UserSession.Current = session;
        }

        /// <summary>What frmEditer's cmdNextStep does: the next step's class, created by its type name, runs on the order.</summary>
        private static bool NextStep(string number, ref string msg)
        {
            SOLBENOOrder order = SOLBENOOrder.LoadOrder(number);
            // ProcessAssembly holds a type name that Type.GetType must resolve. If it cannot,
            // GetType returns null and CreateInstance throws.
            IOrderProcess process = (IOrderProcess)Activator.CreateInstance(Type.GetType(order.NextStep.ProcessAssembly));
            return process.Run(order, ref msg);
        }

        [Fact]
        public void AcceptingASalesOrderChargesTheCustomerAndACollectionCountsAsReceived()
        {
            // The own company is saved first so the order's Vender and ControlCompany resolve.
            Assert.True(SolbenoControllTests.Filled(new SOLBENOCompany { CompanyCode = company, CompanyName = "本公司" + company }).Save());
            SOLBENOCompany customer = SolbenoControllTests.Filled(new SOLBENOCompany { CompanyName = "客户" + company });
            Assert.True(BasiceDataControll.VenderSave(customer));
            SOLBENOProduct p = new SOLBENOProduct { ProductName = "头盔" + company, ModelCode = "M1", ControlCompany = company };
            p.CurrentRate = SolbenoControllTests.Filled(new SOLBENOCurrentRate { ControlCompany = company, Currency = "CNY", ListPrice = 12m });
            Assert.True(BasiceDataControll.ProductSave(p));
            // The product is read back through the view to get the listed row with its rate, and
            // Qty then sets the order quantity.
            SOLBENOProduct listed = BasiceDataControll.LoadProuctView(new SOLBENO.Entity.Condition.ProductCondition { ProductName = "头盔" + company })[0];
            listed.Qty = 3;
            SOLBENOOrder header = new SOLBENOOrder
            {
                ControlCompany = company, Vender = company, Customer = customer.CompanyCode, InvoiceCustomer = customer.CompanyCode,
                PickupWarehouse = company + "W", DeliveryWarehouse = customer.CompanyCode, OrderDate = DateTime.Today, Bound = BoundTypes.Out.ToString(), OrderType = DocumentTypes.Sales.ToString(),
                BizType = BizTypes.Sales.ToString(), Remark = "", CreateUser = "admin"
            };
            string number = BusinessControll.SubmitOrder(new PersistenceCollection<SOLBENOProduct> { listed }, header, PriceTypes.List);

            string msg = null;
            Assert.True(NextStep(number, ref msg), msg);
            SOLBENOOrder order = SOLBENOOrder.LoadOrder(number);
            Assert.Equal("受理", order.CurrentStep.CriticalStatus);
            SOLBENOCharge charge = Assert.Single(order.Charges);
            // 3 units at list price 12 give a receivable ("R") of 36, charged to the customer.
            Assert.Equal(new object[] { "R", customer.CompanyCode, "客户" + company, 3, 36m },
                new object[] { charge.RP, charge.Partner, charge.PartnerName, charge.Qty, charge.Amount });
            Assert.Equal(36m, order.BillAmount);

            // No stock was ever received here, so the next step fails with 库存不足 and the order
            // stays at 受理.
            Assert.False(NextStep(number, ref msg));
            Assert.Contains("库存不足", msg);
            Assert.Equal("受理", SOLBENOOrder.LoadOrder(number).CurrentStep.CriticalStatus);

            SOLBENOCollection received = SolbenoControllTests.Filled(new SOLBENOCollection
            {
                ControlCompany = company, OrderNumber = number, RPX = RPType.R, Owner = company, Partner = customer.CompanyCode, ChargeCode = "销售", Amount = 20m
            });
            Assert.True(received.Save());
            // ReceivedTotal sums the saved collections for the order, here the single 20.
            Assert.Equal(20m, order.ReceivedTotal());
        }

        [Fact]
        public void AnOutboundLowersTheStockValueByTheCostOfWhatLeavesAndCountsItsLinesDone()
        {
            Assert.True(SolbenoControllTests.Filled(new SOLBENOCompany { CompanyCode = company, CompanyName = "本公司" + company }).Save());
            SOLBENOCompany partner = SolbenoControllTests.Filled(new SOLBENOCompany { CompanyName = "伙伴" + company });
            Assert.True(BasiceDataControll.VenderSave(partner));
            SOLBENOProduct p = new SOLBENOProduct { ProductName = "链条" + company, ModelCode = "M1", ControlCompany = company };
            p.CurrentRate = SolbenoControllTests.Filled(new SOLBENOCurrentRate { ControlCompany = company, Currency = "CNY", CostPrice = 8m, ListPrice = 12m });
            Assert.True(BasiceDataControll.ProductSave(p));
            SOLBENO.Entity.Condition.ProductCondition condition = new SOLBENO.Entity.Condition.ProductCondition { ProductName = "链条" + company };
            SOLBENOProduct listed = BasiceDataControll.LoadProuctView(condition)[0];
            string msg = null;

            listed.Qty = 5;
            string purchase = BusinessControll.SubmitOrder(new PersistenceCollection<SOLBENOProduct> { listed }, new SOLBENOOrder
            {
                ControlCompany = company, Vender = partner.CompanyCode, Customer = company, PickupWarehouse = partner.CompanyCode, DeliveryWarehouse = company + "W",
                OrderDate = DateTime.Today, Bound = BoundTypes.P.ToString(), OrderType = DocumentTypes.Purchase.ToString(), BizType = BizTypes.P.ToString(), Remark = "", CreateUser = "admin"
            }, PriceTypes.Cost);
            // Two steps on the purchase bring 5 units in at cost 8, so the stock value is 5 × 8 =
            // 40.
            Assert.True(NextStep(purchase, ref msg) && NextStep(purchase, ref msg), msg);
            Assert.Equal(40m, BasiceDataControll.LoadProuctView(condition)[0].StockAmount);

            listed.Qty = 3;
            string sale = BusinessControll.SubmitOrder(new PersistenceCollection<SOLBENOProduct> { listed }, new SOLBENOOrder
            {
                ControlCompany = company, Vender = company, Customer = partner.CompanyCode, PickupWarehouse = company + "W", DeliveryWarehouse = partner.CompanyCode,
                OrderDate = DateTime.Today, Bound = BoundTypes.Out.ToString(), OrderType = DocumentTypes.Sales.ToString(), BizType = BizTypes.Sales.ToString(), Remark = "", CreateUser = "admin"
            }, PriceTypes.List);
            // frmEditer's save of a line changed in its grid
            SOLBENOOrder edited = SOLBENOOrder.LoadOrder(sale);
            // Lowering the line from 3 to 2 through SaveAllMin also changes the order's BillQty.
            edited.ItemList[0].BillQty = 2;
            Assert.True(edited.SaveAllMin());
            Assert.Equal(2, SOLBENOOrder.LoadOrder(sale).BillQty);
            Assert.True(NextStep(sale, ref msg) && NextStep(sale, ref msg), msg);

            SOLBENOProduct stock = BasiceDataControll.LoadProuctView(condition)[0];
            // Two units leave at cost 8: the quantity goes from 5 to 3 and the value from 40 − 16
            // to 24.
            Assert.Equal(new object[] { 3, 24m }, new object[] { stock.StockQty, stock.StockAmount });
            SOLBENOOrder order = SOLBENOOrder.LoadOrder(sale);
            // The order ends at 出库 with 2 shipped, matching the edited line.
            Assert.Equal(new object[] { "出库", 2, 2 }, new object[] { order.CurrentStep.CriticalStatus, order.ShipQty, order.ItemList[0].ActualQuantity });
        }

        [Fact]
        public void UpdateRebuildsTheContinentsCountriesProvincesAndCitiesFromTheShippedWorldFile()
        {
            // Called twice to show that a rebuild replaces the data rather than adding a second
            // copy.
            GISPaser.Update();
            GISPaser.Update();

            PersistenceCollection<GISContinente> continents = new PersistenceCollection<GISContinente>();
            continents.Retrieve();
            Assert.Equal(new[] { "01:亚洲", "02:欧洲" }, continents.ConvertAll(c => c.ContinenteCode + ":" + c.ContinenteName).ToArray());
            GISCountry china = new GISCountry("0101");
            // The foreign descriptions keep the leading space they are stored with.
            Assert.Equal(new[] { "中国", " China" }, new[] { china.CountryName, china.ForeignDescription });
            // RetrieveByParent fills the child list by the parent's key.
            china.Provinces.RetrieveByParent();
            Assert.Equal(new[] { "010101:北京", "010102:江西" }, china.Provinces.ConvertAll(p => p.ProvinceCode + ":" + p.ProvinceName).ToArray());
            GISProvince jiangxi = china.Provinces[1];
            Assert.Equal(" Jiangxi", jiangxi.ForeignDescription);
            jiangxi.Cities.RetrieveByParent();
            Assert.Equal(new[] { "01010201:南昌", "01010202:赣州" }, jiangxi.Cities.ConvertAll(c => c.CityCode + ":" + c.CityName).ToArray());
        }
    }
}
