namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 经销商法人信息, one row per company: CompanyCorporateInfoRef of OGCompany/OGCompanyService (and of
	/// PRIROLOR.Entity.OGCompany).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OGCompanyCorporateInfo", "OGCompanyCorporateInfo", "MsSqlServer", "经销商法人信息", false)]
	public class OGCompanyCorporateInfo : PersistenceEntity
	{
		public const string OBJECT_NAME = "OGCompanyCorporateInfo";
		public const string OGCompanyCorporateInfo_CompanyCode = "CompanyCode";

		private string m_CompanyCode;

		public OGCompanyCorporateInfo()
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
				OnPropertyValueChanging(this, OGCompanyCorporateInfo_CompanyCode, oldValue, value);
				m_CompanyCode = value;
				OnPropertyValueChanged(this, OGCompanyCorporateInfo_CompanyCode, oldValue, value);
			}
		}
	}
}
