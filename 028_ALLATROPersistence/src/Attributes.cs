using System;
using System.Data;
using System.Reflection;

namespace ALLATRO.Persistence
{
    /// <summary>
    /// Maps an entity class to its table: data source name, physical table, object name, database
    /// type (the broker loads "ALLATRO.PersistenceBroker." + DatabaseType), caption, and whether the
    /// table keeps a timestamp column.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class TableAttribute : Attribute
    {
        public TableAttribute() { }

        public TableAttribute(string datasourceName, string tableName, string objectName, string databaseType, string byname, bool latestUpdateEnable)
        {
            DatasourceName = datasourceName;
            TableName = tableName;
            ObjectName = objectName;
            DatabaseType = databaseType;
            Byname = byname;
            LatestUpdateEnable = latestUpdateEnable;
        }

        public string DatasourceName { get; set; }
        public string TableName { get; set; }
        public string ObjectName { get; set; }
        public string DatabaseType { get; set; }
        /// <summary>Caption of the table, used in messages.</summary>
        public string Byname { get; set; }
        public bool LatestUpdateEnable { get; set; }

        // the named form of 037
        public string AuthenticationName { get { return DatasourceName; } set { DatasourceName = value; } }
        public string SchemaName { get { return ObjectName; } set { ObjectName = value; } }
        public string ProviderName { get { return DatabaseType; } set { DatabaseType = value; } }
        public string ConnectString { get { return Byname; } set { Byname = value; } }
    }

    /// <summary>
    /// Maps a property to a column. Positional order: Sequence, DomainName, AttributeName,
    /// ColumnName, LableName, Datatype, Width, Scale, IsPrimaryKey, IsForeignKey, IsAllowNull,
    /// IsIndentityColumn, Speed, Increment, IsRowGuidColumn, IsTimestampColumn, IsComputedColumn,
    /// Computation, DomainType.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class ColumnAttribute : Attribute
    {
        public ColumnAttribute() { }

        /// <summary>Named forms: the sequence, then the members by name.</summary>
        public ColumnAttribute(int sequence) { Sequence = sequence; }

        public ColumnAttribute(int sequence, string domainName, string attributeName, string columnName, string lableName,
            object datatype, int width, int scale, bool isPrimaryKey, bool isForeignKey, bool isAllowNull,
            bool isIndentityColumn, int speed, int increment, bool isRowGuidColumn = false, bool isTimestampColumn = false,
            bool isComputedColumn = false, string computation = null, FieldDomainType domainType = FieldDomainType.None)
        {
            Sequence = sequence;
            DomainName = domainName;
            AttributeName = attributeName;
            ColumnName = columnName;
            LableName = lableName;
            Datatype = datatype == null ? null : datatype.ToString();
            Width = width;
            Scale = scale;
            IsPrimaryKey = isPrimaryKey;
            IsForeignKey = isForeignKey;
            IsAllowNull = isAllowNull;
            IsIndentityColumn = isIndentityColumn;
            Speed = speed;
            Increment = increment;
            IsRowGuidColumn = isRowGuidColumn;
            IsTimestampColumn = isTimestampColumn;
            IsComputedColumn = isComputedColumn;
            Computation = computation;
            DomainType = domainType;
        }

        public int Sequence { get; set; }
        public string DomainName { get; set; }
        public string AttributeName { get; set; }
        public string ColumnName { get; set; }
        public string LableName { get; set; }
        public string Datatype { get; set; }
        public int Width { get; set; }
        public int Scale { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsForeignKey { get; set; }
        /// <summary>The form that names its column AliasName gives no nullability: its columns other than the key allow NULL.</summary>
        public bool IsAllowNull { get { return allowNull || (aliasForm && !IsPrimaryKey); } set { allowNull = value; } }
        private bool allowNull, aliasForm;
        public bool IsIndentityColumn { get; set; }
        public int Speed { get; set; }
        public int Increment { get; set; }
        public bool IsRowGuidColumn { get; set; }
        public bool IsTimestampColumn { get; set; }
        public bool IsComputedColumn { get; set; }
        public string Computation { get; set; }
        public FieldDomainType DomainType { get; set; }

        // Named forms of other entity files, kept as they are written: each sets the member above of the same meaning.
        /// <summary>Domain name (first named form).</summary>
        public string FKName { get { return DomainName; } set { DomainName = value; } }
        /// <summary>The attribute's name in one named form, its domain in the other: a domain given first (FKName) stays.</summary>
        public string Name { get { return DomainName; } set { if (string.IsNullOrEmpty(DomainName)) DomainName = value; } }
        public string AliasName { get { return ColumnName; } set { ColumnName = value; aliasForm = true; } }
        public string Description { get { return LableName; } set { LableName = value; } }
        public System.Data.SqlDbType DataType { get { return (System.Data.SqlDbType)Enum.Parse(typeof(System.Data.SqlDbType), Datatype, true); } set { Datatype = value.ToString(); } }
        public string FieldDataType { get { return Datatype; } set { Datatype = value; } }
        public int Length { get { return Width; } set { Width = value; } }
        public int FieldDataLength { get { return Width; } set { Width = value; } }
        public int ApproveTimes { get { return Scale; } set { Scale = value; } }
        public bool PrimaryKey { get { return IsPrimaryKey; } set { IsPrimaryKey = value; } }
        public bool AutoStore { get { return IsForeignKey; } set { IsForeignKey = value; } }
        public bool IsNullable { get { return IsAllowNull; } set { IsAllowNull = value; } }
        public string DefaultValueString { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsFieldUpdatable { get; set; }
        public int FieldValidateType { get; set; }
        public int FieldValidateArg1 { get; set; }
        public int FieldValidateArg2 { get; set; }
        public int DisplayMode { get; set; }
        public string HelpText { get; set; }

        /// <summary>Physical table of the entity (set when PersistenceInfo reads the class).</summary>
        public string TableName { get; set; }
        /// <summary>Object name of the entity (TableAttribute.ObjectName).</summary>
        public string ObjectName { get; set; }

        [NonSerialized]
        private PropertyInfo property;
        /// <summary>The property the column maps (set when PersistenceInfo reads the class).</summary>
        internal PropertyInfo Property { get { return property; } set { property = value; } }

        /// <summary>Values the database assigns itself: identity, timestamp and computed columns.</summary>
        public bool IsAutoValueColumn
        {
            get { return IsIndentityColumn || IsTimestampColumn || IsComputedColumn; }
        }

        /// <summary>The ADO.NET type of the column, from Datatype.</summary>
        public DbType DBType
        {
            get
            {
                switch ((Datatype ?? "").ToLowerInvariant())
                {
                    case "int": return DbType.Int32;
                    case "bigint": return DbType.Int64;
                    case "smallint": return DbType.Int16;
                    case "tinyint": return DbType.Byte;
                    case "bit": return DbType.Boolean;
                    case "datetime":
                    case "smalldatetime":
                    case "date": return DbType.DateTime;
                    case "decimal":
                    case "numeric":
                    case "money":
                    case "smallmoney": return DbType.Decimal;
                    case "float": return DbType.Double;
                    case "real": return DbType.Single;
                    case "timestamp":
                    case "binary":
                    case "varbinary":
                    case "image": return DbType.Binary;
                    case "uniqueidentifier": return DbType.Guid;
                    default: return DbType.String;
                }
            }
        }
    }

    /// <summary>
    /// One column pair of a relation, on an XxxRef property or a child collection: the master's
    /// attribute first, then the detail's. Several pairs make a compound key.
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = true)]
    public class FKColumnPairAttribute : Attribute
    {
        public FKColumnPairAttribute(int ordinal, string parentAttribute, string childAttribute)
        {
            Ordinal = ordinal;
            ParentAttribute = parentAttribute;
            ChildAttribute = childAttribute;
        }

