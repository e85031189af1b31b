/*
 * Persistent entity for one continent row. Each property setter skips unchanged values; otherwise
 * it raises a changing notification before storing the new value and a changed notification after,
 * using the constant names declared at the top. Countries is a child collection linked by
 * ContinenteCode, and it is created and attached to this object the first time it is read.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Continent of the GIS tables (GISCountry.ContinenteCode); 035's GISPaser rebuilds them and
    /// GISContinenteProvider lists them.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "GISContinente", "GISContinente", "MsSqlServer", "GISContinente", false)]
    public class GISContinente : PersistenceEntity
    {
        /// <summary>
        /// These strings are passed as property names to the change notifications and are returned
        /// by XLCodeField and XLNameField, so they match the properties they describe.
        /// </summary>
        public const string OBJECT_NAME = "GISContinente";
        public const string GISContinente_ContinenteCode = "ContinenteCode";
        public const string GISContinente_ContinenteName = "ContinenteName";

        private string m_ContinenteCode;
        private string m_ContinenteName;
        private PersistenceCollection<GISCountry> m_Countries;

        public GISContinente()
        {
        }

        [Column(1, "Other", "ContinenteCode", "ContinenteCode", "ContinenteCode", "VarChar", 10, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ContinenteCode
        {
            get { return m_ContinenteCode; }
            set
            {
                // An equal value returns before any notification, so setting the same code twice,
                // or null onto null, raises nothing.
                if (m_ContinenteCode == value) return;
                string oldValue = m_ContinenteCode;
                OnPropertyValueChanging(this, GISContinente_ContinenteCode, oldValue, value);
                m_ContinenteCode = value;
                OnPropertyValueChanged(this, GISContinente_ContinenteCode, oldValue, value);
            }
        }

        [Column(2, "Other", "ContinenteName", "ContinenteName", "ContinenteName", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ContinenteName
        {
            get { return m_ContinenteName; }
            set
            {
                if (m_ContinenteName == value) return;
                string oldValue = m_ContinenteName;
                OnPropertyValueChanging(this, GISContinente_ContinenteName, oldValue, value);
                m_ContinenteName = value;
                OnPropertyValueChanged(this, GISContinente_ContinenteName, oldValue, value);
            }
        }

        [XmlArray("Countries")]
        [XmlArrayItem("GISCountry", typeof(GISCountry))]
        [FKColumnPair(1, "ContinenteCode", "ContinenteCode")]
        public PersistenceCollection<GISCountry> Countries
        {
            get
            {
                // The getter never returns null. A missing collection is created, and its parent
                // and child name are filled in only when unset, so a collection given through the
                // setter is attached on its next read.
                if (m_Countries == null)
                    m_Countries = new PersistenceCollection<GISCountry>();
                if (m_Countries.Parent == null)
                    m_Countries.Parent = this;
                if (m_Countries.PropertyNameAsChild == null)
                    m_Countries.PropertyNameAsChild = "Countries";
                return m_Countries;
            }
            // Stores the value as given; a null is replaced by a new empty collection on the next
            // read.
            set { m_Countries = value; }
        }

        public override string XLCodeField
        {
            get { return GISContinente_ContinenteCode; }
        }

        public override string XLNameField
        {
            get { return GISContinente_ContinenteName; }
        }
    }
}
