/*
 * Defines a persisted village record keyed by VillageCode, with City, District and Village text
 * columns and no child collections. Every setter follows one pattern: it returns early when the
 * new value equals the stored one, otherwise it raises the base entity's changing notification
 * with old and new values, writes the field, then raises the changed notification. Callers that
 * watch these notifications therefore see one pair per real change and nothing for repeated
 * assignments.
 */
namespace SYSATIX.Entity
{
	using System;
	using System.Xml.Serialization;
	using G2.Glob;
	using ALLATRO.Persistence;
	#region GMVillage
	/*
	村
	*/
	[Serializable]
	[Table("TORLALIO", "GMVillage", "GMVillage", "MsSqlServer", "村", false)]
	public class GMVillage : PersistenceEntity
	{
		#region Constants
		/// <summary>
		/// These names are passed to the change notifications, and each equals its property's name,
		/// so the two must stay in step.
		/// </summary>
		public const string OBJECT_NAME = "GMVillage";
		public const string GMVillage_City = "City";
		public const string GMVillage_District = "District";
		public const string GMVillage_Village = "Village";
		public const string GMVillage_VillageCode = "VillageCode";
		#endregion
		#region Private Fields
		private string m_City;
		private string m_District;
		private string m_Village;
		private string m_VillageCode;
		#endregion
		#region Construction
		public GMVillage()
		{
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// 行政代码
		/// </summary>
		[Column(1, "Code", "VillageCode", "VillageCode", "行政代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string VillageCode
		{
			get
			{
				return m_VillageCode;
			}
			set
			{
				// Comparison is by string value, so re-assigning an equal string, or null over
				// null, leaves both notifications unraised.
				if ( m_VillageCode == value )
					return;
				string oldValue = m_VillageCode;
				// Handlers run while the field still holds the old value; Changed runs once the
				// field holds the new one.
				OnPropertyValueChanging(this, GMVillage_VillageCode, oldValue, value);
				m_VillageCode = value;
				OnPropertyValueChanged(this, GMVillage_VillageCode, oldValue, value);
			}
		}
		/// <summary>
		/// 市县
		/// </summary>
		[Column(2, "", "City", "City", "市县", "NVarChar", 50, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		public string City
		{
			get
			{
				return m_City;
			}
			set
			{
				// A City of "A" set again to "A" stops here, while "A" to "B" sends oldValue "A"
				// and value "B" to both notifications.
				if ( m_City == value )
					return;
				string oldValue = m_City;
				OnPropertyValueChanging(this, GMVillage_City, oldValue, value);
				m_City = value;
				OnPropertyValueChanged(this, GMVillage_City, oldValue, value);
			}
		}
		/// <summary>
		/// 乡镇街道
		/// </summary>
		[Column(3, "", "District", "District", "乡镇街道", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string District
		{
			get
			{
				return m_District;
			}
			set
			{
				if ( m_District == value )
					return;
				string oldValue = m_District;
				OnPropertyValueChanging(this, GMVillage_District, oldValue, value);
				m_District = value;
				OnPropertyValueChanged(this, GMVillage_District, oldValue, value);
			}
		}
		/// <summary>
		/// 村
		/// </summary>
		[Column(4, "村", "Village", "Village", "村", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Village
		{
			get
			{
				return m_Village;
			}
			set
			{
				// Village uses the same guard: "X" over null is a change and notifies with
				// oldValue null, while null over null is not.
				if ( m_Village == value )
					return;
				string oldValue = m_Village;
				OnPropertyValueChanging(this, GMVillage_Village, oldValue, value);
				m_Village = value;
				OnPropertyValueChanged(this, GMVillage_Village, oldValue, value);
			}
		}
		#endregion
	}
	#endregion
}
