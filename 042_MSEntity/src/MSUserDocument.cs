/*
 * Holds one database row as an entity that raises change notifications and can be rebuilt from a
 * data reader. Each of the 65 columns has a name constant, a private backing field and a property
 * whose Column attribute describes it. The constant is both the property name passed to the change
 * hooks and the column key used when reading. Setters skip equal values; otherwise they call
 * OnPropertyValueChanging, assign the field, then call OnPropertyValueChanged, both inherited from
 * PersistenceEntity. FillEntity builds a fresh instance from the reader's current row by
 * converting each column with ConvertHelper and assigning it through those setters, and wraps any
 * failure in one exception.
 */
using System;
using ALLATRO.Persistence;
using System.ComponentModel;
using System.Data;


namespace MS.Entity
{
/// <summary>
/// Marked serializable so the runtime's serializers can copy the whole object graph. Every field
/// declared here is a string, DateTime, decimal, bool or byte array, all serializable types, but
/// serialization of this class also requires the PersistenceEntity base to be serializable.
/// </summary>
[Serializable()]
[Table("MS", 			"MSUserDocument", 			"MSUserDocument", 			"MsSqlServer", 	"用户档案_会员备份", true)]

public class MSUserDocument : PersistenceEntity
{

/// <summary>
/// Holds the same text as the class name and as the repeated entity name in the Table attribute.
/// Nothing inside this class reads it, so keeping it in step with a rename of the class is a manual
/// job.
/// </summary>
public const string OBJECT_NAME = "MSUserDocument";
/// <summary>
/// Each constant below holds the exact property name and doubles as the column name. The setters
/// pass it to both change hooks, and FillEntity uses it as the reader's column key. Editing one
/// string therefore changes both the name that handlers see and which result column is read, and
/// the query must return a column spelled exactly this way.
/// </summary>
public const string MSUserDocument_ChassisNumber = "ChassisNumber";
public const string MSUserDocument_CardID = "CardID";
public const string MSUserDocument_EngineNumber = "EngineNumber";
public const string MSUserDocument_TorlalioSeries = "TorlalioSeries";
public const string MSUserDocument_TorlalioCategory = "TorlalioCategory";
public const string MSUserDocument_TorlalioModels = "TorlalioModels";
public const string MSUserDocument_ModelsName = "ModelsName";
public const string MSUserDocument_ProductId = "ProductId";
public const string MSUserDocument_ProductName = "ProductName";
public const string MSUserDocument_OutgoingDate = "OutgoingDate";
public const string MSUserDocument_SalesDate = "SalesDate";
public const string MSUserDocument_CustomerName = "CustomerName";
public const string MSUserDocument_Gender = "Gender";
public const string MSUserDocument_Birthday = "Birthday";
public const string MSUserDocument_IDCardNumber = "IDCardNumber";
public const string MSUserDocument_HomePhone = "HomePhone";
public const string MSUserDocument_MobilePhone = "MobilePhone";
public const string MSUserDocument_SmallPhone = "SmallPhone";
public const string MSUserDocument_Province = "Province";
public const string MSUserDocument_City = "City";
public const string MSUserDocument_Address = "Address";
public const string MSUserDocument_ResidenceType = "ResidenceType";
public const string MSUserDocument_PostZip = "PostZip";
public const string MSUserDocument_EMail = "EMail";
public const string MSUserDocument_Occupation = "Occupation";
public const string MSUserDocument_SaleCompany = "SaleCompany";
public const string MSUserDocument_SaleCompanyName = "SaleCompanyName";
public const string MSUserDocument_QMSSalesCompanyCode = "QMSSalesCompanyCode";
public const string MSUserDocument_QMSSalesCompanyName = "QMSSalesCompanyName";
public const string MSUserDocument_SalesTel = "SalesTel";
public const string MSUserDocument_MaintainCompany = "MaintainCompany";
public const string MSUserDocument_MaintainCompanyName = "MaintainCompanyName";
public const string MSUserDocument_QMSMaintainCompanyCode = "QMSMaintainCompanyCode";
public const string MSUserDocument_QMSMaintainCompanyName = "QMSMaintainCompanyName";
public const string MSUserDocument_MaintainTel = "MaintainTel";
public const string MSUserDocument_WarrantyNo = "WarrantyNo";
public const string MSUserDocument_OilCardId = "OilCardId";
public const string MSUserDocument_LicenseNumber = "LicenseNumber";
public const string MSUserDocument_BuyDate = "BuyDate";
public const string MSUserDocument_SalePrice = "SalePrice";
public const string MSUserDocument_InvoiceNumber = "InvoiceNumber";
public const string MSUserDocument_WarrantyDate = "WarrantyDate";
public const string MSUserDocument_HandleTime = "HandleTime";
public const string MSUserDocument_IsPrinted = "IsPrinted";
public const string MSUserDocument_PrintedTime = "PrintedTime";
public const string MSUserDocument_IsBilled = "IsBilled";
public const string MSUserDocument_BillTime = "BillTime";
public const string MSUserDocument_IsUpload = "IsUpload";
public const string MSUserDocument_UploadTime = "UploadTime";
public const string MSUserDocument_CardDate = "CardDate";
public const string MSUserDocument_IsHaltCard = "IsHaltCard";
public const string MSUserDocument_Account = "Account";
public const string MSUserDocument_PartIntegral = "PartIntegral";
public const string MSUserDocument_OilIntegral = "OilIntegral";
public const string MSUserDocument_BuyStatus = "BuyStatus";
public const string MSUserDocument_FirstMaintainDate = "FirstMaintainDate";
public const string MSUserDocument_FirstMaintainMileage = "FirstMaintainMileage";
public const string MSUserDocument_IsMobileReported = "IsMobileReported";
public const string MSUserDocument_Remark = "Remark";
public const string MSUserDocument_DocumentStatus = "DocumentStatus";
public const string MSUserDocument_CreateDatetime = "CreateDatetime";
public const string MSUserDocument_CreateUser = "CreateUser";
public const string MSUserDocument_LastUpdateDatetime = "LastUpdateDatetime";
public const string MSUserDocument_LastUpdateUser = "LastUpdateUser";
/// <summary>
/// This is the last of the 65 column constants. Their order matches the Column ordinals 1 to 65 on
/// the properties, the order of the backing fields, and the order in which FillEntity assigns
/// values, which keeps the four lists easy to compare when a column is added.
/// </summary>
public const string MSUserDocument_DataTimeStamp = "DataTimeStamp";




/// <summary>
/// Each backing store pairs with one constant, in the same order. Until a setter or FillEntity
/// assigns them, they hold CLR defaults: null for strings and the byte array, DateTime.MinValue for
/// dates, 0 for decimals and false for bools. Those defaults decide whether a first assignment
/// raises the change hooks.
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
/// A DateTime field cannot be null. An unset or cleared date therefore shows up as some real
/// DateTime value, DateTime.MinValue until first assigned, rather than as an absent value. Code
/// that tests for "no date" must compare against that value.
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
/// Decimal fields start at 0. Assigning 0 to a freshly built entity is therefore not a change and
/// raises no hooks, because the setter's equality guard sees the same value.
/// </summary>
private decimal m_SalePrice;
private string m_InvoiceNumber;
private DateTime m_WarrantyDate;
private DateTime m_HandleTime;
/// <summary>
/// Bool fields start at false. Only an assignment of true on a fresh entity passes the guard and
/// reaches the change hooks.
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
/// The getter returns this same array, not a copy. A caller that edits its bytes changes this
/// entity's value in place without passing through the setter, so neither change hook runs.
/// </summary>
private byte[] m_DataTimeStamp;


/// <summary>
/// Leaves every field at its CLR default. FillEntity depends on this parameterless constructor to
/// create the object it fills, so adding required parameters here would break it.
/// </summary>
public MSUserDocument()
{
}



