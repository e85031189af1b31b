/*
 * Keeps one row per data table in the DCUpdateInfo table of the SQLite file LanbefenPart.db3,
 * recording who last updated that table and when. Every method opens its own connection from the
 * shared db object's connection string and disposes it before returning. Every method catches all
 * exceptions and turns them into false or null, so callers cannot tell a database failure from a
 * normal negative result. RecordUpdateInfo ties the rest together: it ensures the table exists,
 * looks up the row by table name, then either inserts it or updates it.
 */
using System;
using System.Data.SQLite;
using System.Text;

using BELRELIO.Entity.PT;

namespace PT.Client.CommonData.Controller
{
    /// <summary>
    /// 手持机更新信息数据访问层
    /// </summary>
    public class DCUpdateInfoDAL
    {
        /// <summary>
        /// Shared by every method; only its connection string and ExistTable check are used here.
        /// </summary>
        private static DataBase db = DataBase.CreateDataBase("LanbefenPart.db3");

        /// <summary>
        /// 创建手持机更新信息表
        /// </summary>
        /// <returns></returns>
        public static bool CreateTable()
        {
            try
            {
                // The check lets the method be called repeatedly, as RecordUpdateInfo does,
                // without failing on an existing table.
                if (!db.ExistTable(DCUpdateInfo.TableName))
                {
                    using (SQLiteConnection cnn = new SQLiteConnection(db.ConnectionString))
                    {
                        cnn.Open();

                        SQLiteCommand cmd = cnn.CreateCommand();
                        // No primary key or unique constraint is declared, so one row per
                        // UpdateTableName holds only because Create checks Exist first. SQLite
                        // does not enforce the declared lengths.
                        cmd.CommandText = "CREATE TABLE DCUpdateInfo ( UpdateTableName nvarchar(20), LastUpdateUser nvarchar(20), LastUpdateDatetime datetime )";
                        cmd.ExecuteNonQuery();

                        // CREATE reports 0 rows, so success is reported once the statement
                        // completes.
                        return true;
                    }
                }
            }
            catch (Exception)
            {

                return false;
            }

            // Reached when the table already existed, so false here does not mean failure.
            return false;
        }

