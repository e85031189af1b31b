/*
 * Builds SQL SELECT text from criteria objects and runs it through the broker. It also supplies
 * per-type commanders that generate select, delete and timestamp statements. A RetrieveCriteria
 * holds the columns to select, the order entries and a list of Condition groups, and each
 * Condition collects SelectionCriteria for one mapped type. BuildForConditions joins the groups
 * into a parenthesised WHERE clause, a SelectCommander from the broker renders the select list and
 * ORDER BY, and the result is returned as a DataTable or deserialised into a persistence
 * collection. The commanders derive their statement text and parameters from the mapped class's
 * column list, and PersistenceTrigger supplies lifecycle hooks with empty bodies.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data;
using ALLATRO.Persistence;
using G2.XDB;

namespace ALLATRO.PersistenceBroker
{
    /// <summary>
    /// A group of SelectionCriteria over one mapped type. When RetrieveCriteria renders the WHERE
    /// clause, the group is joined to the groups before it by BooleanOperator.
    /// </summary>
    [System.Serializable()]
    public class Condition
	{
		#region Construction
		/// <summary>
		/// Exception message thrown by each Add method that rejects a null value or list; the
		/// AddEqualTo overloads are the only ones that make no null check.
		/// </summary>
		private const string NO_NULLl = "不能传入Null!";
        /// <summary>
        /// Resolves the type's mapping once and picks the database from the mapped table's database
        /// type and datasource name. Every criterion added later is created against this database
        /// and this mapping, and the group operator defaults to AND.
        /// </summary>
        internal Condition(System.Type itemType)
		{
            booleanOperator = Condition.AND;
            innerType = itemType;
            classmap  = PersistenceFactory.CreatePersistentAttribute(innerType);
            database = PersistenceBroker.GetRelationalDatabase(classmap.TableProperty.DatabaseType, classmap.TableProperty.DatasourceName);
            
		}
        /// <summary>
        /// Same setup as the single-argument constructor, but the group operator comes from op: Or
        /// gives OR, and any other value falls back to AND.
        /// </summary>
        internal Condition(Type itemType, BooleanOperatorType op)
		{
			innerType = itemType;
            classmap  = PersistenceFactory.CreatePersistentAttribute(innerType);

			database = PersistenceBroker.GetRelationalDatabase(classmap.TableProperty.DatabaseType,classmap.TableProperty.DatasourceName);

            if(op == BooleanOperatorType.Or)
                booleanOperator = Condition.OR;
            else
                booleanOperator = Condition.AND;
		}

		#endregion
		#region PUBLIC
        /// <summary>
        /// Both operators carry a leading and a trailing space, so they can go straight between SQL
        /// fragments without extra spacing.
        /// </summary>
        public const string OR = " OR ";
        public const string AND = " AND ";
        
		/// <summary>
		/// Removes only the collected criteria; the group operator and the resolved database and
		/// mapping are kept.
		/// </summary>
		public void Clear()
		{
			parameters.Clear();
		}
		/// <summary>
		/// Looks the column up by attribute name with no ContainsKey check, unlike
		/// RetrieveCriteria.Select. It passes the value on without the null check the other
		/// comparisons make, and this overload leaves the criterion's operator to
		/// SelectionCriteria's shorter constructor.
		/// </summary>
		public void AddEqualTo(string attributeName, object attributeValue)
		{
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.EqualTo,classmap.Columns[attributeName], attributeValue);
			parameters.Add(c);
		}

		/// <summary>
		/// Stores op on the criterion, and op decides how the criterion joins the previous one
		/// inside this group; BuildForConditions ignores it for the first criterion of a group.
		/// </summary>
		public void AddEqualTo(string attributeName, object attributeValue, BooleanOperatorType op)
		{
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.EqualTo,classmap.Columns[attributeName], attributeValue,op);
			parameters.Add(c);
		}

		public void AddGreaterThan(string attributeName, object attributeValue)
		{
            // A null value throws before any criterion is created, so the group is left unchanged;
            // the same guard opens every comparison, match and list method below.
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.GreaterThan,classmap.Columns[attributeName], attributeValue);
			parameters.Add(c);
		}

		public void AddGreaterThan(string attributeName, object attributeValue, BooleanOperatorType op)
		{
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.GreaterThan,classmap.Columns[attributeName], attributeValue,op);
			parameters.Add(c);
		}

		public void AddGreaterThanOrEqualTo(string attributeName, object attributeValue)
		{
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.GreaterOrEqual,classmap.Columns[attributeName], attributeValue);
			parameters.Add(c);
		}

		public void AddGreaterThanOrEqualTo(string attributeName, object attributeValue, BooleanOperatorType op)
		{
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.GreaterOrEqual,classmap.Columns[attributeName], attributeValue,op);
			parameters.Add(c);
		}

		public void AddNotEqualTo(string attributeName, object attributeValue)
		{
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.NotEqualTo,classmap.Columns[attributeName], attributeValue);
			parameters.Add(c);
		}

		public void AddNotEqualTo(string attributeName, object attributeValue, BooleanOperatorType op)
		{
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.NotEqualTo,classmap.Columns[attributeName], attributeValue,op);
			parameters.Add(c);
		}

		public  void AddLessThan(string attributeName, object attributeValue)
		{
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.LessThan,classmap.Columns[attributeName], attributeValue);
			parameters.Add(c);
		}

		public  void AddLessThan(string attributeName, object attributeValue, BooleanOperatorType op)
		{
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.LessThan,classmap.Columns[attributeName], attributeValue,op);
			parameters.Add(c);
		}

		public void AddLessThanOrEqualTo(string attributeName, object attributeValue)
		{
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.LessOrEqual,classmap.Columns[attributeName], attributeValue);
			parameters.Add(c);
		}

		public void AddLessThanOrEqualTo(string attributeName, object attributeValue, BooleanOperatorType op)
		{
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.LessOrEqual,classmap.Columns[attributeName], attributeValue,op);
			parameters.Add(c);
		}

		public void AddMatch(string attributeName, string attributeValue)
		{
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			// Wraps the value in percent signs for a contains-style LIKE, e.g. "abc" becomes
			// "%abc%".
			attributeValue =  "%" + attributeValue + "%";
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.Like,classmap.Columns[attributeName], attributeValue);
			parameters.Add(c);
		}
		public void AddMatch(string attributeName, string attributeValue, BooleanOperatorType op)
		{
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			attributeValue =  "%" + attributeValue + "%";
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.Like,classmap.Columns[attributeName], attributeValue,op);
			parameters.Add(c);
		}
		public void AddMatchPrefix(string attributeName, string attributeValue)
		{
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			// Appends one percent sign so the match is anchored at the start, e.g. "abc" becomes
			// "abc%"; the criterion type is LikeStart rather than Like.
			attributeValue += "%";
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.LikeStart,classmap.Columns[attributeName], attributeValue);
			parameters.Add(c);
		}
		public void AddMatchPrefix(string attributeName, string attributeValue, BooleanOperatorType op)
		{
            if (attributeValue == null)
                throw new Exception(NO_NULLl);
			attributeValue += "%";
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.LikeStart,classmap.Columns[attributeName], attributeValue,op);
			parameters.Add(c);
		}
		/// <summary>
		/// The whole array goes to a single In criterion; a null array is rejected, but an empty
		/// one is passed on as is.
		/// </summary>
		public void AddIn(string attributeName, object[] list)
		{
            if (list == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.In,classmap.Columns[attributeName], list);
			parameters.Add(c);
		}
		/// <summary>
		/// NotIn counterpart of AddIn, with the same null check on the array.
		/// </summary>
		public void AddNotIn(string attributeName, object[] list)
		{
            if (list == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.NotIn,classmap.Columns[attributeName], list);
			parameters.Add(c);
		}
		
		public void AddIn(string attributeName, object[] list, BooleanOperatorType op)
		{
            if (list == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.In,classmap.Columns[attributeName], list, op);
			parameters.Add(c);
		}
		public void AddNotIn(string attributeName, object[] list, BooleanOperatorType op)
		{
            if (list == null)
                throw new Exception(NO_NULLl);
			SelectionCriteria c = new SelectionCriteria(database, SelectionTypes.NotIn, classmap.Columns[attributeName], list, op);
			parameters.Add(c);
		}
		#endregion
		#region fields
		/// <summary>
		/// Text placed before this group's opening parenthesis when the group is not the first
		/// non-empty one; it goes into the SQL verbatim.
		/// </summary>
		private string booleanOperator;
		private RelationalDatabase database;
		private System.Type innerType;
		/// <summary>
		/// SelectionCriteria objects in the order they were added; BuildForConditions renders them
		/// in this order.
		/// </summary>
		private ArrayList parameters = new ArrayList();
        
        /// <summary>
        /// Mapping of innerType. It supplies the Columns lookup used by every Add method and the
        /// table properties used to choose the database.
        /// </summary>
        private PersistenceInfo classmap = null;
		#endregion
		#region properties

		/// <summary>
		/// Returns the field itself, so callers work on the same list that the Add methods fill.
		/// </summary>
		internal ArrayList Parameters
		{
			get
			{
				return parameters;
			}
		}

		/// <summary>
		/// The setter accepts any string, and that string ends up in SQL text unchanged; code in
		/// this document only assigns values equal to OR or AND.
		/// </summary>
		public string BooleanOperator
		{
			get
			{
				return booleanOperator;
			}
			set
			{
				booleanOperator =value;
			}
		}
		#endregion



    }

    /// <summary>
    /// Builds the select-by-primary-key statement for one mapped type. It also renders select lists
    /// and ORDER BY text for RetrieveCriteria through the inherited BuildSelectString and
    /// BuildOrderString.
    /// </summary>
    [System.Serializable]
    internal class SelectCommander : SqlCommander
    {
        #region construction
        public SelectCommander(Type type)
            : base(type)
        {
            
        }
        #endregion

        #region Interface IPersistenceSqlCommander  public
        
        /// <summary>
        /// Cached statement text: null means it is not built yet, and once built it is reused for
        /// the life of this commander.
        /// </summary>
        private string sqlString;
        /// <summary>
        /// 构建Select所有字段并且WHERE条件为ID的语句
        /// </summary>
        public override string SqlString
        {
            get
            {
                if (null == sqlString)
                {
                    // Joins the select list of every mapped column in ColumnOrders and the
                    // inherited primary-key WHERE clause with one space.
                    sqlString = string.Format("{0} {1}", BuildSelectString(ClassMap.ColumnOrders), PKWhereCauseString);
                }
                return sqlString;
            }
        }
        private string pkSelectCauseString;
        /// <summary>
        /// Select list of the primary-key columns only, cached the same way as sqlString.
        /// </summary>
        public string PkSelectCauseString
        {
            get
            {
                if(null == pkSelectCauseString)
                {
                    pkSelectCauseString  = BuildSelectString(ClassMap.PKColumnOrders);
                }
                return pkSelectCauseString;
            }
         
        }
        private string pkSqlString;
        /// <summary>
        /// 构建Select主键字段并且WHERE条件为ID的语句
        /// </summary>
        public string PKSqlString
        {
            get
            {
                
                if(null == pkSqlString)
                {
                    // Combines the key-only select list with the same key WHERE clause, and caches
                    // the result like the other two strings.
                    pkSqlString = string.Format("{0} {1}", PkSelectCauseString, PKWhereCauseString);
                }
                return pkSqlString;
            }
        }
        /// <summary>
        /// 构建SqlCommand
        /// </summary>
        /// <param name="obj">状态对象</param>
        /// <returns>IDbCommand</returns>
        public override IDbCommand BuildDbCommand(PersistenceEntity obj)
        {
            IDbCommand command = Database.GetCommand();
            command.CommandText = this.SqlString;
            // The text selects every column, but parameters are bound only from PKColumnOrders, so
            // the placeholders in PKWhereCauseString have to line up with the primary-key columns.
            BuildCommanderParameter(command, ClassMap.PKColumnOrders, obj);

            return command;
        }

        /// <summary>
        /// Select statements have no output-parameter text, so this returns an empty string.
        /// </summary>
        public override string BuildOutParamsString()
        {
            return "";
        }

        #endregion
    }
    /// <summary>
    /// Collects select columns, order entries and condition groups for one mapped type, renders
    /// them into a SELECT statement and runs it through PersistenceBroker.Instance.
    /// </summary>
    [System.Serializable]
    public class RetrieveCriteria
    {
        
        #region public construction
        /// <summary>
        /// Starts with every mapped column selected, ascending order on the primary-key columns,
        /// and no conditions.
        /// </summary>
        public RetrieveCriteria(Type type)
        {
            Init(type);
        }
        
        public RetrieveCriteria(Type type,QLCondition[] qconditions)
        {
          Init(type);
          // Each QLCondition becomes a condition group of its own; see InitCondition.
          InitCondition(qconditions);
        }
        public RetrieveCriteria(System.Type type,QLCondition[] qconditions,bool isAsc,params string[] orderAttributeList)
        {
            Init(type);
            InitCondition(qconditions);
            // A null or empty orderAttributeList keeps the primary-key ordering set by Init;
            // otherwise isAsc applies to every listed attribute.
            Orderby(isAsc,orderAttributeList);
        }
        public RetrieveCriteria(System.Type type, QLConditionGroup[] conditionsGroups, bool isAsc, params string[] orderAttributeList)
        {
            Init(type);
            // A null array adds no conditions, and GetNewCondition skips a group whose
            // ConditionGroup is null or empty.
            for (int i = 0; conditionsGroups != null && i < conditionsGroups.Length; i++)
            {
                this.GetNewCondition(conditionsGroups[i].ConditionGroup, conditionsGroups[i].BooleanOperator);
            }
            Orderby(isAsc, orderAttributeList);
        }

        #endregion
        #region Public API
        /// <summary>
        /// Wraps each QLCondition in its own group, so every condition gets its own parentheses and
        /// joins the previous group by its own BooleanOperator. An In condition is expanded into a
        /// group of EqualTo criteria. For example, attribute Id with values {1, 2} gives a group of
        /// two EqualTo criteria on Id, the second joined by Or.
        /// </summary>
        private void InitCondition(QLCondition[] qconditions)
        {
        if(qconditions==null || qconditions.Length==0)
                return;

            List<QLConditionGroup> list = new List<QLConditionGroup>();
            foreach (QLCondition qc in qconditions)
            {
                QLConditionGroup qcg = null;
                if (qc.SelectionType == SelectionTypes.In)
                {
                    List<QLCondition> li = new List<QLCondition>();
                    // The value must be an object[]: any other type makes the cast throw
                    // InvalidCastException, and a null value throws when the loop starts.
                    foreach (object value in (object[])qc.AttrValue)
                    {
                        QLCondition qcc = new QLCondition(SelectionTypes.EqualTo, qc.AttrName, value);
                        // Every expanded criterion carries Or, but the first one in a group is
                        // rendered without its operator, so Or only appears between values.
                        qcc.BooleanOperator = BooleanOperatorType.Or;
                        li.Add(qcc);
                    }
                    // The group keeps the original condition's operator, so the expanded list
                    // joins the earlier groups the same way the single In condition would have.
                    qcg = new QLConditionGroup(li.ToArray(), qc.BooleanOperator);
                }
                else
                    qcg = new QLConditionGroup(qc, qc.BooleanOperator);
                list.Add(qcg);
            }
            this.SetwConditionGroup(list.ToArray());
        }
        #region  Init method
        /// <summary>
        /// Shared setup that every constructor runs first. The mapping and the three lists it
        /// creates are used by every other member.
        /// </summary>
        private void Init(System.Type type)
        {
            itemType = type;
            classmap = PersistenceFactory.CreatePersistentAttribute(type);
            selectcolumns = new List<ColumnAttribute>();
            ordercolumns = new List<OrderEntry>();
            conditions = new ArrayList();
            foreach (ColumnAttribute column in classmap.ColumnOrders)
            {
                selectcolumns.Add(column);
                // Primary-key columns become the default ORDER BY, ascending and in mapping order,
                // until Orderby replaces them.
                if (column.IsPrimaryKey)
                {
                    OrderEntry oe = new OrderEntry(column.AttributeName, true);
                    ordercolumns.Add(oe);
                }
            }
        }
        #endregion

        /// <summary>
        /// Replaces the whole select list. Names not found in the mapping are skipped silently, and
        /// a null or empty call leaves the current list untouched. If every name is unknown, the
        /// list ends up empty.
        /// </summary>
        public void Select(params string[] columnnames)
        {
            if (columnnames == null || columnnames.Length == 0)
                return;
            selectcolumns.Clear();
            foreach (string columnname in columnnames)
            {
                if(classmap.Columns.ContainsKey(columnname))
                selectcolumns.Add(classmap.Columns[columnname]);
            }
        }
        public void Orderby(params string[] columnnames)
        {
            Orderby(true, columnnames);
        }
        /// <summary>
        /// Replaces the previous ordering, including the primary-key default, with one direction
        /// for all listed attributes; unknown names are dropped, and a null or empty call changes
        /// nothing.
        /// </summary>
        public void Orderby(bool isAsc, params string[] columnnames)
        {
            if (columnnames == null || columnnames.Length == 0)
                return;
            ordercolumns.Clear();
            foreach (string columnname in columnnames)
            {
                if (classmap.Columns.ContainsKey(columnname))
                {
                    ColumnAttribute ca = classmap.Columns[columnname];
                    OrderEntry oe = new OrderEntry(ca.AttributeName, isAsc);
                    ordercolumns.Add(oe);
                }
            }
        }
        /// <summary>
        /// Adds an empty AND group and returns it for the caller to fill; a group left empty is
        /// skipped when the WHERE clause is built.
        /// </summary>
        public Condition GetNewCondition()
        {
            Condition c = new Condition(itemType);
            c.BooleanOperator = " AND ";
            conditions.Add(c);
            return c;
        }
        /// <summary>
        /// Same loop as the group constructor, used by InitCondition.
        /// </summary>
        private void SetwConditionGroup(QLConditionGroup[] conditionsGroups)
        {
            for (int i = 0; conditionsGroups != null && i < conditionsGroups.Length; i++)
            {
                this.GetNewCondition(conditionsGroups[i].ConditionGroup, conditionsGroups[i].BooleanOperator);
            }
        }

        public Condition GetNewCondition(QLCondition[] qconditions)
        {
            return GetNewCondition(qconditions, BooleanOperatorType.And);
        }
        /// <summary>
        /// Returns null without adding anything when qconditions is null or empty. Otherwise the
        /// group is added to conditions before it is filled, so if an Add method throws, the group
        /// stays in the list with the criteria added so far.
        /// </summary>
        public Condition GetNewCondition(QLCondition[] qconditions, BooleanOperatorType op)
        {
            if (qconditions == null || qconditions.Length == 0)
                return null;
            Condition c = new Condition(itemType,op);
            conditions.Add(c);

            if (qconditions != null && qconditions.Length > 0)
            {
                foreach (QLCondition qc in qconditions)
                {
                    // Each selection type goes to the matching Add method with the condition's own
                    // operator, and a type with no case adds nothing. Like and LikeStart values
                    // are cast to string, and In and NotIn values to object[]; a value of another
                    // type throws InvalidCastException.
                    switch (qc.SelectionType)
                    {
                        case SelectionTypes.EqualTo:
                            c.AddEqualTo(qc.AttrName, qc.AttrValue, qc.BooleanOperator); break;
                        case SelectionTypes.GreaterThan:
                            c.AddGreaterThan(qc.AttrName, qc.AttrValue, qc.BooleanOperator); break;
                        case SelectionTypes.GreaterOrEqual:
                            c.AddGreaterThanOrEqualTo(qc.AttrName, qc.AttrValue, qc.BooleanOperator); break;
                        case SelectionTypes.NotEqualTo:
                            c.AddNotEqualTo(qc.AttrName, qc.AttrValue, qc.BooleanOperator); break;
                        case SelectionTypes.LessThan:
                            c.AddLessThan(qc.AttrName, qc.AttrValue, qc.BooleanOperator); break;
                        case SelectionTypes.LessOrEqual:
                            c.AddLessThanOrEqualTo(qc.AttrName, qc.AttrValue, qc.BooleanOperator); break;
                        case SelectionTypes.Like:
                            c.AddMatch(qc.AttrName, (string)qc.AttrValue, qc.BooleanOperator); break;
                        case SelectionTypes.LikeStart:
                            c.AddMatchPrefix(qc.AttrName, (string)qc.AttrValue, qc.BooleanOperator); break;
                        case SelectionTypes.In:
                            c.AddIn(qc.AttrName, (object[])qc.AttrValue, qc.BooleanOperator); break;
                        case SelectionTypes.NotIn:
                            c.AddNotIn(qc.AttrName, (object[])qc.AttrValue, qc.BooleanOperator); break;
                    }
                }
            }


            return c;
        }
        #endregion
        #region properties
        /// <summary>
        /// Holds the statement last built by BuildStringForRetrieve. It starts empty and is
        /// overwritten on every AsDataTable or paged AsPersistentCollection call, so a value set
        /// through the setter does not survive those calls.
        /// </summary>
        private string sqlString = "";
        public string SqlString
        {
            get { return sqlString; }
            set { sqlString = value; }
        }
        #endregion
        #region fields
        private PersistenceInfo classmap;
        private List<ColumnAttribute> selectcolumns;
        private List<OrderEntry> ordercolumns;
        private ArrayList conditions;
        private System.Type itemType;
        #endregion
        #region fields private
        /// <summary>
        /// The broker is read once, when the criteria is created; it supplies commands, commanders
        /// and databases.
        /// </summary>
        private PersistenceBroker broker = PersistenceBroker.Instance;

        #endregion
        #region public extend method



        public System.Data.DataTable AsDataTable()
        {
            
            IDbCommand command = broker.GetCommand(itemType);
            BuildStringForRetrieve(broker.GetSelectCommander(itemType));
            // Prefixes the database's SET_NOCOUNT_ON text and a line break to the statement that
            // BuildStringForRetrieve just stored.
            command.CommandText = broker.GetDataBase(itemType).SET_NOCOUNT_ON + "\r\n" +  this.sqlString;

            // The broker runs the command and returns a table for itemType.
            DataTable table = broker.AsDataTable(command,itemType);
            return table;
        }
        /// <summary>
        /// The command and database come from typeof(T), while the columns, conditions and table
        /// name come from itemType. The statement runs without the SET_NOCOUNT_ON prefix. The
        /// paging counters are passed by ref to the database's paged AsDataTable, which can write
        /// back to them, and the method returns null when no table comes back.
        /// </summary>
        public IPersistenceCollection AsPersistentCollection<T>(int  pageSize,int  currentPage,
        ref int  recordCount,ref int  pageCount,ref int  useingTime) where T:PersistenceEntity,new()
        {
           
            IDbCommand command = broker.GetCommand(typeof(T));
            BuildStringForRetrieve(broker.GetSelectCommander(typeof(T)));
            command.CommandText = sqlString;
            RelationalDatabase rd = broker.GetDataBase(typeof(T));
            DataTable dtable =rd.AsDataTable(command, pageSize, currentPage, ref recordCount, ref pageCount, ref useingTime);
            if(dtable==null)
            {
                return null;
            }
            dtable.TableName = itemType.Name;
            // Names the table after itemType and adds the state column before the collection is
            // deserialised from the table's DataSet.
            rd.AddStateColumn(dtable);

            return PersistenceCollection<T>.Deserialize(dtable.DataSet);
        }
        /// <summary>
        /// Runs through AsDataTable, so the query uses itemType and gets the SET_NOCOUNT_ON prefix;
        /// T only picks the collection class.
        /// </summary>
        public IPersistenceCollection AsPersistentCollection<T>() where T :PersistenceEntity,new()
        {
            return  PersistenceCollection<T>.Deserialize(this.AsDataTable().DataSet);
        }
        
        #endregion

        #region private method for BuildString
        /// <summary>
        /// Renders the select list, WHERE clause and ORDER BY with the given commander and stores
        /// the joined text in SqlString; an empty WHERE part leaves two spaces between the other
        /// parts.
        /// </summary>
        private void BuildStringForRetrieve(SelectCommander selectCommander)
        {
            SqlString =  string.Format("{0} {1} {2}", 
                selectCommander.BuildSelectString(selectcolumns), 
                BuildForConditions(conditions),
                selectCommander.BuildOrderString(ordercolumns));

        }

        /// <summary>
        /// Returns the same three-part text that BuildStringForRetrieve would store, but gets the
        /// commander from the broker and leaves SqlString unchanged.
        /// </summary>
        public string BuilSqlString()
        {
            return string.Format("{0} {1} {2}",
                BuildSelectCauseString(),
               BuildWhereCauseString(),
                BuildOrderCauseString());
        }
        public string BuildOrderCauseString()
        {
            return broker.GetSelectCommander(itemType).BuildOrderString(ordercolumns);
        }
        public string BuildSelectCauseString()
        {
            return broker.GetSelectCommander(itemType).BuildSelectString(selectcolumns);
        }

        public string BuildWhereCauseString()
        {
            return BuildForConditions(conditions);
        }
        /// <summary>
        /// Returns an empty string for a null or empty list, or when every group is empty.
        /// Otherwise each non-empty group is wrapped in parentheses and preceded by its
        /// BooleanOperator, except the first group written. Inside a group, criteria are joined by
        /// their own operators, and the first criterion's operator is left out. For two groups the
        /// result has the shape WHERE (c1 op c2) AND (c3), where each c is the clause its
        /// SelectionCriteria renders.
        /// </summary>
        public string BuildForConditions(ArrayList conditionList)
        {
            StringBuilder formatStr = new StringBuilder();

            if (conditionList != null && conditionList.Count > 0)
            {
                bool isFirst = true;
                bool isFirstP;
                foreach (Condition c in conditionList)
                {
                    if (c.Parameters.Count > 0)
                    {
                        // isFirst turns false only after a non-empty group is written, so empty
                        // groups at the front leave no operator before the first real group.
                        formatStr.AppendFormat("{0} (", isFirst?"":c.BooleanOperator);
                        isFirst = false;
                        isFirstP = true;

                        foreach (SelectionCriteria cc in c.Parameters)
                        {
                            if (isFirstP)
                            {
                                formatStr.Append(cc.AsSqlClause());
                                isFirstP = false;
                            }
                            else
                            {
                                formatStr.AppendFormat("{0} {1}",
                                    cc.BooleanOperator,
                                    cc.AsSqlClause());
                            }

                        }
                        formatStr.Append(")");
                        
                    }
                    
                }
                // WHERE is prepended only when at least one group was written.
                if (!isFirst)
                    formatStr.Insert(0, " WHERE ");
            }

            return formatStr.ToString();
        }
        #endregion
    }

    /// <summary>
    /// Builds a parameterised DELETE for one entity, with a WHERE list made of the primary-key and
    /// timestamp columns.
    /// </summary>
    [System.Serializable]
    internal class DeleteCommander : SqlCommander
    {
        #region construction
        
        /// <summary>
        /// Filled in ColumnOrders order. A column that is both key and timestamp is added twice,
        /// because the two checks are separate.
        /// </summary>
        private List<ColumnAttribute> wherecolumes = new List<ColumnAttribute>();
       
        public DeleteCommander(Type type)
            : base(type)
        {
            foreach (ColumnAttribute c in ClassMap.ColumnOrders)
            {
                if (c.IsPrimaryKey)
                    wherecolumes.Add(c);
                if(c.IsTimestampColumn)
                    wherecolumes.Add(c);
            }
        }
        #endregion

        #region Interface  IPersistenceSqlCommander  public
        /// <summary>
        /// 构建Delete根据ID删除语句
        /// </summary>
        public override string SqlString
        {
            get {
                // Rebuilt on every access, not cached like SelectCommander.SqlString.
                return string.Format("{0} {1}", BuildDeleteString(), BuildWhereString(wherecolumes));
                }
        }
        /// <summary>
        /// 构建SqlCommand
        /// </summary>
        /// <param name="obj">状态对象</param>
        /// <returns>IDbCommand</returns>
        public override IDbCommand BuildDbCommand(PersistenceEntity obj)
        {
            IDbCommand command = Database.GetCommand();
            command.CommandText =string.Format("{0} {1}", BuildDeleteString(), BuildWhereString(wherecolumes));
            // Parameters are bound from the same wherecolumes list that produced the WHERE text,
            // so the text and the parameters follow the same column order.
            BuildCommanderParameter(command, wherecolumes, obj);
            return command;
        }

        public override string BuildOutParamsString()
        {
            return "";
        }

        #endregion
    }



    #region trigger
    /// <summary>
    /// Implements every lifecycle hook with an empty body, so each call is a no-op; a lazily
    /// created shared instance is also available.
    /// </summary>
    [ALLATRO.AOP.AspectProxy(true)]
    public class PersistenceTrigger : ALLATRO.AOP.AspectObject,IPersistenceTrigger
    {
        #region construction
        private static PersistenceTrigger instance;
        static PersistenceTrigger()
        {
          
        }
        public PersistenceTrigger()
        {
           

        }
        #endregion
        #region properties
        public static PersistenceTrigger Instance
        {
            get
            {
                // Created on first access and returned on every later one; the public constructor
                // still allows separate instances.
                if (instance == null)
                    instance = new PersistenceTrigger();
                return instance;
            }
        }
        #endregion
        #region IPersistenceTrigger 成员
        /// <summary>
        /// 在插入前调用
        /// </summary>
        public void BeforeInsert(PersistenceEntity obj)
        {
           
        }

        public void BeforeUpdate(PersistenceEntity obj)
        {
           
        }

        public void BeforeDelete(PersistenceEntity obj)
        {
           
        }

        public void Insert(PersistenceEntity obj)
        {
           
        }

        public void Delete(PersistenceEntity obj)
        {
            
        }

        public void Update(PersistenceEntity obj)
        {
            
        }

        public void SavedAll(PersistenceEntity obj)
        {
            
        }

        public void DeletedAll(PersistenceEntity obj)
        {
           
        }

        public void BeforeSaveAll(PersistenceEntity obj)
        {
           
        }

        public void BeforeDeletedAll(PersistenceEntity obj)
        {
            
        }

        #endregion
    }
    #endregion

    /// <summary>
    /// Builds a statement from the inherited BuildTimeStampString, restricted by the entity's
    /// primary-key columns, and binds parameters from those same columns.
    /// </summary>
    [System.Serializable]
    internal class TimeStampCommander : SqlCommander
    {
        #region construction
        public TimeStampCommander(Type type)
            : base(type)
        {
            foreach (ColumnAttribute c in ClassMap.ColumnOrders)
            {
                // Only primary-key columns go into the WHERE list here, whereas DeleteCommander
                // also adds timestamp columns.
                if (c.IsPrimaryKey)
                    wherecolumes.Add(c);
            }
        }

        #endregion
        #region properties
        private List<ColumnAttribute> wherecolumes = new List<ColumnAttribute>();

        #endregion
        #region Interface  IPersistenceSqlCommander  public

        public override string SqlString
        {
            // Rebuilt on every access; BuildDbCommand produces the same text.
            get { return string.Format("{0} {1}", BuildTimeStampString(), BuildWhereString(wherecolumes)); }
        }
        /// <summary>
        /// 构建SqlCommand
        /// </summary>
        /// <param name="obj">状态对象</param>
        /// <returns>IDbCommand</returns>
        public override IDbCommand BuildDbCommand(PersistenceEntity obj)
        {
            IDbCommand command = Database.GetCommand();
            command.CommandText = string.Format("{0} {1}", BuildTimeStampString(), BuildWhereString(wherecolumes));
            BuildCommanderParameter(command, wherecolumes, obj);
            return command;
        }

        public override string BuildOutParamsString()
        {
            // Returns null, where the select and delete commanders return an empty string.
            return null;
        }

        #endregion
    }  
}
