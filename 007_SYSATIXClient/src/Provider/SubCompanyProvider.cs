/*
 * Two providers over the base company type that change only the range: one lists subsidiaries
 * only, the other the sibling-and-under range.
 */
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;

namespace SYSATIX.Client.Provider
{
    public class SubCompanyProvider : CompanyProvider
    {
        public SubCompanyProvider()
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

    public class SiblingAndUnderCompanyProvider : CompanyProvider
    {
        public SiblingAndUnderCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.SiblingAndUnder;
            }
        }

    }
}
