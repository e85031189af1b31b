/*
 * Holds one row of the SMAccountMap table as an object: each column is a private field behind a
 * public property, and attributes from the persistence library describe the table and each column.
 * Every setter follows one sequence. It returns early when the new value equals the stored one.
 * Otherwise it calls OnPropertyValueChanging with the column-name constant and the old and new
 * values, stores the value, then calls OnPropertyValueChanged with the same arguments. The public
 * string constants supply those column names. Nothing here loads or saves data; the notification
 * methods come from the PersistenceEntity base class.
 */
using System;
using G2.Glob;
using ALLATRO.Persistence;

namespace SMS.Entity
{
    /// <summary>
    /// 业务用户计费映射表_SMAccountMap 数据库实体类。
    /// </summary>
    [Serializable, Table( "BIMS", "SMAccountMap", "SMAccountMap", "MsSqlServer", "业务用户计费映射表", true)]
    public class SMAccountMap: PersistenceEntity
    {
        /// <summary>
        /// 实体对象名
        /// </summary>
        public const string OBJECT_NAME = "SMAccountMap";

        /// <summary>
        /// 账户名
        /// </summary>
        public const string SMAccountMap_UserCode = "UserCode";
        /// <summary>
        /// 计费代码
        /// </summary>
        public const string SMAccountMap_BizUser = "BizUser";
        /// <summary>
        /// 业务类型
        /// </summary>
        public const string SMAccountMap_BizType = "BizType";
        /// <summary>
        /// 账户状态
        /// </summary>
        public const string SMAccountMap_Status = "Status";
        /// <summary>
        /// 创建用户
        /// </summary>
        public const string SMAccountMap_CreateUser = "CreateUser";
        /// <summary>
        /// 创建日期
        /// </summary>
        public const string SMAccountMap_CreateDatetime = "CreateDatetime";
        /// <summary>
        /// 修改用户
        /// </summary>
        public const string SMAccountMap_LastUpdateUser = "LastUpdateUser";
        /// <summary>
        /// 修改日期
        /// </summary>
        public const string SMAccountMap_LastUpdateDatetime = "LastUpdateDatetime";
        /// <summary>
        /// 数据时间戳
        /// </summary>
        public const string SMAccountMap_DataTimeStamp = "DataTimeStamp";

        #region 字段声明

        /// <summary>
        /// The constructor assigns nothing, so every field starts at its type default: the strings
        /// and the byte array are null, Status is 0, and both DateTime fields are
        /// DateTime.MinValue.
        /// </summary>
        private string m_UserCode;
        private string m_BizUser;
        private string m_BizType;
        /// <summary>
        /// Because this starts at 0, assigning Status = 0 on a new object hits the early return and
        /// raises no notifications.
        /// </summary>
        private int m_Status;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        private byte[] m_DataTimeStamp;

        #endregion

        /// <summary>
        /// Creates an entity with all fields at their defaults; values arrive afterwards through
        /// the setters, and each actual change raises its own pair of notifications.
        /// </summary>
        public SMAccountMap()
        {
        }

