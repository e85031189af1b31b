/*
 * Records that one vehicle model may be kept on one slot of one warehouse of one company, as a row
 * of five strings. CompanyCode, WarehouseCode, Slot and TorlalioModels are 30-character columns
 * with identical attribute flags, while ModelsName is a 255-character column flagged differently.
 * Every setter follows one pattern: it returns on an unchanged value, otherwise calls
 * OnPropertyValueChanging with old and new value, stores, then calls OnPropertyValueChanged.
 * Nothing here checks that the four codes exist elsewhere.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A model that may be stored on a slot of a warehouse.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "WHSlotFitter", "WHSlotFitter", "MsSqlServer", "适合堆存车型", false)]
	public class WHSlotFitter : PersistenceEntity
	{
		/// <summary>
		/// Each constant equals its property's name and is what the matching setter passes to the
		/// change calls.
		/// </summary>
		public const string OBJECT_NAME = "WHSlotFitter";
		public const string WHSlotFitter_CompanyCode = "CompanyCode";
		public const string WHSlotFitter_WarehouseCode = "WarehouseCode";
		public const string WHSlotFitter_Slot = "Slot";
		public const string WHSlotFitter_TorlalioModels = "TorlalioModels";
		public const string WHSlotFitter_ModelsName = "ModelsName";

		/// <summary>
		/// Backing fields. All start null, so a new row reports null as the old value on its first
		/// change.
		/// </summary>
		private string m_CompanyCode;
		private string m_WarehouseCode;
		private string m_Slot;
		private string m_TorlalioModels;
		private string m_ModelsName;

		public WHSlotFitter()
		{
		}

		/// <summary>
		/// 公司
		/// </summary>
		[Column(1, "", "CompanyCode", "CompanyCode", "公司", "NVarChar", 30, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CompanyCode
		{
			get { return m_CompanyCode; }
			set
			{
				if (m_CompanyCode == value) return;
				string oldValue = m_CompanyCode;
				// The field still holds the old value during this call and is written only
				// afterwards.
				OnPropertyValueChanging(this, WHSlotFitter_CompanyCode, oldValue, value);
				m_CompanyCode = value;
				OnPropertyValueChanged(this, WHSlotFitter_CompanyCode, oldValue, value);
			}
		}

		/// <summary>
		/// 仓库编码
		/// </summary>
		[Column(2, "", "WarehouseCode", "WarehouseCode", "仓库编码", "NVarChar", 30, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string WarehouseCode
		{
			get { return m_WarehouseCode; }
			set
			{
				if (m_WarehouseCode == value) return;
				string oldValue = m_WarehouseCode;
				OnPropertyValueChanging(this, WHSlotFitter_WarehouseCode, oldValue, value);
				m_WarehouseCode = value;
				OnPropertyValueChanged(this, WHSlotFitter_WarehouseCode, oldValue, value);
			}
		}

		/// <summary>
		/// 库位编码
		/// </summary>
		[Column(3, "", "Slot", "Slot", "库位编码", "NVarChar", 30, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Slot
		{
			get { return m_Slot; }
			set
			{
				if (m_Slot == value) return;
				string oldValue = m_Slot;
				OnPropertyValueChanging(this, WHSlotFitter_Slot, oldValue, value);
				m_Slot = value;
				OnPropertyValueChanged(this, WHSlotFitter_Slot, oldValue, value);
			}
		}

		/// <summary>
		/// 车型代码
		/// </summary>
		[Column(4, "", "TorlalioModels", "TorlalioModels", "车型代码", "NVarChar", 30, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TorlalioModels
		{
			get { return m_TorlalioModels; }
			set
			{
				// Null and empty differ here: an empty string over null counts as a change and
				// raises both calls.
				if (m_TorlalioModels == value) return;
				string oldValue = m_TorlalioModels;
				OnPropertyValueChanging(this, WHSlotFitter_TorlalioModels, oldValue, value);
				m_TorlalioModels = value;
				OnPropertyValueChanged(this, WHSlotFitter_TorlalioModels, oldValue, value);
			}
		}

		/// <summary>
		/// 车型名称
		/// </summary>
		[Column(5, "", "ModelsName", "ModelsName", "车型名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ModelsName
		{
			// Returns the stored name as-is. Nothing here derives it from TorlalioModels, so the
			// two can disagree if only one is set.
			get { return m_ModelsName; }
			set
			{
				if (m_ModelsName == value) return;
				string oldValue = m_ModelsName;
				OnPropertyValueChanging(this, WHSlotFitter_ModelsName, oldValue, value);
				m_ModelsName = value;
				OnPropertyValueChanged(this, WHSlotFitter_ModelsName, oldValue, value);
			}
		}
	}
}
