/*
 * Holds one shelf place of a warehouse as a persisted row with six mapped properties, each backed
 * by a private field. Every setter reports a real change to the PersistenceEntity base in two
 * steps: a changing call before the field is written and a changed call after it. The string
 * constants name each property in those calls. No code here validates values; limits such as 30
 * characters for the codes appear only in the Column attributes.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 仓库货架: a slot (shelf place) of a warehouse
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTSlots", "PTSlots", "MsSqlServer", "仓库货架", false)]
    public class PTSlots : PersistenceEntity
    {
        /// <summary>
        /// OBJECT_NAME equals both the class name and the table name given in the Table attribute.
        /// </summary>
        public const string OBJECT_NAME = "PTSlots";
        /// <summary>
        /// Each constant equals its property's name and the column name in its Column attribute,
        /// and is the key passed with every change notification; renaming one without the others
        /// makes listeners receive a name that matches no column.
        /// </summary>
        public const string PTSlots_WarehouseCode = "WarehouseCode";
        public const string PTSlots_Slot = "Slot";
        public const string PTSlots_SlotLevel = "SlotLevel";
        public const string PTSlots_SlotType = "SlotType";
        public const string PTSlots_AllowStore = "AllowStore";
        public const string PTSlots_ControlCompany = "ControlCompany";

        private string m_WarehouseCode;
        private string m_Slot;
        private string m_SlotLevel;
        private string m_SlotType;
        /// <summary>
        /// A new slot starts with AllowStore false, the bool default, until a caller sets it.
        /// </summary>
        private bool m_AllowStore;
        private string m_ControlCompany;

        public PTSlots()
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
                // String equality compares content, so assigning an equal string from another
                // source raises no events, while going from null to an empty string does count as
                // a change.
                if (m_WarehouseCode == value) return;
                string oldValue = m_WarehouseCode;
                // Changing fires while the field still holds the old value, so a handler that
                // reads WarehouseCode at this point sees the value about to be replaced.
                OnPropertyValueChanging(this, PTSlots_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                // Changed fires after the write, and both calls receive the old and new values.
                OnPropertyValueChanged(this, PTSlots_WarehouseCode, oldValue, value);
            }
        }

        /// <summary>
        /// 货架
        /// </summary>
        [Column(2, "Code", "Slot", "Slot", "货架", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string Slot
        {
            // Slot carries the same Code domain and 30-character NVarChar size as WarehouseCode,
            // but the setter enforces no length.
            get { return m_Slot; }
            set
            {
                if (m_Slot == value) return;
                string oldValue = m_Slot;
                OnPropertyValueChanging(this, PTSlots_Slot, oldValue, value);
                m_Slot = value;
                OnPropertyValueChanged(this, PTSlots_Slot, oldValue, value);
            }
        }

        /// <summary>
        /// 货架级别
        /// </summary>
        [Column(3, "", "SlotLevel", "SlotLevel", "货架级别", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string SlotLevel
        {
            get { return m_SlotLevel; }
            set
            {
                if (m_SlotLevel == value) return;
                string oldValue = m_SlotLevel;
                OnPropertyValueChanging(this, PTSlots_SlotLevel, oldValue, value);
                m_SlotLevel = value;
                OnPropertyValueChanged(this, PTSlots_SlotLevel, oldValue, value);
            }
        }

        /// <summary>
        /// 货架类型
        /// </summary>
        [Column(4, "", "SlotType", "SlotType", "货架类型", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string SlotType
        {
            get { return m_SlotType; }
            set
            {
                if (m_SlotType == value) return;
                string oldValue = m_SlotType;
                OnPropertyValueChanging(this, PTSlots_SlotType, oldValue, value);
                m_SlotType = value;
                OnPropertyValueChanged(this, PTSlots_SlotType, oldValue, value);
            }
        }

        /// <summary>
        /// 允许存放
        /// </summary>
        [Column(5, "", "AllowStore", "AllowStore", "允许存放", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool AllowStore
        {
            get { return m_AllowStore; }
            set
            {
                // Because false is already the default, setting AllowStore to false on a new slot
                // returns here and fires no events.
                if (m_AllowStore == value) return;
                bool oldValue = m_AllowStore;
                OnPropertyValueChanging(this, PTSlots_AllowStore, oldValue, value);
                m_AllowStore = value;
                OnPropertyValueChanged(this, PTSlots_AllowStore, oldValue, value);
            }
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        [Column(6, "", "ControlCompany", "ControlCompany", "所属公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                OnPropertyValueChanging(this, PTSlots_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTSlots_ControlCompany, oldValue, value);
            }
        }
    }
}
