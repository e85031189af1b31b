/*
 * Keeps an SMS account entity that tracks prepaid money and message counts, and three rule
 * builders that turn a stored send rule into pending outgoing messages. SMUser is mapped to its
 * table through attributes and loaded and saved by its persistence base class, and every property
 * setter raises change events around the assignment. Account money flows through
 * InsufficientBalance to check, RecordCharge to deduct and AddCharge to top up and save. Each
 * builder loads its SMSendRule, splits a pipe-delimited rule code, runs a stored procedure,
 * filters the rows into SMSendPending records and saves them together as one collection.
 */
namespace SMS.Entity
{
	using System;
	using G2.Glob;
	using ALLATRO.Persistence;
	using G2.Session;
	using SMS.Common;
	using System.Collections.Generic;
	using System.Data;
	using System.Text.RegularExpressions;
	using System.Xml.Serialization;
		
	#region SMUser
	/// <summary>
	/// Account entity whose Table and Column attributes give the mapping that the PersistenceEntity
	/// base uses in Retrieve, RetrieveAll, Save and SaveAll; UserCode is the key the constructor
	/// and the lookup cache rely on.
	/// </summary>
	[Serializable]
	[Table("BIMS","SMUser","SMUser","MsSqlServer","用户账号",true)]
	public class SMUser:PersistenceEntity
	{
		#region implement
		/// <summary>
		/// Rewritten on every AccountStatus read, so this initial value matters only until the
		/// first read.
		/// </summary>
		private UserStatus _AccountStatus = UserStatus.正常;
		

		/// <summary>
		/// Sets the key and loads the row at once; whether a row was found shows only through
		/// IsPersistent afterwards, which GetUser checks.
		/// </summary>
		public SMUser( string userCode)
		{
			this.UserCode = userCode;
			this.Retrieve();
		}
		public SMUser()
		{
		}
		/// <summary>
		/// Shows the owning company as "(code)name", so code C01 with name Alpha gives
		/// "(C01)Alpha"; an unset code or name leaves that part empty.
		/// </summary>
		public override string DescriptionValue {
			get {
				return string.Format("({0}){1}",this.CompanyCode,this.CompanyName);
			}
		}
		
		/// <summary>
		/// A plain "type, assembly" string, so renaming or moving the editor form is not caught by
		/// the compiler and this text must be changed by hand.
		/// </summary>
		public override string EditorTypeName {
			get {
				return "SMS.Client.frmSMSUserEdit,SMS.Client";
			}
		}
		
		/// <summary>
		/// Unlike the one-argument constructor, this loads the user together with the tables listed
		/// in TABLE_NAMES, so the charge rows come back with the account.
		/// </summary>
		public static SMUser LoadCompany(string userCode )
		{
			SMUser theCompany = new SMUser();
			theCompany.UserCode = userCode;
			theCompany.RetrieveAll(TABLE_NAMES);
			return theCompany;
		}
		
		/// <summary>
		/// Shared and mutable: anything added here changes what every LoadCompany call loads.
		/// </summary>
		public static List<string> TABLE_NAMES = new List<string>();
		/// <summary>
		/// Fills TABLE_NAMES once per process before first use, with the account table first and
		/// the charge table second.
		/// </summary>
		static SMUser()
		{
			TABLE_NAMES.Add(OBJECT_NAME);
			TABLE_NAMES.Add("SMCharge");
		}
		
		/// <summary>
		/// 客户余额不足
		/// </summary>
		/// <param name="c">本次要发送的短信扣款.</param>
		public bool InsufficientBalance(SMCharge c)
		{
			// FeeTypes is compared against the enum member's name as text, so the stored value
			// must match that name exactly. In money mode a charge of 12.50 against a Balance of
			// 10.00 returns true; in count mode an SMCount of 100 against Riches of 100 returns
			// false, since an equal amount is enough. Any other FeeTypes value never reports a
			// shortage.
			if(this.FeeTypes == SMS.Common.FeeTypes.发送条数记费.ToString())
			{
				return c.Amount>this.Balance;
			}
			else if(this.FeeTypes == SMS.Common.FeeTypes.系统发送记费.ToString())
			{
				return c.SMCount>this.Riches;
			}
			else
				return false;
		}
		/// <summary>
		/// 扣款
		/// </summary>
		/// <param name="charge"></param>
		public void RecordCharge(SMCharge charge)
		{
			// Uses the same two fee modes as InsufficientBalance: money mode takes Amount from
			// Balance and adds it to TotalFee (Balance 50 and Amount 3 give 47), count mode takes
			// SMCount from Riches and adds it to TotalSend. Other modes change nothing, and
			// nothing is saved here, so the caller must save the account.
			if(this.FeeTypes == SMS.Common.FeeTypes.发送条数记费.ToString())
			{
				this.Balance -= charge.Amount;
				this.TotalFee += charge.Amount;
			}
			else if(this.FeeTypes == SMS.Common.FeeTypes.系统发送记费.ToString())
			{
				this.Riches -= charge.SMCount;
				this.TotalSend += charge.SMCount;
			}
		}
		public UserStatus AccountStatus
		{
			get
			{
				try
				{
					// Converts the stored integer Status to the enum on every read; if the
					// conversion throws, the account is reported as normal.
					this._AccountStatus = (UserStatus)this.Status;
				}
				catch
				{
					this._AccountStatus = UserStatus.正常;
				}
				return this._AccountStatus ;
			}

		}
		public string AccountStatusStr
		{
			get
			{
				return this.AccountStatus.ToString() ;
			}

		}
		/// <summary>
		/// Returns one message per missing required value; an empty list means the three checked
		/// fields are all filled. Null and empty strings are treated alike.
		/// </summary>
		public override List<string> FieldValidity()
		{
			List<string> err = new List<string>();
			if(String.IsNullOrEmpty(this.UserCode))
			{
				err.Add("没有输入【账户名】");
			}
			if(String.IsNullOrEmpty(this.CompanyCode))
			{
				err.Add("没有选择【公司】");
			}
			if(String.IsNullOrEmpty(this.AccountCode))
			{
				err.Add("没有选择【计费代码】");
			}
			return err;
		}
		#endregion
		
