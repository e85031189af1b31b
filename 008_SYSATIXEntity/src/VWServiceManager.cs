/*
 * Holds one service manager name read from the VWServiceManager view. Name is the single column,
 * and its setter does nothing on an equal value and otherwise reports the change around the store.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// The service managers named by the companies (view VWServiceManager).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "VWServiceManager", "VWServiceManager", "MsSqlServer", "服务经理", false)]
	public class VWServiceManager : PersistenceEntity
	{
		public const string OBJECT_NAME = "VWServiceManager";
		public const string VWServiceManager_Name = "Name";

		private string m_Name;

		public VWServiceManager()
		{
		}

		/// <summary>
		/// 姓名
		/// </summary>
		[Column(1, "", "Name", "Name", "姓名", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Name
		{
			get { return m_Name; }
			set
			{
				// A new name such as "Li" over "Li" returns here silently. "li" over "Li" counts
				// as a change, since string comparison is case-sensitive.
				if (m_Name == value) return;
				string oldValue = m_Name;
				OnPropertyValueChanging(this, VWServiceManager_Name, oldValue, value);
				m_Name = value;
				OnPropertyValueChanged(this, VWServiceManager_Name, oldValue, value);
			}
		}
	}
}
