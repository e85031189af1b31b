/*
 * Company providers that differ only in the range passed to CompanyFactory. They cover three
 * ranges: the under-me range, the under range for both company types, and level 1.
 * ForServiceCompanyProvider uses the service range but keeps the base OGCompany type, because it
 * derives from CompanyProvider rather than ServiceCompanyProvider.
 */
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;

namespace SYSATIX.Client.Provider
{
    public class MyAndUnderCompanyProvider : CompanyProvider
    {
        public MyAndUnderCompanyProvider()
        {
        }

        /// <summary>
        /// Returns OnlyUnder, the same range as MyAndUnderServiceCompanyProvider, while
        /// UnderCompanyProvider below returns UnderMe.
        /// </summary>
        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.OnlyUnder;
            }
        }

    }

    public class MyAndUnderServiceCompanyProvider : ServiceCompanyProvider
    {
        public MyAndUnderServiceCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.OnlyUnder;
            }
        }

    }

    public class UnderCompanyProvider : CompanyProvider
    {
        public UnderCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.UnderMe;
            }
        }

    }


    public class ForServiceCompanyProvider : CompanyProvider
    {
        public ForServiceCompanyProvider()
        {
        }

        /// <summary>
        /// The range is ForService, while the entity type stays the sales OGCompany from the base
        /// class.
        /// </summary>
        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.ForService;
            }
        }
    }

    public class UnderServiceCompanyProvider : ServiceCompanyProvider
    {
        public UnderServiceCompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.UnderMe;
            }
        }
    }

    public class Level1CompanyProvider : CompanyProvider
    {
        public Level1CompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.Level1;
            }
        }

    }

    public class Level1ServiceCompanyProvider : ServiceCompanyProvider
    {

        public Level1ServiceCompanyProvider()
        {
        }

        /// <summary>
        /// Same level 1 range as Level1CompanyProvider, but it loads OGCompanyService entities.
        /// </summary>
        public override CompanyRangeType CompanyRange
        {
            get
            {
                return CompanyRangeType.Level1;
            }
        }
    }
}
