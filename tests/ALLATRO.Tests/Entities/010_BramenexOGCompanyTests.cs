/*
 * Tests BRAMENEX OGCompany's BuildDataConditionWithSession and AllowOpen. Both read the static
 * G2UserSession.Current and DataSecurity.CompanyList. WithSession saves these two values, installs
 * a known session (company C01, office O1) and the list C01 and C02, and runs the test body. It
 * restores the originals in a finally block, so a failed assertion does not leave a changed
 * session behind for later tests.
 */
using System.Collections.Generic;
using ALLATRO.Persistence;
using BRAMENEX.Entity;
using G2.Session;
using Xunit;

namespace ALLATRO.Tests.Entities
{
    /// <summary>010 BRAMENEX.Entity.OGCompany: data-scope conditions and the open check, from the signed-in session.</summary>
    public class BramenexOGCompanyTests
    {
        internal static void WithSession(DataRangeTypes range, System.Action test)
        {
            // These are saved before anything is replaced, so the finally block can restore
            // exactly what was there.
            var session = G2UserSession.Current;
            var companies = DataSecurity.CompanyList;
            try
            {
                G2UserSession.Current = new G2UserSession { CompanyCode = "C01", OfficeCode = "O1", DataRangeType = range };
                DataSecurity.CompanyList = new List<string> { "C01", "C02" };
                test();
            }
            finally
            {
                G2UserSession.Current = session;
                DataSecurity.CompanyList = companies;
            }
        }

        [Fact]
        public void ConditionsTakeTheCompanyListDownwardsElseTheOwnCompanyAndTheOfficeForOfficeUsers()
        {
            WithSession(DataRangeTypes.分配网点, () =>
            {
                // Under 分配网点 with the downward flag true, the company condition is an In over the
                // whole company list. A second Equal condition is added on the named office
                // column, with value O1.
                List<QLCondition> down = OGCompany.BuildDataConditionWithSession("ControlCompany", "ControlOffice", true);
                Assert.Equal(2, down.Count);
                Assert.Equal(SelectionTypes.In, down[0].SelectionType);
                Assert.Equal(new object[] { "C01", "C02" }, (object[])down[0].AttrValue);
                Assert.Equal("ControlOffice", down[1].AttrName);
                Assert.Equal("O1", down[1].AttrValue);

                // With no office column and the flag false, only an Equal on the session's own
                // company C01 remains.
                List<QLCondition> own = OGCompany.BuildDataConditionWithSession("ControlCompany", null, false);
                Assert.Single(own);
                Assert.Equal(SelectionTypes.Equal, own[0].SelectionType);
                Assert.Equal("C01", own[0].AttrValue);
            });
            WithSession(DataRangeTypes.本级以下经销商, () =>
                Assert.Single(OGCompany.BuildDataConditionWithSession("ControlCompany", "ControlOffice", true)));
        }

        [Fact]
        public void AllowOpenFollowsTheSessionDataRange()
        {
            WithSession(DataRangeTypes.全部, () =>
            {
                // Under 全部, C02 opens only when the last argument is true.
                Assert.True(OGCompany.AllowOpen("C02", null, true));
                Assert.False(OGCompany.AllowOpen("C02", null, false));
            });
            WithSession(DataRangeTypes.安全范围, () =>
            {
                // Under 安全范围, membership in the company list decides. C02 opens even with false,
                // while C09, which is not in the list, is refused even with true.
                Assert.True(OGCompany.AllowOpen("C02", null, false));
                Assert.False(OGCompany.AllowOpen("C09", null, true));
            });
            WithSession(DataRangeTypes.分配网点, () =>
            {
                // Under 分配网点, the office must match the session office O1.
                Assert.True(OGCompany.AllowOpen("C01", "O1", true));
                Assert.False(OGCompany.AllowOpen("C01", "O2", true));
            });
        }
    }
}
