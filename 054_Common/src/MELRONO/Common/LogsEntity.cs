/*
 * Serializable log record implementing ILogsEntity that carries a log ID, table name, activity and
 * key values. Each property reads and writes its own private backing field with no checks, so any
 * value, including null or empty strings, is stored exactly as given.
 */
using System;

namespace MELRONO.Common
{
    /// <summary>
    /// Runtime serialization covers all four private fields, since none of them is marked as
    /// excluded.
    /// </summary>
    [Serializable]
    public class LogsEntity : ILogsEntity
    {
        /// <summary>
        /// 日志ID
        /// </summary>
        private int _LogId;
        /// <summary>
        /// 表名
        /// </summary>
        private string _TableName;
        /// <summary>
        /// Backs Activity and stays null until it is assigned.
        /// </summary>
        private string _Activity;

        /// <summary>
        /// 主键值(可以多个主键)
        /// </summary>
        private string _KeyValues;
        /// <summary>
        /// 日志ID
        /// </summary>
        public int LogId
        {
            get
            {
                return _LogId;
            }
            set
            {
                // No range check is made here, and LogId stays zero when it is never set.
                _LogId = value;
            }
        }
        /// <summary>
        /// 表名
        /// </summary>
        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                _TableName = value;
            }
        }
        public string Activity
        {
            get
            {
                return _Activity;
            }
            set
            {
                _Activity = value;
            }
        }
        /// <summary>
        /// 主键值(可以多个主键)
        /// </summary>
        public string KeyValues
        {
            get
            {
                return _KeyValues;
            }
            set
            {
                _KeyValues = value;
            }
        }
    }
}
