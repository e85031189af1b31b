/*
 * Holds one province record in plain fields behind properties whose Column attributes describe the
 * table columns, together with an OGCompany agent lookup and a lazily created collection of GMArea
 * children. Every write goes through a property setter, which passes the old and new values to the
 * change hooks under the matching name constant, so those constants are the names change listeners
 * receive. The agent reference and the Agents code are linked: assigning AgentsRef copies the
 * company's CompanyCode into Agents through the Agents setter. AreaList is created on first read
 * and given this entity as its parent before it is returned.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using BRAMENEX.Entity;
using G2;

namespace PRIROLOR.Entity
{ 
    /// <summary>
    /// Persistent row of the GMProvince table in the TORLALIO location. Every column setter compares
    /// first, then raises OnPropertyValueChanging, stores the value, then raises
    /// OnPropertyValueChanged, so change tracking only sees real changes.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "GMProvince", "GMProvince",
        LocationType.MsSqlServer, "省", false)]
    public class GMProvince : PersistenceEntity 
	{
		/// <summary>
		/// OBJECT_NAME is the same string as the class name and as the table name in the Table
		/// attribute.
		/// </summary>
		public const string OBJECT_NAME = "GMProvince";
		/// <summary>
		/// Each constant is the property name that the matching setter passes to
		/// OnPropertyValueChanging and OnPropertyValueChanged, so listeners tell columns apart by
		/// these strings.
		/// </summary>
		public const string GMProvince_Province = "Province";
		public const string GMProvince_ProvinceCode = "ProvinceCode";
		public const string GMProvince_AdministrativeLevel = "AdministrativeLevel";
		public const string GMProvince_Region = "Region";
		public const string GMProvince_Agents = "Agents";
		public const string GMProvince_ShortName = "ShortName";
		public const string GMProvince_Name_EN = "Name_EN";
		public const string GMProvince_ShortName_EN = "ShortName_EN";
		public const string GMProvince_ProvinceArea = "ProvinceArea";
		public const string GMProvince_Population = "Population";
		public const string GMProvince_Overview = "Overview";
		public const string GMProvince_MapReference = "MapReference";
		#region Member Variables

		private string m_Province;
		private string m_ProvinceCode;
		private string m_AdministrativeLevel;
		private string m_Region;
		private string m_Agents;
		private string m_ShortName;
		private string m_Name_EN;
		private string m_ShortName_EN;
		/// <summary>
		/// Both decimal fields start at 0, so an area or population that was never set reads as 0,
		/// not as missing.
		/// </summary>
		private decimal m_ProvinceArea;
		private decimal m_Population;
		private string m_Overview;
		private string m_MapReference;
		/// <summary>
		/// Cached agent company, stored by the AgentsRef setter and returned by the AgentsRef
		/// getter and GetAgentsRef.
		/// </summary>
		private OGCompany m_AgentsRef;

		/// <summary>
		/// Stays null until AreaList is first read or assigned.
		/// </summary>
		private PersistenceCollection<GMArea> m_AreaList;

		#endregion
		#region Constructors
        public GMProvince()
		{
            
		}

        #endregion Constructors
        #region Public Properties ( Columns )

        /// <summary>
        /// The Column numbers run from 1 to 12 in the order the properties are declared.
        /// </summary>
        [Column(1, "Description",
            "Province", "Province", "省市",
            RdbDataType.NVarChar, 255,
            -1, true, false, false, false,
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public string Province
		{
			get
			{
				return m_Province;
			}
			set
			{
                // String == compares contents, so assigning an equal string raises no events, but
                // null and an empty string count as different and do raise them.
                if (m_Province == value) return;
                string oldValue = m_Province;
                this.OnPropertyValueChanging(this, GMProvince_Province, oldValue, value);
                m_Province = value;
				this.OnPropertyValueChanged(this, GMProvince_Province, oldValue, value);
            }
		}
		
        [Column(2, "Code",
            "ProvinceCode", "ProvinceCode", "行政代码",
            RdbDataType.NVarChar, 30,
            -1, false, false, false, false,
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public string ProvinceCode
		{
			get
			{
				return m_ProvinceCode;
			}
			set
			{
                if (m_ProvinceCode == value) return;
                string oldValue = m_ProvinceCode;
                this.OnPropertyValueChanging(this, GMProvince_ProvinceCode, oldValue, value);
                m_ProvinceCode = value;
				this.OnPropertyValueChanged(this, GMProvince_ProvinceCode, oldValue, value);
            }
		}
		
        [Column(3, "Code",
            "AdministrativeLevel", "AdministrativeLevel", "行政级别",
            RdbDataType.NVarChar, 30,
            -1, false, true, true, false,
            0, 0, false, false, false, 
            null, FieldDomainType.Text)]
		public string AdministrativeLevel
		{
			get
			{
				return m_AdministrativeLevel;
			}
			set
			{
                if (m_AdministrativeLevel == value) return;
                string oldValue = m_AdministrativeLevel;
                this.OnPropertyValueChanging(this, GMProvince_AdministrativeLevel, oldValue, value);
                m_AdministrativeLevel = value;
				this.OnPropertyValueChanged(this, GMProvince_AdministrativeLevel, oldValue, value);
            }
		}
		
        [Column(4, "Code",
            "Region", "Region", "行政区",
            RdbDataType.NVarChar, 30,
            -1, false, true, false, false,
            0, 0, false, false, false, 
            null, FieldDomainType.Text)]
		public string Region
		{
			get
			{
				return m_Region;
			}
			set
			{
                if (m_Region == value) return;
                string oldValue = m_Region;
                this.OnPropertyValueChanging(this, GMProvince_Region, oldValue, value);
                m_Region = value;
				this.OnPropertyValueChanged(this, GMProvince_Region, oldValue, value);
            }
		}
		
        /// <summary>
        /// Agents is the column that the FKColumnPair on AgentsRef pairs with OGCompany's
        /// CompanyCode; that pair's first argument, 5, matches this Column number.
        /// </summary>
        [Column(5, "Code",
            "Agents", "Agents", "代理商",
            RdbDataType.NVarChar, 30,
            -1, false, true, true, false,
            0, 0, false, false, false, 
            null, FieldDomainType.Text)]
		public string Agents
		{
			get
			{
				return m_Agents;
			}
			set
			{
                if (m_Agents == value) return;
                string oldValue = m_Agents;
                this.OnPropertyValueChanging(this, GMProvince_Agents, oldValue, value);
                m_Agents = value;
				this.OnPropertyValueChanged(this, GMProvince_Agents, oldValue, value);
            }
		}
		
        [Column(6, "",
            "ShortName", "ShortName", "简称",
            RdbDataType.NVarChar, 30,
            -1, false, false, true, false,
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public string ShortName
		{
			get
			{
				return m_ShortName;
			}
			set
			{
                if (m_ShortName == value) return;
                string oldValue = m_ShortName;
                this.OnPropertyValueChanging(this, GMProvince_ShortName, oldValue, value);
                m_ShortName = value;
				this.OnPropertyValueChanged(this, GMProvince_ShortName, oldValue, value);
            }
		}
		
        [Column(7, "名称",
            "Name_EN", "Name_EN", "英文名称",
            RdbDataType.NVarChar, 255,
            -1, false, false, true, false,
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public string Name_EN
		{
			get
			{
				return m_Name_EN;
			}
			set
			{
                if (m_Name_EN == value) return;
                string oldValue = m_Name_EN;
                this.OnPropertyValueChanging(this, GMProvince_Name_EN, oldValue, value);
                m_Name_EN = value;
				this.OnPropertyValueChanged(this, GMProvince_Name_EN, oldValue, value);
            }
		}
		
        [Column(8, "名称",
            "ShortName_EN", "ShortName_EN", "英文简称",
            RdbDataType.NVarChar, 255,
            -1, false, false, true, false,
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public string ShortName_EN
		{
			get
			{
				return m_ShortName_EN;
			}
			set
			{
                if (m_ShortName_EN == value) return;
                string oldValue = m_ShortName_EN;
                this.OnPropertyValueChanging(this, GMProvince_ShortName_EN, oldValue, value);
                m_ShortName_EN = value;
				this.OnPropertyValueChanged(this, GMProvince_ShortName_EN, oldValue, value);
            }
		}
		
        [Column(9, "",
            "ProvinceArea", "ProvinceArea", "面积",
            RdbDataType.Decimal, 12,
            2, false, false, true, false,
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public decimal ProvinceArea
		{
			get
			{
				return m_ProvinceArea;
			}
			set
			{
                // Decimal == ignores scale, so assigning 1.00m over a stored 1.0m counts as no
                // change: no events fire and the field keeps 1.0m.
                if (m_ProvinceArea == value) return;
                decimal oldValue = m_ProvinceArea;
                this.OnPropertyValueChanging(this, GMProvince_ProvinceArea, oldValue, value);
                m_ProvinceArea = value;
				this.OnPropertyValueChanged(this, GMProvince_ProvinceArea, oldValue, value);
            }
		}
		
        [Column(10, "",
            "Population", "Population", "人口",
            RdbDataType.Decimal, 13,
            0, false, false, true, false,
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public decimal Population
		{
			get
			{
				return m_Population;
			}
			set
			{
                if (m_Population == value) return;
                decimal oldValue = m_Population;
                this.OnPropertyValueChanging(this, GMProvince_Population, oldValue, value);
                m_Population = value;
				this.OnPropertyValueChanged(this, GMProvince_Population, oldValue, value);
            }
		}
		
        [Column(11, "Description",
            "Overview", "Overview", "概述",
            RdbDataType.NVarChar, 1024,
            -1, false, false, true, false,
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public string Overview
		{
			get
			{
				return m_Overview;
			}
			set
			{
                if (m_Overview == value) return;
                string oldValue = m_Overview;
                this.OnPropertyValueChanging(this, GMProvince_Overview, oldValue, value);
                m_Overview = value;
				this.OnPropertyValueChanged(this, GMProvince_Overview, oldValue, value);
            }
		}
		
        [Column(12, "地图索引号",
            "MapReference", "MapReference", "地图索引号",
            RdbDataType.VarChar, 50,
            -1, false, false, true, false,
            1, 1, false, false, false, 
            null, FieldDomainType.Text)]
		public string MapReference
		{
			get
			{
				return m_MapReference;
			}
			set
			{
                if (m_MapReference == value) return;
                string oldValue = m_MapReference;
                this.OnPropertyValueChanging(this, GMProvince_MapReference, oldValue, value);
                m_MapReference = value;
				this.OnPropertyValueChanged(this, GMProvince_MapReference, oldValue, value);
            }
		}
		
		#endregion
		#region Public Properties ( FK PropertyRef )
        [FKColumnPair(5, "CompanyCode", "Agents")]
        [XmlIgnore]
		public OGCompany AgentsRef
		{ 
			get
			{
				// The referenced company is named "AgentsRef" on read, and only when it has no
				// name yet, so a name set elsewhere is kept.
				if ( m_AgentsRef != null && m_AgentsRef.PropertyNameAsChild == null )
					m_AgentsRef.PropertyNameAsChild = "AgentsRef";
				return m_AgentsRef;
			}
            set
            {
                // Assigning null only clears the cached company; Agents keeps its previous code.
                if ( value != null )
                {
                    // The copy goes through the Agents setter, so it is change-tracked and happens
                    // before the reference is stored. For example, a company with CompanyCode "C1"
                    // sets Agents to "C1" and raises events only if Agents was not already "C1".
                    this.Agents = value.CompanyCode;
                }
                m_AgentsRef = value;
            }
		}

		/// <summary>
		/// The AgentsRef getter only returns the cache. This method first calls
		/// GetFKProperty("AgentsRef") when nothing is cached, then returns whatever m_AgentsRef
		/// holds. A cached company is returned without that call, and null is returned if the field
		/// is still empty after it.
		/// </summary>
		public OGCompany GetAgentsRef()
		{
			if ( m_AgentsRef == null ) this.GetFKProperty("AgentsRef");
			return m_AgentsRef;
		}
		#endregion Public Properties ( FK PropertyRef )

        #region Public Properties ( Child )
        /// <summary>
        /// XmlArray and XmlArrayItem make XmlSerializer write the children as an AreaList element
        /// holding GMArea items. AgentsRef, by contrast, is left out through XmlIgnore.
        /// </summary>
        [FKColumnPair(2, "Province", "Province")]
        [XmlArray("AreaList"), XmlArrayItem("GMArea", typeof(GMArea))]
		public PersistenceCollection<GMArea> AreaList
		{ 
			get
			{
				// Because of this lazy creation, the getter never returns null, even after
				// AreaList has been set to null.
				if	( m_AreaList == null ) m_AreaList = new PersistenceCollection<GMArea>();
				// A collection assigned through the setter gets this entity as its parent on first
				// read, but a collection whose Parent is already set keeps that parent.
				if ( m_AreaList.Parent == null ) m_AreaList.Parent = this;
				if ( m_AreaList.PropertyNameAsChild == null ) m_AreaList.PropertyNameAsChild = "AreaList";

				return m_AreaList; 
			}
			// The setter stores the value as given; the parent and the child property name are
			// applied only when the getter runs.
			set { m_AreaList = value; }
		}
		#endregion
	}
}
