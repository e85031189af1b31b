/*
 * Represents one catalogue version of a model: a design series and factory code, the model it
 * stands for, the version's date and a row timestamp. Its setters skip unchanged values and
 * otherwise bracket the store with change notifications. Two static helpers work over catalogues.
 * Compare orders them for sorting, and GetTorlalioModels queries the catalogues that share a
 * factory code and returns the model of the one with the latest VersionDate. The two do not call
 * each other; GetTorlalioModels finds the newest in a single scan rather than by sorting.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 部品目录: a model's catalogue version (design series, factory code and the model it stands for)
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTPartCatalog", "PTPartCatalog", "MsSqlServer", "部品目录", true)]
    public class PTPartCatalog : PersistenceEntity
    {
        /// <summary>
        /// The constants are property names passed to the notifications;
        /// PTPartCatalog_FactoryManageCode also names the field in the query condition of
        /// GetTorlalioModels, so it must match the mapped property.
        /// </summary>
        public const string OBJECT_NAME = "PTPartCatalog";
        public const string PTPartCatalog_PartCatalogId = "PartCatalogId";
        public const string PTPartCatalog_DesignTorlalioSeries = "DesignTorlalioSeries";
        public const string PTPartCatalog_FactoryManageCode = "FactoryManageCode";
        public const string PTPartCatalog_TorlalioModels = "TorlalioModels";
        public const string PTPartCatalog_VersionDate = "VersionDate";
        public const string PTPartCatalog_Remarks = "Remarks";
        public const string PTPartCatalog_DataTimeStamp = "DataTimeStamp";

        private int m_PartCatalogId;
        private string m_DesignTorlalioSeries;
        private string m_FactoryManageCode;
        private string m_TorlalioModels;
        /// <summary>
        /// VersionDate is DateTime.MinValue on a new object, which counts as the oldest version in
        /// both static helpers.
        /// </summary>
        private DateTime m_VersionDate;
        private string m_Remarks;
        private byte[] m_DataTimeStamp;

        public PTPartCatalog()
        {
        }

        /// <summary>
        /// 目录编号
        /// </summary>
        [Column(1, "Code", "PartCatalogId", "PartCatalogId", "目录编号", "Int", 4, 0, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public int PartCatalogId
        {
            get { return m_PartCatalogId; }
            set
            {
                if (m_PartCatalogId == value) return;
                int oldValue = m_PartCatalogId;
                OnPropertyValueChanging(this, PTPartCatalog_PartCatalogId, oldValue, value);
                m_PartCatalogId = value;
                OnPropertyValueChanged(this, PTPartCatalog_PartCatalogId, oldValue, value);
            }
        }

        /// <summary>
        /// 设计系列
        /// </summary>
        [Column(2, "", "DesignTorlalioSeries", "DesignTorlalioSeries", "设计系列", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DesignTorlalioSeries
        {
            get { return m_DesignTorlalioSeries; }
            set
            {
                if (m_DesignTorlalioSeries == value) return;
                string oldValue = m_DesignTorlalioSeries;
                OnPropertyValueChanging(this, PTPartCatalog_DesignTorlalioSeries, oldValue, value);
                m_DesignTorlalioSeries = value;
                OnPropertyValueChanged(this, PTPartCatalog_DesignTorlalioSeries, oldValue, value);
            }
        }

        /// <summary>
        /// 厂家管理代码
        /// </summary>
        [Column(3, "", "FactoryManageCode", "FactoryManageCode", "厂家管理代码", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string FactoryManageCode
        {
            get { return m_FactoryManageCode; }
            set
            {
                if (m_FactoryManageCode == value) return;
                string oldValue = m_FactoryManageCode;
                OnPropertyValueChanging(this, PTPartCatalog_FactoryManageCode, oldValue, value);
                m_FactoryManageCode = value;
                OnPropertyValueChanged(this, PTPartCatalog_FactoryManageCode, oldValue, value);
            }
        }

        /// <summary>
        /// 车型
        /// </summary>
        [Column(4, "", "TorlalioModels", "TorlalioModels", "车型", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioModels
        {
            get { return m_TorlalioModels; }
            set
            {
                if (m_TorlalioModels == value) return;
                string oldValue = m_TorlalioModels;
                OnPropertyValueChanging(this, PTPartCatalog_TorlalioModels, oldValue, value);
                m_TorlalioModels = value;
                OnPropertyValueChanged(this, PTPartCatalog_TorlalioModels, oldValue, value);
            }
        }

        /// <summary>
        /// 版本日期
        /// </summary>
        [Column(5, "", "VersionDate", "VersionDate", "版本日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime VersionDate
        {
            get { return m_VersionDate; }
            set
            {
                if (m_VersionDate == value) return;
                DateTime oldValue = m_VersionDate;
                OnPropertyValueChanging(this, PTPartCatalog_VersionDate, oldValue, value);
                m_VersionDate = value;
                OnPropertyValueChanged(this, PTPartCatalog_VersionDate, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(6, "", "Remarks", "Remarks", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTPartCatalog_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTPartCatalog_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(7, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // For a byte array, == compares references, so assigning a new array with
                // identical bytes still counts as a change and raises both notifications.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTPartCatalog_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTPartCatalog_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// Orders catalogues by design series, then factory code, the newest version first.
        /// </summary>
        public static int Compare(PTPartCatalog x, PTPartCatalog y)
        {
            // Ordinal comparison compares character codes without culture rules, and a null string
            // sorts before any non-null one. Both arguments must be non-null, since their
            // properties are read directly.
            int result = string.Compare(x.DesignTorlalioSeries, y.DesignTorlalioSeries, StringComparison.Ordinal);
            if (result == 0)
                result = string.Compare(x.FactoryManageCode, y.FactoryManageCode, StringComparison.Ordinal);
            if (result == 0)
                result = DateTime.Compare(y.VersionDate, x.VersionDate);
            // Zero means series, code and date all match. The signature fits
            // Comparison<PTPartCatalog>, so the method can be passed straight to
            // List<PTPartCatalog>.Sort.
            return result;
        }

        /// <summary>
        /// The model of the newest catalogue with that factory code (null when there is none).
        /// </summary>
        public static string GetTorlalioModels(string factoryManageCode)
        {
            PersistenceCollection<PTPartCatalog> catalogs = new PersistenceCollection<PTPartCatalog>();
            // Retrieves every catalogue whose FactoryManageCode equals the argument; only the
            // newest of them is kept below.
            catalogs.Retrieve(new QLCondition(SelectionTypes.EqualTo, PTPartCatalog_FactoryManageCode, factoryManageCode));
            PTPartCatalog newest = null;
            // The strict > keeps the first catalogue met among those with equal VersionDate, so on
            // a tie the result depends on retrieval order. Example: with dates D1 < D2 < D3 read
            // in the order D2, D3, D1, newest becomes D2, then D3, and stays D3.
            foreach (PTPartCatalog catalog in catalogs)
                if (newest == null || catalog.VersionDate > newest.VersionDate)
                    newest = catalog;
            // An empty result leaves newest null and returns null; otherwise the newest
            // catalogue's TorlalioModels is returned, which may itself be null.
            return newest == null ? null : newest.TorlalioModels;
        }
    }
}
