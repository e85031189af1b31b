/*
 * Resolves the service once in the static constructor and returns the province tree for a province
 * code from it.
 */
using CD.Common;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using G2.Factory;
using ALLATRO.Persistence;
using G2.Session;

namespace SYSATIX.Client.Controller
{
    public class GMController
    {
        static ICDService CDService = null;

        static GMController()
        {
            CDService = (ICDService)ClassFactroy.Create(typeof(ICDService));
        }

        public static GMProvince GtGeographyView4Province(string provinceCode)
        {
            return CDService.TreeProvince(provinceCode);
        }
    }
}
