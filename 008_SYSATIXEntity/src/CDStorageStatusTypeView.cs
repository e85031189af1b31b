/*
 * Represents one code-list entry as a persistence entity with a string code and its description,
 * each tied to a column by its Column attribute. The setters work the same way. For an unchanged
 * value they return immediately. For a new value they call OnPropertyValueChanging, write the
 * field, and then call OnPropertyValueChanged with the same old and new values.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 库存状态定义: one code of the list, keyed by StorageStatusType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDStorageStatusTypeView", "CDStorageStatusTypeView", "MsSqlServer", "库存状态定义", false)]
	public class CDStorageStatusTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDStorageStatusTypeView";
		/// <summary>
		/// These names are passed to the change hooks as the property name and must match their
		/// properties' names.
		/// </summary>
		public const string CDStorageStatusTypeView_StorageStatusType = "StorageStatusType";
		public const string CDStorageStatusTypeView_Description = "Description";

		private string m_StorageStatusType;
		private string m_Description;

		public CDStorageStatusTypeView()
		{
		}

		/// <summary>
		/// 库存状态
		/// </summary>
		[Column(1, "", "StorageStatusType", "StorageStatusType", "库存状态", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string StorageStatusType
		{
			get { return m_StorageStatusType; }
			set
			{
				// Equal text, or null over null, exits here so neither hook runs.
				if (m_StorageStatusType == value) return;
				string oldValue = m_StorageStatusType;
				OnPropertyValueChanging(this, CDStorageStatusTypeView_StorageStatusType, oldValue, value);
				m_StorageStatusType = value;
				OnPropertyValueChanged(this, CDStorageStatusTypeView_StorageStatusType, oldValue, value);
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
				// The description setter also returns before the hooks when its value is
				// unchanged.
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, CDStorageStatusTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDStorageStatusTypeView_Description, oldValue, value);
			}
		}
	}
}
