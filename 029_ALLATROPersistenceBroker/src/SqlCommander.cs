/*
 * Supplies the shared SQL text builders and parameter binding that commanders such as
 * InsertCommander use for one mapped entity type. The constructor loads the type's mapping into
 * ClassMap. Database and the primary-key WHERE clause are resolved on first use and then cached.
 * Fragments take their names, keywords and placeholders from Database. BuildCommanderParameter
 * binds one parameter per attribute name and skips names already on the command, so several
 * builders can share one command.
 */
using System;
using System.Collections.Generic;
using System.Text;

using G2.Glob;
using ALLATRO.Persistence;
using G2.DataAccess;
using System.Data;

namespace ALLATRO.PersistenceBroker
{
	internal abstract class SqlCommander
	{
		 
		protected PersistenceInfo	clsMap;
		private RelationalDatabase database;
		private string pkWhereCauseString;

		public abstract System.Data.IDbCommand BuildDbCommand(PersistenceEntity obj);
		public abstract string SqlString { get; }
		public abstract string BuildOutParamsString();

		public SqlCommander(Type type)
		{
            clsMap = PersistenceFactory.CreatePersistentAttribute(type);
        }
		
		
		public PersistenceInfo ClassMap
		{
			get{ return clsMap; }
		}


		public RelationalDatabase Database
		{
			get {
				// Looked up from the table's database type and data source name on first access. A
				// value assigned through the setter is used instead while it is non-null.
				if (database == null)
				{
                    database = PersistenceBroker.GetRelationalDatabase(ClassMap.TableProperty.DatabaseType,
                        ClassMap.TableProperty.DatasourceName);
				}
				return database; 
			}
			set { database = value; }
		}


		public virtual string PKWhereCauseString
		{
			get 
			{
				// Built once from the mapping's primary-key columns; later calls return the same
				// string.
				if (pkWhereCauseString == null)
				{
					pkWhereCauseString = BuildWhereString(ClassMap.PKColumnOrders);
				}
				return pkWhereCauseString;
			}
		}

		public string  BuildTimeStampString()
		{
			// Returns an empty string rather than null when the mapping has no timestamp.
			if (ClassMap.IsTimestamp)
			{
				return string.Format("{0} {1} {2} {3}", "SELECT",
					Database.GetFullyAndAsName(ClassMap.TimestampColumn),Database.GetStringFrom(),
					ClassMap.TableProperty.TableName);
			}
			else
				return "";
		}
		
		public string BuildDeleteString()
		{
			return string.Format("{0} {1}","DELETE FROM " ,ClassMap.TableProperty.TableName);
		}

		public string BuildInsertString(List<ColumnAttribute> columns)
		{
			StringBuilder buffer = new StringBuilder();
			StringBuilder valuebuffer = new StringBuilder();
			foreach (ColumnAttribute column in columns)
			{
                // Auto-value columns are skipped here too, so callers need not pre-filter the
                // list.
                if (column.IsAutoValueColumn)
                    continue;

                buffer.Append(",").Append(Database.GetQualifiedName(column));
				valuebuffer.Append(",").Append(Database.GetSqlParamter(column.AttributeName));
			}
			// Every entry was prefixed with a comma, so the first character is removed. For
			// columns A and B this gives INSERT INTO table (A,B) VALUES(pA,pB), with names and
			// placeholders from Database; an empty list leaves both lists empty.
			if (buffer.Length > 0)
			    buffer.Remove(0,1);
			if (valuebuffer.Length > 0)
			    valuebuffer.Remove(0,1);
			return string.Format("INSERT INTO {0} ({1}) VALUES({2})",
				ClassMap.TableProperty.TableName, buffer.ToString(),
				valuebuffer.ToString());
        }

        public string BuildTimestampString(List<ColumnAttribute> pkColumns, ColumnAttribute timeStampColumn)
        {
            return Database.BuildDataTimestampCheckSqlString(pkColumns, timeStampColumn);
        }

        public string BuildUpdateString(List<ColumnAttribute> columns)
        {
            StringBuilder buffer = new StringBuilder();
            foreach (ColumnAttribute column in columns)
            {
                // Primary keys and auto-value columns are never assigned, and no WHERE clause is
                // added here.
                if (column.IsPrimaryKey || column.IsAutoValueColumn)
                    continue;
                buffer.AppendFormat(",{0}={1}", 
                    Database.GetQualifiedName(column),
                    Database.GetSqlParamter(column.AttributeName));

            }
            if (buffer.Length > 0)
                buffer.Remove(0, 1);
            buffer.Insert(0, string.Format(
                "UPDATE {0} SET ", ClassMap.TableProperty.TableName));



            return buffer.ToString();
        }



        public string BuildSelectString(List<ColumnAttribute> columns)
		{
            return string.Format("{0} {1} {2}",
                BuildSelectCauseString(columns), Database.GetStringFrom(), ClassMap.TableProperty.TableName);
		}

