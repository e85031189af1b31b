/*
 * Maps one row of the SMContactor table to an object with twelve properties. Each property has a
 * name constant, a backing field and a ColumnAttribute. Every setter follows the same path: if the
 * new value differs, it keeps the old value, calls OnPropertyValueChanging, stores the value, then
 * calls OnPropertyValueChanged. Assigning the value already held changes nothing and raises
 * neither notification. The SMContactType enum at the end sits beside the class, but ContactType
 * is stored as a plain string, not as that enum.
 */
using System;

using ALLATRO.Persistence;
using G2.Glob;
using SMS.Common;

namespace SMS.Entity
{
    /// <summary>
    /// SMContactor object for table "SMContactor".
    /// </summary>
    [Serializable]
    [TableAttribute("BIMS", "SMContactor", "SMContactor", "MsSqlServer", "联系人资料", true)]
    public class SMContactor : PersistenceEntity
    {
        #region 成员

        /// <summary>
        /// Matches the table name given in the TableAttribute above, so the entity and its table
        /// can be looked up by one string.
        /// </summary>
        public const string OBJECT_NAME = "SMContactor";

        /// <summary>
        /// These constants are passed as the property name in every change notification below.
        /// Changing one alters the name that listeners receive for that property.
        /// </summary>
        public const string SMContactor_CompanyCode          ="CompanyCode";        //客户代码
        public const string SMContactor_CompanyName          ="CompanyName";        //客户姓名
        public const string SMContactor_Address              ="Address";            //地址
        public const string SMContactor_Contactor            ="Contactor";          //联系人
        public const string SMContactor_Mobile               ="Mobile";             //手机
        public const string SMContactor_Tel                  ="Tel";                //电话
        public const string SMContactor_PostZip              ="PostZip";            //邮编
        public const string SMContactor_ContactType          ="ContactType";            //联系人类型
        public const string SMContactor_CreateUser           ="CreateUser";         //创建用户
        public const string SMContactor_CreateDatetime       ="CreateDatetime";     //创建日期
        public const string SMContactor_LastUpdateUser       ="LastUpdateUser";     //修改用户
        public const string SMContactor_LastUpdateDatetime   ="LastUpdateDatetime"; //修改日期
        /// <summary>
        /// String fields start as null and the two DateTime fields start at DateTime.MinValue until
        /// a setter or a load fills them.
        /// </summary>
        private string           m_CompanyCode;  //客户代码
        private string           m_CompanyName;  //客户姓名
        private string           m_Address;  //地址
        private string           m_Contactor;  //联系人
        private string           m_Mobile;  //手机
        private string           m_Tel;  //电话
        private string           m_PostZip;  //邮编
        private string           m_ContactType;  //联系人类型
        private string           m_CreateUser;  //创建用户
        private DateTime         m_CreateDatetime;  //创建日期
        private string           m_LastUpdateUser;  //修改用户
        private DateTime         m_LastUpdateDatetime;  //修改日期

        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SMContactor()
        {
        }
        //客户代码
        [ColumnAttribute(1, "Code", "CompanyCode", "CompanyCode", "客户代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string CompanyCode
        {
            get { return m_CompanyCode;}
            set
            {
                // String != compares contents, not references. Setting "A" over "A" is skipped,
                // while setting "" over null counts as a change and fires both notifications.
                if (m_CompanyCode != value)
                {
                    // The old value is captured before assignment so both notifications can report
                    // the before and after pair.
                    string oldValue = m_CompanyCode;
                    // Runs before the field changes, so a handler that reads CompanyCode here
                    // still sees the old value.
                    OnPropertyValueChanging(this,SMContactor_CompanyCode, oldValue, value);
                    m_CompanyCode = value;
                    // Runs after the store, so handlers see the new value through the getter and
                    // get the old one as an argument.
                    OnPropertyValueChanged(this, SMContactor_CompanyCode, oldValue, value);
                }
            }
        }
        //客户姓名
        [ColumnAttribute(2, "", "CompanyName", "CompanyName", "客户姓名", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string CompanyName
        {
            get { return m_CompanyName;}
            set
            {
                // Same guard as CompanyCode: for example, changing null to "X" passes the check,
                // while "X" to "X" returns without any call.
                if (m_CompanyName != value)
                {
                    string oldValue = m_CompanyName;
                    OnPropertyValueChanging(this,SMContactor_CompanyName, oldValue, value);
                    m_CompanyName = value;
                    OnPropertyValueChanged(this, SMContactor_CompanyName, oldValue, value);
                }
            }
        }
        //地址
        [ColumnAttribute(2, "", "Address", "Address", "地址", "NVarChar", 50, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string Address
        {
            get { return m_Address;}
            set
            {
                // The check prevents duplicate notifications when the same address is assigned
                // repeatedly, such as when a form rebinds unchanged data.
                if (m_Address != value)
                {
                    string oldValue = m_Address;
                    OnPropertyValueChanging(this,SMContactor_Address, oldValue, value);
                    m_Address = value;
                    OnPropertyValueChanged(this, SMContactor_Address, oldValue, value);
                }
            }
        }
        //联系人
        [ColumnAttribute(4, "", "Contactor", "Contactor", "联系人", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string Contactor
        {
            get { return m_Contactor;}
            set
            {
                // Only a real change reaches the two notification calls; the field itself is
                // written between them.
                if (m_Contactor != value)
                {
                    string oldValue = m_Contactor;
                    OnPropertyValueChanging(this,SMContactor_Contactor, oldValue, value);
                    m_Contactor = value;
                    OnPropertyValueChanged(this, SMContactor_Contactor, oldValue, value);
                }
            }
        }
        //手机
        [ColumnAttribute(5, "", "Mobile", "Mobile", "手机", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string Mobile
        {
            get { return m_Mobile;}
            set
            {
                // A null mobile number assigned over null is equal and skipped, so clearing an
                // already empty value raises nothing.
                if (m_Mobile != value)
                {
                    string oldValue = m_Mobile;
                    OnPropertyValueChanging(this,SMContactor_Mobile, oldValue, value);
                    m_Mobile = value;
                    OnPropertyValueChanged(this, SMContactor_Mobile, oldValue, value);
                }
            }
        }
        //电话
        [ColumnAttribute(28, "", "Tel", "Tel", "电话", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string Tel
        {
            get { return m_Tel;}
            set
            {
                // The value is compared exactly, so "123" and " 123" differ and a change is
                // raised.
                if (m_Tel != value)
                {
                    string oldValue = m_Tel;
                    OnPropertyValueChanging(this,SMContactor_Tel, oldValue, value);
                    m_Tel = value;
                    OnPropertyValueChanged(this, SMContactor_Tel, oldValue, value);
                }
            }
        }
        //邮编
        [ColumnAttribute(28, "邮编", "PostZip", "PostZip", "邮编", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string PostZip
        {
            get { return m_PostZip;}
            set
            {
                // Same changing, store, changed order as every other property; handlers in this
                // class depend on that order.
                if (m_PostZip != value)
                {
                    string oldValue = m_PostZip;
                    OnPropertyValueChanging(this,SMContactor_PostZip, oldValue, value);
                    m_PostZip = value;
                    OnPropertyValueChanged(this, SMContactor_PostZip, oldValue, value);
                }
            }
        }

        //联系人类型
        [ColumnAttribute(28, "联系人类型", "ContactType", "ContactType", "联系人类型", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string ContactType
        {
            get { return m_ContactType; }
            set
            {
                // ContactType holds free text, so any string passes here, not just the names in
                // SMContactType.
                if (m_ContactType != value)
                {
                    string oldValue = m_ContactType;
                    OnPropertyValueChanging(this, SMContactor_ContactType, oldValue, value);
                    m_ContactType = value;
                    OnPropertyValueChanged(this, SMContactor_ContactType, oldValue, value);
                }
            }
        }
        //创建用户
        [ColumnAttribute(6, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
        public string CreateUser
        {
            get { return m_CreateUser;}
            set
            {
                // Old value is read into a local first so the Changing call gets it even though
                // the field is overwritten next.
                if (m_CreateUser != value)
                {
                    string oldValue = m_CreateUser;
                    OnPropertyValueChanging(this,SMContactor_CreateUser, oldValue, value);
                    m_CreateUser = value;
                    OnPropertyValueChanged(this, SMContactor_CreateUser, oldValue, value);
                }
            }
        }
        //创建日期
        [ColumnAttribute(7, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateDatetime)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime;}
            set
            {
                // DateTime != compares ticks only, so two values with the same ticks but a
                // different Kind count as equal and raise no notification.
                if (m_CreateDatetime != value)
                {
                    // The DateTime setters copy the same pattern with a DateTime local instead of
                    // a string.
                    DateTime oldValue = m_CreateDatetime;
                    OnPropertyValueChanging(this,SMContactor_CreateDatetime, oldValue, value);
                    m_CreateDatetime = value;
                    OnPropertyValueChanged(this, SMContactor_CreateDatetime, oldValue, value);
                }
            }
        }
        //修改用户
        [ColumnAttribute(8, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUser)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser;}
            set
            {
                // Setting the user that is already held is a no-op; a different user triggers both
                // notifications around the store.
                if (m_LastUpdateUser != value)
                {
                    string oldValue = m_LastUpdateUser;
                    OnPropertyValueChanging(this,SMContactor_LastUpdateUser, oldValue, value);
                    m_LastUpdateUser = value;
                    OnPropertyValueChanged(this, SMContactor_LastUpdateUser, oldValue, value);
                }
            }
        }
        //修改日期
        [ColumnAttribute(9, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateDatetime)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime;}
            set
            {
                // On a new object the field holds DateTime.MinValue, so assigning
                // DateTime.MinValue raises nothing, while any other date does.
                if (m_LastUpdateDatetime != value)
                {
                    DateTime oldValue = m_LastUpdateDatetime;
                    OnPropertyValueChanging(this,SMContactor_LastUpdateDatetime, oldValue, value);
                    m_LastUpdateDatetime = value;
                    OnPropertyValueChanged(this, SMContactor_LastUpdateDatetime, oldValue, value);
                }
            }
        }

    }

    /// <summary>
    /// Its members are plain enum identifiers. Nothing in this class converts between them and the
    /// string ContactType.
    /// </summary>
    public enum SMContactType
    {
        质量信息,
        服务主管
    }
}