	/// <summary>
	/// Column ordinal 1. Of the Column attributes here, only this one has true in its first boolean
	/// flag. It is also one of four, together with CustomerName, Address and BuyDate, whose third
	/// boolean flag is false where every other column has true.
	/// </summary>
	[Column(1, "编号", "ChassisNumber",	"ChassisNumber", 		"车架号", 		"VarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string ChassisNumber {
          get { return this.m_ChassisNumber; }
          set
          {
              // The method returns before either hook runs when the value is unchanged. String ==
              // compares contents with ordinal, case-sensitive rules: an equal string built
              // elsewhere counts as unchanged, "ab" to "AB" counts as a change, and null to the
              // empty string also counts as a change.
              if (m_ChassisNumber == value) return;
              // The old value is captured before the field is overwritten, so
              // OnPropertyValueChanging and OnPropertyValueChanged receive the same old/new pair
              // even though the field changes between the two calls.
              string oldValue = this.m_ChassisNumber;
              // Runs while the field still holds the old value. If a handler throws, the
              // assignment and the Changed call are both skipped and the property keeps its
              // previous value, which lets a Changing handler veto an update by throwing.
              this.OnPropertyValueChanging(this, MSUserDocument_ChassisNumber, oldValue, value);
              this.m_ChassisNumber = value;
              // Runs only after the field is updated, so a handler reading ChassisNumber already
              // sees the new value. Reversing these two lines would hand Changed handlers stale
              // data.
              this.OnPropertyValueChanged(this, MSUserDocument_ChassisNumber, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 2, declared VarChar. Like ChassisNumber, it is non-Unicode in SQL Server
	/// terms, unlike the NVarChar text columns, so it can hold only characters of the database code
	/// page.
	/// </summary>
	[Column(2, "编号", "CardID",	"CardID", 		"E卡号", 		"VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string CardID {
          get { return this.m_CardID; }
          set
          {
              // Re-applying the card number already held, for example when a form writes back
              // unchanged fields, returns here and produces no Changing or Changed call.
              if (m_CardID == value) return;
              string oldValue = this.m_CardID;
              this.OnPropertyValueChanging(this, MSUserDocument_CardID, oldValue, value);
              this.m_CardID = value;
              this.OnPropertyValueChanged(this, MSUserDocument_CardID, oldValue, value);
          }
     }

	/// <summary>
	/// Declared NVarChar with 30 as its size argument. The setter does not check length, so a
	/// longer string is accepted into the field unchanged and passes through both hooks.
	/// </summary>
	[Column(3, "单据编号", "EngineNumber",	"EngineNumber", 		"发动机号", 		"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string EngineNumber {
          get { return this.m_EngineNumber; }
          set
          {
              // The compare is ordinal, so "A1" replaced by "a1" is treated as a change and both
              // hooks run.
              if (m_EngineNumber == value) return;
              string oldValue = this.m_EngineNumber;
              this.OnPropertyValueChanging(this, MSUserDocument_EngineNumber, oldValue, value);
              this.m_EngineNumber = value;
              this.OnPropertyValueChanged(this, MSUserDocument_EngineNumber, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 4. This property and TorlalioCategory and TorlalioModels are set
	/// independently; no code here keeps the three consistent with each other or with ModelsName.
	/// </summary>
	[Column(4, "Code", "TorlalioSeries",	"TorlalioSeries", 		"系列", 		"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string TorlalioSeries {
          get { return this.m_TorlalioSeries; }
          set
          {
              if (m_TorlalioSeries == value) return;
              string oldValue = this.m_TorlalioSeries;
              // The hooks are given the constant, not a literal, so handlers can match on
              // MSUserDocument_TorlalioSeries and stay correct as long as the constant and
              // property name agree.
              this.OnPropertyValueChanging(this, MSUserDocument_TorlalioSeries, oldValue, value);
              this.m_TorlalioSeries = value;
              this.OnPropertyValueChanged(this, MSUserDocument_TorlalioSeries, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 5. It follows the same guard, Changing, assign, Changed sequence as every
	/// other property in this class.
	/// </summary>
	[Column(5, "Code", "TorlalioCategory",	"TorlalioCategory", 		"车型类别", 		"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string TorlalioCategory {
          get { return this.m_TorlalioCategory; }
          set
          {
              if (m_TorlalioCategory == value) return;
              string oldValue = this.m_TorlalioCategory;
              this.OnPropertyValueChanging(this, MSUserDocument_TorlalioCategory, oldValue, value);
              this.m_TorlalioCategory = value;
              this.OnPropertyValueChanged(this, MSUserDocument_TorlalioCategory, oldValue, value);
          }
     }

	/// <summary>
	/// Together with City, this is one of the two Column attributes whose pair of integer arguments
	/// is 0, 0, where all other columns have 1, 1. It is also declared VarChar rather than
	/// NVarChar.
	/// </summary>
	[Column(6, "", "TorlalioModels",	"TorlalioModels", 		"车型代码", 		"VarChar", 50, -1, false, false, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
	public string TorlalioModels {
          get { return this.m_TorlalioModels; }
          set
          {
              if (m_TorlalioModels == value) return;
              string oldValue = this.m_TorlalioModels;
              this.OnPropertyValueChanging(this, MSUserDocument_TorlalioModels, oldValue, value);
              this.m_TorlalioModels = value;
              this.OnPropertyValueChanged(this, MSUserDocument_TorlalioModels, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 7. The setter stores whatever string it is given, including null, and nothing
	/// ties it to TorlalioModels.
	/// </summary>
	[Column(7, "", "ModelsName",	"ModelsName", 		"车型名称", 		"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string ModelsName {
          get { return this.m_ModelsName; }
          set
          {
              if (m_ModelsName == value) return;
              string oldValue = this.m_ModelsName;
              this.OnPropertyValueChanging(this, MSUserDocument_ModelsName, oldValue, value);
              this.m_ModelsName = value;
              this.OnPropertyValueChanged(this, MSUserDocument_ModelsName, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 8. ProductId and ProductName are separate properties with separate hooks, so
	/// updating one leaves the other unchanged.
	/// </summary>
	[Column(8, "Code", "ProductId",	"ProductId", 		"产品编码", 		"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string ProductId {
          get { return this.m_ProductId; }
          set
          {
              if (m_ProductId == value) return;
              string oldValue = this.m_ProductId;
              this.OnPropertyValueChanging(this, MSUserDocument_ProductId, oldValue, value);
              this.m_ProductId = value;
              this.OnPropertyValueChanged(this, MSUserDocument_ProductId, oldValue, value);
          }
     }

	/// <summary>
	/// Declared NVarChar with 255 as its size argument, the widest text size used in this class;
	/// the setter enforces no length.
	/// </summary>
	[Column(9, "Description", "ProductName",	"ProductName", 		"产品名称", 		"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string ProductName {
          get { return this.m_ProductName; }
          set
          {
              if (m_ProductName == value) return;
              string oldValue = this.m_ProductName;
              this.OnPropertyValueChanging(this, MSUserDocument_ProductName, oldValue, value);
              this.m_ProductName = value;
              this.OnPropertyValueChanged(this, MSUserDocument_ProductName, oldValue, value);
          }
     }

	/// <summary>
	/// For DateTime the guard compares ticks only and ignores Kind. A value with the same ticks but
	/// a different DateTimeKind, for example Utc instead of Local, is treated as unchanged and is
	/// not stored, so the old Kind remains.
	/// </summary>
	[Column(10, "出厂日期", "OutgoingDate",	"OutgoingDate", 		"生产日期", 		"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public DateTime OutgoingDate {
          get { return this.m_OutgoingDate; }
          set
          {
              // When both sides are DateTime.MinValue, as on a fresh entity receiving a MinValue
              // date, this returns early and no hooks run.
              if (m_OutgoingDate == value) return;
              DateTime oldValue = this.m_OutgoingDate;
              this.OnPropertyValueChanging(this, MSUserDocument_OutgoingDate, oldValue, value);
              this.m_OutgoingDate = value;
              this.OnPropertyValueChanged(this, MSUserDocument_OutgoingDate, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 11, declared DateTime. Nothing here orders it against OutgoingDate or
	/// BuyDate; any combination of dates is accepted.
	/// </summary>
	[Column(11, "", "SalesDate",	"SalesDate", 		"销售日期", 		"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public DateTime SalesDate {
          get { return this.m_SalesDate; }
          set
          {
              if (m_SalesDate == value) return;
              DateTime oldValue = this.m_SalesDate;
              this.OnPropertyValueChanging(this, MSUserDocument_SalesDate, oldValue, value);
              this.m_SalesDate = value;
              this.OnPropertyValueChanged(this, MSUserDocument_SalesDate, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 12, declared NVarChar 20. Like ChassisNumber, Address and BuyDate, its third
	/// boolean flag is false, unlike the other columns.
	/// </summary>
	[Column(12, "", "CustomerName",	"CustomerName", 		"姓名", 		"NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string CustomerName {
          get { return this.m_CustomerName; }
          set
          {
              if (m_CustomerName == value) return;
              string oldValue = this.m_CustomerName;
              this.OnPropertyValueChanging(this, MSUserDocument_CustomerName, oldValue, value);
              this.m_CustomerName = value;
              this.OnPropertyValueChanged(this, MSUserDocument_CustomerName, oldValue, value);
          }
     }

	/// <summary>
	/// Held as a free string; the setter does not restrict it to any set of values, so any text, or
	/// null, is stored.
	/// </summary>
	[Column(13, "Code", "Gender",	"Gender", 		"性别", 		"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string Gender {
          get { return this.m_Gender; }
          set
          {
              if (m_Gender == value) return;
              string oldValue = this.m_Gender;
              this.OnPropertyValueChanging(this, MSUserDocument_Gender, oldValue, value);
              this.m_Gender = value;
              this.OnPropertyValueChanged(this, MSUserDocument_Gender, oldValue, value);
          }
     }

	/// <summary>
	/// Declared SmallDateTime rather than DateTime. In SQL Server that type keeps only whole
	/// minutes and covers a narrower range than .NET DateTime, so a value set with seconds can come
	/// back rounded after a save and reload, and then compare unequal to what was set.
	/// </summary>
	[Column(14, "", "Birthday",	"Birthday", 		"生日", 		"SmallDateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public DateTime Birthday {
          get { return this.m_Birthday; }
          set
          {
              if (m_Birthday == value) return;
              DateTime oldValue = this.m_Birthday;
              this.OnPropertyValueChanging(this, MSUserDocument_Birthday, oldValue, value);
              this.m_Birthday = value;
              this.OnPropertyValueChanged(this, MSUserDocument_Birthday, oldValue, value);
          }
     }

	/// <summary>
	/// Declared VarChar with 18 as its size argument. The setter does not check length or format,
	/// so any string is held in memory as given.
	/// </summary>
	[Column(15, "身份证号", "IDCardNumber",	"IDCardNumber", 		"身份证号", 		"VarChar", 18, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string IDCardNumber {
          get { return this.m_IDCardNumber; }
          set
          {
              // An unchanged identity number returns here. Changing only letter case counts as a
              // new value, because the comparison is ordinal.
              if (m_IDCardNumber == value) return;
              string oldValue = this.m_IDCardNumber;
              this.OnPropertyValueChanging(this, MSUserDocument_IDCardNumber, oldValue, value);
              this.m_IDCardNumber = value;
              this.OnPropertyValueChanged(this, MSUserDocument_IDCardNumber, oldValue, value);
          }
     }

	/// <summary>
	/// HomePhone, MobilePhone and SmallPhone are three independent strings with their own constants
	/// and hooks. Clearing one does not affect the others.
	/// </summary>
	[Column(16, "电话", "HomePhone",	"HomePhone", 		"固定电话", 		"NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string HomePhone {
          get { return this.m_HomePhone; }
          set
          {
              if (m_HomePhone == value) return;
              string oldValue = this.m_HomePhone;
              this.OnPropertyValueChanging(this, MSUserDocument_HomePhone, oldValue, value);
              this.m_HomePhone = value;
              this.OnPropertyValueChanged(this, MSUserDocument_HomePhone, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 17. The setter stores the value as given, with no trimming or digit check, so
	/// "138 0000" and "1380000" count as different values.
	/// </summary>
	[Column(17, "电话", "MobilePhone",	"MobilePhone", 		"手机", 		"NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string MobilePhone {
          get { return this.m_MobilePhone; }
          set
          {
              if (m_MobilePhone == value) return;
              string oldValue = this.m_MobilePhone;
              this.OnPropertyValueChanging(this, MSUserDocument_MobilePhone, oldValue, value);
              this.m_MobilePhone = value;
              this.OnPropertyValueChanged(this, MSUserDocument_MobilePhone, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 18, declared NVarChar 20, handled exactly like the other two phone
	/// properties.
	/// </summary>
	[Column(18, "电话", "SmallPhone",	"SmallPhone", 		"小灵通", 		"NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string SmallPhone {
          get { return this.m_SmallPhone; }
          set
          {
              if (m_SmallPhone == value) return;
              string oldValue = this.m_SmallPhone;
              this.OnPropertyValueChanging(this, MSUserDocument_SmallPhone, oldValue, value);
              this.m_SmallPhone = value;
              this.OnPropertyValueChanged(this, MSUserDocument_SmallPhone, oldValue, value);
          }
     }

	/// <summary>
	/// Province and City are separate strings. Province is declared with 255 as its size argument,
	/// City with 50, and neither setter checks the other.
	/// </summary>
	[Column(19, "Description", "Province",	"Province", 		"省市", 		"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string Province {
          get { return this.m_Province; }
          set
          {
              if (m_Province == value) return;
              string oldValue = this.m_Province;
              this.OnPropertyValueChanging(this, MSUserDocument_Province, oldValue, value);
              this.m_Province = value;
              this.OnPropertyValueChanged(this, MSUserDocument_Province, oldValue, value);
          }
     }

	/// <summary>
	/// One of the two columns, with TorlalioModels, whose integer argument pair in the attribute is
	/// 0, 0 instead of 1, 1.
	/// </summary>
	[Column(20, "", "City",	"City", 		"市县", 		"NVarChar", 50, -1, false, false, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
	public string City {
          get { return this.m_City; }
          set
          {
              if (m_City == value) return;
              string oldValue = this.m_City;
              this.OnPropertyValueChanging(this, MSUserDocument_City, oldValue, value);
              this.m_City = value;
              this.OnPropertyValueChanged(this, MSUserDocument_City, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 21. Its third boolean flag is false, like ChassisNumber, CustomerName and
	/// BuyDate.
	/// </summary>
	[Column(21, "地址", "Address",	"Address", 		"联系地址", 		"NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string Address {
          get { return this.m_Address; }
          set
          {
              if (m_Address == value) return;
              string oldValue = this.m_Address;
              this.OnPropertyValueChanging(this, MSUserDocument_Address, oldValue, value);
              this.m_Address = value;
              this.OnPropertyValueChanged(this, MSUserDocument_Address, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 22, held as plain text with no check against a list of residence kinds.
	/// </summary>
	[Column(22, "Code", "ResidenceType",	"ResidenceType", 		"常住地点类型", 		"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string ResidenceType {
          get { return this.m_ResidenceType; }
          set
          {
              if (m_ResidenceType == value) return;
              string oldValue = this.m_ResidenceType;
              this.OnPropertyValueChanging(this, MSUserDocument_ResidenceType, oldValue, value);
              this.m_ResidenceType = value;
              this.OnPropertyValueChanged(this, MSUserDocument_ResidenceType, oldValue, value);
          }
     }

	/// <summary>
	/// Declared Char, SQL Server's fixed-length type, with 6 as its size argument. Such a column
	/// pads shorter values with trailing spaces. For example, "12345" written and then read back as
	/// "12345 " would fail the ordinal equality guard and raise both hooks on the next assignment
	/// of "12345".
	/// </summary>
	[Column(23, "", "PostZip",	"PostZip", 		"邮编", 		"Char", 6, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string PostZip {
          get { return this.m_PostZip; }
          set
          {
              if (m_PostZip == value) return;
              string oldValue = this.m_PostZip;
              this.OnPropertyValueChanging(this, MSUserDocument_PostZip, oldValue, value);
              this.m_PostZip = value;
              this.OnPropertyValueChanged(this, MSUserDocument_PostZip, oldValue, value);
          }
     }

	/// <summary>
	/// Declared VarChar with 255 as its size argument. The setter performs no address format check,
	/// so text without an @ or a null value is stored as given.
	/// </summary>
	[Column(24, "", "EMail",	"EMail", 		"EMail", 		"VarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string EMail {
          get { return this.m_EMail; }
          set
          {
              if (m_EMail == value) return;
              string oldValue = this.m_EMail;
              this.OnPropertyValueChanging(this, MSUserDocument_EMail, oldValue, value);
              this.m_EMail = value;
              this.OnPropertyValueChanged(this, MSUserDocument_EMail, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 25. It is a free string like Gender and ResidenceType, with no value list
	/// enforced here.
	/// </summary>
	[Column(25, "Code", "Occupation",	"Occupation", 		"职业", 		"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string Occupation {
          get { return this.m_Occupation; }
          set
          {
              if (m_Occupation == value) return;
              string oldValue = this.m_Occupation;
              this.OnPropertyValueChanging(this, MSUserDocument_Occupation, oldValue, value);
              this.m_Occupation = value;
              this.OnPropertyValueChanged(this, MSUserDocument_Occupation, oldValue, value);
          }
     }

	/// <summary>
	/// Sale company code, its name and its QMS code and name are four independent properties.
	/// Setting SaleCompany does not update SaleCompanyName, QMSSalesCompanyCode or
	/// QMSSalesCompanyName, so callers must set each one they need.
	/// </summary>
	[Column(26, "Code", "SaleCompany",	"SaleCompany", 		"销售单位", 		"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string SaleCompany {
          get { return this.m_SaleCompany; }
          set
          {
              if (m_SaleCompany == value) return;
              string oldValue = this.m_SaleCompany;
              this.OnPropertyValueChanging(this, MSUserDocument_SaleCompany, oldValue, value);
              this.m_SaleCompany = value;
              this.OnPropertyValueChanged(this, MSUserDocument_SaleCompany, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 27. The guard and both hooks behave as in every string property; only the
	/// constant passed to the hooks differs.
	/// </summary>
	[Column(27, "", "SaleCompanyName",	"SaleCompanyName", 		"销售单位名称", 		"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string SaleCompanyName {
          get { return this.m_SaleCompanyName; }
          set
          {
              if (m_SaleCompanyName == value) return;
              string oldValue = this.m_SaleCompanyName;
              this.OnPropertyValueChanging(this, MSUserDocument_SaleCompanyName, oldValue, value);
              this.m_SaleCompanyName = value;
              this.OnPropertyValueChanged(this, MSUserDocument_SaleCompanyName, oldValue, value);
          }
     }

	/// <summary>
	/// Declared VarChar with 20 as its size argument, one of the non-Unicode text columns alongside
	/// QMSMaintainCompanyCode, SalesTel and MaintainTel.
	/// </summary>
	[Column(28, "", "QMSSalesCompanyCode",	"QMSSalesCompanyCode", 		"销售单位QMS编码", 		"VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string QMSSalesCompanyCode {
          get { return this.m_QMSSalesCompanyCode; }
          set
          {
              if (m_QMSSalesCompanyCode == value) return;
              string oldValue = this.m_QMSSalesCompanyCode;
              this.OnPropertyValueChanging(this, MSUserDocument_QMSSalesCompanyCode, oldValue, value);
              this.m_QMSSalesCompanyCode = value;
              this.OnPropertyValueChanged(this, MSUserDocument_QMSSalesCompanyCode, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 29. It is kept apart from SaleCompanyName, and nothing here copies one into
	/// the other.
	/// </summary>
	[Column(29, "", "QMSSalesCompanyName",	"QMSSalesCompanyName", 		"销售单位QMS名称", 		"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string QMSSalesCompanyName {
          get { return this.m_QMSSalesCompanyName; }
          set
          {
              if (m_QMSSalesCompanyName == value) return;
              string oldValue = this.m_QMSSalesCompanyName;
              this.OnPropertyValueChanging(this, MSUserDocument_QMSSalesCompanyName, oldValue, value);
              this.m_QMSSalesCompanyName = value;
              this.OnPropertyValueChanged(this, MSUserDocument_QMSSalesCompanyName, oldValue, value);
          }
     }

	/// <summary>
	/// Declared VarChar with 15 as its size argument. The setter does not check length, so a longer
	/// string is kept in the field as given.
	/// </summary>
	[Column(30, "", "SalesTel",	"SalesTel", 		"销售联系电话", 		"VarChar", 15, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string SalesTel {
          get { return this.m_SalesTel; }
          set
          {
              if (m_SalesTel == value) return;
              string oldValue = this.m_SalesTel;
              this.OnPropertyValueChanging(this, MSUserDocument_SalesTel, oldValue, value);
              this.m_SalesTel = value;
              this.OnPropertyValueChanged(this, MSUserDocument_SalesTel, oldValue, value);
          }
     }

	/// <summary>
	/// MaintainCompany, MaintainCompanyName and their QMS code and name form the same four-property
	/// group as the sale company columns and are likewise not kept in step by this class.
	/// </summary>
	[Column(31, "Code", "MaintainCompany",	"MaintainCompany", 		"保修单位", 		"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string MaintainCompany {
          get { return this.m_MaintainCompany; }
          set
          {
              if (m_MaintainCompany == value) return;
              string oldValue = this.m_MaintainCompany;
              this.OnPropertyValueChanging(this, MSUserDocument_MaintainCompany, oldValue, value);
              this.m_MaintainCompany = value;
              this.OnPropertyValueChanged(this, MSUserDocument_MaintainCompany, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 32, declared NVarChar 255.
	/// </summary>
	[Column(32, "", "MaintainCompanyName",	"MaintainCompanyName", 		"保修单位名称", 		"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string MaintainCompanyName {
          get { return this.m_MaintainCompanyName; }
          set
          {
              if (m_MaintainCompanyName == value) return;
              string oldValue = this.m_MaintainCompanyName;
              this.OnPropertyValueChanging(this, MSUserDocument_MaintainCompanyName, oldValue, value);
              this.m_MaintainCompanyName = value;
              this.OnPropertyValueChanged(this, MSUserDocument_MaintainCompanyName, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 33, declared VarChar with 20 as its size argument, matching
	/// QMSSalesCompanyCode.
	/// </summary>
	[Column(33, "", "QMSMaintainCompanyCode",	"QMSMaintainCompanyCode", 		"保修单位QMS编码", 		"VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string QMSMaintainCompanyCode {
          get { return this.m_QMSMaintainCompanyCode; }
          set
          {
              if (m_QMSMaintainCompanyCode == value) return;
              string oldValue = this.m_QMSMaintainCompanyCode;
              this.OnPropertyValueChanging(this, MSUserDocument_QMSMaintainCompanyCode, oldValue, value);
              this.m_QMSMaintainCompanyCode = value;
              this.OnPropertyValueChanged(this, MSUserDocument_QMSMaintainCompanyCode, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 34. It mirrors QMSSalesCompanyName for the maintenance side.
	/// </summary>
	[Column(34, "", "QMSMaintainCompanyName",	"QMSMaintainCompanyName", 		"保修单位QMS名称", 		"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string QMSMaintainCompanyName {
          get { return this.m_QMSMaintainCompanyName; }
          set
          {
              if (m_QMSMaintainCompanyName == value) return;
              string oldValue = this.m_QMSMaintainCompanyName;
              this.OnPropertyValueChanging(this, MSUserDocument_QMSMaintainCompanyName, oldValue, value);
              this.m_QMSMaintainCompanyName = value;
              this.OnPropertyValueChanged(this, MSUserDocument_QMSMaintainCompanyName, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 35, declared VarChar 15 like SalesTel.
	/// </summary>
	[Column(35, "", "MaintainTel",	"MaintainTel", 		"保修联系电话", 		"VarChar", 15, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string MaintainTel {
          get { return this.m_MaintainTel; }
          set
          {
              if (m_MaintainTel == value) return;
              string oldValue = this.m_MaintainTel;
              this.OnPropertyValueChanging(this, MSUserDocument_MaintainTel, oldValue, value);
              this.m_MaintainTel = value;
              this.OnPropertyValueChanged(this, MSUserDocument_MaintainTel, oldValue, value);
          }
     }

	/// <summary>
	/// Declared NVarChar with 40 as its size argument, like InvoiceNumber. It is not linked to
	/// WarrantyDate in any code here.
	/// </summary>
	[Column(36, "", "WarrantyNo",	"WarrantyNo", 		"保修卡号", 		"NVarChar", 40, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string WarrantyNo {
          get { return this.m_WarrantyNo; }
          set
          {
              if (m_WarrantyNo == value) return;
              string oldValue = this.m_WarrantyNo;
              this.OnPropertyValueChanging(this, MSUserDocument_WarrantyNo, oldValue, value);
              this.m_WarrantyNo = value;
              this.OnPropertyValueChanged(this, MSUserDocument_WarrantyNo, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 37. It holds a card identifier as free text, separate from CardID.
	/// </summary>
	[Column(37, "", "OilCardId",	"OilCardId", 		"机油卡号", 		"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string OilCardId {
          get { return this.m_OilCardId; }
          set
          {
              if (m_OilCardId == value) return;
              string oldValue = this.m_OilCardId;
              this.OnPropertyValueChanging(this, MSUserDocument_OilCardId, oldValue, value);
              this.m_OilCardId = value;
              this.OnPropertyValueChanged(this, MSUserDocument_OilCardId, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 38. Stored as given, so spacing or letter-case differences make two plate
	/// numbers distinct values.
	/// </summary>
	[Column(38, "", "LicenseNumber",	"LicenseNumber", 		"牌照号", 		"NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string LicenseNumber {
          get { return this.m_LicenseNumber; }
          set
          {
              if (m_LicenseNumber == value) return;
              string oldValue = this.m_LicenseNumber;
              this.OnPropertyValueChanging(this, MSUserDocument_LicenseNumber, oldValue, value);
              this.m_LicenseNumber = value;
              this.OnPropertyValueChanged(this, MSUserDocument_LicenseNumber, oldValue, value);
          }
     }

	/// <summary>
	/// Declared SmallDateTime, so seconds are lost on storage. Its third boolean flag is false, as
	/// for ChassisNumber, CustomerName and Address.
	/// </summary>
	[Column(39, "日期", "BuyDate",	"BuyDate", 		"购车日期", 		"SmallDateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public DateTime BuyDate {
          get { return this.m_BuyDate; }
          set
          {
              if (m_BuyDate == value) return;
              DateTime oldValue = this.m_BuyDate;
              this.OnPropertyValueChanging(this, MSUserDocument_BuyDate, oldValue, value);
              this.m_BuyDate = value;
              this.OnPropertyValueChanged(this, MSUserDocument_BuyDate, oldValue, value);
          }
     }

	/// <summary>
	/// For decimal the guard compares numeric value, not scale. With 100.5m stored, assigning
	/// 100.50m returns early, so the field keeps the one-digit scale and no hooks run.
	/// </summary>
	[Column(40, "", "SalePrice",	"SalePrice", 		"购车单价", 		"Decimal", 20, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public decimal SalePrice {
          get { return this.m_SalePrice; }
          set
          {
              // Because 0m equals 0.00m, resetting a price to zero on a fresh entity raises no
              // hooks, while any nonzero value raises both.
              if (m_SalePrice == value) return;
              decimal oldValue = this.m_SalePrice;
              this.OnPropertyValueChanging(this, MSUserDocument_SalePrice, oldValue, value);
              this.m_SalePrice = value;
              this.OnPropertyValueChanged(this, MSUserDocument_SalePrice, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 41, declared NVarChar 40. It is not checked against SalePrice or BuyDate.
	/// </summary>
	[Column(41, "", "InvoiceNumber",	"InvoiceNumber", 		"购车发票号", 		"NVarChar", 40, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string InvoiceNumber {
          get { return this.m_InvoiceNumber; }
          set
          {
              if (m_InvoiceNumber == value) return;
              string oldValue = this.m_InvoiceNumber;
              this.OnPropertyValueChanging(this, MSUserDocument_InvoiceNumber, oldValue, value);
              this.m_InvoiceNumber = value;
              this.OnPropertyValueChanged(this, MSUserDocument_InvoiceNumber, oldValue, value);
          }
     }

	/// <summary>
	/// Declared SmallDateTime like Birthday, BuyDate and UploadTime, so it is subject to minute
	/// precision and a narrower range than .NET DateTime once stored.
	/// </summary>
	[Column(42, "日期", "WarrantyDate",	"WarrantyDate", 		"投保日期", 		"SmallDateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public DateTime WarrantyDate {
          get { return this.m_WarrantyDate; }
          set
          {
              if (m_WarrantyDate == value) return;
              DateTime oldValue = this.m_WarrantyDate;
              this.OnPropertyValueChanging(this, MSUserDocument_WarrantyDate, oldValue, value);
              this.m_WarrantyDate = value;
              this.OnPropertyValueChanged(this, MSUserDocument_WarrantyDate, oldValue, value);
          }
     }

	/// <summary>
	/// Declared DateTime, so it keeps more time precision than the SmallDateTime columns. The
	/// setter still compares ticks only and ignores Kind.
	/// </summary>
	[Column(43, "", "HandleTime",	"HandleTime", 		"建档日期", 		"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public DateTime HandleTime {
          get { return this.m_HandleTime; }
          set
          {
              if (m_HandleTime == value) return;
              DateTime oldValue = this.m_HandleTime;
              this.OnPropertyValueChanging(this, MSUserDocument_HandleTime, oldValue, value);
              this.m_HandleTime = value;
              this.OnPropertyValueChanged(this, MSUserDocument_HandleTime, oldValue, value);
          }
     }

	/// <summary>
	/// Bool comparison is exact. On a fresh entity holding false, assigning false returns early and
	/// assigning true raises both hooks.
	/// </summary>
	[Column(44, "", "IsPrinted",	"IsPrinted", 		"是否打印", 		"Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public bool IsPrinted {
          get { return this.m_IsPrinted; }
          set
          {
              if (m_IsPrinted == value) return;
              bool oldValue = this.m_IsPrinted;
              this.OnPropertyValueChanging(this, MSUserDocument_IsPrinted, oldValue, value);
              this.m_IsPrinted = value;
              this.OnPropertyValueChanged(this, MSUserDocument_IsPrinted, oldValue, value);
          }
     }

	/// <summary>
	/// Nothing here ties PrintedTime to IsPrinted. Setting IsPrinted to true leaves PrintedTime
	/// unchanged, so callers set both when they need both.
	/// </summary>
	[Column(45, "", "PrintedTime",	"PrintedTime", 		"打印时间", 		"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public DateTime PrintedTime {
          get { return this.m_PrintedTime; }
          set
          {
              if (m_PrintedTime == value) return;
              DateTime oldValue = this.m_PrintedTime;
              this.OnPropertyValueChanging(this, MSUserDocument_PrintedTime, oldValue, value);
              this.m_PrintedTime = value;
              this.OnPropertyValueChanged(this, MSUserDocument_PrintedTime, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 46, a Bit column held as bool, independent of BillTime in this class.
	/// </summary>
	[Column(46, "", "IsBilled",	"IsBilled", 		"是否结算", 		"Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public bool IsBilled {
          get { return this.m_IsBilled; }
          set
          {
              if (m_IsBilled == value) return;
              bool oldValue = this.m_IsBilled;
              this.OnPropertyValueChanging(this, MSUserDocument_IsBilled, oldValue, value);
              this.m_IsBilled = value;
              this.OnPropertyValueChanged(this, MSUserDocument_IsBilled, oldValue, value);
          }
     }

	/// <summary>
	/// Declared DateTime. As with PrintedTime, no code here sets it when IsBilled changes.
	/// </summary>
	[Column(47, "", "BillTime",	"BillTime", 		"结算时间", 		"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public DateTime BillTime {
          get { return this.m_BillTime; }
          set
          {
              if (m_BillTime == value) return;
              DateTime oldValue = this.m_BillTime;
              this.OnPropertyValueChanging(this, MSUserDocument_BillTime, oldValue, value);
              this.m_BillTime = value;
              this.OnPropertyValueChanged(this, MSUserDocument_BillTime, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 48. Like the other flags it changes only through its own setter, never as a
	/// side effect of another property.
	/// </summary>
	[Column(48, "", "IsUpload",	"IsUpload", 		"是否上传", 		"Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public bool IsUpload {
          get { return this.m_IsUpload; }
          set
          {
              if (m_IsUpload == value) return;
              bool oldValue = this.m_IsUpload;
              this.OnPropertyValueChanging(this, MSUserDocument_IsUpload, oldValue, value);
              this.m_IsUpload = value;
              this.OnPropertyValueChanged(this, MSUserDocument_IsUpload, oldValue, value);
          }
     }

	/// <summary>
	/// Unlike PrintedTime and BillTime, this timestamp is declared SmallDateTime, so an upload time
	/// with seconds is stored rounded to the minute.
	/// </summary>
	[Column(49, "日期", "UploadTime",	"UploadTime", 		"上传时间", 		"SmallDateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public DateTime UploadTime {
          get { return this.m_UploadTime; }
          set
          {
              if (m_UploadTime == value) return;
              DateTime oldValue = this.m_UploadTime;
              this.OnPropertyValueChanging(this, MSUserDocument_UploadTime, oldValue, value);
              this.m_UploadTime = value;
              this.OnPropertyValueChanged(this, MSUserDocument_UploadTime, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 50, declared DateTime and set independently of CardID and IsHaltCard.
	/// </summary>
	[Column(50, "", "CardDate",	"CardDate", 		"发卡日期", 		"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public DateTime CardDate {
          get { return this.m_CardDate; }
          set
          {
              if (m_CardDate == value) return;
              DateTime oldValue = this.m_CardDate;
              this.OnPropertyValueChanging(this, MSUserDocument_CardDate, oldValue, value);
              this.m_CardDate = value;
              this.OnPropertyValueChanged(this, MSUserDocument_CardDate, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 51. Setting it does not touch CardID, CardDate or Account.
	/// </summary>
	[Column(51, "", "IsHaltCard",	"IsHaltCard", 		"挂失卡", 		"Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public bool IsHaltCard {
          get { return this.m_IsHaltCard; }
          set
          {
              if (m_IsHaltCard == value) return;
              bool oldValue = this.m_IsHaltCard;
              this.OnPropertyValueChanging(this, MSUserDocument_IsHaltCard, oldValue, value);
              this.m_IsHaltCard = value;
              this.OnPropertyValueChanged(this, MSUserDocument_IsHaltCard, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 52, a decimal like the two integral columns that follow. The equality guard
	/// treats 5.0m and 5.00m as the same value.
	/// </summary>
	[Column(52, "", "Account",	"Account", 		"帐户余额", 		"Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public decimal Account {
          get { return this.m_Account; }
          set
          {
              if (m_Account == value) return;
              decimal oldValue = this.m_Account;
              this.OnPropertyValueChanging(this, MSUserDocument_Account, oldValue, value);
              this.m_Account = value;
              this.OnPropertyValueChanged(this, MSUserDocument_Account, oldValue, value);
          }
     }

	/// <summary>
	/// PartIntegral and OilIntegral are separate balances. The setter accepts any decimal,
	/// including negative values, without checks.
	/// </summary>
	[Column(53, "", "PartIntegral",	"PartIntegral", 		"配件积分", 		"Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public decimal PartIntegral {
          get { return this.m_PartIntegral; }
          set
          {
              if (m_PartIntegral == value) return;
              decimal oldValue = this.m_PartIntegral;
              this.OnPropertyValueChanging(this, MSUserDocument_PartIntegral, oldValue, value);
              this.m_PartIntegral = value;
              this.OnPropertyValueChanged(this, MSUserDocument_PartIntegral, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 54. It has the same decimal equality behaviour as PartIntegral.
	/// </summary>
	[Column(54, "", "OilIntegral",	"OilIntegral", 		"机油积分", 		"Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public decimal OilIntegral {
          get { return this.m_OilIntegral; }
          set
          {
              if (m_OilIntegral == value) return;
              decimal oldValue = this.m_OilIntegral;
              this.OnPropertyValueChanging(this, MSUserDocument_OilIntegral, oldValue, value);
              this.m_OilIntegral = value;
              this.OnPropertyValueChanged(this, MSUserDocument_OilIntegral, oldValue, value);
          }
     }

	/// <summary>
	/// Held as free text, so the setter does not limit it to particular status words.
	/// </summary>
	[Column(55, "", "BuyStatus",	"BuyStatus", 		"购车状态", 		"NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string BuyStatus {
          get { return this.m_BuyStatus; }
          set
          {
              if (m_BuyStatus == value) return;
              string oldValue = this.m_BuyStatus;
              this.OnPropertyValueChanging(this, MSUserDocument_BuyStatus, oldValue, value);
              this.m_BuyStatus = value;
              this.OnPropertyValueChanged(this, MSUserDocument_BuyStatus, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 56, declared DateTime. It is paired in meaning with FirstMaintainMileage but
	/// set independently.
	/// </summary>
	[Column(56, "", "FirstMaintainDate",	"FirstMaintainDate", 		"首保日期", 		"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public DateTime FirstMaintainDate {
          get { return this.m_FirstMaintainDate; }
          set
          {
              if (m_FirstMaintainDate == value) return;
              DateTime oldValue = this.m_FirstMaintainDate;
              this.OnPropertyValueChanging(this, MSUserDocument_FirstMaintainDate, oldValue, value);
              this.m_FirstMaintainDate = value;
              this.OnPropertyValueChanged(this, MSUserDocument_FirstMaintainDate, oldValue, value);
          }
     }

	/// <summary>
	/// Decimal with no range check in the setter, so any value, including negative numbers, is
	/// accepted into the field.
	/// </summary>
	[Column(57, "", "FirstMaintainMileage",	"FirstMaintainMileage", 		"首保里程", 		"Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public decimal FirstMaintainMileage {
          get { return this.m_FirstMaintainMileage; }
          set
          {
              if (m_FirstMaintainMileage == value) return;
              decimal oldValue = this.m_FirstMaintainMileage;
              this.OnPropertyValueChanging(this, MSUserDocument_FirstMaintainMileage, oldValue, value);
              this.m_FirstMaintainMileage = value;
              this.OnPropertyValueChanged(this, MSUserDocument_FirstMaintainMileage, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 58, a Bit column held as bool and independent of MobilePhone in this class.
	/// </summary>
	[Column(58, "", "IsMobileReported",	"IsMobileReported", 		"手机号已登记", 		"Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public bool IsMobileReported {
          get { return this.m_IsMobileReported; }
          set
          {
              if (m_IsMobileReported == value) return;
              bool oldValue = this.m_IsMobileReported;
              this.OnPropertyValueChanging(this, MSUserDocument_IsMobileReported, oldValue, value);
              this.m_IsMobileReported = value;
              this.OnPropertyValueChanged(this, MSUserDocument_IsMobileReported, oldValue, value);
          }
     }

	/// <summary>
	/// Column ordinal 59, declared NVarChar 255, with the same guard and hook sequence as all
	/// string properties.
	/// </summary>
	[Column(59, "描述", "Remark",	"Remark", 		"备注", 		"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string Remark {
          get { return this.m_Remark; }
          set
          {
              if (m_Remark == value) return;
              string oldValue = this.m_Remark;
              this.OnPropertyValueChanging(this, MSUserDocument_Remark, oldValue, value);
              this.m_Remark = value;
              this.OnPropertyValueChanged(this, MSUserDocument_Remark, oldValue, value);
          }
     }

	/// <summary>
	/// Held as free text. Any status string, or null, is accepted, and no transition between
	/// statuses is enforced here.
	/// </summary>
	[Column(60, "", "DocumentStatus",	"DocumentStatus", 		"状态", 		"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
	public string DocumentStatus {
          get { return this.m_DocumentStatus; }
          set
          {
              if (m_DocumentStatus == value) return;
              string oldValue = this.m_DocumentStatus;
              this.OnPropertyValueChanging(this, MSUserDocument_DocumentStatus, oldValue, value);
              this.m_DocumentStatus = value;
              this.OnPropertyValueChanged(this, MSUserDocument_DocumentStatus, oldValue, value);
          }
     }

	/// <summary>
	/// One of the five columns tagged with a FieldDomainType other than None; this one is
	/// CreatedTime. This class never fills it automatically: it changes only through this setter,
	/// including from FillEntity.
	/// </summary>
	[Column(61, "CreateDatetime",	"CreateDatetime", 		"CreateDatetime", 		"创建日期", 		"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreatedTime)]
	public DateTime CreateDatetime {
          get { return this.m_CreateDatetime; }
          set
          {
              if (m_CreateDatetime == value) return;
              DateTime oldValue = this.m_CreateDatetime;
              this.OnPropertyValueChanging(this, MSUserDocument_CreateDatetime, oldValue, value);
              this.m_CreateDatetime = value;
              this.OnPropertyValueChanged(this, MSUserDocument_CreateDatetime, oldValue, value);
          }
     }

	/// <summary>
	/// Tagged FieldDomainType.Creator. Like the other audit columns, its second attribute argument
	/// repeats the column name instead of a caption.
	/// </summary>
	[Column(62, "CreateUser", "CreateUser",	"CreateUser", 		"创建用户", 		"NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Creator)]
	public string CreateUser {
          get { return this.m_CreateUser; }
          set
          {
              if (m_CreateUser == value) return;
              string oldValue = this.m_CreateUser;
              this.OnPropertyValueChanging(this, MSUserDocument_CreateUser, oldValue, value);
              this.m_CreateUser = value;
              this.OnPropertyValueChanged(this, MSUserDocument_CreateUser, oldValue, value);
          }
     }

	/// <summary>
	/// Tagged FieldDomainType.ModifiedTime. No setter in this class updates it when another
	/// property changes.
	/// </summary>
	[Column(63, "LastUpdateDatetime",	"LastUpdateDatetime", 		"LastUpdateDatetime", 		"修改日期", 		"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ModifiedTime)]
	public DateTime LastUpdateDatetime {
          get { return this.m_LastUpdateDatetime; }
          set
          {
              if (m_LastUpdateDatetime == value) return;
              DateTime oldValue = this.m_LastUpdateDatetime;
              this.OnPropertyValueChanging(this, MSUserDocument_LastUpdateDatetime, oldValue, value);
              this.m_LastUpdateDatetime = value;
              this.OnPropertyValueChanged(this, MSUserDocument_LastUpdateDatetime, oldValue, value);
          }
     }

	/// <summary>
	/// Tagged FieldDomainType.ModifiedBy. It holds a plain string set only through this property.
	/// </summary>
	[Column(64, "LastUpdateUser", "LastUpdateUser",	"LastUpdateUser", 		"修改用户", 		"NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ModifiedBy)]
	public string LastUpdateUser {
          get { return this.m_LastUpdateUser; }
          set
          {
              if (m_LastUpdateUser == value) return;
              string oldValue = this.m_LastUpdateUser;
              this.OnPropertyValueChanging(this, MSUserDocument_LastUpdateUser, oldValue, value);
              this.m_LastUpdateUser = value;
              this.OnPropertyValueChanged(this, MSUserDocument_LastUpdateUser, oldValue, value);
          }
     }

	/// <summary>
	/// Tagged FieldDomainType.TimeStamp, declared TimeStamp. It is the only Column attribute with
	/// true in the second of its last three boolean flags.
	/// </summary>
	[Column(65, "DataTimeStamp", "DataTimeStamp",	"DataTimeStamp", 		"数据时间戳", 		"TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
	public byte[] DataTimeStamp {
          get { return this.m_DataTimeStamp; }
          set
          {
              // For byte[] the == operator compares references, not contents. A new array with
              // identical bytes still passes the guard and raises both hooks, while reassigning
              // the same array returns early even if its bytes were changed in place.
              if (m_DataTimeStamp == value) return;
              byte[] oldValue = this.m_DataTimeStamp;
              this.OnPropertyValueChanging(this, MSUserDocument_DataTimeStamp, oldValue, value);
              // Stores the caller's array itself, with no copy, so later edits to that array by
              // the caller also change this entity's value.
              this.m_DataTimeStamp = value;
              this.OnPropertyValueChanged(this, MSUserDocument_DataTimeStamp, oldValue, value);
          }
     }

/// <summary>
/// Builds a new entity from the reader's current row. The instance it is called on is neither read
/// nor changed, so any instance, such as one from the parameterless constructor, can act as the
/// factory. The reader must already be positioned on a row, and all 65 columns must be present
/// under the names held in the constants.
/// </summary>
public MSUserDocument FillEntity(IDataReader reader)
{
    // Everything from object creation to the last assignment runs inside this block, so a failure
    // on any column, or in a change hook, ends up in the single catch below.
    try
    {
          // Values are assigned through the properties on a fresh object, so each value that
          // differs from its field default raises both hooks on result. For example, Account 0 and
          // IsPrinted false raise nothing, while a non-empty CustomerName raises Changing and then
          // Changed.
          MSUserDocument result = new MSUserDocument();
          // Columns are found by name, not position, so the query may return them in any order. A
          // name the reader lacks makes its indexer throw, which the catch below wraps.
          result.ChassisNumber  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_ChassisNumber]);
          result.CardID  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_CardID]);
          result.EngineNumber  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_EngineNumber]);
          result.TorlalioSeries  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_TorlalioSeries]);
          result.TorlalioCategory  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_TorlalioCategory]);
          result.TorlalioModels  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_TorlalioModels]);
          result.ModelsName  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_ModelsName]);
          result.ProductId  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_ProductId]);
          result.ProductName  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_ProductName]);
          // ConvertTo<DateTime> must produce a DateTime for every row, since the property cannot
          // be null. Whatever it returns for an empty database value is what OutgoingDate then
          // holds.
          result.OutgoingDate  = ConvertHelper.ConvertTo<DateTime>(reader[MSUserDocument_OutgoingDate]);
          result.SalesDate  = ConvertHelper.ConvertTo<DateTime>(reader[MSUserDocument_SalesDate]);
          result.CustomerName  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_CustomerName]);
          result.Gender  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_Gender]);
          result.Birthday  = ConvertHelper.ConvertTo<DateTime>(reader[MSUserDocument_Birthday]);
          result.IDCardNumber  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_IDCardNumber]);
          result.HomePhone  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_HomePhone]);
          result.MobilePhone  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_MobilePhone]);
          result.SmallPhone  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_SmallPhone]);
          result.Province  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_Province]);
          result.City  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_City]);
          result.Address  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_Address]);
          result.ResidenceType  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_ResidenceType]);
          result.PostZip  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_PostZip]);
          result.EMail  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_EMail]);
          result.Occupation  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_Occupation]);
          result.SaleCompany  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_SaleCompany]);
          result.SaleCompanyName  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_SaleCompanyName]);
          result.QMSSalesCompanyCode  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_QMSSalesCompanyCode]);
          result.QMSSalesCompanyName  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_QMSSalesCompanyName]);
          result.SalesTel  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_SalesTel]);
          result.MaintainCompany  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_MaintainCompany]);
          result.MaintainCompanyName  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_MaintainCompanyName]);
          result.QMSMaintainCompanyCode  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_QMSMaintainCompanyCode]);
          result.QMSMaintainCompanyName  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_QMSMaintainCompanyName]);
          result.MaintainTel  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_MaintainTel]);
          result.WarrantyNo  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_WarrantyNo]);
          result.OilCardId  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_OilCardId]);
          result.LicenseNumber  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_LicenseNumber]);
          // BuyDate is read into a DateTime even though its column is declared SmallDateTime.
          // Values arrive at minute precision, so setting the same time with seconds later counts
          // as a change.
          result.BuyDate  = ConvertHelper.ConvertTo<DateTime>(reader[MSUserDocument_BuyDate]);
          // The converted decimal goes through the value-based guard. A row value of 0 leaves the
          // default untouched and raises no hooks.
          result.SalePrice  = ConvertHelper.ConvertTo<decimal>(reader[MSUserDocument_SalePrice]);
          result.InvoiceNumber  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_InvoiceNumber]);
          result.WarrantyDate  = ConvertHelper.ConvertTo<DateTime>(reader[MSUserDocument_WarrantyDate]);
          result.HandleTime  = ConvertHelper.ConvertTo<DateTime>(reader[MSUserDocument_HandleTime]);
          // Bit columns are converted to bool. Only true differs from the default false on a fresh
          // object and reaches the hooks.
          result.IsPrinted  = ConvertHelper.ConvertTo<bool>(reader[MSUserDocument_IsPrinted]);
          result.PrintedTime  = ConvertHelper.ConvertTo<DateTime>(reader[MSUserDocument_PrintedTime]);
          result.IsBilled  = ConvertHelper.ConvertTo<bool>(reader[MSUserDocument_IsBilled]);
          result.BillTime  = ConvertHelper.ConvertTo<DateTime>(reader[MSUserDocument_BillTime]);
          result.IsUpload  = ConvertHelper.ConvertTo<bool>(reader[MSUserDocument_IsUpload]);
          result.UploadTime  = ConvertHelper.ConvertTo<DateTime>(reader[MSUserDocument_UploadTime]);
          result.CardDate  = ConvertHelper.ConvertTo<DateTime>(reader[MSUserDocument_CardDate]);
          result.IsHaltCard  = ConvertHelper.ConvertTo<bool>(reader[MSUserDocument_IsHaltCard]);
          result.Account  = ConvertHelper.ConvertTo<decimal>(reader[MSUserDocument_Account]);
          result.PartIntegral  = ConvertHelper.ConvertTo<decimal>(reader[MSUserDocument_PartIntegral]);
          result.OilIntegral  = ConvertHelper.ConvertTo<decimal>(reader[MSUserDocument_OilIntegral]);
          result.BuyStatus  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_BuyStatus]);
          result.FirstMaintainDate  = ConvertHelper.ConvertTo<DateTime>(reader[MSUserDocument_FirstMaintainDate]);
          result.FirstMaintainMileage  = ConvertHelper.ConvertTo<decimal>(reader[MSUserDocument_FirstMaintainMileage]);
          result.IsMobileReported  = ConvertHelper.ConvertTo<bool>(reader[MSUserDocument_IsMobileReported]);
          result.Remark  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_Remark]);
          result.DocumentStatus  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_DocumentStatus]);
          // The four audit columns are read like any other column. Their FieldDomainType tags play
          // no part in this method.
          result.CreateDatetime  = ConvertHelper.ConvertTo<DateTime>(reader[MSUserDocument_CreateDatetime]);
          result.CreateUser  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_CreateUser]);
          result.LastUpdateDatetime  = ConvertHelper.ConvertTo<DateTime>(reader[MSUserDocument_LastUpdateDatetime]);
          result.LastUpdateUser  = ConvertHelper.ConvertTo<string>(reader[MSUserDocument_LastUpdateUser]);
          // DataTimeStamp is read last. The setter keeps whatever array ConvertHelper returns
          // without copying it, so the entity holds that exact array reference.
          result.DataTimeStamp  = ConvertHelper.ConvertTo<byte[]>(reader[MSUserDocument_DataTimeStamp]);
         // Reached only after all 65 assignments succeed. If any assignment fails part-way, the
         // half-filled object is dropped, because control leaves for the catch before this return.
         return result;
    }
    catch (Exception ex)
    {
        // Every failure, whether a missing column, a failed conversion or an exception from a
        // change hook, is wrapped in a plain Exception with a fixed message and the caught
        // exception as InnerException. Callers that need the specific type, such as
        // InvalidCastException, must inspect InnerException.
        throw new Exception("转换数据集时出错:", ex);
    }
}
}
}