		public string BuildSelectCauseString(List<ColumnAttribute> columns)
		{
			StringBuilder buffer = new StringBuilder();
			// The first column gets the SELECT prefix and each later one a comma; an empty list
			// yields an empty string.
			string comma = "SELECT ";
			foreach (ColumnAttribute column in columns)
			{
				buffer.Append(comma).Append(Database.GetFullyAndAsName(column));
				comma = ",";
			}

			return buffer.ToString();
		}

		public string BuildWhereString(List<ColumnAttribute> columns)
		{
			StringBuilder buffer = new StringBuilder();
            // Starting with 1=1 lets every column be added with a leading AND. With no columns the
            // clause matches every row.
            buffer.AppendFormat(" {0} {1} ", Database.GetStringWhere(), "1=1");
			foreach (ColumnAttribute column in columns)
			{
				buffer.AppendFormat(" {0} {1}={2}", Database.GetStringAnd(),
					Database.GetFullyQualifiedName(column),Database.GetSqlParamter(column.AttributeName));
			}
			return buffer.ToString();
		}

        public string BuildOrderString(List<OrderEntry> orderList)
        {
            StringBuilder buffer = new StringBuilder();

            string orderBy = " ORDER BY";
            ColumnAttribute columnAttribute;
            foreach (OrderEntry order in orderList)
            {
                // Entries for which ClassMap.Columns yields null are skipped, and the ORDER BY
                // prefix passes to the next matched entry. For example, (a, true) and (b, false)
                // give ORDER BY a ASC , b DESC, using qualified names.
                columnAttribute = ClassMap.Columns[order.AttributeName];
                if (columnAttribute != null)
                {
                    buffer.AppendFormat("{0} {1} {2}", orderBy,
                        Database.GetFullyQualifiedName(columnAttribute), order.IsAscend ? "ASC" : "DESC");
                    orderBy = ",";
                }
            }
            return buffer.ToString();
        }


		public void BuildCommanderParameter(IDbCommand cmd, List<ColumnAttribute> columns, PersistenceEntity obj)
		{
			foreach (ColumnAttribute column in columns)
			{
				BuildCommanderParameter(cmd, column, obj);
			}
		}

		public void BuildCommanderPkRefParameter(IDbCommand cmd, List<ColumnAttribute> pkColumns, PersistenceEntity obj)
		{
            string name = Database.GetStringParameter(Database.PK_REF_NO_NAME);
            if (cmd.Parameters.Contains(name))
                return;

            StringBuilder builder = new StringBuilder();
            string apm = string.Empty;
            // Key values are joined with '+' in list order, so keys 5 and "A" give "5+A". Each
            // value must be non-null, because ToString is called on it.
            foreach (ColumnAttribute pkColumn in pkColumns)
            {
                builder.AppendFormat("{0}{1}", apm, ((object)(obj.GetAttributeValue(pkColumn.AttributeName))).ToString());
                apm = "+";
            }
            IDataParameter param = cmd.CreateParameter();
            param.ParameterName = name;
            param.DbType = System.Data.DbType.String;
            param.Value = builder.ToString();
            cmd.Parameters.Add(param);
            return;
        }


		public void BuildCommanderParameter(IDbCommand cmd, ColumnAttribute column, PersistenceEntity obj)
		{
           

			// An existing parameter with this name is kept, so repeated or overlapping calls bind
			// each attribute once.
			string id = Database.GetStringParameter(column.AttributeName);
            if (cmd.Parameters.Contains(id))
                return ;

			IDataParameter param = cmd.CreateParameter();
			param.ParameterName = id;
			param.DbType = column.DBType;
			
            Object aValue = obj.GetAttributeValue(column.AttributeName);
            // A missing value is replaced by column kind: timestamp columns get a zero-filled
            // eight-byte array, identity primary keys get zero as a double, and all other columns
            // get DBNull.
            if (aValue == null)
            {
                if (column.IsTimestampColumn)
                {
                    param.Value = new byte[8];
                }
                else if (column.IsIndentityColumn && column.IsPrimaryKey)
                {
                    param.Value = (double)0;
                }
                    
                else
                    param.Value = DBNull.Value;
            }
            else
            {
                switch (aValue.GetType().Name)
                {
                    case "DateTime":
                        DateTime dte = ((DateTime)aValue);
                        // January 1 of year 1900 or earlier is sent as DBNull, so 0001-01-01 and
                        // 1900-01-01 become NULL while 1900-01-02 is sent unchanged.
                        if (dte.Year <= 1900 && dte.Month == 1 && dte.Day == 1)
                            param.Value = DBNull.Value;
                        else
                        {
                            param.Value = dte;
                        }
                        break;
                    default:
                        param.Value = aValue;
                        break;
                }
            }

            

            // These parameters are InputOutput so that values the command writes into them can be
            // read back after execution. Because && binds tighter than ||, the timestamp test
            // stands on its own.
            if (column.IsIndentityColumn && column.IsPrimaryKey || column.IsTimestampColumn )
            {
                param.Direction = ParameterDirection.InputOutput;
            }
            else
                param.Direction = ParameterDirection.Input;

			cmd.Parameters.Add(param);
		}

		
	}

}
