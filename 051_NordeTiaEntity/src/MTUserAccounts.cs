/*
 * Represents one row of the MTUserAccounts table as a persistence entity, with one property per
 * column and all reads and writes going through private backing fields. Every column setter
 * returns early when the new value equals the stored one; otherwise it calls
 * OnPropertyValueChanging, assigns the field, then calls OnPropertyValueChanged. The AccountNo
 * getter fills in an ID from NewID the first time it is read while still null. Three single-object
 * reference properties copy their key into the matching column property when given a non-null
 * object, and their Get methods call GetFKProperty when the reference is empty. Three child
 * collections are created on first read and bound to this entity as their parent.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
	/// <summary>
	/// The TableAttribute arguments and the ColumnAttribute on each property are what tie this
	/// class to its table; the persistence library reads them, so they must stay in step with the
	/// properties and the constants below.
	/// </summary>
	[System.Serializable()]
	[TableAttribute("MTS",
					"MTUserAccounts",
                    "MTUserAccounts",
					"MsSqlServer",
					"MTUserAccounts",
					true)]
	public class MTUserAccounts : PersistenceEntity
	{

        #region 静态变量定义，数据库表名、字段名等通用数据定义
        /// <summary>
        /// Holds the same text as the class name.
        /// </summary>
        public const string OBJECT_NAME = "MTUserAccounts";

        #region 与数据表对应的属性名称定义
        /// <summary>
        /// Each constant holds the property's name, which is also the column name in that
        /// property's ColumnAttribute. The matching setter passes it to the change notifications,
        /// so renaming a property without its constant would report changes under the old name.
        /// </summary>
        public const string	MTUserAccounts_AccountNo	 =  "AccountNo";
        public const string	MTUserAccounts_CompanyCode	 =  "CompanyCode";
        public const string	MTUserAccounts_VIPTypeCode	 =  "VIPTypeCode";
        public const string	MTUserAccounts_ChassisNumber	 =  "ChassisNumber";
        public const string	MTUserAccounts_InitTime	 =  "InitTime";
        public const string	MTUserAccounts_Status	 =  "Status";
        public const string	MTUserAccounts_IntegralTotal	 =  "IntegralTotal";
        public const string	MTUserAccounts_IntegralBalance	 =  "IntegralBalance";
        public const string	MTUserAccounts_CapitalTotal	 =  "CapitalTotal";
        public const string	MTUserAccounts_CapitalBalance	 =  "CapitalBalance";
        public const string	MTUserAccounts_OilCharge	 =  "OilCharge";
        public const string	MTUserAccounts_OilCreditDate	 =  "OilCreditDate";
        public const string	MTUserAccounts_RenewDate	 =  "RenewDate";
        public const string	MTUserAccounts_ExpirationDate	 =  "ExpirationDate";
        public const string	MTUserAccounts_CardStatus	 =  "CardStatus";
        public const string	MTUserAccounts_Discount	 =  "Discount";
        public const string	MTUserAccounts_UserMemo	 =  "UserMemo";
        /// <summary>
        /// The audit columns below carry FieldDomainType values such as CreateUser and
        /// LastUpdateDatetime in their ColumnAttribute; the setters here treat them like any other
        /// column.
        /// </summary>
        public const string MTUserAccounts_CreateUser = "CreateUser";
        public const string MTUserAccounts_CreateDatetime = "CreateDatetime";
        public const string MTUserAccounts_LastUpdateUser = "LastUpdateUser";
        public const string MTUserAccounts_LastUpdateDatetime = "LastUpdateDatetime";
        /// <summary>
        /// Names the byte-array column used by DataTimeStamp, whose ColumnAttribute uses
        /// FieldDomainType.TimeStamp.
        /// </summary>
        public const string MTUserAccounts_DataTimeStamp = "DataTimeStamp";
        #endregion
        #endregion

        #region 属性字段的定义
        /// <summary>
        /// Backing fields are written only by the property setters, apart from the AccountNo
        /// getter. String and array fields start as null.
        /// </summary>
        private string m_AccountNo;
        private string m_CompanyCode;
        private string m_VIPTypeCode;
        private string m_ChassisNumber;
        /// <summary>
        /// DateTime fields start at DateTime.MinValue and decimal fields at 0 until something
        /// assigns them, so an unset date is indistinguishable here from a real MinValue.
        /// </summary>
        private DateTime m_InitTime;
        private string m_Status;
        private decimal m_IntegralTotal;
        private decimal m_IntegralBalance;
        private decimal m_CapitalTotal;
        private decimal m_CapitalBalance;
        private decimal m_OilCharge;
        private DateTime m_OilCreditDate;
        private DateTime m_RenewDate;
        private DateTime m_ExpirationDate;
        private string m_CardStatus;
        private decimal m_Discount;
        private string m_UserMemo;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        /// <summary>
        /// Stored by reference; neither the getter nor the setter copies the array, so the caller
        /// and this entity share the same array.
        /// </summary>
        private byte[] m_DataTimeStamp;
        #endregion
		
		#region 构造函数定义
		/// <summary>
		/// 缺省构造函数，定义在此是因为它是可序列化的对象实例化所必须的。
		/// </summary>
		/// <remarks>
		/// 在一般的情况下，子类不需要定义此构造函数，因为编译器会缺省创建一个。
		/// </remarks>
		public MTUserAccounts()
        {
        }
        #endregion

        #region 属性字段的对外存取接口
        /// <summary>
        /// 编号属性，该属性的映射数据表字段类型为VarChar(50)，映射类型为 -1，系统编号:False,只读:True,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"AccountNo"。
        /// 该属性在数据对象之间的转换中，是作为Key值使用的。
        /// </summary>
		[ColumnAttribute(1, "RowGuid", "AccountNo", "AccountNo", "AccountNo", "VarChar", 50, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.RowGuid)]
        public string AccountNo
        {
            // The ColumnAttribute marks this key as FieldDomainType.RowGuid. The first read of a
            // null field stores NewID() and returns it, and later reads return that stored value.
            // That assignment bypasses the setter, so no change notification fires for it.
            get
            {
                // Only null triggers generation; an empty string is kept and returned as it is.
                if (m_AccountNo == null)
                    m_AccountNo = NewID();
                return m_AccountNo;
            }
            set
            {
                // Uses string equality, which compares contents, so assigning an equal string
                // raises no notifications. Assigning null when the field is null also returns
                // early, and the next read then generates an ID.
                if (m_AccountNo == value) return;
                // The old value is captured before the write so that both notifications receive
                // the same pair of values.
                string oldValue = m_AccountNo;
                // Fires before the field changes. If a handler throws, the assignment and the
                // Changed call below are skipped and the field keeps its old value.
                OnPropertyValueChanging( this, MTUserAccounts_AccountNo , oldValue, value);
                m_AccountNo = value;
                OnPropertyValueChanged( this, MTUserAccounts_AccountNo , oldValue, value);
            }
        }

        /// <summary>
        /// CompanyCode属性，该属性的映射数据表字段类型为NVarChar(30)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:False。
        /// 映射的数据库字段的说明为"单位代码"。
        /// </summary>
		[ColumnAttribute(2, "Code", "CompanyCode", "CompanyCode", "单位代码", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
        public string CompanyCode
        {
            // Returns the field directly, which is null until a value is assigned or loaded; there
            // is no lazy default as there is for AccountNo.
            get
            {
                return m_CompanyCode;
            }
            set
            {
                // Same early-exit rule as the other string setters; null to null and "A" to "A"
                // are both no-ops.
                if (m_CompanyCode == value) return;
                string oldValue = m_CompanyCode;
                OnPropertyValueChanging( this, MTUserAccounts_CompanyCode , oldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged( this, MTUserAccounts_CompanyCode , oldValue, value);
            }
        }

        /// <summary>
        /// VIPTypeCode属性，该属性的映射数据表字段类型为VarChar(50)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:False。
        /// 映射的数据库字段的说明为"VIPTypeCode"。
        /// </summary>
		[ColumnAttribute(3, "", "VIPTypeCode", "VIPTypeCode", "VIPTypeCode", "VarChar", 50, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
        public string VIPTypeCode
        {
            get
            {
                return m_VIPTypeCode;
            }
            set
            {
                // VIPTypeCode is also the local column that PTypesRef pairs with, so assigning
                // PTypesRef runs this setter and its notifications.
                if (m_VIPTypeCode == value) return;
                string oldValue = m_VIPTypeCode;
                OnPropertyValueChanging( this, MTUserAccounts_VIPTypeCode , oldValue, value);
                m_VIPTypeCode = value;
                OnPropertyValueChanged( this, MTUserAccounts_VIPTypeCode , oldValue, value);
            }
        }

        /// <summary>
        /// ChassisNumber属性，该属性的映射数据表字段类型为VarChar(50)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:False。
        /// 映射的数据库字段的说明为"编号"。
        /// </summary>
		[ColumnAttribute(4, "编号", "ChassisNumber", "ChassisNumber", "ChassisNumber", "VarChar", 50, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.None)]
        public string ChassisNumber
        {
            get
            {
                return m_ChassisNumber;
            }
            set
            {
                // ChassisNumber is the local column that UserDocumentRef pairs with, so assigning
                // UserDocumentRef raises these notifications too.
                if (m_ChassisNumber == value) return;
                string oldValue = m_ChassisNumber;
                OnPropertyValueChanging( this, MTUserAccounts_ChassisNumber , oldValue, value);
                m_ChassisNumber = value;
                OnPropertyValueChanged( this, MTUserAccounts_ChassisNumber , oldValue, value);
            }
        }

        /// <summary>
        /// InitTime属性，该属性的映射数据表字段类型为DateTime，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"InitTime"。
        /// </summary>
		[ColumnAttribute(5, "", "InitTime", "InitTime", "InitTime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public DateTime InitTime
        {
            get
            {
                return m_InitTime;
            }
            set
            {
                // DateTime equality compares only the tick count and ignores Kind, so a Local
                // value and a Utc value with the same ticks count as equal and raise no
                // notifications.
                if (m_InitTime == value) return;
                DateTime oldValue = m_InitTime;
                OnPropertyValueChanging( this, MTUserAccounts_InitTime , oldValue, value);
                m_InitTime = value;
                OnPropertyValueChanged( this, MTUserAccounts_InitTime , oldValue, value);
            }
        }

        /// <summary>
        /// Status属性，该属性的映射数据表字段类型为VarChar(10)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"Status"。
        /// </summary>
		[ColumnAttribute(6, "", "Status", "Status", "Status", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string Status
        {
            get
            {
                return m_Status;
            }
            set
            {
                // No length check happens here, although the ColumnAttribute gives a length of 10;
                // longer strings are stored unchanged in memory.
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging( this, MTUserAccounts_Status , oldValue, value);
                m_Status = value;
                OnPropertyValueChanged( this, MTUserAccounts_Status , oldValue, value);
            }
        }

        /// <summary>
        /// IntegralTotal属性，该属性的映射数据表字段类型为Decimal(10,2)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"IntegralTotal"。
        /// </summary>
		[ColumnAttribute(7, "", "IntegralTotal", "IntegralTotal", "IntegralTotal", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public decimal IntegralTotal
        {
            get
            {
                return m_IntegralTotal;
            }
            set
            {
                // Decimal equality compares numeric value, not scale. Setting 1.00m over a stored
                // 1.0m returns early, and the stored value keeps scale 1.
                if (m_IntegralTotal == value) return;
                decimal oldValue = m_IntegralTotal;
                OnPropertyValueChanging( this, MTUserAccounts_IntegralTotal , oldValue, value);
                m_IntegralTotal = value;
                OnPropertyValueChanged( this, MTUserAccounts_IntegralTotal , oldValue, value);
            }
        }

        /// <summary>
        /// IntegralBalance属性，该属性的映射数据表字段类型为Decimal(10,2)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"IntegralBalance"。
        /// </summary>
		[ColumnAttribute(8, "", "IntegralBalance", "IntegralBalance", "IntegralBalance", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public decimal IntegralBalance
        {
            get
            {
                return m_IntegralBalance;
            }
            set
            {
                // No notifications fire for an equal value, and the setter does no arithmetic, so
                // keeping this balance consistent with IntegralTotal is left to the caller.
                if (m_IntegralBalance == value) return;
                decimal oldValue = m_IntegralBalance;
                OnPropertyValueChanging( this, MTUserAccounts_IntegralBalance , oldValue, value);
                m_IntegralBalance = value;
                OnPropertyValueChanged( this, MTUserAccounts_IntegralBalance , oldValue, value);
            }
        }

        /// <summary>
        /// CapitalTotal属性，该属性的映射数据表字段类型为Decimal(10,2)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"CapitalTotal"。
        /// </summary>
		[ColumnAttribute(9, "", "CapitalTotal", "CapitalTotal", "CapitalTotal", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public decimal CapitalTotal
        {
            get
            {
                return m_CapitalTotal;
            }
            set
            {
                // The same value-based comparison applies: 0m and 0.00m are equal here, so
                // clearing an already zero amount changes nothing.
                if (m_CapitalTotal == value) return;
                decimal oldValue = m_CapitalTotal;
                OnPropertyValueChanging( this, MTUserAccounts_CapitalTotal , oldValue, value);
                m_CapitalTotal = value;
                OnPropertyValueChanged( this, MTUserAccounts_CapitalTotal , oldValue, value);
            }
        }

        /// <summary>
        /// CapitalBalance属性，该属性的映射数据表字段类型为Decimal(10,2)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"CapitalBalance"。
        /// </summary>
		[ColumnAttribute(10, "", "CapitalBalance", "CapitalBalance", "CapitalBalance", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public decimal CapitalBalance
        {
            get
            {
                return m_CapitalBalance;
            }
            set
            {
                // The setter accepts any decimal, negative ones included; nothing here checks it
                // against CapitalTotal.
                if (m_CapitalBalance == value) return;
                decimal oldValue = m_CapitalBalance;
                OnPropertyValueChanging( this, MTUserAccounts_CapitalBalance , oldValue, value);
                m_CapitalBalance = value;
                OnPropertyValueChanged( this, MTUserAccounts_CapitalBalance , oldValue, value);
            }
        }

        /// <summary>
        /// OilCharge属性，该属性的映射数据表字段类型为Decimal(10,2)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"OilCharge"。
        /// </summary>
		[ColumnAttribute(11, "", "OilCharge", "OilCharge", "OilCharge", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public decimal OilCharge
        {
            get
            {
                return m_OilCharge;
            }
            set
            {
                // Follows the same changing, assign, changed sequence as the other decimal
                // setters.
                if (m_OilCharge == value) return;
                decimal oldValue = m_OilCharge;
                OnPropertyValueChanging( this, MTUserAccounts_OilCharge , oldValue, value);
                m_OilCharge = value;
                OnPropertyValueChanged( this, MTUserAccounts_OilCharge , oldValue, value);
            }
        }

        /// <summary>
        /// OilCreditDate属性，该属性的映射数据表字段类型为DateTime，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"OilCreditDate"。
        /// </summary>
		[ColumnAttribute(12, "", "OilCreditDate", "OilCreditDate", "OilCreditDate", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public DateTime OilCreditDate
        {
            get
            {
                return m_OilCreditDate;
            }
            set
            {
                // Until it is set, this date reads as DateTime.MinValue, which equals the field
                // default, so assigning MinValue to a fresh entity raises no notifications.
                if (m_OilCreditDate == value) return;
                DateTime oldValue = m_OilCreditDate;
                OnPropertyValueChanging( this, MTUserAccounts_OilCreditDate , oldValue, value);
                m_OilCreditDate = value;
                OnPropertyValueChanged( this, MTUserAccounts_OilCreditDate , oldValue, value);
            }
        }

        /// <summary>
        /// RenewDate属性，该属性的映射数据表字段类型为DateTime，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"RenewDate"。
        /// </summary>
		[ColumnAttribute(13, "", "RenewDate", "RenewDate", "RenewDate", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public DateTime RenewDate
        {
            get
            {
                return m_RenewDate;
            }
            set
            {
                // As with the other dates, only the ticks are compared, so changing only the Kind
                // is not recorded.
                if (m_RenewDate == value) return;
                DateTime oldValue = m_RenewDate;
                OnPropertyValueChanging( this, MTUserAccounts_RenewDate , oldValue, value);
                m_RenewDate = value;
                OnPropertyValueChanged( this, MTUserAccounts_RenewDate , oldValue, value);
            }
        }

        /// <summary>
        /// ExpirationDate属性，该属性的映射数据表字段类型为DateTime，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"ExpirationDate"。
        /// </summary>
		[ColumnAttribute(14, "", "ExpirationDate", "ExpirationDate", "ExpirationDate", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public DateTime ExpirationDate
        {
            get
            {
                return m_ExpirationDate;
            }
            set
            {
                // No ordering against RenewDate or InitTime is enforced here; any DateTime is
                // accepted.
                if (m_ExpirationDate == value) return;
                DateTime oldValue = m_ExpirationDate;
                OnPropertyValueChanging( this, MTUserAccounts_ExpirationDate , oldValue, value);
                m_ExpirationDate = value;
                OnPropertyValueChanged( this, MTUserAccounts_ExpirationDate , oldValue, value);
            }
        }

        /// <summary>
        /// CardStatus属性，该属性的映射数据表字段类型为NVarChar(10)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"CardStatus"。
        /// </summary>
		[ColumnAttribute(15, "", "CardStatus", "CardStatus", "CardStatus", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string CardStatus
        {
            get
            {
                return m_CardStatus;
            }
            set
            {
                // String contents are compared; a change in letter case counts as a change and
                // fires both notifications.
                if (m_CardStatus == value) return;
                string oldValue = m_CardStatus;
                OnPropertyValueChanging( this, MTUserAccounts_CardStatus , oldValue, value);
                m_CardStatus = value;
                OnPropertyValueChanged( this, MTUserAccounts_CardStatus , oldValue, value);
            }
        }

        /// <summary>
        /// Discount属性，该属性的映射数据表字段类型为Decimal(5,2)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"Discount"。
        /// </summary>
		[ColumnAttribute(16, "", "Discount", "Discount", "Discount", "Decimal", 5, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public decimal Discount
        {
            get
            {
                return m_Discount;
            }
            set
            {
                // The ColumnAttribute declares Decimal with arguments 5 and 2, but the setter
                // performs no range or scale check, so any decimal is stored in memory as given.
                if (m_Discount == value) return;
                decimal oldValue = m_Discount;
                OnPropertyValueChanging( this, MTUserAccounts_Discount , oldValue, value);
                m_Discount = value;
                OnPropertyValueChanged( this, MTUserAccounts_Discount , oldValue, value);
            }
        }

        /// <summary>
        /// UserMemo属性，该属性的映射数据表字段类型为NVarChar(255)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"UserMemo"。
        /// </summary>
		[ColumnAttribute(17, "", "UserMemo", "UserMemo", "UserMemo", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string UserMemo
        {
            get
            {
                return m_UserMemo;
            }
            set
            {
                // A null and an empty string are different here, so switching between them fires
                // both notifications.
                if (m_UserMemo == value) return;
                string oldValue = m_UserMemo;
                OnPropertyValueChanging( this, MTUserAccounts_UserMemo , oldValue, value);
                m_UserMemo = value;
                OnPropertyValueChanged( this, MTUserAccounts_UserMemo , oldValue, value);
            }
        }

        /// <summary>
        /// CreateUser属性，该属性的映射数据表字段类型为NVarChar(20)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"创建用户"
        /// 该属性的数据对象创建时由持久化框架内部自动维护。
        /// </summary>
		[ColumnAttribute(18, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
        public string CreateUser
        {
            get
            {
                return m_CreateUser;
            }
            set
            {
                // This setter gives no special treatment to the CreateUser domain type; any
                // assignment fires the normal notifications.
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging( this, MTUserAccounts_CreateUser , oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged( this, MTUserAccounts_CreateUser , oldValue, value);
            }
        }

        /// <summary>
        /// CreateDatetime属性，该属性的映射数据表字段类型为DateTime，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"创建日期"
        /// 该属性的数据对象创建时由持久化框架内部自动维护。
        /// </summary>
		[ColumnAttribute(19, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateDatetime)]
        public DateTime CreateDatetime
        {
            get
            {
                return m_CreateDatetime;
            }
            set
            {
                // Ordinary DateTime setter; the FieldDomainType.CreateDatetime marking is carried
                // only by the attribute.
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging( this, MTUserAccounts_CreateDatetime , oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged( this, MTUserAccounts_CreateDatetime , oldValue, value);
            }
        }

        /// <summary>
        /// LastUpdateUser属性，该属性的映射数据表字段类型为NVarChar(20)，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"修改用户"
        /// 该属性的数据对象更新时由持久化框架内部自动维护。
        /// </summary>
		[ColumnAttribute(20, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUser)]
        public string LastUpdateUser
        {
            get
            {
                return m_LastUpdateUser;
            }
            set
            {
                // Same string comparison and notification order as CompanyCode.
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging( this, MTUserAccounts_LastUpdateUser , oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged( this, MTUserAccounts_LastUpdateUser , oldValue, value);
            }
        }

        /// <summary>
        /// LastUpdateDatetime属性，该属性的映射数据表字段类型为DateTime，映射类型为 -1，系统编号:False,只读:False,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"修改日期"
        /// 该属性的数据对象更新时由持久化框架内部自动维护。
        /// </summary>
		[ColumnAttribute(21, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateDatetime)]
        public DateTime LastUpdateDatetime
        {
            get
            {
                return m_LastUpdateDatetime;
            }
            set
            {
                // Same tick-based comparison as the other DateTime setters.
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging( this, MTUserAccounts_LastUpdateDatetime , oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged( this, MTUserAccounts_LastUpdateDatetime , oldValue, value);
            }
        }

        /// <summary>
        /// DataTimeStamp属性，该属性的映射数据表字段类型为TimeStamp，映射类型为 -1，系统编号:False,只读:True,可空:False,缺省值约束:True。
        /// 映射的数据库字段的说明为"数据时间戳"
        /// 该属性的数据对象更新时由持久化框架内部自动维护。
        /// </summary>
		[ColumnAttribute(22, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get
            {
                return m_DataTimeStamp;
            }
            set
            {
                // For arrays, == compares references rather than contents. A new array holding the
                // same bytes passes this check and fires both notifications, while changing bytes
                // inside the current array fires none.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging( this, MTUserAccounts_DataTimeStamp , oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged( this, MTUserAccounts_DataTimeStamp , oldValue, value);
            }
        }

        #endregion
        #region 外键引用属性
        /// <summary>
        /// XmlIgnore keeps this reference out of XML serialization. The pair attribute links local
        /// VIPTypeCode to VIPTypeCode on VIPTypes, and its first argument, 3, matches the ordinal
        /// in VIPTypeCode's ColumnAttribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
		[FKColumnPairAttribute(
				3 ,
				@"VIPTypeCode" , 
				@"VIPTypeCode"
				)]

        public VIPTypes PTypesRef
        {
            get
            {
                // On read, an attached object whose PropertyNameAsChild is still null gets
                // "PTypesRef", which records the property it hangs under. An existing name is left
                // alone.
                if( m_PTypesRef != null && m_PTypesRef.PropertyNameAsChild == null)
                    m_PTypesRef.PropertyNameAsChild = "PTypesRef";
                return m_PTypesRef;
            }
            set
            {
                // Only a non-null object updates the key column. Setting null clears the reference
                // but leaves VIPTypeCode as it was.
                if( value != null )
                {
                    // The key is copied through the VIPTypeCode setter before the reference is
                    // stored, so its change notifications fire first. When the codes are already
                    // equal, none fire.
                    VIPTypeCode = value.VIPTypeCode;
                }
                // The reference itself is stored without notifications.
                m_PTypesRef = value;
            }
        }// end of Property
        private VIPTypes m_PTypesRef;

        /// <summary>
        /// Calls GetFKProperty with the literal "PTypesRef", which must match the property name,
        /// only when the field is empty. It then returns whatever the field holds, which can still
        /// be null.
        /// </summary>
        public VIPTypes GetPTypesRef()
        {
            if( m_PTypesRef == null)
                GetFKProperty("PTypesRef");
            // The cast is to the field's own declared type, so it changes nothing.
            return (VIPTypes) m_PTypesRef;
        }// end of method GetPTypesRef()


        /// <summary>
        /// Pairs local ChassisNumber with ChassisNumber on MTUserDocument. The first argument, 4,
        /// matches ChassisNumber's column ordinal, and XmlIgnore keeps the object out of XML
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
		[FKColumnPairAttribute(
				4 ,
				@"ChassisNumber" , 
				@"ChassisNumber"
				)]

        public MTUserDocument UserDocumentRef
        {
            get
            {
                // Tags the attached document with "UserDocumentRef" the first time it is read
                // while its PropertyNameAsChild is unset.
                if( m_UserDocumentRef != null && m_UserDocumentRef.PropertyNameAsChild == null)
                    m_UserDocumentRef.PropertyNameAsChild = "UserDocumentRef";
                return m_UserDocumentRef;
            }
            set
            {
                // A non-null document overwrites ChassisNumber through its setter; a null one
                // keeps the current ChassisNumber.
                if( value != null )
                {
                    ChassisNumber = value.ChassisNumber;
                }
                m_UserDocumentRef = value;
            }
        }// end of Property
        private MTUserDocument m_UserDocumentRef;

        /// <summary>
        /// Uses the same lazy pattern as GetPTypesRef, keyed by the string "UserDocumentRef"; once
        /// the field is set, no further call to GetFKProperty is made.
        /// </summary>
        public MTUserDocument GetUserDocumentRef()
        {
            if( m_UserDocumentRef == null)
                GetFKProperty("UserDocumentRef");
            return (MTUserDocument) m_UserDocumentRef;
        }// end of method GetUserDocumentRef()


        /// <summary>
        /// Pairs local CompanyCode with CompanyCode on OGCompany. The first argument, 2, matches
        /// CompanyCode's column ordinal, and the reference is excluded from XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
		[FKColumnPairAttribute(
				2 ,
				@"CompanyCode" , 
				@"CompanyCode"
				)]

        public OGCompany ControlCompanyRef
        {
            get
            {
                // Names the attached company "ControlCompanyRef" as its child property if no name
                // is set yet.
                if( m_ControlCompanyRef != null && m_ControlCompanyRef.PropertyNameAsChild == null)
                    m_ControlCompanyRef.PropertyNameAsChild = "ControlCompanyRef";
                return m_ControlCompanyRef;
            }
            set
            {
                // Assigning a company copies its CompanyCode into this row's CompanyCode setter
                // before storing the reference; null only clears the reference.
                if( value != null )
                {
                    CompanyCode = value.CompanyCode;
                }
                m_ControlCompanyRef = value;
            }
        }// end of Property
        private OGCompany m_ControlCompanyRef;

        /// <summary>
        /// Calls GetFKProperty("ControlCompanyRef") only while the field is null, then returns the
        /// field, which may remain null.
        /// </summary>
        public OGCompany GetControlCompanyRef()
        {
            if( m_ControlCompanyRef == null)
                GetFKProperty("ControlCompanyRef");
            return (OGCompany) m_ControlCompanyRef;
        }// end of method GetControlCompanyRef()


        #endregion
        #region 一对多引用属性
        /// <summary>
        /// 一对多引用属性定义，引用一个对应 循环账户明细表 的 循环账户明细表列表 属性。
        /// </summary>
		[FKColumnPairAttribute(
				2 ,
				@"AccountNo" , 
				@"AccountNo"
				)]

        [XmlArrayItem("VIPBalance", typeof(VIPBalance))]
        [XmlArray("PBalanceList")]
        public PersistenceCollection<VIPBalance> PBalanceList
        {
            // Created on the first read if missing. Parent and PropertyNameAsChild are filled only
            // when unset, so a collection assigned through the setter is bound on its next read,
            // but a collection that already has another parent keeps it.
            get
            {
                if( m_PBalanceList == null)
                    m_PBalanceList = new PersistenceCollection<VIPBalance>();
                if( m_PBalanceList.Parent == null)
                    m_PBalanceList.Parent = this;
                if( m_PBalanceList.PropertyNameAsChild == null)
                    m_PBalanceList.PropertyNameAsChild = "PBalanceList";
                return m_PBalanceList;
            }
            // The setter stores the value without binding or notifications. Assigning null makes
            // the next read create a new empty collection.
            set{ m_PBalanceList = value; }
        }
        /// <summary>
        /// Holds the child rows paired by AccountNo; it stays null until first read or assignment.
        /// </summary>
        private PersistenceCollection<VIPBalance> m_PBalanceList;

        /// <summary>
        /// 一对多引用属性定义，引用一个对应 会员账户资金历史表 的 会员账户资金历史表列表 属性。
        /// </summary>
		[FKColumnPairAttribute(
				3 ,
				@"AccountNo" , 
				@"AccountNo"
				)]

        [XmlArrayItem("MTUserCapitalHistory", typeof(MTUserCapitalHistory))]
        [XmlArray("UserCapitalHistoryList")]
        public PersistenceCollection<MTUserCapitalHistory> UserCapitalHistoryList
        {
            // Same lazy creation and binding as PBalanceList, using the child name
            // "UserCapitalHistoryList". Reading the property never returns null.
            get
            {
                if( m_UserCapitalHistoryList == null)
                    m_UserCapitalHistoryList = new PersistenceCollection<MTUserCapitalHistory>();
                if( m_UserCapitalHistoryList.Parent == null)
                    m_UserCapitalHistoryList.Parent = this;
                if( m_UserCapitalHistoryList.PropertyNameAsChild == null)
                    m_UserCapitalHistoryList.PropertyNameAsChild = "UserCapitalHistoryList";
                return m_UserCapitalHistoryList;
            }
            // Accepts any collection, null included, without binding it to this entity.
            set{ m_UserCapitalHistoryList = value; }
        }
        private PersistenceCollection<MTUserCapitalHistory> m_UserCapitalHistoryList;

        /// <summary>
        /// 一对多引用属性定义，引用一个对应 会员账户积分历史表 的 会员账户积分历史表列表 属性。
        /// </summary>
		[FKColumnPairAttribute(
				3 ,
				@"AccountNo" , 
				@"AccountNo"
				)]

        [XmlArrayItem("MTUserIntegralHistory", typeof(MTUserIntegralHistory))]
        [XmlArray("UserIntegralHistoryList")]
        public PersistenceCollection<MTUserIntegralHistory> UserIntegralHistoryList
        {
            // Same lazy creation and binding under "UserIntegralHistoryList". The pair attribute
            // links the children by AccountNo, so the key that AccountNo generates on first read
            // is the one these rows share.
            get
            {
                if( m_UserIntegralHistoryList == null)
                    m_UserIntegralHistoryList = new PersistenceCollection<MTUserIntegralHistory>();
                if( m_UserIntegralHistoryList.Parent == null)
                    m_UserIntegralHistoryList.Parent = this;
                if( m_UserIntegralHistoryList.PropertyNameAsChild == null)
                    m_UserIntegralHistoryList.PropertyNameAsChild = "UserIntegralHistoryList";
                return m_UserIntegralHistoryList;
            }
            // The setter stores the value as given; parent binding happens only in the getter.
            set{ m_UserIntegralHistoryList = value; }
        }
        /// <summary>
        /// Null until the getter creates it or the setter assigns it.
        /// </summary>
        private PersistenceCollection<MTUserIntegralHistory> m_UserIntegralHistoryList;

        #endregion

	}
}
