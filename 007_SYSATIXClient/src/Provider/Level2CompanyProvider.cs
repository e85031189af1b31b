/*
 * Narrows the inherited CompanyProvider behaviour to companies of range 二级网点 by overriding only
 * CompanyRange.
 */
using SYSATIX.Client.Dialog;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    public class Level2CompanyProvider: CompanyProvider
    {
        public Level2CompanyProvider()
        {
        }

        public override CompanyRangeType CompanyRange
        {
            get { return CompanyRangeType.二级网点; }
        }
    }
}
