/*
 * Defines one code-list entry as a persistence entity: a string code plus a description, each
 * mapped by a Column attribute. The two setters work alike. They skip equal values and otherwise
 * report the change to the base class before and after the field is written.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 业务模块: one code of the list, keyed by ModelType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDModelType", "CDModelType", "MsSqlServer", "业务模块", false)]
	public class CDModelType : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDModelType";
		/// <summary>
		/// The setters pass these names to the change hooks; keep them in step with the property
		/// names.
		/// </summary>
		public const string CDModelType_ModelType = "ModelType";
		public const string CDModelType_Description = "Description";

		private string m_ModelType;
		private string m_Description;

		public CDModelType()
		{
		}

		/// <summary>
		/// 业务模块
		/// </summary>
		[Column(1, "", "ModelType", "ModelType", "业务模块", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ModelType
		{
			get { return m_ModelType; }
			set
			{
				// Equal text, or null over null, returns here, so no notification runs for a no-op
				// assignment.
				if (m_ModelType == value) return;
				string oldValue = m_ModelType;
				OnPropertyValueChanging(this, CDModelType_ModelType, oldValue, value);
				m_ModelType = value;
				OnPropertyValueChanged(this, CDModelType_ModelType, oldValue, value);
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
				// The description gets the same early exit as the code.
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, CDModelType_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDModelType_Description, oldValue, value);
			}
		}
	}
}
