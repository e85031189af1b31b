/*
 * Six string properties, Unit, UnitName, Parent, UnitType, Mobile and Mail, sit on a
 * PersistenceEntity subclass. The first four have the same names and name constants as those in
 * VWOrganize2. Every setter follows one pattern: compare, remember the old value, call
 * OnPropertyValueChanging, assign, then call OnPropertyValueChanged with the matching name
 * constant. A setter that receives the current value returns without calling either hook.
 */
using System;

namespace MC.Entity
{
	/// <summary>
	/// 部门视图.
	/// </summary>
	[Serializable()]
	[ALLATRO.Persistence.Table("BMS", "VWDepartment", "VWDepartment", "MsSqlServer", "部门视图", false)]
	public class VWDepartment : ALLATRO.Persistence.PersistenceEntity
	{
		/// <summary>
		/// 实体对象名称.
		/// </summary>
		public const string OBJECT_NAME = "VWDepartment";


		/// <summary>
		/// 单位.
		/// </summary>
		public const string VWDepartment_Unit = "Unit";

		/// <summary>
		/// 单位名称.
		/// </summary>
		public const string VWDepartment_UnitName = "UnitName";

		/// <summary>
		/// 上级单位.
		/// </summary>
		public const string VWDepartment_Parent = "Parent";

		/// <summary>
		/// 单位类型.
		/// </summary>
		public const string VWDepartment_UnitType = "UnitType";

		/// <summary>
		/// 手机.
		/// </summary>
		public const string VWDepartment_Mobile = "Mobile";

		/// <summary>
		/// 邮件.
		/// </summary>
		public const string VWDepartment_Mail = "Mail";


		#region Members
		/// <summary>
		/// All six fields start as null. Only the setters assign them, so any property not yet set
		/// reads back as null.
		/// </summary>
		private string m_Unit;
		private string m_UnitName;
		private string m_Parent;
		private string m_UnitType;
		private string m_Mobile;
		private string m_Mail;
		#endregion


		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public VWDepartment()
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
                // String != compares contents, not references, so an equal string from another
                // source counts as no change and raises no hooks.
                if (m_Unit != value)
                {
                    string oldValue = m_Unit;
                    // Handlers of the changing hook still see the old Unit through the getter,
                    // because the field is assigned only after this call returns.
                    OnPropertyValueChanging(this, VWDepartment_Unit, oldValue, value);
                    m_Unit = value;
                    // By the time the changed hook runs, m_Unit already holds the new value.
                    // Handlers reading Unit here get the value just set.
                    OnPropertyValueChanged(this, VWDepartment_Unit, oldValue, value);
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
                    OnPropertyValueChanging(this, VWDepartment_UnitName, oldValue, value);
                    m_UnitName = value;
                    OnPropertyValueChanged(this, VWDepartment_UnitName, oldValue, value);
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
                // Parent is a plain string. Nothing here checks that it matches another instance's
                // Unit, or that it differs from this instance's own Unit.
                if (m_Parent != value)
                {
                    string oldValue = m_Parent;
                    OnPropertyValueChanging(this, VWDepartment_Parent, oldValue, value);
                    m_Parent = value;
                    OnPropertyValueChanged(this, VWDepartment_Parent, oldValue, value);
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
                    string oldValue = m_UnitType;
                    OnPropertyValueChanging(this, VWDepartment_UnitType, oldValue, value);
                    m_UnitType = value;
                    OnPropertyValueChanged(this, VWDepartment_UnitType, oldValue, value);
                }
			}
		}

		/// <summary>
		/// 手机.
		/// </summary>
		[ALLATRO.Persistence.Column(5, "", "Mobile", "Mobile", "手机", "VarChar", 20, -1, false, false, true, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public string Mobile
		{
			get
			{
				return m_Mobile;
			}
			set
			{
                // The setter applies no format check, so any string, including null or an empty
                // one, is stored and reported through the hooks.
                if (m_Mobile != value)
                {
                    string oldValue = m_Mobile;
                    OnPropertyValueChanging(this, VWDepartment_Mobile, oldValue, value);
                    m_Mobile = value;
                    OnPropertyValueChanged(this, VWDepartment_Mobile, oldValue, value);
                }
			}
		}

		/// <summary>
		/// 邮件.
		/// </summary>
		[ALLATRO.Persistence.Column(6, "", "Mail", "Mail", "邮件", "VarChar", 255, -1, false, false, true, false, (int)1, (int)1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.Integer)]
		public string Mail
		{
			get
			{
				return m_Mail;
			}
			set
			{
                // Mail is handled like Mobile. The only test before storing is inequality with the
                // current value.
                if (m_Mail != value)
                {
                    string oldValue = m_Mail;
                    OnPropertyValueChanging(this, VWDepartment_Mail, oldValue, value);
                    m_Mail = value;
                    OnPropertyValueChanged(this, VWDepartment_Mail, oldValue, value);
                }
			}
		}

		#endregion

	}
}
