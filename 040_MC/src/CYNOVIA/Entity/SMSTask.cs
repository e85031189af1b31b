/*
 * Maps a queued text message to a table row through the TableAttribute and Column attributes, with
 * one property per column. Each setter compares the new value with the stored one and, only when
 * they differ, raises a changing notification with old and new values, writes the field, then
 * raises a changed notification, both through the PersistenceEntity base. The string constants are
 * the names passed with those notifications, and each matches its property name.
 */
using System;
using ALLATRO.Persistence;

namespace CYNOVIA.Entity
{
    /// <summary>
    /// 数据表待发手机短信，对应于对象为一条待发手机短信的类。
    /// </summary>
    [TableAttribute("SMS", "tbl_SMSTask", "SMSTask", "MsSqlServer", "待发手机短信", false)]
    [Serializable]
    public class SMSTask : PersistenceEntity
    {
        /// <summary>
        /// Leaves every field at its default: TaskId 0, SubmitTime DateTime.MinValue and the string
        /// columns null.
        /// </summary>
        public SMSTask()
		{
		}

        #region Attributes

        /// <summary>
        /// 对象的名称
        /// </summary>
        public const string OBJECT_NAME = "SMSTask";
        /// <summary>
        /// Passed as the property name in the change notifications; a new column needs a constant
        /// here and the same pattern in its setter.
        /// </summary>
        public const string tbl_SMSTask_TaskId =    "TaskId";                               
        public const string tbl_SMSTask_DestAddr =  "DestAddr";                             
        public const string tbl_SMSTask_Content =   "Content";                              
        public const string tbl_SMSTask_SubmitUser ="SubmitUser";                                 
        public const string tbl_SMSTask_SubmitTime ="SubmitTime";                                
        public const string tbl_SMSTask_Status =    "Status";                               
        public const string tbl_SMSTask_Remark =    "Remark";                               


        private int	m_TaskId;
        /// <summary>
        /// The leading numbers 1 to 7 in the Column attributes follow the declaration order of the
        /// properties, and each attribute names the column and its database type.
        /// </summary>
        [Column(1, "", "TaskId", "TaskId", "发送任务", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.SendSMSRecord)]
        public int TaskId
        {
            get
            {
                return this.m_TaskId;
            }
            set
            {
                // Assigning the value already held, such as 0 on a new object, raises no
                // notifications.
                if (this.m_TaskId != value)
                {
                    int oldValue = this.m_TaskId;
                    // Changing fires before the field is written, so a handler reading TaskId
                    // still sees the old value; Changed fires after the write.
                    OnPropertyValueChanging(this, tbl_SMSTask_TaskId, oldValue, value);
                    this.m_TaskId = value;
                    OnPropertyValueChanged(this, tbl_SMSTask_TaskId, oldValue, value);
                }
            }
        }

        private string m_DestAddr;
        /// <summary>
        /// Declared VarChar with length 20; the setter itself checks no length.
        /// </summary>
        [Column(2, "", "DestAddr", "DestAddr", "接收人手机号码", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SendSMSRecord)]
        public string DestAddr
        {
            get
            {
                return this.m_DestAddr;
            }
            set
            {
                // String inequality compares content, so assigning an equal string raises nothing,
                // while going from null to an empty string raises both notifications.
                if (this.m_DestAddr != value)
                {
                    string oldValue = this.m_DestAddr;
                    OnPropertyValueChanging(this, tbl_SMSTask_DestAddr, oldValue, value);
                    this.m_DestAddr = value;
                    OnPropertyValueChanged(this, tbl_SMSTask_DestAddr, oldValue, value);
                }
            }
        }

        private string	m_Content;
        /// <summary>
        /// The only NVarChar column, with length 2000; the other text columns are VarChar.
        /// </summary>
        [Column(3, "", "Content", "Content", "发送内容", "NVarChar", 2000, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SendSMSRecord)]
        public string Content
        {
            get
            {
                return this.m_Content;
            }
            set
            {
                if (this.m_Content != value)
                {
                    string oldValue = this.m_Content;
                    OnPropertyValueChanging(this, tbl_SMSTask_Content, oldValue, value);
                    this.m_Content = value;
                    OnPropertyValueChanged(this, tbl_SMSTask_Content, oldValue, value);
                }
            }
        }

        private string m_SubmitUser;
        [Column(4, "", "SubmitUser", "SubmitUser", "提交用户", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SendSMSRecord)]
        public string SubmitUser
        {
            get
            {
                return this.m_SubmitUser;
            }
            set
            {
                if (this.m_SubmitUser != value)
                {
                    string oldValue = this.m_SubmitUser;
                    OnPropertyValueChanging(this, tbl_SMSTask_SubmitUser, oldValue, value);
                    this.m_SubmitUser = value;
                    OnPropertyValueChanged(this, tbl_SMSTask_SubmitUser, oldValue, value);
                }
            }
        }

        private DateTime m_SubmitTime;
        [Column(5, "", "SubmitTime", "SubmitTime", "提交时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SendSMSRecord)]
        public DateTime SubmitTime
        {
            get
            {
                return this.m_SubmitTime;
            }
            set
            {
                // DateTime comparison looks only at ticks, so a value that differs only in Kind
                // counts as unchanged and raises no notifications.
                if (this.m_SubmitTime != value)
                {
                    DateTime oldValue = this.m_SubmitTime;
                    OnPropertyValueChanging(this, tbl_SMSTask_SubmitTime, oldValue, value);
                    this.m_SubmitTime = value;
                    OnPropertyValueChanged(this, tbl_SMSTask_SubmitTime, oldValue, value);
                }
            }
        }
        private string m_Status;
        /// <summary>
        /// Declared VarChar with length 10; the setter accepts any string.
        /// </summary>
        [Column(6, "", "Status", "Status", "状态", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SendSMSRecord)]
        public string Status
        {
            get
            {
                return this.m_Status;
            }
            set
            {
                if (this.m_Status != value)
                {
                    string oldValue = this.m_Status;
                    OnPropertyValueChanging(this, tbl_SMSTask_Status, oldValue, value);
                    this.m_Status = value;
                    OnPropertyValueChanged(this, tbl_SMSTask_Status, oldValue, value);
                }
            }
        }

        private string m_Remark;
        /// <summary>
        /// The seventh and last column, declared VarChar with length 1024.
        /// </summary>
        [Column(7, "", "Remark", "Remark", "备注", "VarChar", 1024, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.SendSMSRecord)]
        public string Remark
        {
            get
            {
                return this.m_Remark;
            }
            set
            {
                if (this.m_Remark != value)
                {
                    string oldValue = this.m_Remark;
                    OnPropertyValueChanging(this, tbl_SMSTask_Remark, oldValue, value);
                    this.m_Remark = value;
                    OnPropertyValueChanged(this, tbl_SMSTask_Remark, oldValue, value);
                }
            }
        }


        #endregion Attributes
    }
    
}
