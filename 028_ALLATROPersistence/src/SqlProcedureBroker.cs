using System;
using System.Data;
using G2.XDB;

namespace ALLATRO.Persistence
{
    /// <summary>Runs stored procedures (and the few raw SQL texts of the entities) on a named data source through the broker.</summary>
    public static class SqlProcedureBroker
    {
        /// <summary>The result sets of a stored procedure.</summary>
        public static DataSet ExecuteSPAsDataSet(string dataSourceName, string sqlProcedureName, params object[] parameter)
        {
            return PersistenceFactory.GetBroker().ExecuteSPAsDataSet(dataSourceName, sqlProcedureName, parameter);
        }

        /// <summary>The first value of a stored procedure's result, run in a transaction.</summary>
        public static object ExecuteScalar(string dataSourceName, string sqlProcedureName, params object[] parameter)
        {
            return PersistenceFactory.GetBroker().ExecuteScalar(dataSourceName, sqlProcedureName, parameter);
        }

        /// <summary>Runs a stored procedure in a transaction.</summary>
        public static void DoExecuteNonQuery(string dataSourceName, string sqlProcedureName, params object[] parameter)
        {
            PersistenceFactory.GetBroker().DoExecuteNonQuery(dataSourceName, sqlProcedureName, parameter);
        }

        /// <summary>The first value of a SQL text on the data source.</summary>
        public static object SqlExcuteScalar(string dataSourceName, string sqlText)
        {
            Database db = DatabaseFactory.CreateDatabase(dataSourceName);
            return db.ExecuteScalar(db.GetSqlStringCommandWrapper(sqlText));
        }

        /// <summary>Runs a SQL text on the data source.</summary>
        public static void SqlExcuteNonQuery(string dataSourceName, string sqlText)
        {
            Database db = DatabaseFactory.CreateDatabase(dataSourceName);
            db.ExecuteNonQuery(db.GetSqlStringCommandWrapper(sqlText));
        }
    }
}
