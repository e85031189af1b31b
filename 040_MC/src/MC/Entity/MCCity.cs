/*
 * Maps a city row keyed by City, with a Region column linking it to a region and a list of the
 * companies located in it. Column setters raise change notifications only on real changes.
 * RegionRef keeps Region in step with an assigned region object. CompanyList is created on demand
 * and tied back to this city as its parent.
 */
using System;
using System.Xml.Serialization;

using G2.Glob;
using ALLATRO.Utils;

using ALLATRO.Persistence;

namespace MC.Entity
{
	/// <summary>
	///	Object MCCity.
	///	城市,BMS,MCCity
	/// </summary>
#pragma warning disable
	[Serializable,Table("BMS","MCCity","MCCity","MsSqlServer","城市",false)]
	public class MCCity : PersistenceEntity 
    {
		#region Constants

        public const string OBJECT_NAME = "MCCity";

		/// <summary>
		/// Property-name strings passed to the setters' change notifications.
		/// </summary>
		public const string MCCity_City	= "City";
		public const string MCCity_Region	= "Region";

		#endregion

		#region Variables

		private string m_City;
		private string m_Region;

        private MCRegion m_RegionRef;
        private PersistenceCollection<MCCompany> m_CompanyList;
		#endregion

        #region Constructor

        public MCCity()
        {
        }
        #endregion

		#region Properties

		[Column(1,"","City","City","市县","NVarChar",50,-1,true,false,false,false,1,1,false,false,false,null,FieldDomainType.EnumNameTag)]
        public string City 
		{
			get 
			{
			    return this.m_City;
			}
			set 
			{
                // A no-op assignment returns before any notification. Otherwise Changing fires
                // with the old and new values, the field is written, and then Changed fires.
                if (m_City == value) return;
                string oldValue = m_City;
				base.OnPropertyValueChanging(this, MCCity_City, oldValue, value);
				this.m_City = value;
				base.OnPropertyValueChanged(this, MCCity_City, oldValue, value);
			}
		}
		
		[Column(2,"","Region","Region","区域","NVarChar",30,-1,false,true,false,false,0,0,false,false,false,null,FieldDomainType.EnumNameTag)]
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
				base.OnPropertyValueChanging(this, MCCity_Region, oldValue, value);
				this.m_Region = value;
				base.OnPropertyValueChanged(this, MCCity_Region, oldValue, value);
			}
		}

        [FKColumnPair(2, "Region", "Region")]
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
                // A non-null region copies its Region key into this city through the notifying
                // setter; null clears only the cached object.
                if (value != null)
                {
                    this.Region = value.Region;
                }
                this.m_RegionRef = value;
            }
        }
        /// <summary>
        /// Loads through base.GetFKProperty only when nothing is cached, then returns the field,
        /// which stays null if nothing was assigned.
        /// </summary>
        public MCRegion GetRegionRef()
        {
            if (this.m_RegionRef == null)
                base.GetFKProperty("RegionRef");
            return this.m_RegionRef;
        }
        /// <summary>
        /// The pair links this city's City to column 6 of MCCompany, the same position that
        /// MCCompany.CityRef declares, so the list and that reference describe one relationship
        /// from both ends.
        /// </summary>
        [FKColumnPair(6, "City", "City")]
        [XmlArray("CompanyList")]
        [XmlArrayItem("MCCompany", typeof(MCCompany))]
        public PersistenceCollection<MCCompany> CompanyList
        {
            get
            {
                // The getter never returns null: a missing collection, including one set to null,
                // is replaced by an empty one. Parent and child name are stamped only when unset,
                // so a collection assigned from elsewhere keeps its own.
                if (this.m_CompanyList == null)
                    this.m_CompanyList = new PersistenceCollection<MCCompany>();
                if (this.m_CompanyList.Parent == null)
                    this.m_CompanyList.Parent = this;
                if (this.m_CompanyList.PropertyNameAsChild == null)
                    this.m_CompanyList.PropertyNameAsChild = "CompanyList";
                return this.m_CompanyList;
            }
            set
            {
                this.m_CompanyList = value;
            }
        }
        #endregion
	}
#pragma warning restore
}
