using System;
using G2.Glob;
using G2.Session;
using G2.XDB;

namespace G2.Serial
{
    /// <summary>The kinds of numbers SerialFactory draws; each kind counts on its own.</summary>
    public enum SerialType
    {
        Employee,
        PTWarehouseEntry,
        PTThreeGuaranteesReturnEntry,
        销售合同号,
        配件采购单号,
        变价单号,
        PTOutboundOrder,
        PTReturnedPurchaseForm
    }

    /// <summary>
    /// Draws document and employee numbers: the company code, the day (yyMMdd) and a four-digit count per
    /// kind, company and day, kept in the TORLALIO table G2Serial (SP_G2_GENERATE_SERIAL), so that no number
    /// is given twice.
    /// </summary>
    public static class SerialFactory
    {
        /// <summary>A number of the signed-in user's company.</summary>
        public static string GenerateSerial(SerialType serialType)
        {
            G2UserSession session = G2UserSession.Current;
            return GenerateSerial(session != null ? session.CompanyCode : GlobParamers.CompanyCode, serialType);
        }

        public static string GenerateSerial(string companyCode, SerialType serialType)
        {
            string day = DateTime.Now.ToString("yyMMdd");
            Database db = DatabaseFactory.CreateDatabase(GlobConfig.TorlalioDatasource);
            DBCommandWrapper command = db.GetStoredProcCommandWrapper("SP_G2_GENERATE_SERIAL", serialType.ToString(), companyCode, day);
            int no = Convert.ToInt32(db.ExecuteScalar(command));
            return companyCode + day + no.ToString("0000");
        }
    }
}
