using System;
using System.Data;
using G2.DataAccess;

namespace G2.XDB
{
    /// <summary>
    /// Runs stored procedures on one data source. Inside a transaction context the commands use the context's
    /// connection and transaction for this source; outside one each call opens and closes its own connection.
    /// </summary>
    public class Database
    {
        private readonly DbSource source;

        public Database(DbSource source)
        {
            this.source = source;
        }

        public DbSource DataSource
        {
            get { return source; }
        }

        /// <summary>A stored procedure call with its argument values in the procedure's parameter order.</summary>
        public DBCommandWrapper GetStoredProcCommandWrapper(string storedProcedureName, params object[] parameterValues)
        {
            IDbCommand command = source.CreateConnection().CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = storedProcedureName;
            for (int i = 0; parameterValues != null && i < parameterValues.Length; i++)
            {
                IDbDataParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = parameterValues[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return new DBCommandWrapper(command);
        }

        /// <summary>A command of SQL text.</summary>
        public DBCommandWrapper GetSqlStringCommandWrapper(string sqlText)
        {
            IDbCommand command = source.CreateConnection().CreateCommand();
            command.CommandText = sqlText;
            return new DBCommandWrapper(command);
        }

        public IDbTransaction GetTransaction()
        {
            DataSession session = DataSessionFactory.GetDataSession(source);
            return session == null ? null : session.Transaction;
        }

        public DataSet ExecuteDataSet(DBCommandWrapper command)
        {
            DataSet dataSet = new DataSet();
            Run(command, GetTransaction(), cmd =>
            {
                IDbDataAdapter adapter = source.CreateDataAdapter();
                adapter.SelectCommand = cmd;
                return adapter.Fill(dataSet);
            });
            return dataSet;
        }

        /// <summary>The result sets of a stored procedure called with its argument values.</summary>
        public DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues)
        {
            return ExecuteDataSet(GetStoredProcCommandWrapper(storedProcedureName, parameterValues));
        }

        /// <summary>Runs a stored procedure called with its argument values.</summary>
        public int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
        {
            return ExecuteNonQuery(GetStoredProcCommandWrapper(storedProcedureName, parameterValues));
        }

        /// <summary>
        /// A reader over the command's result sets; outside a transaction context the connection closes
        /// with the reader.
        /// </summary>
        public IDataReader ExecuteReader(DBCommandWrapper command)
        {
            IDbCommand cmd = command.Command;
            IDbTransaction transaction = GetTransaction();
            if (transaction != null)
            {
                cmd.Connection = transaction.Connection;
                cmd.Transaction = transaction;
                return cmd.ExecuteReader();
            }
            IDbConnection connection = source.CreateConnection();
            connection.Open();
            cmd.Connection = connection;
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public int ExecuteNonQuery(DBCommandWrapper command, IDbTransaction transaction)
        {
            return (int)Run(command, transaction, cmd => cmd.ExecuteNonQuery());
        }

        public int ExecuteNonQuery(DBCommandWrapper command)
        {
            return ExecuteNonQuery(command, GetTransaction());
        }

        public object ExecuteScalar(DBCommandWrapper command)
        {
            return ExecuteScalar(command, GetTransaction());
        }

        public object ExecuteScalar(DBCommandWrapper command, IDbTransaction transaction)
        {
            return Run(command, transaction, cmd => cmd.ExecuteScalar());
        }

        private object Run(DBCommandWrapper wrapper, IDbTransaction transaction, Func<IDbCommand, object> action)
        {
            IDbCommand command = wrapper.Command;
            if (transaction != null)
            {
                command.Connection = transaction.Connection;
                command.Transaction = transaction;
                return action(command);
            }
            using (IDbConnection connection = source.CreateConnection())
            {
                connection.Open();
                command.Connection = connection;
                return action(command);
            }
        }
    }

    public static class DatabaseFactory
    {
        public static Database CreateDatabase(string dataSourceName)
        {
            return new Database(DataSourceFactory.GetDataSource(dataSourceName));
        }
    }

    /// <summary>A prepared command of a Database (a stored procedure call with its parameters).</summary>
    public class DBCommandWrapper
    {
        public DBCommandWrapper(IDbCommand command)
        {
            Command = command;
        }

        public IDbCommand Command { get; private set; }
    }
}
