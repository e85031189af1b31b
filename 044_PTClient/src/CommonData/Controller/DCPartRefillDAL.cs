/*
 * Keeps a local SQLite table that maps a part number to a refill part number, reached through one
 * DataBase handle the class creates once. Init is the bulk-load path: it makes sure the table
 * exists, empties it, inserts each supplied row through Create, and then records an update entry
 * under the current session user's code. Each operation opens and disposes its own connection. The
 * single-row methods catch exceptions and return false or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using BELRELIO.Entity.PT;
using G2.Session;

namespace PT.Client.CommonData.Controller
{
    public class DCPartRefillDAL
    {
        #region 本地基础数据同步

        /// <summary>
        /// 初始化数据表
        /// </summary>
        public static bool CreateTable()
        {
            try
            {
                // The table is created only when it is missing, so false also means it already
                // existed, not only that creation failed.
                if (!db.ExistTable(DCPartRefill.TableName))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                    {
                        conn.Open();
                        SQLiteCommand cmd = conn.CreateCommand();
                        // There is no key or unique constraint, so PartNo stays unique only
                        // because Create checks Exist first.
                        cmd.CommandText = "CREATE TABLE DCPartRefill " +
                                          "( PartNo nvarchar(20), RefillPartNo nvarchar(20) )";
                        cmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="part"></param>
        public static bool Create(DCPartRefill part)
        {
            try
            {
                // A second row with an existing PartNo is rejected even if its RefillPartNo
                // differs; for example, Init given (A,X) then (A,Y) leaves only (A,X).
                if (Exist(part.PartNo))
                {
                    return false;
                }
                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand cmd = conn.CreateCommand();
                    // VALUES is positional, so this relies on the column order PartNo,
                    // RefillPartNo set in CreateTable.
                    cmd.CommandText = "INSERT INTO DCPartRefill " + "VALUES(@PartNo,@RefillPartNo);";

                    SQLiteParameter param = new SQLiteParameter("PartNo", part.PartNo);
                    cmd.Parameters.Add(param);
                    param = new SQLiteParameter("RefillPartNo", part.RefillPartNo);
                    cmd.Parameters.Add(param);

                    int result = cmd.ExecuteNonQuery();
                    // True only when exactly one row was inserted.
                    return (result == 1);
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
        public static bool Delete(string partNo, string refillPartNo)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand cmd = conn.CreateCommand();
                    // Both columns must match, so a PartNo paired with a different refill part is
                    // left alone.
                    cmd.CommandText = "DELETE from DCPartRefill where PartNo=@PartNo and RefillPartNo=@RefillPartNo;";

                    SQLiteParameter param = new SQLiteParameter("PartNo", partNo);
                    cmd.Parameters.Add(param);
                    param = new SQLiteParameter("RefillPartNo", refillPartNo);
                    cmd.Parameters.Add(param);

                    int result = cmd.ExecuteNonQuery();
                    // Zero matching rows gives false, the same result as an exception.
                    return (result == 1);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static DCPartRefill GetbyID(string PartNo)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "SELECT PartNo,RefillPartNo FROM DCPartRefill WHERE PartNo = @PartNo;";
                    SQLiteParameter param = new SQLiteParameter("PartNo", PartNo);
                    cmd.Parameters.Add(param);

                    SQLiteDataReader reader = cmd.ExecuteReader();
                    // Only the first row is read; Create's Exist check keeps it to at most one per
                    // PartNo.
                    if (reader.Read())
                    {
                        return new DCPartRefill()
                        {
                            PartNo = reader.GetString(0),
                            RefillPartNo = reader.GetString(1)
                        };
                    }
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        public static bool Exist(string PartNo)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "SELECT 1 FROM DCPartRefill WHERE PartNo = @PartNo;";
                    SQLiteParameter param = new SQLiteParameter("PartNo", PartNo);
                    cmd.Parameters.Add(param);

                    // ExecuteScalar yields null when no row matches and 1 when one does; a failed
                    // query also reports false, which lets Create go ahead with its insert.
                    object result = cmd.ExecuteScalar();
                    return (null != result);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Init(List<DCPartRefill> list)
        {
            // The order matters: the table must exist before it is cleared, and clearing comes
            // before the inserts so old rows cannot make Create's Exist check reject new ones. The
            // helpers' results are ignored, and Init returns true whatever they report.
            CreateTable();
            TruncateTable();
            foreach (DCPartRefill part in list)
            {
                Create(part);
            }
            // Recorded after the rows are loaded, keyed by the table name and the code of the user
            // in the current session.
            DCUpdateInfoDAL.RecordUpdateInfo(DCPartRefill.TableName, G2UserSession.Current.UserCode);
            return true;
        }

        /// <summary>
        /// 清除数据表
        /// </summary>
        private static bool TruncateTable()
        {
            try
            {
                if (db.ExistTable(DCPartRefill.TableName))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                    {
                        conn.Open();
                        SQLiteCommand cmd = conn.CreateCommand();
                        // SQLite has no TRUNCATE statement; a DELETE with no WHERE clause removes
                        // every row but keeps the table's schema.
                        cmd.CommandText = "DELETE FROM DCPartRefill;";
                        int result = cmd.ExecuteNonQuery();
                        return (result == 1);
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Every method in the class shares this handle and its connection string, which points at
        /// the named database file.
        /// </summary>
        private static DataBase db = DataBase.CreateDataBase("LanbefenPart.db3");
        #endregion
    }
}
