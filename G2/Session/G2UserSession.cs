using System;
using System.Security.Principal;

namespace G2.Session
{
    /// <summary>
    /// The signed-in user of this client: SA.Service's CreateUserSession fills one and the start makes
    /// it Current; entities, screens and the broker read it through GetUserSession().
    /// </summary>
    [Serializable]
    public class G2UserSession
    {
        private static G2UserSession current;

        /// <summary>The session of the signed-in user (null before sign-in).</summary>
        public static G2UserSession Current
        {
            get { return current; }
            set { current = value; }
        }

        public static G2UserSession GetUserSession()
        {
            return current;
        }

        /// <summary>Offset of this machine's time zone from UTC, in hours.</summary>
        public static double GetTimeZone()
        {
            return TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalHours;
        }

        public string UserCode { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string EmployeeId { get; set; }
        public DateTime AccountExpiredDate { get; set; }
        public DateTime PasswordExpiredDate { get; set; }

        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
        public string ServiceCompanyCode { get; set; }
        public string Province { get; set; }
        public string Area { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string OfficeType { get; set; }
        public string OfficeCode { get; set; }
        public string OUID { get; set; }
        public string Mananger { get; set; }
        public DataRangeTypes DataRangeType { get; set; }

        public IPrincipal Principal { get; set; }
        public TimeZone ServerTimeZone { get; set; }
        public double ServerTimeZoneEx { get; set; }

        public string CustomerMACAddress { get; set; }
        public string CustomerOSVersion { get; set; }
        public string NetworkAddress { get; set; }
        public string HostName { get; set; }

        /// <summary>When the session was created (sign-in).</summary>
        public DateTime LoginTime { get; set; }
    }

    /// <summary>
    /// Which data a user may see. The parts name the same ranges in English and in Chinese; each
    /// spelling is the same value.
    /// </summary>
    [Serializable]
    public enum DataRangeTypes
    {
        /// <summary>All data of the user's companies.</summary>
        SALE_ALL,
        /// <summary>The companies of the user's region.</summary>
        REGIONALISM,
        /// <summary>Only the user's own office (store).</summary>
        SALE_BY_STORE,
        /// <summary>The dealers the user manages, this level and below.</summary>
        SALE_BY_MANAGE,
        SelfDefined,

        全部 = SALE_ALL,
        AllCompanies = SALE_ALL,
        安全范围 = REGIONALISM,
        SalesArea = REGIONALISM,
        分配网点 = SALE_BY_STORE,
        CompanyOnly = SALE_BY_STORE,
        Self = SALE_BY_STORE,
        本级以下经销商 = SALE_BY_MANAGE,
    }

    /// <summary>What the signed-in user may reach: the start fills these from SA.Service after sign-in.</summary>
    public static class DataSecurity
    {
        private static System.Collections.Generic.List<string> functionList = new System.Collections.Generic.List<string>();
        private static System.Collections.Generic.List<string> companyList = new System.Collections.Generic.List<string>();
        private static System.Collections.Generic.List<string> serviceCompanyList = new System.Collections.Generic.List<string>();

        /// <summary>Function ids the user may open.</summary>
        public static System.Collections.Generic.List<string> FunctionList
        {
            get { return functionList; }
            set { functionList = value ?? new System.Collections.Generic.List<string>(); }
        }

        /// <summary>Company codes whose data the user may see.</summary>
        public static System.Collections.Generic.List<string> CompanyList
        {
            get { return companyList; }
            set { companyList = value ?? new System.Collections.Generic.List<string>(); }
        }

        /// <summary>Service company codes the user may see.</summary>
        public static System.Collections.Generic.List<string> ServiceCompanyList
        {
            get { return serviceCompanyList; }
            set { serviceCompanyList = value ?? new System.Collections.Generic.List<string>(); }
        }

        /// <summary>Whether the user may open the function.</summary>
        public static bool Contains(string functionId)
        {
            return functionList.Contains(functionId);
        }
    }
}
