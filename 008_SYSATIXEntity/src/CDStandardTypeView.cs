/*
 * Models one code-list row as a persistence entity: a string code and its description, each bound
 * to a column by its Column attribute. Both setters follow one pattern. They return when nothing
 * changes. Otherwise they call the changing hook, assign the field, and call the changed hook,
 * each hook receiving the old and new values.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 规格定义: one code of the list, keyed by StandardType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDStandardTypeView", "CDStandardTypeView", "MsSqlServer", "规格定义", false)]
	public class CDStandardTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDStandardTypeView";
		/// <summary>
		/// Property-name strings the setters hand to the change hooks; they must match the property
		/// names exactly.
		/// </summary>
		public const string CDStandardTypeView_StandardType = "StandardType";
		public const string CDStandardTypeView_Description = "Description";

		private string m_StandardType;
		private string m_Description;

		public CDStandardTypeView()
		{
		}

		/// <summary>
		/// 规格
		/// </summary>
		[Column(1, "", "StandardType", "StandardType", "规格", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string StandardType
		{
			get { return m_StandardType; }
			set
			{
				if (m_StandardType == value) return;
				// Captured before assignment so both hooks can see the value being replaced.
				string oldValue = m_StandardType;
				OnPropertyValueChanging(this, CDStandardTypeView_StandardType, oldValue, value);
				m_StandardType = value;
				OnPropertyValueChanged(this, CDStandardTypeView_StandardType, oldValue, value);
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
				OnPropertyValueChanging(this, CDStandardTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDStandardTypeView_Description, oldValue, value);
			}
		}
	}
}
