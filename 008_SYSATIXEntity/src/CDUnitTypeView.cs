/*
 * Defines one code-list row as a persistence entity: a string code plus its description, each
 * mapped by a Column attribute. Each setter ignores assignments of an equal value. A real change
 * is reported through OnPropertyValueChanging before the field is written and through
 * OnPropertyValueChanged afterwards.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 计量单位定义: one code of the list, keyed by UnitType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDUnitTypeView", "CDUnitTypeView", "MsSqlServer", "计量单位定义", false)]
	public class CDUnitTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDUnitTypeView";
		/// <summary>
		/// The setters pass these names to the change hooks; keep them identical to the property
		/// names.
		/// </summary>
		public const string CDUnitTypeView_UnitType = "UnitType";
		public const string CDUnitTypeView_Description = "Description";

		private string m_UnitType;
		private string m_Description;

		public CDUnitTypeView()
		{
		}

		/// <summary>
		/// 单位
		/// </summary>
		[Column(1, "", "UnitType", "UnitType", "单位", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string UnitType
		{
			get { return m_UnitType; }
			set
			{
				if (m_UnitType == value) return;
				string oldValue = m_UnitType;
				// The field is still unchanged during this call; the write follows only after it
				// returns.
				OnPropertyValueChanging(this, CDUnitTypeView_UnitType, oldValue, value);
				m_UnitType = value;
				OnPropertyValueChanged(this, CDUnitTypeView_UnitType, oldValue, value);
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
				OnPropertyValueChanging(this, CDUnitTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDUnitTypeView_Description, oldValue, value);
			}
		}
	}
}
