/*
 * Holds string constants whose values are the exact text of their own member names, grouped into
 * classes that repeat the same type and vendor spellings, plus three small classes of int flags.
 * Because each value equals its name, DataTypeName.NVarChar, DataType.NVarChar and
 * RdbDataType.NVarChar are one and the same string, so choosing a different class never changes an
 * attribute argument. The spellings match the literals in the Table and Column attributes of
 * BrokerVisitLog and MediaReference, such as "NVarChar", "DateTime", "Int" and "MsSqlServer".
 */
using System;

namespace ALLATRO.Persistence
{
    // The entity generators named the string arguments of TableAttribute (data source, database type) and
    // ColumnAttribute (domain name, data type) through these names; each member is its own name as text.

    public static class typeSchemaName
    {
        /// <summary>
        /// Each value is its name as text, for example CreateDatetime is "CreateDatetime"; renaming
        /// a member without changing its value keeps attribute arguments as they were.
        /// </summary>
        public const string CreateDatetime = "CreateDatetime";
        public const string CreateUser = "CreateUser";
        public const string LastUpdateDatetime = "LastUpdateDatetime";
        public const string LastUpdateUser = "LastUpdateUser";
        public const string Other = "Other";
        public const string RowId = "RowId";
    }

    /// <summary>
    /// The type classes from here to PersistenceDBType overlap: "NVarChar" and "VarChar" are in
    /// every one, while "TimeStamp" is only in MetaDataType and PersistenceDBType and
    /// "SmallDateTime" only in ParameterDbType. MediaReference passes "Image" as a literal, which
    /// no class here holds.
    /// </summary>
    public static class DataTypeName
    {
        public const string DateTime = "DateTime";
        public const string Decimal = "Decimal";
        public const string Int = "Int";
        public const string NVarChar = "NVarChar";
        public const string VarChar = "VarChar";
    }

    public static class ParameterDbType
    {
        public const string DateTime = "DateTime";
        public const string Decimal = "Decimal";
        public const string Int = "Int";
        public const string NVarChar = "NVarChar";
        public const string SmallDateTime = "SmallDateTime";
        public const string VarChar = "VarChar";
    }

    public static class MetaDataType
    {
        public const string DateTime = "DateTime";
        public const string Int = "Int";
        public const string NVarChar = "NVarChar";
        public const string TimeStamp = "TimeStamp";
        public const string VarChar = "VarChar";
    }

    public static class GlobalDbType
    {
        public const string Int = "Int";
        public const string NText = "NText";
        public const string NVarChar = "NVarChar";
        public const string VarChar = "VarChar";
    }

    public static class DataType
    {
        public const string NVarChar = "NVarChar";
        public const string VarChar = "VarChar";
    }

    public static class DbDataType
    {
        public const string Decimal = "Decimal";
        public const string NVarChar = "NVarChar";
        public const string VarChar = "VarChar";
    }

    public static class FieldDataType
    {
        public const string NVarChar = "NVarChar";
        public const string VarChar = "VarChar";
    }

    public static class RdbDataType
    {
        public const string DateTime = "DateTime";
        public const string Decimal = "Decimal";
        public const string Int = "Int";
        public const string NVarChar = "NVarChar";
        public const string VarChar = "VarChar";
    }

    public static class PersistenceDBType
    {
        public const string DateTime = "DateTime";
        public const string Int = "Int";
        public const string NVarChar = "NVarChar";
        public const string TimeStamp = "TimeStamp";
        public const string VarChar = "VarChar";
    }

    /// <summary>
    /// The five classes from here on hold only "MsSqlServer", the same text as the fourth
    /// TableAttribute argument on BrokerVisitLog and MediaReference.
    /// </summary>
    public static class SqlType
    {
        public const string MsSqlServer = "MsSqlServer";
    }

    public static class LocationType
    {
        public const string MsSqlServer = "MsSqlServer";
    }

    public static class DataSourceType
    {
        public const string MsSqlServer = "MsSqlServer";
    }

    public static class DatabaseProviders
    {
        public const string MsSqlServer = "MsSqlServer";
    }

    public static class DataBaseEngineType
    {
        public const string MsSqlServer = "MsSqlServer";
    }

    public static class DataBases
    {
        /// <summary>
        /// Same text as the first TableAttribute argument on BrokerVisitLog and MediaReference.
        /// </summary>
        public const string TORLALIO = "TORLALIO";
    }

    // Given for the Speed and Increment arguments of ColumnAttribute.
    public static class YesOrNo
    {
        /// <summary>
        /// These are ints, not bools, so a column attribute receives 1 or 0.
        /// </summary>
        public const int Y = 1;
        public const int N = 0;
    }

    public static class FetchState
    {
        /// <summary>
        /// Zero is the "not set" value in both this class and InsertStatus, which is also what an
        /// int field holds by default.
        /// </summary>
        public const int fsNotSet = 0;
        public const int fsIdentity = 1;
    }

    public static class InsertStatus
    {
        public const int notSet = 0;
        public const int isRequired = 1;
    }
}