        /// <summary>
        /// 增加手持机更新表
        /// </summary>
        /// <param name="updateInfo"></param>
        /// <returns></returns>
        public static bool Create(DCUpdateInfo updateInfo)
        {
            try
            {
                // Duplicate table names are refused with false. Because Exist reports false on a
                // query error, a failed check still lets the insert proceed.
                if (Exist(updateInfo.UpdateTableName)) return false;

                // try/finally gives the same disposal as a using block; the connection is released
                // whether the insert succeeds or throws.
                SQLiteConnection cnn = new SQLiteConnection(db.ConnectionString);
                try
                {
                    cnn.Open();

                    SQLiteCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = "INSERT INTO DCUpdateInfo VALUES(@UpdateTableName,@LastUpdateUser,@LastUpdateDatetime);";

                    cmd.Parameters.Add(new SQLiteParameter("UpdateTableName", updateInfo.UpdateTableName));
                    cmd.Parameters.Add(new SQLiteParameter("LastUpdateUser", updateInfo.LastUpdateUser));
                    cmd.Parameters.Add(new SQLiteParameter("LastUpdateDatetime", updateInfo.LastUpdateDatetime));

                    int acturalRows = cmd.ExecuteNonQuery();

                    // A single-row INSERT reports 1 affected row on success.
                    return (acturalRows == 1);
                }
                finally
                {
                    if (cnn != null) cnn.Dispose();
                }
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// 更新手持机更新表
        /// </summary>
        /// <param name="updateInfo"></param>
        /// <returns></returns>
        public static bool Update(DCUpdateInfo updateInfo)
        {
            try
            {
                using (SQLiteConnection cnn = new SQLiteConnection(db.ConnectionString))
                {
                    cnn.Open();

                    SQLiteCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = "update DCUpdateInfo set LastUpdateUser=@LastUpdateUser,LastUpdateDatetime=@LastUpdateDatetime where UpdateTableName=@UpdateTableName;";

                    cmd.Parameters.Add(new SQLiteParameter("UpdateTableName", updateInfo.UpdateTableName));
                    cmd.Parameters.Add(new SQLiteParameter("LastUpdateUser", updateInfo.LastUpdateUser));
                    cmd.Parameters.Add(new SQLiteParameter("LastUpdateDatetime", updateInfo.LastUpdateDatetime));

                    int acturalRows = cmd.ExecuteNonQuery();

                    // True only when exactly one row matched. No match gives 0 and false, and
                    // several rows sharing the name would also give false even though they were
                    // updated.
                    return (acturalRows == 1);
                }
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// 删除手持机更新表
        /// </summary>
        /// <param name="updateTableName"></param>
        /// <returns></returns>
        public static bool Delete(string updateTableName)
        {
            try
            {
                using (SQLiteConnection cnn = new SQLiteConnection(db.ConnectionString))
                {
                    cnn.Open();

                    SQLiteCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = "DELETE from DCUpdateInfo where UpdateTableName=@UpdateTableName;";

                    cmd.Parameters.Add(new SQLiteParameter("UpdateTableName", updateTableName));

                    int acturalRows = cmd.ExecuteNonQuery();

                    // Same rule as Update: true only when exactly one row matched the name.
                    return (acturalRows == 1);
                }
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// 通过更新表名称获取更新表信息
        /// </summary>
        /// <param name="updateTableName"></param>
        /// <returns></returns>
        public static DCUpdateInfo GetbyName(string updateTableName)
        {
            try
            {
                using (SQLiteConnection cnn = new SQLiteConnection(db.ConnectionString))
                {
                    cnn.Open();

                    SQLiteCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = "SELECT UpdateTableName,LastUpdateUser, LastUpdateDatetime FROM DCUpdateInfo WHERE UpdateTableName = @UpdateTableName;";

                    cmd.Parameters.Add(new SQLiteParameter("UpdateTableName", updateTableName));

                    SQLiteDataReader sdr = cmd.ExecuteReader();
                    // Only the first matching row is read. If the name has no row, the result is
                    // null.
                    if (sdr.Read())
                    {
                        return new DCUpdateInfo()
                        {
                            UpdateTableName = sdr.GetString(0),
                            LastUpdateUser = sdr.GetString(1),
                            LastUpdateDatetime = sdr.GetDateTime(2)
                        };
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception)
            {

                // Failures such as a missing table or a read error also give null,
                // indistinguishable from a missing row.
                return null;
            }
        }

        /// <summary>
        /// 手持机更新表是否存在
        /// </summary>
        /// <param name="updateTableName"></param>
        /// <returns></returns>
        public static bool Exist(string updateTableName)
        {
            try
            {
                using (SQLiteConnection cnn = new SQLiteConnection(db.ConnectionString))
                {
                    cnn.Open();

                    SQLiteCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = "SELECT 1 FROM DCUpdateInfo WHERE UpdateTableName = @UpdateTableName;";

                    cmd.Parameters.Add(new SQLiteParameter("UpdateTableName", updateTableName));


                    object obj = cmd.ExecuteScalar();
                    // ExecuteScalar yields null when the query returns no rows, and 1 when a row
                    // matches.
                    return (obj != null);
                }
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// 通过具体业务实现，新增或修改数据表的同步更新信息设置
        /// 1、如果同步更新信息表不存在，则创建同步更新信息表
        /// 2、如果同步更新信息表的指定数据表记录不存在，则新增对应数据表的记录
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="userCode"></param>
        public static void RecordUpdateInfo(string tableName, string userCode)
        {
            // The result is ignored because false also means the table already exists. Any real
            // failure surfaces later as failed lookups or writes.
            CreateTable();

            // For example, the first call for "Part" finds no row and inserts one. Later calls
            // find it and overwrite the user and time.
            DCUpdateInfo updateInfo = DCUpdateInfoDAL.GetbyName(tableName);
            if (updateInfo == null)
            {
                updateInfo = new DCUpdateInfo();
                updateInfo.UpdateTableName = tableName;
                updateInfo.LastUpdateUser = userCode;
                // Local time from DateTime.Now is stored, not UTC.
                updateInfo.LastUpdateDatetime = DateTime.Now;
                // The outcome is not checked. If GetbyName returned null because of an error,
                // Create repeats the existence check before inserting.
                DCUpdateInfoDAL.Create(updateInfo);
            }
            else
            {
                updateInfo.LastUpdateUser = userCode;
                updateInfo.LastUpdateDatetime = DateTime.Now;
                // Updates the fetched record in place, so the table name stays as stored and only
                // the user and time change.
                DCUpdateInfoDAL.Update(updateInfo);
            }
        }
    }
}
