/*
 * Maps a company row keyed by CompanyCode, with links to a parent company, a region, a city, its
 * departments and its sub-companies. Column setters raise Changing and Changed notifications on
 * the persistence base only when the value really changes. When assigned, the three reference
 * properties copy the referenced object's key into the matching column, and their Get methods fall
 * back to base.GetFKProperty to load on demand. The department and sub-company lists are created
 * lazily and tied back to this company as their parent. The constructor that takes a code sets
 * CompanyCode before calling Retrieve.
 */
using System;
using System.Xml.Serialization;

using G2.Glob;
using ALLATRO.Utils;

using ALLATRO.Persistence;

namespace MC.Entity
{
	/// <summary>
	///	Object MCCompany.
	///	公司,BMS,MCCompany
	/// </summary>
#pragma warning disable
	[Serializable,Table("BMS","MCCompany","MCCompany","MsSqlServer","公司",false)]
	public class MCCompany : PersistenceEntity 
    {
		#region Constants

        public const string OBJECT_NAME = "MCCompany";

		/// <summary>
		/// Property-name strings that the setters pass to their change notifications.
		/// </summary>
		public const string MCCompany_CompanyCode	= "CompanyCode";
		public const string MCCompany_OrganizeType	= "OrganizeType";
		public const string MCCompany_CompanyName	= "CompanyName";
		public const string MCCompany_ParentCompany	= "ParentCompany";
		public const string MCCompany_Region	= "Region";
		public const string MCCompany_City	= "City";
		public const string MCCompany_Villages	= "Villages";
		public const string MCCompany_CreateUser	= "CreateUser";
		public const string MCCompany_CreateDatetime	= "CreateDatetime";
		public const string MCCompany_LastUpdateUser	= "LastUpdateUser";
		public const string MCCompany_LastUpdateDatetime	= "LastUpdateDatetime";
		public const string MCCompany_DataTimeStamp	= "DataTimeStamp";

		#endregion

		#region Variables

		private string m_CompanyCode;
		private string m_OrganizeType;
		private string m_CompanyName;
		private string m_ParentCompany;
		private string m_Region;
		private string m_City;
		private string m_Villages;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;

        /// <summary>
        /// Cached related objects and child lists. The references are filled by their setters or on
        /// demand through the Get methods; the lists are created by their getters.
        /// </summary>
        private MCCompany m_ParentCompanyRef;
        private MCRegion m_RegionRef;
        private MCCity m_CityRef;
        private PersistenceCollection<MCDepartment> m_DepartmentList;
        private PersistenceCollection<MCCompany> m_SubCompanyList;
		#endregion

        #region Constructor
        /// <summary>
        /// Loading constructor: CompanyCode is assigned before base.Retrieve is called. A null code
        /// equals the unset field, so the setter returns early and Retrieve runs with no code set.
        /// </summary>
        public MCCompany(string code)
        {
            this.CompanyCode = code;
            base.Retrieve();
        }

        /// <summary>
        /// Parameterless constructor that loads nothing; XML serialization needs a constructor of
        /// this shape.
        /// </summary>
        public MCCompany()
        {
        }
        #endregion

		#region Properties

		[Column(1,"公司","CompanyCode","CompanyCode","公司","NVarChar",30,-1,true,false,false,false,1,1,false,false,false,null,FieldDomainType.EnumNameTag)]
		public string CompanyCode 
		{
			get 
			{
			    return this.m_CompanyCode;
			}
			set 
			{
                // Equal values return early, so no notifications fire. The string comparison is
                // ordinal and case-sensitive, so a change of letter case alone counts as a change.
                if (m_CompanyCode == value) return;
                string oldValue = m_CompanyCode;
				// Changing sees the old and new values while the field still holds the old one;
				// Changed runs after the write.
				base.OnPropertyValueChanging(this, MCCompany_CompanyCode, oldValue, value);
				this.m_CompanyCode = value;
				base.OnPropertyValueChanged(this, MCCompany_CompanyCode, oldValue, value);
			}
		}
		
