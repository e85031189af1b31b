/*
 * Maps bank account records to the SOLBENOBankAccount table through the ALLATRO.Persistence
 * attributes, with AccountNo as the lookup value and CompanyCode tying each account to a company.
 * Loading by key goes through the one-argument constructor, which sets AccountNo and then calls
 * the inherited Retrieve. The Company property and GetCompany keep the related object and the
 * CompanyCode column in step, and FieldValidity reports which required fields are blank.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using System.Xml.Serialization;
namespace SOLBENO.Entity
{
    [Serializable]
    [Table("TORLALIO", "SOLBENOBankAccount", "SOLBENOBankAccount", "MsSqlServer", "SOLBENOBankAccount", false)]
	public class SOLBENOBankAccount : PersistenceEntity
    {
        #region OBJECT_NAME
        public const string OBJECT_NAME = "SOLBENOBankAccount";
        #endregion

        #region Field_Name
        /// <summary>
        /// Column names as plain strings, for code that has to name a field by text, as XLCodeField
        /// and XLNameField do below.
        /// </summary>
        public const string SOLBENOBankAccount_AccountNo = "AccountNo";
		public const string SOLBENOBankAccount_Bank = "Bank";
		public const string SOLBENOBankAccount_AccountName = "AccountName";
		public const string SOLBENOBankAccount_Remark = "Remark";
		public const string SOLBENOBankAccount_LastUpdateUser = "LastUpdateUser";
		public const string SOLBENOBankAccount_LastUpdateDatetime = "LastUpdateDatetime";
		public const string SOLBENOBankAccount_CreateUser = "CreateUser";
		public const string SOLBENOBankAccount_CreateDatetime = "CreateDatetime";
		public const string SOLBENOBankAccount_CompanyCode = "CompanyCode";
		
        
        #endregion

		#region Base_Property
		private string _AccountNo;
		private string _Bank;
		private string _AccountName;
		private string _Remark;
		private string _LastUpdateUser;
		private DateTime _LastUpdateDatetime;
		private string _CreateUser;
		private DateTime _CreateDatetime;
		private string _CompanyCode;
		
		#endregion

		#region Constructor
		public SOLBENOBankAccount()
		{
		}

		/// <summary>
		/// AccountNo is assigned first so that Retrieve has the value to load by. The other fields
		/// come from the stored row.
		/// </summary>
		public SOLBENOBankAccount(string m_AccountNo)
		{
			this.AccountNo = m_AccountNo;
			Retrieve();
		}
		
		#endregion
		
		#region Base_Property_Declare
		
		[Column(1, "Other", "AccountNo", "AccountNo", "AccountNo", "VarChar", 100, -1, true, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string AccountNo
		{
			get { return _AccountNo; }
			set { _AccountNo = value; }
		}
		[Column(4, "Other", "Bank", "Bank", "Bank", "VarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string Bank
		{
			get { return _Bank; }
			set { _Bank = value; }
		}
		[Column(3, "Other", "AccountName", "AccountName", "AccountName", "VarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string AccountName
		{
			get { return _AccountName; }
			set { _AccountName = value; }
		}
		[Column(5, "Other", "Remark", "Remark", "Remark", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string Remark
		{
			get { return _Remark; }
			set { _Remark = value; }
		}
		[Column(9, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUser)]
		public string LastUpdateUser
		{
			get { return _LastUpdateUser; }
			set { _LastUpdateUser = value; }
		}
		[Column(8, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateDatetime)]
		public DateTime LastUpdateDatetime
		{
			get { return _LastUpdateDatetime; }
			set { _LastUpdateDatetime = value; }
		}
		[Column(6, "CreateUser", "CreateUser", "CreateUser", "CreateUser", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
		public string CreateUser
		{
			get { return _CreateUser; }
			set { _CreateUser = value; }
		}
		[Column(7, "CreateDatetime", "CreateDatetime", "CreateDatetime", "CreateDatetime", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CreateDatetime)]
		public DateTime CreateDatetime
		{
			get { return _CreateDatetime; }
			set { _CreateDatetime = value; }
		}
		[Column(2, "Other", "CompanyCode", "CompanyCode", "CompanyCode", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Memo)]
		public string CompanyCode
		{
			get { return _CompanyCode; }
			set { _CompanyCode = value; }
		}
		
		#endregion
		
		#region Children_Declare
		
		#endregion

		#region FK_Declare
		private SOLBENOCompany _Company;
		/// <summary>
		/// Assigning a company copies its CompanyCode into this row so the link column matches.
		/// Assigning null clears only the cached object and leaves CompanyCode unchanged.
		/// </summary>
		[FKColumnPair(2, "CompanyCode", "CompanyCode")]
		[XmlIgnore]
		public SOLBENOCompany Company
		{
			// Each read stamps the related company with the property name "Company", so the object
			// carries the name it was reached through.
			get {
				if(_Company != null)
				{
					_Company.PropertyNameAsChild = "Company";
				}
			return _Company; }
			set {
				 if(value != null)
				{
					CompanyCode = value.CompanyCode;
				}
				_Company = value; }
		}
		#endregion
		#region FK_Functions
		/// <summary>
		/// Fetches the related company through the inherited GetFKProperty and caches it in
		/// _Company. Later reads of Company return that cached object without another fetch.
		/// </summary>
		public SOLBENOCompany GetCompany()
		{
			_Company = (SOLBENOCompany)GetFKProperty("Company");
			return _Company;
		}
		#endregion

        #region XLName

        /// <summary>
        /// 代码内部名称
        /// </summary>
        public override string XLCodeField
        {
            // Returns the name of a field, not its value. AccountNo serves as the code and
            // AccountName (below) as the display text.
            get
            {
                return SOLBENOBankAccount_AccountNo;
            }
        }

        /// <summary>
        /// 显示名称
        /// </summary>
        public override string XLNameField
        {
            get
            {
                return SOLBENOBankAccount_AccountName;
            }
        }

        #endregion

        #region XLValidity
        /// <summary>
        /// Returns one message per blank required field, in the order company, account number,
        /// account name, bank. An empty list means all four are filled. Only null or empty values
        /// are caught, so a value made of spaces passes.
        /// </summary>
        public override List<string> FieldValidity()
        {
            List<string> retn = new List<string>();

            if (string.IsNullOrEmpty(this.CompanyCode))
                retn.Add("账户所属公司不能为空");

            if (string.IsNullOrEmpty(this.AccountNo))
                retn.Add("账号不能为空");

            if (string.IsNullOrEmpty(this.AccountName))
                retn.Add("账户名不能为空");

            if (string.IsNullOrEmpty(this.Bank))
                retn.Add("开户行不能为空");

            return retn;
        }
        #endregion
	}
}
