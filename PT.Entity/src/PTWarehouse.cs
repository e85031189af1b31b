/*
 * Maps a warehouse row to a persistent entity. Each scalar property setter reports a real change
 * through OnPropertyValueChanging and OnPropertyValueChanged around the field write, and does
 * nothing when the value is unchanged. Two child collections, slots and stock-guard templates, are
 * tied to the warehouse by WarehouseCode pairs. Each is created on first read, and the getter then
 * attaches this warehouse as its parent and records the property name it hangs under. The nested
 * Field class republishes three column-name constants for code that refers to fields by name.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 配件仓库: a parts warehouse of a company; a sub-warehouse names its main warehouse
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTWarehouse", "PTWarehouse", "MsSqlServer", "配件仓库", true)]
    public class PTWarehouse : PersistenceEntity
    {
        /// <summary>
        /// OBJECT_NAME matches the class name. Each PTWarehouse_ constant equals its property name
        /// and is the name passed to both change notifications, so renaming a property without its
        /// constant makes the notifications report a name that no longer matches.
        /// </summary>
        public const string OBJECT_NAME = "PTWarehouse";
        public const string PTWarehouse_WarehouseCode = "WarehouseCode";
        public const string PTWarehouse_WarehouseName = "WarehouseName";
        public const string PTWarehouse_CompanyCode = "CompanyCode";
        public const string PTWarehouse_MainWarehouse = "MainWarehouse";
        public const string PTWarehouse_WarehouseType = "WarehouseType";
        public const string PTWarehouse_IsVisibleForOutside = "IsVisibleForOutside";
        public const string PTWarehouse_Remarks = "Remarks";
        public const string PTWarehouse_DataTimeStamp = "DataTimeStamp";

        private string m_WarehouseCode;
        private string m_WarehouseName;
        private string m_CompanyCode;
        private string m_MainWarehouse;
        private string m_WarehouseType;
        private bool m_IsVisibleForOutside;
        private string m_Remarks;
        private byte[] m_DataTimeStamp;
        /// <summary>
        /// Both collection fields stay null until their property getter runs, so code inside the
        /// class that reads the field directly can see null where callers of the property never do.
        /// </summary>
        private PersistenceCollection<PTSlots> m_SlotsList;
        private PersistenceCollection<PTStockGuardTemplate> m_StockGuardTemplateList;

        public PTWarehouse()
        {
        }

        /// <summary>
        /// 仓库编码
        /// </summary>
        [Column(1, "Code", "WarehouseCode", "WarehouseCode", "仓库编码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string WarehouseCode
        {
            get { return m_WarehouseCode; }
            set
            {
                // String == compares contents, so assigning an equal string raises no
                // notification. Otherwise Changing is raised while the field still holds the old
                // value, then the field is written, then Changed follows. A Changing handler
                // reading WarehouseCode therefore sees the old code. Every setter in the class
                // keeps this order.
                if (m_WarehouseCode == value) return;
                string oldValue = m_WarehouseCode;
                OnPropertyValueChanging(this, PTWarehouse_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTWarehouse_WarehouseCode, oldValue, value);
            }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [Column(2, "", "WarehouseName", "WarehouseName", "仓库名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string WarehouseName
        {
            get { return m_WarehouseName; }
            set
            {
                if (m_WarehouseName == value) return;
                string oldValue = m_WarehouseName;
                OnPropertyValueChanging(this, PTWarehouse_WarehouseName, oldValue, value);
                m_WarehouseName = value;
                OnPropertyValueChanged(this, PTWarehouse_WarehouseName, oldValue, value);
            }
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        [Column(3, "", "CompanyCode", "CompanyCode", "所属公司", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CompanyCode
        {
            get { return m_CompanyCode; }
            set
            {
                if (m_CompanyCode == value) return;
                string oldValue = m_CompanyCode;
                OnPropertyValueChanging(this, PTWarehouse_CompanyCode, oldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged(this, PTWarehouse_CompanyCode, oldValue, value);
            }
        }

        /// <summary>
        /// 主仓库
        /// </summary>
        [Column(4, "", "MainWarehouse", "MainWarehouse", "主仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string MainWarehouse
        {
            get { return m_MainWarehouse; }
            set
            {
                if (m_MainWarehouse == value) return;
                string oldValue = m_MainWarehouse;
                OnPropertyValueChanging(this, PTWarehouse_MainWarehouse, oldValue, value);
                m_MainWarehouse = value;
                OnPropertyValueChanged(this, PTWarehouse_MainWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 仓库类型
        /// </summary>
        [Column(5, "", "WarehouseType", "WarehouseType", "仓库类型", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string WarehouseType
        {
            get { return m_WarehouseType; }
            set
            {
                if (m_WarehouseType == value) return;
                string oldValue = m_WarehouseType;
                OnPropertyValueChanging(this, PTWarehouse_WarehouseType, oldValue, value);
                m_WarehouseType = value;
                OnPropertyValueChanged(this, PTWarehouse_WarehouseType, oldValue, value);
            }
        }

        /// <summary>
        /// 外部可见
        /// </summary>
        [Column(6, "", "IsVisibleForOutside", "IsVisibleForOutside", "外部可见", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsVisibleForOutside
        {
            get { return m_IsVisibleForOutside; }
            set
            {
                if (m_IsVisibleForOutside == value) return;
                bool oldValue = m_IsVisibleForOutside;
                OnPropertyValueChanging(this, PTWarehouse_IsVisibleForOutside, oldValue, value);
                m_IsVisibleForOutside = value;
                OnPropertyValueChanged(this, PTWarehouse_IsVisibleForOutside, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(7, "", "Remarks", "Remarks", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTWarehouse_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTWarehouse_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(8, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // For byte[] the == test compares references. A new array with the same bytes
                // still counts as a change and raises both notifications; only the same instance,
                // or null over null, returns early.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTWarehouse_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTWarehouse_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// The pair links this warehouse's WarehouseCode to WarehouseCode on PTSlots. The Xml
        /// attributes make XmlSerializer write the list as a SlotsList element holding one PTSlots
        /// element per item.
        /// </summary>
        [FKColumnPair(1, "WarehouseCode", "WarehouseCode")]
        [XmlArray("SlotsList")]
        [XmlArrayItem("PTSlots", typeof(PTSlots))]
        public PersistenceCollection<PTSlots> SlotsList
        {
            get
            {
                // A null field becomes a new empty collection, so the property never returns null
                // and callers can add to it directly.
                if (m_SlotsList == null)
                    m_SlotsList = new PersistenceCollection<PTSlots>();
                // Parent and PropertyNameAsChild are filled only when null. A collection assigned
                // through the setter with another parent keeps that parent, and one assigned with
                // none is attached to this warehouse on the next read.
                if (m_SlotsList.Parent == null)
                    m_SlotsList.Parent = this;
                if (m_SlotsList.PropertyNameAsChild == null)
                    m_SlotsList.PropertyNameAsChild = "SlotsList";
                return m_SlotsList;
            }
            // The value is stored as given, without attaching it. Assigning null makes the next
            // read create a fresh empty collection.
            set { m_SlotsList = value; }
        }

        [FKColumnPair(2, "WarehouseCode", "WarehouseCode")]
        [XmlArray("StockGuardTemplateList")]
        [XmlArrayItem("PTStockGuardTemplate", typeof(PTStockGuardTemplate))]
        public PersistenceCollection<PTStockGuardTemplate> StockGuardTemplateList
        {
            get
            {
                // Same lazy creation and attach-on-read steps as SlotsList, linked by the second
                // WarehouseCode pair.
                if (m_StockGuardTemplateList == null)
                    m_StockGuardTemplateList = new PersistenceCollection<PTStockGuardTemplate>();
                if (m_StockGuardTemplateList.Parent == null)
                    m_StockGuardTemplateList.Parent = this;
                if (m_StockGuardTemplateList.PropertyNameAsChild == null)
                    m_StockGuardTemplateList.PropertyNameAsChild = "StockGuardTemplateList";
                return m_StockGuardTemplateList;
            }
            set { m_StockGuardTemplateList = value; }
        }
    
        /// <summary>Field names of the warehouse (the pick lists' code, name and parent fields).</summary>
        public static class Field
        {
            /// <summary>
            /// These reuse the outer constants, so each stays equal to its property name; only the
            /// code, name and main-warehouse fields are exposed here.
            /// </summary>
            public const string WarehouseCode = PTWarehouse_WarehouseCode;
            public const string WarehouseName = PTWarehouse_WarehouseName;
            public const string MainWarehouse = PTWarehouse_MainWarehouse;
        }
    }
}