		[Column(2,"","OrganizeType","OrganizeType","组织级别","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.EnumNameTag)]
		public string OrganizeType 
		{
			get 
			{
			    return this.m_OrganizeType;
			}
			set 
			{
                if (m_OrganizeType == value) return;
                string oldValue = m_OrganizeType;
				base.OnPropertyValueChanging(this, MCCompany_OrganizeType, oldValue, value);
				this.m_OrganizeType = value;
				base.OnPropertyValueChanged(this, MCCompany_OrganizeType, oldValue, value);
			}
		}
		
		[Column(3,"","CompanyName","CompanyName","公司名称","NVarChar",255,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.EnumNameTag)]
		public string CompanyName 
		{
			get 
			{
			    return this.m_CompanyName;
			}
			set 
			{
                if (m_CompanyName == value) return;
                string oldValue = m_CompanyName;
				base.OnPropertyValueChanging(this, MCCompany_CompanyName, oldValue, value);
				this.m_CompanyName = value;
				base.OnPropertyValueChanged(this, MCCompany_CompanyName, oldValue, value);
			}
		}
		
		[Column(4,"公司","ParentCompany","ParentCompany","上级公司","NVarChar",30,-1,false,true,true,false,0,0,false,false,false,null,FieldDomainType.EnumNameTag)]
		public string ParentCompany 
		{
			get 
			{
			    return this.m_ParentCompany;
			}
			set 
			{
                if (m_ParentCompany == value) return;
                string oldValue = m_ParentCompany;
				base.OnPropertyValueChanging(this, MCCompany_ParentCompany, oldValue, value);
				this.m_ParentCompany = value;
				base.OnPropertyValueChanged(this, MCCompany_ParentCompany, oldValue, value);
			}
		}
		
		[Column(5,"","Region","Region","地区","NVarChar",30,-1,false,true,true,false,0,0,false,false,false,null,FieldDomainType.EnumNameTag)]
		public string Region 
		{
			get 
			{
			    return this.m_Region;
			}
			set 
			{
                if (m_Region == value) return;
                string oldValue = m_Region;
				base.OnPropertyValueChanging(this, MCCompany_Region, oldValue, value);
				this.m_Region = value;
				base.OnPropertyValueChanged(this, MCCompany_Region, oldValue, value);
			}
		}
		
		[Column(6,"","City","City","市县","NVarChar",50,-1,false,true,false,false,0,0,false,false,false,null,FieldDomainType.EnumNameTag)]
		public string City 
		{
			get 
			{
			    return this.m_City;
			}
			set 
			{
                if (m_City == value) return;
                string oldValue = m_City;
				base.OnPropertyValueChanging(this, MCCompany_City, oldValue, value);
				this.m_City = value;
				base.OnPropertyValueChanged(this, MCCompany_City, oldValue, value);
			}
		}
		
		[Column(7,"","Villages","Villages","乡镇","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.EnumNameTag)]
		public string Villages 
		{
			get 
			{
			    return this.m_Villages;
			}
			set 
			{
                if (m_Villages == value) return;
                string oldValue = m_Villages;
				base.OnPropertyValueChanging(this, MCCompany_Villages, oldValue, value);
				this.m_Villages = value;
				base.OnPropertyValueChanged(this, MCCompany_Villages, oldValue, value);
			}
		}
		
		[Column(8,"CreateUser","CreateUser","CreateUser","创建用户","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.EnumValue)]
		public string CreateUser 
		{
			get 
			{
			    return this.m_CreateUser;
			}
			set 
			{
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
				base.OnPropertyValueChanging(this, MCCompany_CreateUser, oldValue, value);
				this.m_CreateUser = value;
				base.OnPropertyValueChanged(this, MCCompany_CreateUser, oldValue, value);
			}
		}
		
		[Column(9,"CreateDatetime","CreateDatetime","CreateDatetime","创建日期","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.EnumDatetype)]
		public DateTime CreateDatetime 
		{
			get 
			{
			    return this.m_CreateDatetime;
			}
			set 
			{
                // DateTime equality compares ticks, so setting an unassigned DateTime.MinValue to
                // MinValue again raises nothing.
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
				base.OnPropertyValueChanging(this, MCCompany_CreateDatetime, oldValue, value);
				this.m_CreateDatetime = value;
				base.OnPropertyValueChanged(this, MCCompany_CreateDatetime, oldValue, value);
			}
		}
		
		[Column(10,"LastUpdateUser","LastUpdateUser","LastUpdateUser","修改用户","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.EnumEntryUser)]
		public string LastUpdateUser 
		{
			get 
			{
			    return this.m_LastUpdateUser;
			}
			set 
			{
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
				base.OnPropertyValueChanging(this, MCCompany_LastUpdateUser, oldValue, value);
				this.m_LastUpdateUser = value;
				base.OnPropertyValueChanged(this, MCCompany_LastUpdateUser, oldValue, value);
			}
		}
		
		[Column(11,"LastUpdateDatetime","LastUpdateDatetime","LastUpdateDatetime","修改日期","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.EnumEntryDatetime)]
		public DateTime LastUpdateDatetime 
		{
			get 
			{
			    return this.m_LastUpdateDatetime;
			}
			set 
			{
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
				base.OnPropertyValueChanging(this, MCCompany_LastUpdateDatetime, oldValue, value);
				this.m_LastUpdateDatetime = value;
				base.OnPropertyValueChanged(this, MCCompany_LastUpdateDatetime, oldValue, value);
			}
		}

        /// <summary>
        /// Self-reference: the pair matches another row's CompanyCode to this row's ParentCompany,
        /// which is column 4. SubCompanyList declares the same pair, so one relationship is read
        /// from the child side here and from the parent side there.
        /// </summary>
        [FKColumnPair(4, "CompanyCode", "ParentCompany")]
        [XmlIgnore]
        public MCCompany ParentCompanyRef
        {
            get
            {
                if (this.m_ParentCompanyRef != null && this.m_ParentCompanyRef.PropertyNameAsChild == null)
                    this.m_ParentCompanyRef.PropertyNameAsChild = "ParentCompanyRef";
                return this.m_ParentCompanyRef;
            }
            set
            {
                // A non-null parent copies its CompanyCode into ParentCompany. Setting null keeps
                // the old ParentCompany value, so detaching a company from its parent means
                // clearing ParentCompany directly.
                if (value != null)
                {
                    this.ParentCompany = value.CompanyCode;
                }
                this.m_ParentCompanyRef = value;
            }
        }
        /// <summary>
        /// Asks the base to load the parent only when nothing is cached, then returns the field,
        /// which is null if that call assigned nothing.
        /// </summary>
        public MCCompany GetParentCompanyRef()
        {
            if (this.m_ParentCompanyRef == null)
                base.GetFKProperty("ParentCompanyRef");
            return this.m_ParentCompanyRef;
        }
        [FKColumnPair(5, "Region", "Region")]
        [XmlIgnore]
        public MCRegion RegionRef
        {
            get
            {
                if (this.m_RegionRef != null && this.m_RegionRef.PropertyNameAsChild == null)
                    this.m_RegionRef.PropertyNameAsChild = "RegionRef";
                return this.m_RegionRef;
            }
            set
            {
                // Same key-copy rule as ParentCompanyRef: a region object sets Region, and null
                // leaves the column alone.
                if (value != null)
                {
                    this.Region = value.Region;
                }
                this.m_RegionRef = value;
            }
        }
        public MCRegion GetRegionRef()
        {
            if (this.m_RegionRef == null)
                base.GetFKProperty("RegionRef");
            return this.m_RegionRef;
        }
        /// <summary>
        /// This column 6 pairing matches the one MCCity.CompanyList declares, so both ends join on
        /// City.
        /// </summary>
        [FKColumnPair(6, "City", "City")]
        [XmlIgnore]
        public MCCity CityRef
        {
            get
            {
                if (this.m_CityRef != null && this.m_CityRef.PropertyNameAsChild == null)
                    this.m_CityRef.PropertyNameAsChild = "CityRef";
                return this.m_CityRef;
            }
            set
            {
                if (value != null)
                {
                    this.City = value.City;
                }
                this.m_CityRef = value;
            }
        }
        public MCCity GetCityRef()
        {
            if (this.m_CityRef == null)
                base.GetFKProperty("CityRef");
            return this.m_CityRef;
        }
        /// <summary>
        /// Departments pair on CompanyCode, this table's key. XmlArray makes the list serialize
        /// nested under this company, while the Ref properties are marked XmlIgnore and left out.
        /// </summary>
        [FKColumnPair(1, "CompanyCode", "CompanyCode")]
        [XmlArray("DepartmentList")]
        [XmlArrayItem("MCDepartment", typeof(MCDepartment))]
        public PersistenceCollection<MCDepartment> DepartmentList
        {
            get
            {
                // Lazy creation means the getter never returns null, even after the setter stores
                // null; Parent and child name are stamped only if unset.
                if (this.m_DepartmentList == null)
                    this.m_DepartmentList = new PersistenceCollection<MCDepartment>();
                if (this.m_DepartmentList.Parent == null)
                    this.m_DepartmentList.Parent = this;
                if (this.m_DepartmentList.PropertyNameAsChild == null)
                    this.m_DepartmentList.PropertyNameAsChild = "DepartmentList";
                return this.m_DepartmentList;
            }
            set
            {
                this.m_DepartmentList = value;
            }
        }
        /// <summary>
        /// Declares the same CompanyCode/ParentCompany pair as ParentCompanyRef, seen from the
        /// parent side. Because ParentCompanyRef is excluded from XML while this list is written as
        /// ChildMCCompany items, serialized output nests the hierarchy downward only.
        /// </summary>
        [FKColumnPair(4, "CompanyCode", "ParentCompany")]
        [XmlArray("SubCompanyList")]
        [XmlArrayItem("ChildMCCompany", typeof(MCCompany))]
        public PersistenceCollection<MCCompany> SubCompanyList
        {
            get
            {
                // Same lazy, never-null rule as DepartmentList, with this company stamped as
                // Parent.
                if (this.m_SubCompanyList == null)
                    this.m_SubCompanyList = new PersistenceCollection<MCCompany>();
                if (this.m_SubCompanyList.Parent == null)
                    this.m_SubCompanyList.Parent = this;
                if (this.m_SubCompanyList.PropertyNameAsChild == null)
                    this.m_SubCompanyList.PropertyNameAsChild = "SubCompanyList";
                return this.m_SubCompanyList;
            }
            set
            {
                this.m_SubCompanyList = value;
            }
        }
		#endregion
	}
#pragma warning restore
}
