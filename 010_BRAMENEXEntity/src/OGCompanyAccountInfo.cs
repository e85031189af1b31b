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
		public const string OBJECT_NAME = "OGCompanyAccountInfo";
		public const string OGCompanyAccountInfo_CompanyCode = "CompanyCode";
		public const string OGCompanyAccountInfo_ServiceChargeBalance = "ServiceChargeBalance";

		private string m_CompanyCode;
		private decimal m_ServiceChargeBalance;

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
				if (m_ServiceChargeBalance == value) return;
				decimal oldValue = m_ServiceChargeBalance;
				OnPropertyValueChanging(this, OGCompanyAccountInfo_ServiceChargeBalance, oldValue, value);
				m_ServiceChargeBalance = value;
				OnPropertyValueChanged(this, OGCompanyAccountInfo_ServiceChargeBalance, oldValue, value);
			}
		}
	}
}
