/*
 * Stores part definitions in a local SQLite table named DCPartDefine, in the database file held by
 * the shared static db field. It offers create, update, delete, single lookup and existence
 * checks, all keyed on PartNo. Each method opens its own connection, runs one parameterized
 * statement and turns any exception into false or null, so callers see failures only through
 * return values. Init rebuilds the table from a list by calling CreateTable, then TruncateTable,
 * then Create for each entry, and finally records the refresh through DCUpdateInfoDAL. The table
 * has no key, so PartNo stays unique only because Create checks Exist before inserting.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;

namespace PT.Client.CommonData.Controller
{
    public class DCPartDefineDAL
    {
        
        /// <summary>
        /// 创建表
        /// </summary>
        public static bool CreateTable()
        {
            try
            {
                // The existence test runs first so that a table that is already built is left
                // untouched and its rows are kept.
                if (!db.ExistTable(BELRELIO.Entity.PT.DCPartDefine.TableName))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                    {
                        conn.Open();
                        SQLiteCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "CREATE TABLE DCPartDefine ( PartNo nvarchar(20), PartName nvarchar(255) null, TorlalioSpec nvarchar(50) null,Unit nvarchar(10) null, PartCategory nvarchar(20) null, ReferSlot nvarchar(10), Remarks nvarchar(255) null);";
                        cmd.ExecuteNonQuery();
                        // For a CREATE statement ExecuteNonQuery reports 0 rows, so success is
                        // reported once the statement completes.
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            // Reached only when the table already exists, so false here does not mean an error;
            // Init does not read this value either way.
            return false;
        }
        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="part"></param>
        /// <returns></returns>
        public static bool Create(BELRELIO.Entity.PT.DCPartDefine part)
        {
            try
            {
                //先判断单据是否已经存在，防止数据重复
                if (Exist(part.PartNo))
                    return false;

                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand cmd = conn.CreateCommand();
                    // Values are bound by position to the seven columns in the order the CREATE
                    // statement declares them, so a column added to the table must also be added
                    // here in the same position.
                    cmd.CommandText = "INSERT INTO DCPartDefine VALUES(@PartNo,@PartName,@TorlalioSpec,@Unit,@PartCategory,@ReferSlot,@Remarks);";
                    cmd.Parameters.Add(new SQLiteParameter("PartNo", part.PartNo));
                    cmd.Parameters.Add(new SQLiteParameter("PartName", part.PartName));
                    cmd.Parameters.Add(new SQLiteParameter("TorlalioSpec", part.TorlalioSpec));
                    cmd.Parameters.Add(new SQLiteParameter("Unit", part.Unit));
                    cmd.Parameters.Add(new SQLiteParameter("PartCategory", part.PartCategory));
                    cmd.Parameters.Add(new SQLiteParameter("ReferSlot", part.ReferSlot));
                    cmd.Parameters.Add(new SQLiteParameter("Remarks", part.Remarks));
                    int rows = cmd.ExecuteNonQuery();
                    // One inserted row means success; a duplicate PartNo has already returned
                    // false before any connection was opened.
                    return rows == 1;
                }
            }
            catch (Exception)
            {
                // Errors from opening the database or running the insert are swallowed and
                // reported as false, the same result as a duplicate.
                return false;
            }
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="part"></param>
        /// <returns></returns>
        public static bool Update(BELRELIO.Entity.PT.DCPartDefine part)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand cmd = conn.CreateCommand();
                    // Every column except PartNo is written.
                    cmd.CommandText = "update DCPartDefine set PartName=@PartName,TorlalioSpec=@TorlalioSpec,Unit=@Unit,PartCategory=@PartCategory,ReferSlot=@ReferSlot,Remarks=@Remarks where PartNo=@PartNo;";
                    cmd.Parameters.Add(new SQLiteParameter("PartNo", part.PartNo));
                    cmd.Parameters.Add(new SQLiteParameter("PartName", part.PartName));
                    cmd.Parameters.Add(new SQLiteParameter("TorlalioSpec", part.TorlalioSpec));
                    cmd.Parameters.Add(new SQLiteParameter("Unit", part.Unit));
                    cmd.Parameters.Add(new SQLiteParameter("PartCategory", part.PartCategory));
                    cmd.Parameters.Add(new SQLiteParameter("ReferSlot", part.ReferSlot));
                    cmd.Parameters.Add(new SQLiteParameter("Remarks", part.Remarks));
                    int rows = cmd.ExecuteNonQuery();
                    // False when no row carries this PartNo, because then zero rows change; Update
                    // never inserts a missing part.
                    return rows == 1;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="partNo"></param>
        /// <returns></returns>
        public static bool Delete(string partNo)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "DELETE from DCPartDefine where PartNo=@PartNo;";
                    cmd.Parameters.Add(new SQLiteParameter("PartNo", partNo));
                    int rows = cmd.ExecuteNonQuery();
                    // Deleting a PartNo that is not stored affects zero rows and returns false.
                    return rows == 1;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 单条查询
        /// </summary>
        /// <param name="partNo"></param>
        /// <returns></returns>
        public static BELRELIO.Entity.PT.DCPartDefine GetbyPartNo(string partNo)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand cmd = conn.CreateCommand();
                    cmd.CommandText = @"SELECT PartNo,PartName,TorlalioSpec,Unit,PartCategory,ReferSlot,Remarks FROM DCPartDefine WHERE PartNo = @PartNo;";
                    cmd.Parameters.Add(new SQLiteParameter("PartNo", partNo));
                    // NULL columns are read as null strings.
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    // Only the first matching row is read.
                    if (reader.Read())
                    {
                        return new BELRELIO.Entity.PT.DCPartDefine()
                        {
                            PartNo = reader.IsDBNull(0) ? null : reader.GetString(0),
                            PartName = reader.IsDBNull(1) ? null : reader.GetString(1),
                            TorlalioSpec = reader.IsDBNull(2) ? null : reader.GetString(2),
                            Unit = reader.IsDBNull(3) ? null : reader.GetString(3),
                            PartCategory = reader.IsDBNull(4) ? null : reader.GetString(4),
                            ReferSlot = reader.IsDBNull(5) ? null : reader.GetString(5),
                            Remarks = reader.IsDBNull(6) ? null : reader.GetString(6)
                        };
                    }
                    // null means no row matched; the catch below also returns null, so callers
                    // cannot tell a missing part from a database error.
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 判断配件是否存在
        /// </summary>
        /// <param name="partNo">配件编码</param>
        /// <returns></returns>
        public static bool Exist(string partNo)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "SELECT 1 FROM DCPartDefine WHERE PartNo = @PartNo;";
                    cmd.Parameters.Add(new SQLiteParameter("PartNo", partNo));
                    object result = cmd.ExecuteScalar();
                    // ExecuteScalar yields null when the query returns no row and the constant 1
                    // when at least one row matches, so any match counts as present.
                    return (result != null);
                }
            }
            catch (Exception)
            {
                // A failed query reads as not existing, which lets Create go on and attempt the
                // insert.
                return false;
            }
        }
        /// <summary>
        /// 同步初始化->可以删除所有表数据，也可以不删除，直接覆盖
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool Init(List<BELRELIO.Entity.PT.DCPartDefine> list)
        {
            // CreateTable runs first so a fresh database has a table for the steps that follow;
            // TruncateTable then empties it so the list replaces the old rows instead of merging
            // with them.
            CreateTable();
            TruncateTable();
            
            foreach (BELRELIO.Entity.PT.DCPartDefine entity in list)
            {
                // Each Create goes through Exist, so if the list repeats a PartNo only its first
                // entry is stored and later ones are dropped without notice.
                Create(entity);
            }
            // Records the refresh under the current session's user code; this runs whatever the
            // inserts returned, and Init then returns true.
            DCUpdateInfoDAL.RecordUpdateInfo(BELRELIO.Entity.PT.DCPartDefine.TableName, G2.Session.G2UserSession.Current.UserCode);
            return true;
        }

        /// <summary>
        /// Shared by every method here; it supplies the connection string and the table existence
        /// check for the database file named here.
        /// </summary>
        private static DataBase db = DataBase.CreateDataBase("LanbefenPart.db3");

        /// <summary>
        /// 删除表数据
        /// </summary>
        /// <returns></returns>
        private static bool TruncateTable()
        {
            try
            {
                // A missing table is skipped and reported as false instead of letting the DELETE
                // fail.
                if (db.ExistTable(BELRELIO.Entity.PT.DCPartDefine.TableName))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                    {
                        conn.Open();
                        SQLiteCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "DELETE FROM DCPartDefine;";
                        int rows = cmd.ExecuteNonQuery();
                        return rows == 1;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
    }
}
