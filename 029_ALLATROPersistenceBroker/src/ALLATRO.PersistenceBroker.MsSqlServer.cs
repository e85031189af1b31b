/*
 * Supplies the SQL Server dialect of RelationalDatabase: bracket and quote marks, "@"-prefixed
 * parameter names, error classification and identity retrieval. Paging rewrites a plain SELECT in
 * one of two ways. When the source version string is "8.0" it becomes a call to the
 * PagingRecordByCursor stored procedure; otherwise it becomes an inline ROW_NUMBER batch that also
 * returns row and page counts. InsertRecord runs the insert and then SELECT @@IDENTITY on the same
 * connection, joining an active DataSession if one exists. BuildSQL4All and its private helpers
 * emit one multi-result batch that loads an entity and its included child relations, passing keys
 * down through temp tables while tableNameList gathers a name per set.
 */
namespace ALLATRO.PersistenceBroker
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using G2.DataAccess;
    using ALLATRO.Persistence;
    using G2.Session;
    using System.Data.SqlClient;
    using G2.Transactions;

    /// <summary>
    /// Marked serializable; GetCopy clones it with MemberwiseClone, a shallow copy, so copies share
    /// the same marks instance and any other referenced objects.
    /// </summary>
    [Serializable()]
    public class MsSqlServer : RelationalDatabase
    {
        const string GET_IDENTITY = "SELECT @@IDENTITY ";
        const string IDENTITY="@@IDENTITY";
        private const string VENDOR_NAME = "SqlClient";
        private const string DB_PK_REF_NO = "DB_PK_REF_NO";
        /// <summary>
        /// Identifier brackets and the quote character; ReplaceQuotationMark doubles
        /// marks.QuotationMark when escaping literal values.
        /// </summary>
        private readonly VendorMarks marks = new VendorMarks("[", "]", "'");
        private const string NEW_LINE = "\r\n";

        /// <summary>
        /// Both constructors tag the instance with the vendor name "SqlClient"; the named one also
        /// passes its name to the base.
        /// </summary>
        public MsSqlServer()
        {
            Vendor = VENDOR_NAME;
        }

        public MsSqlServer(string name)
            : base(name)
        {
            Vendor = VENDOR_NAME;
        }

        #region Methods

        public override VendorMarks Marks
        {
            get { return marks; }
        }

        public override string PK_REF_NO_NAME
        {
            get { return DB_PK_REF_NO; }
        }

        public override DataTable AsDataTable(IDbCommand cmd, int top)
        {
            // Assumes the text starts with exactly the six characters of SELECT, with no leading
            // whitespace: "SELECT a FROM t" with top 10 becomes "SELECT TOP 10 a FROM t". The
            // command's text is changed in place before AsDataTable(cmd) runs it.
            cmd.CommandText = "SELECT TOP " + top + cmd.CommandText.Substring(6);
            return AsDataTable(cmd);
        }
       /// <summary>
       /// Splits the command's SELECT at its first FROM, WHERE and ORDER BY and rebuilds it as a
       /// batch. The batch counts matching rows, derives the page count, and returns only the rows
       /// whose ROW_NUMBER falls in the requested page. Counts and server start and end times come
       /// back through output parameters. With PageSize 20 and CurrentPage 3 the batch returns rows
       /// 41 to 60; 45 matching rows give RecordCount 45 and PageCount 3.
       /// </summary>
       public DataTable AsDataTable2(IDbCommand cmd , int PageSize, int CurrentPage, ref int RecordCount, ref int PageCount, ref int usedTime)
        {
           //按照存储过程格式通过sql  实现分页
            string tmpSql = cmd.CommandText;
            string select = null;
            string table = null;
            string where = null;
            string order = null;
            DateTime BegingUseingTime, EndUseingTime;
            System.Text.StringBuilder Sqb = new System.Text.StringBuilder();
            int fromIndex = 0;
            int whereIndex = 0;
            int orderIndex = 0;
            //分割出 各段sql
            fromIndex = tmpSql.ToUpper().IndexOf("FROM ");
            whereIndex = tmpSql.ToUpper().IndexOf("WHERE ");
            orderIndex = tmpSql.ToUpper().IndexOf("ORDER BY ");
            // ROW_NUMBER() OVER requires an ORDER BY, so a constant ordering is appended when none
            // exists, and the index is recomputed on the lengthened text.
            if (orderIndex < 0)
            {
                tmpSql += " ORDER BY (SELECT 1)";
                orderIndex = tmpSql.ToUpper().IndexOf("ORDER BY ");
            }
            // The column list is everything between the leading six characters ("SELECT") and
            // FROM.
            select = tmpSql.Substring(6, fromIndex - 6);
            if (whereIndex < 0)
            {//表名
                // Without WHERE the table part runs up to ORDER BY, and "1=1" keeps the generated
                // "WHERE {1}" clauses valid.
                table = tmpSql.Substring(fromIndex + 5, orderIndex - fromIndex - 5);
                where = " 1=1 ";//where语句
            }
            else
            {//表名
                table = tmpSql.Substring(fromIndex + 5, whereIndex - fromIndex - 5);
                where = tmpSql.Substring(whereIndex + 6, orderIndex - whereIndex - 6);
            }
            // Everything after "ORDER BY " (nine characters) becomes the OVER ordering; the outer
            // result is ordered by Seq, which follows that same ordering.
            order = tmpSql.Substring(orderIndex + 9);//排序语句
            // Assigns the count to @rowcount without returning a result set, using the same table
            // and filter so RecordCount matches the numbered rows. Any parameters the original
            // WHERE used stay on cmd and serve both copies of the filter.
            Sqb.AppendLine(string.Format("SELECT @rowcount=COUNT(1) FROM {0} WHERE {1}", table, where));
            // Multiplying by 1.0 forces decimal division so ceiling rounds up: 45 rows at 20 per
            // page gives 2.25, then 3.
            Sqb.AppendLine("set @pagecount= ceiling(1.0*@rowcount/@pagesize)");
            // Reuses @currentpage to hold the first row number of the page: page 3 of size 20
            // gives (3-1)*20+1 = 41.
            Sqb.AppendLine("set @currentpage=(@currentpage-1)*@pagesize+1");
            // Keeps Seq in the half-open range [first, first+pagesize), i.e. 41 to 60 in the
            // example, and returns the original columns plus Seq.
            Sqb.AppendLine(string.Format("SELECT * from (SELECT {0} ,ROW_NUMBER() OVER(ORDER BY {1}) AS Seq FROM {2} WHERE {3}) as AA WHERE AA.Seq>=@currentpage  AND AA.Seq<@currentpage+@pagesize ORDER BY AA.SEQ", select,order,table,where));
            cmd.CommandText = Sqb.ToString();
            cmd.CommandType = CommandType.Text;
            //添加时间返回参数
            cmd.CommandText = "set @BegingUseingTime=getdate()\r\n" + cmd.CommandText + "\r\n set @EndUseingTime=getdate()";
            IDataParameter parameter = cmd.CreateParameter();
            parameter = cmd.CreateParameter();
            // Names come from GetStringParameter, giving "@currentpage" and so on, which must
            // match the names written into the batch above.
            parameter.ParameterName = GetStringParameter("currentpage");
            parameter.DbType = DbType.Int32;
            parameter.Value = CurrentPage;
            cmd.Parameters.Add(parameter);
            parameter = cmd.CreateParameter();
            parameter.ParameterName = GetStringParameter("pagesize");
            parameter.DbType = DbType.Int32;
            parameter.Value = PageSize;
            cmd.Parameters.Add(parameter);
            parameter = cmd.CreateParameter();
            parameter.ParameterName = GetStringParameter("rowcount");
            parameter.DbType = DbType.Int32;
            // Output parameters start as DBNull and are filled in by the batch itself.
            parameter.Direction = ParameterDirection.Output;
            parameter.Value = DBNull.Value;
            cmd.Parameters.Add(parameter);
            parameter = cmd.CreateParameter();
            parameter.ParameterName = GetStringParameter("pagecount");
            parameter.DbType = DbType.Int32;
            parameter.Direction = ParameterDirection.Output;
            parameter.Value = DBNull.Value;
            cmd.Parameters.Add(parameter);
            parameter = cmd.CreateParameter();
            parameter.ParameterName = GetStringParameter("BegingUseingTime");
            parameter.DbType = DbType.DateTime;
            parameter.Direction = ParameterDirection.Output;
            parameter.Value = DBNull.Value;
            cmd.Parameters.Add(parameter);
            parameter = cmd.CreateParameter();
            parameter.ParameterName = GetStringParameter("EndUseingTime");
            parameter.DbType = DbType.DateTime;
            parameter.Direction = ParameterDirection.Output;
            parameter.Value = DBNull.Value;
            cmd.Parameters.Add(parameter);
                DataSet result = null;
            try
            {
                result = AsDataSet(cmd);
                // Output values are read only after AsDataSet has run the batch, and are cast
                // straight to int and DateTime.
                RecordCount = (int)((IDataParameter)cmd.Parameters[GetStringParameter("rowcount")]).Value;
                PageCount = (int)((IDataParameter)cmd.Parameters[GetStringParameter("pagecount")]).Value;
                //分析返回时间
                BegingUseingTime = (DateTime)((IDataParameter)cmd.Parameters[GetStringParameter("BegingUseingTime")]).Value;
                EndUseingTime = (DateTime)((IDataParameter)cmd.Parameters[GetStringParameter("EndUseingTime")]).Value;

                // Difference of the two server timestamps in whole milliseconds; SQL Server
                // datetime values are rounded to increments of .000, .003 or .007 seconds, so very
                // short runs can read as 0.
                usedTime = (int)(EndUseingTime - BegingUseingTime).TotalMilliseconds;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            //截取有用数据
            DataTable tmpdata = null;
            // With two result sets the second is taken as the page; with one, that one; with any
            // other count, or no DataSet, the result is null.
            if (result != null && result.Tables.Count == 2)
            {
                tmpdata = result.Tables[1];
            }
            if (result != null && result.Tables.Count == 1)
            {
                tmpdata = result.Tables[0];
            }
            return tmpdata;
        }
        public DataTable AsDataTable0(IDbCommand cmd, int PageSize, int CurrentPage, ref int RecordCount, ref int PageCount, ref int useingTime)
        {


            #region usepagingsp
            string tmpSql = cmd.CommandText;
            cmd.CommandText = "PagingRecordByCursor";
            cmd.CommandType = CommandType.StoredProcedure;

            IDataParameter parameter = cmd.CreateParameter();
            parameter.ParameterName = GetStringParameter("sqlstr");
            parameter.DbType = DbType.String;
            parameter.Value = tmpSql;
            cmd.Parameters.Add(parameter);

            parameter = cmd.CreateParameter();
            parameter.ParameterName = GetStringParameter("currentpage");
            parameter.DbType = DbType.Int32;
            parameter.Value = CurrentPage;
            cmd.Parameters.Add(parameter);

            parameter = cmd.CreateParameter();
            parameter.ParameterName = GetStringParameter("pagesize");
            parameter.DbType = DbType.Int32;
            parameter.Value = PageSize;
            cmd.Parameters.Add(parameter);

            parameter = cmd.CreateParameter();
            parameter.ParameterName = GetStringParameter("rowcount");
            parameter.DbType = DbType.Int32;
            parameter.Direction = ParameterDirection.Output;
            parameter.Value = DBNull.Value;
            cmd.Parameters.Add(parameter);

            parameter = cmd.CreateParameter();
            parameter.ParameterName = GetStringParameter("pagecount");
            parameter.DbType = DbType.Int32;
            parameter.Direction = ParameterDirection.Output;
            parameter.Value = DBNull.Value;
            cmd.Parameters.Add(parameter);

            DataSet result = null;
            try
            {
                result = AsDataSet(cmd);
                RecordCount = (int)((IDataParameter)cmd.Parameters[GetStringParameter("rowcount")]).Value;
                PageCount = (int)((IDataParameter)cmd.Parameters[GetStringParameter("pagecount")]).Value;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            DataTable tmpdata = null;
            if (result != null && result.Tables.Count == 2)
            {
                tmpdata = result.Tables[1];
            }
            if (result != null && result.Tables.Count == 1)
            {
                tmpdata = result.Tables[0];
            }
            #endregion
            // No timing is measured on this path; a fixed 100 is reported.
            useingTime = 100;
            return tmpdata;
        }

        public override DataTable
            AsDataTable(IDbCommand cmd, int PageSize, int CurrentPage, ref int RecordCount, ref int PageCount, ref int useingTime)
        {
            // Only the exact version string "8.0" takes the stored-procedure path; any other
            // value, including null, uses the inline ROW_NUMBER batch.
            if (DbSource.Version == "8.0")
            {
                return AsDataTable0(cmd, PageSize, CurrentPage, ref RecordCount, ref PageCount, ref useingTime); 
            }
            else
                return AsDataTable2(cmd, PageSize, CurrentPage, ref RecordCount, ref PageCount, ref useingTime);
        }



       


        #endregion

        public override int InsertRecord(IDbCommand cmd, out object identity)
        {
            int r = 0;
            DataSession s = DataSessionFactory.GetDataSession(this.DbSource);
            try
            {
                #region 准备执行
                if (s != null)
                {
                    // Entering before borrowing the connection pairs with Exit in finally, which
                    // runs on success and on failure.
                    s.Enter();
                    cmd.Connection = s.Connection;
                    cmd.Transaction = s.Transaction;
                }
                // Covers both the no-session case and a session without a connection; when there
                // is no session, a connection already set on the command is kept.
                if (cmd.Connection == null)
                {
                    cmd.Connection = this.DbSource.CreateConnection();
                }

                //打开连接
                if (cmd.Connection.State != ConnectionState.Open) cmd.Connection.Open();
                #endregion
                r = cmd.ExecuteNonQuery();
                // The identity query takes no parameters, so the insert's parameters are dropped
                // before the command is reused.
                cmd.Parameters.Clear();
                cmd.CommandText = GET_IDENTITY;
                identity = cmd.ExecuteScalar();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (s != null)
                {
                    //表示启动了事务管理
                    s.Exit();
                }
                else
                {//未启动事务管理  手动关闭连接
                    // Without a session the connection is closed here, including one the caller
                    // had set on the command; with a session it is left open.
                    if (cmd.Connection != null && cmd.Connection.State == ConnectionState.Open) cmd.Connection.Close();
                }
            }
            return r;
        }

        public override RelationalDatabase GetCopy()
        {
            return this.MemberwiseClone() as RelationalDatabase;
        }

        public override string GetStringParameter(string name)
        {
            return "@" + name;
        }

        public override string GetSqlParamter(string name)
        {
            return "@" + name;
        }

        /// <summary>
        /// Boolean is classed as INT32; String, DateTime and Date all as STRING; any other DbType,
        /// such as Int32 or Decimal, gives NONE.
        /// </summary>
        public override SqlValueTypes SqlValueType(DbType type)
        {
            if (type == DbType.Boolean)
            {
                return SqlValueTypes.INT32;
            }

            if (type == DbType.String)
            {
                return SqlValueTypes.STRING;
            }

            if (type == DbType.DateTime)
            {
                return SqlValueTypes.STRING;
            }
            if (type == DbType.Date)
            {
                return SqlValueTypes.STRING;
            }
            return SqlValueTypes.NONE;
        }

        /// <summary>
        /// Classifies a SqlException by the number of its first error not numbered 3621, returning
        /// an ErrorTypes value plus a message; any other exception gives NONE and an empty message.
        /// For errors [3621, 547] the loop stops at index 1 and returns REFERENCE_CONSTRAINT with
        /// "参考：" plus the exception message.
        /// </summary>
        public override ErrorTypes ErrorHandler(Exception e, out string message)
        {
            message = "";
            if (e is SqlException)
            {
                SqlException ex = (SqlException)e;
                int trapErr = 0;
                int i = 0;
                while ((i < ex.Errors.Count))
                {
                    if ((ex.Errors[i].Number != 3621)) break; else i++;
                }
                switch (ex.Errors[i].Number)
                {
                    case 2627: //-2147217873:
                        message = "数据重复！";
                        return ErrorTypes.DATA_EXIST;
                    case 8152://-2147217900:
                        return ErrorTypes.DATA_CHANGE;
                    case 515:
                        message = "参考：" + ex.Message;
                        return ErrorTypes.NULL_CONSTRAINT;
                    case 0:
                        return ErrorTypes.CONNECTION;
                    case 544:
                        message = "参考：" + ex.Message;
                        return ErrorTypes.IDENTITY_INSERT;
                    case 547:
                        message = "参考：" + ex.Message;
                        return ErrorTypes.REFERENCE_CONSTRAINT;
                    default:
                        // Unrecognized numbers produce one block per error with its index, number
                        // and source, and each block repeats the same ex.Message.
                        message += "数据库操作异常:";
                        for (trapErr = 0; trapErr < ex.Errors.Count; trapErr++)
                        {
                            message += "Index #" + trapErr + "\n"
                            + "Message: " + ex.Message + "\n"
                            + "Native: " + ex.Errors[trapErr].Number.ToString() + "\n"
                            + "Source: " + ex.Errors[trapErr].Source + "\n";
                        }
                        return ErrorTypes.UNKOWNTYPE_ERROR;
                }

            }
            message = "";
            return ErrorTypes.NONE;
        }

        #region SQL

        public override string SET_NOCOUNT_ON
        {
            get { return "SET NOCOUNT ON"; }
        }

        public override string IsNullStr
        {
            get { return " IS NULL "; }
        }

        /// <summary>
        /// Starts from the entity's plain select SQL. Only when the entity's type name is in
        /// includetablelist is that name recorded and the child batch appended, seeded by the PK
        /// select into a temp table named after the entity's table; otherwise the result is the
        /// single select.
        /// </summary>
        public override string BuildSQL4All(PersistenceBroker broker, Type entityType, List<string> includetablelist, ref List<string> tableNameList)
        {
            StringBuilder sb = new StringBuilder();
            PersistenceInfo ptype = PersistenceFactory.CreatePersistentAttribute(entityType);

            SelectCommander scmd = broker.GetSelectCommander(entityType);
            String PkSelectSql = scmd.PKSqlString;
            string selectSql = scmd.SqlString;

            sb.Append(selectSql);
            if (includetablelist.Contains(entityType.Name))
            {
                tableNameList.Add(entityType.Name);
                BuildChildSelect(broker, includetablelist, ref tableNameList, sb, ptype, PkSelectSql, ptype.TableProperty.TableName);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Works like the overload above, except that the main select and the PK select share the
        /// where clause from RetrieveCriteria, so the temp table holds exactly the keys of the rows
        /// returned.
        /// </summary>
        public override string BuildSQL4All(PersistenceBroker broker, Type entityType, QLCondition[] conditions, List<string> includetablelist, ref List<string> tableNameList)
        {
            StringBuilder sb = new StringBuilder();
            RetrieveCriteria criteria = new RetrieveCriteria(entityType, conditions);
            sb.Append(criteria.BuilSqlString());
            PersistenceInfo ptype = PersistenceFactory.CreatePersistentAttribute(entityType);

            SelectCommander scmd = broker.GetSelectCommander(entityType);
            String PkSelectSql = string.Format("{0} {1}", scmd.PkSelectCauseString, criteria.BuildWhereCauseString());

            if (includetablelist.Contains(entityType.Name))
            {
                tableNameList.Add(entityType.Name);
                BuildChildSelect(broker, includetablelist, ref tableNameList, sb, ptype, PkSelectSql, ptype.TableProperty.TableName);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Rebuilds #tmptable from the given PK select, then appends selects for each included
        /// child of ctype whose relation has IsMasterRelation set. One-to-many relations go through
        /// BuildChildrenCollectionSelect and mandatory one-to-one relations through
        /// BuildChildrenEntitySelect; self relations and children not named in includetablelist are
        /// skipped. Each child call recurses back here for its own table.
        /// </summary>
        private void BuildChildSelect(PersistenceBroker broker, List<string> includetablelist, ref List<string> tableNameList, StringBuilder sqlSb, PersistenceInfo ctype, string selectPK, string tmptable)
        {
            sqlSb.AppendLine();
            // A leftover #table is dropped first because SELECT ... INTO fails when the table
            // already exists, as it does when the same table is reached twice in one batch or
            // remains from an earlier batch on the connection.
            sqlSb.AppendLine(string.Format("if exists (select 1 from tempdb.dbo.sysobjects where id = object_id(N'tempdb..#{0}') and type='U')",tmptable));
            sqlSb.AppendLine(string.Format("DROP table #{0}", tmptable));
            sqlSb.AppendLine();
            // Inserts INTO before every uppercase " FROM ": with tmptable "Orders", "SELECT Id
            // FROM Orders WHERE x" becomes "SELECT Id INTO #Orders FROM Orders WHERE x". The PK
            // select must therefore contain " FROM " exactly once, with spaces on both sides.
            sqlSb.AppendLine(selectPK.Replace(" FROM ", " INTO #" + tmptable + " FROM "));
            foreach (RelationShipAttribute r in ctype.Relations.Values)
            {
                if (r.IsMasterRelation)
                {
                    if (r.IsOne2More
                        && !r.IsSelfRelation
                        && includetablelist.Contains(r.ChildType.Name))
                    {
                        sqlSb.Append(NEW_LINE);
                        BuildChildrenCollectionSelect(broker, r.Name, r, includetablelist, sqlSb, ref tableNameList);
                    }
                    else if (r.IsOne2One
                        && r.IsMandatory
                        && !r.IsSelfRelation
                        && includetablelist.Contains(r.ChildType.Name))
                    {
                        sqlSb.Append(NEW_LINE);
                        BuildChildrenEntitySelect(broker, r.Name, r, includetablelist, sqlSb, ref tableNameList);
                    }
                }
            }
        }

        /// <summary>
        /// Appends the select for a one-to-one child joined to the parent's temp table and records
        /// memberName as its result-set name. Unless parent and child types share a name, it then
        /// recurses to fill the child's temp table from the matching child keys.
        /// </summary>
        private void BuildChildrenEntitySelect(PersistenceBroker broker, string memberName, RelationShipAttribute relation, List<string> includetablelist, StringBuilder sqlSb, ref List<string> tableNameList)
        {
            PersistenceInfo ptype = broker.GetAttribute(relation.ParentType);
            PersistenceInfo ctype = broker.GetAttribute(relation.ChildType);
            SelectCommander scmd = broker.GetSelectCommander(relation.ChildType);
            FKColumnPairAttribute[] pks = ptype.RelationFKColumns[memberName];

            string select;
            string selectPK;
            BuildSelect(ptype, ctype, scmd, pks, out select, out selectPK);
            sqlSb.Append(NEW_LINE).Append(select);

            tableNameList.Add(memberName);
            if (relation.ParentType.Name != relation.ChildType.Name)
            {
                BuildChildSelect(broker, includetablelist, ref tableNameList, sqlSb, ctype, selectPK, ctype.TableProperty.TableName);
            }
        }

        /// <summary>
        /// For a one-to-many child, first appends a link set that maps each parent key column to
        /// the child attribute it feeds, e.g. pair (Id, OrderId) gives "SELECT Id AS OrderId FROM
        /// #Orders", then the child rows joined to the parent's temp table. Two names are added
        /// because two SELECTs are appended; recursion follows as in BuildChildrenEntitySelect.
        /// </summary>
        private void BuildChildrenCollectionSelect(PersistenceBroker broker, string memberName, RelationShipAttribute relation, List<string> includetablelist, StringBuilder sqlSb, ref List<string> tableNameList)
        {
            PersistenceInfo ptype = broker.GetAttribute(relation.ParentType);
            PersistenceInfo ctype = broker.GetAttribute(relation.ChildType);
            FKColumnPairAttribute[] pks = ptype.RelationFKColumns[memberName];
            SelectCommander scmd = broker.GetSelectCommander(relation.ChildType);

            string select;
            string selectPK;
            BuildSelect(ptype, ctype, scmd, pks, out select, out selectPK);

            // Starts as "SELECT" and becomes "," after the first pair, so all pairs form one
            // column list.
            string seprator = "SELECT";
            foreach (FKColumnPairAttribute pk in pks)
            {
                sqlSb.AppendFormat("{0} {1} AS {2}", seprator, pk.ParentAttribute, pk.ChildAttribute);
                seprator = ",";
            }
            sqlSb.AppendFormat(" FROM #{0}", ptype.TableProperty.TableName);
            sqlSb.Append(NEW_LINE).Append(NEW_LINE).Append(select);

            string elementTableName = GetXmlArrayElementName(memberName, ptype);
            tableNameList.Add(elementTableName);
            string itemTableName = GetXmlArrayItemElementName(memberName, ptype);
            tableNameList.Add(itemTableName);
            if (relation.ParentType.Name != relation.ChildType.Name)
            {
                BuildChildSelect(broker, includetablelist, ref tableNameList, sqlSb, ctype, selectPK, ctype.TableProperty.TableName);
            }
        }

        /// <summary>
        /// Both statements read from the parent's temp table and the child's real table with the
        /// same join. select returns all mapped child columns, while selectPK returns only the
        /// child's key columns, which seed the next level's temp table.
        /// </summary>
        private void BuildSelect(PersistenceInfo ptype, PersistenceInfo ctype, SelectCommander ccm, FKColumnPairAttribute[] pks, out string select, out string selectPK)
        {
            string condition = BuildCondition(ptype, ctype, pks);
            select = string.Format("{0} FROM #{1},{2} {3}", ccm.BuildSelectCauseString(ctype.ColumnOrders), ptype.TableProperty.TableName, ctype.TableProperty.TableName, condition);
            selectPK = string.Format("{0} FROM #{1},{2} {3}", ccm.BuildSelectCauseString(ctype.PKColumnOrders), ptype.TableProperty.TableName, ctype.TableProperty.TableName, condition);
        }

        private string BuildCondition(PersistenceInfo ptype, PersistenceInfo ctype, FKColumnPairAttribute[] pks)
        {
            // Starting with "1=1" lets every pair append " AND ..." the same way. With parent
            // table Orders, child Lines and pair (Id, OrderId), it gives " WHERE 1=1 AND
            // #Orders.Id=Lines.<column for OrderId>", with the child side resolved through
            // GetDBColumne.
            StringBuilder sb = new StringBuilder(" WHERE 1=1");
            foreach (FKColumnPairAttribute pk in pks)
            {
                sb.AppendFormat(" AND #{0}.{1}={2}.{3}", ptype.TableProperty.TableName, pk.ParentAttribute, ctype.TableProperty.TableName, ctype.GetDBColumne(pk.ChildAttribute));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds a guard statement. If no row of the timestamp column's table matches both the
        /// caller's timestamp and every key value, it runs RAISERROR with severity 16, which
        /// SqlClient surfaces as a SqlException. Returns an empty string when there is no timestamp
        /// column.
        /// </summary>
        public override string BuildDataTimestampCheckSqlString(List<ColumnAttribute> pkColumns, ColumnAttribute timestampColumn)
        {
            if (timestampColumn == null) return "";

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("if not exists(select 1 from {0} ", timestampColumn.TableName);
            sb.AppendFormat(" {0} {1}={2} ", GetStringWhere(), GetFullyQualifiedName(timestampColumn), GetSqlParamter(timestampColumn.AttributeName));
            foreach (ColumnAttribute pkColumn in pkColumns)
            {
                sb.AppendFormat(" {0} {1}={2}", GetStringAnd(), GetFullyQualifiedName(pkColumn), GetSqlParamter(pkColumn.AttributeName));
            }
            sb.Append(" )");
            StringBuilder tmpErrorStr = new StringBuilder();
            string separator = string.Empty;
            foreach (ColumnAttribute pkColumn in pkColumns)
            {
                // Joins key attribute names with "+", e.g. "OrderId+LineNo", for the message text;
                // the actual key value fills %s from the @DB_PK_REF_NO parameter.
                tmpErrorStr.AppendFormat("{0}{1}", separator, pkColumn.AttributeName);
                separator = "+";
            }
            sb.AppendFormat(" RAISERROR ('INTERCURRENT_ERROR:当前记录([{0}].[{1}] = %s 被其他用户先修改了,请从新加载数据.',16, 1,@{2})", timestampColumn.ObjectName, tmpErrorStr.ToString(), PK_REF_NO_NAME);


            return sb.ToString();
        }

        public override string GetInentity(string paramName)
        {
            return string.Format("set {0} = {1}", GetStringParameter(paramName), IDENTITY);
        }

        /// <summary>
        /// Doubles the quote mark so a value can sit inside a quoted literal: "it's" becomes
        /// "it''s"; null becomes an empty string.
        /// </summary>
        public override string ReplaceQuotationMark(string sqlValue)
        {
            if (sqlValue == null) return "";
            return sqlValue.Replace(marks.QuotationMark, marks.QuotationMark + marks.QuotationMark);
        }
        #endregion
    }
}
