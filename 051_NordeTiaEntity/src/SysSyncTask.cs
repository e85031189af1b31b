/*
 * Maps one sync task row keyed by TaskUID, holding the user, table, bound and sync type the task
 * was run for, and also implements ISysSyncTask from NordeTia.Common. The keyed constructor
 * assigns TaskUID and then calls Retrieve, so the load goes by that identifier alone. Each of the
 * five setters checks for an equal value first, then raises Changing, stores the value and raises
 * Changed. Setting all four descriptive fields on a fresh task therefore reports four separate
 * changes, one per field, in the order they are set.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using NordeTia.Common;

namespace NordeTia.Entity
{
    /// <summary>
    /// 同步任务: one sync run of a table for a user (SysSyncDefine.TaskList by TableName/SyncBound/UserCode/SyncType;
    /// SysSyncPackage.Task/GetTask/TaskX by TaskUID).
    /// </summary>
    [Serializable]
    [Table("MTS", "SysSyncTask", "SysSyncTask", "MsSqlServer", "同步任务", false)]
    public class SysSyncTask : PersistenceEntity, ISysSyncTask
    {
        public const string OBJECT_NAME = "SysSyncTask";
        public const string SysSyncTask_TaskUID = "TaskUID";
        public const string SysSyncTask_UserCode = "UserCode";
        public const string SysSyncTask_TableName = "TableName";
        public const string SysSyncTask_SyncBound = "SyncBound";
        public const string SysSyncTask_SyncType = "SyncType";

        private string m_TaskUID;
        private string m_UserCode;
        private string m_TableName;
        private string m_SyncBound;
        private string m_SyncType;

        /// <summary>
        /// Leaves all five fields null and does not load.
        /// </summary>
        public SysSyncTask()
        {
        }

        public SysSyncTask(string taskUID)
        {
            // TaskUID is the only value set before Retrieve; UserCode, TableName, SyncBound and
            // SyncType play no part in choosing the row.
            TaskUID = taskUID;
            Retrieve();
        }

        [Column(1, "", "TaskUID", "TaskUID", "TaskUID", "VarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string TaskUID
        {
            get { return m_TaskUID; }
            set
            {
                // Reassigning the same identifier, or null over null, raises no event.
                if (m_TaskUID == value) return;
                string oldValue = m_TaskUID;
                OnPropertyValueChanging(this, SysSyncTask_TaskUID, oldValue, value);
                m_TaskUID = value;
                OnPropertyValueChanged(this, SysSyncTask_TaskUID, oldValue, value);
            }
        }

        [Column(2, "", "UserCode", "UserCode", "UserCode", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string UserCode
        {
            get { return m_UserCode; }
            set
            {
                // Assigning a user code while the field is still null raises Changing with an old
                // value of null.
                if (m_UserCode == value) return;
                string oldValue = m_UserCode;
                OnPropertyValueChanging(this, SysSyncTask_UserCode, oldValue, value);
                m_UserCode = value;
                OnPropertyValueChanged(this, SysSyncTask_UserCode, oldValue, value);
            }
        }

        [Column(3, "", "TableName", "TableName", "TableName", "VarChar", 50, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string TableName
        {
            get { return m_TableName; }
            set
            {
                // Table names compare ordinally, so a difference only in letter case counts as a
                // new value and is reported.
                if (m_TableName == value) return;
                string oldValue = m_TableName;
                OnPropertyValueChanging(this, SysSyncTask_TableName, oldValue, value);
                m_TableName = value;
                OnPropertyValueChanged(this, SysSyncTask_TableName, oldValue, value);
            }
        }

        [Column(4, "", "SyncBound", "SyncBound", "SyncBound", "VarChar", 10, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string SyncBound
        {
            get { return m_SyncBound; }
            set
            {
                // An unchanged bound value returns here without raising any event.
                if (m_SyncBound == value) return;
                string oldValue = m_SyncBound;
                OnPropertyValueChanging(this, SysSyncTask_SyncBound, oldValue, value);
                m_SyncBound = value;
                OnPropertyValueChanged(this, SysSyncTask_SyncBound, oldValue, value);
            }
        }

        [Column(5, "", "SyncType", "SyncType", "SyncType", "VarChar", 20, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string SyncType
        {
            get { return m_SyncType; }
            set
            {
                if (m_SyncType == value) return;
                string oldValue = m_SyncType;
                // Changing fires before the store and Changed fires after, both carrying the old
                // and new sync type.
                OnPropertyValueChanging(this, SysSyncTask_SyncType, oldValue, value);
                m_SyncType = value;
                OnPropertyValueChanged(this, SysSyncTask_SyncType, oldValue, value);
            }
        }
    }
}
