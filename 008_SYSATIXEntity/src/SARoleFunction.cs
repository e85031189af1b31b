/*
 * Pairs a role with a function and keeps copies of both names alongside the two codes, all four as
 * string properties with the same notify-on-change setter. RoleName and FunctionName are
 * independent fields: nothing in this class fills them from RoleCode or FunctionId, so they only
 * match other data when the caller sets them that way.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A function (SAFunction) granted to a role.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "SARoleFunction", "SARoleFunction", "MsSqlServer", "角色功能", false)]
	public class SARoleFunction : PersistenceEntity
	{
		public const string OBJECT_NAME = "SARoleFunction";
		public const string SARoleFunction_RoleCode = "RoleCode";
		public const string SARoleFunction_FunctionId = "FunctionId";
		/// <summary>
		/// RoleName and FunctionName carry their own constants, so their change notifications are
		/// reported apart from those of the code properties.
		/// </summary>
		public const string SARoleFunction_RoleName = "RoleName";
		public const string SARoleFunction_FunctionName = "FunctionName";

		/// <summary>
		/// All four fields start null; setting a code leaves the matching name untouched.
		/// </summary>
		private string m_RoleCode;
		private string m_FunctionId;
		private string m_RoleName;
		private string m_FunctionName;

		public SARoleFunction()
		{
		}

		/// <summary>
		/// 角色代码
		/// </summary>
		[Column(1, "", "RoleCode", "RoleCode", "角色代码", "NVarChar", 30, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string RoleCode
		{
			get { return m_RoleCode; }
			set
			{
				// Comparison is by value and case-sensitive, so "Admin" replacing "admin" counts
				// as a change and raises both notifications.
				if (m_RoleCode == value) return;
				string oldValue = m_RoleCode;
				OnPropertyValueChanging(this, SARoleFunction_RoleCode, oldValue, value);
				m_RoleCode = value;
				OnPropertyValueChanged(this, SARoleFunction_RoleCode, oldValue, value);
			}
		}

		/// <summary>
		/// 功能编码
		/// </summary>
		[Column(2, "", "FunctionId", "FunctionId", "功能编码", "NVarChar", 50, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string FunctionId
		{
			get { return m_FunctionId; }
			set
			{
				// FunctionId is kept as a string, so "01" and "1" are different values here.
				if (m_FunctionId == value) return;
				string oldValue = m_FunctionId;
				OnPropertyValueChanging(this, SARoleFunction_FunctionId, oldValue, value);
				m_FunctionId = value;
				OnPropertyValueChanged(this, SARoleFunction_FunctionId, oldValue, value);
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
				// Changing RoleCode does not clear or refresh this name; it keeps whatever was
				// last assigned.
				if (m_RoleName == value) return;
				string oldValue = m_RoleName;
				OnPropertyValueChanging(this, SARoleFunction_RoleName, oldValue, value);
				m_RoleName = value;
				OnPropertyValueChanged(this, SARoleFunction_RoleName, oldValue, value);
			}
		}

		/// <summary>
		/// 功能描述
		/// </summary>
		[Column(4, "", "FunctionName", "FunctionName", "功能描述", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string FunctionName
		{
			get { return m_FunctionName; }
			set
			{
				if (m_FunctionName == value) return;
				string oldValue = m_FunctionName;
				OnPropertyValueChanging(this, SARoleFunction_FunctionName, oldValue, value);
				m_FunctionName = value;
				OnPropertyValueChanged(this, SARoleFunction_FunctionName, oldValue, value);
			}
		}
	}
}
