using System;
using System.Configuration;
using System.Windows.Forms;
using ALLATRO.UI.MDI;
using G2.Factory;
using G2.Session;

namespace ALLATRO.Torlalio
{
    /// <summary>
    /// The start: signs the user in through the session service (user and password from the
    /// command line, else from appSettings "UserCode"/"Password"), shows the service's message and
    /// ends when sign-in fails, else sets the session and the user's data range (functions,
    /// companies), registers the user online and opens the main window.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string user = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["UserCode"];
            string password = args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["Password"];

            IG2SessionService service = ClassFactroy.Create<IG2SessionService>();
            string outinfo = null;
            if (!service.AuthorizeUserSession(user, password ?? "", ref outinfo))
            {
                Console.Error.WriteLine(outinfo);
                MessageBox.Show(outinfo, "ALLATRO Torlalio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            if (!string.IsNullOrEmpty(outinfo))
            {
                Console.WriteLine(outinfo);
                MessageBox.Show(outinfo, "ALLATRO Torlalio", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            G2UserSession session = service.CreateUserSession(user, password);
            G2UserSession.Current = session;
            DataSecurity.FunctionList = service.GetFunctionList(user);
            DataSecurity.CompanyList = service.GetCompanyList(user);
            DataSecurity.ServiceCompanyList = service.GetServiceCompanyList(user);
            service.OnlineRegiste();

            // An exception that a screen's handler does not catch is shown, and the program goes on (as WinForms on .NET does).
            Application.ThreadException += (s, e) =>
            {
                Console.Error.WriteLine(e.Exception);
                MessageBox.Show(e.Exception.Message, "ALLATRO Torlalio", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            Application.Run(new MDIForm());
            service.OfflineRegiste();
            return 0;
        }
    }
}
