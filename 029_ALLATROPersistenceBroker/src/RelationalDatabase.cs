/*
 * Defines an abstract relational database bound to one data source. Vendor subclasses supply the
 * quote marks, parameter naming, paging, identity inserts, error mapping and the all-tables SQL.
 * Query values never go into SQL text directly: SelectionCriteria.AsSqlClause calls
 * AddCriteriaValue, which stores each value under a new parameter name and returns that name for
 * the text. When a command runs, Execute first calls BindCriteriaValues, which finds those names
 * in the text, adds them as parameters and drops them from the pending store. Execute then runs
 * the command on the current DataSession's connection and transaction if one exists, or otherwise
 * on its own connection, which it opens and closes itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using ALLATRO.Persistence;
using G2.DataAccess;
using G2.XDB;

namespace ALLATRO.PersistenceBroker
{
    /// <summary>
    /// Returned by the vendor's SqlValueType for a DbType.
    /// </summary>
    public enum SqlValueTypes { INT32, STRING, NONE }

    /// <summary>
    /// Returned by the vendor's ErrorHandler, together with a message, when it classifies an
    /// exception.
    /// </summary>
    public enum ErrorTypes { DATA_EXIST, DATA_CHANGE, NULL_CONSTRAINT, CONNECTION, IDENTITY_INSERT, REFERENCE_CONSTRAINT, UNKOWNTYPE_ERROR, NONE }

    /// <summary>
    /// A relational database of one vendor on one data source: writes the vendor's names and runs the broker's
    /// commands, inside the current transaction context's session when there is one.
    /// </summary>
    [Serializable]
    public abstract class RelationalDatabase
    {
        /// <summary>
        /// Prefix of every criteria parameter name. BindCriteriaValues searches for GetSqlParamter
        /// of this prefix followed by digits.
        /// </summary>
        private const string CRITERIA = "QL";
        /// <summary>
        /// Static, so the numbers are shared by every database in the process, and names from
        /// different databases or vendors do not collide.
        /// </summary>
        private static int criteriaNumber;
        private readonly string dataSourceName;
        // values that criteria wrote into SQL text as parameters, until a command of that text runs;
        // shared by the copies (GetCopy) of one database
        private readonly Dictionary<string, object> criteriaValues = new Dictionary<string, object>();

        /// <summary>
        /// This constructor leaves dataSourceName null, and DbSource passes that null to the
        /// factory.
        /// </summary>
        protected RelationalDatabase()
        {
        }

        protected RelationalDatabase(string dataSourceName)
        {
            this.dataSourceName = dataSourceName;
        }

        public string Vendor { get; set; }

        public DbSource DbSource
        {
            // The data source is looked up again on every access rather than cached, and Execute
            // reads it up to three times per run.
            get { return DataSourceFactory.GetDataSource(dataSourceName); }
        }

        #region vendor
        public abstract VendorMarks Marks { get; }
        public abstract string PK_REF_NO_NAME { get; }
        public abstract string SET_NOCOUNT_ON { get; }
        public abstract string IsNullStr { get; }
        public abstract DataTable AsDataTable(IDbCommand cmd, int top);
        public abstract DataTable AsDataTable(IDbCommand cmd, int PageSize, int CurrentPage, ref int RecordCount, ref int PageCount, ref int useingTime);
        public abstract int InsertRecord(IDbCommand cmd, out object identity);
        public abstract RelationalDatabase GetCopy();
        public abstract string GetStringParameter(string name);
        /// <summary>
        /// The text returned for CRITERIA must be what the returned text for "QL" plus digits
        /// begins with, since BindCriteriaValues builds its search pattern from
        /// GetSqlParamter(CRITERIA).
        /// </summary>
        public abstract string GetSqlParamter(string name);
        public abstract SqlValueTypes SqlValueType(DbType type);
        public abstract ErrorTypes ErrorHandler(Exception e, out string message);
        public abstract string BuildSQL4All(PersistenceBroker broker, Type entityType, List<string> includetablelist, ref List<string> tableNameList);
        public abstract string BuildSQL4All(PersistenceBroker broker, Type entityType, QLCondition[] conditions, List<string> includetablelist, ref List<string> tableNameList);
        public abstract string BuildDataTimestampCheckSqlString(List<ColumnAttribute> pkColumns, ColumnAttribute timestampColumn);
        public abstract string GetInentity(string paramName);
        public abstract string ReplaceQuotationMark(string sqlValue);
        #endregion

        #region names
        /// <summary>
        /// These keywords are fixed and not virtual, so every vendor gets the same text.
        /// </summary>
        public string GetStringFrom() { return "FROM"; }
        public string GetStringWhere() { return "WHERE"; }
        public string GetStringAnd() { return "AND"; }

        public string GetQualifiedName(ColumnAttribute column)
        {
            // With marks of "[" and "]", a column named AccessKey gives "[AccessKey]".
            return Marks.OpenMark + column.ColumnName + Marks.CloseMark;
        }

        public string GetFullyQualifiedName(ColumnAttribute column)
        {
            // The table name is prefixed as it stands, without marks, for example
            // BrokerVisitLog.[AccessKey].
            return column.TableName + "." + GetQualifiedName(column);
        }

        public string GetFullyAndAsName(ColumnAttribute column)
        {
            // The alias is the attribute name, so the result column is named after the property
            // even when the column name differs.
            return GetFullyQualifiedName(column) + " AS " + Marks.OpenMark + column.AttributeName + Marks.CloseMark;
        }

        public string GetXmlArrayElementName(string member, PersistenceInfo info)
        {
            return info.GetXmlArrayElementName(member);
        }

        public string GetXmlArrayItemElementName(string member, PersistenceInfo info)
        {
            return info.GetXmlArrayItemElementName(member);
        }

        /// <summary>Marks the rows of a table as read from the database.</summary>
        public void AddStateColumn(DataTable table)
        {
            // DefaultValue is set after the column is added, so it applies only to rows added
            // later. The loop sets rows that already exist, and it overwrites any false values
            // already present.
            if (!table.Columns.Contains("IsPersistent"))
                table.Columns.Add("IsPersistent", typeof(bool)).DefaultValue = true;
            foreach (DataRow row in table.Rows)
                row["IsPersistent"] = true;
        }

        /// <summary>A criteria value as a parameter of the SQL text; bound when a command of that text runs.</summary>
        internal string AddCriteriaValue(object value)
        {
            // Interlocked gives each call a distinct number, so the third call process-wide yields
            // "QL3". The stored key and the returned text are both GetSqlParamter("QL3").
            string name = CRITERIA + System.Threading.Interlocked.Increment(ref criteriaNumber);
            // The lock is needed because copies from GetCopy and concurrent callers share this
            // dictionary.
            lock (criteriaValues)
                criteriaValues[GetSqlParamter(name)] = value;
            return GetSqlParamter(name);
        }

        private void BindCriteriaValues(IDbCommand cmd)
        {
            // A command with no text has nothing to bind.
            if (cmd.CommandText == null)
                return;
            lock (criteriaValues)
            {
                // The \d+ is greedy, so "QL12" matches as a whole and never as "QL1" followed by a
                // stray "2".
                foreach (Match m in Regex.Matches(cmd.CommandText, Regex.Escape(GetSqlParamter(CRITERIA)) + @"\d+"))
                {
                    object value;
                    // A name is skipped if it is not pending, for example because it was bound and
                    // removed earlier or belongs to another store, or if the command already has a
                    // parameter of that name. A name that appears twice in the text is therefore
                    // bound once.
                    if (!criteriaValues.TryGetValue(m.Value, out value) || cmd.Parameters.Contains(m.Value))
                        continue;
                    IDbDataParameter parameter = cmd.CreateParameter();
                    parameter.ParameterName = m.Value;
                    // A null value is bound as DBNull.Value, because providers do not accept null
                    // as a parameter value.
                    parameter.Value = value ?? DBNull.Value;
                    cmd.Parameters.Add(parameter);
                    // Once bound, a value is removed, so the store holds only values whose SQL has
                    // not yet run, and each value goes to the first command that runs with its
                    // name.
                    criteriaValues.Remove(m.Value);
                }
            }
        }
        #endregion

        #region commands
        public IDbCommand GetCommand()
        {
            IDbCommand cmd = DbSource.CreateConnection().CreateCommand();
            // The connection is cleared so that Execute alone decides whether the command uses the
            // session's connection or one of its own.
            cmd.Connection = null;
            return cmd;
        }

        private T Execute<T>(IDbCommand cmd, Func<IDbCommand, T> action)
        {
            // Binding happens before the connection is chosen, so both paths below run with the
            // criteria parameters in place.
            BindCriteriaValues(cmd);
            DataSession session = DataSessionFactory.GetDataSession(DbSource);
            if (session != null)
            {
                // The session owns this connection, so it is neither opened nor closed here.
                // session.Exit runs in the finally, even if the action throws.
                cmd.Connection = session.Connection;
                cmd.Transaction = session.Transaction;
                try { return action(cmd); }
                finally { session.Exit(); }
            }
            // Without a session, a connection the caller already set is reused, and a new one is
            // created only if none is set.
            if (cmd.Connection == null)
                cmd.Connection = DbSource.CreateConnection();
            // Only a connection this method opened is closed afterward. A connection that was
            // already open stays open for the caller.
            bool open = cmd.Connection.State != ConnectionState.Open;
            if (open)
                cmd.Connection.Open();
            try { return action(cmd); }
            finally { if (open) cmd.Connection.Close(); }
        }

        public DataSet AsDataSet(IDbCommand cmd)
        {
            DataSet dataSet = new DataSet();
            Execute(cmd, c =>
            {
                IDbDataAdapter adapter = DbSource.CreateDataAdapter();
                adapter.SelectCommand = c;
                // Fill returns a row count that Execute passes back and AsDataSet ignores. Each
                // result set becomes the next table of dataSet.
                return adapter.Fill(dataSet);
            });
            return dataSet;
        }

        public DataTable AsDataTable(IDbCommand cmd)
        {
            DataSet dataSet = AsDataSet(cmd);
            // Returns null when the command returned no result set at all.
            return dataSet.Tables.Count == 0 ? null : dataSet.Tables[0];
        }

        public DataRow AsDataRow(IDbCommand cmd)
        {
            DataTable table = AsDataTable(cmd);
            // Only the first row is returned, or null when there is no table or the table has no
            // rows.
            return table == null || table.Rows.Count == 0 ? null : table.Rows[0];
        }

        public int DoCommand(IDbCommand cmd)
        {
            return Execute(cmd, c => c.ExecuteNonQuery());
        }

        /// <summary>Runs the command and hands back its output parameters (identity, timestamp) by attribute name.</summary>
        public int DoCommand(IDbCommand cmd, ref Dictionary<string, object> outparams)
        {
            int rows = DoCommand(cmd);
            // The prefix length is that of the vendor's empty parameter name: if
            // GetStringParameter("") were "@", then "@RowId" would be stored as "RowId".
            int prefix = GetStringParameter("").Length;
            foreach (IDataParameter parameter in cmd.Parameters)
            {
                // Output, InputOutput and ReturnValue parameters are all copied, with DBNull
                // turned into null. outparams must be non-null whenever any such parameter exists.
                if (parameter.Direction != ParameterDirection.Input)
                    outparams[parameter.ParameterName.Substring(prefix)] = parameter.Value == DBNull.Value ? null : parameter.Value;
            }
            return rows;
        }

        public DataSet LoadDataSet4All(PersistenceBroker broker, Type entityType, QLCondition[] conditions, List<string> includetablelist)
        {
            List<string> tableNameList = new List<string>();
            IDbCommand cmd = GetCommand();
            // BuildSQL4All fills tableNameList, and NameTables then uses it to name the tables
            // that follow the first.
            cmd.CommandText = BuildSQL4All(broker, entityType, conditions, includetablelist, ref tableNameList);
            return NameTables(AsDataSet(cmd), entityType, tableNameList);
        }

        public DataSet LoadDataSet4All(PersistenceBroker broker, PersistenceEntity entity, List<string> includetablelist)
        {
            List<string> tableNameList = new List<string>();
            IDbCommand cmd = GetCommand();
            cmd.CommandText = BuildSQL4All(broker, entity.InstanceType, includetablelist, ref tableNameList);
            // the script selects the entity and its children by the entity's key
            broker.GetSelectCommander(entity.InstanceType).BuildCommanderParameter(cmd, entity.PersistenceInfo.PKColumnOrders, entity);
            return NameTables(AsDataSet(cmd), entity.InstanceType, tableNameList);
        }

        private static DataSet NameTables(DataSet dataSet, Type entityType, List<string> tableNameList)
        {
            // For BrokerVisitLog this gives a DataSet named "BrokerVisitLogs" whose first table is
            // named "BrokerVisitLog".
            dataSet.DataSetName = entityType.Name + "s";
            if (dataSet.Tables.Count > 0)
                dataSet.Tables[0].TableName = entityType.Name;
            // Index 0 of tableNameList is not used. Tables beyond the list's length keep the names
            // Fill gave them.
            for (int i = 1; i < dataSet.Tables.Count && i < tableNameList.Count; i++)
                dataSet.Tables[i].TableName = tableNameList[i];
            return dataSet;
        }
        #endregion
    }

    /// <summary>One comparison of a query (column, operator, value); its value goes into the SQL as a parameter.</summary>
    [Serializable]
    public class SelectionCriteria
    {
        /// <summary>
        /// The value and the database are fixed at construction, and AsSqlClause writes into that
        /// database's criteria store.
        /// </summary>
        private readonly RelationalDatabase database;
        private readonly SelectionTypes type;
        private readonly ColumnAttribute column;
        private readonly object value;

        public SelectionCriteria(RelationalDatabase database, SelectionTypes type, ColumnAttribute column, object value)
            : this(database, type, column, value, BooleanOperatorType.And)
        {
        }

        public SelectionCriteria(RelationalDatabase database, SelectionTypes type, ColumnAttribute column, object value, BooleanOperatorType op)
        {
            this.database = database;
            this.type = type;
            this.column = column;
            // a text column holds an enum member by its name
            this.value = value is Enum && column != null && column.DBType == System.Data.DbType.String ? value.ToString() : value;
            // Any operator other than Or produces Condition.AND.
            BooleanOperator = op == BooleanOperatorType.Or ? Condition.OR : Condition.AND;
        }

        public string BooleanOperator { get; set; }

        public string AsSqlClause()
        {
            // Every call registers new parameter names and values, so calling this twice leaves
            // two sets pending until a command with that text runs.
            string name = database.GetFullyQualifiedName(column);
            switch (type)
            {
                case SelectionTypes.EqualTo:
                    // IsNullStr is appended directly after the name, so the vendor's text must
                    // begin with its own space. The other operators pass a null value on, and it
                    // is bound as DBNull.
                    return value == null ? name + database.IsNullStr : name + " = " + database.AddCriteriaValue(value);
                case SelectionTypes.NotEqualTo: return name + " <> " + database.AddCriteriaValue(value);
                case SelectionTypes.GreaterThan: return name + " > " + database.AddCriteriaValue(value);
                case SelectionTypes.GreaterOrEqual: return name + " >= " + database.AddCriteriaValue(value);
                case SelectionTypes.LessThan: return name + " < " + database.AddCriteriaValue(value);
                case SelectionTypes.LessOrEqual: return name + " <= " + database.AddCriteriaValue(value);
                case SelectionTypes.Like:
                case SelectionTypes.LikeStart:
                    // Like and LikeStart produce the same text, so any wildcard must already be
                    // part of the value.
                    return name + " LIKE " + database.AddCriteriaValue(value);
                default:
                    // This branch covers In, NotIn and any other type. The value must be an
                    // object[], or the cast throws, and an empty array yields "IN ()".
                    List<string> list = new List<string>();
                    foreach (object item in (object[])value)
                        list.Add(database.AddCriteriaValue(item));
                    // For example, {1, 2} with In gives name IN (p1,p2), where p1 and p2 are the
                    // two new parameter names.
                    return name + (type == SelectionTypes.NotIn ? " NOT IN (" : " IN (") + string.Join(",", list.ToArray()) + ")";
            }
        }
    }
}
