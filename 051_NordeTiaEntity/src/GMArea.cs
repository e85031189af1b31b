/*
 * Maps one area record for the persistence layer. The Table and Column attributes describe the
 * stored table and its four fields. Each property setter reports an edit to the PersistenceEntity
 * base with a changing call before the field is written and a changed call after it. ProvinceRef
 * caches a related GMProvince and copies its Province value into the Province key, and
 * GetProvinceRef asks the base to resolve that record when nothing is cached. DataRangeType is a
 * separate five-member enumeration.
 */
using System;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
    [Serializable]
    [Table("MTS", "GMArea", "GMArea", "MsSqlServer", "GMArea", false)]
    public class GMArea : PersistenceEntity
    {
        /// <summary>
        /// Each property constant spells the name of its property and is the name passed with that
        /// property's change notifications, so a renamed property needs its constant renamed too.
        /// </summary>
        public const String OBJECT_NAME = "GMArea";
        public const String GMArea_Area = "Area";
        public const String GMArea_Province = "Province";
        public const String GMArea_AreaCode = "AreaCode";
        public const String GMArea_Overview = "Overview";

        public GMArea()
            : base()
        { }

        private String m_Area;

        [Column(1, "", "Area", "Area", "Area", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String Area
        {
            set
            {
                // Returning on an equal value means reassigning the same text raises no
                // notifications; string == compares contents, so a different string instance with
                // equal text also counts as unchanged.
                if (m_Area == value)
                    return;
                String oldValue = m_Area;
                OnPropertyValueChanging(this, GMArea_Area, oldValue, value);
                m_Area = value;
                OnPropertyValueChanged(this, GMArea_Area, oldValue, value);
            }
            get
            {
                return m_Area;
            }
        }

        private String m_Province;

        [Column(2, "", "Province", "Province", "Province", "NVarChar", 255, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String Province
        {
            set
            {
                if (m_Province == value)
                    return;
                String oldValue = m_Province;
                OnPropertyValueChanging(this, GMArea_Province, oldValue, value);
                m_Province = value;
                OnPropertyValueChanged(this, GMArea_Province, oldValue, value);
            }
            get
            {
                return m_Province;
            }
        }

        private GMProvince m_ProvinceRef;

        /// <summary>
        /// The first argument, 2, is the same number as in Province's Column attribute, and the
        /// pair joins GMProvince.Province to this Province.
        /// </summary>
        [FKColumnPair( 2, "Province", "Province")]
        [System.Xml.Serialization.XmlIgnore]
        public GMProvince ProvinceRef
        {
            set
            {
                // The key is copied through the Province setter before the cache is written, so
                // notification handlers still see the old m_ProvinceRef; passing null clears the
                // cache but leaves Province unchanged.
                if(value != null)
                {
                    this.Province = value.Province;
                }
                m_ProvinceRef = value;
            }
            get
            {
                // Only the first read of a cached province stamps it with this property's name; a
                // name that is already set is kept.
                if( m_ProvinceRef != null && m_ProvinceRef.PropertyNameAsChild == null )
                m_ProvinceRef.PropertyNameAsChild = "ProvinceRef";
                return m_ProvinceRef;
            }
        }
        public GMProvince GetProvinceRef()
        {
            // GetFKProperty is given the property name as a string, so that string must stay equal
            // to ProvinceRef; the cached field is returned as is, even if Province has changed
            // since it was set.
            if( m_ProvinceRef == null ) GetFKProperty("ProvinceRef");
            return m_ProvinceRef;
        }
        private String m_AreaCode;

        [Column(3, "", "AreaCode", "AreaCode", "AreaCode", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String AreaCode
        {
            set
            {
                if (m_AreaCode == value)
                    return;
                String oldValue = m_AreaCode;
                OnPropertyValueChanging(this, GMArea_AreaCode, oldValue, value);
                m_AreaCode = value;
                OnPropertyValueChanged(this, GMArea_AreaCode, oldValue, value);
            }
            get
            {
                return m_AreaCode;
            }
        }

        private String m_Overview;

        [Column(4, "", "Overview", "Overview", "Overview", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String Overview
        {
            set
            {
                if (m_Overview == value)
                    return;
                String oldValue = m_Overview;
                OnPropertyValueChanging(this, GMArea_Overview, oldValue, value);
                m_Overview = value;
                OnPropertyValueChanged(this, GMArea_Overview, oldValue, value);
            }
            get
            {
                return m_Overview;
            }
        }
    }

    /// <summary>
    /// Values are fixed explicitly from 0 to 4, so reordering the members does not change any
    /// member's number.
    /// </summary>
    public enum DataRangeType
    {
        //销售大区
        Region = 0,
        //代表处
        Company = 1,
        //办事处
        Office = 2,
        //网点
        Manager = 3,
        //多个代表处
        MultCompany = 4,
    }
}
