/*
 * Serves session requests over remoting. It checks a user's credentials and expiry dates and
 * builds a G2UserSession that carries company, data-range and time-zone details. It also tracks
 * workstations and online users, and reads a user's companies, offices and functions through
 * stored procedures. Credentials come from SAUser records, whose stored password goes through
 * DataProtection.DecryptX before comparison and through EncryptX when changed. The workstation and
 * online methods act on the session from G2UserSession.GetUserSession or G2UserSession.Current, so
 * they do nothing useful before a session exists.
 */
using System;

using ALLATRO.Persistence;
using G2.Protection;
using G2.Session;
using G2.Glob;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;
using System.Data;
using System.Collections.Generic;
using SA.Entity;
using System.Security.Principal;
using System.Configuration;


namespace SA.Service
{
    public class G2SessionService : GMarshalByRefObject, IG2SessionService
    {
        #region Field
        /// <summary>
        /// Call-context key under which OnlineRegiste, OfflineRegiste and GetOnlineUser store and
        /// read the online-user list.
        /// </summary>
        private const string ONLINE_USER = "ON_LINE_USER_REGIST";
        private const string OFFICE_CONTROL_SP = "SP_USER_WAREHOUSE";
        /// <summary>
        /// Column names read from each row returned by the OFFICE_CONTROL_SP procedure in
        /// GetDataBizRange.
        /// </summary>
        private const string COMPANY_FIELD = "ControlCompany";
        private const string OFFICE_FIELD = "OUID";
        /// <summary>
        /// Fallback list used whenever the call context holds nothing under ONLINE_USER; once a
        /// user registers, this same list object is written into the context.
        /// </summary>
        private List<SampleUser> Onliner = new List<SampleUser>();
        #endregion

        #region Public Methods
        /// <summary>
        /// Time-zone value from G2UserSession; CreateUserSession also stores it on each new session
        /// as ServerTimeZoneEx.
        /// </summary>
        public double GetServerTimeZoneEx()
        {
            return G2UserSession.GetTimeZone();
        }

        public TimeZone GetServerTimeZone()
        {
            return TimeZone.CurrentTimeZone;
        }

        public string GetServerVersion()
        {
            // Reads the CurrentVersion app setting; ConfigurationManager gives null when the key
            // is absent.
            return ConfigurationManager.AppSettings["CurrentVersion"];
        }

        /// <summary>
        /// Wraps the user name in a generic identity with the given roles; CreateUserSession always
        /// passes the single role "Administrators".
        /// </summary>
        public IPrincipal GetUserPrincipan(string username, string[] roles)
        {
            IIdentity ss01 = new GenericIdentity(username);
            IPrincipal ss02 = new GenericPrincipal(ss01, roles);
            return ss02;
        }

        /// <summary>
        /// Returns true only when the user exists, the decrypted stored password equals oldPassword
        /// and Save returns true. Each failing step sets its own message in outinfo and leaves the
        /// result false. On success, password expiry moves to now plus
        /// GlobParamers.PasswordExpiredMonth months and the reset date to now.
        /// </summary>
        public bool ChangePassword(string user, string oldPassword, string newPassword, ref string outinfo)
        {
            bool res = false;
            SAUser currentUser = new SAUser(user);
            if (currentUser.IsPersistent)
            {
                string dbOldPassword = DataProtection.DecryptX(currentUser.UserPassword);
                if (dbOldPassword.Equals(oldPassword))
                {
                    currentUser.PasswordExpiredDate = DateTime.Now.AddMonths(GlobParamers.PasswordExpiredMonth);
                    currentUser.PreviousResetDate = DateTime.Now;
                    currentUser.UserPassword = DataProtection.EncryptX(newPassword);

                    try
                    {
                        // An exception from Save is caught and reported through outinfo, so res
                        // stays false.
                        res = currentUser.Save();
                    }
                    catch
                    {
                        outinfo = "无法保存新的密码资料，请与系统管理联系。";
                    }
                }
                else
                {
                    outinfo = "输入的旧密码不正确。";
                }
            }
            else
            {
                outinfo = "输入的用户名不正确.";
            }
            return res;
        }