        /// <summary>Named form: ColName (this entity's attribute) and RefName (the referenced entity's).</summary>
        public FKColumnPairAttribute(int ordinal)
        {
            Ordinal = ordinal;
        }

        public FKColumnPairAttribute(JoinType joinType, string parentAttribute, string childAttribute)
            : this(0, parentAttribute, childAttribute)
        {
            JoinType = joinType;
        }

        public int Ordinal { get; set; }
        public JoinType JoinType { get; set; }
        /// <summary>Attribute of the master entity.</summary>
        public string ParentAttribute { get; set; }
        /// <summary>Attribute of the detail entity.</summary>
        public string ChildAttribute { get; set; }
        public string ColName { get { return ChildAttribute; } set { ChildAttribute = value; } }
        public string RefName { get { return ParentAttribute; } set { ParentAttribute = value; } }
    }

    /// <summary>
    /// A relation of an entity, derived by PersistenceInfo from the FK column pairs of a property.
    /// A child collection is a master one-to-many relation; a single entity property is a master
    /// one-to-one (mandatory) relation when the pairs give the child's whole key from this entity's
    /// whole key, otherwise a reference to a master (XxxRef).
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class RelationShipAttribute : Attribute
    {
        /// <summary>Name of the property holding the relation.</summary>
        public string Name { get; set; }
        public Type ParentType { get; set; }
        public Type ChildType { get; set; }
        /// <summary>The declaring entity is the master (parent) of the relation.</summary>
        public bool IsMasterRelation { get; set; }
        public bool IsOne2More { get; set; }
        public bool IsOne2One { get; set; }
        public bool IsMandatory { get; set; }
        public bool IsSelfRelation { get { return ParentType == ChildType; } }
    }

    /// <summary>Marks a property of a QueryCondition that stays out of its SQL XML.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public class SqlXmlIgnoreAttribute : Attribute
    {
    }
}
