/*
 * Holds one code-list entry as a persistence entity: a string code plus its description, each
 * mapped by a Column attribute. The setters are built alike. They skip unchanged values and
 * otherwise call OnPropertyValueChanging, write the field, and call OnPropertyValueChanged, in
 * that order.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 费用单位: one code of the list, keyed by RateBase, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDRateBaseView", "CDRateBaseView", "MsSqlServer", "费用单位", false)]
	public class CDRateBaseView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDRateBaseView";
		/// <summary>
		/// The setters pass these names to the change hooks as the property name; keep them equal
		/// to the property names.
		/// </summary>
		public const string CDRateBaseView_RateBase = "RateBase";
		public const string CDRateBaseView_Description = "Description";

		private string m_RateBase;
		private string m_Description;

		public CDRateBaseView()
		{
		}

		/// <summary>
		/// 计算单位
		/// </summary>
		[Column(1, "", "RateBase", "RateBase", "计算单位", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string RateBase
		{
			get { return m_RateBase; }
			set
			{
				if (m_RateBase == value) return;
				// Saved before the write so both hooks get the value being replaced.
				string oldValue = m_RateBase;
				OnPropertyValueChanging(this, CDRateBaseView_RateBase, oldValue, value);
				m_RateBase = value;
				OnPropertyValueChanged(this, CDRateBaseView_RateBase, oldValue, value);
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
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, CDRateBaseView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDRateBaseView_Description, oldValue, value);
			}
		}
	}
}
