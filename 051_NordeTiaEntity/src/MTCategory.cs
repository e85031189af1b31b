/*
 * Maps one vehicle category row, loaded through the keyed constructor by TorlalioCategory, with
 * TorlalioSeries holding the series it belongs to. Each setter checks for equality first, then
 * raises Changing, stores the value and raises Changed, in that order.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
    /// <summary>
    /// 车型类别: a vehicle category of a series (MTSeries.CategoryList by TorlalioSeries; MTModels.CategoryRef by TorlalioCategory).
    /// </summary>
    [Serializable]
    [Table("MTS", "MTCategory", "MTCategory", "MsSqlServer", "车型类别", false)]
    public class MTCategory : PersistenceEntity
    {
        public const string OBJECT_NAME = "MTCategory";
        public const string MTCategory_TorlalioCategory = "TorlalioCategory";
        public const string MTCategory_TorlalioSeries = "TorlalioSeries";

        private string m_TorlalioCategory;
        private string m_TorlalioSeries;

        /// <summary>
        /// Leaves both codes null and loads nothing; a row built this way has no category code
        /// until one is assigned.
        /// </summary>
        public MTCategory()
        {
        }

        public MTCategory(string torlalioCategory)
        {
            // The category code is stored before Retrieve so the load uses it; the series code
            // plays no part in loading.
            TorlalioCategory = torlalioCategory;
            Retrieve();
        }

        [Column(1, "", "TorlalioCategory", "TorlalioCategory", "TorlalioCategory", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string TorlalioCategory
        {
            get { return m_TorlalioCategory; }
            set
            {
                if (m_TorlalioCategory == value) return;
                string oldValue = m_TorlalioCategory;
                // Changing fires before the store, so a handler that reads TorlalioCategory at
                // that point still sees the old code.
                OnPropertyValueChanging(this, MTCategory_TorlalioCategory, oldValue, value);
                m_TorlalioCategory = value;
                OnPropertyValueChanged(this, MTCategory_TorlalioCategory, oldValue, value);
            }
        }

        [Column(2, "", "TorlalioSeries", "TorlalioSeries", "TorlalioSeries", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string TorlalioSeries
        {
            get { return m_TorlalioSeries; }
            set
            {
                // Setting the series to the code it already has returns early, so no change is
                // reported.
                if (m_TorlalioSeries == value) return;
                string oldValue = m_TorlalioSeries;
                OnPropertyValueChanging(this, MTCategory_TorlalioSeries, oldValue, value);
                m_TorlalioSeries = value;
                OnPropertyValueChanged(this, MTCategory_TorlalioSeries, oldValue, value);
            }
        }
    }
}
