/*
 * Maps one brand record: a string code that serves as the key and a display name, each exposed as
 * a persisted property. Every setter does nothing when the value is equal. Otherwise it raises a
 * changing event with the old and new values, stores the value, then raises a changed event.
 * XLCodeField and XLNameField report those two properties through the same string constants the
 * setters use.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Brand of a category (SOLBENOCategory.Brand by BrandCode).
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOBrand", "SOLBENOBrand", "MsSqlServer", "SOLBENOBrand", false)]
    public class SOLBENOBrand : PersistenceEntity
    {
        /// <summary>
        /// OBJECT_NAME equals the class name. The two field constants hold the exact property names
        /// passed to the change events and returned by XLCodeField and XLNameField, so keep them
        /// equal to the property names.
        /// </summary>
        public const string OBJECT_NAME = "SOLBENOBrand";
        public const string SOLBENOBrand_BrandCode = "BrandCode";
        public const string SOLBENOBrand_BrandName = "BrandName";

        private string m_BrandCode;
        private string m_BrandName;

        public SOLBENOBrand()
        {
        }

        public SOLBENOBrand(string brandCode)
        {
            // The code goes through its setter before Retrieve is called, so Retrieve runs with it
            // in place. With a null code the setter finds the unset null field equal and returns
            // without events, and Retrieve is still called.
            BrandCode = brandCode;
            Retrieve();
        }

        [Column(1, "Other", "BrandCode", "BrandCode", "BrandCode", "NVarChar", 20, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string BrandCode
        {
            get { return m_BrandCode; }
            set
            {
                // String == compares contents, so assigning an equal string from another instance
                // fires neither event.
                if (m_BrandCode == value) return;
                string oldValue = m_BrandCode;
                OnPropertyValueChanging(this, SOLBENOBrand_BrandCode, oldValue, value);
                m_BrandCode = value;
                OnPropertyValueChanged(this, SOLBENOBrand_BrandCode, oldValue, value);
            }
        }

        [Column(2, "Other", "BrandName", "BrandName", "BrandName", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string BrandName
        {
            get { return m_BrandName; }
            set
            {
                if (m_BrandName == value) return;
                string oldValue = m_BrandName;
                OnPropertyValueChanging(this, SOLBENOBrand_BrandName, oldValue, value);
                m_BrandName = value;
                OnPropertyValueChanged(this, SOLBENOBrand_BrandName, oldValue, value);
            }
        }

        public override string XLCodeField
        {
            get { return SOLBENOBrand_BrandCode; }
        }

        public override string XLNameField
        {
            get { return SOLBENOBrand_BrandName; }
        }
    }
}
