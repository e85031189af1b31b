/*
 * Keeps DCPartSlot records, each a Slot string and a Seq integer, in one table of a local SQLite
 * database file. Each static method opens its own connection from the shared db connection string.
 * Init rebuilds the table: it creates the table when absent, deletes all rows, then inserts each
 * item of the list. Create skips any slot that Exist already finds, so only the first of several
 * equal slots is kept. GetbyID and GetStr match rows by Slot prefix through LIKE. Apart from Init,
 * each method catches exceptions and answers false or null instead of throwing.
 */
using BELRELIO.Entity.PT;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Data.Common;
using ALLATRO.Persistence;

namespace PT.Client.CommonData.Controller
{
    public class DCPartSlotDAL
    {
        //创建数据库连接
        private static DataBase db = DataBase.CreateDataBase("LanbefenPart.db3"); 

        /// <summary>
        /// 创建表结构
        /// </summary>
        public static bool CreateTable()
        {
            try
            {
                // The CREATE statement runs only when ExistTable reports the table as absent.
                if (!db.ExistTable(DCPartSlot.TableName))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                    {
                        conn.Open();
                        SQLiteCommand command = conn.CreateCommand();
                        // The table has no key or unique constraint. Slot stays unique only
                        // because Create checks Exist before inserting.
                        command.CommandText = "CREATE TABLE DCPartSlot ( Slot nvarchar(20),Seq int)";    //创建建表语句
                        command.ExecuteNonQuery();
                        // SQLite reports zero changed rows for CREATE TABLE, so success is reported
                        // once the statement completes; an existing table gives false.
                        return true;
                    }
                }

            }
            catch (Exception)
            {
                return false;
            }
            // This is reached when the table already exists, so false here means nothing was
            // created, not that an error occurred.
            return false;
        }

        /// <summary>
        /// 创建数据行
        /// </summary>
        /// <param name="slot">DCPartSlot对象</param>
        public static bool Create(DCPartSlot slot)
        {

            try
            {
                // This is an exact-match check. A slot already in the table makes Create return
                // false without inserting.
                if(Exist(slot.Slot))
                    return false;

                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand command = conn.CreateCommand();
                    // No column list is given, so the values rely on the column order Slot, Seq
                    // set in CreateTable.
                    command.CommandText = "INSERT INTO DCPartSlot VALUES(@Slot,@Seq);";    //创建插入语句
                    command.Parameters.Add(new SQLiteParameter("Slot", slot.Slot));           //对变量赋值
                    command.Parameters.Add(new SQLiteParameter("Seq", slot.Seq));           //对变量赋值
                    int number = command.ExecuteNonQuery();    //执行插入操作
                    // The result is true only when exactly one row was inserted.
                    return number == 1;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 删除DCPartSlot表的整行
        /// </summary>
        /// <param name="slot">DCPartSlot表的库位</param>
        public static bool Delete(string slot)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand command = conn.CreateCommand();
                    command.CommandText = "DELETE from DCPartSlot where Slot  = @Slot;";    //创建删除语句
                    command.Parameters.Add(new SQLiteParameter("Slot", slot));    //对变量赋值
                    int number = command.ExecuteNonQuery();    //执行删除操作
                    // A slot that is not in the table deletes nothing, so number is 0 and the
                    // result is false.
                    return number == 1;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 得到DCPartSlot表的整行
        /// </summary>
        /// <param name="slot">DCPartSlot表的库位前缀</param>
        public static DCPartSlot GetbyID(string slot)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand command = conn.CreateCommand();
                    // Appending '%' makes the argument a prefix: "A1" matches both "A1" and "A12".
                    // Any '%' or '_' inside the argument also acts as a wildcard.
                    command.CommandText = "SELECT Slot,Seq FROM DCPartSlot WHERE Slot  like @Slot || '%' ;";    //创建查询语句
                    command.Parameters.Add(new SQLiteParameter("Slot", slot));    //对变量赋值
                    SQLiteDataReader reader = command.ExecuteReader();    //执行查询操作
                    // Only the first row is read. There is no ORDER BY, so when several slots
                    // match, SQLite decides which one comes back.
                    if (reader.Read())
                    {
                        return new DCPartSlot()
                        {
                            Slot =reader.GetString(0),
                            Seq = reader.GetInt32(1)
                        };
                    }
                    // No match gives null, the same value as an error, so a caller cannot tell the
                    // two apart.
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 更规定条件，查询结果
        /// </summary>
        public static List<string> GetStr(int index,string prefix)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand command = conn.CreateCommand();
                    // SQLite substr is 1-based. With prefix "A", index 2 and slots "A1-3", "A2-1"
                    // and "A1-5", the query yields the distinct values "1" and "2".
                    command.CommandText =string.Format("SELECT distinct substr(Slot,{0},1) from DCPartSlot where Slot like @Prefix || '%' ;",index.ToString());    //创建查询语句
                    command.Parameters.Add(new SQLiteParameter("Prefix", prefix));    //对变量赋值
                    SQLiteDataReader reader = command.ExecuteReader();    //执行查询操作
                    var list = new List<string>();
                    while (reader.Read())
                    {
                        list.Add(reader.GetString(0));
                    }
                    // The characters are returned in ascending order whatever order SQLite
                    // produced them in.
                    list.Sort();
                    return list;
                }
            }
            catch (Exception)
            {
                // An error gives null, while a prefix with no matching slots gives an empty list.
                return null;
            }
        }


        /// <summary>
        /// 在表中是否存在行
        /// </summary>
        public static bool Exist(string slot)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                {
                    conn.Open();
                    SQLiteCommand command = conn.CreateCommand();
                    // ExecuteScalar returns the first column of the first row, or null when no row
                    // matches, so any match gives a non-null result.
                    command.CommandText = "SELECT 1 FROM DCPartSlot WHERE Slot = @Slot;";
                    command.Parameters.Add(new SQLiteParameter("Slot", slot));
                    object result = command.ExecuteScalar();
                    return result != null;
                }
            }
            catch (Exception)
            {
                // A failed query counts as "not existing", so Create goes on to try the insert.
                return false;
            }
        }

        public static bool Init(List<DCPartSlot> list)
        {

            // The results of CreateTable, TruncateTable and Create are not checked, and Init
            // returns true even when items were skipped or failed.
            CreateTable();

            // Clearing must come after creation and before the inserts, so that the table ends up
            // holding only the items of the list.
            TruncateTable();

            foreach (var item in list)
            {
                // A slot that repeats within the list is dropped by the Exist check in Create.
                Create(item);
            }
            return true;
        }

        /// <summary>
        /// 清空表中所有數據
        /// </summary>
        private static bool TruncateTable()
        {
            try
            {
                // The DELETE runs only when the table exists. Otherwise the method returns false.
                if (db.ExistTable(DCPartSlot.TableName))
                {
                    using (SQLiteConnection conn = new SQLiteConnection(db.ConnectionString))
                    {
                        conn.Open();
                        SQLiteCommand command = conn.CreateCommand();
                        command.CommandText = "DELETE FROM DCPartSlot;";    //创建清空语句
                        int number = command.ExecuteNonQuery();    
                        return number == 1;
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
