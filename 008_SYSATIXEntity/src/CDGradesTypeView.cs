/*
 * Represents one entry of a code list as a persistence entity: a string code and its description,
 * each mapped to a column by its Column attribute. Both setters follow one order of steps. They
 * return early when the value is unchanged. Otherwise they call OnPropertyValueChanging, store the
 * value, then call OnPropertyValueChanged with the same old and new values.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 档次定义: one code of the list, keyed by GradesType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDGradesTypeView", "CDGradesTypeView", "MsSqlServer", "档次定义", false)]
	public class CDGradesTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDGradesTypeView";
		/// <summary>
		/// The setters pass these strings to the change hooks as the property name, so each one
		/// must match its property's name.
		/// </summary>
		public const string CDGradesTypeView_GradesType = "GradesType";
		public const string CDGradesTypeView_Description = "Description";

		private string m_GradesType;
		private string m_Description;

		public CDGradesTypeView()
		{
		}

		/// <summary>
		/// 档次
		/// </summary>
		[Column(1, "", "GradesType", "GradesType", "档次", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string GradesType
		{
			get { return m_GradesType; }
			set
			{
				// Strings compare by value here, so assigning equal text, or null over null, runs
				// neither hook.
				if (m_GradesType == value) return;
				string oldValue = m_GradesType;
				OnPropertyValueChanging(this, CDGradesTypeView_GradesType, oldValue, value);
				m_GradesType = value;
				OnPropertyValueChanged(this, CDGradesTypeView_GradesType, oldValue, value);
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
				OnPropertyValueChanging(this, CDGradesTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDGradesTypeView_Description, oldValue, value);
			}
		}
	}
}
