/*
 * Makes sure a SQLite database file exists at a given path and answers whether a named table
 * exists in it. CreateDataBase probes the file with a connection that fails when the file is
 * missing, creates the file when the probe throws, and returns an instance whose connection string
 * no longer requires the file to exist. ExistTable then opens its own connection from that string
 * for each query.
 */
using System;
using System.Data.SQLite;

namespace PT.Client.CommonData.Controller
{
    public class DataBase
    {
        private string dataSource;
        private string connectionString;

        public static DataBase CreateDataBase(string datasource)
        {
            //尝试连接数据库，如果连接成功，代表已经存在指定数据库了。
            try
            {
                // FailIfMissing=true makes Open throw when no file is at the path, which sends
                // control to the catch branch that creates the file.
                using (SQLiteConnection connection = new SQLiteConnection(string.Format("Data Source={0};Pooling=true;FailIfMissing=true;Version=3;Journal Mode=Off;", datasource)))
                {
                    connection.Open();
                }
            }
            catch
            {
                //不成功则创建一个新的sqlite数据库文件。
                SQLiteConnection.CreateFile(datasource);
            }

            return new DataBase
            {
                DataSource = datasource,
                ConnectionString = string.Format("Data Source={0};Pooling=true;FailIfMissing=false;Version=3;Journal Mode=Off;", datasource)
            };
        }

        public string DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        public string ConnectionString
        {
            get 
            {
                return connectionString; 
            }
            set { connectionString = value; }
        } 

        public bool ExistTable(string tableName)
        {
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
            {
                connection.Open();
                SQLiteCommand command = connection.CreateCommand();
                // COUNT(1) over sqlite_master yields 0 or 1 for a table name, and a null name is
                // sent as an empty string.
                command.CommandText = "SELECT COUNT(1) FROM sqlite_master where type='table' and name=@name";
                command.Parameters.AddWithValue("@name", tableName ?? string.Empty);
                object obj = command.ExecuteScalar();
                if (obj != null)
                {
                    return int.Parse(obj.ToString()) >= 1;
                }
                return false;
            }
        }
    }
}
