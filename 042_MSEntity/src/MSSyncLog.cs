/*
 * Maps one row of the MSSyncLog table onto an object whose eight properties each wrap a private
 * field. Every setter compares the incoming value with the stored one and returns with no side
 * effects when they match. Otherwise it calls OnPropertyValueChanging with the old and new values,
 * stores the value, and then calls OnPropertyValueChanged, so base-class handlers see the change
 * before and after it lands. The string constants name each property in those calls, and the Table
 * and Column attributes carry the mapping metadata for the persistence layer.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace MS.Entity
{
    /// <summary>
    /// 业务表－同步记录
    /// </summary>
    [Serializable]
    [TableAttribute("MS", "MSSyncLog", "MSSyncLog", "MsSqlServer", "同步记录", true)]
    public class MSSyncLog : PersistenceEntity
    {
        /// <summary>
        /// Same string as the table name given in the TableAttribute above.
        /// </summary>
        public const string OBJECT_NAME = "MSSyncLog";

        /// <summary>
        /// Each constant equals its property name and is passed as the property name in that
        /// property's change notifications, so renaming a property means updating its constant as
        /// well.
        /// </summary>
        public const string MSSyncLog_SyncLogID = "SyncLogID";
        public const string MSSyncLog_TableName = "TableName";
        public const string MSSyncLog_ExecuteTime = "ExecuteTime";
        public const string MSSyncLog_CreateDatetime = "CreateDatetime";
        public const string MSSyncLog_CreateUser = "CreateUser";
        public const string MSSyncLog_LastUpdateDatetime = "LastUpdateDatetime";
        public const string MSSyncLog_LastUpdateUser = "LastUpdateUser";
        public const string MSSyncLog_DataTimeStamp = "DataTimeStamp";

        #region Attributes
        /// <summary>
        /// The fields start at their type defaults: 0, null and DateTime.MinValue.
        /// </summary>
        private int m_SyncLogID;
        private string m_TableName;
        private DateTime m_ExecuteTime;
        private DateTime m_CreateDatetime;
        private string m_CreateUser;
        private DateTime m_LastUpdateDatetime;
        private string m_LastUpdateUser;
        private byte[] m_DataTimeStamp;
        #endregion


        #region Constructor
        /// <summary>
        /// Leaves every field at its default and raises no change notifications.
        /// </summary>
        public MSSyncLog()
        {
        }
        #endregion


        #region Object Property 
        [ColumnAttribute(1, "RowId", "SyncLogID", "SyncLogID", "同步记录ID", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Int)]
        public int SyncLogID
        {
            get { return m_SyncLogID; }
            set
            {
                // An equal value exits early and fires nothing. On a new instance, assigning 0
                // leaves the field at 0 silently, while assigning 5 raises Changing with old 0 and
                // new 5, then Changed.
                if (m_SyncLogID == value)
                {
                    return;
                }
                int oldValue = m_SyncLogID;
                // Changing fires before the field is written, so a handler reading SyncLogID still
                // gets the old value; Changed fires after, when the getter already returns the new
                // one.
                this.OnPropertyValueChanging(this, MSSyncLog_SyncLogID, oldValue, value);
                m_SyncLogID = value;
                this.OnPropertyValueChanged(this, MSSyncLog_SyncLogID, oldValue, value);
            }
        }

        [ColumnAttribute(2, "", "TableName", "TableName", "同步表名", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.VarChar30)]
        public string TableName
        {
            get { return m_TableName; }
            set
            {
                // String == compares contents, so assigning an equal but separate string raises no
                // events, and null compared with null also exits here.
                if (m_TableName == value)
                {
                    return;
                }
                string oldValue = m_TableName;
                this.OnPropertyValueChanging(this, MSSyncLog_TableName, oldValue, value);
                m_TableName = value;
                this.OnPropertyValueChanged(this, MSSyncLog_TableName, oldValue, value);
            }
        }

        [ColumnAttribute(3, "时间", "ExecuteTime", "ExecuteTime", "同步时间", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.VarChar30)]
        public DateTime ExecuteTime
        {
            get { return m_ExecuteTime; }
            set
            {
                // A new instance holds DateTime.MinValue, so assigning that value first raises
                // nothing. DateTime equality compares ticks only, so two values that differ only
                // in Kind count as equal and are not stored.
                if (m_ExecuteTime == value)
                {
                    return;
                }
                DateTime oldValue = m_ExecuteTime;
                this.OnPropertyValueChanging(this, MSSyncLog_ExecuteTime, oldValue, value);
                m_ExecuteTime = value;
                this.OnPropertyValueChanged(this, MSSyncLog_ExecuteTime, oldValue, value);
            }
        }

        [ColumnAttribute(4, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateDatetime)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                if (m_CreateDatetime == value)
                {
                    return;
                }
                DateTime oldValue = m_CreateDatetime;
                this.OnPropertyValueChanging(this, MSSyncLog_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                this.OnPropertyValueChanged(this, MSSyncLog_CreateDatetime, oldValue, value);
            }
        }

        [ColumnAttribute(5, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                // As with TableName, equal strings, including two nulls, skip both notifications.
                if (m_CreateUser == value)
                {
                    return;
                }
                string oldValue = m_CreateUser;
                this.OnPropertyValueChanging(this, MSSyncLog_CreateUser, oldValue, value);
                m_CreateUser = value;
                this.OnPropertyValueChanged(this, MSSyncLog_CreateUser, oldValue, value);
            }
        }

        [ColumnAttribute(6, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateDatetime)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime; }
            set
            {
                // Same early exit as the other DateTime properties; only a different tick count
                // reaches the notifications.
                if (m_LastUpdateDatetime == value)
                {
                    return;
                }
                DateTime oldValue = m_LastUpdateDatetime;
                this.OnPropertyValueChanging(this, MSSyncLog_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                this.OnPropertyValueChanged(this, MSSyncLog_LastUpdateDatetime, oldValue, value);
            }
        }

        [ColumnAttribute(7, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                // An unchanged user name returns here without calling either notification method.
                if (m_LastUpdateUser == value)
                {
                    return;
                }
                string oldValue = m_LastUpdateUser;
                this.OnPropertyValueChanging(this, MSSyncLog_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                this.OnPropertyValueChanged(this, MSSyncLog_LastUpdateUser, oldValue, value);
            }
        }

        [ColumnAttribute(8, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.BinaryData)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // Arrays compare by reference here. Assigning a new array with identical bytes
                // still raises both events, reassigning the same instance raises none, and
                // changing bytes inside the stored array bypasses the setter entirely.
                if (m_DataTimeStamp == value)
                {
                    return;
                }
                // The previous reference is captured before assignment so both notifications
                // receive the array being replaced.
                byte[] oldValue = m_DataTimeStamp;
                this.OnPropertyValueChanging(this, MSSyncLog_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                this.OnPropertyValueChanged(this, MSSyncLog_DataTimeStamp, oldValue, value);
            }
        }
        #endregion
    }
}
