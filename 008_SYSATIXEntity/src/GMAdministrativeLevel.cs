/*
 * Maps the GMAdministrativeLevel table to an object with an AdministrativeLevel key and a
 * Description. Each setter raises change notifications before and after a real change, using the
 * matching name constant.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// An administrative level of the geography (province, city ...).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "GMAdministrativeLevel", "GMAdministrativeLevel", "MsSqlServer", "行政级别", false)]
	public class GMAdministrativeLevel : PersistenceEntity
	{
		public const string OBJECT_NAME = "GMAdministrativeLevel";
		public const string GMAdministrativeLevel_AdministrativeLevel = "AdministrativeLevel";
		public const string GMAdministrativeLevel_Description = "Description";

		/// <summary>
		/// Both fields start null, so a new object has no key until AdministrativeLevel is
		/// assigned.
		/// </summary>
		private string m_AdministrativeLevel;
		private string m_Description;

		public GMAdministrativeLevel()
		{
		}

		/// <summary>
		/// 行政级别
		/// </summary>
		[Column(1, "", "AdministrativeLevel", "AdministrativeLevel", "行政级别", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string AdministrativeLevel
		{
			get { return m_AdministrativeLevel; }
			set
			{
				// Equal text returns early, so reassigning the same level neither notifies
				// listeners nor passes through the Changing and Changed calls.
				if (m_AdministrativeLevel == value) return;
				string oldValue = m_AdministrativeLevel;
				OnPropertyValueChanging(this, GMAdministrativeLevel_AdministrativeLevel, oldValue, value);
				m_AdministrativeLevel = value;
				OnPropertyValueChanged(this, GMAdministrativeLevel_AdministrativeLevel, oldValue, value);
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
				// The notification uses the GMAdministrativeLevel_Description constant. Renaming
				// the property without renaming the constant's value would send listeners a name
				// that no longer matches.
				OnPropertyValueChanging(this, GMAdministrativeLevel_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, GMAdministrativeLevel_Description, oldValue, value);
			}
		}
	}
}
