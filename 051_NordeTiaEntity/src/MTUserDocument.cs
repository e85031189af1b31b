/*
 * Holds one persisted vehicle owner's record, mapped to a table column by column through the Table
 * and Column attributes. The record covers customer identity and contacts, the selling and
 * servicing companies, purchase, invoice, warranty and servicing data, and audit and timestamp
 * columns. Every scalar setter works the same way. It returns when the new value equals the stored
 * one; otherwise it raises OnPropertyValueChanging with the old and new values, stores the value,
 * then raises OnPropertyValueChanged. Reference properties tie the record to related objects by
 * ChassisNumber or CardId, copying the key in a fixed direction. The Get...Ref methods ask the
 * base class, through GetFKProperty, to load those objects.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using BRAMENEX.Entity;
namespace NordeTia.Entity
{
/// <summary>
/// MTUserDocument 可以派生的对象实体类，继承于PersistenceEntity
/// </summary>
[Serializable]
[Table ("MTS","MTUserDocument","MTUserDocument","MsSqlServer","MTUserDocument",true)]
public class MTUserDocument : PersistenceEntity
{
	/// <summary>
	/// 对象名称
	/// </summary>
	public const string OBJECT_NAME = "MTUserDocument";


	/// <summary>
	/// Field-name keys that the setters pass to OnPropertyValueChanging and OnPropertyValueChanged.
	/// Each value equals the name of its property, so a listener can match on either. If a property
	/// is renamed and its key here is not, notifications keep reporting the old name.
	/// </summary>
	public const string MTUserDocument_ChassisNumber = "ChassisNumber";//编号
	public const string MTUserDocument_EngineNumber = "EngineNumber";//[NULL=EngineNumber]
	public const string MTUserDocument_CardId = "CardId";//[NULL=CardId]
	public const string MTUserDocument_CustomerName = "CustomerName";//[NULL=CustomerName]
	public const string MTUserDocument_Gender = "Gender";//[NULL=Gender]
	public const string MTUserDocument_Birthday = "Birthday";//[NULL=Birthday]
	public const string MTUserDocument_IDCardNumber = "IDCardNumber";//[NULL=IDCardNumber]
	public const string MTUserDocument_HomePhone = "HomePhone";//[NULL=HomePhone]
	public const string MTUserDocument_MobilePhone = "MobilePhone";//[NULL=MobilePhone]
	public const string MTUserDocument_SmallPhone = "SmallPhone";//[NULL=SmallPhone]
	public const string MTUserDocument_Province = "Province";//[NULL=Province]
	public const string MTUserDocument_City = "City";//[NULL=City]
	public const string MTUserDocument_Address = "Address";//[NULL=Address]
	public const string MTUserDocument_ResidenceType = "ResidenceType";//[NULL=ResidenceType]
	public const string MTUserDocument_PostZip = "PostZip";//[NULL=PostZip]
	public const string MTUserDocument_EMail = "EMail";//[NULL=EMail]
	public const string MTUserDocument_Occupation = "Occupation";//[NULL=Occupation]
	public const string MTUserDocument_SaleCompany = "SaleCompany";//[NULL=SaleCompany]
	public const string MTUserDocument_SaleCompanyName = "SaleCompanyName";//[NULL=SaleCompanyName]
	public const string MTUserDocument_SalesTel = "SalesTel";//[NULL=SalesTel]
	public const string MTUserDocument_MaintainCompany = "MaintainCompany";//[NULL=MaintainCompany]
	public const string MTUserDocument_MaintainCompanyName = "MaintainCompanyName";//[NULL=MaintainCompanyName]
	public const string MTUserDocument_MaintainTel = "MaintainTel";//[NULL=MaintainTel]
	public const string MTUserDocument_LicenseNumber = "LicenseNumber";//[NULL=LicenseNumber]
	public const string MTUserDocument_BuyDate = "BuyDate";//[NULL=BuyDate]
	public const string MTUserDocument_SalePrice = "SalePrice";//[NULL=SalePrice]
	public const string MTUserDocument_InvoiceNumber = "InvoiceNumber";//[NULL=InvoiceNumber]
	public const string MTUserDocument_WarrantyNo = "WarrantyNo";//[NULL=WarrantyNo]
	public const string MTUserDocument_WarrantyDate = "WarrantyDate";//[NULL=WarrantyDate]
	public const string MTUserDocument_BuyStatus = "BuyStatus";//[NULL=BuyStatus]
	public const string MTUserDocument_FirstMaintainMileage = "FirstMaintainMileage";//[NULL=FirstMaintainMileage]
	public const string MTUserDocument_FirstMaintainDate = "FirstMaintainDate";//[NULL=FirstMaintainDate]
	public const string MTUserDocument_SecondMaintainMileage = "SecondMaintainMileage";//[NULL=SecondMaintainMileage]
	public const string MTUserDocument_SecondMaintainDate = "SecondMaintainDate";//[NULL=SecondMaintainDate]
	public const string MTUserDocument_InvoiceNo = "InvoiceNo";//[NULL=InvoiceNo]
	public const string MTUserDocument_Arrears = "Arrears";//[NULL=Arrears]
	public const string MTUserDocument_Remark = "Remark";//[NULL=Remark]
	public const string MTUserDocument_DocumentStatus = "DocumentStatus";//[NULL=DocumentStatus]
	public const string MTUserDocument_HandleTime = "HandleTime";//[NULL=HandleTime]
	/// <summary>
	/// The last five keys belong to the audit and timestamp columns. Their Column attributes carry
	/// the CreateUser, CreateTime, LastUpdateUser, LastUpdateTime and Timestamp domain types
	/// instead of ReferenceId.
	/// </summary>
	public const string MTUserDocument_CreateUser = "CreateUser";//创建用户
	public const string MTUserDocument_CreateDatetime = "CreateDatetime";//创建日期
	public const string MTUserDocument_LastUpdateUser = "LastUpdateUser";//修改用户
	public const string MTUserDocument_LastUpdateDatetime = "LastUpdateDatetime";//修改日期
	public const string MTUserDocument_DataTimeStamp = "DataTimeStamp";//数据时间戳
	
	
	#region Private Variables
	/// <summary>
	/// Backing fields for the column properties. Inside this class each one is assigned only by its
	/// own setter, after that setter's equality check.
	/// </summary>
	private string m_ChassisNumber; // 车辆编号
	private string m_EngineNumber; // 发动机号
	private string m_CardId; // 顾客卡号
	private string m_CustomerName; // 顾客姓名
	private string m_Gender; // 顾客性别
	/// <summary>
	/// DateTime is a value type, so a date that was never set reads back as DateTime.MinValue,
	/// never as null.
	/// </summary>
	private DateTime m_Birthday; // 顾客生日
	private string m_IDCardNumber; // 身份证号
	private string m_HomePhone; // 家庭电话
	private string m_MobilePhone; // 手机号
	private string m_SmallPhone; // 小灵通
	private string m_Province; // 顾客省份
	private string m_City; // 顾客城市
	private string m_Address; // 顾客地址
	private string m_ResidenceType; // 居住类型
	private string m_PostZip; // 邮编
	private string m_EMail; // 邮件地址
	private string m_Occupation; // 职业
	private string m_SaleCompany; // 销售商代码
	private string m_SaleCompanyName; // 销售商名称
	private string m_SalesTel; // 销售商电话
	private string m_MaintainCompany; // 维修站代码
	private string m_MaintainCompanyName; // 维修站名称
	private string m_MaintainTel; // 维修站电话
	private string m_LicenseNumber; // 车牌号
	private DateTime m_BuyDate; // 购车日期
	/// <summary>
	/// Decimal fields start at zero, so a price, mileage or arrears amount that was never set reads
	/// back as 0, not as an absent value.
	/// </summary>
	private Decimal m_SalePrice; // 销售价格
	private string m_InvoiceNumber; // 发票号码
	private string m_WarrantyNo; // 保修号码
	private DateTime m_WarrantyDate; // 保修日期
	/// <summary>
	/// Status and type fields are plain strings. The setters accept any text, including null,
	/// without checking it against a set of allowed values.
	/// </summary>
	private string m_BuyStatus; // 购车状态
	private Decimal m_FirstMaintainMileage; // 首保里程(公里)
	private DateTime m_FirstMaintainDate; // 首保日期
	private Decimal m_SecondMaintainMileage; // 二保里程
	private DateTime m_SecondMaintainDate; // 二保日期
	private string m_InvoiceNo; // 发票号
	private Decimal m_Arrears; // 欠款金额
	private string m_Remark; // 备注
	private string m_DocumentStatus; // 状态
	private DateTime m_HandleTime; // 经办日期
	private string m_CreateUser; // 创建用户
	private DateTime m_CreateDatetime; // 创建日期
	private string m_LastUpdateUser; // 修改用户
	private DateTime m_LastUpdateDatetime; // 修改日期
	/// <summary>
	/// Byte arrays compare by reference, so the setter's equality check treats two arrays with
	/// identical contents as different values.
	/// </summary>
	private byte[] m_DataTimeStamp; // 数据时间戳
	
	/// <summary>
	/// Cached related objects, filled through the reference properties or the Get...Ref loaders.
	/// Each stays null until one of those assigns it.
	/// </summary>
	private MTTorlalioMaster m_TorlalioMasterRef;
	private CDCardLibrary m_CardLibraryRef;
	private MTUserAccounts m_UserAccountsRef;
	
	/// <summary>
	/// Bills linked by ChassisNumber. The BillList getter creates the collection lazily, so this
	/// field may be null even though the property never returns null.
	/// </summary>
	private PersistenceCollection<CSBill> m_BillList;
	#endregion
	
	#region Constructors
	/// <summary>
	/// Leaves every field at its type default: strings and references null, dates
	/// DateTime.MinValue, decimals zero. Any further setup is whatever the base constructor does.
	/// </summary>
	public MTUserDocument():base()
	{}
	#endregion
	
	#region Public Properties
	/// <summary>
	/// 车辆编号
	/// </summary>
	[Column(1,"编号","ChassisNumber","ChassisNumber","ChassisNumber","VarChar",50,-1,true,true,false,false,0,0,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String ChassisNumber
	{
		// Getters return the stored field without loading or checking anything; the same holds for
		// every scalar property below.
		get
		{
			return this.m_ChassisNumber;
		}
		// ChassisNumber is the key shared with TorlalioMasterRef, UserAccountsRef and BillList.
		// Changing it here does not touch any of the cached related objects, so they can go on
		// holding the previous number.
		set
		{
			// String == compares text. An equal string, even a different instance, or null over
			// null, returns here with no notification.
			if( this.m_ChassisNumber == value ) return;
			// The old value is captured before the store so both notifications receive the same
			// pair. For example, the first assignment reports null as the old value and the new
			// number as the new one.
			String oldvalue = this.m_ChassisNumber;
			// Raised while the field still holds the old value, so a handler that reads
			// ChassisNumber here sees the previous number.
			this.OnPropertyValueChanging( this, MTUserDocument_ChassisNumber, oldvalue, value);
			this.m_ChassisNumber = value;
			// Raised after the store, so a handler now reads the new value. If the Changing
			// handler throws, the exception propagates, and neither the store nor this call
			// happens.
			this.OnPropertyValueChanged( this, MTUserDocument_ChassisNumber, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 发动机号
	///[NULL=EngineNumber]
	/// </summary>
	[Column(2,"","EngineNumber","EngineNumber","EngineNumber","NVarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String EngineNumber
	{
		get
		{
			return this.m_EngineNumber;
		}
		set
		{
			// Null and the empty string differ here. Replacing null with an empty string passes
			// the check and raises both notifications.
			if( this.m_EngineNumber == value ) return;
			String oldvalue = this.m_EngineNumber;
			this.OnPropertyValueChanging( this, MTUserDocument_EngineNumber, oldvalue, value);
			this.m_EngineNumber = value;
			this.OnPropertyValueChanged( this, MTUserDocument_EngineNumber, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 顾客卡号
	///[NULL=CardId]
	/// </summary>
	[Column(3,"","CardId","CardId","CardId","VarChar",30,-1,false,true,true,false,0,0,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String CardId
	{
		get
		{
			return this.m_CardId;
		}
		set
		{
			// CardId is also the key copied from CardLibraryRef. Assigning it here neither updates
			// nor clears the cached card object, so the two can disagree.
			if( this.m_CardId == value ) return;
			String oldvalue = this.m_CardId;
			this.OnPropertyValueChanging( this, MTUserDocument_CardId, oldvalue, value);
			this.m_CardId = value;
			this.OnPropertyValueChanged( this, MTUserDocument_CardId, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 顾客姓名
	///[NULL=CustomerName]
	/// </summary>
	[Column(4,"","CustomerName","CustomerName","CustomerName","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String CustomerName
	{
		get
		{
			return this.m_CustomerName;
		}
		set
		{
			if( this.m_CustomerName == value ) return;
			String oldvalue = this.m_CustomerName;
			this.OnPropertyValueChanging( this, MTUserDocument_CustomerName, oldvalue, value);
			this.m_CustomerName = value;
			this.OnPropertyValueChanged( this, MTUserDocument_CustomerName, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 顾客性别
	///[NULL=Gender]
	/// </summary>
	[Column(5,"","Gender","Gender","Gender","NVarChar",10,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String Gender
	{
		get
		{
			return this.m_Gender;
		}
		set
		{
			if( this.m_Gender == value ) return;
			String oldvalue = this.m_Gender;
			this.OnPropertyValueChanging( this, MTUserDocument_Gender, oldvalue, value);
			this.m_Gender = value;
			this.OnPropertyValueChanged( this, MTUserDocument_Gender, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 顾客生日
	///[NULL=Birthday]
	/// </summary>
	[Column(6,"","Birthday","Birthday","Birthday","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public DateTime Birthday
	{
		get
		{
			return this.m_Birthday;
		}
		set
		{
			// DateTime equality compares ticks only. A value that differs from the stored one only
			// in its Kind counts as unchanged, and the stored value keeps its original Kind.
			if( this.m_Birthday == value ) return;
			DateTime oldvalue = this.m_Birthday;
			this.OnPropertyValueChanging( this, MTUserDocument_Birthday, oldvalue, value);
			this.m_Birthday = value;
			this.OnPropertyValueChanged( this, MTUserDocument_Birthday, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 身份证号
	///[NULL=IDCardNumber]
	/// </summary>
	[Column(7,"","IDCardNumber","IDCardNumber","IDCardNumber","VarChar",18,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String IDCardNumber
	{
		get
		{
			return this.m_IDCardNumber;
		}
		set
		{
			if( this.m_IDCardNumber == value ) return;
			String oldvalue = this.m_IDCardNumber;
			this.OnPropertyValueChanging( this, MTUserDocument_IDCardNumber, oldvalue, value);
			this.m_IDCardNumber = value;
			this.OnPropertyValueChanged( this, MTUserDocument_IDCardNumber, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 家庭电话
	///[NULL=HomePhone]
	/// </summary>
	[Column(8,"","HomePhone","HomePhone","HomePhone","NVarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String HomePhone
	{
		get
		{
			return this.m_HomePhone;
		}
		set
		{
			if( this.m_HomePhone == value ) return;
			String oldvalue = this.m_HomePhone;
			this.OnPropertyValueChanging( this, MTUserDocument_HomePhone, oldvalue, value);
			this.m_HomePhone = value;
			this.OnPropertyValueChanged( this, MTUserDocument_HomePhone, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 手机号
	///[NULL=MobilePhone]
	/// </summary>
	[Column(9,"","MobilePhone","MobilePhone","MobilePhone","NVarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String MobilePhone
	{
		get
		{
			return this.m_MobilePhone;
		}
		set
		{
			if( this.m_MobilePhone == value ) return;
			String oldvalue = this.m_MobilePhone;
			this.OnPropertyValueChanging( this, MTUserDocument_MobilePhone, oldvalue, value);
			this.m_MobilePhone = value;
			this.OnPropertyValueChanged( this, MTUserDocument_MobilePhone, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 小灵通
	///[NULL=SmallPhone]
	/// </summary>
	[Column(10,"","SmallPhone","SmallPhone","SmallPhone","NVarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String SmallPhone
	{
		get
		{
			return this.m_SmallPhone;
		}
		set
		{
			if( this.m_SmallPhone == value ) return;
			String oldvalue = this.m_SmallPhone;
			this.OnPropertyValueChanging( this, MTUserDocument_SmallPhone, oldvalue, value);
			this.m_SmallPhone = value;
			this.OnPropertyValueChanged( this, MTUserDocument_SmallPhone, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 顾客省份
	///[NULL=Province]
	/// </summary>
	[Column(11,"","Province","Province","Province","NVarChar",10,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String Province
	{
		get
		{
			return this.m_Province;
		}
		set
		{
			if( this.m_Province == value ) return;
			String oldvalue = this.m_Province;
			this.OnPropertyValueChanging( this, MTUserDocument_Province, oldvalue, value);
			this.m_Province = value;
			this.OnPropertyValueChanged( this, MTUserDocument_Province, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 顾客城市
	///[NULL=City]
	/// </summary>
	[Column(12,"","City","City","City","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String City
	{
		get
		{
			return this.m_City;
		}
		set
		{
			if( this.m_City == value ) return;
			String oldvalue = this.m_City;
			this.OnPropertyValueChanging( this, MTUserDocument_City, oldvalue, value);
			this.m_City = value;
			this.OnPropertyValueChanged( this, MTUserDocument_City, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 顾客地址
	///[NULL=Address]
	/// </summary>
	[Column(13,"","Address","Address","Address","NVarChar",255,-1,false,false,false,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String Address
	{
		get
		{
			return this.m_Address;
		}
		set
		{
			if( this.m_Address == value ) return;
			String oldvalue = this.m_Address;
			this.OnPropertyValueChanging( this, MTUserDocument_Address, oldvalue, value);
			this.m_Address = value;
			this.OnPropertyValueChanged( this, MTUserDocument_Address, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 居住类型
	///[NULL=ResidenceType]
	/// </summary>
	[Column(14,"","ResidenceType","ResidenceType","ResidenceType","NVarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String ResidenceType
	{
		get
		{
			return this.m_ResidenceType;
		}
		set
		{
			if( this.m_ResidenceType == value ) return;
			String oldvalue = this.m_ResidenceType;
			this.OnPropertyValueChanging( this, MTUserDocument_ResidenceType, oldvalue, value);
			this.m_ResidenceType = value;
			this.OnPropertyValueChanged( this, MTUserDocument_ResidenceType, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 邮编
	///[NULL=PostZip]
	/// </summary>
	[Column(15,"","PostZip","PostZip","PostZip","VarChar",10,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String PostZip
	{
		get
		{
			return this.m_PostZip;
		}
		set
		{
			if( this.m_PostZip == value ) return;
			String oldvalue = this.m_PostZip;
			this.OnPropertyValueChanging( this, MTUserDocument_PostZip, oldvalue, value);
			this.m_PostZip = value;
			this.OnPropertyValueChanged( this, MTUserDocument_PostZip, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 邮件地址
	///[NULL=EMail]
	/// </summary>
	[Column(16,"","EMail","EMail","EMail","VarChar",255,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String EMail
	{
		get
		{
			return this.m_EMail;
		}
		set
		{
			if( this.m_EMail == value ) return;
			String oldvalue = this.m_EMail;
			this.OnPropertyValueChanging( this, MTUserDocument_EMail, oldvalue, value);
			this.m_EMail = value;
			this.OnPropertyValueChanged( this, MTUserDocument_EMail, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 职业
	///[NULL=Occupation]
	/// </summary>
	[Column(17,"","Occupation","Occupation","Occupation","NVarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String Occupation
	{
		get
		{
			return this.m_Occupation;
		}
		set
		{
			if( this.m_Occupation == value ) return;
			String oldvalue = this.m_Occupation;
			this.OnPropertyValueChanging( this, MTUserDocument_Occupation, oldvalue, value);
			this.m_Occupation = value;
			this.OnPropertyValueChanged( this, MTUserDocument_Occupation, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 销售商代码
	///[NULL=SaleCompany]
	/// </summary>
	[Column(18,"","SaleCompany","SaleCompany","SaleCompany","NVarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String SaleCompany
	{
		get
		{
			return this.m_SaleCompany;
		}
		set
		{
			if( this.m_SaleCompany == value ) return;
			String oldvalue = this.m_SaleCompany;
			this.OnPropertyValueChanging( this, MTUserDocument_SaleCompany, oldvalue, value);
			this.m_SaleCompany = value;
			this.OnPropertyValueChanged( this, MTUserDocument_SaleCompany, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 销售商名称
	///[NULL=SaleCompanyName]
	/// </summary>
	[Column(19,"","SaleCompanyName","SaleCompanyName","SaleCompanyName","NVarChar",255,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String SaleCompanyName
	{
		get
		{
			return this.m_SaleCompanyName;
		}
		set
		{
			if( this.m_SaleCompanyName == value ) return;
			String oldvalue = this.m_SaleCompanyName;
			this.OnPropertyValueChanging( this, MTUserDocument_SaleCompanyName, oldvalue, value);
			this.m_SaleCompanyName = value;
			this.OnPropertyValueChanged( this, MTUserDocument_SaleCompanyName, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 销售商电话
	///[NULL=SalesTel]
	/// </summary>
	[Column(20,"","SalesTel","SalesTel","SalesTel","NVarChar",60,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String SalesTel
	{
		get
		{
			return this.m_SalesTel;
		}
		set
		{
			if( this.m_SalesTel == value ) return;
			String oldvalue = this.m_SalesTel;
			this.OnPropertyValueChanging( this, MTUserDocument_SalesTel, oldvalue, value);
			this.m_SalesTel = value;
			this.OnPropertyValueChanged( this, MTUserDocument_SalesTel, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 维修站代码
	///[NULL=MaintainCompany]
	/// </summary>
	[Column(21,"","MaintainCompany","MaintainCompany","MaintainCompany","NVarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String MaintainCompany
	{
		get
		{
			return this.m_MaintainCompany;
		}
		set
		{
			if( this.m_MaintainCompany == value ) return;
			String oldvalue = this.m_MaintainCompany;
			this.OnPropertyValueChanging( this, MTUserDocument_MaintainCompany, oldvalue, value);
			this.m_MaintainCompany = value;
			this.OnPropertyValueChanged( this, MTUserDocument_MaintainCompany, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 维修站名称
	///[NULL=MaintainCompanyName]
	/// </summary>
	[Column(22,"","MaintainCompanyName","MaintainCompanyName","MaintainCompanyName","NVarChar",255,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String MaintainCompanyName
	{
		get
		{
			return this.m_MaintainCompanyName;
		}
		set
		{
			if( this.m_MaintainCompanyName == value ) return;
			String oldvalue = this.m_MaintainCompanyName;
			this.OnPropertyValueChanging( this, MTUserDocument_MaintainCompanyName, oldvalue, value);
			this.m_MaintainCompanyName = value;
			this.OnPropertyValueChanged( this, MTUserDocument_MaintainCompanyName, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 维修站电话
	///[NULL=MaintainTel]
	/// </summary>
	[Column(23,"","MaintainTel","MaintainTel","MaintainTel","NVarChar",60,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String MaintainTel
	{
		get
		{
			return this.m_MaintainTel;
		}
		set
		{
			if( this.m_MaintainTel == value ) return;
			String oldvalue = this.m_MaintainTel;
			this.OnPropertyValueChanging( this, MTUserDocument_MaintainTel, oldvalue, value);
			this.m_MaintainTel = value;
			this.OnPropertyValueChanged( this, MTUserDocument_MaintainTel, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 车牌号
	///[NULL=LicenseNumber]
	/// </summary>
	[Column(24,"","LicenseNumber","LicenseNumber","LicenseNumber","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String LicenseNumber
	{
		get
		{
			return this.m_LicenseNumber;
		}
		set
		{
			if( this.m_LicenseNumber == value ) return;
			String oldvalue = this.m_LicenseNumber;
			this.OnPropertyValueChanging( this, MTUserDocument_LicenseNumber, oldvalue, value);
			this.m_LicenseNumber = value;
			this.OnPropertyValueChanged( this, MTUserDocument_LicenseNumber, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 购车日期
	///[NULL=BuyDate]
	/// </summary>
	[Column(25,"","BuyDate","BuyDate","BuyDate","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public DateTime BuyDate
	{
		get
		{
			return this.m_BuyDate;
		}
		set
		{
			// On a fresh object, assigning DateTime.MinValue returns here because the field
			// already holds that default, so no notification is raised.
			if( this.m_BuyDate == value ) return;
			DateTime oldvalue = this.m_BuyDate;
			this.OnPropertyValueChanging( this, MTUserDocument_BuyDate, oldvalue, value);
			this.m_BuyDate = value;
			this.OnPropertyValueChanged( this, MTUserDocument_BuyDate, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 销售价格
	///[NULL=SalePrice]
	/// </summary>
	[Column(26,"","SalePrice","SalePrice","SalePrice","Decimal",20,2,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public Decimal SalePrice
	{
		get
		{
			return this.m_SalePrice;
		}
		set
		{
			// Decimal equality ignores trailing zeros. With 100.5 stored, assigning 100.50 returns
			// here and the stored value keeps its original scale.
			if( this.m_SalePrice == value ) return;
			Decimal oldvalue = this.m_SalePrice;
			this.OnPropertyValueChanging( this, MTUserDocument_SalePrice, oldvalue, value);
			this.m_SalePrice = value;
			this.OnPropertyValueChanged( this, MTUserDocument_SalePrice, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 发票号码
	///[NULL=InvoiceNumber]
	/// </summary>
	[Column(27,"","InvoiceNumber","InvoiceNumber","InvoiceNumber","NVarChar",40,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String InvoiceNumber
	{
		get
		{
			return this.m_InvoiceNumber;
		}
		set
		{
			if( this.m_InvoiceNumber == value ) return;
			String oldvalue = this.m_InvoiceNumber;
			this.OnPropertyValueChanging( this, MTUserDocument_InvoiceNumber, oldvalue, value);
			this.m_InvoiceNumber = value;
			this.OnPropertyValueChanged( this, MTUserDocument_InvoiceNumber, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 保修号码
	///[NULL=WarrantyNo]
	/// </summary>
	[Column(28,"","WarrantyNo","WarrantyNo","WarrantyNo","NVarChar",40,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String WarrantyNo
	{
		get
		{
			return this.m_WarrantyNo;
		}
		set
		{
			if( this.m_WarrantyNo == value ) return;
			String oldvalue = this.m_WarrantyNo;
			this.OnPropertyValueChanging( this, MTUserDocument_WarrantyNo, oldvalue, value);
			this.m_WarrantyNo = value;
			this.OnPropertyValueChanged( this, MTUserDocument_WarrantyNo, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 保修日期
	///[NULL=WarrantyDate]
	/// </summary>
	[Column(29,"","WarrantyDate","WarrantyDate","WarrantyDate","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public DateTime WarrantyDate
	{
		get
		{
			return this.m_WarrantyDate;
		}
		set
		{
			if( this.m_WarrantyDate == value ) return;
			DateTime oldvalue = this.m_WarrantyDate;
			this.OnPropertyValueChanging( this, MTUserDocument_WarrantyDate, oldvalue, value);
			this.m_WarrantyDate = value;
			this.OnPropertyValueChanged( this, MTUserDocument_WarrantyDate, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 购车状态
	///[NULL=BuyStatus]
	/// </summary>
	[Column(30,"","BuyStatus","BuyStatus","BuyStatus","NVarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String BuyStatus
	{
		get
		{
			return this.m_BuyStatus;
		}
		set
		{
			if( this.m_BuyStatus == value ) return;
			String oldvalue = this.m_BuyStatus;
			this.OnPropertyValueChanging( this, MTUserDocument_BuyStatus, oldvalue, value);
			this.m_BuyStatus = value;
			this.OnPropertyValueChanged( this, MTUserDocument_BuyStatus, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 首保里程(公里)
	///[NULL=FirstMaintainMileage]
	/// </summary>
	[Column(31,"","FirstMaintainMileage","FirstMaintainMileage","FirstMaintainMileage","Decimal",10,0,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public Decimal FirstMaintainMileage
	{
		get
		{
			return this.m_FirstMaintainMileage;
		}
		set
		{
			// On a new document, assigning 0 returns here because the field already starts at
			// zero, so no notification is raised for it.
			if( this.m_FirstMaintainMileage == value ) return;
			Decimal oldvalue = this.m_FirstMaintainMileage;
			this.OnPropertyValueChanging( this, MTUserDocument_FirstMaintainMileage, oldvalue, value);
			this.m_FirstMaintainMileage = value;
			this.OnPropertyValueChanged( this, MTUserDocument_FirstMaintainMileage, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 首保日期
	///[NULL=FirstMaintainDate]
	/// </summary>
	[Column(32,"","FirstMaintainDate","FirstMaintainDate","FirstMaintainDate","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public DateTime FirstMaintainDate
	{
		get
		{
			return this.m_FirstMaintainDate;
		}
		set
		{
			if( this.m_FirstMaintainDate == value ) return;
			DateTime oldvalue = this.m_FirstMaintainDate;
			this.OnPropertyValueChanging( this, MTUserDocument_FirstMaintainDate, oldvalue, value);
			this.m_FirstMaintainDate = value;
			this.OnPropertyValueChanged( this, MTUserDocument_FirstMaintainDate, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 二保里程
	///[NULL=SecondMaintainMileage]
	/// </summary>
	[Column(33,"","SecondMaintainMileage","SecondMaintainMileage","SecondMaintainMileage","Decimal",10,0,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public Decimal SecondMaintainMileage
	{
		get
		{
			return this.m_SecondMaintainMileage;
		}
		set
		{
			if( this.m_SecondMaintainMileage == value ) return;
			Decimal oldvalue = this.m_SecondMaintainMileage;
			this.OnPropertyValueChanging( this, MTUserDocument_SecondMaintainMileage, oldvalue, value);
			this.m_SecondMaintainMileage = value;
			this.OnPropertyValueChanged( this, MTUserDocument_SecondMaintainMileage, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 二保日期
	///[NULL=SecondMaintainDate]
	/// </summary>
	[Column(34,"","SecondMaintainDate","SecondMaintainDate","SecondMaintainDate","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public DateTime SecondMaintainDate
	{
		get
		{
			return this.m_SecondMaintainDate;
		}
		set
		{
			if( this.m_SecondMaintainDate == value ) return;
			DateTime oldvalue = this.m_SecondMaintainDate;
			this.OnPropertyValueChanging( this, MTUserDocument_SecondMaintainDate, oldvalue, value);
			this.m_SecondMaintainDate = value;
			this.OnPropertyValueChanged( this, MTUserDocument_SecondMaintainDate, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 发票号
	///[NULL=InvoiceNo]
	/// </summary>
	[Column(35,"","InvoiceNo","InvoiceNo","InvoiceNo","VarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String InvoiceNo
	{
		get
		{
			return this.m_InvoiceNo;
		}
		set
		{
			if( this.m_InvoiceNo == value ) return;
			String oldvalue = this.m_InvoiceNo;
			this.OnPropertyValueChanging( this, MTUserDocument_InvoiceNo, oldvalue, value);
			this.m_InvoiceNo = value;
			this.OnPropertyValueChanged( this, MTUserDocument_InvoiceNo, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 欠款金额
	///[NULL=Arrears]
	/// </summary>
	[Column(36,"","Arrears","Arrears","Arrears","Decimal",6,2,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public Decimal Arrears
	{
		get
		{
			return this.m_Arrears;
		}
		set
		{
			if( this.m_Arrears == value ) return;
			Decimal oldvalue = this.m_Arrears;
			this.OnPropertyValueChanging( this, MTUserDocument_Arrears, oldvalue, value);
			this.m_Arrears = value;
			this.OnPropertyValueChanged( this, MTUserDocument_Arrears, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 备注
	///[NULL=Remark]
	/// </summary>
	[Column(37,"","Remark","Remark","Remark","NVarChar",255,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String Remark
	{
		get
		{
			return this.m_Remark;
		}
		set
		{
			if( this.m_Remark == value ) return;
			String oldvalue = this.m_Remark;
			this.OnPropertyValueChanging( this, MTUserDocument_Remark, oldvalue, value);
			this.m_Remark = value;
			this.OnPropertyValueChanged( this, MTUserDocument_Remark, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 状态
	///[NULL=DocumentStatus]
	/// </summary>
	[Column(38,"","DocumentStatus","DocumentStatus","DocumentStatus","NVarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public String DocumentStatus
	{
		get
		{
			return this.m_DocumentStatus;
		}
		set
		{
			if( this.m_DocumentStatus == value ) return;
			String oldvalue = this.m_DocumentStatus;
			this.OnPropertyValueChanging( this, MTUserDocument_DocumentStatus, oldvalue, value);
			this.m_DocumentStatus = value;
			this.OnPropertyValueChanged( this, MTUserDocument_DocumentStatus, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 经办日期
	///[NULL=HandleTime]
	/// </summary>
	[Column(39,"","HandleTime","HandleTime","HandleTime","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.ReferenceId)]                
	public DateTime HandleTime
	{
		get
		{
			return this.m_HandleTime;
		}
		set
		{
			if( this.m_HandleTime == value ) return;
			DateTime oldvalue = this.m_HandleTime;
			this.OnPropertyValueChanging( this, MTUserDocument_HandleTime, oldvalue, value);
			this.m_HandleTime = value;
			this.OnPropertyValueChanged( this, MTUserDocument_HandleTime, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 创建用户
	/// </summary>
	[Column(40,"CreateUser","CreateUser","CreateUser","创建用户","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.CreateUser)]                
	public String CreateUser
	{
		get
		{
			return this.m_CreateUser;
		}
		set
		{
			// Set like any other column. This class fills in no audit value itself, so CreateUser
			// stays null unless some caller assigns it.
			if( this.m_CreateUser == value ) return;
			String oldvalue = this.m_CreateUser;
			this.OnPropertyValueChanging( this, MTUserDocument_CreateUser, oldvalue, value);
			this.m_CreateUser = value;
			this.OnPropertyValueChanged( this, MTUserDocument_CreateUser, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 创建日期
	/// </summary>
	[Column(41,"CreateDatetime","CreateDatetime","CreateDatetime","创建日期","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.CreateTime)]                
	public DateTime CreateDatetime
	{
		get
		{
			return this.m_CreateDatetime;
		}
		set
		{
			if( this.m_CreateDatetime == value ) return;
			DateTime oldvalue = this.m_CreateDatetime;
			this.OnPropertyValueChanging( this, MTUserDocument_CreateDatetime, oldvalue, value);
			this.m_CreateDatetime = value;
			this.OnPropertyValueChanged( this, MTUserDocument_CreateDatetime, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 修改用户
	/// </summary>
	[Column(42,"LastUpdateUser","LastUpdateUser","LastUpdateUser","修改用户","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.LastUpdateUser)]                
	public String LastUpdateUser
	{
		get
		{
			return this.m_LastUpdateUser;
		}
		set
		{
			if( this.m_LastUpdateUser == value ) return;
			String oldvalue = this.m_LastUpdateUser;
			this.OnPropertyValueChanging( this, MTUserDocument_LastUpdateUser, oldvalue, value);
			this.m_LastUpdateUser = value;
			this.OnPropertyValueChanged( this, MTUserDocument_LastUpdateUser, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 修改日期
	/// </summary>
	[Column(43,"LastUpdateDatetime","LastUpdateDatetime","LastUpdateDatetime","修改日期","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.LastUpdateTime)]                
	public DateTime LastUpdateDatetime
	{
		get
		{
			return this.m_LastUpdateDatetime;
		}
		set
		{
			if( this.m_LastUpdateDatetime == value ) return;
			DateTime oldvalue = this.m_LastUpdateDatetime;
			this.OnPropertyValueChanging( this, MTUserDocument_LastUpdateDatetime, oldvalue, value);
			this.m_LastUpdateDatetime = value;
			this.OnPropertyValueChanged( this, MTUserDocument_LastUpdateDatetime, oldvalue, value);
		}
	}
	
	/// <summary>
	/// 数据时间戳
	/// </summary>
	[Column(44,"DataTimeStamp","DataTimeStamp","DataTimeStamp","数据时间戳","TimeStamp",-1,-1,false,false,true,false,1,1,false,true,false,null,FieldDomainType.Timestamp)]                
	public byte[] DataTimeStamp
	{
		get
		{
			return this.m_DataTimeStamp;
		}
		set
		{
			// Reference comparison. Assigning the same array instance returns early, but a fresh
			// array with the same bytes goes through both notifications.
			if( this.m_DataTimeStamp == value ) return;
			// oldvalue refers to the array object the field held. No copy is made, so both
			// notifications receive the arrays themselves.
			byte[] oldvalue = this.m_DataTimeStamp;
			this.OnPropertyValueChanging( this, MTUserDocument_DataTimeStamp, oldvalue, value);
			this.m_DataTimeStamp = value;
			this.OnPropertyValueChanged( this, MTUserDocument_DataTimeStamp, oldvalue, value);
		}
	}
	
	/// <summary>
	/// Pairs this document's ChassisNumber with the ChassisNumber of the referenced master record.
	/// XmlIgnore keeps XmlSerializer from writing the referenced object.
	/// </summary>
	[FKColumnPair(1,"ChassisNumber","ChassisNumber")]
	[XmlIgnore]
	public MTTorlalioMaster TorlalioMasterRef
	{
		get
		{
			// Gives the referenced object this property's name the first time it is read, but only
			// if it has no name yet, so a name set elsewhere is kept. Reading the property can
			// therefore modify the referenced object.
			if (this.m_TorlalioMasterRef != null && this.m_TorlalioMasterRef.PropertyNameAsChild == null ) this.m_TorlalioMasterRef.PropertyNameAsChild = "TorlalioMasterRef";
			return this.m_TorlalioMasterRef;
		}
		set
		{
			// A non-null master pushes its ChassisNumber into this document through the property
			// setter, so the change notifications fire. Assigning null clears the reference and
			// leaves ChassisNumber as it was.
			if (value != null)
			{
				this.ChassisNumber = value.ChassisNumber;
			}
			// Stored only after the key copy, so a ChassisNumber handler running during that copy
			// still sees the previous master. Storing the reference raises no notification of its
			// own.
			this.m_TorlalioMasterRef = value;
		}
	}
	
	/// <summary>
	/// Loads the master only when none is cached. The return value of base.GetFKProperty is not
	/// used, so the method returns a non-null object only if that call has set the reference by the
	/// time it returns; otherwise it returns null.
	/// </summary>
	public MTTorlalioMaster GetTorlalioMasterRef()
	{
		if (this.m_TorlalioMasterRef == null)
			base.GetFKProperty("TorlalioMasterRef");
		return this.m_TorlalioMasterRef;
	}
	
	/// <summary>
	/// Pairs CardId with the card record's CardId. Like the master reference, it is hidden from
	/// XmlSerializer.
	/// </summary>
	[XmlIgnore]
	[FKColumnPair(3,"CardId","CardId")]
	public CDCardLibrary CardLibraryRef
	{
		get
		{
			// Same lazy naming as TorlalioMasterRef, under the name CardLibraryRef.
			if (this.m_CardLibraryRef != null && this.m_CardLibraryRef.PropertyNameAsChild == null ) this.m_CardLibraryRef.PropertyNameAsChild = "CardLibraryRef";
			return this.m_CardLibraryRef;
		}
		set
		{
			// Same rule as TorlalioMasterRef: the card's CardId becomes this document's CardId through
			// the property setter, so the change is reported, and null leaves CardId untouched.
			if (value != null)
			{
				this.CardId = value.CardId;
			}
			// The card object is cached only after CardId has been updated, so a CardId change
			// handler still sees the previous card through CardLibraryRef.
			this.m_CardLibraryRef = value;
		}
	}
	
	/// <summary>
	/// Same load-once behaviour as GetTorlalioMasterRef: a cached card is returned without calling
	/// the base class.
	/// </summary>
	public CDCardLibrary GetCardLibraryRef()
	{
		if (this.m_CardLibraryRef == null)
			base.GetFKProperty("CardLibraryRef");
		return this.m_CardLibraryRef;
	}
	
	/// <summary>
	/// Accounts record keyed by ChassisNumber. It carries no XmlIgnore, so XmlSerializer includes
	/// it when this document is serialized.
	/// </summary>
	[FKColumnPair(4,"ChassisNumber","ChassisNumber")]
	public MTUserAccounts UserAccountsRef
	{
		get
		{
			// Unlike the other two references, this getter also sets ParentObject to this
			// document, again only while it is null. An accounts object that already has a parent
			// keeps it.
			if(this.m_UserAccountsRef != null)
			{
				if (this.m_UserAccountsRef.ParentObject == null) this.m_UserAccountsRef.ParentObject = this;
				if (this.m_UserAccountsRef.PropertyNameAsChild == null) this.m_UserAccountsRef.PropertyNameAsChild = "UserAccountsRef";
			}
			return this.m_UserAccountsRef;
		}
		set
		{
			// The key flows the other way here: the document's ChassisNumber is written onto the
			// accounts object. Assigning accounts to a document whose ChassisNumber is null sets
			// the accounts key to null. Later changes to this document's ChassisNumber are not
			// pushed again.
			if (value != null)
			{
				value.ChassisNumber = this.ChassisNumber;
			}
			this.m_UserAccountsRef = value;
		}
	}
	
	/// <summary>
	/// Always asks the base class and overwrites the cached accounts object with the result cast to
	/// MTUserAccounts. A null result clears the cache, and a result of another type throws
	/// InvalidCastException. The assignment bypasses the setter, so neither the key copy nor the
	/// getter's parent and name filling happens at this point.
	/// </summary>
	public MTUserAccounts GetUserAccountsRef()
	{
		this.m_UserAccountsRef = (MTUserAccounts)base.GetFKProperty("UserAccountsRef");
		return this.m_UserAccountsRef;
	}
	
	/// <summary>
	/// Bills linked to this document by ChassisNumber. XmlSerializer writes them as a BillList
	/// element holding CSBill items.
	/// </summary>
	[FKColumnPair(43,"ChassisNumber","ChassisNumber")]
	[XmlArray("BillList"),XmlArrayItem("CSBill",typeof(CSBill))]
	public PersistenceCollection<CSBill> BillList
	{
		get
		{
			// The getter never returns null. The first read creates an empty collection, so merely
			// reading BillList allocates it.
			if(this.m_BillList == null) 
				this.m_BillList = new PersistenceCollection<CSBill>();
			// Parent and PropertyNameAsChild are filled only while still null, so a collection
			// already owned by another entity keeps its owner and name.
			if(this.m_BillList.Parent == null) 
				this.m_BillList.Parent = this;
			if (this.m_BillList.PropertyNameAsChild == null) this.m_BillList.PropertyNameAsChild = "BillList";
			return this.m_BillList;
		}
		set
		{
			// Stores the given collection as is, with no notification. Null is accepted, and the
			// next read replaces it with a new empty collection.
			this.m_BillList = value;
		}
	}

	#endregion
}
}
//end file MTUserDocument.cs
