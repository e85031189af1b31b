/*
 * Represents one row of the BMS contact view as an entity with six string columns: Unit, UnitName,
 * Parent, UnitType, Mobile and Mail. Each column setter notifies the base class before and after a
 * change. Non-persisted helpers read UnitType as an OrganizationLevel and bizScope as a
 * BisinessScope. They also build the organization entity that Unit points to, and produce an
 * uppercase mnemonic from UnitName for employee rows. GetOrgObject reads OrgType, so UnitType and
 * Unit must be set before it is called. A static helper joins the names of employee rows with
 * semicolons.
 */
using System;
using ALLATRO.Persistence;
using MC.Entity;
using System.Xml.Serialization;
using G2.Glob;
using System.Data;
using System.Collections.Generic;

namespace CYNOVIA.Entity
{
	/// <summary>
	/// VWContacter Entity
	/// </summary>
	/// <remarks>
	/// Entity for VWContacter
	/// 
	/// @db table:BMS.VWContacter,
	/// @db synonym:,
	/// </remarks>
	[ALLATRO.Persistence.Table("BMS", "VWContacter", "VWContacter", "MsSqlServer", "联系人视图", false)]
	[Serializable]
	public class VWContacter : PersistenceEntity
	{
		#region NonPersistence Fields

		/// <summary>
		/// Holds the entity last built by GetOrgObject or assigned through OrgObject, and is
		/// skipped by binary serialization.
		/// </summary>
		[NonSerialized]
		private PersistenceEntity orgObject;

		[NonSerialized]
		private IPersistenceCollection subList = null;

		/// <summary>
		/// Cache for Mnemonic, where null means not yet computed; it is not cleared when UnitName
		/// or UnitType changes.
		/// </summary>
		[NonSerialized]
		private string mnemonic = null;

		[NonSerialized]
		private string fullPath = null;

		/// <summary>
		/// Unlike the fields above, this one is not marked NonSerialized. It backs BizScope and
		/// BisinessScope and carries no Column attribute.
		/// </summary>
		string bizScope;

		/// <summary>
		/// Organization Object
		/// </summary>
		[XmlIgnore]
		public PersistenceEntity OrgObject
		{
			get { return orgObject; }
			set { orgObject = value; }
		}

		/// <summary>
		/// Sub List
		/// </summary>
		[XmlIgnore]
		public IPersistenceCollection SubList
		{
			get { return subList; }
			set { subList = value; }
		}

		public string BizScope
		{
			get { return bizScope; }
			set
			{
				// BizScope skips assignment when the value is unchanged and, unlike the column
				// setters, raises no change notifications.
				if (bizScope == value) return;
				bizScope = value;
			}
		}

		/// <summary>
		/// Bisiness Scope
		/// </summary>
		[XmlIgnore]
		public BisinessScope BisinessScope
		{
			get
			{
				// Null or empty text defaults to All. Other text goes straight to Enum.Parse with
				// no catch, so a name that is not a BisinessScope member throws ArgumentException.
				if (string.IsNullOrEmpty(bizScope)) return BisinessScope.All;

				BisinessScope scope = (BisinessScope)Enum.Parse(typeof(BisinessScope), BizScope);
				return scope;
			}
			// Stores the enum member name, so the getter parses it back to the same value.
			set { BizScope = value.ToString(); }
		}


		/// <summary>
		/// Organization Level
		/// </summary>
		[XmlIgnore]
		public OrganizationLevel OrgType
		{
			get
			{
				// Both empty UnitType and text that fails to parse (caught below) yield Office, so
				// this getter does not throw on bad data.
				if (string.IsNullOrEmpty(UnitType)) return OrganizationLevel.Office;

				try
				{
					OrganizationLevel orgl = (OrganizationLevel)Enum.Parse(typeof(OrganizationLevel), UnitType);
					return orgl;
				}
				catch
				{
					return OrganizationLevel.Office;
				}
			}
			// Writes through UnitType, so its change notifications fire.
			set { UnitType = value.ToString(); }
		}

		/// <summary>
		/// Get Organization Object
		/// </summary>
		/// <returns></returns>
		public PersistenceEntity GetOrgObject()
		{
			PersistenceEntity org = null;
			// A level without a case here falls to default, leaving org null; OrgObject is then
			// overwritten with null.
			switch (OrgType)
			{
				case OrganizationLevel.Home:
				case OrganizationLevel.Company:
                    // For Home and Company, the company id is the part of Unit before the first
                    // underscore. For example, "C01_2" gives "C01", and a Unit without an
                    // underscore is used whole. A null Unit throws at IndexOf.
                    string companyId = Unit;
                    int index = Unit.IndexOf("_");
                    if (index > -1)
                    {
                        companyId = Unit.Substring(0, index);
                    }
					org = new MCCompany(companyId);
					break;
				case OrganizationLevel.Region:
					org = new MCRegion(Unit);
					break;
				case OrganizationLevel.Office:
					org = new MCDepartment(Unit);
					break;
				case OrganizationLevel.Employees:
					org = new MCContacter(Unit);
					break;
				default:
					break;
			}
			// Caches the result, replacing any earlier OrgObject.
			OrgObject = org;
			return org;
		}

		/// <summary>
		/// 助记符
		/// </summary>
		[XmlIgnore]
		public string Mnemonic
		{
			get
			{
				// Computed only for employee rows and only once. For other rows it stays null and
				// the check repeats on each read.
				if (mnemonic == null && this.OrgType == OrganizationLevel.Employees)
				{
					mnemonic = ALLATRO.Utils.SpellUtils.GetSpell2(UnitName);

					// Guards the ToUpper call against a null result from GetSpell2.
					if (mnemonic != null)
					{
						mnemonic = mnemonic.ToUpper();
					}

				}

				return mnemonic;
			}
		}