		#region public method
		/// <summary>
		/// Freeze, Stop and Recovery each set Status and return the result of base.Save(); when the
		/// save reports failure, the new Status stays on the in-memory object.
		/// </summary>
		public bool Freeze()
		{
			this.Status = (int)UserStatus.冻结;
			return base.Save();
		}
		public bool Stop()
		{
			this.Status = (int)UserStatus.停用;
			return base.Save();
		}
		public bool Recovery()
		{
			this.Status = (int)UserStatus.正常;
			return base.Save();
		}
		/// <summary>
		/// A top-up raises both the message count and the money balance whatever FeeTypes is, e.g.
		/// Riches 200 plus SMCount 500 gives 700 while TotalCount also grows by 500. The charge is
		/// appended to ChargeList so that SaveAll writes the account and the new charge row
		/// together.
		/// </summary>
		public void AddCharge(SMCharge smCharge)
		{
			Riches += smCharge.SMCount;
			TotalCount += smCharge.SMCount;
			Balance += smCharge.Amount;
			TotalAmount += smCharge.Amount;
			this.ChargeList.Add(smCharge);
			this.SaveAll();
		}
		#endregion
		
		#region static method
		private static Dictionary<string, SMUser> List = new Dictionary<string, SMUser>();
		/// <summary>
		/// Process-wide cache of loaded accounts keyed by user code; every caller of GetUser for
		/// the same code receives the same instance, so a change made through one caller is seen by
		/// all the others.
		/// </summary>
		private static Dictionary<string, SMUser> UserS = new Dictionary<string, SMUser>();
		/// <summary>
		/// Returns null for a null or empty code without touching the database.
		/// </summary>
		public static SMUser GetUser(string code)
		{
			SMUser user = null;
			if(!String.IsNullOrEmpty(code))
			{
				string key = code;
				if(UserS.ContainsKey(key))
					user = UserS[key];
				else
				{
					user = new SMUser(code);
					// Only accounts that exist in the database are cached; a missing code returns
					// null and is not remembered, so a later call queries again.
					if(user.IsPersistent)
						UserS.Add(key,user);
					else
						user = null;
				}
			}
			return user;
		}
		#endregion

		#region OBJECT_NAME
		public const string OBJECT_NAME = "SMUser";
		#endregion

		#region Column Name
		/// <summary>
		/// These names are passed to the change events by the setters below, so each must stay
		/// identical to its property name.
		/// </summary>
		public const string SMUser_UserCode = "UserCode";
		public const string SMUser_AccountCode = "AccountCode";
		public const string SMUser_CompanyCode = "CompanyCode";
		public const string SMUser_CompanyName = "CompanyName";
		public const string SMUser_UserType = "UserType";
		public const string SMUser_UserSign = "UserSign";
		public const string SMUser_FeeTypes = "FeeTypes";
		public const string SMUser_Riches = "Riches";
		public const string SMUser_TotalCount = "TotalCount";
		public const string SMUser_TotalSend = "TotalSend";
		public const string SMUser_Balance = "Balance";
		public const string SMUser_TotalAmount = "TotalAmount";
		public const string SMUser_TotalFee = "TotalFee";
		public const string SMUser_Status = "Status";
		public const string SMUser_CreateUser = "CreateUser";
		public const string SMUser_CreateDatetime = "CreateDatetime";
		public const string SMUser_LastUpdateUser = "LastUpdateUser";
		public const string SMUser_LastUpdateDatetime = "LastUpdateDatetime";
		public const string SMUser_DataTimeStamp = "DataTimeStamp";
		#endregion
		#region Private Properties Defination
		private string m_UserCode;
		private string m_AccountCode;
		private string m_CompanyCode;
		private string m_CompanyName;
		private string m_UserType;
		private string m_UserSign;
		private string m_FeeTypes;
		private int m_Riches;
		private int m_TotalCount;
		private int m_TotalSend;
		private decimal m_Balance;
		private decimal m_TotalAmount;
		private decimal m_TotalFee;
		private int m_Status;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;
		private byte[] m_DataTimeStamp;
		private SMSendAccount m_SendAccount;
		private PersistenceCollection<SMCharge> m_ChargeList;
		private PersistenceCollection<SMSendTask> m_TaskList;
		#endregion
		#region Public Properties Defination

