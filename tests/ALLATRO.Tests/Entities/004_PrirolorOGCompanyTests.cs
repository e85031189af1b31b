/*
 * Applies the same session cases to PRIROLOR's OGCompany, a separate class with its own copy of
 * the data-scope rules. The test borrows WithSession from the BRAMENEX tests, so the session
 * values (company C01, office O1, list C01 and C02) are identical and the two implementations can
 * be compared directly.
 */
using System.Collections.Generic;
using ALLATRO.Persistence;
using G2.Session;
using PRIROLOR.Entity;
using Xunit;

namespace ALLATRO.Tests.Entities
{
    /// <summary>004 PRIROLOR.Entity.OGCompany: its own version of the data-scope rules.</summary>
    public class PrirolorOGCompanyTests
    {
        [Fact]
        public void DataScopeFollowsTheSessionDataRange()
        {
            // CompanyOnly gives two conditions, the own company C01 and the office O1, even though
            // the downward flag is false. A record from another office, O2, is refused.
            BramenexOGCompanyTests.WithSession(DataRangeTypes.CompanyOnly, () =>
            {
                List<QLCondition> conds = OGCompany.BuildDataConditionWithSession("ControlCompany", "ControlOffice", false);
                Assert.Equal(2, conds.Count);
                Assert.Equal("C01", conds[0].AttrValue);
                Assert.Equal("O1", conds[1].AttrValue);
                Assert.False(OGCompany.AllowOpen("C01", "O2", true));
            });
            BramenexOGCompanyTests.WithSession(DataRangeTypes.SalesArea, () =>
            {
                // Under SalesArea, C02 is in the session's company list but opens only when the
                // last argument is true.
                Assert.True(OGCompany.AllowOpen("C02", null, true));
                Assert.False(OGCompany.AllowOpen("C02", null, false));
            });
            // AllCompanies opens C02 even when the last argument is false.
            BramenexOGCompanyTests.WithSession(DataRangeTypes.AllCompanies, () =>
                Assert.True(OGCompany.AllowOpen("C02", null, false)));
        }
    }
}
