/*
 * Maps one brand row: TorlalioBrand is what the keyed constructor loads by, and FactoryCode ties
 * the brand to its factory. Both setters keep one order (skip if unchanged, raise Changing, store,
 * raise Changed), so listeners see the old value first and the new one after.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
    /// <summary>
    /// 品牌: a vehicle brand of a factory (MTFactory.BrandList by FactoryCode; MTSeries.BrandRef by TorlalioBrand).
    /// </summary>
    [Serializable]
    [Table("MTS", "MTBrand", "MTBrand", "MsSqlServer", "品牌", false)]
    public class MTBrand : PersistenceEntity
    {
        public const string OBJECT_NAME = "MTBrand";
        public const string MTBrand_TorlalioBrand = "TorlalioBrand";
        public const string MTBrand_FactoryCode = "FactoryCode";

        private string m_TorlalioBrand;
        private string m_FactoryCode;

        public MTBrand()
        {
        }

        public MTBrand(string torlalioBrand)
        {
            // Only TorlalioBrand is set before Retrieve, so FactoryCode is never an input to the
            // load.
            TorlalioBrand = torlalioBrand;
            Retrieve();
        }

        [Column(1, "", "TorlalioBrand", "TorlalioBrand", "TorlalioBrand", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string TorlalioBrand
        {
            get { return m_TorlalioBrand; }
            set
            {
                // Equal values, including null over null, return before any event is raised.
                if (m_TorlalioBrand == value) return;
                string oldValue = m_TorlalioBrand;
                OnPropertyValueChanging(this, MTBrand_TorlalioBrand, oldValue, value);
                m_TorlalioBrand = value;
                OnPropertyValueChanged(this, MTBrand_TorlalioBrand, oldValue, value);
            }
        }

        [Column(2, "", "FactoryCode", "FactoryCode", "FactoryCode", "NVarChar", 20, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string FactoryCode
        {
            get { return m_FactoryCode; }
            set
            {
                // Reassigning the same factory code is silent; a different one, even if it differs
                // only in letter case, raises both events because string == compares ordinally.
                if (m_FactoryCode == value) return;
                string oldValue = m_FactoryCode;
                OnPropertyValueChanging(this, MTBrand_FactoryCode, oldValue, value);
                m_FactoryCode = value;
                OnPropertyValueChanged(this, MTBrand_FactoryCode, oldValue, value);
            }
        }
    }
}
