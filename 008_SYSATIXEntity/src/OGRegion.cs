/*
 * Holds one persisted string field behind a property whose setter reports each real change to the
 * base class, with a changing notification before the field is written and a changed notification
 * after it.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A sales region (片区); OGCompany.SalesRegion names one.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "OGRegion", "OGRegion", "MsSqlServer", "销售片区", false)]
	public class OGRegion : PersistenceEntity
	{
		public const string OBJECT_NAME = "OGRegion";
		/// <summary>
		/// Passed as the property name in both notifications, so it must stay equal to the
		/// property's name.
		/// </summary>
		public const string OGRegion_SalesRegion = "SalesRegion";

		private string m_SalesRegion;

		public OGRegion()
		{
		}

		/// <summary>
		/// 销售片区
		/// </summary>
		[Column(1, "", "SalesRegion", "SalesRegion", "销售片区", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string SalesRegion
		{
			get { return m_SalesRegion; }
			set
			{
				if (m_SalesRegion == value) return;
				string oldValue = m_SalesRegion;
				OnPropertyValueChanging(this, OGRegion_SalesRegion, oldValue, value);
				m_SalesRegion = value;
				OnPropertyValueChanged(this, OGRegion_SalesRegion, oldValue, value);
			}
		}
	}
}
