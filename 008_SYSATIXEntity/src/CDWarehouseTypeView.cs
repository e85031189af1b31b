/*
 * Holds one code-list entry as a persistence entity: a string code and its description, each bound
 * to a column through its Column attribute. Both setters follow one flow. They leave early for an
 * unchanged value. Otherwise they call the changing hook, store the value, and call the changed
 * hook, passing old and new values to both.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 仓库类型: one code of the list, keyed by WarehouseType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDWarehouseTypeView", "CDWarehouseTypeView", "MsSqlServer", "仓库类型", false)]
	public class CDWarehouseTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDWarehouseTypeView";
		/// <summary>
		/// Property names reported to OnPropertyValueChanging and OnPropertyValueChanged; each must
		/// match its property.
		/// </summary>
		public const string CDWarehouseTypeView_WarehouseType = "WarehouseType";
		public const string CDWarehouseTypeView_Description = "Description";

		private string m_WarehouseType;
		private string m_Description;

		public CDWarehouseTypeView()
		{
		}

		/// <summary>
		/// 仓库类型
		/// </summary>
		[Column(1, "", "WarehouseType", "WarehouseType", "仓库类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string WarehouseType
		{
			get { return m_WarehouseType; }
			set
			{
				// By-value string comparison: assigning the same code, or null over null, produces
				// no notifications.
				if (m_WarehouseType == value) return;
				string oldValue = m_WarehouseType;
				OnPropertyValueChanging(this, CDWarehouseTypeView_WarehouseType, oldValue, value);
				m_WarehouseType = value;
				OnPropertyValueChanged(this, CDWarehouseTypeView_WarehouseType, oldValue, value);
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
				OnPropertyValueChanging(this, CDWarehouseTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDWarehouseTypeView_Description, oldValue, value);
			}
		}
	}
}
