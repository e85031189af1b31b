/*
 * Tests configuration against a real database and the user's config folder. Company parameters are
 * inserted straight into SYSCompanyParam and read back through EnterpriseParamsManager. Per-user
 * options come from UserOptionsController, which is expected to key its file and defaults on the
 * user of G2UserSession.Current, so the test sets that session first and clears it in finally.
 */
using System;
using System.Data;
using ALLATRO.Configuration;
using ALLATRO.TaskbarNotifier;
using G2.Session;
using G2.XDB;
using Xunit;

namespace ALLATRO.Tests.Persistence
{
    /// <summary>027 ALLATRO.Configuration: company parameters from the database, per-user options in files.</summary>
    public class ConfigurationTests
    {
        [Fact]
        public void ACompanyParameterIsReadAndAnUnsetOneThrows()
        {
            // A fresh company code has no other rows, so the inserted parameter is the only one
            // set for it.
            string company = "P" + Guid.NewGuid().ToString("N").Substring(0, 20);
            Database db = DatabaseFactory.CreateDatabase("TORLALIO");
            DBCommandWrapper insert = db.GetSqlStringCommandWrapper(
                "INSERT INTO [SYSCompanyParam] ([CompanyCode],[ParamName],[ParamValue]) VALUES (@company, @name, @value)");
            AddParameter(insert.Command, "@company", company);
            AddParameter(insert.Command, "@name", EnterpriseParamsNames.TORLALIO_RP_ENABLE);
            AddParameter(insert.Command, "@value", "1");
            db.ExecuteNonQuery(insert);

            Assert.Equal("1", EnterpriseParamsManager.GetParamsValue(company, EnterpriseParamsNames.TORLALIO_RP_ENABLE));
            // A parameter with no row for the company throws ApplicationException instead of
            // returning a default.
            Assert.Throws<ApplicationException>(() => EnterpriseParamsManager.GetParamsValue(company, EnterpriseParamsNames.PT_COST_PRICE_MODE));
        }

        /// <summary>
        /// Adds a named parameter through the provider-neutral IDbCommand API, so it works with
        /// whatever command the database wrapper built.
        /// </summary>
        private static void AddParameter(IDbCommand command, string name, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
        }

        [Fact]
        public void UserOptionsAreKeptPerUserInTheConfigFolder()
        {
            string user = "U" + Guid.NewGuid().ToString("N").Substring(0, 8);
            G2UserSession.Current = new G2UserSession { UserCode = user };
            try
            {
                UserOptionsController<TaskbarNotifierOptions> controller = UserOptionsController<TaskbarNotifierOptions>.Instance;
                // For a user with no saved options, defaults are expected: the session's UserCode
                // and CanPlay true.
                TaskbarNotifierOptions options = controller.CurrentOptions;
                Assert.Equal(user, options.UserCode);
                Assert.True(options.CanPlay);

                options.CanPlay = false;
                controller.UpdateOptions(options);
                // The options file name ends with the options type's namespace and name, and
                // loading that file directly shows UpdateOptions wrote it.
                Assert.EndsWith("ALLATRO_TaskbarNotifier_TaskbarNotifierOptions.xml", controller.GetOptionsFileName(user));
                TaskbarNotifierOptions saved = ConfigManagement.Load<TaskbarNotifierOptions>(controller.GetOptionsFileName(user));
                Assert.False(saved.CanPlay);
                Assert.Equal(user, saved.UserCode);
            }
            finally
            {
                // Resetting the static session keeps this user from carrying over into other
                // tests.
                G2UserSession.Current = null;
            }
        }
    }
}
