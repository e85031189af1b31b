/*
 * Maps one department row to a persistence entity whose Column attributes describe each database
 * column. Every property setter ignores an unchanged value and raises a changing and a changed
 * notification around the assignment. The parent company reference is stamped and loaded on
 * demand, and the contacter child collection is linked to the company and department codes through
 * FKColumnPair attributes. Constructing with an OUID sets the key and then calls Retrieve.
 * UnitType views DepartmentType as an OfficeTypes value by name.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using G2.Glob;
using ALLATRO.Utils;

namespace MC.Entity
{
	/// <summary>
	/// 部门
	/// </summary>
	[Serializable()]
	[Table("BMS","MCDepartment","MCDepartment",DataSourceType.MsSqlServer,"部门", false )]
	public class MCDepartment : PersistenceEntity
	{
		/// <summary>
		/// MCDepartment
		/// </summary>
		public const string OBJECT_NAME = "MCDepartment";
		
        /// <summary>
        /// 公司代码
        /// </summary> 
		public const string MCDepartment_CompanyCode = "CompanyCode";
		
        /// <summary>
        /// 部门代码
        /// </summary> 
		public const string MCDepartment_DepartmentCode = "DepartmentCode";
		
        /// <summary>
        /// 部门类型
        /// </summary> 
		public const string MCDepartment_DepartmentType = "DepartmentType";
		
        /// <summary>
        /// 部门名称
        /// </summary> 
		public const string MCDepartment_DepartmentName = "DepartmentName";
		
        /// <summary>
        /// 创建用户
        /// </summary> 
		public const string MCDepartment_CreateUser = "CreateUser";
		
        /// <summary>
        /// 创建日期
        /// </summary> 
		public const string MCDepartment_CreateDatetime = "CreateDatetime";
		
        /// <summary>
        /// 修改用户
        /// </summary> 
		public const string MCDepartment_LastUpdateUser = "LastUpdateUser";
		
        /// <summary>
        /// 修改日期
        /// </summary> 
		public const string MCDepartment_LastUpdateDatetime = "LastUpdateDatetime";
		
        /// <summary>
        /// 时间戳
        /// </summary> 
		public const string MCDepartment_DataTimeStamp = "DataTimeStamp";
		
		/// <summary>
		/// Backing fields start at their defaults, null for strings and DateTime.MinValue for the
		/// two dates, until a setter or Retrieve fills them.
		/// </summary>
		private string m_CompanyCode;
		private string m_DepartmentCode;
		private string m_DepartmentType;
		private string m_DepartmentName;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;

		//Parent References
		private MCCompany m_CompanyRef;

		//Child References
		private PersistenceCollection<MCContacter> m_ContacterList;
		/// <summary>
		/// Backs OUID, which has no named constant, so its setter passes the literal "OUID" to the
		/// notifications.
		/// </summary>
		private string m_OUID;

		public MCDepartment()
		{
		}
		[Column(1, "", "OUID", "OUID", "OUID", "VarChar", 10, -1, true, false , false, false, 1, 1, false,false, false, null, FieldDomainType.None)]
		public string OUID
		{
			get { return m_OUID; }
			set { 
				// String == compares by value, so assigning an equal string, or null over null,
				// returns here without raising either notification.
				if (m_OUID == value) {
					return;
				}
				string oldValue = m_OUID;
				// The changing notification fires while the field still holds the old value, and
				// the changed notification fires after the store. Handlers therefore see a
				// consistent state at each point, and the same order repeats in every setter
				// below.
				OnPropertyValueChanging(this, "OUID", oldValue , value);
				m_OUID = value;
				OnPropertyValueChanged(this, "OUID" , oldValue , value);
			}
		}
		[Column(1, "公司", "CompanyCode", "CompanyCode", "公司", "NVarChar", 30, -1, false, true , false, false, 0, 0, false,false, false, null, FieldDomainType.None)]
		public string CompanyCode
		{
			get { return m_CompanyCode; }
			set { 
				if (m_CompanyCode == value) {
					return;
				}
				string oldValue = m_CompanyCode;
				OnPropertyValueChanging(this, MCDepartment_CompanyCode, oldValue , value);
				m_CompanyCode = value;
				OnPropertyValueChanged(this, MCDepartment_CompanyCode, oldValue , value);
			}
		}

		[Column(2, "", "DepartmentCode", "DepartmentCode", "部门代码", "NVarChar", 30, -1, false, false , false, false, 1, 1, false,false, false, null, FieldDomainType.None)]
		public string DepartmentCode
		{
			get { return m_DepartmentCode; }
			set { 
				if (m_DepartmentCode == value) {
					return;
				}
				string oldValue = m_DepartmentCode;
				OnPropertyValueChanging(this, MCDepartment_DepartmentCode, oldValue , value);
				m_DepartmentCode = value;
				OnPropertyValueChanged(this, MCDepartment_DepartmentCode, oldValue , value);
			}
		}

		[Column(3, "", "DepartmentType", "DepartmentType", "部门类型", "NVarChar", 20, -1, false, false , true, false, 1, 1, false,false, false, null, FieldDomainType.None)]
		public string DepartmentType
		{
			get { return m_DepartmentType; }
			set { 
				if (m_DepartmentType == value) {
					return;
				}
				string oldValue = m_DepartmentType;
				OnPropertyValueChanging(this, MCDepartment_DepartmentType, oldValue , value);
				m_DepartmentType = value;
				OnPropertyValueChanged(this, MCDepartment_DepartmentType, oldValue , value);
			}
		}

		[Column(4, "", "DepartmentName", "DepartmentName", "部门名称", "NVarChar", 255, -1, false, false , true, false, 1, 1, false,false, false, null, FieldDomainType.None)]
		public string DepartmentName
		{
			get { return m_DepartmentName; }
			set { 
				if (m_DepartmentName == value) {
					return;
				}
				string oldValue = m_DepartmentName;
				OnPropertyValueChanging(this, MCDepartment_DepartmentName, oldValue , value);
				m_DepartmentName = value;
				OnPropertyValueChanged(this, MCDepartment_DepartmentName, oldValue , value);
			}
		}

		[Column(5, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false , true, false, 1, 1, false,false, false, null, FieldDomainType.CreateUser)]
		public string CreateUser
		{
			get { return m_CreateUser; }
			set { 
				if (m_CreateUser == value) {
					return;
				}
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this, MCDepartment_CreateUser, oldValue , value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, MCDepartment_CreateUser, oldValue , value);
			}
		}

		[Column(6, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false , true, false, 1, 1, false,false, false, null, FieldDomainType.CreateDatetime)]
		public DateTime CreateDatetime
		{
			get { return m_CreateDatetime; }
			set { 
				// DateTime == compares ticks only, so a value that differs from the stored one
				// only in Kind counts as unchanged and raises no notification.
				if (m_CreateDatetime == value) {
					return;
				}
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, MCDepartment_CreateDatetime, oldValue , value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, MCDepartment_CreateDatetime, oldValue , value);
			}
		}

		[Column(7, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false , true, false, 1, 1, false,false, false, null, FieldDomainType.LastUpdateUser)]
		public string LastUpdateUser
		{
			get { return m_LastUpdateUser; }
			set { 
				if (m_LastUpdateUser == value) {
					return;
				}
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this, MCDepartment_LastUpdateUser, oldValue , value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, MCDepartment_LastUpdateUser, oldValue , value);
			}
		}

		[Column(8, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false , true, false, 1, 1, false,false, false, null, FieldDomainType.LastUpdateDatetime)]
		public DateTime LastUpdateDatetime
		{
			get { return m_LastUpdateDatetime; }
			set { 
				if (m_LastUpdateDatetime == value) {
					return;
				}
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, MCDepartment_LastUpdateDatetime, oldValue , value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, MCDepartment_LastUpdateDatetime, oldValue , value);
			}
		}

		[FKColumnPair(1, "CompanyCode", "CompanyCode")]
		[XmlIgnoreAttribute()]
		public MCCompany CompanyRef
		{
			get {
				// The getter only stamps PropertyNameAsChild with "CompanyRef" when it is unset,
				// and it never loads anything. An unloaded reference is returned as null, and
				// GetCompanyRef is the member that loads it.
				if (this.m_CompanyRef != null) {
					if (this.m_CompanyRef.PropertyNameAsChild == null)
						this.m_CompanyRef.PropertyNameAsChild = "CompanyRef";
				}
				return this.m_CompanyRef; }
			// A non-null company copies its CompanyCode into this row, so the foreign key column
			// matches the reference and CompanyCode raises its own notifications. Assigning null
			// clears only the reference and leaves CompanyCode as it was.
			set { if (value != null) {
				this.CompanyCode = value.CompanyCode;
				}
				this.m_CompanyRef = value; }
		}
		public MCCompany GetCompanyRef()
		{
			// The load happens only while the field is null, and the method returns whatever
			// m_CompanyRef holds after GetFKProperty runs, so the result can still be null.
			if (this.m_CompanyRef == null)
				GetFKProperty( "CompanyRef");
			return this.m_CompanyRef;
		}

		[FKColumnPair(2, "CompanyCode", "CompanyCode")]
		[FKColumnPair(3, "DepartmentCode", "DepartmentCode")]
		[XmlArray("ContacterList")]
		[XmlArrayItem("MCContacter", typeof(MCContacter))]
		public PersistenceCollection<MCContacter> ContacterList
		{
			get { 
				// Each get creates the collection if it is missing and fills in Parent and
				// PropertyNameAsChild only where they are null. A collection assigned through the
				// setter is therefore linked to this department on its next read, and assigning
				// null makes the next read return a new empty collection.
				if( this.m_ContacterList == null) 
					this.m_ContacterList = new PersistenceCollection<MCContacter>();
				if( this.m_ContacterList.Parent == null) 
					this.m_ContacterList.Parent = this;
				if( this.m_ContacterList.PropertyNameAsChild == null) 
					this.m_ContacterList.PropertyNameAsChild = "ContacterList";
				return this.m_ContacterList;
			}
			set {
				this.m_ContacterList = value;
			}
		}

		/// <summary>
		/// OUID is set through its property, so the notifications fire before Retrieve loads the
		/// row for that key. The parameterless constructor leaves every field at its default.
		/// </summary>
		public MCDepartment(string ouid)
		{
			this.OUID = ouid;
			this.Retrieve();
		}
		/// <summary>
		/// 单位类型
		/// </summary>
		public OfficeTypes UnitType
		{
			get { 
				// A null or empty DepartmentType yields 销售部. Otherwise Enum.Parse matches the
				// stored text by member name, case-sensitively, so "销售部" gives OfficeTypes.销售部.
				// Text that is neither a member name nor a number makes Parse throw
				// ArgumentException, while numeric text such as "2" parses to that value even when
				// no member defines it.
				var t = OfficeTypes.销售部; if(!string.IsNullOrEmpty(this.DepartmentType)) t=(OfficeTypes)Enum.Parse(typeof(OfficeTypes),DepartmentType); return t; }
			set { 
				// The enum's ToString is stored, normally its member name, so a defined value
				// reads back unchanged through the getter. An undefined value is stored as its
				// digits.
				this.DepartmentType = value.ToString();
			}
		}
	}
}
