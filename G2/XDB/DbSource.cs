using System;
using System.Data;
using System.Data.Common;

namespace G2.XDB
{
    /// <summary>
    /// A data source of the settings: its name, the SQL Server version it stands for, and the ADO.NET provider
    /// (a DbProviderFactory type with a static Instance) and connection string it is reached by.
    /// </summary>
    [Serializable]
    public class DbSource
    {
        public DbSource(string name, string version, string provider, string connectionString)
        {
            Name = name;
            Version = version;
            Provider = provider;
            ConnectionString = connectionString;
        }

        public string Name { get; private set; }
        public string Version { get; private set; }
        public string Provider { get; private set; }
        public string ConnectionString { get; private set; }

        private DbProviderFactory Factory
        {
            get { return (DbProviderFactory)Type.GetType(Provider, true).GetField("Instance").GetValue(null); }
        }

        public IDbConnection CreateConnection()
        {
            IDbConnection connection = Factory.CreateConnection();
            connection.ConnectionString = ConnectionString;
            return connection;
        }

        public IDbDataAdapter CreateDataAdapter()
        {
            return Factory.CreateDataAdapter();
        }
    }
}
