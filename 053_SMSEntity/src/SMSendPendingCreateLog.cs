/*
 * Represents a row of the SMSendPendingCreateLog table as an object, with one private field and
 * one property per column and attributes from the persistence library describing the table and
 * columns. Each setter compares the incoming value with the stored one and returns early when they
 * are equal. Otherwise it calls OnPropertyValueChanging with the column-name constant and the old
 * and new values, stores the value, and then calls OnPropertyValueChanged with the same arguments.
 * The notification methods are inherited from PersistenceEntity; nothing in this class reads or
 * writes the database itself.
 */
using System;
using G2.Glob;
using ALLATRO.Persistence;

namespace SMS.Entity
{
    /// <summary>
    /// 短信规则使用记录表_SMSendPendingCreateLog 数据库实体类。
    /// </summary>
    [Serializable, Table( "BIMS", "SMSendPendingCreateLog", "SMSendPendingCreateLog", "MsSqlServer", "短信规则使用记录表", true)]
    public class SMSendPendingCreateLog: PersistenceEntity
    {
        /// <summary>
        /// 实体对象名
        /// </summary>
        public const string OBJECT_NAME = "SMSendPendingCreateLog";

        /// <summary>
        /// 记录ID
        /// </summary>
        public const string SMSendPendingCreateLog_LogID = "LogID";
        /// <summary>
        /// 短息类型
        /// </summary>
        public const string SMSendPendingCreateLog_BizType = "BizType";
        /// <summary>
        /// 公司编号
        /// </summary>
        public const string SMSendPendingCreateLog_CompanyCode = "CompanyCode";
        /// <summary>
        /// 创建用户
        /// </summary>
        public const string SMSendPendingCreateLog_CreateUser = "CreateUser";
        /// <summary>
        /// 创建日期
        /// </summary>
        public const string SMSendPendingCreateLog_CreateDatetime = "CreateDatetime";
        /// <summary>
        /// 修改用户
        /// </summary>
        public const string SMSendPendingCreateLog_LastUpdateUser = "LastUpdateUser";
        /// <summary>
        /// 修改日期
        /// </summary>
        public const string SMSendPendingCreateLog_LastUpdateDatetime = "LastUpdateDatetime";
        /// <summary>
        /// 数据时间戳
        /// </summary>
        public const string SMSendPendingCreateLog_DataTimeStamp = "DataTimeStamp";

        #region 字段声明

        /// <summary>
        /// A decimal keeps its scale: 5m and 5.0m are equal in value but are held with different
        /// scales.
        /// </summary>
        private decimal m_LogID;
        private string m_BizType;
        private string m_CompanyCode;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        /// <summary>
        /// Held by reference like any array: the setter stores the instance it is given, and the
        /// getter hands that same instance back.
        /// </summary>
        private byte[] m_DataTimeStamp;

        #endregion

        /// <summary>
        /// Starts with LogID at 0, strings and the timestamp null, and both dates at
        /// DateTime.MinValue; values are then set property by property.
        /// </summary>
        public SMSendPendingCreateLog()
        {
        }

        /// <summary>
        /// 记录ID
        /// </summary>
        [Column(1, "", "LogID", "LogID", "记录ID", "Decimal", 18, 0, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.String)]
        public decimal LogID
        {
            set {
                // Decimal == compares numeric value, so after LogID = 5m, assigning 5.00m returns
                // here. The field keeps 5m with its original scale, and no notification fires.
                if ( m_LogID == value )
                    return;
				// The old value is saved before the write so both notifications can report the
				// transition, for example from 0 to 7.
				decimal oldPropertyValue = m_LogID;
				// Runs while the field still holds the old value; if it throws, the assignment and
				// the changed notification are both skipped.
				OnPropertyValueChanging( this, SMSendPendingCreateLog_LogID, oldPropertyValue, value);
				m_LogID = value;
				OnPropertyValueChanged( this, SMSendPendingCreateLog_LogID, oldPropertyValue, value);
 }
            get { return m_LogID; } 
        }
        /// <summary>
        /// 短息类型
        /// </summary>
        [Column(2, "", "BizType", "BizType", "短息类型", "NVarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string BizType
        {
            set {
                // Equal strings return early, but going from null to any non-null BizType is a
                // change and raises both notifications.
                if ( m_BizType == value )
                    return;
				string oldPropertyValue = m_BizType;
				OnPropertyValueChanging( this, SMSendPendingCreateLog_BizType, oldPropertyValue, value);
				m_BizType = value;
				OnPropertyValueChanged( this, SMSendPendingCreateLog_BizType, oldPropertyValue, value);
 }
            get { return m_BizType; } 
        }
        /// <summary>
        /// 公司编号
        /// </summary>
        [Column(3, "", "CompanyCode", "CompanyCode", "公司编号", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string CompanyCode
        {
            set {
                if ( m_CompanyCode == value )
                    return;
				string oldPropertyValue = m_CompanyCode;
				OnPropertyValueChanging( this, SMSendPendingCreateLog_CompanyCode, oldPropertyValue, value);
				m_CompanyCode = value;
				OnPropertyValueChanged( this, SMSendPendingCreateLog_CompanyCode, oldPropertyValue, value);
 }
            get { return m_CompanyCode; } 
        }
        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(6, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.PersonName)]
        public string CreateUser
        {
            set {
                if ( m_CreateUser == value )
                    return;
				string oldPropertyValue = m_CreateUser;
				OnPropertyValueChanging( this, SMSendPendingCreateLog_CreateUser, oldPropertyValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged( this, SMSendPendingCreateLog_CreateUser, oldPropertyValue, value);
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
                // Because DateTime == ignores Kind, a new CreateDatetime with the same ticks but a
                // different Kind is treated as unchanged and is not stored.
                if ( m_CreateDatetime == value )
                    return;
				DateTime oldPropertyValue = m_CreateDatetime;
				OnPropertyValueChanging( this, SMSendPendingCreateLog_CreateDatetime, oldPropertyValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged( this, SMSendPendingCreateLog_CreateDatetime, oldPropertyValue, value);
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
				OnPropertyValueChanging( this, SMSendPendingCreateLog_LastUpdateUser, oldPropertyValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged( this, SMSendPendingCreateLog_LastUpdateUser, oldPropertyValue, value);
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
				OnPropertyValueChanging( this, SMSendPendingCreateLog_LastUpdateDatetime, oldPropertyValue, value);
				m_LastUpdateDatetime = value;
				// Sent last, after the field is updated, so a handler reading LastUpdateDatetime
				// here sees the new value.
				OnPropertyValueChanged( this, SMSendPendingCreateLog_LastUpdateDatetime, oldPropertyValue, value);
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
                // Array == compares references, so passing a new array with the same bytes counts
                // as a change, while altering the stored array in place is never detected here.
                if ( m_DataTimeStamp == value )
                    return;
				byte[] oldPropertyValue = m_DataTimeStamp;
				OnPropertyValueChanging( this, SMSendPendingCreateLog_DataTimeStamp, oldPropertyValue, value);
				m_DataTimeStamp = value;
				OnPropertyValueChanged( this, SMSendPendingCreateLog_DataTimeStamp, oldPropertyValue, value);
 }
            // Returns the stored array itself, so changes a caller makes to it alter the entity's
            // timestamp without passing through the setter.
            get { return m_DataTimeStamp; } 
        }
    }
}
