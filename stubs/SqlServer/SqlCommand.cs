// Stand-in for Microsoft SQL Server (System.Data.SqlClient's command), see SqlConnection.cs. A command's T-SQL batch is
// carried out on MariaDB statement by statement (TSqlBatch.cs); results come back as one reader over all result sets.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace SqlServer
{
    public sealed class SqlCommand : DbCommand
    {
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();
        public SqlCommand() { }
        public SqlCommand(string text, SqlConnection connection) { CommandText = text; Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlConnection Connection { get; set; }
        public new SqlParameterCollection Parameters { get { return parameters; } }
        public new SqlTransaction Transaction { get; set; }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SqlConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (SqlTransaction)value; } }
        /// <summary>
        /// Cancel and Prepare do nothing here; in SqlClient, Cancel tries to stop a running command
        /// and Prepare makes a prepared statement on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlParameter(); }

        private TSqlBatch Run(bool withResults)
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection.");
            TSqlBatch batch = new TSqlBatch(this, withResults);
            batch.Run();
            return batch;
        }

        public override int ExecuteNonQuery() { return Run(false).RowsAffected; }

        public override object ExecuteScalar()
        {
            List<DataTable> results = Run(true).Results;
            if (results.Count == 0 || results[0].Rows.Count == 0 || results[0].Columns.Count == 0) return null;
            return results[0].Rows[0][0];
        }

        /// <summary>
        /// The behavior argument is ignored, so CommandBehavior.CloseConnection does not close the
        /// connection when the reader closes, unlike SqlClient.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            List<DataTable> results = Run(true).Results;
            if (results.Count == 0) results.Add(new DataTable());
            return new DataTableReader(results.ToArray());
        }
    }
}
