// Stand-in for Microsoft SQL Server (System.Data.SqlClient's connection, transaction and provider factory):
// the data sources are configured with this provider, which reaches MariaDB on 127.0.0.1 through MySqlConnector.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServer
{
    public sealed class SqlServerFactory : DbProviderFactory
    {
        public static readonly SqlServerFactory Instance = new SqlServerFactory();
        public override DbConnection CreateConnection() { return new SqlConnection(); }
        public override DbCommand CreateCommand() { return new SqlCommand(); }
        public override DbParameter CreateParameter() { return new SqlParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqlDataAdapter(); }
    }

    public sealed class SqlConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();
        // the #temp tables made on this connection, as SQL Server's tempdb would hold them
        internal readonly HashSet<string> TempTables = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
        private string connectionString;

        public SqlConnection() { }
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                // user variables carry the T-SQL batch variables and output parameters
                MySqlConnectionStringBuilder b = new MySqlConnectionStringBuilder(value ?? "");
                b.AllowUserVariables = true;
                b.IgnoreCommandTransaction = true;
                Inner.ConnectionString = b.ConnectionString;
            }
        }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        protected override DbProviderFactory DbProviderFactory { get { return SqlServerFactory.Instance; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Close() { TempTables.Clear(); Inner.Close(); }
        public override void Open()
        {
            Inner.Open();
            TempTables.Clear();
            using (MySqlCommand c = new MySqlCommand("SET SESSION sql_mode='MSSQL,STRICT_TRANS_TABLES'", Inner))
                c.ExecuteNonQuery();
        }
        /// <summary>
        /// With Unspecified, the isolation level is left to MariaDB's session default; SqlClient's
        /// BeginTransaction() starts a ReadCommitted transaction.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlTransaction(this, isolationLevel == IsolationLevel.Unspecified ? Inner.BeginTransaction() : Inner.BeginTransaction(isolationLevel));
        }
        protected override DbCommand CreateDbCommand() { return new SqlCommand { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class SqlTransaction : DbTransaction
    {
        private readonly SqlConnection connection;
        internal readonly MySqlTransaction Inner;
        internal SqlTransaction(SqlConnection connection, MySqlTransaction inner) { this.connection = connection; Inner = inner; }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>
    /// This stub has only two constructors, while SqlClient's SqlDataAdapter can also be built from
    /// a query text with a connection or a connection string.
    /// </summary>
    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
    }
}