        /// <summary>
        /// Checks run in a fixed order: unknown user, wrong password, expired account, expired
        /// password. The first failure sets outinfo and returns false. Unknown user and wrong
        /// password produce the same SYS-001 message.
        /// </summary>
        public bool AuthorizeUserSession(string username, string password, ref string outinfo)
        {
            bool res = false;
            SAUser user = new SAUser(username);
            if (!user.IsPersistent)
            {
                outinfo = string.Format("[SYS-001]输入的用户名或者密码错误.");
            }
            else
            {
                // The decrypted value replaces the field on this in-memory record only; nothing is
                // saved here.
                user.UserPassword = DataProtection.DecryptX(user.UserPassword);

                if (user.UserPassword != password)
                {
                    outinfo = string.Format("[SYS-001]输入的用户名或者密码错误.");
                }
                else
                {
                    // Dates are compared without time, so an account that expires today still
                    // passes.
                    if (user.AccountExpiredDate.Date < DateTime.Now.Date)
                    {
                        outinfo = string.Format("[SYS-002]账号过期！\r\n您的账号已于【{0}】到期，您若希望继续使用本系统，请与系统管理员联系"
, user.AccountExpiredDate.Date.ToString("yyyy-MM-dd"));
                    }
                    else if (user.PasswordExpiredDate.Date < DateTime.Now.Date)
                    {
                        outinfo = string.Format("[SYS-003]密码已失效！\r\n您的密码已于【{0}】失效，为了您的数据安全请您修改您的密码"
                            , user.PasswordExpiredDate.Date.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        // A near-expiry warning does not block login: outinfo is set and res still
                        // becomes true. Example: if today is the 10th and the account expires on
                        // the 12th, the message shows 2 + 1 = 3 days.
                        if (user.AccountExpiredDate.Date < DateTime.Now.Date.AddDays(7))
                        {
                            outinfo = string.Format("[SYS-004]您的账号将于{0}天后到期，您若希望在【{1}】之后继续使用本系统\r\n请及时与系统管理员联系，以免耽误您的使用。"
, user.AccountExpiredDate.Date.Subtract(DateTime.Now.Date).Days + 1, user.AccountExpiredDate.Date.ToString("yyyy-MM-dd"));
                        }
                        res = true;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Returns null when the user is missing or the password does not match. Unlike
        /// AuthorizeUserSession, it does not check the expiry dates.
        /// </summary>
        public G2UserSession CreateUserSession(string username, string password)
        {
            SAUser user = new SAUser(username);
            if (!user.IsPersistent || DataProtection.DecryptX(user.UserPassword) != password)
                return null;
            G2UserSession uss = new G2UserSession();
            // Loads CompanyRef, which the company, location and default-value fields below read
            // from.
            user.GetCompanyRef();

            uss.UserCode = user.UserCode;
            uss.UserName = user.Name;
            // Copies the password value as held on the record, without decrypting it.
            uss.Password = user.UserPassword;
            uss.AccountExpiredDate = user.AccountExpiredDate;
            uss.PasswordExpiredDate = user.PasswordExpiredDate;

            uss.CompanyCode = user.CompanyRef.CompanyCode;
            uss.CompanyName = user.CompanyRef.CompanyName;
            uss.EmployeeId = user.EmployeeID;
            uss.LoginTime = DateTime.Now;

            uss.Province = user.CompanyRef.Province;
            uss.Area = user.CompanyRef.Area;
            uss.City = user.CompanyRef.City;

            uss.OfficeType = "整车库";
            // Falls back to SALE_ALL when the user has no range type or the text is not a
            // DataRangeTypes name.
            DataRangeTypes dataRangeType = DataRangeTypes.SALE_ALL;
            if (!string.IsNullOrEmpty(user.DataRangeType))
            {
                try
                {
                    dataRangeType = (DataRangeTypes)Enum.Parse(typeof(DataRangeTypes), user.DataRangeType);
                }
                catch
                {
                    dataRangeType = DataRangeTypes.SALE_ALL;
                }
            }
            uss.DataRangeType = dataRangeType;
            // Only the field that matches the range type comes from the user. The others stay
            // empty and are filled from the company's Area, DefaultWarehouse and SalesManager just
            // below.
            if (dataRangeType == DataRangeTypes.REGIONALISM)
                uss.Region = user.Region;
            if (dataRangeType == DataRangeTypes.SALE_BY_STORE)
                uss.OfficeCode = user.OfficeCode;
            if (dataRangeType == DataRangeTypes.SALE_BY_MANAGE)
                uss.Mananger = user.Mananger;

            if (string.IsNullOrEmpty(uss.Region)) uss.Region = user.CompanyRef.Area;
            if (string.IsNullOrEmpty(uss.OfficeCode)) uss.OfficeCode = user.CompanyRef.DefaultWarehouse;
            if (string.IsNullOrEmpty(uss.Mananger)) uss.Mananger = user.CompanyRef.SalesManager;


            //验证授权
            uss.Principal = GetUserPrincipan(username, new string[] { "Administrators" });

            uss.ServerTimeZone = TimeZone.CurrentTimeZone;
            uss.ServerTimeZoneEx = GetServerTimeZoneEx();
            uss.ServiceCompanyCode = user.ServiceCompanyCode;

            return uss;
        }

        /// <summary>
        /// Looks up the workstation by using the session's CustomerMACAddress as CpuId. Returns NEW
        /// when there is no session or no stored record. For a known workstation it records the
        /// current IP address, user and time. Only if that save succeeds does it report REJECT when
        /// disabled, WAITACTIE when inactive, or READY otherwise; a failed save leaves NEW.
        /// </summary>
        public WorkstationStatus VerifyWorkstation()
        {
            WorkstationStatus result = WorkstationStatus.NEW;
            if (G2UserSession.GetUserSession() != null)
            {
                SAWorkstation ssw = new SAWorkstation();
                ssw.CpuId = G2UserSession.GetUserSession().CustomerMACAddress;

                ssw.Retrieve();
                if (ssw.IsPersistent)
                {
                    ssw.IPAdress = G2UserSession.GetUserSession().NetworkAddress;
                    ssw.LastActionUser = G2UserSession.GetUserSession().UserCode;
                    ssw.LastActionTime = DateTime.Now;
                    if (ssw.Save())
                    {
                        if (ssw.IsDisabled)
                        {
                            result = WorkstationStatus.REJECT;
                        }
                        else
                        {
                            if (!ssw.Activie)
                                result = WorkstationStatus.WAITACTIE;
                            else
                                result = WorkstationStatus.READY;
                        }
                    }
                }
                else
                {
                    result = WorkstationStatus.NEW;
                }
            }
            return result;
        }

        /// <summary>
        /// Saves a new, inactive workstation record from the current session's client details and
        /// returns false when there is no session. CpuId and MACAdress both take
        /// CustomerMACAddress, which is the key VerifyWorkstation looks up by.
        /// </summary>
        public bool RegisterWorkstation()
        {
            G2UserSession uss = G2UserSession.GetUserSession();
            if (uss == null) return false;
            SAWorkstation ssw = new SAWorkstation()
            {
                CpuId = uss.CustomerMACAddress,
                MACAdress = uss.CustomerMACAddress,
                OSVersion = uss.CustomerOSVersion,
                IPAdress = uss.NetworkAddress,
                HostName = uss.HostName,
                Activie = false,
                LastActionUser = G2UserSession.GetUserSession().UserCode,
                LastActionTime = DateTime.Now
            };

            return ssw.Save();
        }

        /// <summary>
        /// Adds the current user at most once per user code and writes the list back to the call
        /// context. The logging-on procedure runs on every call, even when the user was already
        /// listed.
        /// </summary>
        public void OnlineRegiste()
        {
            if (G2UserSession.Current != null)
            {
                List<SampleUser> lst = (List<SampleUser>)CallContext.GetData(ONLINE_USER);
                if (lst == null) lst = Onliner;
                if (lst.Find(t => t.UserCode == G2UserSession.Current.UserCode) == null)
                {
                    SampleUser su = new SampleUser(G2UserSession.Current.UserCode, G2UserSession.Current.UserName, G2UserSession.Current.EmployeeId);
                    lst.Add(su);
                    CallContext.SetData(ONLINE_USER, lst);
                    Console.WriteLine(@"{0}({1})于{2}上线", su.UserName, su.UserCode, DateTime.Now);
                }
                LoggingOn();
            }
        }

        /// <summary>
        /// Sends the current user code and time to the logging-on procedure; it reads
        /// G2UserSession.Current, which its caller has already checked for null.
        /// </summary>
        private void LoggingOn()
        {
            object[] paramers = new object[]{
                    G2UserSession.Current.UserCode,
                    DateTime.Now
                };

            SqlProcedureBroker.DoExecuteNonQuery("TORLALIO", "SP_SYS_LOGGING_ON", paramers);
        }

        private void LoggingOff()
        {
            object[] paramers = new object[]{
                    G2UserSession.Current.UserCode,
                    DateTime.Now
                };

            SqlProcedureBroker.DoExecuteNonQuery("TORLALIO", "SP_SYS_LOGGING_OFF", paramers);
        }

        public DateTime GetServiceDatetime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Returns the list stored in the call context, or the instance Onliner list when none is
        /// set.
        /// </summary>
        public List<SampleUser> GetOnlineUser()
        {
            List<SampleUser> lst = (List<SampleUser>)CallContext.GetData(ONLINE_USER);
            if (lst == null) lst = Onliner;
            return lst;
        }

        /// <summary>
        /// Mirrors OnlineRegiste: it removes the user's entry when present and writes the list back
        /// only after a successful removal. The logging-off procedure runs whenever a session
        /// exists, even if the user was not listed.
        /// </summary>
        public void OfflineRegiste()
        {
            if (G2UserSession.Current != null)
            {
                List<SampleUser> lst = (List<SampleUser>)CallContext.GetData(ONLINE_USER);
                if (lst == null) lst = Onliner;
                SampleUser su = lst.Find(t => t.UserCode == G2UserSession.Current.UserCode);
                if (su != null)
                {
                    if (lst.Remove(su))
                    {
                        CallContext.SetData(ONLINE_USER, lst);
                        Console.WriteLine(@"{0}({1})于{2}下线", su.UserName, su.UserCode, DateTime.Now);
                    }
                }
                LoggingOff();
            }
        }

        /// <summary>
        /// Collects distinct company codes and office codes, in first-seen order, from the rows
        /// that OFFICE_CONTROL_SP returns for the user. A null or empty result returns the range
        /// exactly as newly constructed.
        /// </summary>
        public DataBizRange GetDataBizRange(string userCode)
        {
            DataBizRange range = new DataBizRange();
            DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", OFFICE_CONTROL_SP, new object[] { userCode });
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string companyCode = (string)row[COMPANY_FIELD];
                    string officeCode = (string)row[OFFICE_FIELD];
                    if (!range.CompanyList.Contains(companyCode)) range.CompanyList.Add(companyCode);
                    if (!range.OfficeList.Contains(officeCode)) range.OfficeList.Add(officeCode);
                }
            }
            return range;
        }

        public List<string> GetFunctionList(string userCode)
        {
            List<string> list = new List<string>();
            
            SAUser user = new SAUser(userCode);
            if (user.IsPersistent)
            {
                // Loads the user's function records before copying their FunctionId values; an
                // unknown user gives an empty list.
                user.UserFunctionList.RetrieveByParent();
                user.UserFunctionList.ForEach(t => { list.Add(t.FunctionId); });
            }
            return list;
        }
        
        /// <summary>
        /// 获得销售角色下的归属店
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public List<string> GetCompanyList(string userCode)
        {
            List<string> list = new List<string>();
            DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_USER_SALE_COMPANY", new object[] { userCode });
            // Requires a CompanyCode column. Rows where it is DBNull are skipped, and duplicates
            // are dropped while keeping first-seen order.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Columns.Contains("CompanyCode"))
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (row["CompanyCode"] != DBNull.Value)
                    {
                        string code = (string)row["CompanyCode"];
                        if (!list.Contains(code)) list.Add(code);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 获得服务角色下的服务店
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public List<string> GetServiceCompanyList(string userCode)
        {
            List<string> list = new List<string>();
            DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_USER_SERVICE_COMPANY", new object[] { userCode });
            // Same filtering as GetCompanyList, applied to the service-company procedure's rows.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Columns.Contains("CompanyCode"))
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (row["CompanyCode"] != DBNull.Value)
                    {
                        string code = (string)row["CompanyCode"];
                        if (!list.Contains(code)) list.Add(code);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// 获得仓库或者经销服务权限
        /// </summary>
        /// <param name="userCode"></param>
        /// <returns></returns>
        public List<string> GetWarehouseList(string userCode)
        {
            // Reuses GetDataBizRange and returns only its office list, dropping the company codes.
            DataBizRange range = GetDataBizRange(userCode);
            return range.OfficeList;
        }
        #endregion
    }
}