		/// <summary>
		/// 账户名
		/// </summary>
		[Column(1,"","UserCode","UserCode","账户名","VarChar",20,-1,true,false,false,false,1,1,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public string UserCode
		{
			get
			{
				return this.m_UserCode;
			}
			set
			{
				// Assigning an equal value returns early, so no change events fire and the entity
				// is not marked changed.
				if(this.m_UserCode == value)
					return;
				string oldValue = this.m_UserCode;
				// Changing is raised before the field is written and Changed after it, both with
				// the old and new values, so listeners can inspect the value before and after the
				// write.
				this.OnPropertyValueChanging(this, SMUser_UserCode, oldValue, value);
				this.m_UserCode = value;
				this.OnPropertyValueChanged(this, SMUser_UserCode, oldValue, value);
			}
		}
		/// <summary>
		/// 计费代码
		/// </summary>
		[Column(2,"","AccountCode","AccountCode","计费代码","VarChar",20,-1,false,true,true,false,0,0,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public string AccountCode
		{
			get
			{
				return this.m_AccountCode;
			}
			set
			{
				if(this.m_AccountCode == value)
					return;
				string oldValue = this.m_AccountCode;
				this.OnPropertyValueChanging(this, SMUser_AccountCode, oldValue, value);
				this.m_AccountCode = value;
				this.OnPropertyValueChanged(this, SMUser_AccountCode, oldValue, value);
			}
		}
		/// <summary>
		/// 公司代码
		/// </summary>
		[Column(3,"","CompanyCode","CompanyCode","公司代码","VarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public string CompanyCode
		{
			get
			{
				return this.m_CompanyCode;
			}
			set
			{
				if(this.m_CompanyCode == value)
					return;
				string oldValue = this.m_CompanyCode;
				this.OnPropertyValueChanging(this, SMUser_CompanyCode, oldValue, value);
				this.m_CompanyCode = value;
				this.OnPropertyValueChanged(this, SMUser_CompanyCode, oldValue, value);
			}
		}
		/// <summary>
		/// 公司名称
		/// </summary>
		[Column(4,"","CompanyName","CompanyName","公司名称","NVarChar",255,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public string CompanyName
		{
			get
			{
				return this.m_CompanyName;
			}
			set
			{
				if(this.m_CompanyName == value)
					return;
				string oldValue = this.m_CompanyName;
				this.OnPropertyValueChanging(this, SMUser_CompanyName, oldValue, value);
				this.m_CompanyName = value;
				this.OnPropertyValueChanged(this, SMUser_CompanyName, oldValue, value);
			}
		}
		/// <summary>
		/// 账户类型
		/// </summary>
		[Column(5,"","UserType","UserType","账户类型","VarChar",10,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public string UserType
		{
			get
			{
				return this.m_UserType;
			}
			set
			{
				if(this.m_UserType == value)
					return;
				string oldValue = this.m_UserType;
				this.OnPropertyValueChanging(this, SMUser_UserType, oldValue, value);
				this.m_UserType = value;
				this.OnPropertyValueChanged(this, SMUser_UserType, oldValue, value);
			}
		}
		/// <summary>
		/// 短信签名
		/// </summary>
		[Column(6,"","UserSign","UserSign","短信签名","NVarChar",10,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public string UserSign
		{
			get
			{
				return this.m_UserSign;
			}
			set
			{
				if(this.m_UserSign == value)
					return;
				string oldValue = this.m_UserSign;
				this.OnPropertyValueChanging(this, SMUser_UserSign, oldValue, value);
				this.m_UserSign = value;
				this.OnPropertyValueChanged(this, SMUser_UserSign, oldValue, value);
			}
		}
		/// <summary>
		/// 收费标准
		/// </summary>
		[Column(7,"","FeeTypes","FeeTypes","收费标准","VarChar",10,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public string FeeTypes
		{
			get
			{
				return this.m_FeeTypes;
			}
			set
			{
				if(this.m_FeeTypes == value)
					return;
				string oldValue = this.m_FeeTypes;
				this.OnPropertyValueChanging(this, SMUser_FeeTypes, oldValue, value);
				this.m_FeeTypes = value;
				this.OnPropertyValueChanged(this, SMUser_FeeTypes, oldValue, value);
			}
		}
		/// <summary>
		/// 可用短信条数
		/// </summary>
		[Column(8,"","Riches","Riches","可用短信条数","Int",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public int Riches
		{
			get
			{
				return this.m_Riches;
			}
			set
			{
				if(this.m_Riches == value)
					return;
				int oldValue = this.m_Riches;
				this.OnPropertyValueChanging(this, SMUser_Riches, oldValue, value);
				this.m_Riches = value;
				this.OnPropertyValueChanged(this, SMUser_Riches, oldValue, value);
			}
		}
		/// <summary>
		/// 累计冲入条数
		/// </summary>
		[Column(9,"","TotalCount","TotalCount","累计冲入条数","Int",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public int TotalCount
		{
			get
			{
				return this.m_TotalCount;
			}
			set
			{
				if(this.m_TotalCount == value)
					return;
				int oldValue = this.m_TotalCount;
				this.OnPropertyValueChanging(this, SMUser_TotalCount, oldValue, value);
				this.m_TotalCount = value;
				this.OnPropertyValueChanged(this, SMUser_TotalCount, oldValue, value);
			}
		}
		/// <summary>
		/// 累计发送条数
		/// </summary>
		[Column(10,"","TotalSend","TotalSend","累计发送条数","Int",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public int TotalSend
		{
			get
			{
				return this.m_TotalSend;
			}
			set
			{
				if(this.m_TotalSend == value)
					return;
				int oldValue = this.m_TotalSend;
				this.OnPropertyValueChanging(this, SMUser_TotalSend, oldValue, value);
				this.m_TotalSend = value;
				this.OnPropertyValueChanged(this, SMUser_TotalSend, oldValue, value);
			}
		}
		/// <summary>
		/// 可用余额
		/// </summary>
		[Column(11,"","Balance","Balance","可用余额","Decimal",10,2,false,false,true,false,1,1,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public decimal Balance
		{
			get
			{
				return this.m_Balance;
			}
			set
			{
				if(this.m_Balance == value)
					return;
				decimal oldValue = this.m_Balance;
				this.OnPropertyValueChanging(this, SMUser_Balance, oldValue, value);
				this.m_Balance = value;
				this.OnPropertyValueChanged(this, SMUser_Balance, oldValue, value);
			}
		}
		/// <summary>
		/// 累计充值
		/// </summary>
		[Column(12,"","TotalAmount","TotalAmount","累计充值","Decimal",10,2,false,false,true,false,1,1,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public decimal TotalAmount
		{
			get
			{
				return this.m_TotalAmount;
			}
			set
			{
				if(this.m_TotalAmount == value)
					return;
				decimal oldValue = this.m_TotalAmount;
				this.OnPropertyValueChanging(this, SMUser_TotalAmount, oldValue, value);
				this.m_TotalAmount = value;
				this.OnPropertyValueChanged(this, SMUser_TotalAmount, oldValue, value);
			}
		}
		/// <summary>
		/// 累计使用
		/// </summary>
		[Column(13,"","TotalFee","TotalFee","累计使用","Decimal",10,2,false,false,true,false,1,1,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public decimal TotalFee
		{
			get
			{
				return this.m_TotalFee;
			}
			set
			{
				if(this.m_TotalFee == value)
					return;
				decimal oldValue = this.m_TotalFee;
				this.OnPropertyValueChanging(this, SMUser_TotalFee, oldValue, value);
				this.m_TotalFee = value;
				this.OnPropertyValueChanged(this, SMUser_TotalFee, oldValue, value);
			}
		}
		/// <summary>
		/// 账户状态
		/// </summary>
		[Column(14,"","Status","Status","账户状态","Int",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.字母数字字符串型)]
		public int Status
		{
			get
			{
				return this.m_Status;
			}
			set
			{
				if(this.m_Status == value)
					return;
				int oldValue = this.m_Status;
				this.OnPropertyValueChanging(this, SMUser_Status, oldValue, value);
				this.m_Status = value;
				this.OnPropertyValueChanged(this, SMUser_Status, oldValue, value);
			}
		}
		/// <summary>
		/// 创建用户
		/// </summary>
		[Column(15,"CreateUser","CreateUser","CreateUser","创建用户","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.英文文本型)]
		public string CreateUser
		{
			get
			{
				return this.m_CreateUser;
			}
			set
			{
				if(this.m_CreateUser == value)
					return;
				string oldValue = this.m_CreateUser;
				this.OnPropertyValueChanging(this, SMUser_CreateUser, oldValue, value);
				this.m_CreateUser = value;
				this.OnPropertyValueChanged(this, SMUser_CreateUser, oldValue, value);
			}
		}
		/// <summary>
		/// 创建日期
		/// </summary>
		[Column(16,"CreateDatetime","CreateDatetime","CreateDatetime","创建日期","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.时间型时间)]
		public DateTime CreateDatetime
		{
			get
			{
				return this.m_CreateDatetime;
			}
			set
			{
				if(this.m_CreateDatetime == value)
					return;
				DateTime oldValue = this.m_CreateDatetime;
				this.OnPropertyValueChanging(this, SMUser_CreateDatetime, oldValue, value);
				this.m_CreateDatetime = value;
				this.OnPropertyValueChanged(this, SMUser_CreateDatetime, oldValue, value);
			}
		}
		/// <summary>
		/// 修改用户
		/// </summary>
		[Column(17,"LastUpdateUser","LastUpdateUser","LastUpdateUser","修改用户","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.搜索项)]
		public string LastUpdateUser
		{
			get
			{
				return this.m_LastUpdateUser;
			}
			set
			{
				if(this.m_LastUpdateUser == value)
					return;
				string oldValue = this.m_LastUpdateUser;
				this.OnPropertyValueChanging(this, SMUser_LastUpdateUser, oldValue, value);
				this.m_LastUpdateUser = value;
				this.OnPropertyValueChanged(this, SMUser_LastUpdateUser, oldValue, value);
			}
		}
		/// <summary>
		/// 修改日期
		/// </summary>
		[Column(18,"LastUpdateDatetime","LastUpdateDatetime","LastUpdateDatetime","修改日期","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.搜索项日期)]
		public DateTime LastUpdateDatetime
		{
			get
			{
				return this.m_LastUpdateDatetime;
			}
			set
			{
				if(this.m_LastUpdateDatetime == value)
					return;
				DateTime oldValue = this.m_LastUpdateDatetime;
				this.OnPropertyValueChanging(this, SMUser_LastUpdateDatetime, oldValue, value);
				this.m_LastUpdateDatetime = value;
				this.OnPropertyValueChanged(this, SMUser_LastUpdateDatetime, oldValue, value);
			}
		}
		/// <summary>
		/// 数据时间戳
		/// </summary>
		[Column(19,"DataTimeStamp","DataTimeStamp","DataTimeStamp","数据时间戳","TimeStamp",-1,-1,false,false,true,false,1,1,false,true,false,null,FieldDomainType.无)]
		public byte[] DataTimeStamp
		{
			get
			{
				return this.m_DataTimeStamp;
			}
			set
			{
				// byte[] uses reference equality here, so a new array with the same bytes still
				// counts as a change and raises the events.
				if(this.m_DataTimeStamp == value)
					return;
				byte[] oldValue = this.m_DataTimeStamp;
				this.OnPropertyValueChanging(this, SMUser_DataTimeStamp, oldValue, value);
				this.m_DataTimeStamp = value;
				this.OnPropertyValueChanged(this, SMUser_DataTimeStamp, oldValue, value);
			}
		}
		/// <summary>
		/// Foreign-key link from AccountCode to the send account's AccountCode.
		/// </summary>
		[FKColumnPair(2,"AccountCode","AccountCode")]
		[XmlIgnore]
		public SMSendAccount SendAccount
		{
			get
			{
				// Tags the loaded account with the property name it is reached through, but only
				// the first time it is read.
				if(this.m_SendAccount != null && this.m_SendAccount.PropertyNameAsChild == null)
					this.m_SendAccount.PropertyNameAsChild = "SendAccount";
				return this.m_SendAccount;
			}
			set
			{
				// Copies the account's code into AccountCode so the key column matches the linked
				// object; assigning null clears the link but leaves AccountCode as it was.
				if(value != null)
				{
					this.AccountCode = value.AccountCode;
				}
				this.m_SendAccount = value;
			}
		}
		/// <summary>
		/// Loads the account through the persistence base on first use; the "SendAccount" text must
		/// match the property name for that load to fill the field.
		/// </summary>
		public SMSendAccount GetSendAccount()
		{
			if(this.m_SendAccount == null)
				this.GetFKProperty("SendAccount");
			return this.m_SendAccount;
		}
		[FKColumnPair(2,"UserCode","UserCode")]
		[XmlArray("ChargeList")][XmlArrayItem("SMCharge",typeof(SMCharge))]
		public PersistenceCollection<SMCharge> ChargeList
		{
			// Creates the collection on first read and wires its Parent and child property name; a
			// collection set through the setter is wired lazily on its next read.
			get
			{
				if(this.m_ChargeList == null)
					this.m_ChargeList = new PersistenceCollection<SMCharge>();
				if(this.m_ChargeList.Parent == null)
					this.m_ChargeList.Parent = this;
				if(this.m_ChargeList.PropertyNameAsChild == null)
					this.m_ChargeList.PropertyNameAsChild = "ChargeList";
				return this.m_ChargeList;
			}
			set
			{
				this.m_ChargeList = value;
			}
		}
		/// <summary>
		/// Same lazy creation and wiring as ChargeList, linked to tasks by UserCode.
		/// </summary>
		[FKColumnPair(2,"UserCode","UserCode")]
		[XmlArray("TaskList")][XmlArrayItem("SMSendTask",typeof(SMSendTask))]
		public PersistenceCollection<SMSendTask> TaskList
		{
			get
			{
				if(this.m_TaskList == null)
					this.m_TaskList = new PersistenceCollection<SMSendTask>();
				if(this.m_TaskList.Parent == null)
					this.m_TaskList.Parent = this;
				if(this.m_TaskList.PropertyNameAsChild == null)
					this.m_TaskList.PropertyNameAsChild = "TaskList";
				return this.m_TaskList;
			}
			set
			{
				this.m_TaskList = value;
			}
		}

		#endregion
	}
	#endregion

	//发送规则对象编写类
	#region HolidayWishSenderDefine
	public class HolidayWishSenderDefine:ISMSBuilder
	{
		//短信规则构造函数，实现ISMSBuilder接口
		public void BuildSMS(SendRuleCopy copy)
		{
			//构造短信规则DB文档对象
			SMSendRule rule = new SMSendRule(copy.SendRuleId);
			// A rule id with no stored rule throws rather than returning quietly, so the caller
			// sees the failure.
			if( !rule.IsPersistent )
			{
				throw new ApplicationException(string.Format("对不起，规则代码{0}不存在！",copy.SendRuleId.ToString()));
			}
			string festival ,advanceDay,containChild,condition;
			// This builder parses the copy's RuleCode, while the other two builders parse the
			// loaded rule's RuleCode.
			HolidayWishSenderDefine.AnalyRuleCode(copy.RuleCode,out festival,out advanceDay,out containChild,out condition);
			// The advance-days part must parse as a 16-bit integer, otherwise Convert throws.
			int iAdvanceDay = Convert.ToInt16(advanceDay);
			

			// Checks the date advanceDay days ahead, so with 3 the messages are produced three
			// days before the festival; the festival part must equal the lunar or the solar
			// festival value of that date exactly.
			DateTime testDate = DateTime.Now.AddDays(iAdvanceDay);
			LunarDateCallanor ldh = new LunarDateCallanor(testDate);
			//农历
			if(ldh.lunarFeteValue.Equals(festival) ||ldh.feteValue.Equals(festival) )
			{
			}
			else
			{
				return;
			}
			
			//调用存储过程
			DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO","SP_SMS_EXTRACT_FOR_HOLIDAY",condition);
			if(ds == null)
				return ;

			PersistenceCollection<SMSendPending> pendings = new PersistenceCollection<SMSendPending>();
			Regex reg = new Regex(GlobParamers.MobileRegex);
			foreach( DataRow row in ds.Tables[0].Rows)
			{
				// Rows with an empty phone, or one that fails the configured mobile pattern, are
				// skipped without a record.
				if(string.IsNullOrEmpty(row["MobilePhone"].ToString()) || !reg.Match(row["MobilePhone"].ToString()).Success)
				{
					continue;
				}
				
				// Fills the [Driver] placeholder with the customer name and [BuyDate] with the
				// first ten characters of the BuyDate text; a BuyDate shorter than ten characters
				// makes Substring throw.
				string msgContent = rule.MsgContent.Replace("[Driver]",row["CustomerName"].ToString());
				msgContent = msgContent.Replace("[BuyDate]",row["BuyDate"].ToString().Substring(0,10));
				
				// The second argument joins the current four-digit year, the festival text, an
				// underscore and the rule's company code, so one festival in one year gives every
				// message of a company the same value.
				SMSendPending p = new SMSendPending(row["MobilePhone"].ToString(),DateTime.Now.ToString("yyyy")
				                                    +festival+"_"+rule.CompanyCode.ToString(),copy.BizType,rule.CompanyCode.ToString(),row["MobilePhone"].ToString(),msgContent);
				p.UseSign = rule.UseSign;
				p.SignText = rule.SignText;
				p.CreateUser = copy.CreateUser;
				p.LastUpdateUser = copy.CreateUser;
				// Each record takes its initial status from the rule copy, so the copy decides
				// whether new messages start ready to send.
				p.TaskStatus = copy.GetInitSendStatus();
				pendings.Add(p);
			}
			
			// All records from this run are saved as one collection after the loop; with no usable
			// rows an empty collection is saved.
			pendings.Save();
		}
		/// <summary>
		/// 规则代码分析
		/// </summary>
		/// <param name="ruleCode">规则代码</param>
		/// <param name="hodiday">节日</param>
		/// <param name="advanceDay">提前几天</param>
		/// <param name="containChild">是否包含下级</param>
		/// <param name="condition">提取条件</param>
		public static void AnalyRuleCode(string ruleCode,out string hodiday,out string advanceDay,out string containChild ,out string condition)
		{
			// An empty or null code yields four empty strings instead of throwing.
			if(!string.IsNullOrEmpty(ruleCode))
			{
				// A code such as "F|3|1|cond" gives festival F, advance days 3, child flag 1 and
				// condition cond; any parts after the fourth are dropped, so a '|' inside the
				// condition cuts it short.
				string[] list = ruleCode.Split('|');
				if(list.Length<4)
				{
					throw new ApplicationException("对不起，HolidayWishSenderDefine规则码有误！请联系系统管理员");
				}
				hodiday = list[0];
				advanceDay = list[1] ;
				containChild = list[2] ;
				condition = list[3] ;
			}
			else
			{
				hodiday = "";
				advanceDay = "";
				containChild  = "" ;
				condition = "";
			}
		}
	}
	#endregion
	//发送规则对象编写类
	#region ShortItemSenderDefine
	public class ShortItemSenderDefine:ISMSBuilder
	{
		//短信规则构造函数，实现ISMSBuilder接口
		public void BuildSMS(SendRuleCopy copy)
		{
			//构造短信规则DB文档对象
			SMSendRule rule = new SMSendRule(copy.SendRuleId);
			if( !rule.IsPersistent )
			{
				throw new ApplicationException(string.Format("对不起，规则代码{0}不存在！",copy.SendRuleId.ToString()));
			}
			//是否根据 集团基础设置 设置SMSEND
			SMSendRuleDefine def = new SMSendRuleDefine();
			def.BizType = copy.BizType;
			def.Retrieve();
			// A head-office item is built only when the copy's company is the configured
			// head-office company; for every other company the call returns without output.
			if(def.IsHQItem&&copy.CompanyCode!= GlobParamers.CompanyCode)//基础设置（方便批量修修改）
				return;
			
			//规则参数分析
			string alertDays,manager1,manager2,mobilePhone;
			AnalyRuleCode(rule.RuleCode,out alertDays,out manager1,out manager2,out mobilePhone);
			
			int flag1 = 0;
			int flag2 = 0;
			// The two notify flags go to the procedure as separate parameters: 1 for the first
			// manager, 2 for the second, and 0 when the part is not exactly "1".
			if(manager1.Equals("1"))
				flag1 = 1;
			if(manager2.Equals("1"))
				flag2 = 2;
			
			
			//调用存储过程
			DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO","SP_SMS_EXTRACT_FOR_PT_SHORT_ITEM_WARNING ",copy.CompanyCode,alertDays,flag1,flag2);
			// A null result or a result with no tables ends the run without creating records.
			if(ds == null || ds.Tables.Count <= 0)
				return ;

			PersistenceCollection<SMSendPending> pendings = new PersistenceCollection<SMSendPending>();
			Regex reg = new Regex(GlobParamers.MobileRegex);
			// Rebuilds the extra numbers as a comma-prefixed list: each entry keeps only the text
			// after its last '#', and an entry without '#' is kept whole, so "name#p1,p2" gives
			// ",p1,p2" when both match the pattern.
			string[] mps = mobilePhone.Split(',');
			mobilePhone = "";
			foreach(string s in mps)
			{
				string mphone = s;
				// LastIndexOf returns -1 when there is no '#', so the start index becomes 0 and
				// the whole entry is kept.
				mphone = mphone.Substring(s.LastIndexOf('#')+1);
				if(string.IsNullOrEmpty(mphone) || !reg.Match(mphone).Success)
				{
					continue;
				}
				mobilePhone += ","+mphone;
			}
			
			foreach( DataRow row in ds.Tables[0].Rows)
			{
				// The row's own phone comes first and is not checked against the pattern; a DBNull
				// or empty value leaves only the extra numbers, e.g. "" plus ",p1" becomes ",p1".
				string customMobilePhone = row["MobilePhone"] + mobilePhone;
				if(string.IsNullOrEmpty(customMobilePhone))
				{
					continue;
				}
				else if(customMobilePhone.IndexOf(",")==0)
				{
					customMobilePhone = customMobilePhone.Substring(1);
				}
				// The message text comes straight from the procedure row; no placeholders are
				// replaced here.
				string msgContent = row["MsgContent"].ToString();
				// RefNo1 and RefNo2 from the row fill the first two arguments, and the record is
				// tagged with the rule's business type and the copy's company.
				SMSendPending p = new SMSendPending(row["RefNo1"].ToString(),row["RefNo2"].ToString(),rule.BizType,copy.CompanyCode.ToString(),customMobilePhone,msgContent);
				p.UseSign = rule.UseSign;
				p.SignText = rule.SignText;
				p.CreateUser = copy.CreateUser;
				p.LastUpdateUser = copy.CreateUser;
				p.TaskStatus = copy.GetInitSendStatus();
				pendings.Add(p);
			}
			pendings.Save();
		}
		/// <summary>
		/// 规则代码分析
		/// </summary>
		/// <param name="ruleCode">规则代码</param>
		/// <param name="alertDays">提前几天</param>
		/// <param name="manager1">是否通知管理员1</param>
		/// <param name="manager2">是否通知管理员2</param>
		/// <param name="mobilePhone">附加手机号码</param>
		public static void AnalyRuleCode(string ruleCode,out string alertDays,out string manager1,out string manager2 ,out string mobilePhone)
		{
			// Unlike the holiday parser this has no empty check: fewer than four parts throws, and
			// a null code fails on Split. A code such as "7|1|0|name#p1" gives alert days 7, first
			// manager on, second manager off and one extra number entry.
			string[] list = ruleCode.Split('|');
			if(list.Length<4)
			{
				throw new ApplicationException("对不起，UserAssureMaintainSenderDefine规则码有误！请联系系统管理员");
			}
			alertDays = list[0];
			manager1 = list[1];
			manager2 = list[2];
			mobilePhone = list[3];
		}
	}
	#endregion
	//发送规则对象编写类
	#region UserAssureMaintainSenderDefine
	public class UserAssureMaintainSenderDefine:ISMSBuilder
	{
		/// <summary>
		/// 推荐提前365
		/// </summary>
		public static readonly int RECOMMEND_OFFSET_DAYS = 365;
		/// <summary>
		/// 重复提醒周期（单位：天）
		/// </summary>
		public static readonly int MIN_SPAN_DAYS = 90;
		//短信规则构造函数，实现ISMSBuilder接口
		public void BuildSMS(SendRuleCopy copy)
		{
			//构造短信规则DB文档对象
			SMSendRule rule = new SMSendRule(copy.SendRuleId);
			if( !rule.IsPersistent )
			{
				throw new ApplicationException(string.Format("对不起，规则代码{0}不存在！",copy.SendRuleId.ToString()));
			}
			//是否根据 集团基础设置 设置SMSEND
			SMSendRuleDefine def = new SMSendRuleDefine();
			def.BizType = copy.BizType;
			def.Retrieve();
			// Same head-office filter as the short-item builder.
			if(def.IsHQItem&&copy.CompanyCode!= GlobParamers.CompanyCode)//基础设置（方便批量修修改）
				return;
			
			//规则参数分析
			string TheDate,span;
			// Both parts are passed to the procedure as text, so any numeric checks are left to
			// the procedure.
			AnalyRuleCode(rule.RuleCode,out TheDate,out span);
			
			//调用存储过程
			DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO","SP_SMS_EXTRACT_FOR_ASSURE_MAINTAIN",copy.CompanyCode,TheDate,span);
			// Only a null result is checked; a result with no tables fails when Tables[0] is read.
			if(ds == null)
				return ;

			PersistenceCollection<SMSendPending> pendings = new PersistenceCollection<SMSendPending>();
			Regex reg = new Regex(GlobParamers.MobileRegex);
			foreach( DataRow row in ds.Tables[0].Rows)
			{
				if(string.IsNullOrEmpty(row["MobilePhone"].ToString()) || !reg.Match(row["MobilePhone"].ToString()).Success)
				{
					continue;
				}
				string msgContent = rule.MsgContent.Replace("[Driver]",row["CustomerName"].ToString());
				// Same placeholder filling as the holiday builder, so a BuyDate text shorter than
				// ten characters throws here as well.
				msgContent = msgContent.Replace("[BuyDate]",row["BuyDate"].ToString().Substring(0,10));
				// Chassis number and cycle from the row fill the first two arguments, with the
				// rule's business type and the copy's company.
				SMSendPending p = new SMSendPending(row["ChassisNumber"].ToString(),row["Cycle"].ToString(),rule.BizType,copy.CompanyCode.ToString(),row["MobilePhone"].ToString(),msgContent);
				p.UseSign = rule.UseSign;
				p.SignText = rule.SignText;
				p.CreateUser = copy.CreateUser;
				p.LastUpdateUser = copy.CreateUser;
				p.TaskStatus = copy.GetInitSendStatus();
				pendings.Add(p);
			}
			// All records from the run are saved together after the loop, as in the other
			// builders.
			pendings.Save();
		}
		/// <summary>
		/// 规则代码分析
		/// </summary>
		/// <param name="ruleCode">规则代码</param>
		/// <param name="offsetBuyDays">购买日期偏移天数</param>
		/// <param name="spanDays">重复提醒周期（单位：天）</param>
		public static void AnalyRuleCode(string ruleCode,out string offsetBuyDays ,out string spanDays)
		{
			// A code such as "365|90" gives offset days 365 and span 90; fewer than two parts
			// throws, parts after the second are ignored, and a null code fails on Split.
			string[] list = ruleCode.Split('|');
			if(list.Length<2)
			{
				throw new ApplicationException("对不起，UserAssureMaintainSenderDefine规则码有误！请联系系统管理员");
			}
			offsetBuyDays = list[0];
			spanDays = list[1];
		}
	}
	#endregion
	
}
