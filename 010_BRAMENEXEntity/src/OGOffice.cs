namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 办事处 of a company. OGCompany/OGCompanyService.OfficeList hold them by CompanyCode; OGEmployees.OfficeRef
	/// joins CompanyCode and OfficeCode.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OGOffice", "OGOffice", "MsSqlServer", "办事处", false)]
	public class OGOffice : PersistenceEntity
	{
		public const string OBJECT_NAME = "OGOffice";
		public const string OGOffice_CompanyCode = "CompanyCode";
		public const string OGOffice_OfficeCode = "OfficeCode";

		private string m_CompanyCode;
		private string m_OfficeCode;

		public OGOffice()
		{
		}

		/// <summary>
		/// 所属公司代码
		/// </summary>
		[Column(1, "Code", "CompanyCode", "CompanyCode", "所属公司代码", "NVarChar", 30, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string CompanyCode
		{
			get { return m_CompanyCode; }
			set
			{
				if (m_CompanyCode == value) return;
				string oldValue = m_CompanyCode;
				OnPropertyValueChanging(this, OGOffice_CompanyCode, oldValue, value);
				m_CompanyCode = value;
				OnPropertyValueChanged(this, OGOffice_CompanyCode, oldValue, value);
			}
		}

		/// <summary>
		/// 办事处代码
		/// </summary>
		[Column(2, "Code", "OfficeCode", "OfficeCode", "办事处代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string OfficeCode
		{
			get { return m_OfficeCode; }
			set
			{
				if (m_OfficeCode == value) return;
				string oldValue = m_OfficeCode;
				OnPropertyValueChanging(this, OGOffice_OfficeCode, oldValue, value);
				m_OfficeCode = value;
				OnPropertyValueChanged(this, OGOffice_OfficeCode, oldValue, value);
			}
		}
	}
}
