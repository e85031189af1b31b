/*
 * Holds one stored record of a shortage: the order numbers, the part and its price and amount, the
 * short and replenished quantities, the vendor, customer and warehouses, a status string, and the
 * dates and people for confirming and reordering. Every persisted property setter follows one
 * pattern. It returns early when the value is unchanged; otherwise it raises a changing
 * notification, writes the field and raises a changed notification, passing the property-name
 * constant with the old and new values. FillEntity builds a new instance from a reader row by
 * column name and flags it persistent. Three XML-ignored properties add the enum view of the
 * status, the remaining shortage, and the quantity to replenish now.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity.Types;

namespace PT.Entity
{
    /// <summary>
    /// 缺件: what an outbound order could not deliver of a purchase order, until it is replenished
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTShortItem", "PTShortItem", "MsSqlServer", "缺件", true)]
    public class PTShortItem : PersistenceEntity
    {
        /// <summary>
        /// Equals both the class name and the object name given in the Table attribute above.
        /// </summary>
        public const string OBJECT_NAME = "PTShortItem";
        /// <summary>
        /// These column-name constants serve two purposes. FillEntity uses them as reader column
        /// keys, and each setter reports them as the property name in its notifications. Renaming
        /// one changes both the column read and the name handlers receive.
        /// </summary>
        public const string PTShortItem_ShortItemID = "ShortItemID";
        public const string PTShortItem_OrderNo = "OrderNo";
        public const string PTShortItem_OutboundOrderNo = "OutboundOrderNo";
        public const string PTShortItem_ReplenishOutboundOrderNo = "ReplenishOutboundOrderNo";
        public const string PTShortItem_PartNo = "PartNo";
        public const string PTShortItem_PartName = "PartName";
        public const string PTShortItem_TorlalioSpec = "TorlalioSpec";
        public const string PTShortItem_Unit = "Unit";
        public const string PTShortItem_Price = "Price";
        public const string PTShortItem_Amount = "Amount";
        public const string PTShortItem_ShortItemQuantity = "ShortItemQuantity";
        public const string PTShortItem_TransitQuantity = "TransitQuantity";
        public const string PTShortItem_Vendor = "Vendor";
        public const string PTShortItem_VendorName = "VendorName";
        public const string PTShortItem_PickupWarehouse = "PickupWarehouse";
        public const string PTShortItem_PickupWarehouseName = "PickupWarehouseName";
        public const string PTShortItem_Customer = "Customer";
        public const string PTShortItem_CustomerName = "CustomerName";
        public const string PTShortItem_DeliveryWarehouse = "DeliveryWarehouse";
        public const string PTShortItem_DeliveryWarehouseName = "DeliveryWarehouseName";
        public const string PTShortItem_Purchaser = "Purchaser";
        public const string PTShortItem_PurchaseDate = "PurchaseDate";
        public const string PTShortItem_ProcessStatus = "ProcessStatus";
        public const string PTShortItem_ConfirmDate = "ConfirmDate";
        public const string PTShortItem_Confirmor = "Confirmor";
        public const string PTShortItem_ReorderDate = "ReorderDate";
        public const string PTShortItem_ReorderMan = "ReorderMan";
        public const string PTShortItem_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// Backing fields for the persisted properties. FillEntity and the derived properties reach
        /// them only through the public setters, so every load also goes through the equality guard
        /// and the change notifications.
        /// </summary>
        private int m_ShortItemID;
        private string m_OrderNo;
        private string m_OutboundOrderNo;
        private string m_ReplenishOutboundOrderNo;
        private string m_PartNo;
        private string m_PartName;
        private string m_TorlalioSpec;
        private string m_Unit;
        private decimal m_Price;
        private decimal m_Amount;
        private int m_ShortItemQuantity;
        private int m_TransitQuantity;
        private string m_Vendor;
        private string m_VendorName;
        private string m_PickupWarehouse;
        private string m_PickupWarehouseName;
        private string m_Customer;
        private string m_CustomerName;
        private string m_DeliveryWarehouse;
        private string m_DeliveryWarehouseName;
        private string m_Purchaser;
        private DateTime m_PurchaseDate;
        private string m_ProcessStatus;
        private DateTime m_ConfirmDate;
        private string m_Confirmor;
        private DateTime m_ReorderDate;
        private string m_ReorderMan;
        /// <summary>
        /// An array is held here rather than a value type. The setter's equality check therefore
        /// compares references, not contents.
        /// </summary>
        private byte[] m_DataTimeStamp;

        /// <summary>
        /// Leaves every field at its default: ints and decimals 0, strings null, dates
        /// DateTime.MinValue, the timestamp null and the replenish override unset. FillEntity
        /// starts from this state.
        /// </summary>
        public PTShortItem()
        {
        }

        /// <summary>
        /// 缺件编号
        /// </summary>
        [Column(1, "Code", "ShortItemID", "ShortItemID", "缺件编号", "Int", 4, 0, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public int ShortItemID
        {
            get { return m_ShortItemID; }
            set
            {
                // This guard runs before any notification, so assigning the current value raises
                // neither the changing nor the changed event. With 5 stored, setting 5 again is a
                // no-op.
                if (m_ShortItemID == value) return;
                int oldValue = m_ShortItemID;
                // Raised before the write, so a handler still reads the old value in the field and
                // receives both old and new values.
                OnPropertyValueChanging(this, PTShortItem_ShortItemID, oldValue, value);
                m_ShortItemID = value;
                // Raised after the write, so a handler reading the property now sees the new
                // value.
                OnPropertyValueChanged(this, PTShortItem_ShortItemID, oldValue, value);
            }
        }

        /// <summary>
        /// 采购单号
        /// </summary>
        [Column(2, "", "OrderNo", "OrderNo", "采购单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OrderNo
        {
            get { return m_OrderNo; }
            set
            {
                // The string == operator compares text, so assigning an equal string held in
                // another instance is a no-op. Null and the empty string differ, though: setting
                // "" over null notifies.
                if (m_OrderNo == value) return;
                string oldValue = m_OrderNo;
                OnPropertyValueChanging(this, PTShortItem_OrderNo, oldValue, value);
                m_OrderNo = value;
                OnPropertyValueChanged(this, PTShortItem_OrderNo, oldValue, value);
            }
        }

        /// <summary>
        /// 出库单号
        /// </summary>
        [Column(3, "", "OutboundOrderNo", "OutboundOrderNo", "出库单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OutboundOrderNo
        {
            get { return m_OutboundOrderNo; }
            set
            {
                if (m_OutboundOrderNo == value) return;
                string oldValue = m_OutboundOrderNo;
                OnPropertyValueChanging(this, PTShortItem_OutboundOrderNo, oldValue, value);
                m_OutboundOrderNo = value;
                OnPropertyValueChanged(this, PTShortItem_OutboundOrderNo, oldValue, value);
            }
        }

        /// <summary>
        /// 补货出库单号
        /// </summary>
        [Column(4, "", "ReplenishOutboundOrderNo", "ReplenishOutboundOrderNo", "补货出库单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ReplenishOutboundOrderNo
        {
            get { return m_ReplenishOutboundOrderNo; }
            set
            {
                // Distinct from OutboundOrderNo. This holds the number of the outbound order that
                // replenishes the shortage, while the other holds the order that came up short.
                if (m_ReplenishOutboundOrderNo == value) return;
                string oldValue = m_ReplenishOutboundOrderNo;
                OnPropertyValueChanging(this, PTShortItem_ReplenishOutboundOrderNo, oldValue, value);
                m_ReplenishOutboundOrderNo = value;
                OnPropertyValueChanged(this, PTShortItem_ReplenishOutboundOrderNo, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(5, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTShortItem_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTShortItem_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(6, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTShortItem_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTShortItem_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 适用车型
        /// </summary>
        [Column(7, "", "TorlalioSpec", "TorlalioSpec", "适用车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioSpec
        {
            get { return m_TorlalioSpec; }
            set
            {
                if (m_TorlalioSpec == value) return;
                string oldValue = m_TorlalioSpec;
                OnPropertyValueChanging(this, PTShortItem_TorlalioSpec, oldValue, value);
                m_TorlalioSpec = value;
                OnPropertyValueChanged(this, PTShortItem_TorlalioSpec, oldValue, value);
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Column(8, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Unit
        {
            get { return m_Unit; }
            set
            {
                if (m_Unit == value) return;
                string oldValue = m_Unit;
                OnPropertyValueChanging(this, PTShortItem_Unit, oldValue, value);
                m_Unit = value;
                OnPropertyValueChanged(this, PTShortItem_Unit, oldValue, value);
            }
        }

        /// <summary>
        /// 单价
        /// </summary>
        [Column(9, "", "Price", "Price", "单价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal Price
        {
            get { return m_Price; }
            set
            {
                // Decimal == compares numeric value and ignores scale. Setting 1.00m over a stored
                // 1.0m returns here, so the stored scale stays 1.0m and no notification fires.
                if (m_Price == value) return;
                decimal oldValue = m_Price;
                OnPropertyValueChanging(this, PTShortItem_Price, oldValue, value);
                m_Price = value;
                OnPropertyValueChanged(this, PTShortItem_Price, oldValue, value);
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        [Column(10, "", "Amount", "Amount", "金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal Amount
        {
            get { return m_Amount; }
            set
            {
                // Nothing in this class computes Amount from Price or from either quantity. Each
                // is assigned on its own, so a caller changing one must update the others.
                if (m_Amount == value) return;
                decimal oldValue = m_Amount;
                OnPropertyValueChanging(this, PTShortItem_Amount, oldValue, value);
                m_Amount = value;
                OnPropertyValueChanged(this, PTShortItem_Amount, oldValue, value);
            }
        }

        /// <summary>
        /// 缺件数量
        /// </summary>
        [Column(11, "", "ShortItemQuantity", "ShortItemQuantity", "缺件数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ShortItemQuantity
        {
            get { return m_ShortItemQuantity; }
            set
            {
                // ShortItemQuantity is the minuend in ActualNonReplenishQuantityEx. A change here
                // also changes that value and, while no override is set, ReplenishQuantityEx. No
                // notification is raised under their names.
                if (m_ShortItemQuantity == value) return;
                int oldValue = m_ShortItemQuantity;
                OnPropertyValueChanging(this, PTShortItem_ShortItemQuantity, oldValue, value);
                m_ShortItemQuantity = value;
                OnPropertyValueChanged(this, PTShortItem_ShortItemQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 已补货数量
        /// </summary>
        [Column(12, "", "TransitQuantity", "TransitQuantity", "已补货数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int TransitQuantity
        {
            get { return m_TransitQuantity; }
            set
            {
                // TransitQuantity is subtracted in ActualNonReplenishQuantityEx. Raising it from 4
                // to 6 with 10 short lowers the remaining shortage from 6 to 4.
                if (m_TransitQuantity == value) return;
                int oldValue = m_TransitQuantity;
                OnPropertyValueChanging(this, PTShortItem_TransitQuantity, oldValue, value);
                m_TransitQuantity = value;
                OnPropertyValueChanged(this, PTShortItem_TransitQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        [Column(13, "", "Vendor", "Vendor", "供应商", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Vendor
        {
            get { return m_Vendor; }
            set
            {
                if (m_Vendor == value) return;
                string oldValue = m_Vendor;
                OnPropertyValueChanging(this, PTShortItem_Vendor, oldValue, value);
                m_Vendor = value;
                OnPropertyValueChanged(this, PTShortItem_Vendor, oldValue, value);
            }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        [Column(14, "", "VendorName", "VendorName", "供应商名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string VendorName
        {
            get { return m_VendorName; }
            set
            {
                if (m_VendorName == value) return;
                string oldValue = m_VendorName;
                OnPropertyValueChanging(this, PTShortItem_VendorName, oldValue, value);
                m_VendorName = value;
                OnPropertyValueChanged(this, PTShortItem_VendorName, oldValue, value);
            }
        }

        /// <summary>
        /// 提货仓库
        /// </summary>
        [Column(15, "", "PickupWarehouse", "PickupWarehouse", "提货仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PickupWarehouse
        {
            get { return m_PickupWarehouse; }
            set
            {
                if (m_PickupWarehouse == value) return;
                string oldValue = m_PickupWarehouse;
                OnPropertyValueChanging(this, PTShortItem_PickupWarehouse, oldValue, value);
                m_PickupWarehouse = value;
                OnPropertyValueChanged(this, PTShortItem_PickupWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 提货仓库名称
        /// </summary>
        [Column(16, "", "PickupWarehouseName", "PickupWarehouseName", "提货仓库名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PickupWarehouseName
        {
            get { return m_PickupWarehouseName; }
            set
            {
                if (m_PickupWarehouseName == value) return;
                string oldValue = m_PickupWarehouseName;
                OnPropertyValueChanging(this, PTShortItem_PickupWarehouseName, oldValue, value);
                m_PickupWarehouseName = value;
                OnPropertyValueChanged(this, PTShortItem_PickupWarehouseName, oldValue, value);
            }
        }

        /// <summary>
        /// 客户
        /// </summary>
        [Column(17, "", "Customer", "Customer", "客户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Customer
        {
            get { return m_Customer; }
            set
            {
                if (m_Customer == value) return;
                string oldValue = m_Customer;
                OnPropertyValueChanging(this, PTShortItem_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTShortItem_Customer, oldValue, value);
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Column(18, "", "CustomerName", "CustomerName", "客户名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CustomerName
        {
            get { return m_CustomerName; }
            set
            {
                if (m_CustomerName == value) return;
                string oldValue = m_CustomerName;
                OnPropertyValueChanging(this, PTShortItem_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTShortItem_CustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 送达仓库
        /// </summary>
        [Column(19, "", "DeliveryWarehouse", "DeliveryWarehouse", "送达仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryWarehouse
        {
            get { return m_DeliveryWarehouse; }
            set
            {
                if (m_DeliveryWarehouse == value) return;
                string oldValue = m_DeliveryWarehouse;
                OnPropertyValueChanging(this, PTShortItem_DeliveryWarehouse, oldValue, value);
                m_DeliveryWarehouse = value;
                OnPropertyValueChanged(this, PTShortItem_DeliveryWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 送达仓库名称
        /// </summary>
        [Column(20, "", "DeliveryWarehouseName", "DeliveryWarehouseName", "送达仓库名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryWarehouseName
        {
            get { return m_DeliveryWarehouseName; }
            set
            {
                if (m_DeliveryWarehouseName == value) return;
                string oldValue = m_DeliveryWarehouseName;
                OnPropertyValueChanging(this, PTShortItem_DeliveryWarehouseName, oldValue, value);
                m_DeliveryWarehouseName = value;
                OnPropertyValueChanged(this, PTShortItem_DeliveryWarehouseName, oldValue, value);
            }
        }

        /// <summary>
        /// 采购人
        /// </summary>
        [Column(21, "", "Purchaser", "Purchaser", "采购人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Purchaser
        {
            get { return m_Purchaser; }
            set
            {
                if (m_Purchaser == value) return;
                string oldValue = m_Purchaser;
                OnPropertyValueChanging(this, PTShortItem_Purchaser, oldValue, value);
                m_Purchaser = value;
                OnPropertyValueChanged(this, PTShortItem_Purchaser, oldValue, value);
            }
        }

        /// <summary>
        /// 采购日期
        /// </summary>
        [Column(22, "", "PurchaseDate", "PurchaseDate", "采购日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime PurchaseDate
        {
            get { return m_PurchaseDate; }
            set
            {
                // DateTime == compares ticks only and ignores Kind. A value with the same ticks
                // but a different Kind is treated as unchanged and is not stored.
                if (m_PurchaseDate == value) return;
                DateTime oldValue = m_PurchaseDate;
                OnPropertyValueChanging(this, PTShortItem_PurchaseDate, oldValue, value);
                m_PurchaseDate = value;
                OnPropertyValueChanged(this, PTShortItem_PurchaseDate, oldValue, value);
            }
        }

        /// <summary>
        /// 处理状态
        /// </summary>
        [Column(23, "", "ProcessStatus", "ProcessStatus", "处理状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ProcessStatus
        {
            get { return m_ProcessStatus; }
            set
            {
                // ShortItemStatus reads and writes through this string. Setting that property
                // arrives here, so its notifications carry this property's name, not
                // ShortItemStatus.
                if (m_ProcessStatus == value) return;
                string oldValue = m_ProcessStatus;
                OnPropertyValueChanging(this, PTShortItem_ProcessStatus, oldValue, value);
                m_ProcessStatus = value;
                OnPropertyValueChanged(this, PTShortItem_ProcessStatus, oldValue, value);
            }
        }

        /// <summary>
        /// 确认日期
        /// </summary>
        [Column(24, "", "ConfirmDate", "ConfirmDate", "确认日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime ConfirmDate
        {
            get { return m_ConfirmDate; }
            set
            {
                // Dates never set stay DateTime.MinValue after construction. Comparing against
                // that value is how unset is seen in memory, because the field cannot be null.
                if (m_ConfirmDate == value) return;
                DateTime oldValue = m_ConfirmDate;
                OnPropertyValueChanging(this, PTShortItem_ConfirmDate, oldValue, value);
                m_ConfirmDate = value;
                OnPropertyValueChanged(this, PTShortItem_ConfirmDate, oldValue, value);
            }
        }

        /// <summary>
        /// 确认人
        /// </summary>
        [Column(25, "", "Confirmor", "Confirmor", "确认人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Confirmor
        {
            get { return m_Confirmor; }
            set
            {
                if (m_Confirmor == value) return;
                string oldValue = m_Confirmor;
                OnPropertyValueChanging(this, PTShortItem_Confirmor, oldValue, value);
                m_Confirmor = value;
                OnPropertyValueChanged(this, PTShortItem_Confirmor, oldValue, value);
            }
        }

        /// <summary>
        /// 补货日期
        /// </summary>
        [Column(26, "", "ReorderDate", "ReorderDate", "补货日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime ReorderDate
        {
            get { return m_ReorderDate; }
            set
            {
                if (m_ReorderDate == value) return;
                DateTime oldValue = m_ReorderDate;
                OnPropertyValueChanging(this, PTShortItem_ReorderDate, oldValue, value);
                m_ReorderDate = value;
                OnPropertyValueChanged(this, PTShortItem_ReorderDate, oldValue, value);
            }
        }

        /// <summary>
        /// 补货人
        /// </summary>
        [Column(27, "", "ReorderMan", "ReorderMan", "补货人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ReorderMan
        {
            get { return m_ReorderMan; }
            set
            {
                if (m_ReorderMan == value) return;
                string oldValue = m_ReorderMan;
                OnPropertyValueChanging(this, PTShortItem_ReorderMan, oldValue, value);
                m_ReorderMan = value;
                OnPropertyValueChanged(this, PTShortItem_ReorderMan, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(28, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // Compares array references. A new array with identical bytes counts as a change
                // and notifies, while modifying the held array in place bypasses this setter
                // entirely.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTShortItem_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTShortItem_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTShortItem FillEntity(IDataReader reader)
        {
            // Ignores the instance it is called on and always returns a new object. Any instance,
            // even an empty one, can serve as the factory for reading rows.
            PTShortItem entity = new PTShortItem();
            // Each column is looked up by its name constant rather than by position, so the row's
            // column order does not matter, but every named column must exist in it. ConvertHelper
            // turns each raw value into the property's type.
            entity.ShortItemID = ConvertHelper.ConvertTo<int>(reader[PTShortItem_ShortItemID]);
            entity.OrderNo = ConvertHelper.ConvertTo<string>(reader[PTShortItem_OrderNo]);
            entity.OutboundOrderNo = ConvertHelper.ConvertTo<string>(reader[PTShortItem_OutboundOrderNo]);
            entity.ReplenishOutboundOrderNo = ConvertHelper.ConvertTo<string>(reader[PTShortItem_ReplenishOutboundOrderNo]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTShortItem_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTShortItem_PartName]);
            entity.TorlalioSpec = ConvertHelper.ConvertTo<string>(reader[PTShortItem_TorlalioSpec]);
            entity.Unit = ConvertHelper.ConvertTo<string>(reader[PTShortItem_Unit]);
            entity.Price = ConvertHelper.ConvertTo<decimal>(reader[PTShortItem_Price]);
            entity.Amount = ConvertHelper.ConvertTo<decimal>(reader[PTShortItem_Amount]);
            entity.ShortItemQuantity = ConvertHelper.ConvertTo<int>(reader[PTShortItem_ShortItemQuantity]);
            entity.TransitQuantity = ConvertHelper.ConvertTo<int>(reader[PTShortItem_TransitQuantity]);
            entity.Vendor = ConvertHelper.ConvertTo<string>(reader[PTShortItem_Vendor]);
            entity.VendorName = ConvertHelper.ConvertTo<string>(reader[PTShortItem_VendorName]);
            entity.PickupWarehouse = ConvertHelper.ConvertTo<string>(reader[PTShortItem_PickupWarehouse]);
            entity.PickupWarehouseName = ConvertHelper.ConvertTo<string>(reader[PTShortItem_PickupWarehouseName]);
            entity.Customer = ConvertHelper.ConvertTo<string>(reader[PTShortItem_Customer]);
            entity.CustomerName = ConvertHelper.ConvertTo<string>(reader[PTShortItem_CustomerName]);
            entity.DeliveryWarehouse = ConvertHelper.ConvertTo<string>(reader[PTShortItem_DeliveryWarehouse]);
            entity.DeliveryWarehouseName = ConvertHelper.ConvertTo<string>(reader[PTShortItem_DeliveryWarehouseName]);
            entity.Purchaser = ConvertHelper.ConvertTo<string>(reader[PTShortItem_Purchaser]);
            // The three DateTime columns convert into non-nullable properties, so whatever
            // ConvertHelper returns for a column is stored as a plain DateTime.
            entity.PurchaseDate = ConvertHelper.ConvertTo<DateTime>(reader[PTShortItem_PurchaseDate]);
            entity.ProcessStatus = ConvertHelper.ConvertTo<string>(reader[PTShortItem_ProcessStatus]);
            entity.ConfirmDate = ConvertHelper.ConvertTo<DateTime>(reader[PTShortItem_ConfirmDate]);
            entity.Confirmor = ConvertHelper.ConvertTo<string>(reader[PTShortItem_Confirmor]);
            entity.ReorderDate = ConvertHelper.ConvertTo<DateTime>(reader[PTShortItem_ReorderDate]);
            entity.ReorderMan = ConvertHelper.ConvertTo<string>(reader[PTShortItem_ReorderMan]);
            // The timestamp is read like every other column. After loading, it holds whatever
            // array ConvertHelper returns for the row.
            entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[PTShortItem_DataTimeStamp]);
            // Runs only after every property is assigned, so the property assignments above all
            // happen before the entity is flagged persistent.
            entity.SetIsPersistent(true);
            return entity;
        }

        /// <summary>
        /// Override for ReplenishQuantityEx, where null means not set. It has no Column attribute,
        /// FillEntity never reads it, and its setter raises no notification. It lives only in
        /// memory and starts null on every loaded entity.
        /// </summary>
        private int? m_ReplenishQuantity;

        /// <summary>
        /// ProcessStatus as PTShortItemStatus (WP when it holds no known name).
        /// </summary>
        [XmlIgnore]
        public PTShortItemStatus ShortItemStatus
        {
            // Converts the stored string through EnumStatus.Parse with WP as the fallback. Each
            // read parses afresh, so a direct change to ProcessStatus shows here at once.
            get { return EnumStatus.Parse(ProcessStatus, PTShortItemStatus.WP); }
            // Writes the enum member's name through the ProcessStatus setter. Setting WP stores
            // "WP" and raises ProcessStatus notifications unless the text already matches.
            set { ProcessStatus = value.ToString(); }
        }

        /// <summary>
        /// What is still short: the short quantity less what was replenished.
        /// </summary>
        [XmlIgnore]
        public int ActualNonReplenishQuantityEx
        {
            // Computed on every read and never stored. With 10 short and 4 replenished it gives 6.
            // Nothing clamps the result, so 3 short and 5 replenished gives -2.
            get { return ShortItemQuantity - TransitQuantity; }
        }

        /// <summary>
        /// The quantity to replenish now: what is still short unless set otherwise.
        /// </summary>
        [XmlIgnore]
        public int ReplenishQuantityEx
        {
            // Returns the override when one has been set, and otherwise the remaining shortage.
            // With 10 short, 4 replenished and no override it gives 6; after setting 2 it gives 2.
            // Later changes to either quantity no longer affect it.
            get { return m_ReplenishQuantity ?? ActualNonReplenishQuantityEx; }
            // The setter takes an int, so once an override is stored it cannot be cleared back to
            // null through this property. Zero and negative values are kept as given.
            set { m_ReplenishQuantity = value; }
        }
    }
}
