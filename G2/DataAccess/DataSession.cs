using System.Data;
using G2.Transactions;
using G2.XDB;

namespace G2.DataAccess
{
    /// <summary>
    /// The connection and transaction that the commands of one transaction context share on one data source.
    /// The context commits or rolls it back and closes the connection when it ends.
    /// </summary>
    public class DataSession
    {
        private readonly DbSource source;
        private IDbConnection connection;
        private IDbTransaction transaction;

        internal DataSession(DbSource source)
        {
            this.source = source;
        }

        public IDbConnection Connection
        {
            get { return connection; }
        }

        public IDbTransaction Transaction
        {
            get { return transaction; }
        }

        /// <summary>A command starts using the session: the connection is opened and the transaction begun on first use.</summary>
        public void Enter()
        {
            if (connection != null)
                return;
            connection = source.CreateConnection();
            connection.Open();
            transaction = connection.BeginTransaction();
        }

        /// <summary>A command is done with the session; the connection stays open until the context ends.</summary>
        public void Exit()
        {
        }

        internal void Complete(bool commit)
        {
            if (connection == null)
                return;
            try
            {
                if (commit)
                    transaction.Commit();
                else
                    transaction.Rollback();
            }
            finally
            {
                connection.Close();
                connection = null;
            }
        }
    }

    public static class DataSessionFactory
    {
        /// <summary>The session of the current transaction context for this source, or null outside a context.</summary>
        public static DataSession GetDataSession(DbSource source)
        {
            TransactionContext context = TransactionContext.Current;
            if (context == null)
                return null;
            DataSession session;
            if (!context.Sessions.TryGetValue(source.Name, out session))
            {
                session = new DataSession(source);
                context.Sessions.Add(source.Name, session);
            }
            session.Enter();
            return session;
        }
    }
}
