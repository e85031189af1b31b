/*
 * Maps one row of the SMSendAccount table onto a persistence entity, whose Table and Column
 * attributes describe the storage, and keeps loaded accounts in a process-wide cache keyed by
 * account code. GetAccount is the cached way in: on a miss it runs the loading constructor, which
 * assigns AccountCode and then calls Retrieve, and it keeps the instance only if IsPersistent is
 * true afterwards. Every column property follows the same setter pattern: return early on an equal
 * value, otherwise raise OnPropertyValueChanging, assign, then raise OnPropertyValueChanged. The
 * SMService members link the account to an SMServer through ServerCode, either by assignment or by
 * a lazy load through GetFKProperty. Cached instances are handed out by reference, so a change one
 * caller makes to a cached account is seen by every later caller of GetAccount for that code.
 */
namespace SMS.Entity {
	using System;
	using System.Xml.Serialization;
	using G2;
	using G2.Glob;
	using ALLATRO.Persistence;
	using G2.Session;
	using System.Collections.Generic;

	[Serializable()]
	[Table("BIMS","SMSendAccount","SMSendAccount","MsSqlServer","短信帐号",true)]
	public class SMSendAccount : PersistenceEntity {
		/// <summary>
		/// Holds the same text as the entity and table names given in the Table attribute above.
		/// </summary>
		public const string 	OBJECT_NAME							= "SMSendAccount";

		/// <summary>
		/// These names are what each setter passes to the change notifications, so renaming a
		/// constant changes what listeners receive, while the Column attributes carry their own
		/// copies of the column names.
		/// </summary>
		public const string 	SMSendAccount_AccountCode 			= "AccountCode";
		public const string 	SMSendAccount_ServerCode 			= "ServerCode";
		public const string 	SMSendAccount_SMSAccountCode 		= "SMSAccountCode";
		public const string 	SMSendAccount_SMSPassword 			= "SMSPassword";
		public const string 	SMSendAccount_Riches 				= "Riches";
		public const string 	SMSendAccount_TotalCount 			= "TotalCount";
		public const string 	SMSendAccount_TotalSend 			= "TotalSend";
		public const string 	SMSendAccount_Balance 				= "Balance";
		public const string 	SMSendAccount_TotalAmount 			= "TotalAmount";
		public const string 	SMSendAccount_TotalFee 				= "TotalFee";
		public const string 	SMSendAccount_YDSMFee 				= "YDSMFee";
		public const string 	SMSendAccount_LTSMFee 				= "LTSMFee";
		public const string 	SMSendAccount_DXSMFee 				= "DXSMFee";
		public const string 	SMSendAccount_YDMMFee 				= "YDMMFee";
		public const string 	SMSendAccount_LTMMFee 				= "LTMMFee";
		public const string 	SMSendAccount_DXMMFee 				= "DXMMFee";
		public const string 	SMSendAccount_Status 				= "Status";
		public const string 	SMSendAccount_CreateUser 			= "CreateUser";
		public const string 	SMSendAccount_CreateDatetime 		= "CreateDatetime";
		public const string 	SMSendAccount_LastUpdateUser 		= "LastUpdateUser";
		public const string 	SMSendAccount_LastUpdateDatetime 	= "LastUpdateDatetime";
		public const string 	SMSendAccount_DataTimeStamp 		= "DataTimeStamp";

