/*
 * Maps a system user row onto an entity covering code, name, password, company, office, dates,
 * data range and more. Each property's setter skips equal values and raises change events around
 * the store. Beyond the columns, it holds a company reference kept in step with CompanyCode and a
 * lazily built list of the user's functions keyed on UserCode. It also has a constructor that
 * loads a user by code and two unstored properties. A second group of columns follows the same
 * setter pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SA.Entity
{
    /// <summary>
    /// The XmlIgnore and XmlArray attributes below decide what XML serialization writes for the
    /// references and extra properties.
    /// </summary>
    [Serializable()]
    [Table("TORLALIO","SAUser","SAUser","MsSqlServer", "系统用户", false)]
    public class SAUser : PersistenceEntity
    {
        #region Class Members
        /// <summary>
        /// Each setter passes its property's constant as the name in the change events, so each
        /// constant must match its property's name.
        /// </summary>
        public const String OBJECT_NAME = "SAUser";
        public const String SAUser_UserCode = "UserCode";
        public const String SAUser_Name = "Name";
        public const String SAUser_UserPassword = "UserPassword";
        public const String SAUser_CompanyCode = "CompanyCode";
        public const String SAUser_OfficeCode = "OfficeCode";
        public const String SAUser_EmployeeID = "EmployeeID";
        public const String SAUser_AccountExpiredDate = "AccountExpiredDate";
        public const String SAUser_PasswordExpiredDate = "PasswordExpiredDate";
        public const String SAUser_PreviousResetDate = "PreviousResetDate";
        public const String SAUser_DataRangeType = "DataRangeType";
        public const String SAUser_Region = "Region";
        public const String SAUser_Mananger = "Mananger";
        public const String SAUser_ServiceCompanyCode = "ServiceCompanyCode";
        #endregion

        #region Private Members

        /// <summary>
        /// String fields start as null and DateTime fields start at DateTime.MinValue until they
        /// are set or loaded.
        /// </summary>
        private String m_UserCode;
        private String m_Name;
        private String m_UserPassword;
        private String m_CompanyCode;
        private String m_OfficeCode;
        private String m_EmployeeID;
        private DateTime m_AccountExpiredDate;
        private DateTime m_PasswordExpiredDate;
        private DateTime m_PreviousResetDate;
        private String m_DataRangeType;
        private String m_Region;
        private String m_Mananger;
        private String m_ServiceCompanyCode;

        #endregion

        #region Constructors

        public SAUser()
        {
        }

        #endregion

        #region Public Properties

        [Column(1, "Code", "UserCode", "UserCode", "用户代码", "NVarChar", 30, -1, true, false, false, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String UserCode
        {
            get { return m_UserCode; }
            set
            {
                // An equal code returns early. A new code raises Changing, is stored, then raises
                // Changed, which is the order every setter here keeps.
                if (m_UserCode == value) return;
                String oldValue = m_UserCode;
                OnPropertyValueChanging(this, SAUser_UserCode, oldValue, value);
                m_UserCode = value;
                OnPropertyValueChanged(this, SAUser_UserCode, oldValue, value);
            }
        }
        
        /// <summary>
        /// Name is also what DescriptionValue returns, so a change here changes how the user is
        /// described.
        /// </summary>
        [Column(2, "", "Name", "Name", "姓名", "NVarChar", 50, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String Name
        {
            get { return m_Name; }
            set
            {
                if (m_Name == value) return;
                String oldValue = m_Name;
                OnPropertyValueChanging(this, SAUser_Name, oldValue, value);
                m_Name = value;
                OnPropertyValueChanged(this, SAUser_Name, oldValue, value);
            }
        }
        
        [Column(3, "", "UserPassword", "UserPassword", "密码", "NVarChar", 255, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String UserPassword
        {
            get { return m_UserPassword; }
            set
            {
                // The setter stores the value exactly as assigned and only compares it with the
                // held one.
                if (m_UserPassword == value) return;
                String oldValue = m_UserPassword;
                OnPropertyValueChanging(this, SAUser_UserPassword, oldValue, value);
                m_UserPassword = value;
                OnPropertyValueChanged(this, SAUser_UserPassword, oldValue, value);
            }
        }
        
        [Column(4, "", "CompanyCode", "CompanyCode", "公司代码", "NVarChar", 30, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String CompanyCode
        {
            get { return m_CompanyCode; }
            set
            {
                // Setting CompanyCode directly leaves any held CompanyRef in place, so the code
                // and the reference can differ until CompanyRef is assigned again.
                if (m_CompanyCode == value) return;
                String oldValue = m_CompanyCode;
                OnPropertyValueChanging(this, SAUser_CompanyCode, oldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged(this, SAUser_CompanyCode, oldValue, value);
            }
        }
        
        [Column(5, "", "OfficeCode", "OfficeCode", "机构代码", "NVarChar", 30, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String OfficeCode
        {
            get { return m_OfficeCode; }
            set
            {
                if (m_OfficeCode == value) return;
                String oldValue = m_OfficeCode;
                OnPropertyValueChanging(this, SAUser_OfficeCode, oldValue, value);
                m_OfficeCode = value;
                OnPropertyValueChanged(this, SAUser_OfficeCode, oldValue, value);
            }
        }
        
        [Column(6, "", "EmployeeID", "EmployeeID", "员工代码", "NVarChar", 30, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String EmployeeID
        {
            get { return m_EmployeeID; }
            set
            {
                if (m_EmployeeID == value) return;
                String oldValue = m_EmployeeID;
                OnPropertyValueChanging(this, SAUser_EmployeeID, oldValue, value);
                m_EmployeeID = value;
                OnPropertyValueChanged(this, SAUser_EmployeeID, oldValue, value);
            }
        }
        
        [Column(7, "", "AccountExpiredDate", "AccountExpiredDate", "账号失效日期", "DateTime", 8, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public DateTime AccountExpiredDate
        {
            // An unset date reads as DateTime.MinValue, not null, because the property is a value
            // type.
            get { return m_AccountExpiredDate; }
            set
            {
                // DateTime == compares ticks only, so the same time with a different Kind counts
                // as unchanged and raises no events.
                if (m_AccountExpiredDate == value) return;
                DateTime oldValue = m_AccountExpiredDate;
                OnPropertyValueChanging(this, SAUser_AccountExpiredDate, oldValue, value);
                m_AccountExpiredDate = value;
                OnPropertyValueChanged(this, SAUser_AccountExpiredDate, oldValue, value);
            }
        }
        
        [Column(8, "", "PasswordExpiredDate", "PasswordExpiredDate", "密码失效日期", "DateTime", 8, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public DateTime PasswordExpiredDate
        {
            get { return m_PasswordExpiredDate; }
            set
            {
                if (m_PasswordExpiredDate == value) return;
                DateTime oldValue = m_PasswordExpiredDate;
                OnPropertyValueChanging(this, SAUser_PasswordExpiredDate, oldValue, value);
                m_PasswordExpiredDate = value;
                OnPropertyValueChanged(this, SAUser_PasswordExpiredDate, oldValue, value);
            }
        }
        
        [Column(9, "", "PreviousResetDate", "PreviousResetDate", "前次密码设置日期", "DateTime", 8, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public DateTime PreviousResetDate
        {
            get { return m_PreviousResetDate; }
            set
            {
                if (m_PreviousResetDate == value) return;
                DateTime oldValue = m_PreviousResetDate;
                OnPropertyValueChanging(this, SAUser_PreviousResetDate, oldValue, value);
                m_PreviousResetDate = value;
                OnPropertyValueChanged(this, SAUser_PreviousResetDate, oldValue, value);
            }
        }
        
        [Column(10, "", "DataRangeType", "DataRangeType", "数据安全范围类型", "NVarChar", 30, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String DataRangeType
        {
            get { return m_DataRangeType; }
            set
            {
                // A free string; nothing here checks it against a list of range types.
                if (m_DataRangeType == value) return;
                String oldValue = m_DataRangeType;
                OnPropertyValueChanging(this, SAUser_DataRangeType, oldValue, value);
                m_DataRangeType = value;
                OnPropertyValueChanged(this, SAUser_DataRangeType, oldValue, value);
            }
        }
        
        [Column(11, "", "Region", "Region", "辖管地区", "NVarChar", 30, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String Region
        {
            get { return m_Region; }
            set
            {
                if (m_Region == value) return;
                String oldValue = m_Region;
                OnPropertyValueChanging(this, SAUser_Region, oldValue, value);
                m_Region = value;
                OnPropertyValueChanged(this, SAUser_Region, oldValue, value);
            }
        }
        
        [Column(12, "", "Mananger", "Mananger", "主管领导", "NVarChar", 30, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String Mananger
        {
            get { return m_Mananger; }
            set
            {
                // Holds only a string; unlike CompanyCode, no reference object is kept for it.
                if (m_Mananger == value) return;
                String oldValue = m_Mananger;
                OnPropertyValueChanging(this, SAUser_Mananger, oldValue, value);
                m_Mananger = value;
                OnPropertyValueChanged(this, SAUser_Mananger, oldValue, value);
            }
        }
        
        [Column(13, "", "ServiceCompanyCode", "ServiceCompanyCode", "服务公司代码", "NVarChar", 30, -1, false, false, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String ServiceCompanyCode
        {
            get { return m_ServiceCompanyCode; }
            set
            {
                // Separate from CompanyCode. Setting one never changes the other, and CompanyRef
                // follows only CompanyCode.
                if (m_ServiceCompanyCode == value) return;
                String oldValue = m_ServiceCompanyCode;
                OnPropertyValueChanging(this, SAUser_ServiceCompanyCode, oldValue, value);
                m_ServiceCompanyCode = value;
                OnPropertyValueChanged(this, SAUser_ServiceCompanyCode, oldValue, value);
            }
        }
        
        #endregion

        #region References
        /// <summary>
        /// Cached company object, filled by the CompanyRef setter or by GetCompanyRef.
        /// </summary>
        private OGCompany m_CompanyRef;

        [FKColumnPair(4, "CompanyCode", "CompanyCode")]
        [XmlIgnore()]
        public OGCompany CompanyRef
        {
            get
            {
                // The first time a held company is read without a child name, it is stamped with
                // CompanyRef. A null reference is returned as null with nothing stamped.
                if ((this.m_CompanyRef != null) && (this.m_CompanyRef.PropertyNameAsChild == null)) m_CompanyRef.PropertyNameAsChild = "CompanyRef";
                return this.m_CompanyRef;
            }
            set
            {
                // Assigning a company copies its CompanyCode through the CompanyCode setter, so
                // that change raises events. Assigning null clears the reference but keeps the
                // code.
                if (value != null)
                {
                    this.CompanyCode = value.CompanyCode;
                }
                this.m_CompanyRef = value;
            }
        }

        /// <summary>
        /// 按主键，获取公司'OGCompany'.
        /// </summary>
        public OGCompany GetCompanyRef()
        {
            // Loads only when nothing is held, passing the property name to GetFKProperty, then
            // returns whatever the field holds afterwards. A reference already held is returned
            // without reloading.
            if (this.m_CompanyRef == null) GetFKProperty("CompanyRef");
            return this.m_CompanyRef;
        }

        /// <summary>
        /// Backing list for UserFunctionList; its FKColumnPair pairs this user's UserCode with the
        /// rows' UserCode.
        /// </summary>
        private PersistenceCollection<SAUserFunctionView> m_UserFunctionList;

        /// <summary>
        /// The functions granted to this user, one row per function of SAUserFunctionView.
        /// </summary>
        [FKColumnPair(1, "UserCode", "UserCode")]
        [XmlArray("UserFunctionList")]
        [XmlArrayItem("SAUserFunctionView", typeof(SAUserFunctionView))]
        public PersistenceCollection<SAUserFunctionView> UserFunctionList
        {
            get
            {
                // Example: a new user with no list reads an empty collection whose Parent is this
                // user and whose child name is UserFunctionList. Reading again returns that same
                // instance.
                if (this.m_UserFunctionList == null) m_UserFunctionList = new PersistenceCollection<SAUserFunctionView>();
                if (this.m_UserFunctionList.Parent == null) m_UserFunctionList.Parent = this;
                if (this.m_UserFunctionList.PropertyNameAsChild == null) m_UserFunctionList.PropertyNameAsChild = "UserFunctionList";
                return this.m_UserFunctionList;
            }
            set
            {
                // Stored as given, including null, in which case the next read builds a new empty
                // list. A list set here gets its Parent and child name on the next read, but only
                // where they are still null.
                this.m_UserFunctionList = value;
            }
        }
        #endregion

        #region Public Constructors

        /// <summary>
        /// Loads the user by its code; check IsPersistent to learn whether it exists.
        /// </summary>
        public SAUser(String userCode)
        {
            // Goes through the setter, so change events fire before Retrieve loads the row for
            // this code.
            this.UserCode = userCode;
            this.Retrieve();
        }

        /// <summary>The network address the user works from (not stored).</summary>
        [XmlIgnore()]
        public string Ip { get; set; }

        /// <summary>Image of the user in lists (not stored).</summary>
        [XmlIgnore()]
        public virtual int ImageIndex { get; set; }

        public override string DescriptionValue
        {
            // A user with no Name set is described as null.
            get { return Name; }
        }
        #endregion

        #region members of the SYSATIX client (007)
        /// <summary>
        /// Name constants for the second column group, passed to the change events like the ones
        /// above.
        /// </summary>
        public const string SAUser_CompanyName = "CompanyName";
        public const string SAUser_ShortName = "ShortName";
        public const string SAUser_EmailAddress = "EmailAddress";
        public const string SAUser_OUID = "OUID";
        public const string SAUser_OfficeName = "OfficeName";
        public const string SAUser_Activie = "Activie";
        public const string SAUser_LoggingOn = "LoggingOn";
        public const string SAUser_LoggingOff = "LoggingOff";
        public const string SAUser_Mobile = "Mobile";
        public const string SAUser_CreateUser = "CreateUser";
        public const string SAUser_CreateDatetime = "CreateDatetime";
        /// <summary>
        /// In the second group, strings start null, Activie starts false and dates start at
        /// DateTime.MinValue until set or loaded.
        /// </summary>
        private string m_CompanyName;
        private string m_ShortName;
        private string m_EmailAddress;
        private string m_OUID;
        private string m_OfficeName;
        private bool m_Activie;
        private DateTime m_LoggingOn;
        private DateTime m_LoggingOff;
        private string m_Mobile;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;

        /// <summary>
        /// 公司名称
        /// </summary>
        [Column(14, "", "CompanyName", "CompanyName", "公司名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string CompanyName
        {
            get { return m_CompanyName; }
            set
            {
                // Not filled from CompanyRef: assigning a company copies only its code, so this
                // name is set or loaded separately.
                if (m_CompanyName == value) return;
                string oldValue = m_CompanyName;
                OnPropertyValueChanging(this, SAUser_CompanyName, oldValue, value);
                m_CompanyName = value;
                OnPropertyValueChanged(this, SAUser_CompanyName, oldValue, value);
            }
        }

        /// <summary>
        /// 昵称
        /// </summary>
        [Column(15, "", "ShortName", "ShortName", "昵称", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string ShortName
        {
            get { return m_ShortName; }
            set
            {
                if (m_ShortName == value) return;
                string oldValue = m_ShortName;
                OnPropertyValueChanging(this, SAUser_ShortName, oldValue, value);
                m_ShortName = value;
                OnPropertyValueChanged(this, SAUser_ShortName, oldValue, value);
            }
        }

        /// <summary>
        /// 邮件
        /// </summary>
        [Column(16, "", "EmailAddress", "EmailAddress", "邮件", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string EmailAddress
        {
            get { return m_EmailAddress; }
            set
            {
                // Held as given; no format check happens in the setter.
                if (m_EmailAddress == value) return;
                string oldValue = m_EmailAddress;
                OnPropertyValueChanging(this, SAUser_EmailAddress, oldValue, value);
                m_EmailAddress = value;
                OnPropertyValueChanged(this, SAUser_EmailAddress, oldValue, value);
            }
        }

        /// <summary>
        /// OUID
        /// </summary>
        [Column(17, "", "OUID", "OUID", "OUID", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string OUID
        {
            get { return m_OUID; }
            set
            {
                if (m_OUID == value) return;
                string oldValue = m_OUID;
                OnPropertyValueChanging(this, SAUser_OUID, oldValue, value);
                m_OUID = value;
                OnPropertyValueChanged(this, SAUser_OUID, oldValue, value);
            }
        }

        /// <summary>
        /// 机构名称
        /// </summary>
        [Column(18, "", "OfficeName", "OfficeName", "机构名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string OfficeName
        {
            get { return m_OfficeName; }
            set
            {
                if (m_OfficeName == value) return;
                string oldValue = m_OfficeName;
                OnPropertyValueChanging(this, SAUser_OfficeName, oldValue, value);
                m_OfficeName = value;
                OnPropertyValueChanged(this, SAUser_OfficeName, oldValue, value);
            }
        }

        /// <summary>
        /// 是否激活
        /// </summary>
        [Column(19, "", "Activie", "Activie", "是否激活", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public bool Activie
        {
            get { return m_Activie; }
            set
            {
                // Raises events only on a real flip, from false to true or back.
                if (m_Activie == value) return;
                bool oldValue = m_Activie;
                OnPropertyValueChanging(this, SAUser_Activie, oldValue, value);
                m_Activie = value;
                OnPropertyValueChanged(this, SAUser_Activie, oldValue, value);
            }
        }

        /// <summary>
        /// 登录时间
        /// </summary>
        [Column(20, "", "LoggingOn", "LoggingOn", "登录时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public DateTime LoggingOn
        {
            get { return m_LoggingOn; }
            set
            {
                // LoggingOn and LoggingOff are independent values; nothing here requires one to
                // come before the other.
                if (m_LoggingOn == value) return;
                DateTime oldValue = m_LoggingOn;
                OnPropertyValueChanging(this, SAUser_LoggingOn, oldValue, value);
                m_LoggingOn = value;
                OnPropertyValueChanged(this, SAUser_LoggingOn, oldValue, value);
            }
        }

        /// <summary>
        /// 退出时间
        /// </summary>
        [Column(21, "", "LoggingOff", "LoggingOff", "退出时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public DateTime LoggingOff
        {
            get { return m_LoggingOff; }
            set
            {
                if (m_LoggingOff == value) return;
                DateTime oldValue = m_LoggingOff;
                OnPropertyValueChanging(this, SAUser_LoggingOff, oldValue, value);
                m_LoggingOff = value;
                OnPropertyValueChanged(this, SAUser_LoggingOff, oldValue, value);
            }
        }

        /// <summary>
        /// 手机
        /// </summary>
        [Column(22, "", "Mobile", "Mobile", "手机", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string Mobile
        {
            get { return m_Mobile; }
            set
            {
                if (m_Mobile == value) return;
                string oldValue = m_Mobile;
                OnPropertyValueChanging(this, SAUser_Mobile, oldValue, value);
                m_Mobile = value;
                OnPropertyValueChanged(this, SAUser_Mobile, oldValue, value);
            }
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(23, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                // CreateUser and CreateDatetime carry FieldDomainType.InsertUser and InsertTime
                // where the rest of the group carries None, but their setters work the same way.
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, SAUser_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, SAUser_CreateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        [Column(24, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                // Same tick comparison as the other dates: assigning the held time again raises
                // nothing.
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, SAUser_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, SAUser_CreateDatetime, oldValue, value);
            }
        }
        #endregion
    }
}
