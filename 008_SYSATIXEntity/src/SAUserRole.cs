/*
 * Records that a user holds a role, with the role's name stored beside its code; three string
 * properties each skip unchanged values and otherwise notify the base class before and after
 * writing the field.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A role given to a user.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "SAUserRole", "SAUserRole", "MsSqlServer", "用户角色", false)]
	public class SAUserRole : PersistenceEntity
	{
		public const string OBJECT_NAME = "SAUserRole";
		public const string SAUserRole_UserCode = "UserCode";
		public const string SAUserRole_RoleCode = "RoleCode";
		public const string SAUserRole_RoleName = "RoleName";

		/// <summary>
		/// Fields begin null because the constructor leaves every property unset, so a fresh
		/// instance fires no events when assigned null.
		/// </summary>
		private string m_UserCode;
		private string m_RoleCode;
		private string m_RoleName;

		public SAUserRole()
		{
		}

		/// <summary>
		/// 用户代码
		/// </summary>
		[Column(1, "", "UserCode", "UserCode", "用户代码", "NVarChar", 30, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string UserCode
		{
			get { return m_UserCode; }
			set
			{
				if (m_UserCode == value) return;
				string oldValue = m_UserCode;
				OnPropertyValueChanging(this, SAUserRole_UserCode, oldValue, value);
				m_UserCode = value;
				OnPropertyValueChanged(this, SAUserRole_UserCode, oldValue, value);
			}
		}

		/// <summary>
		/// 角色代码
		/// </summary>
		[Column(2, "", "RoleCode", "RoleCode", "角色代码", "NVarChar", 30, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string RoleCode
		{
			get { return m_RoleCode; }
			set
			{
				// The code is compared only with its own previous value; RoleName is not updated
				// when RoleCode changes, so the two can drift apart unless both are set.
				if (m_RoleCode == value) return;
				string oldValue = m_RoleCode;
				OnPropertyValueChanging(this, SAUserRole_RoleCode, oldValue, value);
				m_RoleCode = value;
				OnPropertyValueChanged(this, SAUserRole_RoleCode, oldValue, value);
			}
		}

		/// <summary>
		/// 角色名称
		/// </summary>
		[Column(3, "", "RoleName", "RoleName", "角色名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string RoleName
		{
			get { return m_RoleName; }
			set
			{
				if (m_RoleName == value) return;
				string oldValue = m_RoleName;
				// The field still holds oldValue while this runs, so handlers see the name before
				// the change.
				OnPropertyValueChanging(this, SAUserRole_RoleName, oldValue, value);
				m_RoleName = value;
				OnPropertyValueChanged(this, SAUserRole_RoleName, oldValue, value);
			}
		}
	}
}
