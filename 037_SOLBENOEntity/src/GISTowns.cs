/*
 * Persistent entity for one town, keyed by TownsCode and tied to a city through CityCode. City
 * holds a cached GISCity that is neither binary- nor XML-serialized. Setting City copies the
 * city's code into CityCode, and GetCity loads the city on demand through GetFKProperty. Villages
 * is a lazily created child collection keyed by TownsCode. Setters skip equal values and raise
 * changing and changed notifications around the store.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Town of a city (GISCity.Towns by CityCode; GISVillage.Towns by TownsCode; 035 GISTownsProvider).
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "GISTowns", "GISTowns", "MsSqlServer", "GISTowns", false)]
    public class GISTowns : PersistenceEntity
    {
        public const string OBJECT_NAME = "GISTowns";
        public const string GISTowns_TownsCode = "TownsCode";
        public const string GISTowns_CityCode = "CityCode";
        public const string GISTowns_TownsName = "TownsName";

        private string m_TownsCode;
        private string m_CityCode;
        private string m_TownsName;
        /// <summary>
        /// Excluded from binary serialization, so a deserialized town has no cached city until
        /// GetCity loads it again.
        /// </summary>
        [NonSerialized]
        private GISCity m_City;

        public GISTowns()
        {
        }

        public GISTowns(string townsCode)
        {
            // Setting the key through its property raises the change notifications before Retrieve
            // runs.
            TownsCode = townsCode;
            Retrieve();
        }

        [Column(1, "Other", "TownsCode", "TownsCode", "TownsCode", "NVarChar", 100, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string TownsCode
        {
            get { return m_TownsCode; }
            set
            {
                if (m_TownsCode == value) return;
                string oldValue = m_TownsCode;
                OnPropertyValueChanging(this, GISTowns_TownsCode, oldValue, value);
                m_TownsCode = value;
                OnPropertyValueChanged(this, GISTowns_TownsCode, oldValue, value);
            }
        }

        [Column(2, "Other", "CityCode", "CityCode", "CityCode", "NVarChar", 100, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string CityCode
        {
            get { return m_CityCode; }
            set
            {
                if (m_CityCode == value) return;
                string oldValue = m_CityCode;
                OnPropertyValueChanging(this, GISTowns_CityCode, oldValue, value);
                m_CityCode = value;
                OnPropertyValueChanged(this, GISTowns_CityCode, oldValue, value);
            }
        }

        [Column(3, "Other", "TownsName", "TownsName", "TownsName", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string TownsName
        {
            get { return m_TownsName; }
            set
            {
                if (m_TownsName == value) return;
                string oldValue = m_TownsName;
                OnPropertyValueChanging(this, GISTowns_TownsName, oldValue, value);
                m_TownsName = value;
                OnPropertyValueChanged(this, GISTowns_TownsName, oldValue, value);
            }
        }

        [XmlIgnore]
        [FKColumnPair(2, "CityCode", "CityCode")]
        public GISCity City
        {
            get
            {
                // Only labels a cached city as the City child and never loads one, so it returns
                // null until City is set or GetCity has run.
                if (m_City != null && m_City.PropertyNameAsChild == null)
                    m_City.PropertyNameAsChild = "City";
                return m_City;
            }
            set
            {
                // A non-null city copies its code into CityCode through the property, which raises
                // that property's notifications; null clears only the cached reference and leaves
                // CityCode unchanged.
                if (value != null)
                {
                    CityCode = value.CityCode;
                }
                m_City = value;
            }
        }

        public GISCity GetCity()
        {
            // Calls GetFKProperty only when nothing is cached and then returns m_City, so the
            // result is null if that call leaves the field empty.
            if (m_City == null)
                GetFKProperty("City");
            return m_City;
        }

        public override string XLCodeField
        {
            get { return GISTowns_TownsCode; }
        }

        public override string XLNameField
        {
            get { return GISTowns_TownsName; }
        }

        private PersistenceCollection<GISVillage> m_Villages;

        [XmlArray("Villages")]
        [XmlArrayItem("GISVillage", typeof(GISVillage))]
        [FKColumnPair(2, "TownsCode", "TownsCode")]
        public PersistenceCollection<GISVillage> Villages
        {
            get
            {
                // Gives the same guarantees as the other child lists: never null on read, with
                // Parent and PropertyNameAsChild filled in only when empty.
                if (m_Villages == null)
                    m_Villages = new PersistenceCollection<GISVillage>();
                if (m_Villages.Parent == null)
                    m_Villages.Parent = this;
                if (m_Villages.PropertyNameAsChild == null)
                    m_Villages.PropertyNameAsChild = "Villages";
                return m_Villages;
            }
            // A null assigned here becomes a new empty list on the next read.
            set { m_Villages = value; }
        }
    }
}
