/*
 * Holds one row of a code list as a persistence entity: a string code and its description, each
 * tied to a column by its Column attribute. Both setters share one pattern. An unchanged value
 * returns at once. A new value is announced through OnPropertyValueChanging, stored, then
 * announced again through OnPropertyValueChanged.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 职业定义: one code of the list, keyed by OccupationCode, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDOccupationView", "CDOccupationView", "MsSqlServer", "职业定义", false)]
	public class CDOccupationView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDOccupationView";
		/// <summary>
		/// The setters use these strings as the property name for the change hooks, so they must
		/// match the property names exactly.
		/// </summary>
		public const string CDOccupationView_OccupationCode = "OccupationCode";
		public const string CDOccupationView_Description = "Description";

		private string m_OccupationCode;
		private string m_Description;

		public CDOccupationView()
		{
		}

		/// <summary>
		/// 职业代码
		/// </summary>
		[Column(1, "", "OccupationCode", "OccupationCode", "职业代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string OccupationCode
		{
			get { return m_OccupationCode; }
			set
			{
				if (m_OccupationCode == value) return;
				// Captured before the field is overwritten so both hooks receive the replaced
				// value; keep the order changing, assign, changed.
				string oldValue = m_OccupationCode;
				OnPropertyValueChanging(this, CDOccupationView_OccupationCode, oldValue, value);
				m_OccupationCode = value;
				OnPropertyValueChanged(this, CDOccupationView_OccupationCode, oldValue, value);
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
				OnPropertyValueChanging(this, CDOccupationView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDOccupationView_Description, oldValue, value);
			}
		}
	}
}
