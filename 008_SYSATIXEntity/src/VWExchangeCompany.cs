/*
 * Exposes one row as three string properties: a company, a company paired with it, and that
 * partner's short name, each setter raising change notifications only when the value actually
 * differs. No property reads another, so ShortName is whatever was assigned and is not derived
 * from ExchangeCompany.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// The companies a company may exchange stock with (view VWExchangeCompany): the active companies that share its parent.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "VWExchangeCompany", "VWExchangeCompany", "MsSqlServer", "调货单位", false)]
	public class VWExchangeCompany : PersistenceEntity
	{
		public const string OBJECT_NAME = "VWExchangeCompany";
		/// <summary>
		/// CompanyCode and ExchangeCompany are separate fields; nothing here stops both from
		/// holding the same code.
		/// </summary>
		public const string VWExchangeCompany_CompanyCode = "CompanyCode";
		public const string VWExchangeCompany_ExchangeCompany = "ExchangeCompany";
		public const string VWExchangeCompany_ShortName = "ShortName";

		private string m_CompanyCode;
		private string m_ExchangeCompany;
		private string m_ShortName;

		public VWExchangeCompany()
		{
		}

		/// <summary>
		/// 公司代码
		/// </summary>
		[Column(1, "", "CompanyCode", "CompanyCode", "公司代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CompanyCode
		{
			get { return m_CompanyCode; }
			set
			{
				// String equality is by text, so a different string object with the same
				// characters still counts as unchanged.
				if (m_CompanyCode == value) return;
				string oldValue = m_CompanyCode;
				OnPropertyValueChanging(this, VWExchangeCompany_CompanyCode, oldValue, value);
				m_CompanyCode = value;
				OnPropertyValueChanged(this, VWExchangeCompany_CompanyCode, oldValue, value);
			}
		}

		/// <summary>
		/// 调货单位
		/// </summary>
		[Column(2, "", "ExchangeCompany", "ExchangeCompany", "调货单位", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ExchangeCompany
		{
			get { return m_ExchangeCompany; }
			set
			{
				if (m_ExchangeCompany == value) return;
				string oldValue = m_ExchangeCompany;
				// Handlers run before m_ExchangeCompany is overwritten and again after it, with
				// the same old and new values both times.
				OnPropertyValueChanging(this, VWExchangeCompany_ExchangeCompany, oldValue, value);
				m_ExchangeCompany = value;
				OnPropertyValueChanged(this, VWExchangeCompany_ExchangeCompany, oldValue, value);
			}
		}

		/// <summary>
		/// 调货单位简称
		/// </summary>
		[Column(3, "", "ShortName", "ShortName", "调货单位简称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ShortName
		{
			get { return m_ShortName; }
			set
			{
				if (m_ShortName == value) return;
				string oldValue = m_ShortName;
				// ShortName has its own notification name, so changes to it are reported apart
				// from ExchangeCompany.
				OnPropertyValueChanging(this, VWExchangeCompany_ShortName, oldValue, value);
				m_ShortName = value;
				OnPropertyValueChanged(this, VWExchangeCompany_ShortName, oldValue, value);
			}
		}
	}
}
