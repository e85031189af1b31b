/*
 * Carries one code-list row as a persistence entity: a string code with its description, each tied
 * to a column through a Column attribute. The two setters share one sequence. An unchanged value
 * leaves at once. A change calls the changing hook, writes the field, then calls the changed hook
 * with matching old and new values.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 服务类型: one code of the list, keyed by ServiceType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDServiceTypeView", "CDServiceTypeView", "MsSqlServer", "服务类型", false)]
	public class CDServiceTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDServiceTypeView";
		/// <summary>
		/// Property names handed to OnPropertyValueChanging and OnPropertyValueChanged; they must
		/// match the property names.
		/// </summary>
		public const string CDServiceTypeView_ServiceType = "ServiceType";
		public const string CDServiceTypeView_Description = "Description";

		private string m_ServiceType;
		private string m_Description;

		public CDServiceTypeView()
		{
		}

		/// <summary>
		/// 服务类型
		/// </summary>
		[Column(1, "", "ServiceType", "ServiceType", "服务类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ServiceType
		{
			get { return m_ServiceType; }
			set
			{
				if (m_ServiceType == value) return;
				string oldValue = m_ServiceType;
				// Runs before the assignment, so the field still holds oldValue during this call.
				OnPropertyValueChanging(this, CDServiceTypeView_ServiceType, oldValue, value);
				m_ServiceType = value;
				OnPropertyValueChanged(this, CDServiceTypeView_ServiceType, oldValue, value);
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
				OnPropertyValueChanging(this, CDServiceTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDServiceTypeView_Description, oldValue, value);
			}
		}
	}
}
