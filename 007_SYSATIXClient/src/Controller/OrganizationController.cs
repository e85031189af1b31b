/*
 * Handles company and organisation maintenance for the client. Some calls go through the service
 * resolved in the static constructor; others run stored procedures on a named connection, usually
 * passing the current session user's code. Deletion turns the service's result code into a message
 * box. Code replacements swallow errors and report only true or false. The franchise calls cast
 * the procedure's scalar or first row directly.
 */
using CD.Common;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using G2.Factory;
using ALLATRO.Persistence;
using G2.Session;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SYSATIX.Client.Controller
{
    public class OrganizationController
    {
        static ICDService CDService = null;

        static OrganizationController()
        {
            CDService = (ICDService)ClassFactroy.Create(typeof(ICDService));
        }

        public static ICDService Service { 
            get { 
                return CDService; 
            }
        }

        /// <summary>
        /// Only OGCompany instances are sent to the service; anything else returns false with no
        /// message. Result 0 means deleted, and 1 or 2 mean the delete was blocked by order or
        /// sales records. Any other code returns false without a message.
        /// </summary>
        public static bool DeleteCompany(PersistenceEntity company)
        {
            if (!(company is OGCompany)) return false;
            int ret = CDService.DeleteCompany(((OGCompany)company).CompanyCode);
            string message= null;
            switch (ret)
            {
                case 0:
                    message = string.Format("成功删除公司代码={0}的有关数据，包括公司联系人/财务/主营车辆以及仓库信息", ((OGCompany)company).CompanyCode);
                    break;
                case 1:
                    message = string.Format("由于存在业务订单数据，不能删除公司代码={0}的有关信息，请联系您的系统管理员.", ((OGCompany)company).CompanyCode);
                    break;
                case 2:
                    message = string.Format("由于存在业务销售记录，不能删除公司代码={0}的有关信息，请联系您的系统管理员.", ((OGCompany)company).CompanyCode);
                    break;
            }
            if (message != null)
                MessageBox.Show(message);

            if (ret == 0)
                return true;
            return false;
        }

        public static PersistenceCollection<VWOrganize2> GetOrgView()
        {
            return CDService.GetOrgView();
        }


        public static bool ReplaceCompanyCode(CompanyCodeReplace e)
        {
            bool ret = false;
            try
            {
                // All four codes must be non-empty, or nothing runs and false comes back. An
                // exception from the procedure is also reported only as false.
                if (!string.IsNullOrEmpty(e.OldCode) && !string.IsNullOrEmpty(e.NewCode) && !string.IsNullOrEmpty(e.ParentCode) && !string.IsNullOrEmpty(e.DAPCode))
                {
                    SqlProcedureBroker.DoExecuteNonQuery("TORLALIO", "SP_SYS_REPLACE_COMPANY_CODE", e.OldCode, e.NewCode, e.ParentCode, e.DAPCode, G2UserSession.Current.UserCode);
                    ret = true;
                }
            }
            catch { }
            return ret;
        }


        public static bool ReplaceOfficeCode(string oldCode, string newCode)
        {
            bool ret = false;
            try
            {
                if (!string.IsNullOrEmpty(oldCode) && !string.IsNullOrEmpty(newCode))
                {
                    // The procedure receives the new code first and the old code second.
                    SqlProcedureBroker.DoExecuteNonQuery("TORLALIO", "SP_SYS_REPLACE_OUID", newCode, oldCode);
                    ret = true;
                }
            }
            catch { }
            return ret;
        }


        public static bool RestFranchise()
        {
            // The scalar is unboxed straight to bool, so the procedure must return a bit value; a
            // null or any other type makes the cast throw.
            return (bool)SqlProcedureBroker.ExecuteScalar("TORLALIO", "SP_CRM_RESET_FRANCHISE", G2UserSession.Current.UserCode);
        }

        public static bool LockFranchise()
        {
            return (bool)SqlProcedureBroker.ExecuteScalar("TORLALIO", "SP_CRM_LOCK_FRANCHISE", G2UserSession.Current.UserCode);
        }


        public static KeyValuePair<string, byte[]> SetFranchise(string companyCode)
        {
            // The default pair, with a null key and null bytes, is returned when the procedure
            // yields no row. Otherwise column 0 of the first row becomes the string and column 1
            // the bytes.
            KeyValuePair<string, byte[]> pair = new KeyValuePair<string, byte[]>();

            System.Data.DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_CRM_SET_FRANCHISE", G2UserSession.Current.UserCode, companyCode);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                pair = new KeyValuePair<string, byte[]>((string) ds.Tables[0].Rows[0][0], (byte[])ds.Tables[0].Rows[0][1]);
            }

            return pair;
        }

    }
}
