/*
 * Runs a stored procedure and turns its first result set into a typed entity collection, using a
 * caller-supplied filler delegate to build one entity per row. A second result set, if present,
 * supplies the paging totals. Two overloads share the same flow. They differ only in how
 * parameters reach GetStoredProcCommandWrapper: one XML string or a string array. Each call
 * returns a QueryResult holding the collection, the paging info and the elapsed time in
 * milliseconds.
 */
using G2.XDB;
using PT.Entity;
using PT.Entity.Types;
using ALLATRO.Persistence;
using System.Data;
using System;

namespace PT.Service
{
    public class DataAccessHelper
    {
        /// <summary>
        /// Takes its parameters as one XML string. Otherwise it matches the string-array overload
        /// below step for step.
        /// </summary>
        public static QueryResult<PersistenceCollection<TEntity>> QueryBySP<TEntity>(
            Database xdb,
        string spName, string paramsXml, FillEntityDelegate<TEntity> filler)
                                                                                    where TEntity : PersistenceEntity, new()
        {
            try
            {
                PersistenceCollection<TEntity> coll = new PersistenceCollection<TEntity>();
                QueryResult<PersistenceCollection<TEntity>> rt = new QueryResult<PersistenceCollection<TEntity>>();
                rt.PagerInfo = new PagerInfo();

                // The clock starts before the command is built and stops after the reader is
                // disposed. ExcutedTime therefore covers execution plus the filler's work on every
                // row, truncated to whole milliseconds, e.g. 1.8 s becomes 1800.
                DateTime startTime = DateTime.Now;

                DBCommandWrapper cmd = xdb.GetStoredProcCommandWrapper(spName, paramsXml);
                using (IDataReader reader = xdb.ExecuteReader(cmd))
                {

                    while (reader.Read())
                    {
                        // With a null filler the rows are still read to the end, but nothing is
                        // added, so the collection comes back empty.
                        if (filler != null)
                        {
                            TEntity obj;

                            obj = filler(reader);
                            coll.Add(obj);
                        }

                    }
                    // Paging totals come only from the first row of a second result set. If the
                    // procedure returns none, PagerInfo keeps the values of a freshly constructed
                    // PagerInfo.
                    if (reader.NextResult())
                    {
                        if (reader.Read())
                        {
                            rt.PagerInfo.RecordCount = ConvertHelper.ConvertTo<int>(reader["RecordCount"]);
                            rt.PagerInfo.PageCount = ConvertHelper.ConvertTo<int>(reader["PageCount"]);
                        }
                    }
                }

                TimeSpan spanTime = DateTime.Now.Subtract(startTime);
                rt.ExcutedTime = (int)spanTime.TotalMilliseconds;
                rt.ResultObject = coll;
                return rt;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception with a prefixed message and the
                // original as inner exception. This includes failures from the filler or from
                // converting RecordCount or PageCount. Rows already read are discarded.
                throw new Exception("查询出错:" + ex.Message, ex);
            }
        }


        /// <summary>
        /// Same flow as the XML overload, but the parameters go to GetStoredProcCommandWrapper as a
        /// string array.
        /// </summary>
        public static QueryResult<PersistenceCollection<TEntity>> QueryBySP<TEntity>(
            Database xdb,
            string spName, string[] strParams, FillEntityDelegate<TEntity> filler)
                                                                                    where TEntity : PersistenceEntity, new()
        {
            try
            {
                PersistenceCollection<TEntity> coll = new PersistenceCollection<TEntity>();
                QueryResult<PersistenceCollection<TEntity>> rt = new QueryResult<PersistenceCollection<TEntity>>();
                rt.PagerInfo = new PagerInfo();

                DateTime startTime = DateTime.Now;

                DBCommandWrapper cmd = xdb.GetStoredProcCommandWrapper(spName, strParams);
                using (IDataReader reader = xdb.ExecuteReader(cmd))
                {

                    while (reader.Read())
                    {
                        if (filler != null)
                        {
                            TEntity obj;

                            obj = filler(reader);
                            coll.Add(obj);
                        }

                    }
                    
                    if (reader.NextResult())
                    {
                        if (reader.Read())
                        {
                            rt.PagerInfo.RecordCount = ConvertHelper.ConvertTo<int>(reader["RecordCount"]);
                            rt.PagerInfo.PageCount = ConvertHelper.ConvertTo<int>(reader["PageCount"]);
                        }
                    }
                }

                TimeSpan spanTime = DateTime.Now.Subtract(startTime);
                rt.ExcutedTime = (int)spanTime.TotalMilliseconds;
                rt.ResultObject = coll;
                return rt;
            }
            catch (Exception ex)
            {
                throw new Exception("查询出错:" + ex.Message, ex);
            }
        }
    }
}
