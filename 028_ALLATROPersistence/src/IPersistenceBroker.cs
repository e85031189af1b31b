/*
 * Declares the contracts between entities and the broker layer. IPersistenceBroker lists the save,
 * delete, timestamp, retrieve, load and procedure calls, each with a byte[] ByZip twin.
 * IPersistenceTrigger lists the before and after hooks. IReaderFillable lets an entity build
 * itself from an IDataReader row, and IRevisor carries office names together with an IsPersistent
 * flag. The generic members require T : PersistenceEntity, new(), so an entity type used with them
 * needs a public parameterless constructor. Several signatures mirror RelationalDatabase, such as
 * BuildSQL4All and the paged AsDataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ALLATRO.Persistence
{
    /// <summary>
    /// The broker that entities and collections call: ALLATRO.PersistenceBroker.PersistenceBroker
    /// implements it, and PersistenceFactory.GetBroker() finds it. The ...ByZip methods take or
    /// give ExZip-zipped objects for a remote broker.
    /// </summary>
    public interface IPersistenceBroker
    {
        DateTime GetSeverDatetime();

        /// <summary>
        /// oparams is passed by ref, so the broker may fill or replace it. Each inner dictionary
        /// has the same Dictionary&lt;string, object&gt; shape as the outparams of the single Save.
        /// </summary>
        bool SaveCollection(IPersistenceCollection collection, List<string> tableList, ref Dictionary<string, Dictionary<string, object>> oparams);
        /// <summary>
        /// Each ByZip member repeats the overload beside it, with bytes in place of the object or
        /// collection, so a signature change should be made to both.
        /// </summary>
        bool SaveCollectionByZip(byte[] data, List<string> tableList, ref Dictionary<string, Dictionary<string, object>> oparams);
        bool Save(PersistenceEntity obj);
        bool SaveByZip(byte[] data, ref Dictionary<string, object> outparams);
        /// <summary>
        /// outparams has the same shape that RelationalDatabase.DoCommand fills: output parameter
        /// values keyed by name, without the vendor's parameter prefix.
        /// </summary>
        bool Save(PersistenceEntity obj, ref Dictionary<string, object> outparams);
        bool SaveAllByZip(byte[] bytes, List<string> tableList, ref Dictionary<string, Dictionary<string, object>> oparams);
        bool SaveAll(PersistenceEntity obj, List<string> tableList, ref Dictionary<string, Dictionary<string, object>> oparams);

        bool Delete(PersistenceEntity obj);
        bool DeleteByZip(byte[] data);
        /// <summary>
        /// DeleteAll comes in two forms, one with a tableList naming which related tables to
        /// include and one without it.
        /// </summary>
        bool DeleteAll(PersistenceEntity obj);
        bool DeleteAll(PersistenceEntity obj, List<string> tableList);
        bool DeleteAllByZip(byte[] data, List<string> tableList);
        bool DeleteCollection(IPersistenceCollection list, List<string> tableList);
        bool DeleteCollectionByZip(byte[] data, List<string> tableList);

        /// <summary>
        /// Timestamps travel as byte[]. RelationalDatabase.BuildDataTimestampCheckSqlString builds
        /// its SQL from the key columns and one timestamp column.
        /// </summary>
        byte[] RetrieveTimeStamp(PersistenceEntity obj);
        void SetNewlyTimestamp(PersistenceEntity obj);
        bool CompareTimestamp(PersistenceEntity obj);

        /// <summary>
        /// Retrieve takes an entity whose values act as the condition and returns a
        /// PersistenceEntity, not a bool.
        /// </summary>
        PersistenceEntity Retrieve(PersistenceEntity conditionEntity);
        byte[] RetrieveByZip(PersistenceEntity conditionEntity);
        PersistenceEntity RetrieveAll(PersistenceEntity conditionEntity, List<string> includeTableName);
        byte[] RetrieveAllByZip(PersistenceEntity conditionEntity, List<string> includeTableName);
        byte[] RetrieveAllByZip(byte[] data, List<string> includeTableName);
        /// <summary>
        /// Both Exists forms return an entity (or T) rather than a bool. The non-generic form takes
        /// the entity Type at run time.
        /// </summary>
        PersistenceEntity Exists(Type type, QLCondition[] conditons);
        T Exists<T>(QLCondition[] conditions) where T : PersistenceEntity, new();

        DataSet LoadDataSet<T>(QLCondition[] conditions) where T : PersistenceEntity, new();
        DataSet LoadDataSet(Type entityType, QLCondition[] conditions);
        DataSet LoadAll<T>(QLCondition[] conditions, List<string> includeTableName) where T : PersistenceEntity, new();
        DataSet LoadAll(Type etype, QLCondition[] conditions, List<string> includeTableName);
        DataSet LoadAll(PersistenceEntity conditionEntity);
        DataSet LoadAll(PersistenceEntity conditionEntity, List<string> includetablelist);
        /// <summary>
        /// tableNameList is passed by ref for the table names the built SQL selects.
        /// RelationalDatabase.LoadDataSet4All uses it from index 1 onward to name the DataSet's
        /// extra tables.
        /// </summary>
        string BuildSQL4All(Type type, List<string> includetablelist, ref List<string> tableNameList);
        string BuildSQL4All(Type type, QLCondition[] conditions, List<string> includetablelist, ref List<string> tableNameList);

        IPersistenceCollection RetrieveCollectionAll<T>(QLCondition[] conditions, List<string> includeTableName) where T : PersistenceEntity, new();
        byte[] RetrieveCollectionAllByZip<T>(QLCondition[] conditions, List<string> includeTableName) where T : PersistenceEntity, new();
        /// <summary>
        /// Because orderAttributeList is params, it must come last, after conditions and isAsc, and
        /// it may be omitted entirely.
        /// </summary>
        IPersistenceCollection RetrieveCollection<T>(QLCondition[] conditions, bool isAsc, params string[] orderAttributeList) where T : PersistenceEntity, new();
        byte[] RetrieveCollectionByZip<T>(QLCondition[] conditions, bool isAsc, params string[] orderAttributeList) where T : PersistenceEntity, new();
        /// <summary>
        /// The QLConditionGroup overloads take the same order arguments as the QLCondition ones.
        /// </summary>
        IPersistenceCollection RetrieveCollection<T>(QLConditionGroup[] conditionsGroup, bool isAsc, params string[] orderAttributeList) where T : PersistenceEntity, new();
        byte[] RetrieveCollectionByZip<T>(QLConditionGroup[] conditionsGroup, bool isAsc, params string[] orderAttributeList) where T : PersistenceEntity, new();
        /// <summary>
        /// recordCount, pageCount and useingTime are ref outputs, in the same order as
        /// RelationalDatabase's paged AsDataTable.
        /// </summary>
        IPersistenceCollection RetrieveCollection<T>(int pageSize, int currentPage, ref int recordCount, ref int pageCount, ref int useingTime,
            QLCondition[] conditions, bool isAsc, params string[] attributeNames) where T : PersistenceEntity, new();
        byte[] RetrieveCollectionByZip<T>(int pageSize, int currentPage, ref int recordCount, ref int pageCount, ref int useingTime,
            QLCondition[] conditions, bool isAsc, params string[] attributeNames) where T : PersistenceEntity, new();
        IPersistenceCollection RetrieveCollection<T>(int pageSize, int currentPage, ref int recordCount, ref int pageCount, ref int useingTime,
            QLConditionGroup[] conditionsGroup, bool isAsc, params string[] attributeNames) where T : PersistenceEntity, new();
        byte[] RetrieveCollectionByZip<T>(int pageSize, int currentPage, ref int recordCount, ref int pageCount, ref int useingTime,
            QLConditionGroup[] conditionsGroup, bool isAsc, params string[] attributeNames) where T : PersistenceEntity, new();

        DataSet ExecuteDataSet(QueryCondition condition);
        byte[] ExecuteDataSetByZip(QueryCondition condition);
        /// <summary>
        /// Unlike the RelationalDatabase methods with similar names, these take the entity Type as
        /// well as the command.
        /// </summary>
        DataTable AsDataTable(IDbCommand cmd, Type type, int PageSize, int CurrentPage, ref int RecordCount, ref int PageCount, ref int UseingTime);
        DataRow AdDataRow(IDbCommand cmd, Type type);
        DataSet AsDataSet(IDbCommand cmd, Type type);

        /// <summary>
        /// The first argument names the data source, and the values follow as params after the
        /// procedure name.
        /// </summary>
        DataSet ExecuteSPAsDataSet(string dataSourceName, string sqlProcedureName, params object[] parameter);
        byte[] ExecuteSPAsDataSetByZip(string dataSourceName, string sqlProcedureName, params object[] parameter);
        void DoExecuteNonQuery(string dataSourceName, string sqlProcedureName, params object[] parameter);
        object ExecuteScalar(string dataSourceName, string sqlProcedureName, params object[] parameter);
    }

    /// <summary>Hooks the broker calls around each insert, update, delete and batch.</summary>
    public interface IPersistenceTrigger
    {
        /// <summary>
        /// Each action has a Before member and a member named after the action itself. The SaveAll
        /// and DeleteAll batches have their own pairs.
        /// </summary>
        void BeforeInsert(PersistenceEntity obj);
        void BeforeUpdate(PersistenceEntity obj);
        void BeforeDelete(PersistenceEntity obj);
        void Insert(PersistenceEntity obj);
        void Delete(PersistenceEntity obj);
        void Update(PersistenceEntity obj);
        void SavedAll(PersistenceEntity obj);
        void DeletedAll(PersistenceEntity obj);
        void BeforeSaveAll(PersistenceEntity obj);
        void BeforeDeletedAll(PersistenceEntity obj);
    }
}

namespace ALLATRO.Persistence
{
    /// <summary>An entity that fills itself from a data reader row.</summary>
    public interface IReaderFillable<T>
    {
        /// <summary>
        /// T is independent of PersistenceEntity here, so the interface carries no constraint.
        /// </summary>
        T FillEntity(System.Data.IDataReader reader);
    }

    /// <summary>An entity that records the offices of its creating and last updating users.</summary>
    public interface IRevisor
    {
        string CreateUserOffice { get; set; }
        string LastUserOffice { get; set; }
        /// <summary>
        /// Same name as the column RelationalDatabase.AddStateColumn adds and sets to true for rows
        /// read from the database.
        /// </summary>
        bool IsPersistent { get; set; }
    }
}
