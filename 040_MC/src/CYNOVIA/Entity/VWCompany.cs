/*
 * Maps one row of a company view into an entity whose Unit identifies an organisational unit and
 * whose UnitType names that unit's level. OrgType turns UnitType into an OrganizationLevel value
 * and back. GetOrgObject uses that level to choose which MC entity to build from Unit, and caches
 * the result in OrgObject. Every mapped property setter ignores an unchanged value and otherwise
 * wraps the assignment in the base class's changing and changed notifications.
 */
using System;
using System.Xml;
using ALLATRO.Persistence;
using MC.Entity;

namespace CYNOVIA.Entity
{
	[Serializable]
    [Table("BMS", "VWCompany", "VWCompany", "MsSqlServer", "公司视图", false)]
	public class VWCompany : PersistenceEntity
	{
		#region OBJECT_NAME
		public const string OBJECT_NAME = "VWCompany";

		#endregion
		#region 变量
		/// <summary>
		/// The field is NonSerialized and its property is XmlIgnore, so the cached unit entity is
		/// left out of both binary and XML serialization. It reads null after deserialization until
		/// GetOrgObject runs again.
		/// </summary>
		[NonSerialized]
		private PersistenceEntity orgObject;
		[System.Xml.Serialization.XmlIgnore]
		public PersistenceEntity OrgObject
		{
			get { return orgObject; }
			set { orgObject = value; }
		}
		public OrganizationLevel OrgType {
			get {
				// A null or empty UnitType falls back to Office instead of reaching Enum.Parse,
				// which throws on null or empty input.
				if (string.IsNullOrEmpty(UnitType)) return OrganizationLevel.Office;
				else {
					// Enum.Parse matches member names case-sensitively here, so UnitType "Region"
					// yields Region. A text that names no member throws ArgumentException.
					OrganizationLevel o = (OrganizationLevel)Enum.Parse(typeof(OrganizationLevel), UnitType);
					return o;
				}
			}
			set{
				// Stores the member name, so the getter's Enum.Parse reads the same level back.
				UnitType = value.ToString();
			}
		}
		/// <summary>
		/// Builds a new MC entity for Unit according to OrgType, stores it in OrgObject and returns
		/// it. A level that matches no case leaves both the result and OrgObject null.
		/// </summary>
		public PersistenceEntity GetOrgObject()
		{
			PersistenceEntity o=null;
			switch (OrgType)
			{
				case OrganizationLevel.Home:
                case OrganizationLevel.Company:
					// Home and Company share this path, which uses only the part of Unit before
					// the first underscore as the company id. For example, "C01_2" becomes "C01",
					// while "C01" stays whole. Unit must be non-null here because IndexOf is
					// called on it.
					string id = Unit;
					int pos = Unit.IndexOf("_");
					if (pos>-1)
					{
						id = Unit.Substring(0, pos);
					}
					o = new MCCompany(id);
					break;
				case OrganizationLevel.Region:
					o = new MCRegion(Unit);
					break;
				case OrganizationLevel.Office:
					o = new MCDepartment(Unit);
					break;
				case OrganizationLevel.Employees:
					o = new MCContacter(Unit);
					break;
			}			
			OrgObject = o;
			return o;
		}
		#endregion
		#region 构造函数

		public VWCompany()
		{
		}

		#endregion
		#region 属性

		#region Unit 单位
		/// <summary>
		/// This is the name passed as the property key to both notifications in the setter below.
		/// </summary>
		public const string VWCompany_Unit = "Unit";
		private System.String m_Unit;

		[Column(1, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, true, false, false, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
		public System.String Unit
		{
			get { return m_Unit; }
			set
			{
				// An equal value returns early, so no notification fires. Otherwise the changing
				// notification runs while the old value is still stored, and the changed
				// notification runs after the field is updated.
				if (m_Unit == value) return;
				System.String oldValue = m_Unit;
				OnPropertyValueChanging(this, VWCompany_Unit, oldValue, value);
				m_Unit = value;
				OnPropertyValueChanged(this, VWCompany_Unit, oldValue, value);
			}
		}
		#endregion // End of Unit
		#region UnitName 单位名称
		public const string VWCompany_UnitName = "UnitName";
		private System.String m_UnitName;

		[Column(2, "", "UnitName", "UnitName", "单位名称", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
		public System.String UnitName
		{
			get { return m_UnitName; }
			set
			{
				if (m_UnitName == value) return;
				System.String oldValue = m_UnitName;
				OnPropertyValueChanging(this, VWCompany_UnitName, oldValue, value);
				m_UnitName = value;
				OnPropertyValueChanged(this, VWCompany_UnitName, oldValue, value);
			}
		}
		#endregion // End of UnitName
		#region Parent 上级单位
		public const string VWCompany_Parent = "Parent";
		private System.String m_Parent;

		[Column(3, "", "Parent", "Parent", "上级单位", "NVarChar", 18, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
		public System.String Parent
		{
			get { return m_Parent; }
			set
			{
				if (m_Parent == value) return;
				System.String oldValue = m_Parent;
				OnPropertyValueChanging(this, VWCompany_Parent, oldValue, value);
				m_Parent = value;
				OnPropertyValueChanged(this, VWCompany_Parent, oldValue, value);
			}
		}
		#endregion // End of Parent
		#region UnitType 单位类型
		/// <summary>
		/// This is the text that OrgType parses. Assigning OrgType goes through this setter, so it
		/// raises the same notifications.
		/// </summary>
		public const string VWCompany_UnitType = "UnitType";
		private System.String m_UnitType;

		[Column(4, "", "UnitType", "UnitType", "单位类型", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false,false, null,FieldDomainType.BoolChoice)]
		public System.String UnitType
		{
			get { return m_UnitType; }
			set
			{
				if (m_UnitType == value) return;
				System.String oldValue = m_UnitType;
				OnPropertyValueChanging(this, VWCompany_UnitType, oldValue, value);
				m_UnitType = value;
				OnPropertyValueChanged(this, VWCompany_UnitType, oldValue, value);
			}
		}
		#endregion // End of UnitType

        #region Mobile 手机
        public const string VWCompany_Mobile = "Mobile";
        private System.String m_Mobile;

        [Column(5, "", "Mobile", "Mobile", "手机", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BoolChoice)]
        public System.String Mobile
        {
            get { return m_Mobile; }
            set
            {
                if (m_Mobile == value) return;
                System.String oldValue = m_Mobile;
                OnPropertyValueChanging(this, VWCompany_Mobile, oldValue, value);
                m_Mobile = value;
                OnPropertyValueChanged(this, VWCompany_Mobile, oldValue, value);
            }
        }
        #endregion // End of Mobile

        #region Mail 邮件
        public const string VWCompany_Mail = "Mail";
        private System.String m_Mail;

        [Column(6, "", "Mail", "Mail", "邮件", "VarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.BoolChoice)]
        public System.String Mail
        {
            get { return m_Mail; }
            set
            {
                if (m_Mail == value) return;
                System.String oldValue = m_Mail;
                OnPropertyValueChanging(this, VWCompany_Mail, oldValue, value);
                m_Mail = value;
                OnPropertyValueChanged(this, VWCompany_Mail, oldValue, value);
            }
        }
        #endregion // End of Mail
		#endregion // End of Properties		
	}
}
