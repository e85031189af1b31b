using System.Configuration;
using G2.Factory;
using G2.Session;

namespace G2.SessionManagement
{
    /// <summary>
    /// Signs a user in through the session service (G2.Session.IG2SessionService) and makes the
    /// session current, as the start does. Without a user and password the settings' UserCode and
    /// Password (appSettings) are used.
    /// </summary>
    public static class SessionManagner
    {
        public static bool AuthorizeUserSession(string userCode, string password, ref string outinfo)
        {
            userCode = userCode ?? ConfigurationManager.AppSettings["UserCode"];
            password = password ?? ConfigurationManager.AppSettings["Password"] ?? "";
            if (string.IsNullOrEmpty(userCode))
                return false;
            IG2SessionService service = ClassFactroy.Create<IG2SessionService>();
            if (!service.AuthorizeUserSession(userCode, password, ref outinfo))
                return false;
            G2UserSession.Current = service.CreateUserSession(userCode, password);
            return true;
        }
    }
}
