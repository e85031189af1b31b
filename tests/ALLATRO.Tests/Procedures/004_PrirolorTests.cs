/*
 * Checks two PRIROLOR.Entity queries against a live database. Each run uses fresh codes, so rows
 * left by earlier runs do not affect the counts.
 */
using System;
using System.Collections.Generic;
using PRIROLOR.Entity;
using Xunit;

namespace ALLATRO.Tests.Procedures
{
    /// <summary>004 PRIROLOR.Entity against MariaDB: the stock per slot of a warehouse, the sub-companies of a company.</summary>
    public class PrirolorTests
    {
        private static string NewCode()
        {
            // The code is "T" plus 12 hex characters, 13 characters in all.
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        [Fact]
        public void FixStockCountsTheMotorcyclesInEachSlotOfTheWarehouse()
        {
            string company = NewCode();
            foreach (string slot in new[] { "S1", "S2" })
            {
                BRAMENEX.Entity.WHSlots s = new BRAMENEX.Entity.WHSlots();
                s.CompanyCode = company;
                s.WarehouseCode = "W1";
                s.Slot = slot;
                Assert.True(s.Save());
            }
            // Two records sit in W1 slot S1 and one in W2, so for W1 the expected counts are S1 =
            // 2 and S2 = 0, and the W2 record must be left out.
            foreach (string warehouse in new[] { "W1", "W1", "W2" })
            {
                BRAMENEX.Entity.WHCurrentActivity moto = new BRAMENEX.Entity.WHCurrentActivity();
                moto.ChassisNumber = NewCode();
                moto.ControlCompany = company;
                moto.ControlWarehouse = warehouse;
                moto.Slot = "S1";
                Assert.True(moto.Save());
            }

            List<WHSlotsFixStock> stock = WHSlotsFixStock.FixStock(company, "W1");
            // Every slot of the warehouse is listed in slot order, including slots with no stock.
            Assert.Equal(new[] { "S1", "S2" }, stock.ConvertAll(s => s.Slot).ToArray());
            Assert.Equal(new[] { 2, 0 }, stock.ConvertAll(s => s.FixQty).ToArray());
        }

        [Fact]
        public void GetSubCompanyCodeGivesTheDirectSubCompaniesWithOrWithoutTheParent()
        {
            string parent = NewCode();
            foreach (string code in new[] { parent, parent + "a", parent + "b" })
            {
                OGCompany company = new OGCompany();
                company.CompanyCode = code;
                company.CompanyName = "Company " + code;
                company.ParentCompany = code == parent ? null : parent;
                company.Area = "A1";
                Assert.True(company.Save());
            }
            // With true the parent comes first, followed by its direct sub-companies; with false
            // only the sub-companies are returned.
            Assert.Equal(new[] { parent, parent + "a", parent + "b" }, OGCompany.GetSubCompanyCode(parent, true).ToArray());
            Assert.Equal(new[] { parent + "a", parent + "b" }, OGCompany.GetSubCompanyCode(parent, false).ToArray());
        }
    }
}
