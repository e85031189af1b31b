/*
 * Builds a parameterized INSERT command for one mapped entity type. When the type has an identity
 * primary key or a timestamp column, statements are added after the insert that write those
 * columns' values into their parameters. The constructor sorts the mapping's columns once.
 * SqlString joins the base class's INSERT text with BuildOutParamsString, and BuildDbCommand uses
 * that text and binds parameters through the inherited BuildCommanderParameter.
 */
using System;
using System.Collections.Generic;
using System.Text;


using G2.Glob;
using G2.DataAccess;
using ALLATRO.Persistence;
using G2.Session;
using System.Data;


namespace ALLATRO.PersistenceBroker
{
    [Serializable()]	
	internal class InsertCommander:SqlCommander
	{
		/// <summary>
		/// Holds the columns that are not auto-value columns; they form both the INSERT column list
		/// and the first parameters bound.
		/// </summary>
		private List<ColumnAttribute> insertcolumes = new List<ColumnAttribute>(); 
		private List<ColumnAttribute> PkColumn = new List<ColumnAttribute>();

		/// <summary>
		/// Keeps only the first column that is both identity and primary key; an identity column
		/// that is not a key is ignored here.
		/// </summary>
		private ColumnAttribute IndentityColumn = null;
		private ColumnAttribute TimestampColumn = null;
		public InsertCommander(Type type):base(type)
		{
            foreach (ColumnAttribute column in ClassMap.ColumnOrders)
            {
                if (!column.IsAutoValueColumn)
                    insertcolumes.Add(column);
                if (column.IsIndentityColumn && column.IsPrimaryKey && IndentityColumn == null)
                    IndentityColumn = column;
                if (column.IsTimestampColumn && TimestampColumn == null)
                    TimestampColumn = column;
                if (column.IsPrimaryKey)
                    PkColumn.Add(column);
            }
		}
		
		public override string SqlString
		{
			get
			{
                return string.Format("{0}{1}",BuildInsertString(insertcolumes), BuildOutParamsString());
            }
		}

        public override IDbCommand BuildDbCommand(PersistenceEntity obj)
        {
            IDbCommand command = Database.GetCommand();
            command.CommandText = this.SqlString;
            BuildCommanderParameter(command, insertcolumes, obj);
            // Identity and timestamp parameters are bound after the insert columns. The base
            // method skips any name that is already bound, so each parameter appears once.
            if (IndentityColumn != null)
                BuildCommanderParameter(command, IndentityColumn, obj);

            if (TimestampColumn != null)
                BuildCommanderParameter(command, TimestampColumn, obj);

            return command;
        }




      
        public override string BuildOutParamsString()
        { 
            StringBuilder outParams = new StringBuilder();
            if (IndentityColumn != null)
            {
                outParams.AppendLine(); 
                outParams.Append(Database.GetInentity(IndentityColumn.AttributeName));
            }

            if (TimestampColumn != null)
            {
                // After a line break, adds a SELECT that copies the stored timestamp column into
                // its parameter for the row matched by the cached primary-key WHERE clause.
                outParams.AppendFormat(
                    "{4}SELECT {0}={1} FROM {2} {3}",
                    Database.GetSqlParamter(TimestampColumn.AttributeName),
                    TimestampColumn.ColumnName,
                    ClassMap.TableProperty.TableName,PKWhereCauseString, Environment.NewLine);
            }
            return outParams.ToString();
        }


        

	}
}
