/*
 * Lists service companies limited to subsidiaries; only the range differs from
 * ServiceCompanyProvider.
 */
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;

namespace SYSATIX.Client.Provider
{
    public class SubServiceCompanyProvider : ServiceCompanyProvider
    {
        public SubServiceCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.OnlySub;
            }
        }

    }
}
