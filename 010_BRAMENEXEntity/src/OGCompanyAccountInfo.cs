/*
 * Stores a company's account data as a PersistenceEntity keyed by CompanyCode: a service-charge
 * balance plus bank, tax, credit, trade and rebate fields. Every property is a private field
 * behind a setter that returns early on an equal value and otherwise brackets the assignment with
 * OnPropertyValueChanging and OnPropertyValueChanged, passing the constant that holds the
 * property's name. The class holds no rule linking one field to another, such as a credit limit
 * against a balance; each property is read and written on its own.
 */
namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 经销商账户信息, one row per company: CompanyAccountInfoRef of OGCompany/OGCompanyService (and of
	/// PRIROLOR.Entity.OGCompany). The service-charge balance is what the outbound service of 046 draws on.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OGCompanyAccountInfo", "OGCompanyAccountInfo", "MsSqlServer", "经销商账户信息", false)]
	public class OGCompanyAccountInfo : PersistenceEntity
	{
		/// <summary>
		/// OBJECT_NAME matches the class and table name; the other constants are the exact property
		/// names sent with change notifications, so renaming a property needs its constant renamed
		/// too.
		/// </summary>
		public const string OBJECT_NAME = "OGCompanyAccountInfo";
		public const string OGCompanyAccountInfo_CompanyCode = "CompanyCode";
		public const string OGCompanyAccountInfo_ServiceChargeBalance = "ServiceChargeBalance";

		private string m_CompanyCode;
		/// <summary>
		/// A decimal defaults to 0, so a new instance reports a zero balance until set; no negative
		/// or range check is made here.
		/// </summary>
		private decimal m_ServiceChargeBalance;

		/// <summary>
		/// The constructor sets nothing: every string starts null, numbers at 0, dates at
		/// DateTime.MinValue and the flag at false.
		/// </summary>
		public OGCompanyAccountInfo()
		{
		}

		/// <summary>
		/// 客户代码
		/// </summary>
		[Column(1, "Code", "CompanyCode", "CompanyCode", "客户代码", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string CompanyCode
		{
			get { return m_CompanyCode; }
			set
			{
				// Equal strings compare by value, so re-assigning the same code is silent; null
				// and empty are distinct values and both are accepted.
				if (m_CompanyCode == value) return;
				string oldValue = m_CompanyCode;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_CompanyCode, oldValue, value);
				m_CompanyCode = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_CompanyCode, oldValue, value);
			}
		}

		/// <summary>
		/// 服务费余额
		/// </summary>
		[Column(2, "", "ServiceChargeBalance", "ServiceChargeBalance", "服务费余额", "Decimal", -1, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public decimal ServiceChargeBalance
		{
			get { return m_ServiceChargeBalance; }
			set
			{
				// decimal == ignores scale: with 1.0 stored, setting 1.00 returns here, so the
				// stored value keeps scale 1 and no events fire.
				if (m_ServiceChargeBalance == value) return;
				decimal oldValue = m_ServiceChargeBalance;
				// The changing event is raised while the field still holds oldValue; changed
				// follows the write, so both handlers get the same old/new pair.
				OnPropertyValueChanging(this, OGCompanyAccountInfo_ServiceChargeBalance, oldValue, value);
				m_ServiceChargeBalance = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_ServiceChargeBalance, oldValue, value);
			}
		}

		#region members of the SYSATIX client (007)
		/// <summary>
		/// Each constant below pairs with a property further down and is the name sent in that
		/// property's notifications.
		/// </summary>
		public const string OGCompanyAccountInfo_DepositaryBank = "DepositaryBank";
		public const string OGCompanyAccountInfo_BankAccount = "BankAccount";
		public const string OGCompanyAccountInfo_TaxRegistration = "TaxRegistration";
		public const string OGCompanyAccountInfo_TaxableNature = "TaxableNature";
		public const string OGCompanyAccountInfo_ServiceTerms = "ServiceTerms";
		public const string OGCompanyAccountInfo_PaymentTerms = "PaymentTerms";
		public const string OGCompanyAccountInfo_CreditRank = "CreditRank";
		public const string OGCompanyAccountInfo_LineOfCredit = "LineOfCredit";
		public const string OGCompanyAccountInfo_LastTradeDate = "LastTradeDate";
		public const string OGCompanyAccountInfo_LastPaymentDate = "LastPaymentDate";
		public const string OGCompanyAccountInfo_TradeStatus = "TradeStatus";
		public const string OGCompanyAccountInfo_NeedCheck4Credit = "NeedCheck4Credit";
		public const string OGCompanyAccountInfo_SalesOffice = "SalesOffice";
		public const string OGCompanyAccountInfo_RebatePoint = "RebatePoint";
		private string m_DepositaryBank;
		private string m_BankAccount;
		private string m_TaxRegistration;
		private string m_TaxableNature;
		private string m_ServiceTerms;
		private string m_PaymentTerms;
		/// <summary>
		/// CreditRank is a plain int with no range limit here; an unset rank reads as 0.
		/// </summary>
		private int m_CreditRank;
		private decimal m_LineOfCredit;
		/// <summary>
		/// Both dates are non-nullable DateTime fields, so an unset date reads as DateTime.MinValue
		/// rather than null.
		/// </summary>
		private DateTime m_LastTradeDate;
		private DateTime m_LastPaymentDate;
		private string m_TradeStatus;
		/// <summary>
		/// Defaults to false, which cannot be told apart from an explicit false.
		/// </summary>
		private bool m_NeedCheck4Credit;
		private string m_SalesOffice;
		private decimal m_RebatePoint;

		/// <summary>
		/// 开户银行
		/// </summary>
		[Column(3, "", "DepositaryBank", "DepositaryBank", "开户银行", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string DepositaryBank
		{
			get { return m_DepositaryBank; }
			set
			{
				if (m_DepositaryBank == value) return;
				string oldValue = m_DepositaryBank;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_DepositaryBank, oldValue, value);
				m_DepositaryBank = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_DepositaryBank, oldValue, value);
			}
		}

		/// <summary>
		/// 银行帐号
		/// </summary>
		[Column(4, "", "BankAccount", "BankAccount", "银行帐号", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string BankAccount
		{
			get { return m_BankAccount; }
			set
			{
				// Stored as text, so leading zeros in an account number are kept exactly as
				// assigned.
				if (m_BankAccount == value) return;
				string oldValue = m_BankAccount;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_BankAccount, oldValue, value);
				m_BankAccount = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_BankAccount, oldValue, value);
			}
		}

		/// <summary>
		/// 税务登记号
		/// </summary>
		[Column(5, "", "TaxRegistration", "TaxRegistration", "税务登记号", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TaxRegistration
		{
			get { return m_TaxRegistration; }
			set
			{
				// A value that differs only in letter case counts as a change, because string ==
				// is case-sensitive.
				if (m_TaxRegistration == value) return;
				string oldValue = m_TaxRegistration;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_TaxRegistration, oldValue, value);
				m_TaxRegistration = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_TaxRegistration, oldValue, value);
			}
		}

		/// <summary>
		/// 纳税性质
		/// </summary>
		[Column(6, "", "TaxableNature", "TaxableNature", "纳税性质", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TaxableNature
		{
			get { return m_TaxableNature; }
			set
			{
				if (m_TaxableNature == value) return;
				string oldValue = m_TaxableNature;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_TaxableNature, oldValue, value);
				m_TaxableNature = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_TaxableNature, oldValue, value);
			}
		}

		/// <summary>
		/// 发货方式
		/// </summary>
		[Column(7, "", "ServiceTerms", "ServiceTerms", "发货方式", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ServiceTerms
		{
			get { return m_ServiceTerms; }
			set
			{
				// Free text like the other term fields; the class sets no default, so it stays
				// null until assigned.
				if (m_ServiceTerms == value) return;
				string oldValue = m_ServiceTerms;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_ServiceTerms, oldValue, value);
				m_ServiceTerms = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_ServiceTerms, oldValue, value);
			}
		}

		/// <summary>
		/// 付款条件
		/// </summary>
		[Column(8, "", "PaymentTerms", "PaymentTerms", "付款条件", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string PaymentTerms
		{
			get { return m_PaymentTerms; }
			set
			{
				if (m_PaymentTerms == value) return;
				string oldValue = m_PaymentTerms;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_PaymentTerms, oldValue, value);
				m_PaymentTerms = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_PaymentTerms, oldValue, value);
			}
		}

		/// <summary>
		/// 信用等级
		/// </summary>
		[Column(9, "", "CreditRank", "CreditRank", "信用等级", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int CreditRank
		{
			get { return m_CreditRank; }
			set
			{
				if (m_CreditRank == value) return;
				int oldValue = m_CreditRank;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_CreditRank, oldValue, value);
				m_CreditRank = value;
				// Changed fires only after the field holds the new rank, so a handler that reads
				// CreditRank sees the new value.
				OnPropertyValueChanged(this, OGCompanyAccountInfo_CreditRank, oldValue, value);
			}
		}

		/// <summary>
		/// 信用额度
		/// </summary>
		[Column(10, "", "LineOfCredit", "LineOfCredit", "信用额度", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal LineOfCredit
		{
			get { return m_LineOfCredit; }
			set
			{
				// Same decimal rule as the balance: 5000.00 replacing 5000 counts as equal, so
				// nothing is raised or stored.
				if (m_LineOfCredit == value) return;
				decimal oldValue = m_LineOfCredit;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_LineOfCredit, oldValue, value);
				m_LineOfCredit = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_LineOfCredit, oldValue, value);
			}
		}

		/// <summary>
		/// 最近交易日期
		/// </summary>
		[Column(11, "", "LastTradeDate", "LastTradeDate", "最近交易日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public DateTime LastTradeDate
		{
			get { return m_LastTradeDate; }
			set
			{
				// DateTime == compares ticks only, not Kind, so a UTC and a local value with the
				// same ticks count as equal and the assignment is skipped.
				if (m_LastTradeDate == value) return;
				DateTime oldValue = m_LastTradeDate;
				// Handlers see the previous date as oldValue, which is DateTime.MinValue the first
				// time a date is set on a new instance.
				OnPropertyValueChanging(this, OGCompanyAccountInfo_LastTradeDate, oldValue, value);
				m_LastTradeDate = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_LastTradeDate, oldValue, value);
			}
		}

		/// <summary>
		/// 最近付款日期
		/// </summary>
		[Column(12, "", "LastPaymentDate", "LastPaymentDate", "最近付款日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public DateTime LastPaymentDate
		{
			get { return m_LastPaymentDate; }
			set
			{
				// Compared the same way as LastTradeDate; the two dates are independent and no
				// order between them is enforced.
				if (m_LastPaymentDate == value) return;
				DateTime oldValue = m_LastPaymentDate;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_LastPaymentDate, oldValue, value);
				m_LastPaymentDate = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_LastPaymentDate, oldValue, value);
			}
		}

		/// <summary>
		/// 客户交易状态
		/// </summary>
		[Column(13, "", "TradeStatus", "TradeStatus", "客户交易状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TradeStatus
		{
			get { return m_TradeStatus; }
			set
			{
				// Any string is accepted; the class defines no list of allowed statuses.
				if (m_TradeStatus == value) return;
				string oldValue = m_TradeStatus;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_TradeStatus, oldValue, value);
				m_TradeStatus = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_TradeStatus, oldValue, value);
			}
		}

		/// <summary>
		/// 是否检查信用额度
		/// </summary>
		[Column(14, "", "NeedCheck4Credit", "NeedCheck4Credit", "是否检查信用额度", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public bool NeedCheck4Credit
		{
			get { return m_NeedCheck4Credit; }
			set
			{
				// Only a flip between true and false gets past this check, so each real toggle
				// raises one changing/changed pair.
				if (m_NeedCheck4Credit == value) return;
				bool oldValue = m_NeedCheck4Credit;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_NeedCheck4Credit, oldValue, value);
				m_NeedCheck4Credit = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_NeedCheck4Credit, oldValue, value);
			}
		}

		/// <summary>
		/// 销售额所属机构
		/// </summary>
		[Column(15, "", "SalesOffice", "SalesOffice", "销售额所属机构", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string SalesOffice
		{
			get { return m_SalesOffice; }
			set
			{
				// Stored as given; nothing here checks that it names an existing office.
				if (m_SalesOffice == value) return;
				string oldValue = m_SalesOffice;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_SalesOffice, oldValue, value);
				m_SalesOffice = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_SalesOffice, oldValue, value);
			}
		}

		/// <summary>
		/// 返利单位
		/// </summary>
		[Column(16, "", "RebatePoint", "RebatePoint", "返利单位", "Decimal", 18, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public decimal RebatePoint
		{
			get { return m_RebatePoint; }
			set
			{
				// No rounding is applied before storing, so a value such as 1.005 is held as
				// given.
				if (m_RebatePoint == value) return;
				decimal oldValue = m_RebatePoint;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_RebatePoint, oldValue, value);
				m_RebatePoint = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_RebatePoint, oldValue, value);
			}
		}
		#endregion
	}
}
