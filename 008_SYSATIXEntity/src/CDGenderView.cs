/*
 * Maps one row of the CDGenderView table to an entity. GenderCode is the primary key, at most 30
 * characters and not null; Description, up to 255 characters, may be null. Setters raise a
 * changing and a changed notification around each real change.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 性别: one code of the list, keyed by GenderCode, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDGenderView", "CDGenderView", "MsSqlServer", "性别", false)]
	public class CDGenderView : PersistenceEntity
	{
		/// <summary>
		/// Names used as the property argument of the change notifications.
		/// </summary>
		public const string OBJECT_NAME = "CDGenderView";
		public const string CDGenderView_GenderCode = "GenderCode";
		public const string CDGenderView_Description = "Description";

		private string m_GenderCode;
		private string m_Description;

		public CDGenderView()
		{
		}

		/// <summary>
		/// 性别
		/// </summary>
		[Column(1, "", "GenderCode", "GenderCode", "性别", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string GenderCode
		{
			get { return m_GenderCode; }
			set
			{
				if (m_GenderCode == value) return;
				string oldValue = m_GenderCode;
				// Raised while the field still holds the old value; the field is written only
				// afterwards, and the changed notification follows.
				OnPropertyValueChanging(this, CDGenderView_GenderCode, oldValue, value);
				m_GenderCode = value;
				OnPropertyValueChanged(this, CDGenderView_GenderCode, oldValue, value);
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
				// An unchanged description returns before any notification is raised.
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, CDGenderView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDGenderView_Description, oldValue, value);
			}
		}
	}
}
