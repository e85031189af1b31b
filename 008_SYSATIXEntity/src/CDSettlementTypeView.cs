/*
 * Holds one code-list entry as a persistence entity: a string code and its description, each
 * mapped to a column by its Column attribute. Every setter skips the work when the value is
 * unchanged. Otherwise it calls OnPropertyValueChanging, stores the value, and then calls
 * OnPropertyValueChanged, in that fixed order.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 结算方式: one code of the list, keyed by SettlementType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDSettlementTypeView", "CDSettlementTypeView", "MsSqlServer", "结算方式", false)]
	public class CDSettlementTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDSettlementTypeView";
		/// <summary>
		/// The setters pass these names to the change hooks; each must stay equal to its property's
		/// name.
		/// </summary>
		public const string CDSettlementTypeView_SettlementType = "SettlementType";
		public const string CDSettlementTypeView_Description = "Description";

		private string m_SettlementType;
		private string m_Description;

		public CDSettlementTypeView()
		{
		}

		/// <summary>
		/// 结算方式
		/// </summary>
		[Column(1, "", "SettlementType", "SettlementType", "结算方式", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string SettlementType
		{
			get { return m_SettlementType; }
			set
			{
				// Compares by value, so setting the same code again, or null over null, triggers
				// no notification.
				if (m_SettlementType == value) return;
				string oldValue = m_SettlementType;
				OnPropertyValueChanging(this, CDSettlementTypeView_SettlementType, oldValue, value);
				m_SettlementType = value;
				OnPropertyValueChanged(this, CDSettlementTypeView_SettlementType, oldValue, value);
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
				// Same early exit for the description.
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, CDSettlementTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDSettlementTypeView_Description, oldValue, value);
			}
		}
	}
}
