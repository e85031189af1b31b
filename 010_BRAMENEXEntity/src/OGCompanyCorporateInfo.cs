/*
 * Keeps a company's legal-representative details as a PersistenceEntity keyed by CompanyCode:
 * name, ID number, phones, mail, sex, birthday, birthplace, interests and a salesperson's
 * evaluation. Each property wraps a private field whose setter skips equal values and otherwise
 * raises OnPropertyValueChanging, writes the field, then raises OnPropertyValueChanged with the
 * name constant and both values. No field depends on another, so they can be set in any order.
 */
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
		/// <summary>
		/// The name constants double as the property-name keys in change notifications and must
		/// match the property names exactly.
		/// </summary>
		public const string OBJECT_NAME = "OGCompanyCorporateInfo";
		public const string OGCompanyCorporateInfo_CompanyCode = "CompanyCode";

		private string m_CompanyCode;

		/// <summary>
		/// All strings start null and Birthday starts at DateTime.MinValue, since the constructor
		/// assigns nothing.
		/// </summary>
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
				// CompanyCode is the only key here; setting it to the same code is silent, and
				// null or empty are stored as given.
				if (m_CompanyCode == value) return;
				string oldValue = m_CompanyCode;
				OnPropertyValueChanging(this, OGCompanyCorporateInfo_CompanyCode, oldValue, value);
				m_CompanyCode = value;
				OnPropertyValueChanged(this, OGCompanyCorporateInfo_CompanyCode, oldValue, value);
			}
		}

		#region members of the SYSATIX client (007)
		/// <summary>
		/// Each constant names the property of the same name below and travels with its
		/// notifications.
		/// </summary>
		public const string OGCompanyCorporateInfo_CorporateName = "CorporateName";
		public const string OGCompanyCorporateInfo_Identification = "Identification";
		public const string OGCompanyCorporateInfo_Telephone = "Telephone";
		public const string OGCompanyCorporateInfo_MobilePhone = "MobilePhone";
		public const string OGCompanyCorporateInfo_Mail = "Mail";
		public const string OGCompanyCorporateInfo_Sex = "Sex";
		public const string OGCompanyCorporateInfo_Birthday = "Birthday";
		public const string OGCompanyCorporateInfo_Birthplace = "Birthplace";
		public const string OGCompanyCorporateInfo_Interest = "Interest";
		public const string OGCompanyCorporateInfo_Evaluation = "Evaluation";
		private string m_CorporateName;
		private string m_Identification;
		private string m_Telephone;
		private string m_MobilePhone;
		private string m_Mail;
		private string m_Sex;
		/// <summary>
		/// A non-nullable DateTime, so a birthday never entered is indistinguishable from
		/// DateTime.MinValue.
		/// </summary>
		private DateTime m_Birthday;
		private string m_Birthplace;
		private string m_Interest;
		private string m_Evaluation;

		/// <summary>
		/// 法人
		/// </summary>
		[Column(2, "", "CorporateName", "CorporateName", "法人", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CorporateName
		{
			get { return m_CorporateName; }
			set
			{
				if (m_CorporateName == value) return;
				string oldValue = m_CorporateName;
				// Raised before the write, so handlers still read the old name through
				// CorporateName.
				OnPropertyValueChanging(this, OGCompanyCorporateInfo_CorporateName, oldValue, value);
				m_CorporateName = value;
				OnPropertyValueChanged(this, OGCompanyCorporateInfo_CorporateName, oldValue, value);
			}
		}

		/// <summary>
		/// 法人身份证
		/// </summary>
		[Column(3, "", "Identification", "Identification", "法人身份证", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Identification
		{
			get { return m_Identification; }
			set
			{
				// Held as a string, so an ID number with a trailing letter or leading zeros is
				// kept exactly; no format check is made.
				if (m_Identification == value) return;
				string oldValue = m_Identification;
				OnPropertyValueChanging(this, OGCompanyCorporateInfo_Identification, oldValue, value);
				m_Identification = value;
				OnPropertyValueChanged(this, OGCompanyCorporateInfo_Identification, oldValue, value);
			}
		}

		/// <summary>
		/// 电话
		/// </summary>
		[Column(4, "", "Telephone", "Telephone", "电话", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Telephone
		{
			get { return m_Telephone; }
			set
			{
				// Telephone and MobilePhone are separate fields with no fallback from one to the
				// other.
				if (m_Telephone == value) return;
				string oldValue = m_Telephone;
				OnPropertyValueChanging(this, OGCompanyCorporateInfo_Telephone, oldValue, value);
				m_Telephone = value;
				OnPropertyValueChanged(this, OGCompanyCorporateInfo_Telephone, oldValue, value);
			}
		}

		/// <summary>
		/// 法人联系手机
		/// </summary>
		[Column(5, "", "MobilePhone", "MobilePhone", "法人联系手机", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string MobilePhone
		{
			get { return m_MobilePhone; }
			set
			{
				// Only a differing string reaches the events; null replaced by empty counts as a
				// change.
				if (m_MobilePhone == value) return;
				string oldValue = m_MobilePhone;
				OnPropertyValueChanging(this, OGCompanyCorporateInfo_MobilePhone, oldValue, value);
				m_MobilePhone = value;
				OnPropertyValueChanged(this, OGCompanyCorporateInfo_MobilePhone, oldValue, value);
			}
		}

		/// <summary>
		/// 法人联系邮件
		/// </summary>
		[Column(6, "", "Mail", "Mail", "法人联系邮件", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Mail
		{
			get { return m_Mail; }
			set
			{
				// The mail address is not validated; any string, including empty, passes and
				// raises events if it differs.
				if (m_Mail == value) return;
				string oldValue = m_Mail;
				OnPropertyValueChanging(this, OGCompanyCorporateInfo_Mail, oldValue, value);
				m_Mail = value;
				OnPropertyValueChanged(this, OGCompanyCorporateInfo_Mail, oldValue, value);
			}
		}

		/// <summary>
		/// 性别
		/// </summary>
		[Column(7, "", "Sex", "Sex", "性别", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Sex
		{
			get { return m_Sex; }
			set
			{
				// Sex is free text, not an enum, so spellings that differ in letters or case count
				// as different values.
				if (m_Sex == value) return;
				string oldValue = m_Sex;
				OnPropertyValueChanging(this, OGCompanyCorporateInfo_Sex, oldValue, value);
				m_Sex = value;
				OnPropertyValueChanged(this, OGCompanyCorporateInfo_Sex, oldValue, value);
			}
		}

		/// <summary>
		/// 生日
		/// </summary>
		[Column(8, "", "Birthday", "Birthday", "生日", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public DateTime Birthday
		{
			get { return m_Birthday; }
			set
			{
				// DateTime equality uses ticks alone, so a birthday equal in ticks but with
				// another Kind returns here unchanged.
				if (m_Birthday == value) return;
				DateTime oldValue = m_Birthday;
				// Handlers of the changing event receive DateTime.MinValue as the old value on a
				// new instance's first assignment.
				OnPropertyValueChanging(this, OGCompanyCorporateInfo_Birthday, oldValue, value);
				m_Birthday = value;
				OnPropertyValueChanged(this, OGCompanyCorporateInfo_Birthday, oldValue, value);
			}
		}

		/// <summary>
		/// 籍贯
		/// </summary>
		[Column(9, "", "Birthplace", "Birthplace", "籍贯", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Birthplace
		{
			get { return m_Birthplace; }
			set
			{
				// Birthplace is free text; the class does not relate it to any other field.
				if (m_Birthplace == value) return;
				string oldValue = m_Birthplace;
				OnPropertyValueChanging(this, OGCompanyCorporateInfo_Birthplace, oldValue, value);
				m_Birthplace = value;
				OnPropertyValueChanged(this, OGCompanyCorporateInfo_Birthplace, oldValue, value);
			}
		}

		/// <summary>
		/// 兴趣爱好
		/// </summary>
		[Column(10, "", "Interest", "Interest", "兴趣爱好", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Interest
		{
			get { return m_Interest; }
			set
			{
				// Stored untrimmed, so a trailing space makes an otherwise equal value count as a
				// change.
				if (m_Interest == value) return;
				string oldValue = m_Interest;
				OnPropertyValueChanging(this, OGCompanyCorporateInfo_Interest, oldValue, value);
				m_Interest = value;
				OnPropertyValueChanged(this, OGCompanyCorporateInfo_Interest, oldValue, value);
			}
		}

		/// <summary>
		/// 业务员评价
		/// </summary>
		[Column(11, "", "Evaluation", "Evaluation", "业务员评价", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Evaluation
		{
			get { return m_Evaluation; }
			set
			{
				// Evaluation is plain text like Interest; updating it goes through the same
				// changing-then-changed order as every field.
				if (m_Evaluation == value) return;
				string oldValue = m_Evaluation;
				OnPropertyValueChanging(this, OGCompanyCorporateInfo_Evaluation, oldValue, value);
				m_Evaluation = value;
				OnPropertyValueChanged(this, OGCompanyCorporateInfo_Evaluation, oldValue, value);
			}
		}
		#endregion
	}
}
