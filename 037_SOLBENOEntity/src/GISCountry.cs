/*
 * Persistent entity for one country row, holding its code, continent code, name and foreign
 * description. The second constructor sets CountryCode and then calls Retrieve, so a country can
 * be loaded by code in one step. Every setter follows the same pattern: it returns on an equal
 * value; otherwise it raises the changing notification, stores the value, then raises the changed
 * notification with the old and new values. Provinces is a lazily created child collection keyed
 * by CountryCode.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Country of the GIS tables (GISProvince.Country by CountryCode).
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "GISCountry", "GISCountry", "MsSqlServer", "GISCountry", false)]
    public class GISCountry : PersistenceEntity
    {
        public const string OBJECT_NAME = "GISCountry";
        public const string GISCountry_CountryCode = "CountryCode";
        public const string GISCountry_ContinenteCode = "ContinenteCode";
        public const string GISCountry_CountryName = "CountryName";
        public const string GISCountry_ForeignDescription = "ForeignDescription";

        private string m_CountryCode;
        private string m_ContinenteCode;
        private string m_CountryName;
        private string m_ForeignDescription;
        private PersistenceCollection<GISProvince> m_Provinces;

        public GISCountry()
        {
        }

        /// <summary>
        /// CountryCode is set through its property before Retrieve runs, so the change
        /// notifications fire during construction.
        /// </summary>
        public GISCountry(string countryCode)
        {
            CountryCode = countryCode;
            Retrieve();
        }

        [Column(1, "Other", "CountryCode", "CountryCode", "CountryCode", "VarChar", 10, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string CountryCode
        {
            get { return m_CountryCode; }
            set
            {
                if (m_CountryCode == value) return;
                string oldValue = m_CountryCode;
                // The old value is captured first so both notifications receive it. The field
                // changes only between the two calls, so a changing handler still reads the old
                // value.
                OnPropertyValueChanging(this, GISCountry_CountryCode, oldValue, value);
                m_CountryCode = value;
                OnPropertyValueChanged(this, GISCountry_CountryCode, oldValue, value);
            }
        }

        /// <summary>
        /// This code matches the ContinenteCode that GISContinente.Countries uses as its foreign
        /// key.
        /// </summary>
        [Column(2, "Other", "ContinenteCode", "ContinenteCode", "ContinenteCode", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ContinenteCode
        {
            get { return m_ContinenteCode; }
            set
            {
                if (m_ContinenteCode == value) return;
                string oldValue = m_ContinenteCode;
                OnPropertyValueChanging(this, GISCountry_ContinenteCode, oldValue, value);
                m_ContinenteCode = value;
                OnPropertyValueChanged(this, GISCountry_ContinenteCode, oldValue, value);
            }
        }

        [Column(3, "Other", "CountryName", "CountryName", "CountryName", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string CountryName
        {
            get { return m_CountryName; }
            set
            {
                if (m_CountryName == value) return;
                string oldValue = m_CountryName;
                OnPropertyValueChanging(this, GISCountry_CountryName, oldValue, value);
                m_CountryName = value;
                OnPropertyValueChanged(this, GISCountry_CountryName, oldValue, value);
            }
        }

        [Column(4, "Other", "ForeignDescription", "ForeignDescription", "ForeignDescription", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ForeignDescription
        {
            get { return m_ForeignDescription; }
            set
            {
                if (m_ForeignDescription == value) return;
                string oldValue = m_ForeignDescription;
                OnPropertyValueChanging(this, GISCountry_ForeignDescription, oldValue, value);
                m_ForeignDescription = value;
                OnPropertyValueChanged(this, GISCountry_ForeignDescription, oldValue, value);
            }
        }

        [XmlArray("Provinces")]
        [XmlArrayItem("GISProvince", typeof(GISProvince))]
        [FKColumnPair(2, "CountryCode", "CountryCode")]
        public PersistenceCollection<GISProvince> Provinces
        {
            get
            {
                // Follows the same lazy pattern as the other child collections: it is never null
                // on read, and Parent and PropertyNameAsChild are set only when empty, so an
                // assigned collection keeps a parent it already has.
                if (m_Provinces == null)
                    m_Provinces = new PersistenceCollection<GISProvince>();
                if (m_Provinces.Parent == null)
                    m_Provinces.Parent = this;
                if (m_Provinces.PropertyNameAsChild == null)
                    m_Provinces.PropertyNameAsChild = "Provinces";
                return m_Provinces;
            }
            // Accepts null; the next read creates an empty collection in its place.
            set { m_Provinces = value; }
        }

        /// <summary>
        /// The lookup code and name fields are CountryCode and CountryName.
        /// </summary>
        public override string XLCodeField
        {
            get { return GISCountry_CountryCode; }
        }

        public override string XLNameField
        {
            get { return GISCountry_CountryName; }
        }
    }
}