		/// <summary>
		/// 全路径
		/// </summary>
		[XmlIgnore]
		public string FullPath
		{
			get { return fullPath; }
			set { fullPath = value; }
		}

		/// <summary>
		/// 获取通讯录成员姓名列表
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		public static string GetEmployeesNameList(List<VWContacter> list)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			if (list != null)
			{
				// Only rows whose OrgType is Employees contribute, each one prefixed with a
				// semicolon.
				list.ForEach(delegate(VWContacter t) 
				{ 
					if (t.OrgType == OrganizationLevel.Employees)
					{
						sb.Append(";").Append(t.UnitName);
					}
				});
			}

			// Removes the leading separator; names A and B build ";A;B", which becomes "A;B". A
			// null list, an empty list, or a list with no employees returns an empty string.
			if (sb.Length > 0)
			{
				sb.Remove(0, 1);
			}

			return sb.ToString();
		}

		#endregion

        /// <summary>
        /// The column constants are the property names passed to OnPropertyValueChanging and
        /// OnPropertyValueChanged.
        /// </summary>
        public const string OBJECT_NAME = "VWContacter";
		public const string VWContacter_Unit = "Unit";
		public const string VWContacter_UnitName = "UnitName";
		public const string VWContacter_Parent = "Parent";
		public const string VWContacter_UnitType = "UnitType";
		public const string VWContacter_Mobile = "Mobile";
		public const string VWContacter_Mail = "Mail";

		#region Private Variables
		string m_Unit;
		string m_UnitName;
		string m_Parent;
		string m_UnitType;
		string m_Mobile;
		string m_Mail;
		#endregion

		#region Public Constructors
		/// <summary>
		/// All column fields start as null.
		/// </summary>
		public VWContacter()
		{
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// Unit Property
		/// 
		/// @field table:VWContacter,field:Unit,description:单位
		/// </summary>	
		[ALLATRO.Persistence.Column(1, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Purchasing)]
		public string Unit
		{
			get { return m_Unit; }
			set
			{
				// Each column setter follows the same order. It returns early on an equal value,
				// so no notifications are raised. Otherwise it reports the pending change with the
				// old and new values, assigns the value, and then reports the completed change.
				if (m_Unit == value) return;
				
				string oldVal = m_Unit;
				OnPropertyValueChanging(this, VWContacter_Unit, oldVal, value);
				m_Unit = value;
				OnPropertyValueChanged(this, VWContacter_Unit, oldVal, value);			
			}
		}
		
		/// <summary>
		/// UnitName Property
		/// 
		/// @field table:VWContacter,field:UnitName,description:单位名称
		/// </summary>	
		[ALLATRO.Persistence.Column(2, "", "UnitName", "UnitName", "单位名称", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Purchasing)]
		public string UnitName
		{
			get { return m_UnitName; }
			set
			{
				if (m_UnitName == value) return;
				
				string oldVal = m_UnitName;
				OnPropertyValueChanging(this, VWContacter_UnitName, oldVal, value);
				m_UnitName = value;
				OnPropertyValueChanged(this, VWContacter_UnitName, oldVal, value);			
			}
		}
		
		/// <summary>
		/// Parent Property
		/// 
		/// @field table:VWContacter,field:Parent,description:上级单位
		/// </summary>	
		[ALLATRO.Persistence.Column(3, "", "Parent", "Parent", "上级单位", "NVarChar", 18, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Purchasing)]
		public string Parent
		{
			get { return m_Parent; }
			set
			{
				if (m_Parent == value) return;
				
				string oldVal = m_Parent;
				OnPropertyValueChanging(this, VWContacter_Parent, oldVal, value);
				m_Parent = value;
				OnPropertyValueChanged(this, VWContacter_Parent, oldVal, value);			
			}
		}
		
		/// <summary>
		/// UnitType Property
		/// 
		/// @field table:VWContacter,field:UnitType,description:单位类型
		/// </summary>	
		[ALLATRO.Persistence.Column(4, "", "UnitType", "UnitType", "单位类型", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Purchasing)]
		public string UnitType
		{
			get { return m_UnitType; }
			set
			{
				if (m_UnitType == value) return;
				
				string oldVal = m_UnitType;
				OnPropertyValueChanging(this, VWContacter_UnitType, oldVal, value);
				m_UnitType = value;
				OnPropertyValueChanged(this, VWContacter_UnitType, oldVal, value);			
			}
		}
		
		/// <summary>
		/// Mobile Property
		/// 
		/// @field table:VWContacter,field:Mobile,description:手机
		/// </summary>	
		[ALLATRO.Persistence.Column(5, "", "Mobile", "Mobile", "手机", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Purchasing)]
		public string Mobile
		{
			get { return m_Mobile; }
			set
			{
				if (m_Mobile == value) return;
				
				string oldVal = m_Mobile;
				OnPropertyValueChanging(this, VWContacter_Mobile, oldVal, value);
				m_Mobile = value;
				OnPropertyValueChanged(this, VWContacter_Mobile, oldVal, value);			
			}
		}
		
		/// <summary>
		/// Mail Property
		/// 
		/// @field table:VWContacter,field:Mail,description:邮件
		/// </summary>	
		[ALLATRO.Persistence.Column(6, "", "Mail", "Mail", "邮件", "VarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Purchasing)]
		public string Mail
		{
			get { return m_Mail; }
			set
			{
				if (m_Mail == value) return;
				
				string oldVal = m_Mail;
				OnPropertyValueChanging(this, VWContacter_Mail, oldVal, value);
				m_Mail = value;
				OnPropertyValueChanged(this, VWContacter_Mail, oldVal, value);			
			}
		}	
		
		#endregion
	}
}
