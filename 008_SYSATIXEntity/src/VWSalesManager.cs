/*
 * Holds one sales manager name read from the VWSalesManager view. Its only state is Name, whose
 * setter returns early on an equal value and otherwise reports the change before and after storing
 * it.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// The sales managers named by the companies (view VWSalesManager).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "VWSalesManager", "VWSalesManager", "MsSqlServer", "销售经理", false)]
	public class VWSalesManager : PersistenceEntity
	{
		public const string OBJECT_NAME = "VWSalesManager";
		public const string VWSalesManager_Name = "Name";

		private string m_Name;

		public VWSalesManager()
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
				// String == compares by value, so reassigning the same name, or null over null,
				// raises no change calls.
				if (m_Name == value) return;
				string oldValue = m_Name;
				OnPropertyValueChanging(this, VWSalesManager_Name, oldValue, value);
				m_Name = value;
				OnPropertyValueChanged(this, VWSalesManager_Name, oldValue, value);
			}
		}
	}
}
