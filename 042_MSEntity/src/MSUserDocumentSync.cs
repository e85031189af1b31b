/*
 * Holds one row of a SQL Server table whose caption, 用户档案_同步, reads "user file, sync": a vehicle,
 * its buyer and contact details, its selling and service units, card balances and points, print,
 * billing and upload flags, and audit and concurrency columns. Each public property wraps one
 * private m_ field. Its setter returns at once when the new value equals the stored one. Otherwise
 * it calls OnPropertyValueChanging from the PersistenceEntity base, stores the value, and then
 * calls OnPropertyValueChanged. Both calls pass the property's name constant with the old and new
 * values, so observers always see a change as a matched pair.
 */
using System;
using ALLATRO.Persistence;
namespace MS.Entity
{
	/// <summary>
	/// [Serializable] marks the type for runtime serialization, which copies the private m_ fields.
	/// The Table attribute gives the strings MS, MSUserDocumentSync twice, the provider string
	/// MsSqlServer, the caption 用户档案_同步 and a final true. The class derives from PersistenceEntity,
	/// whose two notification methods every setter in this class calls.
	/// </summary>
	[Serializable]
	[Table("MS", "MSUserDocumentSync", "MSUserDocumentSync", "MsSqlServer","用户档案_同步", true)]
	public class MSUserDocumentSync:ALLATRO.Persistence.PersistenceEntity
	{
        /// <summary>
        /// OBJECT_NAME holds the same text as the class name and as the two table-name strings in
        /// the Table attribute. If one of them is renamed, the others need the same change to stay
        /// aligned.
        /// </summary>
        public const string OBJECT_NAME = "MSUserDocumentSync";
        /// <summary>
        /// Each constant from here down holds exactly its property's name. Each setter passes its
        /// own constant in both notifications, so a mismatched value would report a change under a
        /// name that no property has. Because these are const, their text is copied into any
        /// assembly compiled against them, and changing one requires those assemblies to be
        /// rebuilt.
        /// </summary>
        public const string MSUserDocumentSync_ChassisNumber = "ChassisNumber";
        public const string MSUserDocumentSync_CardID = "CardID";
        public const string MSUserDocumentSync_EngineNumber = "EngineNumber";
        public const string MSUserDocumentSync_TorlalioSeries = "TorlalioSeries";
        public const string MSUserDocumentSync_TorlalioCategory = "TorlalioCategory";
        public const string MSUserDocumentSync_TorlalioModels = "TorlalioModels";
        public const string MSUserDocumentSync_ModelsName = "ModelsName";
        public const string MSUserDocumentSync_ProductId = "ProductId";
        public const string MSUserDocumentSync_ProductName = "ProductName";
        /// <summary>
        /// OutgoingDate through SalesDate, and the other date constants, name DateTime properties
        /// whose setters pass boxed DateTime values as the old and new objects in the
        /// notifications.
        /// </summary>
        public const string MSUserDocumentSync_OutgoingDate = "OutgoingDate";
        public const string MSUserDocumentSync_SalesDate = "SalesDate";
        public const string MSUserDocumentSync_CustomerName = "CustomerName";
        public const string MSUserDocumentSync_Gender = "Gender";
        public const string MSUserDocumentSync_Birthday = "Birthday";
        public const string MSUserDocumentSync_IDCardNumber = "IDCardNumber";
        public const string MSUserDocumentSync_HomePhone = "HomePhone";
        public const string MSUserDocumentSync_MobilePhone = "MobilePhone";
        public const string MSUserDocumentSync_SmallPhone = "SmallPhone";
        public const string MSUserDocumentSync_Province = "Province";
        public const string MSUserDocumentSync_City = "City";
        public const string MSUserDocumentSync_Address = "Address";
        public const string MSUserDocumentSync_ResidenceType = "ResidenceType";
        public const string MSUserDocumentSync_PostZip = "PostZip";
        public const string MSUserDocumentSync_EMail = "EMail";
        public const string MSUserDocumentSync_Occupation = "Occupation";
        public const string MSUserDocumentSync_SaleCompany = "SaleCompany";
        public const string MSUserDocumentSync_SaleCompanyName = "SaleCompanyName";
        public const string MSUserDocumentSync_QMSSalesCompanyCode = "QMSSalesCompanyCode";
        public const string MSUserDocumentSync_QMSSalesCompanyName = "QMSSalesCompanyName";
        public const string MSUserDocumentSync_SalesTel = "SalesTel";
        public const string MSUserDocumentSync_MaintainCompany = "MaintainCompany";
        public const string MSUserDocumentSync_MaintainCompanyName = "MaintainCompanyName";
        public const string MSUserDocumentSync_QMSMaintainCompanyCode = "QMSMaintainCompanyCode";
        public const string MSUserDocumentSync_QMSMaintainCompanyName = "QMSMaintainCompanyName";
        public const string MSUserDocumentSync_MaintainTel = "MaintainTel";
        public const string MSUserDocumentSync_WarrantyNo = "WarrantyNo";
        public const string MSUserDocumentSync_OilCardId = "OilCardId";
        public const string MSUserDocumentSync_LicenseNumber = "LicenseNumber";
        public const string MSUserDocumentSync_BuyDate = "BuyDate";
        /// <summary>
        /// The name constants for the decimal properties, SalePrice here and Account, PartIntegral,
        /// OilIntegral and FirstMaintainMileage below, travel with boxed decimal values in their
        /// notifications.
        /// </summary>
        public const string MSUserDocumentSync_SalePrice = "SalePrice";
        public const string MSUserDocumentSync_InvoiceNumber = "InvoiceNumber";
        public const string MSUserDocumentSync_WarrantyDate = "WarrantyDate";
        public const string MSUserDocumentSync_HandleTime = "HandleTime";
        public const string MSUserDocumentSync_IsPrinted = "IsPrinted";
        public const string MSUserDocumentSync_PrintedTime = "PrintedTime";
        public const string MSUserDocumentSync_IsBilled = "IsBilled";
        public const string MSUserDocumentSync_BillTime = "BillTime";
        public const string MSUserDocumentSync_IsUpload = "IsUpload";
        public const string MSUserDocumentSync_UploadTime = "UploadTime";
        public const string MSUserDocumentSync_CardDate = "CardDate";
        public const string MSUserDocumentSync_IsHaltCard = "IsHaltCard";
        public const string MSUserDocumentSync_Account = "Account";
        public const string MSUserDocumentSync_PartIntegral = "PartIntegral";
        public const string MSUserDocumentSync_OilIntegral = "OilIntegral";
        public const string MSUserDocumentSync_BuyStatus = "BuyStatus";
        public const string MSUserDocumentSync_FirstMaintainDate = "FirstMaintainDate";
        public const string MSUserDocumentSync_FirstMaintainMileage = "FirstMaintainMileage";
        public const string MSUserDocumentSync_IsMobileReported = "IsMobileReported";
        public const string MSUserDocumentSync_Remark = "Remark";
        public const string MSUserDocumentSync_DocumentStatus = "DocumentStatus";
        /// <summary>
        /// The last five constants name the audit and concurrency columns. Their Column attributes
        /// use the domain types CreateDate, User, UpdateDate, UpdateUser and TimeStamp, whereas
        /// every earlier column uses VINCode.
        /// </summary>
        public const string MSUserDocumentSync_CreateDatetime = "CreateDatetime";
        public const string MSUserDocumentSync_CreateUser = "CreateUser";
        public const string MSUserDocumentSync_LastUpdateDatetime = "LastUpdateDatetime";
        public const string MSUserDocumentSync_LastUpdateUser = "LastUpdateUser";
        public const string MSUserDocumentSync_DataTimeStamp = "DataTimeStamp";
		#region 私有变量定义
        /// <summary>
        /// The constructor assigns nothing, so the backing fields start at CLR defaults: every
        /// string and the byte array at null, every DateTime at DateTime.MinValue, every decimal at
        /// 0 and every bool at false. On a new instance, a setter given one of these defaults
        /// returns early without any notification.
        /// </summary>
        private string m_ChassisNumber;
        private string m_CardID;
        private string m_EngineNumber;
        private string m_TorlalioSeries;
        private string m_TorlalioCategory;
        private string m_TorlalioModels;
        private string m_ModelsName;
        private string m_ProductId;
        private string m_ProductName;
        /// <summary>
        /// This DateTime field keeps whatever Kind the caller supplies. The setter's == compares
        /// only Ticks, so two values with equal ticks but different Kind count as the same.
        /// </summary>
        private DateTime m_OutgoingDate;
        private DateTime m_SalesDate;
        private string m_CustomerName;
        private string m_Gender;
        private DateTime m_Birthday;
        private string m_IDCardNumber;
        private string m_HomePhone;
        private string m_MobilePhone;
        private string m_SmallPhone;
        private string m_Province;
        private string m_City;
        private string m_Address;
        private string m_ResidenceType;
        private string m_PostZip;
        private string m_EMail;
        private string m_Occupation;
        private string m_SaleCompany;
        private string m_SaleCompanyName;
        private string m_QMSSalesCompanyCode;
        private string m_QMSSalesCompanyName;
        private string m_SalesTel;
        private string m_MaintainCompany;
        private string m_MaintainCompanyName;
        private string m_QMSMaintainCompanyCode;
        private string m_QMSMaintainCompanyName;
        private string m_MaintainTel;
        private string m_WarrantyNo;
        private string m_OilCardId;
        private string m_LicenseNumber;
        private DateTime m_BuyDate;
        /// <summary>
        /// The == in the decimal setters compares numeric value and ignores scale. So 12.5 and
        /// 12.50 are equal, and the field keeps whichever scale was stored first.
        /// </summary>
        private decimal m_SalePrice;
        private string m_InvoiceNumber;
        private DateTime m_WarrantyDate;
        private DateTime m_HandleTime;
        /// <summary>
        /// The bool fields pair with DateTime fields (IsPrinted with PrintedTime, IsBilled with
        /// BillTime, IsUpload with UploadTime), but no setter here changes the partner field.
        /// </summary>
        private bool m_IsPrinted;
        private DateTime m_PrintedTime;
        private bool m_IsBilled;
        private DateTime m_BillTime;
        private bool m_IsUpload;
        private DateTime m_UploadTime;
        private DateTime m_CardDate;
        private bool m_IsHaltCard;
        private decimal m_Account;
        private decimal m_PartIntegral;
        private decimal m_OilIntegral;
        private string m_BuyStatus;
        private DateTime m_FirstMaintainDate;
        private decimal m_FirstMaintainMileage;
        private bool m_IsMobileReported;
        private string m_Remark;
        private string m_DocumentStatus;
        private DateTime m_CreateDatetime;
        private string m_CreateUser;
        private DateTime m_LastUpdateDatetime;
        private string m_LastUpdateUser;
        /// <summary>
        /// Holds the timestamp array by reference. Its setter compares arrays by reference, not by
        /// content.
        /// </summary>
        private byte[] m_DataTimeStamp;
		#endregion
		#region 构造方法
        /// <summary>
        /// Runs no setter, so no notification fires during construction and every field keeps its
        /// default. Any value assigned afterwards goes through a notifying setter.
        /// </summary>
        public MSUserDocumentSync()
		{
		}
		#endregion
		#region 公共属性
        /// <summary>
        /// 编号
        /// </summary>
        [Column(1, "编号", "ChassisNumber", "ChassisNumber", "车架号", "VarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string ChassisNumber
        {
            // In the attribute, 车架号 means frame number. The column type is VarChar, which SQL
            // Server stores as non-Unicode text, so characters outside the column collation's code
            // page are not kept.
            set
            {
            		// String == compares contents ordinally. Assigning an equal but separate
            		// string, or null while the field is already null, returns before any
            		// notification. Case counts, so changing abc to ABC raises both calls.
            		if ( m_ChassisNumber == value ) return;
            		// The old value is captured before the assignment so that both notifications
            		// can still report it after the field is overwritten.
            		string oldValue = m_ChassisNumber;
                    // Raised while the field still holds oldValue, so a handler reading
                    // ChassisNumber here sees the old text. If this call throws, the assignment
                    // below never runs and the field keeps its old value.
                    OnPropertyValueChanging(this, MSUserDocumentSync_ChassisNumber, oldValue, value);
                    // The store sits between the two calls. Moving it above the Changing call
                    // would let handlers of that call see the new value too early.
                    m_ChassisNumber = value;
                    // Raised after the store, so a handler reading the property gets the new
                    // value. An exception thrown here leaves the new value already stored.
                    OnPropertyValueChanged(this, MSUserDocumentSync_ChassisNumber, oldValue, value);
            }
            get
            {
                // Returns the field as stored, which is null until something has been assigned.
                return m_ChassisNumber;
            }
        }
        /// <summary>
        /// 编号
        /// </summary>
        [Column(2, "编号", "CardID", "CardID", "E卡号", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string CardID
        {
            // In the attribute, E卡号 means E-card number, while the doc comment says only 编号,
            // number. The column is VarChar. Assigning the current card number again raises
            // nothing.
            set
            {
            		if ( m_CardID == value ) return;
            		string oldValue = m_CardID;
                    OnPropertyValueChanging(this, MSUserDocumentSync_CardID, oldValue, value);
                    m_CardID = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_CardID, oldValue, value);
            }
            get
            {
                return m_CardID;
            }
        }
        /// <summary>
        /// 发动机号
        /// </summary>
        [Column(3, "单据编号", "EngineNumber", "EngineNumber", "发动机号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string EngineNumber
        {
            // 发动机号 means engine number. The attribute's first caption reads 单据编号, document number,
            // which differs from its last caption. The column is NVarChar, so Unicode text is kept
            // as given.
            set
            {
            		if ( m_EngineNumber == value ) return;
            		string oldValue = m_EngineNumber;
                    OnPropertyValueChanging(this, MSUserDocumentSync_EngineNumber, oldValue, value);
                    m_EngineNumber = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_EngineNumber, oldValue, value);
            }
            get
            {
                return m_EngineNumber;
            }
        }
        /// <summary>
        /// 系列
        /// </summary>
        [Column(4, "Code", "TorlalioSeries", "TorlalioSeries", "系列", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string TorlalioSeries
        {
            // 系列 means series. The value is held as NVarChar text and the attribute's first
            // caption is Code. Null and an empty string are distinct values here, so switching
            // between them raises both notifications.
            set
            {
            		if ( m_TorlalioSeries == value ) return;
            		string oldValue = m_TorlalioSeries;
                    OnPropertyValueChanging(this, MSUserDocumentSync_TorlalioSeries, oldValue, value);
                    m_TorlalioSeries = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_TorlalioSeries, oldValue, value);
            }
            get
            {
                return m_TorlalioSeries;
            }
        }
        /// <summary>
        /// 车型类别
        /// </summary>
        [Column(5, "Code", "TorlalioCategory", "TorlalioCategory", "车型类别", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string TorlalioCategory
        {
            // 车型类别 means vehicle model category. It is stored as an NVarChar code, and this setter
            // is independent of TorlalioSeries.
            set
            {
            		if ( m_TorlalioCategory == value ) return;
            		string oldValue = m_TorlalioCategory;
                    OnPropertyValueChanging(this, MSUserDocumentSync_TorlalioCategory, oldValue, value);
                    m_TorlalioCategory = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_TorlalioCategory, oldValue, value);
            }
            get
            {
                return m_TorlalioCategory;
            }
        }
        /// <summary>
        /// 车型代码
        /// </summary>
        [Column(6, "", "TorlalioModels", "TorlalioModels", "车型代码", "VarChar", 50, -1, false, false, true, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string TorlalioModels
        {
            // 车型代码 means model code. Unlike the neighbouring NVarChar columns, this one is
            // VarChar, so only non-Unicode characters survive a round trip.
            set
            {
            		if ( m_TorlalioModels == value ) return;
            		string oldValue = m_TorlalioModels;
                    OnPropertyValueChanging(this, MSUserDocumentSync_TorlalioModels, oldValue, value);
                    m_TorlalioModels = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_TorlalioModels, oldValue, value);
            }
            get
            {
                return m_TorlalioModels;
            }
        }
        /// <summary>
        /// 车型名称
        /// </summary>
        [Column(7, "", "ModelsName", "ModelsName", "车型名称", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string ModelsName
        {
            // 车型名称 means model name, stored as NVarChar. Setting it does not change
            // TorlalioModels, and setting TorlalioModels does not change it.
            set
            {
            		if ( m_ModelsName == value ) return;
            		string oldValue = m_ModelsName;
                    OnPropertyValueChanging(this, MSUserDocumentSync_ModelsName, oldValue, value);
                    m_ModelsName = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_ModelsName, oldValue, value);
            }
            get
            {
                return m_ModelsName;
            }
        }
        /// <summary>
        /// 产品编码
        /// </summary>
        [Column(8, "Code", "ProductId", "ProductId", "产品编码", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string ProductId
        {
            // 产品编码 means product code. Despite the Id in its name, this is a string column, so
            // leading zeros and letters are kept exactly as given.
            set
            {
            		if ( m_ProductId == value ) return;
            		string oldValue = m_ProductId;
                    OnPropertyValueChanging(this, MSUserDocumentSync_ProductId, oldValue, value);
                    m_ProductId = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_ProductId, oldValue, value);
            }
            get
            {
                return m_ProductId;
            }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        [Column(9, "Description", "ProductName", "ProductName", "产品名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string ProductName
        {
            // 产品名称 means product name, and the attribute's first caption is Description. The
            // NVarChar column accepts Unicode text.
            set
            {
            		if ( m_ProductName == value ) return;
            		string oldValue = m_ProductName;
                    OnPropertyValueChanging(this, MSUserDocumentSync_ProductName, oldValue, value);
                    m_ProductName = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_ProductName, oldValue, value);
            }
            get
            {
                return m_ProductName;
            }
        }
        /// <summary>
        /// 出厂日期
        /// </summary>
        [Column(10, "出厂日期", "OutgoingDate", "OutgoingDate", "生产日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public DateTime OutgoingDate
        {
            // 出厂日期 in the doc comment means factory-exit date, while the attribute's last caption
            // 生产日期 means production date. The column is SQL Server datetime, which rounds times to
            // increments of .000, .003 or .007 seconds. For example, 10:00:00.001 reads back as
            // 10:00:00.000.
            set
            {
            		// DateTime == ignores Kind. A Local and a Utc value with the same ticks count
            		// as unchanged and fire nothing.
            		if ( m_OutgoingDate == value ) return;
            		DateTime oldValue = m_OutgoingDate;
                    OnPropertyValueChanging(this, MSUserDocumentSync_OutgoingDate, oldValue, value);
                    m_OutgoingDate = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_OutgoingDate, oldValue, value);
            }
            get
            {
                return m_OutgoingDate;
            }
        }
        /// <summary>
        /// 销售日期
        /// </summary>
        [Column(11, "", "SalesDate", "SalesDate", "销售日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public DateTime SalesDate
        {
            // 销售日期 means sales date, stored as datetime. While unset, the field holds
            // DateTime.MinValue, and the guard compares that value like any other.
            set
            {
            		if ( m_SalesDate == value ) return;
            		DateTime oldValue = m_SalesDate;
                    OnPropertyValueChanging(this, MSUserDocumentSync_SalesDate, oldValue, value);
                    m_SalesDate = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_SalesDate, oldValue, value);
            }
            get
            {
                return m_SalesDate;
            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        [Column(12, "", "CustomerName", "CustomerName", "姓名", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string CustomerName
        {
            // 姓名 means name, stored as NVarChar free text. No trimming happens, so "Li" and "Li "
            // differ and assigning one over the other raises both notifications.
            set
            {
            		if ( m_CustomerName == value ) return;
            		string oldValue = m_CustomerName;
                    OnPropertyValueChanging(this, MSUserDocumentSync_CustomerName, oldValue, value);
                    m_CustomerName = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_CustomerName, oldValue, value);
            }
            get
            {
                return m_CustomerName;
            }
        }
        /// <summary>
        /// 性别
        /// </summary>
        [Column(13, "Code", "Gender", "Gender", "性别", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string Gender
        {
            // 性别 means gender. It is kept as a code string under the Code caption, and any text,
            // including null, is accepted.
            set
            {
            		if ( m_Gender == value ) return;
            		string oldValue = m_Gender;
                    OnPropertyValueChanging(this, MSUserDocumentSync_Gender, oldValue, value);
                    m_Gender = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_Gender, oldValue, value);
            }
            get
            {
                return m_Gender;
            }
        }
        /// <summary>
        /// 生日
        /// </summary>
        [Column(14, "", "Birthday", "Birthday", "生日", "SmallDateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public DateTime Birthday
        {
            // 生日 means birthday. The column is SmallDateTime, which keeps time only to the minute
            // and rounds half-minutes up. For example, 08:30:45 is stored as 08:31 and 08:30:29 as
            // 08:30.
            set
            {
            		if ( m_Birthday == value ) return;
            		DateTime oldValue = m_Birthday;
                    OnPropertyValueChanging(this, MSUserDocumentSync_Birthday, oldValue, value);
                    m_Birthday = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_Birthday, oldValue, value);
            }
            get
            {
                return m_Birthday;
            }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        [Column(15, "身份证号", "IDCardNumber", "IDCardNumber", "身份证号", "VarChar", 18, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string IDCardNumber
        {
            // 身份证号 means ID card number. It is held as a VarChar string, so leading zeros and any
            // letter characters are kept, which a numeric type would not do.
            set
            {
            		if ( m_IDCardNumber == value ) return;
            		string oldValue = m_IDCardNumber;
                    OnPropertyValueChanging(this, MSUserDocumentSync_IDCardNumber, oldValue, value);
                    m_IDCardNumber = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_IDCardNumber, oldValue, value);
            }
            get
            {
                return m_IDCardNumber;
            }
        }
        /// <summary>
        /// 电话
        /// </summary>
        [Column(16, "电话", "HomePhone", "HomePhone", "固定电话", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string HomePhone
        {
            // The attribute caption 固定电话 means landline, while the doc comment says only 电话,
            // phone. Numbers are strings, so "010-1234" and "0101234" compare as different values.
            set
            {
            		if ( m_HomePhone == value ) return;
            		string oldValue = m_HomePhone;
                    OnPropertyValueChanging(this, MSUserDocumentSync_HomePhone, oldValue, value);
                    m_HomePhone = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_HomePhone, oldValue, value);
            }
            get
            {
                return m_HomePhone;
            }
        }
        /// <summary>
        /// 电话
        /// </summary>
        [Column(17, "电话", "MobilePhone", "MobilePhone", "手机", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string MobilePhone
        {
            // 手机 means mobile phone. This setter does not touch IsMobileReported, which a caller
            // changes separately, and that change raises its own notifications.
            set
            {
            		if ( m_MobilePhone == value ) return;
            		string oldValue = m_MobilePhone;
                    OnPropertyValueChanging(this, MSUserDocumentSync_MobilePhone, oldValue, value);
                    m_MobilePhone = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_MobilePhone, oldValue, value);
            }
            get
            {
                return m_MobilePhone;
            }
        }
        /// <summary>
        /// 电话
        /// </summary>
        [Column(18, "电话", "SmallPhone", "SmallPhone", "小灵通", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string SmallPhone
        {
            // 小灵通 names a PHS handset line. This is the third phone field sharing the 电话 doc
            // comment, and each of the three is set independently.
            set
            {
            		if ( m_SmallPhone == value ) return;
            		string oldValue = m_SmallPhone;
                    OnPropertyValueChanging(this, MSUserDocumentSync_SmallPhone, oldValue, value);
                    m_SmallPhone = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_SmallPhone, oldValue, value);
            }
            get
            {
                return m_SmallPhone;
            }
        }
        /// <summary>
        /// 省市
        /// </summary>
        [Column(19, "Description", "Province", "Province", "省市", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string Province
        {
            // 省市 means province and city, under the Description caption. The NVarChar column holds
            // Unicode text.
            set
            {
            		if ( m_Province == value ) return;
            		string oldValue = m_Province;
                    OnPropertyValueChanging(this, MSUserDocumentSync_Province, oldValue, value);
                    m_Province = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_Province, oldValue, value);
            }
            get
            {
                return m_Province;
            }
        }
        /// <summary>
        /// 市县
        /// </summary>
        [Column(20, "", "City", "City", "市县", "NVarChar", 50, -1, false, false, true, false, 0, 0, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string City
        {
            // 市县 means city or county. It is independent of Province, so setting one leaves the
            // other unchanged and fires no notification for it.
            set
            {
            		if ( m_City == value ) return;
            		string oldValue = m_City;
                    OnPropertyValueChanging(this, MSUserDocumentSync_City, oldValue, value);
                    m_City = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_City, oldValue, value);
            }
            get
            {
                return m_City;
            }
        }
        /// <summary>
        /// 地址
        /// </summary>
        [Column(21, "地址", "Address", "Address", "联系地址", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string Address
        {
            // 联系地址 means contact address, held as NVarChar free text with no format check in this
            // setter.
            set
            {
            		if ( m_Address == value ) return;
            		string oldValue = m_Address;
                    OnPropertyValueChanging(this, MSUserDocumentSync_Address, oldValue, value);
                    m_Address = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_Address, oldValue, value);
            }
            get
            {
                return m_Address;
            }
        }
        /// <summary>
        /// Code
        /// </summary>
        [Column(22, "Code", "ResidenceType", "ResidenceType", "常住地点类型", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string ResidenceType
        {
            // 常住地点类型 means type of usual residence, kept as a code string under the Code caption.
            set
            {
            		if ( m_ResidenceType == value ) return;
            		string oldValue = m_ResidenceType;
                    OnPropertyValueChanging(this, MSUserDocumentSync_ResidenceType, oldValue, value);
                    m_ResidenceType = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_ResidenceType, oldValue, value);
            }
            get
            {
                return m_ResidenceType;
            }
        }
        /// <summary>
        /// 邮编
        /// </summary>
        [Column(23, "", "PostZip", "PostZip", "邮编", "Char", 6, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string PostZip
        {
            // 邮编 means postal code. The column is Char, a fixed-length SQL Server type that pads
            // shorter values with trailing spaces. A value read back may therefore carry spaces
            // the original lacked, and the ordinal == below would then treat it as a change.
            set
            {
            		if ( m_PostZip == value ) return;
            		string oldValue = m_PostZip;
                    OnPropertyValueChanging(this, MSUserDocumentSync_PostZip, oldValue, value);
                    m_PostZip = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_PostZip, oldValue, value);
            }
            get
            {
                return m_PostZip;
            }
        }
        /// <summary>
        /// EMail
        /// </summary>
        [Column(24, "", "EMail", "EMail", "EMail", "VarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string EMail
        {
            // The column is VarChar, so it holds non-Unicode text. No address-format check happens
            // here, and any string, including null, is stored.
            set
            {
            		if ( m_EMail == value ) return;
            		string oldValue = m_EMail;
                    OnPropertyValueChanging(this, MSUserDocumentSync_EMail, oldValue, value);
                    m_EMail = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_EMail, oldValue, value);
            }
            get
            {
                return m_EMail;
            }
        }
        /// <summary>
        /// Code
        /// </summary>
        [Column(25, "Code", "Occupation", "Occupation", "职业", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string Occupation
        {
            // 职业 means occupation, kept as a code string under the Code caption.
            set
            {
            		if ( m_Occupation == value ) return;
            		string oldValue = m_Occupation;
                    OnPropertyValueChanging(this, MSUserDocumentSync_Occupation, oldValue, value);
                    m_Occupation = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_Occupation, oldValue, value);
            }
            get
            {
                return m_Occupation;
            }
        }
        /// <summary>
        /// Code
        /// </summary>
        [Column(26, "Code", "SaleCompany", "SaleCompany", "销售单位", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string SaleCompany
        {
            // 销售单位 means selling unit. This is its code. The display name lives separately in
            // SaleCompanyName, and no setter keeps the two in step.
            set
            {
            		if ( m_SaleCompany == value ) return;
            		string oldValue = m_SaleCompany;
                    OnPropertyValueChanging(this, MSUserDocumentSync_SaleCompany, oldValue, value);
                    m_SaleCompany = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_SaleCompany, oldValue, value);
            }
            get
            {
                return m_SaleCompany;
            }
        }
        /// <summary>
        /// 销售单位名称
        /// </summary>
        [Column(27, "", "SaleCompanyName", "SaleCompanyName", "销售单位名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string SaleCompanyName
        {
            // 销售单位名称 means selling unit name, held as NVarChar text.
            set
            {
            		if ( m_SaleCompanyName == value ) return;
            		string oldValue = m_SaleCompanyName;
                    OnPropertyValueChanging(this, MSUserDocumentSync_SaleCompanyName, oldValue, value);
                    m_SaleCompanyName = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_SaleCompanyName, oldValue, value);
            }
            get
            {
                return m_SaleCompanyName;
            }
        }
        /// <summary>
        /// 销售单位QMS编码
        /// </summary>
        [Column(28, "", "QMSSalesCompanyCode", "QMSSalesCompanyCode", "销售单位QMS编码", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string QMSSalesCompanyCode
        {
            // 销售单位QMS编码 means the selling unit's code in QMS. It is VarChar and stored apart from
            // SaleCompany, so the two codes can hold different values at once.
            set
            {
            		if ( m_QMSSalesCompanyCode == value ) return;
            		string oldValue = m_QMSSalesCompanyCode;
                    OnPropertyValueChanging(this, MSUserDocumentSync_QMSSalesCompanyCode, oldValue, value);
                    m_QMSSalesCompanyCode = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_QMSSalesCompanyCode, oldValue, value);
            }
            get
            {
                return m_QMSSalesCompanyCode;
            }
        }
        /// <summary>
        /// 销售单位QMS名称
        /// </summary>
        [Column(29, "", "QMSSalesCompanyName", "QMSSalesCompanyName", "销售单位QMS名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string QMSSalesCompanyName
        {
            // 销售单位QMS名称 means the selling unit's QMS name, held as NVarChar.
            set
            {
            		if ( m_QMSSalesCompanyName == value ) return;
            		string oldValue = m_QMSSalesCompanyName;
                    OnPropertyValueChanging(this, MSUserDocumentSync_QMSSalesCompanyName, oldValue, value);
                    m_QMSSalesCompanyName = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_QMSSalesCompanyName, oldValue, value);
            }
            get
            {
                return m_QMSSalesCompanyName;
            }
        }
        /// <summary>
        /// 销售联系电话
        /// </summary>
        [Column(30, "", "SalesTel", "SalesTel", "销售联系电话", "VarChar", 15, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string SalesTel
        {
            // 销售联系电话 means the selling unit's contact phone. The column is VarChar, so the number
            // is kept as non-Unicode text exactly as given.
            set
            {
            		if ( m_SalesTel == value ) return;
            		string oldValue = m_SalesTel;
                    OnPropertyValueChanging(this, MSUserDocumentSync_SalesTel, oldValue, value);
                    m_SalesTel = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_SalesTel, oldValue, value);
            }
            get
            {
                return m_SalesTel;
            }
        }
        /// <summary>
        /// Code
        /// </summary>
        [Column(31, "Code", "MaintainCompany", "MaintainCompany", "保修单位", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string MaintainCompany
        {
            // 保修单位 means warranty service unit. This is its code. It follows the same layout as
            // the selling unit: code, name, QMS code, QMS name, then phone, each in its own
            // property.
            set
            {
            		if ( m_MaintainCompany == value ) return;
            		string oldValue = m_MaintainCompany;
                    OnPropertyValueChanging(this, MSUserDocumentSync_MaintainCompany, oldValue, value);
                    m_MaintainCompany = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_MaintainCompany, oldValue, value);
            }
            get
            {
                return m_MaintainCompany;
            }
        }
        /// <summary>
        /// 保修单位名称
        /// </summary>
        [Column(32, "", "MaintainCompanyName", "MaintainCompanyName", "保修单位名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string MaintainCompanyName
        {
            // 保修单位名称 means warranty service unit name, held as NVarChar.
            set
            {
            		if ( m_MaintainCompanyName == value ) return;
            		string oldValue = m_MaintainCompanyName;
                    OnPropertyValueChanging(this, MSUserDocumentSync_MaintainCompanyName, oldValue, value);
                    m_MaintainCompanyName = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_MaintainCompanyName, oldValue, value);
            }
            get
            {
                return m_MaintainCompanyName;
            }
        }
        /// <summary>
        /// 保修单位QMS编码
        /// </summary>
        [Column(33, "", "QMSMaintainCompanyCode", "QMSMaintainCompanyCode", "保修单位QMS编码", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string QMSMaintainCompanyCode
        {
            // 保修单位QMS编码 means the service unit's QMS code. It is VarChar and independent of
            // MaintainCompany.
            set
            {
            		if ( m_QMSMaintainCompanyCode == value ) return;
            		string oldValue = m_QMSMaintainCompanyCode;
                    OnPropertyValueChanging(this, MSUserDocumentSync_QMSMaintainCompanyCode, oldValue, value);
                    m_QMSMaintainCompanyCode = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_QMSMaintainCompanyCode, oldValue, value);
            }
            get
            {
                return m_QMSMaintainCompanyCode;
            }
        }
        /// <summary>
        /// 保修单位QMS名称
        /// </summary>
        [Column(34, "", "QMSMaintainCompanyName", "QMSMaintainCompanyName", "保修单位QMS名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string QMSMaintainCompanyName
        {
            // 保修单位QMS名称 means the service unit's QMS name, held as NVarChar.
            set
            {
            		if ( m_QMSMaintainCompanyName == value ) return;
            		string oldValue = m_QMSMaintainCompanyName;
                    OnPropertyValueChanging(this, MSUserDocumentSync_QMSMaintainCompanyName, oldValue, value);
                    m_QMSMaintainCompanyName = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_QMSMaintainCompanyName, oldValue, value);
            }
            get
            {
                return m_QMSMaintainCompanyName;
            }
        }
        /// <summary>
        /// 保修联系电话
        /// </summary>
        [Column(35, "", "MaintainTel", "MaintainTel", "保修联系电话", "VarChar", 15, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string MaintainTel
        {
            // 保修联系电话 means the service unit's contact phone, stored as VarChar text.
            set
            {
            		if ( m_MaintainTel == value ) return;
            		string oldValue = m_MaintainTel;
                    OnPropertyValueChanging(this, MSUserDocumentSync_MaintainTel, oldValue, value);
                    m_MaintainTel = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_MaintainTel, oldValue, value);
            }
            get
            {
                return m_MaintainTel;
            }
        }
        /// <summary>
        /// 保修卡号
        /// </summary>
        [Column(36, "", "WarrantyNo", "WarrantyNo", "保修卡号", "NVarChar", 40, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string WarrantyNo
        {
            // 保修卡号 means warranty card number. It is an NVarChar string, separate from CardID and
            // OilCardId.
            set
            {
            		if ( m_WarrantyNo == value ) return;
            		string oldValue = m_WarrantyNo;
                    OnPropertyValueChanging(this, MSUserDocumentSync_WarrantyNo, oldValue, value);
                    m_WarrantyNo = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_WarrantyNo, oldValue, value);
            }
            get
            {
                return m_WarrantyNo;
            }
        }
        /// <summary>
        /// 机油卡号
        /// </summary>
        [Column(37, "", "OilCardId", "OilCardId", "机油卡号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string OilCardId
        {
            // 机油卡号 means oil card number. It is held as a string, not a number, so formatting and
            // leading zeros are kept.
            set
            {
            		if ( m_OilCardId == value ) return;
            		string oldValue = m_OilCardId;
                    OnPropertyValueChanging(this, MSUserDocumentSync_OilCardId, oldValue, value);
                    m_OilCardId = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_OilCardId, oldValue, value);
            }
            get
            {
                return m_OilCardId;
            }
        }
        /// <summary>
        /// 牌照号
        /// </summary>
        [Column(38, "", "LicenseNumber", "LicenseNumber", "牌照号", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string LicenseNumber
        {
            // 牌照号 means plate number. The column is NVarChar, so characters beyond ASCII are kept.
            set
            {
            		if ( m_LicenseNumber == value ) return;
            		string oldValue = m_LicenseNumber;
                    OnPropertyValueChanging(this, MSUserDocumentSync_LicenseNumber, oldValue, value);
                    m_LicenseNumber = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_LicenseNumber, oldValue, value);
            }
            get
            {
                return m_LicenseNumber;
            }
        }
        /// <summary>
        /// 日期
        /// </summary>
        [Column(39, "日期", "BuyDate", "BuyDate", "购车日期", "SmallDateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public DateTime BuyDate
        {
            // The attribute caption 购车日期 means purchase date, while the doc comment says only 日期,
            // date. The column is SmallDateTime, so the time part is rounded to the minute when
            // saved.
            set
            {
            		if ( m_BuyDate == value ) return;
            		DateTime oldValue = m_BuyDate;
                    OnPropertyValueChanging(this, MSUserDocumentSync_BuyDate, oldValue, value);
                    m_BuyDate = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_BuyDate, oldValue, value);
            }
            get
            {
                return m_BuyDate;
            }
        }
        /// <summary>
        /// 购车单价
        /// </summary>
        [Column(40, "", "SalePrice", "SalePrice", "购车单价", "Decimal", 20, 2, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public decimal SalePrice
        {
            // 购车单价 means unit purchase price, mapped to a Decimal column.
            set
            {
            		// If 150000.00 is stored, assigning 150000 returns here, because decimal ==
            		// ignores scale. The field keeps its two decimal places and no notification
            		// fires.
            		if ( m_SalePrice == value ) return;
            		decimal oldValue = m_SalePrice;
                    OnPropertyValueChanging(this, MSUserDocumentSync_SalePrice, oldValue, value);
                    m_SalePrice = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_SalePrice, oldValue, value);
            }
            get
            {
                return m_SalePrice;
            }
        }
        /// <summary>
        /// 购车发票号
        /// </summary>
        [Column(41, "", "InvoiceNumber", "InvoiceNumber", "购车发票号", "NVarChar", 40, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string InvoiceNumber
        {
            // 购车发票号 means purchase invoice number, held as NVarChar text.
            set
            {
            		if ( m_InvoiceNumber == value ) return;
            		string oldValue = m_InvoiceNumber;
                    OnPropertyValueChanging(this, MSUserDocumentSync_InvoiceNumber, oldValue, value);
                    m_InvoiceNumber = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_InvoiceNumber, oldValue, value);
            }
            get
            {
                return m_InvoiceNumber;
            }
        }
        /// <summary>
        /// 日期
        /// </summary>
        [Column(42, "日期", "WarrantyDate", "WarrantyDate", "投保日期", "SmallDateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public DateTime WarrantyDate
        {
            // The attribute caption 投保日期 means insurance date, even though the doc comment says
            // only 日期, date. The column is SmallDateTime, so the value keeps minute precision.
            set
            {
            		if ( m_WarrantyDate == value ) return;
            		DateTime oldValue = m_WarrantyDate;
                    OnPropertyValueChanging(this, MSUserDocumentSync_WarrantyDate, oldValue, value);
                    m_WarrantyDate = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_WarrantyDate, oldValue, value);
            }
            get
            {
                return m_WarrantyDate;
            }
        }
        /// <summary>
        /// 建档日期
        /// </summary>
        [Column(43, "", "HandleTime", "HandleTime", "建档日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public DateTime HandleTime
        {
            // 建档日期 means record-filing date. It is a datetime business value set only through this
            // setter, separate from the audit column CreateDatetime.
            set
            {
            		if ( m_HandleTime == value ) return;
            		DateTime oldValue = m_HandleTime;
                    OnPropertyValueChanging(this, MSUserDocumentSync_HandleTime, oldValue, value);
                    m_HandleTime = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_HandleTime, oldValue, value);
            }
            get
            {
                return m_HandleTime;
            }
        }
        /// <summary>
        /// 是否打印
        /// </summary>
        [Column(44, "", "IsPrinted", "IsPrinted", "是否打印", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public bool IsPrinted
        {
            // 是否打印 means whether printed, mapped to a Bit column. Marking a row printed takes two
            // setter calls, this one and PrintedTime, and each raises its own pair of
            // notifications.
            set
            {
            		if ( m_IsPrinted == value ) return;
            		bool oldValue = m_IsPrinted;
                    OnPropertyValueChanging(this, MSUserDocumentSync_IsPrinted, oldValue, value);
                    m_IsPrinted = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_IsPrinted, oldValue, value);
            }
            get
            {
                return m_IsPrinted;
            }
        }
        /// <summary>
        /// 打印时间
        /// </summary>
        [Column(45, "", "PrintedTime", "PrintedTime", "打印时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public DateTime PrintedTime
        {
            // 打印时间 means print time, stored as datetime. Nothing ties it to IsPrinted, so it can
            // keep a value while IsPrinted is false.
            set
            {
            		if ( m_PrintedTime == value ) return;
            		DateTime oldValue = m_PrintedTime;
                    OnPropertyValueChanging(this, MSUserDocumentSync_PrintedTime, oldValue, value);
                    m_PrintedTime = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_PrintedTime, oldValue, value);
            }
            get
            {
                return m_PrintedTime;
            }
        }
        /// <summary>
        /// 是否结算
        /// </summary>
        [Column(46, "", "IsBilled", "IsBilled", "是否结算", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public bool IsBilled
        {
            // 是否结算 means whether settled, mapped to a Bit column.
            set
            {
            		// For a bool, only a real flip passes the guard. Setting true twice in a row
            		// raises the notifications once.
            		if ( m_IsBilled == value ) return;
            		bool oldValue = m_IsBilled;
                    OnPropertyValueChanging(this, MSUserDocumentSync_IsBilled, oldValue, value);
                    m_IsBilled = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_IsBilled, oldValue, value);
            }
            get
            {
                return m_IsBilled;
            }
        }
        /// <summary>
        /// 结算时间
        /// </summary>
        [Column(47, "", "BillTime", "BillTime", "结算时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public DateTime BillTime
        {
            // 结算时间 means settlement time, stored as datetime and independent of IsBilled.
            set
            {
            		if ( m_BillTime == value ) return;
            		DateTime oldValue = m_BillTime;
                    OnPropertyValueChanging(this, MSUserDocumentSync_BillTime, oldValue, value);
                    m_BillTime = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_BillTime, oldValue, value);
            }
            get
            {
                return m_BillTime;
            }
        }
        /// <summary>
        /// 是否上传
        /// </summary>
        [Column(48, "", "IsUpload", "IsUpload", "是否上传", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public bool IsUpload
        {
            // 是否上传 means whether uploaded, mapped to a Bit column.
            set
            {
            		if ( m_IsUpload == value ) return;
            		bool oldValue = m_IsUpload;
                    OnPropertyValueChanging(this, MSUserDocumentSync_IsUpload, oldValue, value);
                    m_IsUpload = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_IsUpload, oldValue, value);
            }
            get
            {
                return m_IsUpload;
            }
        }
        /// <summary>
        /// 日期
        /// </summary>
        [Column(49, "日期", "UploadTime", "UploadTime", "上传时间", "SmallDateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public DateTime UploadTime
        {
            // 上传时间 means upload time. This column is SmallDateTime, unlike PrintedTime and
            // BillTime, which are datetime, so it keeps only minute precision.
            set
            {
            		if ( m_UploadTime == value ) return;
            		DateTime oldValue = m_UploadTime;
                    OnPropertyValueChanging(this, MSUserDocumentSync_UploadTime, oldValue, value);
                    m_UploadTime = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_UploadTime, oldValue, value);
            }
            get
            {
                return m_UploadTime;
            }
        }
        /// <summary>
        /// 发卡日期
        /// </summary>
        [Column(50, "", "CardDate", "CardDate", "发卡日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public DateTime CardDate
        {
            // 发卡日期 means card issue date, stored as datetime and set independently of CardID.
            set
            {
            		if ( m_CardDate == value ) return;
            		DateTime oldValue = m_CardDate;
                    OnPropertyValueChanging(this, MSUserDocumentSync_CardDate, oldValue, value);
                    m_CardDate = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_CardDate, oldValue, value);
            }
            get
            {
                return m_CardDate;
            }
        }
        /// <summary>
        /// 挂失卡
        /// </summary>
        [Column(51, "", "IsHaltCard", "IsHaltCard", "挂失卡", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public bool IsHaltCard
        {
            // 挂失卡 means card reported lost, mapped to a Bit column. Setting it changes no other
            // field.
            set
            {
            		if ( m_IsHaltCard == value ) return;
            		bool oldValue = m_IsHaltCard;
                    OnPropertyValueChanging(this, MSUserDocumentSync_IsHaltCard, oldValue, value);
                    m_IsHaltCard = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_IsHaltCard, oldValue, value);
            }
            get
            {
                return m_IsHaltCard;
            }
        }
        /// <summary>
        /// 帐户余额
        /// </summary>
        [Column(52, "", "Account", "Account", "帐户余额", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public decimal Account
        {
            // 帐户余额 means account balance. The setter does no range check, so negative or very
            // large values are stored as given, and only the column type limits them when the row
            // is saved.
            set
            {
            		if ( m_Account == value ) return;
            		decimal oldValue = m_Account;
                    OnPropertyValueChanging(this, MSUserDocumentSync_Account, oldValue, value);
                    m_Account = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_Account, oldValue, value);
            }
            get
            {
                return m_Account;
            }
        }
        /// <summary>
        /// 配件积分
        /// </summary>
        [Column(53, "", "PartIntegral", "PartIntegral", "配件积分", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public decimal PartIntegral
        {
            // 配件积分 means parts points, held as a decimal. It is independent of OilIntegral and
            // Account.
            set
            {
            		if ( m_PartIntegral == value ) return;
            		decimal oldValue = m_PartIntegral;
                    OnPropertyValueChanging(this, MSUserDocumentSync_PartIntegral, oldValue, value);
                    m_PartIntegral = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_PartIntegral, oldValue, value);
            }
            get
            {
                return m_PartIntegral;
            }
        }
        /// <summary>
        /// 机油积分
        /// </summary>
        [Column(54, "", "OilIntegral", "OilIntegral", "机油积分", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public decimal OilIntegral
        {
            // 机油积分 means oil points, held as a decimal. Changing it does not recompute any other
            // balance.
            set
            {
            		if ( m_OilIntegral == value ) return;
            		decimal oldValue = m_OilIntegral;
                    OnPropertyValueChanging(this, MSUserDocumentSync_OilIntegral, oldValue, value);
                    m_OilIntegral = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_OilIntegral, oldValue, value);
            }
            get
            {
                return m_OilIntegral;
            }
        }
        /// <summary>
        /// 购车状态
        /// </summary>
        [Column(55, "", "BuyStatus", "BuyStatus", "购车状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string BuyStatus
        {
            // 购车状态 means purchase status. It is free NVarChar text, and no allowed set of values
            // is enforced here.
            set
            {
            		if ( m_BuyStatus == value ) return;
            		string oldValue = m_BuyStatus;
                    OnPropertyValueChanging(this, MSUserDocumentSync_BuyStatus, oldValue, value);
                    m_BuyStatus = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_BuyStatus, oldValue, value);
            }
            get
            {
                return m_BuyStatus;
            }
        }
        /// <summary>
        /// 首保日期
        /// </summary>
        [Column(56, "", "FirstMaintainDate", "FirstMaintainDate", "首保日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public DateTime FirstMaintainDate
        {
            // 首保日期 means first service date, stored as datetime. The field stays at
            // DateTime.MinValue until assigned.
            set
            {
            		if ( m_FirstMaintainDate == value ) return;
            		DateTime oldValue = m_FirstMaintainDate;
                    OnPropertyValueChanging(this, MSUserDocumentSync_FirstMaintainDate, oldValue, value);
                    m_FirstMaintainDate = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_FirstMaintainDate, oldValue, value);
            }
            get
            {
                return m_FirstMaintainDate;
            }
        }
        /// <summary>
        /// 首保里程
        /// </summary>
        [Column(57, "", "FirstMaintainMileage", "FirstMaintainMileage", "首保里程", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public decimal FirstMaintainMileage
        {
            // 首保里程 means first service mileage. It is held as a decimal rather than an integer so
            // fractional distances fit. With 1000 stored, assigning 1000.0 counts as unchanged.
            set
            {
            		if ( m_FirstMaintainMileage == value ) return;
            		decimal oldValue = m_FirstMaintainMileage;
                    OnPropertyValueChanging(this, MSUserDocumentSync_FirstMaintainMileage, oldValue, value);
                    m_FirstMaintainMileage = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_FirstMaintainMileage, oldValue, value);
            }
            get
            {
                return m_FirstMaintainMileage;
            }
        }
        /// <summary>
        /// 手机号已登记
        /// </summary>
        [Column(58, "", "IsMobileReported", "IsMobileReported", "手机号已登记", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public bool IsMobileReported
        {
            // 手机号已登记 means mobile number registered, mapped to a Bit column. It does not change
            // when MobilePhone is set.
            set
            {
            		if ( m_IsMobileReported == value ) return;
            		bool oldValue = m_IsMobileReported;
                    OnPropertyValueChanging(this, MSUserDocumentSync_IsMobileReported, oldValue, value);
                    m_IsMobileReported = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_IsMobileReported, oldValue, value);
            }
            get
            {
                return m_IsMobileReported;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [Column(59, "描述", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string Remark
        {
            // 备注 means remark, and the attribute's first caption is 描述, description. The value is
            // NVarChar free text.
            set
            {
            		if ( m_Remark == value ) return;
            		string oldValue = m_Remark;
                    OnPropertyValueChanging(this, MSUserDocumentSync_Remark, oldValue, value);
                    m_Remark = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_Remark, oldValue, value);
            }
            get
            {
                return m_Remark;
            }
        }
        /// <summary>
        /// 状态
        /// </summary>
        [Column(60, "", "DocumentStatus", "DocumentStatus", "状态", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.VINCode)]
        public string DocumentStatus
        {
            // 状态 means status. It is stored as a plain string, so any text is accepted and
            // compared ordinally.
            set
            {
            		if ( m_DocumentStatus == value ) return;
            		string oldValue = m_DocumentStatus;
                    OnPropertyValueChanging(this, MSUserDocumentSync_DocumentStatus, oldValue, value);
                    m_DocumentStatus = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_DocumentStatus, oldValue, value);
            }
            get
            {
                return m_DocumentStatus;
            }
        }		
        /// <summary>
        /// CreateDatetime
        /// </summary>
        [Column(61, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.CreateDate)]
        public DateTime CreateDatetime
        {
            // 创建日期 means creation date, tagged with the CreateDate domain rather than VINCode.
            // Within this class it changes only through this setter, which raises notifications
            // like any other.
            set
            {
            		if ( m_CreateDatetime == value ) return;
            		DateTime oldValue = m_CreateDatetime;
                    OnPropertyValueChanging(this, MSUserDocumentSync_CreateDatetime, oldValue, value);
                    m_CreateDatetime = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_CreateDatetime, oldValue, value);
            }
            get
            {
                return m_CreateDatetime;
            }
        }
        /// <summary>
        /// CreateUser
        /// </summary>
        [Column(62, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.User)]
        public string CreateUser
        {
            // 创建用户 means creating user, tagged with the User domain. It is an NVarChar string
            // compared ordinally in the guard.
            set
            {
            		if ( m_CreateUser == value ) return;
            		string oldValue = m_CreateUser;
                    OnPropertyValueChanging(this, MSUserDocumentSync_CreateUser, oldValue, value);
                    m_CreateUser = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_CreateUser, oldValue, value);
            }
            get
            {
                return m_CreateUser;
            }
        }		
        /// <summary>
        /// LastUpdateDatetime
        /// </summary>
        [Column(63, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.UpdateDate)]
        public DateTime LastUpdateDatetime
        {
            // 修改日期 means modified date, tagged with the UpdateDate domain. It is datetime, so it
            // has the same sub-second rounding on save as the other datetime columns.
            set
            {
            		if ( m_LastUpdateDatetime == value ) return;
            		DateTime oldValue = m_LastUpdateDatetime;
                    OnPropertyValueChanging(this, MSUserDocumentSync_LastUpdateDatetime, oldValue, value);
                    m_LastUpdateDatetime = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_LastUpdateDatetime, oldValue, value);
            }
            get
            {
                return m_LastUpdateDatetime;
            }
        }
        /// <summary>
        /// LastUpdateUser
        /// </summary>
        [Column(64, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            // 修改用户 means modifying user, tagged with the UpdateUser domain.
            set
            {
            		if ( m_LastUpdateUser == value ) return;
            		string oldValue = m_LastUpdateUser;
                    OnPropertyValueChanging(this, MSUserDocumentSync_LastUpdateUser, oldValue, value);
                    m_LastUpdateUser = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_LastUpdateUser, oldValue, value);
            }
            get
            {
                return m_LastUpdateUser;
            }
        }		
        /// <summary>
        /// DataTimeStamp
        /// </summary>
        [Column(65, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, ALLATRO.Persistence.FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            // 数据时间戳 means data timestamp. A SQL Server timestamp, also called rowversion, is an
            // 8-byte value that the server generates and changes on every insert or update of the
            // row, so client code reads it rather than choosing it.
            set
            {
            		// For arrays, == compares references. A new array with identical bytes still
            		// counts as a change and raises both notifications, while changing the stored
            		// array in place raises nothing.
            		if ( m_DataTimeStamp == value ) return;
            		// oldValue refers to the same array object as the field, so both notifications
            		// see any change a handler makes to its contents.
            		byte[] oldValue = m_DataTimeStamp;
                    OnPropertyValueChanging(this, MSUserDocumentSync_DataTimeStamp, oldValue, value);
                    m_DataTimeStamp = value;
                    OnPropertyValueChanged(this, MSUserDocumentSync_DataTimeStamp, oldValue, value);
            }
            get
            {
                // Returns the stored array itself, so a caller that writes into it changes this
                // entity's timestamp without any notification.
                return m_DataTimeStamp;
            }
        }		
		#endregion
    }
}
