/*
 * Holds one role as a code and a name, each a string property whose setter skips unchanged values
 * and otherwise tells the base class of the change on both sides of the field write.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A role of the menu rights (SARoleFunction grants functions to it, SAUserRole gives it to users).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "SARole", "SARole", "MsSqlServer", "系统角色", false)]
	public class SARole : PersistenceEntity
	{
		public const string OBJECT_NAME = "SARole";
		/// <summary>
		/// Names handed to the change notifications; they must match the properties they report on.
		/// </summary>
		public const string SARole_RoleCode = "RoleCode";
		public const string SARole_RoleName = "RoleName";

		private string m_RoleCode;
		private string m_RoleName;

		public SARole()
		{
		}

		/// <summary>
		/// 角色代码
		/// </summary>
		[Column(1, "", "RoleCode", "RoleCode", "角色代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string RoleCode
		{
			get { return m_RoleCode; }
			set
			{
				// Equal values, two nulls included, return before any notification.
				if (m_RoleCode == value) return;
				string oldValue = m_RoleCode;
				OnPropertyValueChanging(this, SARole_RoleCode, oldValue, value);
				m_RoleCode = value;
				OnPropertyValueChanged(this, SARole_RoleCode, oldValue, value);
			}
		}

		/// <summary>
		/// 角色名称
		/// </summary>
		[Column(2, "", "RoleName", "RoleName", "角色名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string RoleName
		{
			get { return m_RoleName; }
			set
			{
				// RoleName is not checked against RoleCode or any other row; any string, null
				// included, is accepted.
				if (m_RoleName == value) return;
				string oldValue = m_RoleName;
				OnPropertyValueChanging(this, SARole_RoleName, oldValue, value);
				m_RoleName = value;
				OnPropertyValueChanged(this, SARole_RoleName, oldValue, value);
			}
		}
	}
}
