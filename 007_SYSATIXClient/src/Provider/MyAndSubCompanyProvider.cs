/*
 * Two company providers limited to the current company and its subsidiaries: one over service
 * companies, one over the base company type. Only the range changes, and loading is inherited from
 * CompanyProvider.
 */
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;

namespace SYSATIX.Client.Provider
{
    public class MyAndSubServiceCompanyProvider : ServiceCompanyProvider
    {
        public MyAndSubServiceCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.OnlyMeAndSub;
            }
        }
    }

    public class MyAndSubCompanyProvider : CompanyProvider
    {
        public MyAndSubCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.OnlyMeAndSub;
            }
        }
    }
}
