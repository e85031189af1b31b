/*
 * Maps a group warehouse row keyed by OUID, with a second text column, WarehouseCode. Both setters
 * notify listeners only when the value really changes.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A branch warehouse of the group, known by its OUID.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "HQWarehouse", "HQWarehouse", "MsSqlServer", "集团分库", false)]
	public class HQWarehouse : PersistenceEntity
	{
		public const string OBJECT_NAME = "HQWarehouse";
		public const string HQWarehouse_OUID = "OUID";
		public const string HQWarehouse_WarehouseCode = "WarehouseCode";

		private string m_OUID;
		private string m_WarehouseCode;

		public HQWarehouse()
		{
		}

		/// <summary>
		/// 代码
		/// </summary>
		[Column(1, "", "OUID", "OUID", "代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string OUID
		{
			get { return m_OUID; }
			set
			{
				// OUID is the key column. The early return means reassigning the same text never
				// reaches OnPropertyValueChanging.
				if (m_OUID == value) return;
				string oldValue = m_OUID;
				OnPropertyValueChanging(this, HQWarehouse_OUID, oldValue, value);
				m_OUID = value;
				OnPropertyValueChanged(this, HQWarehouse_OUID, oldValue, value);
			}
		}

		/// <summary>
		/// 名称
		/// </summary>
		[Column(2, "", "WarehouseCode", "WarehouseCode", "名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string WarehouseCode
		{
			get { return m_WarehouseCode; }
			set
			{
				// String == is ordinal and case-sensitive, so a change only in letter case still
				// raises both notifications.
				if (m_WarehouseCode == value) return;
				string oldValue = m_WarehouseCode;
				OnPropertyValueChanging(this, HQWarehouse_WarehouseCode, oldValue, value);
				m_WarehouseCode = value;
				OnPropertyValueChanged(this, HQWarehouse_WarehouseCode, oldValue, value);
			}
		}
	}
}
