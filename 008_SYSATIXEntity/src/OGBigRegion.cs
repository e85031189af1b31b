/*
 * Holds one sales region row of the OGBigRegion table. Its only property, SalesRegion, maps to an
 * NVarChar 30 column and uses the same compare-then-notify setter as the other entities.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A large sales region (大区).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OGBigRegion", "OGBigRegion", "MsSqlServer", "销售大区", false)]
	public class OGBigRegion : PersistenceEntity
	{
		public const string OBJECT_NAME = "OGBigRegion";
		public const string OGBigRegion_SalesRegion = "SalesRegion";

		private string m_SalesRegion;

		public OGBigRegion()
		{
		}

		/// <summary>
		/// 销售大区
		/// </summary>
		[Column(1, "", "SalesRegion", "SalesRegion", "销售大区", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string SalesRegion
		{
			get { return m_SalesRegion; }
			set
			{
				// Assigning the same region name again raises no notifications. A new instance
				// starts with null.
				if (m_SalesRegion == value) return;
				string oldValue = m_SalesRegion;
				OnPropertyValueChanging(this, OGBigRegion_SalesRegion, oldValue, value);
				m_SalesRegion = value;
				OnPropertyValueChanged(this, OGBigRegion_SalesRegion, oldValue, value);
			}
		}
	}
}