		/// <summary>
		/// Backing fields start at the language defaults (null, zero, DateTime.MinValue) until
		/// Retrieve fills them or a setter assigns them.
		/// </summary>
		private string											m_AccountCode;
		private string											m_ServerCode;
		private string											m_SMSAccountCode;
		private string											m_SMSPassword;
		private int												m_Riches;
		private int												m_TotalCount;
		private int												m_TotalSend;
		private decimal											m_Balance;
		private decimal											m_TotalAmount;
		private decimal											m_TotalFee;
		private decimal											m_YDSMFee;
		private decimal											m_LTSMFee;
		private decimal											m_DXSMFee;
		private decimal											m_YDMMFee;
		private decimal											m_LTMMFee;
		private decimal											m_DXMMFee;
		private int												m_Status;
		private string											m_CreateUser;
		private DateTime										m_CreateDatetime;
		private string											m_LastUpdateUser;
		private DateTime										m_LastUpdateDatetime;
		/// <summary>
		/// Arrays are compared by reference in the DataTimeStamp setter, so this field only counts
		/// as unchanged when the very same array instance is assigned again.
		/// </summary>
		private byte[]											m_DataTimeStamp;

		/// <summary>
		/// Cached related server object, filled either by the SMService setter or by GetSMService;
		/// assigning ServerCode directly does not clear or reload it.
		/// </summary>
		private SMServer										m_SMService;

		/// <summary>
		/// Static, so one dictionary is shared by all threads and instances in the process; keys
		/// are compared with the default ordinal, case-sensitive string comparer, and no member
		/// here removes entries.
		/// </summary>
		private static Dictionary<string, SMSendAccount> Accounts = new Dictionary<string, SMSendAccount>();
		
		/// <summary>
		/// The key is assigned before Retrieve so that the load can use it; whether a row was
		/// actually found is read afterwards through IsPersistent, as GetAccount does.
		/// </summary>
		public SMSendAccount(string accountCode)
		{
			this.AccountCode = accountCode;

			this.Retrieve();
		}

		/// <summary>
		/// Returns null for a null or empty code without touching the cache, and null when no
		/// persistent row exists for the code; for example, a first call with "A01" loads and
		/// caches the account, and a second call with "A01" returns that same instance without any
		/// load.
		/// </summary>
		public static SMSendAccount GetAccount(string accountCode){
            // Stays null on every path that does not find or load a persistent account.
            SMSendAccount account = null;
            if (!string.IsNullOrEmpty(accountCode))
            {
                string key = accountCode;
                // Locking the dictionary makes the check and the later Add one atomic step, so two
                // threads asking for a new code at once cannot both reach Add, which would throw
                // on the duplicate key; the database load runs inside the lock, so lookups for
                // other codes wait for it.
                lock (SMSendAccount.Accounts)
                {
                if (SMSendAccount.Accounts.ContainsKey(key))
                    account = SMSendAccount.Accounts[key];
                else
                {
                    // Only a missing key reaches this load, so a code whose row does not exist is
                    // never cached and is looked up again on each call.
                    account = new SMSendAccount(accountCode);
                    // Instances that found no row are dropped here, so callers never receive an
                    // account that was not loaded.
                    if(account.IsPersistent)
                        SMSendAccount.Accounts.Add(key, account);
                    else
                        account = null;
                }
                }
            }
            return account;
		}

		/// <summary>
		/// Leaves every field at its default and does not call Retrieve, so it neither reads from
		/// nor registers in the cache.
		/// </summary>
		public SMSendAccount()
		{
		}

		[Column(1, "", "AccountCode","AccountCode","计费代码", "VarChar", 20, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string AccountCode {
			get {
				return this.m_AccountCode;
			}
			set {
				// Strings compare by value, so assigning equal text raises no notifications;
				// Changing fires before the field changes and Changed after, each with both old
				// and new values.
				if(this.m_AccountCode == value) return;
				string oldValue		= this.m_AccountCode;
				this.OnPropertyValueChanging(this, SMSendAccount_AccountCode, oldValue, value);
				this.m_AccountCode	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_AccountCode, oldValue, value);
			}
		}

		[Column(2, "", "ServerCode","ServerCode","服务商", "VarChar", 20, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.String)]
		public string ServerCode {
			get {
				return this.m_ServerCode;
			}
			set {
				if(this.m_ServerCode == value) return;
				string oldValue		= this.m_ServerCode;
				this.OnPropertyValueChanging(this, SMSendAccount_ServerCode, oldValue, value);
				this.m_ServerCode	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_ServerCode, oldValue, value);
			}
		}

