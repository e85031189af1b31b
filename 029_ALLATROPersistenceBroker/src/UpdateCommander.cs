/*
 * Builds the UPDATE command for one mapped type. The constructor sorts the class map's columns
 * once into the SET list, the WHERE list of keys plus any timestamp column, and the key list.
 * SqlString joins the timestamp guard, the UPDATE, its WHERE and, with a timestamp column, a
 * trailing SELECT that reads the stored timestamp back; BuildDbCommand binds the entity's values
 * for all of these.
 */
namespace ALLATRO.PersistenceBroker
{
    using System.Collections.Generic;
    using System.Data;
    using ALLATRO.Persistence;

    [System.Serializable]
    internal class UpdateCommander : SqlCommander
    {
        readonly List<ColumnAttribute> updatecolumes = new List<ColumnAttribute>();
        readonly List<ColumnAttribute> wherecolumes = new List<ColumnAttribute>();
        readonly List<ColumnAttribute> PKcolumes = new List<ColumnAttribute>();
        ColumnAttribute TimestampColumn = null;
        public UpdateCommander(System.Type type)
            : base(type)
        {
            foreach (ColumnAttribute column in ClassMap.ColumnOrders)
            {
                // Keys and auto-value columns are never assigned; a timestamp column that is
                // neither lands in both the SET and WHERE lists.
                if (!column.IsPrimaryKey && !column.IsAutoValueColumn) updatecolumes.Add(column);
                if (column.IsPrimaryKey)
                {
                    wherecolumes.Add(column);
                    PKcolumes.Add(column);
                }
                if (column.IsTimestampColumn)
                {
                    wherecolumes.Add(column);
                    // If several columns are flagged as timestamps, all of them join the WHERE
                    // list, but only the last one is kept here.
                    TimestampColumn = column;
                }
            }
        }

        #region ISqlCommander 成员
        public override string SqlString
        {
            get
            {
                return BuildTimestampString(PKcolumes, TimestampColumn) + "\r\n" + BuildUpdateString(updatecolumes) + "\r\n" + BuildWhereString(wherecolumes) + BuildOutParamsString( );
            }
        }

        public override IDbCommand BuildDbCommand(PersistenceEntity obj)
        {
            IDbCommand dbcmd = Database.GetCommand();
            dbcmd.CommandText = this.SqlString;
            List<ColumnAttribute> parameters = new List<ColumnAttribute>();
            parameters.AddRange(updatecolumes);
            parameters.AddRange(wherecolumes);
            BuildCommanderParameter(dbcmd, parameters, obj);
            if (TimestampColumn != null)
            {
                // The key-reference and extra timestamp parameters are bound only when a timestamp
                // column exists, which is the only case in which the guard and the read-back
                // reference them.
                BuildCommanderPkRefParameter(dbcmd, PKcolumes, obj);
                BuildCommanderParameter(dbcmd, TimestampColumn, obj);
            }
            return dbcmd;
        }

        public override string BuildOutParamsString()
        {
            string sql = "";
            if (TimestampColumn != null)
            {
                // Reads the post-update timestamp into its parameter, filtered by the key-only
                // WHERE clause.
                sql = string.Format("\r\n SELECT {0}={1} FROM {2} {3}", Database.GetSqlParamter(TimestampColumn.AttributeName), TimestampColumn.ColumnName, ClassMap.TableProperty.TableName, this.PKWhereCauseString);
            }
            return sql;
        }
        #endregion
    }
}
