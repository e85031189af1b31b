/*
 * Pairs a company code used outside this system (XWCode) with a CompanyCode of this system, with a
 * display name stored for each side. The names are plain stored copies, and no value here is
 * derived from another. Every setter skips equal values and otherwise brackets the store between
 * OnPropertyValueChanging and OnPropertyValueChanged, passing old and new values.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// Maps a company code of an outside system (XWCode) to the company of this system.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "XWCompanyMap", "XWCompanyMap", "MsSqlServer", "外部公司代码对照", false)]
	public class XWCompanyMap : PersistenceEntity
	{
		/// <summary>
		/// Each name constant equals its property name and is the name the matching setter reports.
		/// </summary>
		public const string OBJECT_NAME = "XWCompanyMap";
		public const string XWCompanyMap_XWCode = "XWCode";
		public const string XWCompanyMap_XWName = "XWName";
		public const string XWCompanyMap_CompanyCode = "CompanyCode";
		public const string XWCompanyMap_CompanyName = "CompanyName";

		private string m_XWCode;
		private string m_XWName;
		private string m_CompanyCode;
		private string m_CompanyName;

		public XWCompanyMap()
		{
		}

		/// <summary>
		/// 外部代码
		/// </summary>
		[Column(1, "", "XWCode", "XWCode", "外部代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string XWCode
		{
			get { return m_XWCode; }
			set
			{
				// An outside code such as "A01" set twice raises the change calls only the first
				// time. "a01" after "A01" is a change, because the comparison is case-sensitive.
				if (m_XWCode == value) return;
				string oldValue = m_XWCode;
				OnPropertyValueChanging(this, XWCompanyMap_XWCode, oldValue, value);
				m_XWCode = value;
				OnPropertyValueChanged(this, XWCompanyMap_XWCode, oldValue, value);
			}
		}

		/// <summary>
		/// 外部名称
		/// </summary>
		[Column(2, "", "XWName", "XWName", "外部名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string XWName
		{
			get { return m_XWName; }
			set
			{
				if (m_XWName == value) return;
				string oldValue = m_XWName;
				OnPropertyValueChanging(this, XWCompanyMap_XWName, oldValue, value);
				m_XWName = value;
				OnPropertyValueChanged(this, XWCompanyMap_XWName, oldValue, value);
			}
		}

		/// <summary>
		/// 公司代码
		/// </summary>
		[Column(3, "", "CompanyCode", "CompanyCode", "公司代码", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CompanyCode
		{
			get { return m_CompanyCode; }
			set
			{
				// Changing CompanyCode leaves CompanyName as it was, so remapping a company means
				// setting both.
				if (m_CompanyCode == value) return;
				string oldValue = m_CompanyCode;
				OnPropertyValueChanging(this, XWCompanyMap_CompanyCode, oldValue, value);
				m_CompanyCode = value;
				OnPropertyValueChanged(this, XWCompanyMap_CompanyCode, oldValue, value);
			}
		}

		/// <summary>
		/// 公司名称
		/// </summary>
		[Column(4, "", "CompanyName", "CompanyName", "公司名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CompanyName
		{
			get { return m_CompanyName; }
			set
			{
				// Null over a name counts as a change and reports null as the new value.
				if (m_CompanyName == value) return;
				string oldValue = m_CompanyName;
				OnPropertyValueChanging(this, XWCompanyMap_CompanyName, oldValue, value);
				m_CompanyName = value;
				OnPropertyValueChanged(this, XWCompanyMap_CompanyName, oldValue, value);
			}
		}
	}
}
