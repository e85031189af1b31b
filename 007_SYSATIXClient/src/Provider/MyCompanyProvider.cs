/*
 * Two company providers limited to the current company alone: one over the base company type, one
 * over service companies. Each changes only the range passed to CompanyFactory.
 */
using ALLATRO.Persistence;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client.Provider
{
    public class MyCompanyProvider : CompanyProvider
    {
        public MyCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.OnlyMe;
            }
        }

    }

    public class MyServiceCompanyProvider :ServiceCompanyProvider
    {
        public MyServiceCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.OnlyMe;
            }
        }
    }
}
