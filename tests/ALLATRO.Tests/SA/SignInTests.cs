/*
 * Signs in through G2SessionService and builds the main window's menu against the real database,
 * with users and companies saved through the entities and role and function rows written as raw
 * SQL. NewCompany and NewUser record every entity they save in created. Dispose deletes them in
 * reverse order, so users go before the company they belong to. The menu test writes its own
 * function, role and grant rows and removes them in a finally block, because those rows are not in
 * created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ALLATRO.UI.MDI;
using G2.Protection;
using G2.Session;
using G2.XDB;
using SA.Entity;
using SA.Service;
using Xunit;

namespace ALLATRO.Tests.SA
{
    /// <summary>
    /// Sign-in through 050's G2SessionService and the menu of the main window, as the start joins them
    /// (SA entities -> broker -> MariaDB from scripts/db.sh, with db/sa-seed.sql's roles and view).
    /// </summary>
    public class SignInTests : IDisposable
    {
        /// <summary>
        /// The one clear-text password every test user shares. NewUser stores it encrypted with
        /// DataProtection.EncryptX, and the sign-in calls pass it in clear text.
        /// </summary>
        private const string Password = "secret-1";

        /// <summary>
        /// The prefix plus 12 hex digits of a new Guid gives unique user, company, role and
        /// function codes, so repeated runs do not collide in the shared database.
        /// </summary>
        private static string NewCode(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>
        /// Entities in the order they were saved. Dispose walks the list backwards so that
        /// dependents are deleted first.
        /// </summary>
        private readonly System.Collections.Generic.List<ALLATRO.Persistence.PersistenceEntity> created = new System.Collections.Generic.List<ALLATRO.Persistence.PersistenceEntity>();

        public void Dispose()
        {
            for (int i = created.Count - 1; i >= 0; i--) created[i].Delete();
        }

        /// <summary>
        /// The two dates set the account and password expiry. Tests use dates in the past or near
        /// future to reach each sign-in message.
        /// </summary>
        private SAUser NewUser(string companyCode, DateTime accountExpired, DateTime passwordExpired)
        {
            SAUser user = new SAUser();
            user.UserCode = NewCode("U");
            user.Name = "Tester";
            user.UserPassword = DataProtection.EncryptX(Password);
            user.CompanyCode = companyCode;
            user.AccountExpiredDate = accountExpired;
            user.PasswordExpiredDate = passwordExpired;
            Assert.True(user.Save());
            created.Add(user);
            return user;
        }

        private OGCompany NewCompany()
        {
            OGCompany company = new OGCompany();
            company.CompanyCode = NewCode("C");
            company.CompanyName = "Company " + company.CompanyCode;
            company.Area = "NC";
            company.Province = "P1";
            // The sign-in test expects this default warehouse to come back as the session's office
            // code.
            company.DefaultWarehouse = "W1";
            Assert.True(company.Save());
            created.Add(company);
            return company;
        }

        private static void Execute(string sql, params object[] values)
        {
            Database db = DatabaseFactory.CreateDatabase("TORLALIO");
            DBCommandWrapper command = db.GetSqlStringCommandWrapper(sql);
            for (int i = 0; i < values.Length; i++)
            {
                IDbDataParameter parameter = command.Command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i];
                command.Command.Parameters.Add(parameter);
            }
            db.ExecuteNonQuery(command);
        }

        [Fact]
        public void RightPasswordGivesASessionWithTheUsersCompanyAndOffice()
        {
            OGCompany company = NewCompany();
            SAUser user = NewUser(company.CompanyCode, DateTime.Today.AddYears(1), DateTime.Today.AddYears(1));
            G2SessionService service = new G2SessionService();

            string outinfo = null;
            // AuthorizeUserSession reports problems through the ref string. A good sign-in with no
            // warning leaves it null.
            Assert.True(service.AuthorizeUserSession(user.UserCode, Password, ref outinfo));
            Assert.Null(outinfo);
            G2UserSession session = service.CreateUserSession(user.UserCode, Password);
            Assert.Equal(company.CompanyCode, session.CompanyCode);
            Assert.Equal(company.CompanyName, session.CompanyName);
            Assert.Equal("W1", session.OfficeCode);
            // A new user with no other setup is expected to get the SALE_ALL data range.
            Assert.Equal(DataRangeTypes.SALE_ALL, session.DataRangeType);
        }

        [Fact]
        public void WrongPasswordExpiredAccountAndExpiredPasswordEachGiveTheirMessage()
        {
            OGCompany company = NewCompany();
            G2SessionService service = new G2SessionService();
            string outinfo = null;

            SAUser valid = NewUser(company.CompanyCode, DateTime.Today.AddYears(1), DateTime.Today.AddYears(1));
            Assert.False(service.AuthorizeUserSession(valid.UserCode, "wrong", ref outinfo));
            Assert.StartsWith("[SYS-001]", outinfo);
            // A wrong password also makes CreateUserSession return null instead of a session.
            Assert.Null(service.CreateUserSession(valid.UserCode, "wrong"));

            SAUser accountExpired = NewUser(company.CompanyCode, DateTime.Today.AddDays(-1), DateTime.Today.AddYears(1));
            // outinfo is reset before each call, so every StartsWith check sees only that call's
            // message.
            outinfo = null;
            Assert.False(service.AuthorizeUserSession(accountExpired.UserCode, Password, ref outinfo));
            Assert.StartsWith("[SYS-002]", outinfo);

            SAUser passwordExpired = NewUser(company.CompanyCode, DateTime.Today.AddYears(1), DateTime.Today.AddDays(-1));
            outinfo = null;
            Assert.False(service.AuthorizeUserSession(passwordExpired.UserCode, Password, ref outinfo));
            Assert.StartsWith("[SYS-003]", outinfo);

            // An account that expires in three days still signs in, but outinfo carries the
            // SYS-004 warning code.
            SAUser expiringSoon = NewUser(company.CompanyCode, DateTime.Today.AddDays(3), DateTime.Today.AddYears(1));
            outinfo = null;
            Assert.True(service.AuthorizeUserSession(expiringSoon.UserCode, Password, ref outinfo));
            Assert.StartsWith("[SYS-004]", outinfo);
        }

        [Fact]
        public void TheMenuHoldsExactlyTheFunctionsGrantedToTheUser()
        {
            OGCompany company = NewCompany();
            SAUser user = NewUser(company.CompanyCode, DateTime.Today.AddYears(1), DateTime.Today.AddYears(1));
            string role = NewCode("R"), root = NewCode("F"), screen = NewCode("F"), other = NewCode("F");
            // Inserts a root with no parent and no type, plus two children whose type is Form's
            // assembly-qualified name. Only the root and the "Screen" child are granted later, so
            // "Other" checks that ungranted functions are left out.
            Execute("INSERT INTO [SAFunction] ([FunctionId], [ParentFunctionId], [FunctionName], [FunctionType]) VALUES (@p0, NULL, @p1, NULL), (@p2, @p0, @p3, @p4), (@p5, @p0, @p6, @p4)",
                root, "Root", screen, "Screen", typeof(Form).AssemblyQualifiedName, other, "Other");
            Execute("INSERT INTO [SARole] ([RoleCode], [RoleName]) VALUES (@p0, @p1)", role, "Role");
            Execute("INSERT INTO [SAUserRole] ([UserCode], [RoleCode]) VALUES (@p0, @p1)", user.UserCode, role);
            Execute("INSERT INTO [SARoleFunction] ([RoleCode], [FunctionId]) VALUES (@p0, @p1), (@p0, @p2)", role, root, screen);
            try
            {
                AssertMenu(user.UserCode, root, screen);
            }
            finally
            {
                // Rows go in child-to-parent order: grants, user links, the role, then the
                // functions.
                Execute("DELETE FROM [SARoleFunction] WHERE [RoleCode] = @p0", role);
                Execute("DELETE FROM [SAUserRole] WHERE [RoleCode] = @p0", role);
                Execute("DELETE FROM [SARole] WHERE [RoleCode] = @p0", role);
                Execute("DELETE FROM [SAFunction] WHERE [FunctionId] IN (@p0, @p1, @p2)", root, screen, other);
            }
        }

        private static void AssertMenu(string userCode, string root, string screen)
        {
            List<string> granted = new G2SessionService().GetFunctionList(userCode);
            // Both lists are sorted so that the comparison ignores the order in which
            // GetFunctionList returns the codes.
            granted.Sort();
            List<string> expected = new List<string> { root, screen };
            expected.Sort();
            Assert.Equal(expected, granted);

            using (MDIForm main = new MDIForm())
            {
                main.LoadFunctions(userCode);
                // The granted root should be the only top-level item, and its one drop-down entry
                // should be the granted child. The ungranted "Other" child should not appear.
                Assert.Equal(1, main.MainMenu.Items.Count);
                ToolStripMenuItem top = (ToolStripMenuItem)main.MainMenu.Items[0];
                Assert.Equal(root, top.Name);
                Assert.Equal(1, top.DropDownItems.Count);
                Assert.Equal(screen, top.DropDownItems[0].Name);

                // Clicking the entry should create an instance of the function's stored type and
                // open it as an MDI child, titled with the function name.
                top.DropDownItems[0].PerformClick();
                Assert.Single(main.MdiChildren);
                Assert.Equal("Screen", main.MdiChildren[0].Text);
            }
        }
    }
}
