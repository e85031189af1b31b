/*
 * Four string properties, Unit, UnitName, Parent and UnitType, sit on a PersistenceEntity
 * subclass. They use the same names and name constants as the first four in VWDepartment, without
 * Mobile and Mail. Each setter compares the incoming value with the field and skips any unchanged
 * assignment. For a change, it calls OnPropertyValueChanging, writes the field and then calls
 * OnPropertyValueChanged, passing the old and new values and the name constant each time.
 */
using System;

namespace MC.Entity
{
	/// <summary>
	/// 组织结构视图.
	/// </summary>
	[Serializable()]
	[ALLATRO.Persistence.Table("BMS", "VWOrganize2", "VWOrganize2", "MsSqlServer", "组织结构视图", false)]
	public class VWOrganize2 : ALLATRO.Persistence.PersistenceEntity
	{
		/// <summary>
		/// 实体对象名称.
		/// </summary>
		public const string OBJECT_NAME = "VWOrganize2";


		/// <summary>
		/// 单位.
		/// </summary>
		public const string VWOrganize2_Unit = "Unit";

		/// <summary>
		/// 单位名称.
		/// </summary>
		public const string VWOrganize2_UnitName = "UnitName";

		/// <summary>
		/// 上级单位.
		/// </summary>
		public const string VWOrganize2_Parent = "Parent";

		/// <summary>
		/// 单位类型.
		/// </summary>
		public const string VWOrganize2_UnitType = "UnitType";


		#region Members
		/// <summary>
		/// All four fields start as null. Only the setters assign them.
		/// </summary>
		private string m_Unit;
		private string m_UnitName;
		private string m_Parent;
		private string m_UnitType;
		#endregion


		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public VWOrganize2()
		{
		}
		#endregion


		#region Public Properties

		/// <summary>
		/// 单位.
		/// </summary>
		[ALLATRO.Persistence.Column(1, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, true, false, false, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public string Unit
		{
			get
			{
				return m_Unit;
			}
			set
			{
                // String != compares contents, so the hooks fire only when the text actually
                // differs. Null and an empty string count as different.
                if (m_Unit != value)
                {
                    string oldValue = m_Unit;
                    // The field still holds the old value while this call runs, so a handler
                    // reading Unit sees the value before the change.
                    OnPropertyValueChanging(this, VWOrganize2_Unit, oldValue, value);
                    m_Unit = value;
                    // After the assignment, handlers see the new Unit. The old value reaches them
                    // only through the argument.
                    OnPropertyValueChanged(this, VWOrganize2_Unit, oldValue, value);
                }
			}
		}

		/// <summary>
		/// 单位名称.
		/// </summary>
		[ALLATRO.Persistence.Column(2, "", "UnitName", "UnitName", "单位名称", "NVarChar", 10, -1, false, false, true, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public string UnitName
		{
			get
			{
				return m_UnitName;
			}
			set
			{
                if (m_UnitName != value)
                {
                    string oldValue = m_UnitName;
                    OnPropertyValueChanging(this, VWOrganize2_UnitName, oldValue, value);
                    m_UnitName = value;
                    OnPropertyValueChanged(this, VWOrganize2_UnitName, oldValue, value);
                }
			}
		}

		/// <summary>
		/// 上级单位.
		/// </summary>
		[ALLATRO.Persistence.Column(3, "", "Parent", "Parent", "上级单位", "NVarChar", 18, -1, false, false, true, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public string Parent
		{
			get
			{
				return m_Parent;
			}
			set
			{
                // Parent is stored as a plain string. Nothing here checks that it names another
                // instance's Unit or that it differs from this instance's own Unit.
                if (m_Parent != value)
                {
                    string oldValue = m_Parent;
                    OnPropertyValueChanging(this, VWOrganize2_Parent, oldValue, value);
                    m_Parent = value;
                    OnPropertyValueChanged(this, VWOrganize2_Parent, oldValue, value);
                }
			}
		}

		/// <summary>
		/// 单位类型.
		/// </summary>
		[ALLATRO.Persistence.Column(4, "", "UnitType", "UnitType", "单位类型", "NVarChar", 10, -1, false, false, true, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public string UnitType
		{
			get
			{
				return m_UnitType;
			}
			set
			{
                if (m_UnitType != value)
                {
                    // The old value is captured before the changing hook runs, so both hooks
                    // receive the same old and new pair.
                    string oldValue = m_UnitType;
                    OnPropertyValueChanging(this, VWOrganize2_UnitType, oldValue, value);
                    m_UnitType = value;
                    OnPropertyValueChanged(this, VWOrganize2_UnitType, oldValue, value);
                }
			}
		}

		#endregion

	}
}
