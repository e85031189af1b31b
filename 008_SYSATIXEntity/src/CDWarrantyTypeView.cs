/*
 * Carries one code-list row as a persistence entity: a string code with its description, each
 * mapped to a column by its Column attribute. The two setters share one order of steps. An equal
 * value returns at once. A different value triggers OnPropertyValueChanging, then the write, then
 * OnPropertyValueChanged, with the old and new values given to both hooks.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 三包类型: one code of the list, keyed by WarrantyTypeCode, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDWarrantyTypeView", "CDWarrantyTypeView", "MsSqlServer", "三包类型", false)]
	public class CDWarrantyTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDWarrantyTypeView";
		/// <summary>
		/// The setters pass these strings to the change hooks as the property name, so they must
		/// stay equal to the property names.
		/// </summary>
		public const string CDWarrantyTypeView_WarrantyTypeCode = "WarrantyTypeCode";
		public const string CDWarrantyTypeView_Description = "Description";

		private string m_WarrantyTypeCode;
		private string m_Description;

		public CDWarrantyTypeView()
		{
		}

		/// <summary>
		/// 三包类型
		/// </summary>
		[Column(1, "", "WarrantyTypeCode", "WarrantyTypeCode", "三包类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string WarrantyTypeCode
		{
			get { return m_WarrantyTypeCode; }
			set
			{
				// Value comparison means reassigning the same code, or null over null, runs
				// neither hook.
				if (m_WarrantyTypeCode == value) return;
				string oldValue = m_WarrantyTypeCode;
				OnPropertyValueChanging(this, CDWarrantyTypeView_WarrantyTypeCode, oldValue, value);
				m_WarrantyTypeCode = value;
				OnPropertyValueChanged(this, CDWarrantyTypeView_WarrantyTypeCode, oldValue, value);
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
				// The description also skips both hooks when the value is unchanged.
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, CDWarrantyTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDWarrantyTypeView_Description, oldValue, value);
			}
		}
	}
}
