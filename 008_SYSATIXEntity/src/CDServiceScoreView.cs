/*
 * Represents one code-list entry as a persistence entity: a string code and its description, each
 * mapped to a column by its Column attribute. Both setters return early for an unchanged value.
 * Otherwise they call OnPropertyValueChanging, store the value, then call OnPropertyValueChanged
 * with the old and new values.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 服务评价: one code of the list, keyed by ServiceScorelCode, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDServiceScoreView", "CDServiceScoreView", "MsSqlServer", "服务评价", false)]
	public class CDServiceScoreView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDServiceScoreView";
		/// <summary>
		/// The setters pass this string to the change hooks as the property name, so it is spelled
		/// ServiceScorelCode exactly as the property and column are.
		/// </summary>
		public const string CDServiceScoreView_ServiceScorelCode = "ServiceScorelCode";
		public const string CDServiceScoreView_Description = "Description";

		private string m_ServiceScorelCode;
		private string m_Description;

		public CDServiceScoreView()
		{
		}

		/// <summary>
		/// 服务评价
		/// </summary>
		[Column(1, "", "ServiceScorelCode", "ServiceScorelCode", "服务评价", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ServiceScorelCode
		{
			get { return m_ServiceScorelCode; }
			set
			{
				// Value comparison of strings: the same code assigned again, or null over null,
				// fires no hook.
				if (m_ServiceScorelCode == value) return;
				string oldValue = m_ServiceScorelCode;
				OnPropertyValueChanging(this, CDServiceScoreView_ServiceScorelCode, oldValue, value);
				m_ServiceScorelCode = value;
				OnPropertyValueChanged(this, CDServiceScoreView_ServiceScorelCode, oldValue, value);
			}
		}

		/// <summary>
		/// 描述
		/// </summary>
		[Column(2, "", "Description", "Description", "描述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Description
		{
			get { return m_Description; }
			set
			{
				// The description gets the same early exit before any notification.
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, CDServiceScoreView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDServiceScoreView_Description, oldValue, value);
			}
		}
	}
}
