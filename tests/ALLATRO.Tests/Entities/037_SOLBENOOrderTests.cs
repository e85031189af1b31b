/*
 * Covers several SOLBENO entity rules. AddProduct merges cart items into order lines and keeps the
 * order totals current. Charge and collection entities derive payer and payee from the receive or
 * pay side. Company class and charge side each keep an enum and a text view of one value.
 * LocationConfig.Build expands from–to ranges into location codes.
 */
using System.Collections.Generic;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using SOLBENO.Entity.Partial;
using Xunit;

namespace ALLATRO.Tests.Entities
{
    /// <summary>037 SOLBENO.Entity: order lines from the product cart, charge sides, company class and the location code wizard.</summary>
    public class SOLBENOOrderTests
    {
        [Fact]
        public void AddProductMergesLinesOfOneProductAndSignAndTotalsTheOrder()
        {
            SOLBENOOrder order = new SOLBENOOrder { OrderNumber = "PO001" };
            order.AddProduct(new SOLBENOProduct { ProductId = "P1", ProductName = "火花塞", Price = 12.5m, Qty = 3 });
            order.AddProduct(new SOLBENOProduct { ProductId = "P1", ProductName = "火花塞", Price = 12.5m, Qty = 2 });
            // Lines merge only when the product and the sign of the quantity are the same. 3 and 2
            // become one line of 5, while -1 starts its own line.
            order.AddProduct(new SOLBENOProduct { ProductId = "P1", ProductName = "火花塞", Price = 12.5m, Qty = -1 });
            order.AddProduct(new SOLBENOProduct { ProductId = "P2", ProductName = "机油", Price = 5m, Qty = 4 });

            Assert.Equal(3, order.ItemList.Count);
            SOLBENOOrderDetail first = order.ItemList[0];
            Assert.Equal("PO001", first.OrderNumber);
            Assert.Equal("火花塞", first.ProductName);
            Assert.Equal("New", first.Status);
            // Each line copies the order number and starts with status "New". BillQty follows
            // OrderQty, and the amount is 5 × 12.5 = 62.5.
            Assert.Equal(5, first.OrderQty);
            Assert.Equal(5, first.BillQty);
            Assert.Equal(62.5m, first.OrderAmount);
            Assert.Equal(-1, order.ItemList[1].BillQty);

            Assert.Equal(8, order.OrderQty);
            // Totals sum the lines: quantity 5 − 1 + 4 = 8, amount 62.5 − 12.5 + 20 = 70.
            Assert.Equal(62.5m - 12.5m + 20m, order.OrderAmount);
            Assert.Equal(8, order.BillQty);
            Assert.Equal(order.OrderAmount, order.BillAmount);
        }

        [Fact]
        public void ChargeOwnerAndPartnerFollowTheSideOfTheCharge()
        {
            SOLBENOCharge charge = new SOLBENOCharge();
            // On the P side, Owner is the payer and Partner the payee.
            charge.RPX = RPType.P;
            charge.Owner = "ME";
            charge.Partner = "VENDER";
            Assert.Equal("P", charge.RP);
            Assert.Equal("ME", charge.Payer);
            Assert.Equal("VENDER", charge.Payee);

            SOLBENOCollection received = new SOLBENOCollection();
            // "X" is not a side name, yet it reads back as R. On R the roles reverse: Owner
            // receives and Partner pays.
            received.RP = "X";
            received.Owner = "ME";
            received.Partner = "CUSTOMER";
            Assert.Equal(RPType.R, received.RPX);
            Assert.Equal("ME", received.Payee);
            Assert.Equal("CUSTOMER", received.Payer);
        }

        [Fact]
        public void CompanyClassIsStoredByNameAndUnknownTextReadsAsNone()
        {
            SOLBENOCompany company = new SOLBENOCompany { ClassX = CompanyClass.Vender };
            Assert.Equal("Vender", company.Class);
            // Text that names no member, or null, reads back as None.
            company.Class = "gold";
            Assert.Equal(CompanyClass.None, company.ClassX);
            company.Class = null;
            Assert.Equal(CompanyClass.None, company.ClassX);
        }

        [Fact]
        public void LocationCodesCoverEveryRangeUpToTheFirstLevelSwitchedOff()
        {
            // Build takes every combination of the enabled levels in the order Area, Row, Col,
            // with each range inclusive. That gives 2 × 2 × 2 = 8 codes.
            LocationConfig config = new LocationConfig { Area = true, AreaF = "1", AreaT = "2", Row = true, RowF = "A", RowT = "B", Col = true, ColF = "0", ColT = "1" };
            List<string> codes = config.Build();
            Assert.Equal(new[] { "1A0", "1A1", "1B0", "1B1", "2A0", "2A1", "2B0", "2B1" }, codes);

            // Turning Row off ends the code at Area, so Col is dropped even though it is still
            // enabled.
            config.Row = false;
            Assert.Equal(new[] { "1", "2" }, config.Build());
            // A start of "3" after the end "2" gives an empty range, so no code is built.
            config.AreaF = "3";
            Assert.Empty(config.Build());
        }
    }
}
