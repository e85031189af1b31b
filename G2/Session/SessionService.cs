/*
 * Declares the contract between the client and the sign-in service, together with the serializable
 * types it returns: online users, workstation approval states and a user's data range of company
 * and office codes.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;

namespace G2.Session
{
    /// <summary>The sign-in and session service (SA.Service.G2SessionService implements it).</summary>
    public interface IG2SessionService
    {
        double GetServerTimeZoneEx();
        TimeZone GetServerTimeZone();
        string GetServerVersion();
        IPrincipal GetUserPrincipan(string username, string[] roles);
        /// <summary>
        /// Because outinfo is a ref parameter, callers must pass an assigned string, and whatever
        /// the implementation stores in it is visible to them after the call, alongside the bool
        /// result.
        /// </summary>
        bool ChangePassword(string user, string oldPassword, string newPassword, ref string outinfo);
        bool AuthorizeUserSession(string username, string password, ref string outinfo);
        G2UserSession CreateUserSession(string username, string password);
        WorkstationStatus VerifyWorkstation();
        bool RegisterWorkstation();
        void OnlineRegiste();
        void OfflineRegiste();
        DateTime GetServiceDatetime();
        List<SampleUser> GetOnlineUser();
        DataBizRange GetDataBizRange(string userCode);
        List<string> GetFunctionList(string userCode);
        List<string> GetCompanyList(string userCode);
        List<string> GetServiceCompanyList(string userCode);
        List<string> GetWarehouseList(string userCode);
    }

    /// <summary>A signed-in user as the online list shows it.</summary>
    [Serializable]
    public class SampleUser
    {
        public SampleUser(string userCode, string userName, string employeeId)
        {
            UserCode = userCode;
            UserName = userName;
            EmployeeId = employeeId;
        }

        public string UserCode { get; set; }
        public string UserName { get; set; }
        public string EmployeeId { get; set; }
    }

    /// <summary>State of a workstation in the approval list.</summary>
    public enum WorkstationStatus
    {
        NEW,
        REJECT,
        WAITACTIE,
        READY
    }

    /// <summary>The companies and offices (warehouses) a user's data range covers.</summary>
    [Serializable]
    public class DataBizRange
    {
        /// <summary>
        /// Both lists start empty, so a new range never returns null, but the setters accept null
        /// and replace a list outright.
        /// </summary>
        private List<string> companyList = new List<string>();
        private List<string> officeList = new List<string>();

        public List<string> CompanyList { get { return companyList; } set { companyList = value; } }
        public List<string> OfficeList { get { return officeList; } set { officeList = value; } }
    }
}