		[Column(3, "", "SMSAccountCode","SMSAccountCode","短信帐号", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string SMSAccountCode {
			get {
				return this.m_SMSAccountCode;
			}
			set {
				if(this.m_SMSAccountCode == value) return;
				string oldValue		= this.m_SMSAccountCode;
				this.OnPropertyValueChanging(this, SMSendAccount_SMSAccountCode, oldValue, value);
				this.m_SMSAccountCode	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_SMSAccountCode, oldValue, value);
			}
		}

		[Column(4, "", "SMSPassword","SMSPassword","短信账号密码", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public string SMSPassword {
			get {
				return this.m_SMSPassword;
			}
			set {
				if(this.m_SMSPassword == value) return;
				string oldValue		= this.m_SMSPassword;
				this.OnPropertyValueChanging(this, SMSendAccount_SMSPassword, oldValue, value);
				this.m_SMSPassword	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_SMSPassword, oldValue, value);
			}
		}

		[Column(5, "", "Riches","Riches","可用短信条数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public int Riches {
			get {
				return this.m_Riches;
			}
			set {
				// Because an equal value returns early, assigning the current count again produces
				// no change notifications.
				if(this.m_Riches == value) return;
				int oldValue		= this.m_Riches;
				this.OnPropertyValueChanging(this, SMSendAccount_Riches, oldValue, value);
				this.m_Riches	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_Riches, oldValue, value);
			}
		}

		[Column(6, "", "TotalCount","TotalCount","累计冲入条数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public int TotalCount {
			get {
				return this.m_TotalCount;
			}
			set {
				if(this.m_TotalCount == value) return;
				int oldValue		= this.m_TotalCount;
				this.OnPropertyValueChanging(this, SMSendAccount_TotalCount, oldValue, value);
				this.m_TotalCount	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_TotalCount, oldValue, value);
			}
		}

		[Column(7, "", "TotalSend","TotalSend","累计发送条数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public int TotalSend {
			get {
				return this.m_TotalSend;
			}
			set {
				if(this.m_TotalSend == value) return;
				int oldValue		= this.m_TotalSend;
				this.OnPropertyValueChanging(this, SMSendAccount_TotalSend, oldValue, value);
				this.m_TotalSend	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_TotalSend, oldValue, value);
			}
		}


		[Column(8, "", "Balance","Balance","可用余额", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal Balance {
			get {
				return this.m_Balance;
			}
			set {
				// Decimal equality ignores scale, so assigning 1.00m over a stored 1.0m returns
				// here, raises nothing and keeps the old scale of 1.0m.
				if(this.m_Balance == value) return;
				decimal oldValue		= this.m_Balance;
				this.OnPropertyValueChanging(this, SMSendAccount_Balance, oldValue, value);
				this.m_Balance	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_Balance, oldValue, value);
			}
		}

		[Column(9, "", "TotalAmount","TotalAmount","累计充值", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal TotalAmount {
			get {
				return this.m_TotalAmount;
			}
			set {
				if(this.m_TotalAmount == value) return;
				decimal oldValue		= this.m_TotalAmount;
				this.OnPropertyValueChanging(this, SMSendAccount_TotalAmount, oldValue, value);
				this.m_TotalAmount	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_TotalAmount, oldValue, value);
			}
		}

		[Column(10, "", "TotalFee","TotalFee","累计使用", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal TotalFee {
			get {
				return this.m_TotalFee;
			}
			set {
				if(this.m_TotalFee == value) return;
				decimal oldValue		= this.m_TotalFee;
				this.OnPropertyValueChanging(this, SMSendAccount_TotalFee, oldValue, value);
				this.m_TotalFee	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_TotalFee, oldValue, value);
			}
		}

		[Column(11, "", "YDSMFee","YDSMFee","移动单条资费", "Decimal", 5, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal YDSMFee {
			get {
				return this.m_YDSMFee;
			}
			set {
				// The same scale rule as Balance applies to this and the other decimal fee setters
				// below, so they only notify when the numeric value differs.
				if(this.m_YDSMFee == value) return;
				decimal oldValue		= this.m_YDSMFee;
				this.OnPropertyValueChanging(this, SMSendAccount_YDSMFee, oldValue, value);
				this.m_YDSMFee	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_YDSMFee, oldValue, value);
			}
		}

		[Column(12, "", "LTSMFee","LTSMFee","联通单条资费", "Decimal", 5, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal LTSMFee {
			get {
				return this.m_LTSMFee;
			}
			set {
				if(this.m_LTSMFee == value) return;
				decimal oldValue		= this.m_LTSMFee;
				this.OnPropertyValueChanging(this, SMSendAccount_LTSMFee, oldValue, value);
				this.m_LTSMFee	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_LTSMFee, oldValue, value);
			}
		}

		[Column(13, "", "DXSMFee","DXSMFee","电信单条资费", "Decimal", 5, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal DXSMFee {
			get {
				return this.m_DXSMFee;
			}
			set {
				if(this.m_DXSMFee == value) return;
				decimal oldValue		= this.m_DXSMFee;
				this.OnPropertyValueChanging(this, SMSendAccount_DXSMFee, oldValue, value);
				this.m_DXSMFee	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_DXSMFee, oldValue, value);
			}
		}

		[Column(14, "", "YDMMFee","YDMMFee","移动彩信资费", "Decimal", 5, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal YDMMFee {
			get {
				return this.m_YDMMFee;
			}
			set {
				if(this.m_YDMMFee == value) return;
				decimal oldValue		= this.m_YDMMFee;
				this.OnPropertyValueChanging(this, SMSendAccount_YDMMFee, oldValue, value);
				this.m_YDMMFee	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_YDMMFee, oldValue, value);
			}
		}

		[Column(15, "", "LTMMFee","LTMMFee","联通彩信资费", "Decimal", 5, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal LTMMFee {
			get {
				return this.m_LTMMFee;
			}
			set {
				if(this.m_LTMMFee == value) return;
				decimal oldValue		= this.m_LTMMFee;
				this.OnPropertyValueChanging(this, SMSendAccount_LTMMFee, oldValue, value);
				this.m_LTMMFee	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_LTMMFee, oldValue, value);
			}
		}

		[Column(16, "", "DXMMFee","DXMMFee","电信彩信资费", "Decimal", 5, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public decimal DXMMFee {
			get {
				return this.m_DXMMFee;
			}
			set {
				if(this.m_DXMMFee == value) return;
				decimal oldValue		= this.m_DXMMFee;
				this.OnPropertyValueChanging(this, SMSendAccount_DXMMFee, oldValue, value);
				this.m_DXMMFee	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_DXMMFee, oldValue, value);
			}
		}

		[Column(17, "", "Status","Status","账户状态", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
		public int Status {
			get {
				return this.m_Status;
			}
			set {
				// An equal status returns early, so re-assigning the current status raises no
				// notifications.
				if(this.m_Status == value) return;
				int oldValue		= this.m_Status;
				this.OnPropertyValueChanging(this, SMSendAccount_Status, oldValue, value);
				this.m_Status	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_Status, oldValue, value);
			}
		}

		[Column(18, "CreateUser","CreateUser","CreateUser","创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UserID)]
		public string CreateUser {
			get {
				return this.m_CreateUser;
			}
			set {
				if(this.m_CreateUser == value) return;
				string oldValue		= this.m_CreateUser;
				this.OnPropertyValueChanging(this, SMSendAccount_CreateUser, oldValue, value);
				this.m_CreateUser	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_CreateUser, oldValue, value);
			}
		}

		[Column(19, "CreateDatetime","CreateDatetime","CreateDatetime","创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateDate)]
		public DateTime CreateDatetime {
			get {
				return this.m_CreateDatetime;
			}
			set {
				// DateTime equality compares ticks only and ignores Kind, so a value with the same
				// ticks but a different Kind is treated as unchanged and is not stored.
				if(this.m_CreateDatetime == value) return;
				DateTime oldValue		= this.m_CreateDatetime;
				this.OnPropertyValueChanging(this, SMSendAccount_CreateDatetime, oldValue, value);
				this.m_CreateDatetime	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_CreateDatetime, oldValue, value);
			}
		}

		[Column(20, "LastUpdateUser","LastUpdateUser","LastUpdateUser","修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ModifierID)]
		public string LastUpdateUser {
			get {
				return this.m_LastUpdateUser;
			}
			set {
				if(this.m_LastUpdateUser == value) return;
				string oldValue		= this.m_LastUpdateUser;
				this.OnPropertyValueChanging(this, SMSendAccount_LastUpdateUser, oldValue, value);
				this.m_LastUpdateUser	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_LastUpdateUser, oldValue, value);
			}
		}

		[Column(21, "LastUpdateDatetime","LastUpdateDatetime","LastUpdateDatetime","修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ModifyDate)]
		public DateTime LastUpdateDatetime {
			get {
				return this.m_LastUpdateDatetime;
			}
			set {
				// Same tick-only comparison as CreateDatetime, so only a different instant
				// replaces the stored modification time.
				if(this.m_LastUpdateDatetime == value) return;
				DateTime oldValue		= this.m_LastUpdateDatetime;
				this.OnPropertyValueChanging(this, SMSendAccount_LastUpdateDatetime, oldValue, value);
				this.m_LastUpdateDatetime	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_LastUpdateDatetime, oldValue, value);
			}
		}

		[Column(22, "DataTimeStamp","DataTimeStamp","DataTimeStamp","数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.Timestamp)]
		public byte[] DataTimeStamp {
			get {
				return this.m_DataTimeStamp;
			}
			set {
				// Reference comparison: a new array holding identical bytes still counts as a
				// change and raises both notifications.
				if(this.m_DataTimeStamp == value) return;
				byte[] oldValue		= this.m_DataTimeStamp;
				this.OnPropertyValueChanging(this, SMSendAccount_DataTimeStamp, oldValue, value);
				this.m_DataTimeStamp	= value;
				this.OnPropertyValueChanged(this, SMSendAccount_DataTimeStamp, oldValue, value);
			}
		}

		#region FK
		/// <summary>
		/// Pairs the ServerCode column of this entity with the ServerCode of SMServer, ordered as
		/// position 2 like the ServerCode column.
		/// </summary>
		[FKColumnPair(2, "ServerCode", "ServerCode")]
		[XmlIgnore()]
		public SMServer SMService {
			get{ 
				// The child property name is set only once a server object is cached, and only if
				// it is still null, so a name already assigned elsewhere is kept.
				if(this.m_SMService != null && this.m_SMService.PropertyNameAsChild == null) this.m_SMService.PropertyNameAsChild = "SMService";
				return this.m_SMService;
			}
			set {
				// Copying the key first keeps ServerCode in step with the assigned server and
				// raises the ServerCode notifications; assigning null clears only the cached
				// object and leaves ServerCode as it was.
				if(value != null) {
					this.ServerCode = value.ServerCode;
				}
				this.m_SMService = value;
			}
		}

		/// <summary>
		/// Returns the cached server when one is present; otherwise it asks the base class to load
		/// the foreign-key property, and can still return null if that load sets nothing.
		/// </summary>
		public SMServer GetSMService()
		{
			// The string passed here has to match the SMService property name, since the load is
			// requested by name rather than through the property itself.
			if(this.m_SMService == null) this.GetFKProperty("SMService");
			return this.m_SMService;
		}
		#endregion

	}
}