        /// <summary>
        /// 账户名
        /// </summary>
        [Column(1, "", "UserCode", "UserCode", "账户名", "VarChar", 20, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string UserCode
        {
            set {
                // String == compares contents, so assigning an equal string, or null while the
                // field is already null, returns before any notification is raised.
                if ( m_UserCode == value )
                    return;
				// The previous value is captured before the field is overwritten so that both
				// notifications can receive it.
				string oldPropertyValue = m_UserCode;
				// Runs before the assignment, so anything it triggers still reads the old value
				// through the getter; if it throws, the field keeps its old value and
				// OnPropertyValueChanged is never reached.
				OnPropertyValueChanging( this, SMAccountMap_UserCode, oldPropertyValue, value);
				m_UserCode = value;
				// Reached only after the field holds the new value, and receives the same old/new
				// pair that was passed to the changing call.
				OnPropertyValueChanged( this, SMAccountMap_UserCode, oldPropertyValue, value);
 }
            get { return m_UserCode; } 
        }
        /// <summary>
        /// 计费代码
        /// </summary>
        [Column(2, "", "BizUser", "BizUser", "计费代码", "VarChar", 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.String)]
        public string BizUser
        {
            set {
                if ( m_BizUser == value )
                    return;
				string oldPropertyValue = m_BizUser;
				OnPropertyValueChanging( this, SMAccountMap_BizUser, oldPropertyValue, value);
				m_BizUser = value;
				OnPropertyValueChanged( this, SMAccountMap_BizUser, oldPropertyValue, value);
 }
            get { return m_BizUser; } 
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        [Column(3, "", "BizType", "BizType", "业务类型", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string BizType
        {
            set {
                if ( m_BizType == value )
                    return;
				string oldPropertyValue = m_BizType;
				OnPropertyValueChanging( this, SMAccountMap_BizType, oldPropertyValue, value);
				m_BizType = value;
				OnPropertyValueChanged( this, SMAccountMap_BizType, oldPropertyValue, value);
 }
            get { return m_BizType; } 
        }
        /// <summary>
        /// 账户状态
        /// </summary>
        [Column(14, "", "Status", "Status", "账户状态", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public int Status
        {
            set {
                // Plain integer comparison: moving Status from 1 to 1 returns here, while 1 to 2
                // raises both notifications with old 1 and new 2.
                if ( m_Status == value )
                    return;
				int oldPropertyValue = m_Status;
				OnPropertyValueChanging( this, SMAccountMap_Status, oldPropertyValue, value);
				m_Status = value;
				OnPropertyValueChanged( this, SMAccountMap_Status, oldPropertyValue, value);
 }
            get { return m_Status; } 
        }
        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(15, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.PersonName)]
        public string CreateUser
        {
            set {
                if ( m_CreateUser == value )
                    return;
				string oldPropertyValue = m_CreateUser;
				OnPropertyValueChanging( this, SMAccountMap_CreateUser, oldPropertyValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged( this, SMAccountMap_CreateUser, oldPropertyValue, value);
 }
            get { return m_CreateUser; } 
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        [Column(16, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Date)]
        public DateTime CreateDatetime
        {
            set {
                // DateTime == compares ticks only and ignores Kind, so a value with the same ticks
                // but a different Kind counts as no change and is not stored.
                if ( m_CreateDatetime == value )
                    return;
				DateTime oldPropertyValue = m_CreateDatetime;
				OnPropertyValueChanging( this, SMAccountMap_CreateDatetime, oldPropertyValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged( this, SMAccountMap_CreateDatetime, oldPropertyValue, value);
 }
            get { return m_CreateDatetime; } 
        }
        /// <summary>
        /// 修改用户
        /// </summary>
        [Column(17, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ArchiveCode)]
        public string LastUpdateUser
        {
            set {
                if ( m_LastUpdateUser == value )
                    return;
				string oldPropertyValue = m_LastUpdateUser;
				OnPropertyValueChanging( this, SMAccountMap_LastUpdateUser, oldPropertyValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged( this, SMAccountMap_LastUpdateUser, oldPropertyValue, value);
 }
            get { return m_LastUpdateUser; } 
        }
        /// <summary>
        /// 修改日期
        /// </summary>
        [Column(18, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Timestamp)]
        public DateTime LastUpdateDatetime
        {
            set {
                if ( m_LastUpdateDatetime == value )
                    return;
				DateTime oldPropertyValue = m_LastUpdateDatetime;
				OnPropertyValueChanging( this, SMAccountMap_LastUpdateDatetime, oldPropertyValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged( this, SMAccountMap_LastUpdateDatetime, oldPropertyValue, value);
 }
            get { return m_LastUpdateDatetime; } 
        }
        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(19, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.Binary)]
        public byte[] DataTimeStamp
        {
            set {
                // For arrays == compares references. A different array with identical bytes is
                // treated as a change and raises both notifications, while editing the stored
                // array's bytes in place raises none.
                if ( m_DataTimeStamp == value )
                    return;
				byte[] oldPropertyValue = m_DataTimeStamp;
				OnPropertyValueChanging( this, SMAccountMap_DataTimeStamp, oldPropertyValue, value);
				m_DataTimeStamp = value;
				OnPropertyValueChanged( this, SMAccountMap_DataTimeStamp, oldPropertyValue, value);
 }
            // Returns the stored array itself rather than a copy, so a caller that modifies it
            // changes the entity's value without any notification.
            get { return m_DataTimeStamp; } 
        }
    }
}
