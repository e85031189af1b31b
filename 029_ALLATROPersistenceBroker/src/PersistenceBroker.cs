/*
 * Maps persistence entities to relational database work through one shared broker: single and
 * cascading saves, cascading deletes, timestamp checks, retrieval by entity or by condition, paged
 * collection queries and stored procedure calls. Writes use per-type command builders kept in
 * static sorted lists keyed by the type's full name. Each builder makes an IDbCommand from the
 * entity, and that command runs on a RelationalDatabase chosen from the type's table metadata,
 * also cached statically. Every write enters a transaction context, votes commit or rollback, and
 * fires PersistenceTrigger hooks before and after. Saves go from parent to children, passing
 * foreign keys down with SetFKProperty, while deletes remove children before the parent. Most
 * methods have a ByZip twin that unpacks its argument or packs its result with ExZip, so callers
 * can exchange byte arrays instead of objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using G2.XDB;
using G2.Zip;
using G2.DataAccess;
using ALLATRO.Persistence;
using G2.Session;

using G2.Glob;
using G2.Transactions;

namespace ALLATRO.PersistenceBroker{
    /// <summary>
    /// 持久代理类
    /// 
    /// </summary>
    public class PersistenceBroker :  G2.Glob.GMarshalByRefObject, ALLATRO.Persistence.IPersistenceBroker{

        /// <summary>
        /// 唯一实例对象
        /// </summary>
        static private  PersistenceBroker instance;

        /// <summary>
        /// 默认数据源的数据库对象
        /// </summary>
        static Database xdb;

        /// <summary>
        /// select 语句构成类的列表
        /// </summary>
        static private System.Collections.SortedList selectcommander = new SortedList();
        /// <summary>
        /// The insert, update, delete and timestamp command caches work like the select cache:
        /// keyed by Type.FullName, filled on first request and read under a lock on the list
        /// itself, so each entity type gets one builder that is reused by every later call.
        /// </summary>
        static private System.Collections.SortedList insertcommander = new SortedList();
        static private System.Collections.SortedList updatecommander = new SortedList();
        static private System.Collections.SortedList deletecommander = new SortedList();
        static private System.Collections.SortedList timestampcommander = new SortedList();

        static private System.Collections.SortedList datasouces = new SortedList();
        static private System.Collections.SortedList dataprovides = new SortedList();
        /// <summary>
        /// Holds one RelationalDatabase per database-type and data-source pair, under the key
        /// "databasename-datasourcename"; GetRelationalDatabase fills it and reads it under a lock
        /// on this list.
        /// </summary>
        static private System.Collections.SortedList databases = new SortedList();

        /// <summary>
        /// 静态构造方法，构造对类xdb的唯一引用
        /// </summary>
        static PersistenceBroker() {
            // Runs once, before the first use of the type, and opens the database of the data
            // source that DataSourceFactory returns when no name is given.
            xdb = DatabaseFactory.CreateDatabase(DataSourceFactory.GetDataSource().Name);
        }

        /// <summary>
        /// 构造对唯一实例对象的引用
        /// </summary>
        public static PersistenceBroker Instance {
            // Creates the broker on the first read and returns that same object on every later
            // read; all the caches are static, so they are shared by every broker object anyway.
            get {
                if(instance == null) 
                    instance = new PersistenceBroker();
                return instance;
            }
        }
        /// <summary>
        /// Reports the clock of the process that runs the broker, so callers in other processes get
        /// one common time source.
        /// </summary>
        public System.DateTime GetSeverDatetime() {
            return DateTime.Now;
        }

        //Private Method

        private void ThrowTimeStampException(PersistenceEntity obj) {
            // Builds a message that names the table by its TableProperty.Byname and lists the
            // primary key pairs, then throws TimeStampException; this method never returns
            // normally.
            List<string> fields = new List<string>();
            string tableName = null;
            GetPKField(obj, ref fields, ref tableName);
            string errormsg = string.Format("{1}的记录({0}),已经被其他用户修改，请重新加载数据。",
                string.Join(",", fields.ToArray()),
                tableName
            );
            throw new TimeStampException(errormsg);
        }
        /// <summary>
        /// Same pattern as ThrowTimeStampException, but the message reads that the key already
        /// exists in the table, and it throws DoubleRecordException.
        /// </summary>
        private void ThrowDoubleException(PersistenceEntity obj) {
            List<string> fields = new List<string>();
            string tableName = null;
            GetPKField(obj, ref fields, ref tableName);
            string errormsg = string.Format("{0}的纪录在{1}中已经存在",
                string.Join(",", fields.ToArray()),
                tableName
            );
            throw new DoubleRecordException(errormsg);
        }
        /// <summary>
        /// Produces one "Label='value'" entry per primary key column, using the column's LableName
        /// and writing a null value as empty quotes; for example a key labelled Code with value 7
        /// gives Code='7'. The table name is returned through the ref parameter.
        /// </summary>
        private void GetPKField(PersistenceEntity obj, ref List<string> fields, ref string tablename) {
            string[] pkkeys = obj.PKKeys;
            foreach (string key in pkkeys) {
                string label = obj.PersistenceInfo.Columns[key].LableName;
                object value = obj.GetColumnValue(key);
                fields.Add(string.Format("{0}='{1}'", label, value == null ? "" : value.ToString()));
            }
            tablename = obj.PersistenceInfo.TableProperty.Byname;
        }
        /// <summary>
        /// Tries to turn a database error into a DBNullException that carries the column's label
        /// and the table's alias. When the message cannot be parsed, or names a column the entity
        /// does not map, it throws a plain Exception with the original message instead.
        /// </summary>
        private void ThrowDBNullException(PersistenceEntity obj, Exception e) {
            string fieldname = null;
            string tablename = null;
            // Both names must come back from the message; a message with fewer than four single
            // quotes leaves at least the table name null and falls through to the plain exception.
            GetFieldInfo(e.Message, ref fieldname, ref tablename);
            if (fieldname != null && tablename != null) {
                if (obj.PersistenceInfo.Columns.ContainsKey(fieldname)) {
                    ColumnAttribute column = obj.PersistenceInfo.Columns[fieldname];
                    TableAttribute table = obj.PersistenceInfo.TableProperty;
                    if (column != null)
                        throw new DBNullException(column.LableName, table.Byname);
                    else
                        throw new Exception(e.Message);
                } else {
                    throw new Exception(e.Message);
                }
            } else {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reads the text between the 1st and 2nd single quote as the field name and the text
        /// between the 3rd and 4th as the table name. Example: "x 'A' y 'db.s.T' z" gives field A
        /// and table db.s.T, which the last step cuts down to T.
        /// </summary>
        private void GetFieldInfo(string str, ref string fieldname, ref string tablename) {
            int flag = 0;
            int tempint = 0;
            // flag counts the quotes seen so far; tempint marks where the current quoted text
            // begins, and any quotes after the fourth are ignored.
            for (int i = 0; i < str.Length; i++) {
                if (str[i] == '\'') {
                    flag++;
                    // An odd quote count opens a quoted section, so its content starts just after
                    // this character.
                    if (flag == 1 || flag == 3)
                        tempint = i + 1;
                    if (flag == 2) {
                        fieldname = str.Substring(tempint, i - tempint);
                    }
                    if (flag == 4) {
                        tablename = str.Substring(tempint, i - tempint);
                    }
                }
            }
            // Keeps only the last dot-separated part, so a qualified name such as a.b.T matches
            // the bare table name used by the metadata.
            if (tablename != null)
                tablename = tablename.Split('.')[tablename.Split('.').Length - 1];
        }
        #region 智能保存
        /// <summary>
        /// 智能保存
        /// </summary>
        /// <remarks>
        /// 目前仍是一个调用Save的简单框架。换一个场景就可能出现不同的智能的算法。
        /// </remarks>
        /// <param name="collection">一个集合对象</param>
        /// <returns>保存是否成功</returns>
        public bool SaveCollection(IPersistenceCollection collection, List<string> tableList, ref Dictionary<string, Dictionary<string, object>> oparams) {

            // Saves every changed entity of the collection inside one outer transaction context,
            // each through SaveAll so its master relations cascade too. Any exception votes
            // rollback and is rethrown, so the method either returns true or throws.
            bool flag = false;
            using (TransactionContext ctx = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew)) {
                ctx.Enter();

                try {
                    // Entities whose HasDataChanged() is false are skipped, along with their
                    // children; oparams collects the values the database returned, keyed by entity
                    // GUID, as SaveAll adds them.
                    foreach (PersistenceEntity obj in collection) {
                        if (obj.HasDataChanged())
                            SaveAll(obj, tableList, ref oparams);
                    }
                    ctx.VoteCommit();
                    flag = true;
                } catch (Exception e) {
                    ctx.VoteRollback();
                    throw e;
                }
            }

            return flag;
        }

        /// <summary>
        /// Unpacks the collection from the byte array and saves it; the caller reads the returned
        /// values through oparams.
        /// </summary>
        public bool SaveCollectionByZip(byte[] data, List<string> tableList, ref Dictionary<string, Dictionary<string, object>> oparams) {
            IPersistenceCollection list = ExZip.UnZipObject<IPersistenceCollection>(data);
            return SaveCollection(list, tableList, ref oparams);
        }

        /// <summary>
        /// 普通保存
        /// </summary>
        /// <param name="obj">数据实体对象</param>
        /// <returns>保存是否成功</returns>
        /// <remarks>
        /// 创建数据库事务。根据实体对象的IsPersistent来决定是作插入操作还是作修改操作。
        /// 在操作之前先作预设置。
        /// </remarks>
        public bool Save(PersistenceEntity obj) {
            // Convenience overload for callers that do not want the output dictionary: it passes a
            // fresh one down and, after a successful save, writes every returned value onto the
            // entity. The inner Save copies only keys that are mapped columns, while this loop
            // copies all of them.
            Dictionary<string, object> oparams = new Dictionary<string, object>();
            bool flag = this.Save(obj, ref oparams);
            if (flag && oparams.Keys.Count > 0) {
                foreach (string key in oparams.Keys) {
                    obj.SetAttributeValue(key, oparams[key]);
                }
            }
            return flag;

        }

        /// <summary>
        /// Unpacks one entity and saves it. The entity changed on the server is not sent back, so
        /// the caller must apply outparams to its own copy.
        /// </summary>
        public bool SaveByZip(byte[] data, ref Dictionary<string, object> outparams) {
            PersistenceEntity obj = ExZip.UnZipObject<PersistenceEntity>(data);
            return this.Save(obj, ref outparams);
        }
        /// <summary>
        /// 普通保存
        /// </summary>
        /// <param name="obj">数据实体对象</param>
        /// <returns>保存是否成功</returns>
        /// <remarks>
        /// 创建数据库事务。根据实体对象的IsPersistent来决定是作插入操作还是作修改操作。
        /// 在操作之前先作预设置。
        /// </remarks>
        public bool Save(PersistenceEntity obj, ref Dictionary<string, object> outparams) {
            // Inserts a new entity or updates a persistent one in its own transaction context. The
            // command chosen, the before and after triggers, and the values written back all
            // depend on IsPersistent, which turns true only after a successful insert. Values
            // preassigned here and values returned by the command both come back through
            // outparams.
            bool flag = false;
            try {      

                // The before-triggers run before the transaction starts, so an exception thrown by
                // a trigger leaves no context to roll back.
                if (!obj.IsPersistent) {
                    //保存触发器
                    PersistenceTrigger.Instance.BeforeInsert(obj);
                } else {
                    //保存触发器
                    PersistenceTrigger.Instance.BeforeUpdate(obj);
                }

                // Preassign runs inside this context, before the commander is chosen: it sets
                // insert and update times, user codes and the company code on the entity so that
                // BuildDbCommand includes them.
                using (TransactionContext ctx = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew)) {
                    ctx.Enter();
                    SqlCommander commander = null;
                    System.Data.IDbCommand cmd = null;
                    // Column metadata for the entity's runtime type; it is used both to preassign
                    // values and to decide which returned keys name real columns.
                    PersistenceInfo attribute = PersistenceFactory.CreatePersistentAttribute(obj.InstanceType);
                    // May be null; Preassign then skips the user and company fields.
                    G2UserSession session = G2UserSession.GetUserSession();
                    // 预设置值
                    // 将预先处理的值罗列出来
                    Preassign(obj, attribute, session, ref outparams);
                    // The database comes from the type's TableProperty (database type and data
                    // source), so entities of different types can be written to different
                    // databases.
                    RelationalDatabase database = GetDataBase(obj.InstanceType);

                    try {
                        // 取回指令对象
                        if (!obj.IsPersistent) {
                            // A new entity uses the cached insert builder and a persistent one the
                            // cached update builder; both are shared across calls for the same
                            // type.
                            commander = GetInsertCommander(obj.InstanceType);
                        } else {
                            commander = GetUpdateCommander(obj.InstanceType);
                        }
                        // 生成IDbCommand
                        cmd = commander.BuildDbCommand(obj);

                        // DoCommand returns the affected row count, which is not checked here, and
                        // adds the command's output values to outparams.
                        int rowsaffected = database.DoCommand(cmd, ref outparams);

                        // 回传相关属性值
                        if (outparams.Count > 0) {
                            foreach (string key in outparams.Keys) {
                                // Only keys that match a mapped column are copied onto the entity;
                                // other output entries stay in the dictionary for the caller.
                                if (attribute.Columns.ContainsKey(key)) {
                                    obj.SetAttributeValue(key, outparams[key]);
                                }
                            }
                        }


                        // IsPersistent is still the value from before the save at this point, so
                        // the check below picks the matching after-trigger; a new entity is marked
                        // persistent before its Insert trigger runs.
                        ctx.VoteCommit();
                        if (!obj.IsPersistent) {
                            obj.IsPersistent = true;
                            //保存触发器
                            PersistenceTrigger.Instance.Insert(obj);
                        } else {
                            //保存触发器
                            PersistenceTrigger.Instance.Update(obj);
                        }

                        flag = true;

                    } catch (Exception e) {
                        // Every failure votes rollback before being translated, so no partial
                        // write of this entity is committed.
                        ctx.VoteRollback();
                        // Only SqlClient errors are translated: number 515 goes to the null-column
                        // handler, 2627 and 2601 to the duplicate-record handler, a message
                        // starting with "INTERCURRENT_ERROR" to the timestamp handler, and any
                        // other SQL error becomes a plain Exception with the same message. Non-SQL
                        // exceptions are rethrown as they are.
                        if (e is System.Data.SqlClient.SqlException) {
                            // 如果是违反规则异常，
                            if (((System.Data.SqlClient.SqlException)e).Number == 515) {
                                // ThrowDBNullException always throws, so control never goes on
                                // from here; the same holds for the other Throw helpers below.
                                ThrowDBNullException(obj, e);
                            } else if (((System.Data.SqlClient.SqlException)e).Number == 2627) {
                                ThrowDoubleException(obj);
                            } else if (((System.Data.SqlClient.SqlException)e).Number == 2601) {
                                ThrowDoubleException(obj);
                            } else if (e.Message.StartsWith("INTERCURRENT_ERROR")) {
                                ThrowTimeStampException(obj);
                            } else {
                                // Wrapping keeps only the message; the SQL error number and inner
                                // exception are not carried into the new exception.
                                throw new Exception(e.Message);
                            }
                        } else
                            throw e;
                    }
                }
            } finally {
            }
            return flag;
        }
        #endregion  // 智能保存
        #region  批量操作

        /// <summary>
        /// Unpacks a root entity and saves it with all of its master-relation children; the values
        /// returned for each saved entity come back in oparams, keyed by that entity's GUID.
        /// </summary>
        public bool SaveAllByZip(byte[] bytes, List<string> tableList, ref Dictionary<string, Dictionary<string, object>> oparams) {
            PersistenceEntity obj = (PersistenceEntity)ExZip.UnZipObject(bytes);
            return SaveAll(obj, tableList, ref oparams);
        }
        /// <summary>
        /// 批量保存
        /// </summary>
        /// <param name="obj"></param>
        /// <remarks>
        /// 这里没有深入大批量的实际应用场景。所以批量保存只采用了从父表到子表的保存序列。
        /// </remarks>
        /// <returns></returns>
        public bool SaveAll(PersistenceEntity obj, List<string> tableList, ref Dictionary<string, Dictionary<string, object>> oparams) {
            // Saves the parent first and then, recursively, the children of each master relation,
            // so that keys the parent's insert returns are already on the parent when
            // SetFKProperty copies them into each child. flag starts true, so children are still
            // visited when the parent itself is not in tableList.
            bool flag = true;
            // One dictionary serves this entity only; each recursive call makes its own, so
            // returned values never mix between entities.
            Dictionary<string, object> tempout = new Dictionary<string, object>();

            using (TransactionContext ctx = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew)) {
                ctx.Enter();
                try {
                    //保存触发器
                    PersistenceTrigger.Instance.BeforeSaveAll(obj);

                    // tableList filters by the entity's class name: an entity whose type is not
                    // listed is not written, but its children are still walked.
                    if (tableList.Contains(obj.GetType().Name)) {
                        // A persistent entity with no changes is not written, and flag keeps its
                        // value.
                        if (obj.HasDataChange || obj.IsPersistent == false) {
                            flag = Save(obj,ref tempout);
                            // oparams.Add throws on a duplicate key, so two entities sharing a
                            // GUID in one cascade would fail the whole save; entities with an
                            // empty GUID save normally, but their returned values are not
                            // reported.
                            if (tempout.Keys.Count > 0 && !string.IsNullOrEmpty(obj.GUID))
                                oparams.Add(obj.GUID, tempout);
                        }
                    }
                    // A failed parent save stops the cascade, so children never receive foreign
                    // keys from a parent that was not written.
                    if (flag) {
                        // Only master relations are followed, which keeps the walk going downward
                        // from parent to child and stops it from climbing back to the parent.
                        foreach (RelationShipAttribute rs in obj.PersistenceInfo.Relations.Values) {
                            if (rs.IsMasterRelation) {
                                // The column pairs say which parent values SetFKProperty copies
                                // into which child columns for this relation.
                                FKColumnPairAttribute[] pair = obj.PersistenceInfo.RelationFKColumns[rs.Name];
                                if (rs.IsOne2More) {
                                    // 先将集合转化为persistenceentity的集合
                                    IPersistenceCollection collection = (obj.GetAttributeValue(rs.Name) as IPersistenceCollection);
                                    // The property is read with an as-cast, so it has to hold an
                                    // IPersistenceCollection for the loop to run.
                                    foreach (object _obj in collection) {
                                        PersistenceEntity _entity = (PersistenceEntity)_obj;
                                        // The foreign key is set right before the recursive save,
                                        // so the child's insert or update carries the parent's
                                        // current key.
                                        _entity.SetFKProperty(obj, pair);
                                        // flag is overwritten by each child, so the method's
                                        // result reflects the last entity saved rather than all of
                                        // them.
                                        flag = SaveAll(_entity, tableList, ref oparams);
                                    }
                                } else if (rs.IsOne2One && rs.IsMandatory) {
                                    // A one-to-one child is followed only when the relation is
                                    // mandatory, and skipped when the property is null.
                                    PersistenceEntity _entity = (obj.GetAttributeValue(rs.Name) as PersistenceEntity);
                                    if (_entity != null) {
                                        _entity.SetFKProperty(obj, pair);
                                        flag = SaveAll(_entity, tableList, ref oparams);
                                    }
                                }
                            }

                        }

                    }
                    // Votes commit only after the whole subtree has been processed; the SavedAll
                    // trigger runs after that vote.
                    ctx.VoteCommit();

                    //保存触发器
                    PersistenceTrigger.Instance.SavedAll(obj);
                } catch (Exception e) {
                    ctx.VoteRollback();
                    flag = false;
                    throw e;
                }
            }

            return flag;
        }
        #endregion // 批量保存
        #region 删除

        /// <summary>
        /// Deletes only this entity's own row, after checking its timestamp. An entity that was
        /// never persisted counts as deleted at once, without touching the database and without
        /// firing any trigger.
        /// </summary>
        public bool Delete(PersistenceEntity obj) {
            bool flag = false;
            if (!obj.IsPersistent)
                return true;

            // BeforeDelete runs outside the transaction, so an exception from it leaves nothing to
            // roll back.
            PersistenceTrigger.Instance.BeforeDelete(obj);

            // The context is created without a using block and is disposed in the finally below,
            // so it is released on success and on failure alike.
            TransactionContext tx = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew);
                try {
                    //方法开始时，启动事务
                    tx.Enter();

                    // CompareTimestamp returns false only when both timestamps exist, have the
                    // same length and differ; that case throws ConcurrenceException with the
                    // entity attached, and the catch below rolls back.
                    try {
                        // 检查时间戳
                        if (!CompareTimestamp(obj))
                            // 如果时间戳不同，则抛出乐观锁异常
                            throw new ConcurrenceException("T数据已经被其他用户修改,请重新加载", obj);

                        // 取回指令对象
                        SqlCommander deletecommander = GetDeleteCommander(obj.InstanceType);
                        // 生成IDbCommand
                        System.Data.IDbCommand cmd = deletecommander.BuildDbCommand(obj);
               

                        // 修改数据
                        RelationalDatabase database = GetDataBase(obj.InstanceType);
                        // The row count returned by DoCommand is not checked, so deleting a row
                        // that is already gone still counts as success.
                        database.DoCommand(cmd);

                        //提交事务
                        tx.VoteCommit();

                        //保存触发器
                        PersistenceTrigger.Instance.Delete(obj);

                        flag = true;
                    } catch (Exception e) {
                        tx.VoteRollback();
                        throw e;
                    }
                } finally {
                    // tx is assigned before the try, so the null check cannot be false here.
                    if (tx != null)
                        tx.Dispose();
                }
              
                return flag;
            }
     

        /// <summary>
        /// Unpacks one entity and deletes only its own row, with no cascade.
        /// </summary>
        public bool DeleteByZip(byte[] data) {
            PersistenceEntity entity = ExZip.UnZipObject<PersistenceEntity>(data);
            return Delete(entity);
        }

        public bool DeleteAll(PersistenceEntity obj) {
            // Takes its table filter from the entity's own GetTableList, copied into a new list
            // because DeleteAll can add names to it.
            return DeleteAll(obj, new List<string>(obj.GetTableList()));
        }
        /// <summary>
        /// Deletes children before the parent, the reverse of SaveAll's order. One-to-many children
        /// are taken from the loaded collection. A mandatory one-to-one child is loaded from the
        /// database when it is not in memory. The parent row is deleted only when its class name is
        /// in tableList.
        /// </summary>
        public bool DeleteAll(PersistenceEntity obj, List<string> tableList) {
            bool flag = false;
           
            using (TransactionContext ctx = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew)) {
                ctx.Enter();
                try {
                    // The BeforeDeletedAll trigger fires inside the transaction, so an exception
                    // it throws rolls back the whole cascade.
                    PersistenceTrigger.Instance.BeforeDeletedAll(obj);

                    // Only master relations are followed, so the walk moves downward and never
                    // climbs back to the parent.
                    foreach (RelationShipAttribute rs in obj.PersistenceInfo.Relations.Values) {
                        if (rs.IsMasterRelation) {
                            if (rs.IsOne2More) {
                                IPersistenceCollection collection = (obj.GetAttributeValue(rs.Name) as IPersistenceCollection);
                                // A null collection means that relation was not loaded, and it is
                                // simply skipped; unloaded one-to-many children are not fetched.
                                if (collection != null) {
                                    foreach (object _obj in collection) {
                                        PersistenceEntity _entity = (PersistenceEntity)_obj;
                                        DeleteAll(_entity, tableList);
                                    }
                                }
                            } else if (rs.IsOne2One && rs.IsMasterRelation && rs.IsMandatory) {
                                //如果子类存在
                                PersistenceEntity _entity = (obj.GetAttributeValue(rs.Name) as PersistenceEntity);
                                // When the one-to-one child is not in memory, a new instance of
                                // rs.ChildType gets the parent's key through SetFKProperty and is
                                // loaded with Retrieve; if no row matches, there is nothing to
                                // delete.
                                if(_entity==null)
                                {
                                    _entity = (PersistenceEntity)System.Activator.CreateInstance(rs.ChildType);
                                    FKColumnPairAttribute[] pair = obj.PersistenceInfo.RelationFKColumns[rs.Name];
                                    _entity.SetFKProperty(obj, pair);
                                    if (!_entity.Retrieve())
                                    {
                                        _entity = null;
                                    }
                                }
                                if (_entity != null)
                                {
                                    // The child's type name is added to the caller's list, so a
                                    // mandatory one-to-one child is always deleted, even when the
                                    // caller did not list it, and later siblings see the added
                                    // name too.
                                    if (!tableList.Contains(_entity.InstanceType.Name)) tableList.Add(_entity.InstanceType.Name);
                                    DeleteAll(_entity, tableList);
                                }                                
                            }
                        }
                    }

                    // The result is false when the entity's type is not listed, even though its
                    // children may already have been deleted.
                    if (tableList.Contains(obj.GetType().Name)) {
                        flag = obj.Delete();
                    }

                    // The vote covers every recursive delete made inside this context; any failure
                    // goes through the catch, which votes rollback and rethrows the original
                    // exception.
                    ctx.VoteCommit();

                    PersistenceTrigger.Instance.DeletedAll(obj);
                } catch {
                    ctx.VoteRollback();
                    throw;
                }
            }
  
       

            return flag;
        }

        public bool DeleteAllByZip(byte[] data, List<string> tableList) {
            PersistenceEntity obj = ExZip.UnZipObject<PersistenceEntity>(data);
            return DeleteAll(obj, tableList);
        }
        #endregion // 删除

        #region 集合的操作（增删查改）

        /// <summary>
        /// Lets the collection delete itself, filtered by tableList, inside one transaction
        /// context; the finally votes commit only when Delete reported success.
        /// </summary>
        public bool DeleteCollection(IPersistenceCollection list, List<string> tableList) {
            bool flag = false;
            using (TransactionContext ctx = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew)) {
                ctx.Enter();
                try {
                    // An exception clears flag, so the finally votes rollback before the exception
                    // leaves the method.
                    flag = list.Delete(tableList);
                } catch (Exception e) {
                    flag = false;
                    throw e;
                } finally {
                    if (flag)
                        ctx.VoteCommit();
                    else
                        ctx.VoteRollback();
                }
            }
            return flag;
        }


        public bool DeleteCollectionByZip(byte[] data, List<string> tableList) {
            return DeleteCollection(ExZip.UnZipObject<IPersistenceCollection>(data), tableList);
        }

        /// <summary>
        /// Reads the current database timestamp of the entity's row. It returns null when the type
        /// has no timestamp column, when no builder exists, or when no row matches.
        /// </summary>
        public byte[] RetrieveTimeStamp(PersistenceEntity obj) {
            if (!PersistenceInfo.CreatePersistentAttribute(obj.InstanceType).IsTimestamp)
                return null;
            TimeStampCommander cmd = GetTimeStampCommander(obj.InstanceType);
            if (cmd == null)
                return null;
            // The timestamp command is built from the entity, so the row it reads is chosen by the
            // entity's own values.
            System.Data.IDbCommand dbcmd = cmd.BuildDbCommand(obj);
            DataTable table = AsDataTable(dbcmd, obj.InstanceType);
            // The first column of the first row is cast straight to byte[], so the timestamp
            // builder is expected to select the timestamp column first.
            if (table != null && table.Rows.Count > 0)
                return (byte[])table.Rows[0][0];
            else
                return null;
        }

        /// <summary>
        ///  设置时间戳
        /// </summary>
        /// <remarks>
        /// 如果不存在对应的实体则返回nulll
        /// </remarks>
        /// <param name="obj">数据实体对象</param>
        public void SetNewlyTimestamp(PersistenceEntity obj) {
            // Copies the database timestamp onto the entity's timestamp attribute, so a later
            // CompareTimestamp sees the current value; if the row is missing the attribute becomes
            // null. Types without a timestamp are left as they are.
            if (!PersistenceInfo.CreatePersistentAttribute(obj.InstanceType).IsTimestamp)
                return;
            obj.SetAttributeValue(PersistenceInfo.CreatePersistentAttribute(obj.InstanceType).TimestampColumn.AttributeName,
                this.RetrieveTimeStamp(obj));
        }

        /// <summary>
        ///  比较时间戳是否相同
        /// </summary>
        /// <param name="obj">数据实体对象</param>
        /// <returns>实体对象的时间戳是否和数据库的时间戳相同</returns>
        public bool CompareTimestamp(PersistenceEntity obj) {
            // flag starts true, and every early return below keeps it true, so the entity is
            // treated as current unless both timestamps exist, have the same length and differ.
            bool flag = true;

            // A type without a timestamp column has nothing to compare, and a new entity has no
            // stored row yet.
            if (!PersistenceInfo.CreatePersistentAttribute(obj.InstanceType).IsTimestamp)
                return flag;
            if (!obj.IsPersistent)
                return flag;

            // The entity's copy comes from its timestamp attribute and the database copy from
            // RetrieveTimeStamp; both are byte arrays.
            byte[] t1 = (byte[])obj.GetAttributeValue(PersistenceInfo.CreatePersistentAttribute(obj.InstanceType).TimestampColumn.AttributeName);
            byte[] t2 = RetrieveTimeStamp(obj);

            // A null on either side, or arrays of different lengths, also count as equal, so a
            // deleted row never raises a concurrency error here.
            if (t1 == null || t2 == null || t1.Length != t2.Length)
                return flag;
            // Compares byte by byte and stops at the first difference; for example {1,2,3} against
            // {1,2,4} gives false at index 2.
            for (int i = 0; i < t1.Length; i++) {
                if (t1[i]!=t2[i]) {
                    flag = false;
                    break;
                }
            }
            return flag;

        }

        #endregion

        #region Retrieve methods for PersistenceEntity
        /// <summary>
        /// 对指定的数据实体对象在数据库中检索
        /// </summary>
        /// <param name="conditionEntity">实体对象的查询条件</param>
        /// <returns>数据实体对象</returns>
        /// <remarks>
        /// 只检索实体类自身所对应表的主键字段，如果不存在对应的实体则返回null
        /// </remarks>
        public PersistenceEntity Retrieve(PersistenceEntity conditionEntity) {
            // 取回指令对象
            SqlCommander retrievecommander = GetSelectCommander(conditionEntity.InstanceType);

            // 生成IDbCommand
            System.Data.IDbCommand cmd = retrievecommander.BuildDbCommand(conditionEntity);

            // 查询数据库
            DataTable table = AsDataTable(cmd, conditionEntity.InstanceType);

            // The select builder builds its query from the condition entity's values; an empty
            // result gives null instead of an empty entity.
            if (table == null || table.Rows.Count == 0)
                return null;

            // The table and DataSet were renamed to the type's name by AsDataTable, so the DataSet
            // passed in is named after the entity type.
            return PersistenceEntity.Deserialize(conditionEntity.InstanceType, table.DataSet);
        }

        /// <summary>
        /// Same lookup as Retrieve, but the found entity is packed with ExZip; null is returned
        /// when no row matches.
        /// </summary>
        public byte[] RetrieveByZip(PersistenceEntity conditionEntity) {
            // 取回指令对象
            SqlCommander retrievecommander = GetSelectCommander(conditionEntity.InstanceType);
            // 生成IDbCommand
            System.Data.IDbCommand cmd = retrievecommander.BuildDbCommand(conditionEntity);
            // 查询数据库
            DataTable table = AsDataTable(cmd, conditionEntity.InstanceType);

            if (table == null || table.Rows.Count == 0)
                return null;


            PersistenceEntity entity = PersistenceEntity.Deserialize(conditionEntity.InstanceType, table.DataSet);
            return ExZip.ZipObject(entity);
        }

        /// <summary>
        /// 对指定的数据实体对象在数据库中检索
        /// </summary>
        /// <param name="conditionEntity">实体对象的查询条件</param>
        /// <param name="includeTableName">加载的子表列表</param>
        /// <returns>数据实体对象</returns>
        /// <remarks>
        /// 先对主键字段管理，如果不存在对应的实体则返回null，存在则该对象的引用；再对其@FK作检索
        /// </remarks>
        public PersistenceEntity RetrieveAll(PersistenceEntity conditionEntity, List<string> includeTableName) {
            // LoadAll fetches the entity's own table and the listed child tables into one DataSet;
            // the first table holds the parent rows, so an empty first table means no match and
            // gives null.
            DataSet dataset = LoadAll(conditionEntity, includeTableName);
            if (dataset == null || dataset.Tables.Count == 0 || dataset.Tables[0].Rows.Count == 0) {
                return null;
            }
            return PersistenceEntity.Deserialize(conditionEntity.InstanceType, dataset);
        }
        /// <summary>
        /// Same as RetrieveAll, with the result packed with ExZip.
        /// </summary>
        public byte[] RetrieveAllByZip(PersistenceEntity conditionEntity, List<string> includeTableName) {
            DataSet dataset = LoadAll(conditionEntity, includeTableName);

            if (dataset == null || dataset.Tables.Count == 0 || dataset.Tables[0].Rows.Count == 0) {
                return null;
            }

            PersistenceEntity entity = PersistenceEntity.Deserialize(conditionEntity.InstanceType, dataset);
            return ExZip.ZipObject(entity);
        }

        public byte[] RetrieveAllByZip(byte[] data, List<string> includeTableName) {
            // Unpacks the condition entity with the untyped UnZipObject and casts it, then goes on
            // as the overload above.
            PersistenceEntity conditionEntity = (PersistenceEntity)ExZip.UnZipObject(data);
            return RetrieveAllByZip(conditionEntity, includeTableName);
        }

        /// <summary>
        ///  对指定的数据实体对象在数据库中检索
        /// </summary>
        /// <param name="type">目标类型</param>
        /// <param name="conditons">动态查询条件</param>
        /// <returns></returns>
        public PersistenceEntity Exists(System.Type type, QLCondition[] conditons) {
            // Despite its name, it returns the first matching entity built from the loaded rows,
            // or null when nothing matches.
            DataSet dataset = LoadDataSet(type, conditons);

            if (dataset == null || dataset.Tables.Count == 0 || dataset.Tables[0].Rows.Count == 0) {
                return null;
            }
            return PersistenceEntity.Deserialize(type, dataset);
        }

        public T Exists<T>(QLCondition[] conditions) where T : PersistenceEntity, new() {
            // The generic form returns default(T), which is null for these entity classes, when no
            // row matches.
            DataSet dataset = LoadDataSet<T>(conditions);
            if (dataset == null || dataset.Tables.Count == 0 || dataset.Tables[0].Rows.Count == 0) {
                return default(T);
            }
            return PersistenceEntity.Deserialize<T>(dataset);
        }

        #endregion

        #region 加载数据集（通过条件或者查询实体）
        /// <summary>
        /// 加载DataSet
        /// </summary>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public System.Data.DataSet LoadDataSet<T>(QLCondition[] conditions) where T : PersistenceEntity, new() {
            // RetrieveCriteria turns the conditions into a query for T's table; the resulting
            // table and DataSet are renamed after the type (for a type Order: table Order, DataSet
            // Orders) before being returned.
            RetrieveCriteria criteria = new RetrieveCriteria(typeof(T));
            criteria.GetNewCondition(conditions);
            DataTable table = criteria.AsDataTable();
            if (table != null) {
                table.TableName = typeof(T).Name;
                table.DataSet.DataSetName = typeof(T).Name + "s";
                return table.DataSet;
            }
            return null;
        }

        /// <summary>
        /// 动态查询，并返回类型的数据集的新实例
        /// </summary>
        /// <param name="entityType"></param>
        /// <param name="conditions"></param>
        /// <returns></returns>
        public System.Data.DataSet LoadDataSet(Type entityType, QLCondition[] conditions) {
            // Same as LoadDataSet<T>, for a type known only at run time.
            RetrieveCriteria criteria = new RetrieveCriteria(entityType);
            criteria.GetNewCondition(conditions);
            DataTable table = criteria.AsDataTable();
            if (table != null) {
                table.TableName = entityType.Name;
                table.DataSet.DataSetName = entityType.Name + "s";
                return table.DataSet;
            }
            return null;
        }


        public DataSet LoadAll<T>(QLCondition[] conditions, List<string> includeTableName) where T : PersistenceEntity, new() {
            // The query itself, including the joined child tables named in includeTableName, is
            // built and run by the RelationalDatabase chosen for T; the broker passes itself so
            // that database can call back into it.
            return GetDataBase(typeof(T)).LoadDataSet4All(this, typeof(T), conditions, includeTableName);
        }

        public DataSet LoadAll(System.Type etype, QLCondition[] conditions, List<string> includeTableName) {
            return GetDataBase(etype).LoadDataSet4All(this, etype, conditions, includeTableName);
        }

        /// <summary>
        /// 通过实体对象检索数据集。实体对象汇中非空实体的属性作为查询条件。既支持自身表的查询，也支持子表的联合查询
        /// </summary>
        /// <param name="conditionEntity"></param>
        /// <returns></returns>
        public DataSet LoadAll(PersistenceEntity conditionEntity) {
            // Uses the condition entity's own table list as the set of child tables to load.
            return GetDataBase(conditionEntity.InstanceType).LoadDataSet4All(this, conditionEntity, conditionEntity.GetTableList());
        }

        public DataSet LoadAll(PersistenceEntity conditionEntity, List<string> includetablelist) {
            return GetDataBase(conditionEntity.InstanceType).LoadDataSet4All(this, conditionEntity, includetablelist);
        }

        /// <summary>
        /// Only builds the SQL text for the type and its listed child tables; the database fills
        /// tableNameList with the tables the statement returns.
        /// </summary>
        public string BuildSQL4All(Type type, List<string> includetablelist, ref List<string> tableNameList) {
            return GetDataBase(type).BuildSQL4All(this, type, includetablelist, ref tableNameList);
        }

        public string BuildSQL4All(Type type, QLCondition[] conditions, List<string> includetablelist, ref List<string> tableNameList) {
            return GetDataBase(type).BuildSQL4All(this, type, conditions, includetablelist, ref tableNameList);
        }

        #endregion

        #region Retrieve methods for PersistenceCollection
        /// <summary>
        /// 通过条件批量检索，包括子表
        /// </summary>
        /// <param name="conditions">查询条件</param>
        /// <param name="includeTableName">包括的子表</param>
        /// <returns></returns>
        public IPersistenceCollection RetrieveCollectionAll<T>(QLCondition[] conditions, List<string> includeTableName) where T : PersistenceEntity, new() {
            // Loads T and the listed child tables, then turns the DataSet into a typed collection.
            DataSet dataset = this.LoadAll<T>(conditions, includeTableName);
            return PersistenceCollection<T>.Deserialize(dataset);
        }

        public byte[] RetrieveCollectionAllByZip<T>(QLCondition[] conditions, List<string> includeTableName) where T : PersistenceEntity, new() {
            DataSet dataset = this.LoadAll<T>(conditions, includeTableName);
            return ExZip.ZipObject(PersistenceCollection<T>.Deserialize(dataset));
        }

        /// <summary>
        /// 通过动态条件批量检索
        /// </summary>
        /// <param name="conditions">动态条件</param>
        /// <param name="isAsc">是否是升序</param>
        /// <param name="orderAttributeList">属性排序,支持多属性排序</param>
        /// <returns></returns>
        public IPersistenceCollection RetrieveCollection<T>(QLCondition[] conditions, bool isAsc, params string[] orderAttributeList) where T : PersistenceEntity, new() {

            // Results are sorted on the given attributes, all in the same direction set by isAsc.
            RetrieveCriteria retrievecriteria = new RetrieveCriteria(typeof(T), conditions, isAsc, orderAttributeList);
            IPersistenceCollection list = retrievecriteria.AsPersistentCollection<T>();

            return list;
        }

        public byte[] RetrieveCollectionByZip<T>(QLCondition[] conditions, bool isAsc, params string[] orderAttributeList) where T : PersistenceEntity, new() {
            RetrieveCriteria retrievecriteria = new RetrieveCriteria(typeof(T), conditions, isAsc, orderAttributeList);
            IPersistenceCollection list = retrievecriteria.AsPersistentCollection<T>();
            return ExZip.ZipObject(list);
        }

        /// <summary>
        /// 动态条件 组合查询，批量检索。
        /// </summary>
        /// <param name="conditionsGroup"></param>
        /// <param name="isAsc"></param>
        /// <param name="orderAttributeList"></param>
        /// <returns></returns>
        public IPersistenceCollection RetrieveCollection<T>(QLConditionGroup[] conditionsGroup, bool isAsc, params string[] orderAttributeList) where T : PersistenceEntity, new() {
            RetrieveCriteria criteria = new RetrieveCriteria(typeof(T), conditionsGroup, isAsc, orderAttributeList);
            return criteria.AsPersistentCollection<T>();
        }

        public byte[] RetrieveCollectionByZip<T>(QLConditionGroup[] conditionsGroup, bool isAsc, params string[] orderAttributeList) where T : PersistenceEntity, new() {
            RetrieveCriteria criteria = new RetrieveCriteria(typeof(T), conditionsGroup, isAsc, orderAttributeList);
            return ExZip.ZipObject(criteria.AsPersistentCollection<T>());
        }

        /// <summary>
        /// 通过动态条件查询，批量加载数据实体
        /// </summary>
        /// <param name="pageSize">页面容量</param>
        /// <param name="currentPage">当前页面</param>
        /// <param name="recordCount">记录总数</param>
        /// <param name="pageCount">页面总数</param>
        /// <param name="useingTime">查询经过时间</param>
        /// <param name="conditions">查询条件</param>
        /// <param name="attributeNames">属性排序,支持多属性排序</param>
        /// <param name="isAsc">是否是升序</param>
        /// <returns></returns>
        public IPersistenceCollection RetrieveCollection<T>(int pageSize, int currentPage,
            ref int recordCount, ref int pageCount, ref int useingTime,
            QLCondition[] conditions, bool isAsc, params string[] attributeNames) where T : PersistenceEntity, new() {
            // The paged overloads return one page and report the total record count, the page
            // count and the time the query took through the ref parameters.
            RetrieveCriteria criteria = new RetrieveCriteria(typeof(T), conditions, isAsc, attributeNames);
            return criteria.AsPersistentCollection<T>(pageSize, currentPage, ref recordCount, ref pageCount, ref useingTime);
        }
        public byte[] RetrieveCollectionByZip<T>(int pageSize, int currentPage,
            ref int recordCount, ref int pageCount, ref int useingTime,
            QLCondition[] conditions, bool isAsc, params string[] attributeNames) where T : PersistenceEntity, new() {

            RetrieveCriteria criteria = new RetrieveCriteria(typeof(T), conditions, isAsc, attributeNames);
            return ExZip.ZipObject(criteria.AsPersistentCollection<T>(pageSize, currentPage, ref recordCount, ref pageCount, ref useingTime));

        }

        /// <summary>
        /// 组合查询 批量加载对象集合，并分页返回查询结果
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="currentPage"></param>
        /// <param name="recordCount"></param>
        /// <param name="pageCount"></param>
        /// <param name="useingTime"></param>
        /// <param name="conditionsGroup"></param>
        /// <param name="isAsc"></param>
        /// <param name="attributeNames"></param>
        /// <returns></returns>
        public IPersistenceCollection RetrieveCollection<T>(int pageSize, int currentPage,
            ref int recordCount, ref int pageCount, ref int useingTime,
            QLConditionGroup[] conditionsGroup, bool isAsc, params string[] attributeNames) where T : PersistenceEntity, new() {
            // Writes the query start time to the console before the paged group query runs.
            Console.WriteLine(string.Format("服务端开时查询:{0}", DateTime.Now));
            RetrieveCriteria criteria = new RetrieveCriteria(typeof(T), conditionsGroup, isAsc, attributeNames);
            return criteria.AsPersistentCollection<T>(pageSize, currentPage, ref recordCount, ref pageCount, ref useingTime);
        }
        public byte[] RetrieveCollectionByZip<T>(int pageSize, int currentPage,
            ref int recordCount, ref int pageCount, ref int useingTime,
            QLConditionGroup[] conditionsGroup, bool isAsc, params string[] attributeNames) where T : PersistenceEntity, new() {
            RetrieveCriteria criteria = new RetrieveCriteria(typeof(T), conditionsGroup, isAsc, attributeNames);
            return ExZip.ZipObject(criteria.AsPersistentCollection<T>(pageSize, currentPage, ref recordCount, ref pageCount, ref useingTime));
        }
        #endregion

        #region 执行存储过程
        /// <summary>
        /// 执行自定义的存储过程,执行定制查询条件，返回DataSet对象集合
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public System.Data.DataSet ExecuteDataSet(QueryCondition condition) {
            // A null condition or an empty procedure name gives null without touching any
            // database.
            if (condition == null || string.IsNullOrEmpty(condition.ProcedureName))
                return null;
            // The database comes from the condition's own data source name, not from the entity
            // metadata used elsewhere in this class.
            Database db = DatabaseFactory.CreateDatabase(
                          DataSourceFactory.GetDataSource(condition.DataSourceName).Name
            );
            // The procedure receives one argument, the condition serialized by GetXml, and reads
            // its filters from that.
            DBCommandWrapper cmdWrapper = db.GetStoredProcCommandWrapper(condition.ProcedureName, new object[] { condition.GetXml() });
            return db.ExecuteDataSet(cmdWrapper);
        }
        /// <summary>
        /// Same as ExecuteDataSet, with the DataSet packed by ExZip.ZipObject.
        /// </summary>
        public byte[] ExecuteDataSetByZip(QueryCondition condition) {
            if (condition == null || string.IsNullOrEmpty(condition.ProcedureName))
                return null;
            Database db = DatabaseFactory.CreateDatabase(
                 DataSourceFactory.GetDataSource(condition.DataSourceName).Name
             );
            DBCommandWrapper cmdWrapper = db.GetStoredProcCommandWrapper(condition.ProcedureName, new object[] { condition.GetXml() });
            return ExZip.ZipObject(db.ExecuteDataSet(cmdWrapper));
        }


        #endregion




        #region  Private Method

        /// <summary>
        /// 预设置
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="attribute"></param>
        /// <param name="session"></param>
        private void Preassign(PersistenceEntity obj, PersistenceInfo attribute,
            G2UserSession session, ref Dictionary<string, object> outparams) {
            // Fills columns whose DomainType asks for system values before a write. Insert time,
            // insert user and company code apply to new entities only; update time and update user
            // apply on every save, inserts included. Each value set is also recorded in outparams.
            object value;
            foreach (ColumnAttribute attr in attribute.Columns.Values) {
                // 系统当前时间
                if (!obj.IsPersistent && attr.DomainType == FieldDomainType.InsertTime)
                {
                    obj.SetAttributeValue(attr.AttributeName,DateTime.Now);
                    // The first value recorded for a key is kept, so an entry already in outparams
                    // is not replaced even though the entity takes the new value.
                    if (!outparams.ContainsKey(attr.AttributeName))
                        outparams.Add(attr.AttributeName, DateTime.Now);
                }

                // 当前登录用户
                if (!obj.IsPersistent && attr.DomainType == FieldDomainType.InsertUser && session != null)
                {
                    // User and company fields are filled only when a session exists; with no
                    // session they keep whatever the entity already holds.
                    obj.SetAttributeValue(attr.AttributeName, session.UserCode);
                    if (!outparams.ContainsKey(attr.AttributeName))
                        outparams.Add(attr.AttributeName, session.UserCode);
                }

                // 系统当前时间
                if (attr.DomainType == FieldDomainType.UpdateTime) {
                    // Update time is set on new entities as well, so a fresh row carries both
                    // insert and update times.
                    obj.SetAttributeValue(attr.AttributeName, DateTime.Now);
                    if (!outparams.ContainsKey(attr.AttributeName))
                        outparams.Add(attr.AttributeName, DateTime.Now);
                }

                // 当前登录用户
                if (attr.DomainType == FieldDomainType.UpdateUser && session != null) {
                    obj.SetAttributeValue(attr.AttributeName, session.UserCode);
                    if (!outparams.ContainsKey(attr.AttributeName))
                        outparams.Add(attr.AttributeName, session.UserCode);
                }

                // The company code is filled only on insert and only when the entity has no value,
                // so a value the caller set explicitly is kept.
                if (!obj.IsPersistent && attr.DomainType == FieldDomainType.COMPANYCODE && session != null) {
                    value = obj.GetAttributeValue(attr.AttributeName);
                    if (value == null || value.ToString() == null) {
                        obj.SetAttributeValue(attr.AttributeName, session.CompanyCode);
                        if (!outparams.ContainsKey(attr.AttributeName))
                            outparams.Add(attr.AttributeName, session.CompanyCode);
                    }

                }

            }
        }

        /// <summary>
        /// Copies one DataRow into the entity, matching each mapped property to a column with the
        /// same name; properties with no such column are left as they are.
        /// </summary>
        private void SetObject(PersistenceEntity obj, DataRow row) {
            PersistenceInfo attr = PersistenceFactory.CreatePersistentAttribute(obj.InstanceType);
            foreach (System.Reflection.PropertyInfo t in attr.Propertys.Values) {
                // 如果当前结果集合中存在和实例的属性名相同的属性
                if (row.Table.Columns.Contains(t.Name)) {
                    // DBNull becomes a null property value.
                    if (row[t.Name] == System.DBNull.Value) {
                        obj.SetAttributeValue(t.Name, null);
                    }
                    else {
                        // Double, Decimal and Int64 properties go through Convert, so a column
                        // whose database type differs (for example an int column read into an
                        // Int64 property) still fits the property; other types are assigned as
                        // they are.
                        if (t.PropertyType.Name == "Double")
                        {
                            Double rntValue = Convert.ToDouble(row[t.Name]);
                            obj.SetAttributeValue(t.Name, rntValue);
                        }
                        else if (t.PropertyType.Name == "Decimal")
                        {
                            decimal value = Convert.ToDecimal(row[t.Name]);
                            obj.SetAttributeValue(t.Name, value);
                        }
                        else if (t.PropertyType.Name == "Int64")
                        {
                            Int64 value = Convert.ToInt64(row[t.Name]);
                            obj.SetAttributeValue(t.Name, value);
                        }
                        else
                        {
                            obj.SetAttributeValue(t.Name, row[t.Name]);
                        }
                    }
                }
            }
        }
        #endregion


        #region 供内部使用的方法

        /// <summary>
        /// 将IDbCommand 包装为  DataTable
        /// </summary>
        /// <param name="cmd">IDbCommand</param>
        /// <param name="type">对实体类的引用</param>
        /// <returns></returns>
        internal DataTable AsDataTable(System.Data.IDbCommand cmd, System.Type type) {
            // Runs the command on the type's database and names the table after the type and the
            // DataSet after the type plus "s", for example Order and Orders.
            DataTable t = GetDataBase(type).AsDataTable(cmd);
            if (t != null) {
                t.TableName = type.Name;
                t.DataSet.DataSetName = type.Name + "s";
            }
            return t;
        }

        /// <summary>
        /// Paged form of AsDataTable; the database fills the record count, page count and elapsed
        /// time through the ref parameters.
        /// </summary>
        public DataTable AsDataTable(IDbCommand cmd, Type type, int PageSize, int CurrentPage, ref int RecordCount, ref int PageCount, ref int UseingTime) {
            DataTable t = GetDataBase(type).AsDataTable(cmd, PageSize, CurrentPage, ref RecordCount, ref PageCount, ref UseingTime);
            if (t != null) {
                t.TableName = type.Name;
                t.DataSet.DataSetName = type.Name + "s";
            }
            return t;
        }

        /// <summary>
        /// 将IDbCommand 包装为  DataRow
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataRow AdDataRow(System.Data.IDbCommand cmd, System.Type type) {
            // Returns a single row and renames its table and DataSet the same way; the database
            // returns null when there is no row.
            DataRow t = GetDataBase(type).AsDataRow(cmd);
            if (t != null) {
                t.Table.TableName = type.Name;
                t.Table.DataSet.DataSetName = type.Name + "s";
            }
            return t;
        }

        
        /// <summary>
        /// 批量操作
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DataSet AsDataSet(System.Data.IDbCommand cmd, System.Type type) {
            // Returns the database's DataSet for the command unchanged, with no renaming.
            return GetDataBase(type).AsDataSet(cmd);
        }

        /// <summary>
        /// Returns a new command from the type's database, or null if no database was found;
        /// exceptions are rethrown.
        /// </summary>
        internal IDbCommand GetCommand(Type type) {
            System.Data.IDbCommand cmd = null;
            try {
                RelationalDatabase database = GetDataBase(type);
                if (database != null)
                    cmd = database.GetCommand();
            } catch (Exception e) {
                throw e;
            }
            return cmd;
        }

        /// <summary>
        /// Chooses the database from the type's TableProperty: DatabaseType picks the
        /// RelationalDatabase class, and DatasourceName the connection.
        /// </summary>
        internal RelationalDatabase GetDataBase(System.Type type) {
            RelationalDatabase databse = null;
            try {
                PersistenceInfo attribute = PersistenceFactory.CreatePersistentAttribute(type);
                databse = GetRelationalDatabase(attribute.TableProperty.DatabaseType,
                    attribute.TableProperty.DatasourceName);
            } catch {
                throw;
            }
            return databse;
        }

        /// <summary>
        /// 取得持久化信息
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        internal PersistenceInfo GetAttribute(System.Type type) {
            // Thin access to PersistenceFactory's metadata for a type, for other classes in this
            // assembly.
            return PersistenceFactory.CreatePersistentAttribute(type);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        internal SelectCommander GetSelectCommander(System.Type type) {
            // The lock makes the lookup and the add one step, so a single builder is stored per
            // type, whichever thread asks first.
            SelectCommander retrievecommander = null;
            lock (selectcommander) {
                if (selectcommander.ContainsKey(type.FullName)) {
                    retrievecommander = (SelectCommander)selectcommander[type.FullName];
                } else {
                    retrievecommander = new SelectCommander(type);
                    selectcommander.Add(type.FullName, retrievecommander);
                }
            }
            return retrievecommander;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        internal DeleteCommander GetDeleteCommander(System.Type type) {
            // Same cache pattern as GetSelectCommander, for delete builders.
            DeleteCommander deletecommander = null;
            lock (PersistenceBroker.deletecommander) {
                if (PersistenceBroker.deletecommander.ContainsKey(type.FullName))
                    deletecommander = (DeleteCommander)PersistenceBroker.deletecommander[type.FullName];
                else {
                    deletecommander = new DeleteCommander(type);
                    PersistenceBroker.deletecommander.Add(type.FullName, deletecommander);
                }
            }
            return deletecommander;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        internal InsertCommander GetInsertCommander(System.Type type) {
            // Same cache pattern, for insert builders.
            InsertCommander insertcommander = null;
            lock (PersistenceBroker.insertcommander) {
                if (PersistenceBroker.insertcommander.ContainsKey(type.FullName))
                    insertcommander = (InsertCommander)PersistenceBroker.insertcommander[type.FullName];
                else {
                    insertcommander = new InsertCommander(type);
                    PersistenceBroker.insertcommander.Add(type.FullName, insertcommander);
                }
            }
            return insertcommander;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        internal UpdateCommander GetUpdateCommander(System.Type type) {
            // Same cache pattern, for update builders.
            UpdateCommander updatecommander = null;
            lock (PersistenceBroker.updatecommander) {
                if (PersistenceBroker.updatecommander.ContainsKey(type.FullName))
                    updatecommander = (UpdateCommander)PersistenceBroker.updatecommander[type.FullName];
                else {
                    updatecommander = new UpdateCommander(type);
                    PersistenceBroker.updatecommander.Add(type.FullName, updatecommander);
                }
            }
            return updatecommander;
        }

        /// <summary>
        /// 查询时间戳
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        internal TimeStampCommander GetTimeStampCommander(System.Type type) {
            TimeStampCommander timestampcommander = null;
            // A type without a timestamp column gets null, and nothing is added to the cache for
            // it.
            if (!PersistenceInfo.CreatePersistentAttribute(type).IsTimestamp)
                return null;

            lock (PersistenceBroker.timestampcommander) {
                if (PersistenceBroker.timestampcommander.ContainsKey(type.FullName))
                    timestampcommander = (TimeStampCommander)PersistenceBroker.timestampcommander[type.FullName];
                else {
                    timestampcommander = new TimeStampCommander(type);
                    PersistenceBroker.timestampcommander.Add(type.FullName, timestampcommander);
                }
            }
            return timestampcommander;
        }

        /// <summary>
        /// 检索数据库
        /// </summary>
        /// <param name="databasename"></param>
        /// <param name="datasourcename"></param>
        /// <returns></returns>
        public static RelationalDatabase GetRelationalDatabase(string databasename,
            string datasourcename) {
            // Looks up the cached database for the pair and creates and caches it on a miss, all
            // under one lock. Callers receive the result of GetCopy on the cached object, not the
            // cached object itself.
            RelationalDatabase db = null;
            lock (databases) {
                // The key joins both names with a hyphen, for example SqlServer-Main for database
                // type SqlServer and data source Main.
                if (databases.ContainsKey(databasename + "-" + datasourcename))
                    db = (RelationalDatabase)databases[databasename + "-" + datasourcename];
                if (db == null)
                    db = CreateRelationDatabase(databasename, datasourcename);
            }

            return db.GetCopy();
        }

        /// <summary>
        /// Copies public instance property values from source to target by reflection. It throws
        /// for a null argument and does nothing when the two runtime types differ.
        /// </summary>
        public static void Copy(PersistenceEntity source, PersistenceEntity target) {
            if (source == null || target == null)
                throw new Exception("Can't operation null object.");
            Type source_type = source.GetType();
            Type target_type = target.GetType();
            if (source_type != target_type)
                return;
            // DeclaredOnly limits the copy to properties declared on the runtime type itself;
            // properties inherited from base classes are not copied.
            System.Reflection.PropertyInfo[] infors = source_type.GetProperties(
                System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty);
            foreach (System.Reflection.PropertyInfo infor in infors) {
                System.Reflection.PropertyInfo tinfo = target_type.GetProperty(infor.Name);
                // Both objects have the same type, so the target always has a property of each
                // name found on the source.
                tinfo.SetValue(target, infor.GetValue(source, null), null);
            }
        }

        /// <summary>
        /// Creates a RelationalDatabase by reflection. The database type name picks a class in this
        /// assembly's namespace, and the data source name is passed to its constructor.
        /// </summary>
        private static RelationalDatabase CreateRelationDatabase(string databasename, string datasourcename) {
            // For database type SqlServer this builds
            // ALLATRO.PersistenceBroker.SqlServer,ALLATRO.PersistenceBroker, a type name qualified
            // with its assembly.
            string classname = "ALLATRO.PersistenceBroker." + databasename + ",ALLATRO.PersistenceBroker";
            Type type = Type.GetType(classname);

            RelationalDatabase db = (RelationalDatabase)System.Activator.CreateInstance(type,
                new object[] { datasourcename });
            // Dictionary-style Add throws on a duplicate key; callers hold the lock on databases,
            // which keeps two threads from adding the same pair.
            databases.Add(databasename + "-" + datasourcename, db);

            return db;
        }
        #endregion

        /// <summary>
        /// Runs a stored procedure with positional parameters on the named data source and returns
        /// its DataSet, or null when no database is created.
        /// </summary>
        public DataSet ExecuteSPAsDataSet(string dataSourceName, string sqlProcedureName, params object[] parameter) {
            Database db = DatabaseFactory.CreateDatabase(
                 DataSourceFactory.GetDataSource(dataSourceName).Name);
            if (db != null)
                return db.ExecuteDataSet(db.GetStoredProcCommandWrapper(sqlProcedureName, parameter));
            else
                return null;
        }

        /// <summary>
        /// Unlike the other ByZip methods, this one writes the DataSet as XML with its schema and
        /// compresses those bytes with ExZip.Zip, so the receiver must unzip them and read the XML
        /// back into a DataSet.
        /// </summary>
        public byte[] ExecuteSPAsDataSetByZip(string dataSourceName, string sqlProcedureName, params object[] parameter) {
            Database db = DatabaseFactory.CreateDatabase(
                 DataSourceFactory.GetDataSource(dataSourceName).Name);
            if (db != null) {
                DataSet ds = db.ExecuteDataSet(db.GetStoredProcCommandWrapper(sqlProcedureName, parameter));

                System.IO.MemoryStream memory = new System.IO.MemoryStream();
                // WriteSchema keeps table and column types in the XML, so the DataSet rebuilt on
                // the other side keeps its column types.
                ds.WriteXml(memory, XmlWriteMode.WriteSchema);
                byte[] data = ExZip.Zip(memory.ToArray());
                memory.Close();
                return data;
            } else
                return null;


        }

        /// <summary>
        /// Runs a stored procedure that returns no rows, inside its own transaction context, using
        /// the transaction the database object returns; any error votes rollback and is rethrown.
        /// </summary>
        public void DoExecuteNonQuery(string dataSourceName, string sqlProcedureName, params object[] parameter) {
            using (TransactionContext ctx = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew)) {
                ctx.Enter();
                try {
                    Database db = DatabaseFactory.CreateDatabase(
                         DataSourceFactory.GetDataSource(dataSourceName).Name);
                    if (db != null)
                        db.ExecuteNonQuery(db.GetStoredProcCommandWrapper(sqlProcedureName, parameter), db.GetTransaction());
                    ctx.VoteCommit();
                } catch (Exception e) {
                    ctx.VoteRollback();
                    throw e;
                }
            }
        }

        /// <summary>
        /// Runs a stored procedure and returns its first value, inside its own transaction context;
        /// the result is null when no database was created.
        /// </summary>
        public Object ExecuteScalar(string dataSourceName, string sqlProcedureName, params object[] parameter) {
            using (TransactionContext ctx = TransactionContextFactory.GetContext(TransactionAffinity.RequiresNew)) {
                ctx.Enter();
                Object objvalue = null;
                try {
                    Database db = DatabaseFactory.CreateDatabase(
                         DataSourceFactory.GetDataSource(dataSourceName).Name);
                    if (db != null) {
                        objvalue = db.ExecuteScalar(db.GetStoredProcCommandWrapper(sqlProcedureName, parameter), db.GetTransaction());
                    }
                    ctx.VoteCommit();
                } catch (Exception e) {
                    ctx.VoteRollback();
                    throw e;
                }
                // The value is returned inside the using block, after the commit vote and before
                // the context is disposed.
                return objvalue;
            }
        }
    }
}
