/*
 * Holds one row of the PTWarehouseMap table: for a business type, vendor and customer, the code
 * and name of a pickup warehouse and of a delivery warehouse, all as strings. Every setter follows
 * one pattern. It does nothing when the new value equals the current one. Otherwise it calls
 * OnPropertyValueChanging, stores the value and calls OnPropertyValueChanged, passing the
 * property's name constant with the old and new value. WarehouseMapID, the key, is the only
 * property with a default: its getter fills it from NewID() on first read.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 配件仓库匹配: the pickup and delivery warehouses a vendor uses for a customer's orders of one kind
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTWarehouseMap", "PTWarehouseMap", "MsSqlServer", "配件仓库匹配", false)]
    public class PTWarehouseMap : PersistenceEntity
    {
        /// <summary>
        /// Each constant equals the name of its property and of its column, including the spelling
        /// PickupWarhouseName. The setters pass these to the change hooks, so a renamed property
        /// needs its constant changed with it.
        /// </summary>
        public const string OBJECT_NAME = "PTWarehouseMap";
        public const string PTWarehouseMap_WarehouseMapID = "WarehouseMapID";
        public const string PTWarehouseMap_BizType = "BizType";
        public const string PTWarehouseMap_Vendor = "Vendor";
        public const string PTWarehouseMap_Customer = "Customer";
        public const string PTWarehouseMap_CustomerName = "CustomerName";
        public const string PTWarehouseMap_PickupWarehouse = "PickupWarehouse";
        public const string PTWarehouseMap_PickupWarhouseName = "PickupWarhouseName";
        public const string PTWarehouseMap_DeliveryWarehouse = "DeliveryWarehouse";
        public const string PTWarehouseMap_DeliveryWarehouseName = "DeliveryWarehouseName";

        /// <summary>
        /// All start null; only m_WarehouseMapID is ever filled other than through its setter, by
        /// the getter below.
        /// </summary>
        private string m_WarehouseMapID;
        private string m_BizType;
        private string m_Vendor;
        private string m_Customer;
        private string m_CustomerName;
        private string m_PickupWarehouse;
        private string m_PickupWarhouseName;
        private string m_DeliveryWarehouse;
        private string m_DeliveryWarehouseName;

        /// <summary>
        /// Sets nothing, so a new map has no business type, vendor, customer or warehouses until
        /// they are assigned, and gets its key on first read.
        /// </summary>
        public PTWarehouseMap()
        {
        }

        /// <summary>
        /// 编号
        /// </summary>
        [Column(1, "Code", "WarehouseMapID", "WarehouseMapID", "编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string WarehouseMapID
        {
            get
            {
                // Lazy key: the first read of a null key stores NewID(), and later reads return
                // that same value, so the key is never null when read. This write goes straight to
                // the field, so the change hooks don't run for it.
                if (m_WarehouseMapID == null)
                    m_WarehouseMapID = NewID();
                return m_WarehouseMapID;
            }
            set
            {
                // String == compares text, so assigning an equal string, or null while null is
                // held, returns here without calling either hook. Assigning null clears the key,
                // and the next read then stores a fresh NewID() value; for example, set null, then
                // read, and NewID() runs again.
                if (m_WarehouseMapID == value) return;
                // Captured before the store, since both hooks are told the value being replaced as
                // well as the new one.
                string oldValue = m_WarehouseMapID;
                OnPropertyValueChanging(this, PTWarehouseMap_WarehouseMapID, oldValue, value);
                m_WarehouseMapID = value;
                // Called only after the field holds the new value, so a handler that reads the
                // property sees it.
                OnPropertyValueChanged(this, PTWarehouseMap_WarehouseMapID, oldValue, value);
            }
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        [Column(2, "", "BizType", "BizType", "业务类型", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BizType
        {
            // No default: null until set, unlike the key.
            get { return m_BizType; }
            set
            {
                if (m_BizType == value) return;
                string oldValue = m_BizType;
                OnPropertyValueChanging(this, PTWarehouseMap_BizType, oldValue, value);
                m_BizType = value;
                OnPropertyValueChanged(this, PTWarehouseMap_BizType, oldValue, value);
            }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        [Column(3, "", "Vendor", "Vendor", "供应商", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Vendor
        {
            get { return m_Vendor; }
            set
            {
                if (m_Vendor == value) return;
                string oldValue = m_Vendor;
                OnPropertyValueChanging(this, PTWarehouseMap_Vendor, oldValue, value);
                m_Vendor = value;
                OnPropertyValueChanged(this, PTWarehouseMap_Vendor, oldValue, value);
            }
        }

        /// <summary>
        /// 客户
        /// </summary>
        [Column(4, "", "Customer", "Customer", "客户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Customer
        {
            get { return m_Customer; }
            set
            {
                if (m_Customer == value) return;
                string oldValue = m_Customer;
                OnPropertyValueChanging(this, PTWarehouseMap_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTWarehouseMap_Customer, oldValue, value);
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Column(5, "", "CustomerName", "CustomerName", "客户名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CustomerName
        {
            // The name is stored on its own; nothing in this class derives it from Customer or
            // keeps the two in step when Customer changes.
            get { return m_CustomerName; }
            set
            {
                if (m_CustomerName == value) return;
                string oldValue = m_CustomerName;
                OnPropertyValueChanging(this, PTWarehouseMap_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTWarehouseMap_CustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 提货仓库
        /// </summary>
        [Column(6, "", "PickupWarehouse", "PickupWarehouse", "提货仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PickupWarehouse
        {
            get { return m_PickupWarehouse; }
            set
            {
                if (m_PickupWarehouse == value) return;
                string oldValue = m_PickupWarehouse;
                OnPropertyValueChanging(this, PTWarehouseMap_PickupWarehouse, oldValue, value);
                m_PickupWarehouse = value;
                OnPropertyValueChanged(this, PTWarehouseMap_PickupWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 提货仓库名称
        /// </summary>
        [Column(7, "", "PickupWarhouseName", "PickupWarhouseName", "提货仓库名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PickupWarhouseName
        {
            // As with CustomerName, kept apart from PickupWarehouse; setting one leaves the other
            // as it was.
            get { return m_PickupWarhouseName; }
            set
            {
                if (m_PickupWarhouseName == value) return;
                string oldValue = m_PickupWarhouseName;
                OnPropertyValueChanging(this, PTWarehouseMap_PickupWarhouseName, oldValue, value);
                m_PickupWarhouseName = value;
                OnPropertyValueChanged(this, PTWarehouseMap_PickupWarhouseName, oldValue, value);
            }
        }

        /// <summary>
        /// 送达仓库
        /// </summary>
        [Column(8, "", "DeliveryWarehouse", "DeliveryWarehouse", "送达仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryWarehouse
        {
            get { return m_DeliveryWarehouse; }
            set
            {
                if (m_DeliveryWarehouse == value) return;
                string oldValue = m_DeliveryWarehouse;
                OnPropertyValueChanging(this, PTWarehouseMap_DeliveryWarehouse, oldValue, value);
                m_DeliveryWarehouse = value;
                OnPropertyValueChanged(this, PTWarehouseMap_DeliveryWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 送达仓库名称
        /// </summary>
        [Column(9, "", "DeliveryWarehouseName", "DeliveryWarehouseName", "送达仓库名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryWarehouseName
        {
            // Kept apart from DeliveryWarehouse; setting one leaves the other as it was.
            get { return m_DeliveryWarehouseName; }
            set
            {
                if (m_DeliveryWarehouseName == value) return;
                string oldValue = m_DeliveryWarehouseName;
                OnPropertyValueChanging(this, PTWarehouseMap_DeliveryWarehouseName, oldValue, value);
                m_DeliveryWarehouseName = value;
                OnPropertyValueChanged(this, PTWarehouseMap_DeliveryWarehouseName, oldValue, value);
            }
        }
    }
}
