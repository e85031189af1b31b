/*
 * Holds two string values, RoleCode and RoleName, on a PersistenceEntity subclass that carries
 * Table and Column attributes. Each setter ignores an assignment equal to the current value.
 * Otherwise it calls OnPropertyValueChanging, writes the field and then calls
 * OnPropertyValueChanged, passing the old value, the new value and the matching name constant.
 */
using System;

namespace MC.Entity
{
	/// <summary>
	/// 角色.
	/// </summary>
	[Serializable()]
	[ALLATRO.Persistence.Table("BMS", "VWRole", "VWRole", "MsSqlServer", "角色", false)]
	public class VWRole : ALLATRO.Persistence.PersistenceEntity
	{
		/// <summary>
		/// 实体对象名称.
		/// </summary>
		public const string OBJECT_NAME = "VWRole";


		/// <summary>
		/// 角色.
		/// </summary>
		public const string VWRole_RoleCode = "RoleCode";

		/// <summary>
		/// 描述.
		/// </summary>
		public const string VWRole_RoleName = "RoleName";


		#region Members
		/// <summary>
		/// Both fields start as null, and only the setters assign them.
		/// </summary>
		private string m_RoleCode;
		private string m_RoleName;
		#endregion


		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public VWRole()
		{
		}
		#endregion


		#region Public Properties

		/// <summary>
		/// 角色.
		/// </summary>
		[ALLATRO.Persistence.Column(1, "", "RoleCode", "RoleCode", "角色", "NVarChar", 20, -1, true, false, false, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public string RoleCode
		{
			get
			{
				return m_RoleCode;
			}
			set
			{
                // String != compares contents, so writing the same code again raises no hooks.
                if (m_RoleCode != value)
                {
                    string oldValue = m_RoleCode;
                    // The changing hook runs before m_RoleCode is replaced, so a handler reading
                    // RoleCode sees the old code.
                    OnPropertyValueChanging(this, VWRole_RoleCode, oldValue, value);
                    m_RoleCode = value;
                    OnPropertyValueChanged(this, VWRole_RoleCode, oldValue, value);
                }
			}
		}

		/// <summary>
		/// 描述.
		/// </summary>
		[ALLATRO.Persistence.Column(2, "", "RoleName", "RoleName", "描述", "NVarChar", 255, -1, false, false, true, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public string RoleName
		{
			get
			{
				return m_RoleName;
			}
			set
			{
                // RoleName follows the same rule: only different text reaches the hooks, and null
                // or empty values are stored without a check.
                if (m_RoleName != value)
                {
                    string oldValue = m_RoleName;
                    OnPropertyValueChanging(this, VWRole_RoleName, oldValue, value);
                    m_RoleName = value;
                    OnPropertyValueChanged(this, VWRole_RoleName, oldValue, value);
                }
			}
		}

		#endregion

	}
}
