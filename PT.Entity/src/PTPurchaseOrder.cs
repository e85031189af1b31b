/*
 * Holds one purchase order header as a persistable entity: each scalar property maps to a column
 * of the PTPurchaseOrder table, and the order's lines live in PurchaseOrderDetailsList. Every
 * setter follows the same pattern. An unchanged value returns early; otherwise
 * OnPropertyValueChanging is raised with the old and new value, the field is stored, and
 * OnPropertyValueChanged is raised, so the base class sees every real edit in that order.
 * FillEntity builds a fresh order from a data reader row by assigning those same properties, then
 * marks it persistent. PurchaseOrderStatus gives a typed view over the string Status.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity.Types;

namespace PT.Entity
{
    /// <summary>
    /// 配件采购单: parts a customer orders from a vendor, from its commitment through approval and delivery
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTPurchaseOrder", "PTPurchaseOrder", "MsSqlServer", "配件采购单", true)]
    public class PTPurchaseOrder : PersistenceEntity
    {
        /// <summary>
        /// These string constants serve two uses. They are the property names passed to the change
        /// notifications and the column names FillEntity reads from the reader, so changing one
        /// value changes both at once. Each matches its own property's name.
        /// </summary>
        public const string OBJECT_NAME = "PTPurchaseOrder";
        public const string PTPurchaseOrder_OrderNo = "OrderNo";
        public const string PTPurchaseOrder_PurchaseType = "PurchaseType";
        public const string PTPurchaseOrder_Status = "Status";
        public const string PTPurchaseOrder_Vendor = "Vendor";
        public const string PTPurchaseOrder_VendorName = "VendorName";
        public const string PTPurchaseOrder_PickupWarehouse = "PickupWarehouse";
        public const string PTPurchaseOrder_PickupWarehouseName = "PickupWarehouseName";
        public const string PTPurchaseOrder_Customer = "Customer";
        public const string PTPurchaseOrder_CustomerName = "CustomerName";
        public const string PTPurchaseOrder_DeliveryWarehouse = "DeliveryWarehouse";
        public const string PTPurchaseOrder_DeliveryWarehouseName = "DeliveryWarehouseName";
        public const string PTPurchaseOrder_DeliveryType = "DeliveryType";
        public const string PTPurchaseOrder_Purchaser = "Purchaser";
        public const string PTPurchaseOrder_PurchaseDate = "PurchaseDate";
        public const string PTPurchaseOrder_Manager = "Manager";
        public const string PTPurchaseOrder_ApproveDatetime = "ApproveDatetime";
        public const string PTPurchaseOrder_IsUrgent = "IsUrgent";
        public const string PTPurchaseOrder_PurchaseQuantity = "PurchaseQuantity";
        public const string PTPurchaseOrder_PurchaseAmount = "PurchaseAmount";
        public const string PTPurchaseOrder_Remarks = "Remarks";
        public const string PTPurchaseOrder_CreateUser = "CreateUser";
        public const string PTPurchaseOrder_CreateDatetime = "CreateDatetime";
        public const string PTPurchaseOrder_LastUpdateUser = "LastUpdateUser";
        public const string PTPurchaseOrder_LastUpdateDatetime = "LastUpdateDatetime";
        public const string PTPurchaseOrder_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// Backing fields start at their type defaults until set: null strings and arrays,
        /// DateTime.MinValue dates, false for IsUrgent, and zero for the quantity and amount. That
        /// is what a freshly constructed order reports.
        /// </summary>
        private string m_OrderNo;
        private string m_PurchaseType;
        private string m_Status;
        private string m_Vendor;
        private string m_VendorName;
        private string m_PickupWarehouse;
        private string m_PickupWarehouseName;
        private string m_Customer;
        private string m_CustomerName;
        private string m_DeliveryWarehouse;
        private string m_DeliveryWarehouseName;
        private string m_DeliveryType;
        private string m_Purchaser;
        private DateTime m_PurchaseDate;
        private string m_Manager;
        private DateTime m_ApproveDatetime;
        private bool m_IsUrgent;
        private int m_PurchaseQuantity;
        private decimal m_PurchaseAmount;
        private string m_Remarks;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        private byte[] m_DataTimeStamp;
        /// <summary>
        /// This is null until the PurchaseOrderDetailsList getter first runs, and that getter
        /// creates it on demand, so no code path here needs to allocate it.
        /// </summary>
        private PersistenceCollection<PTPurchaseOrderDetails> m_PurchaseOrderDetailsList;

        /// <summary>
        /// Leaves every field at its default; FillEntity uses this constructor before copying a
        /// reader row in.
        /// </summary>
        public PTPurchaseOrder()
        {
        }

        /// <summary>
        /// 采购单号
        /// </summary>
        [Column(1, "Code", "OrderNo", "OrderNo", "采购单号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string OrderNo
        {
            get { return m_OrderNo; }
            set
            {
                // String == compares contents, so assigning an equal string returns here without
                // raising either notification, even when it is a different instance. A
                // null-to-null assignment returns here as well.
                if (m_OrderNo == value) return;
                string oldValue = m_OrderNo;
                // Raised before the field changes, so a handler that reads OrderNo during this
                // call still sees the old value.
                OnPropertyValueChanging(this, PTPurchaseOrder_OrderNo, oldValue, value);
                m_OrderNo = value;
                // Raised only after the store, so handlers here see the new value; both calls
                // carry the same oldValue captured above.
                OnPropertyValueChanged(this, PTPurchaseOrder_OrderNo, oldValue, value);
            }
        }

        /// <summary>
        /// 采购类型
        /// </summary>
        [Column(2, "", "PurchaseType", "PurchaseType", "采购类型", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PurchaseType
        {
            get { return m_PurchaseType; }
            set
            {
                // PurchaseType is held as free text here. Each detail line carries its own
                // PurchaseType column, and nothing in this class keeps the two in step.
                if (m_PurchaseType == value) return;
                string oldValue = m_PurchaseType;
                OnPropertyValueChanging(this, PTPurchaseOrder_PurchaseType, oldValue, value);
                m_PurchaseType = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_PurchaseType, oldValue, value);
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [Column(3, "", "Status", "Status", "状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Status
        {
            get { return m_Status; }
            set
            {
                // Status is the stored string behind PurchaseOrderStatus. Text that is no enum
                // name is accepted here and later reads as 新增 through that property.
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging(this, PTPurchaseOrder_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_Status, oldValue, value);
            }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        [Column(4, "", "Vendor", "Vendor", "供应商", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Vendor
        {
            get { return m_Vendor; }
            set
            {
                // Vendor and VendorName are separate columns set independently: assigning a code
                // neither looks up nor refreshes its name. The same holds for the two warehouses
                // and the customer.
                if (m_Vendor == value) return;
                string oldValue = m_Vendor;
                OnPropertyValueChanging(this, PTPurchaseOrder_Vendor, oldValue, value);
                m_Vendor = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_Vendor, oldValue, value);
            }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        [Column(5, "", "VendorName", "VendorName", "供应商名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string VendorName
        {
            get { return m_VendorName; }
            set
            {
                if (m_VendorName == value) return;
                string oldValue = m_VendorName;
                OnPropertyValueChanging(this, PTPurchaseOrder_VendorName, oldValue, value);
                m_VendorName = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_VendorName, oldValue, value);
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
                OnPropertyValueChanging(this, PTPurchaseOrder_PickupWarehouse, oldValue, value);
                m_PickupWarehouse = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_PickupWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 提货仓库名称
        /// </summary>
        [Column(7, "", "PickupWarehouseName", "PickupWarehouseName", "提货仓库名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PickupWarehouseName
        {
            get { return m_PickupWarehouseName; }
            set
            {
                if (m_PickupWarehouseName == value) return;
                string oldValue = m_PickupWarehouseName;
                OnPropertyValueChanging(this, PTPurchaseOrder_PickupWarehouseName, oldValue, value);
                m_PickupWarehouseName = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_PickupWarehouseName, oldValue, value);
            }
        }

        /// <summary>
        /// 送达方
        /// </summary>
        [Column(8, "", "Customer", "Customer", "送达方", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Customer
        {
            get { return m_Customer; }
            set
            {
                if (m_Customer == value) return;
                string oldValue = m_Customer;
                OnPropertyValueChanging(this, PTPurchaseOrder_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_Customer, oldValue, value);
            }
        }

        /// <summary>
        /// 送达方名称
        /// </summary>
        [Column(9, "", "CustomerName", "CustomerName", "送达方名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CustomerName
        {
            get { return m_CustomerName; }
            set
            {
                if (m_CustomerName == value) return;
                string oldValue = m_CustomerName;
                OnPropertyValueChanging(this, PTPurchaseOrder_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_CustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 送达仓库
        /// </summary>
        [Column(10, "", "DeliveryWarehouse", "DeliveryWarehouse", "送达仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryWarehouse
        {
            get { return m_DeliveryWarehouse; }
            set
            {
                if (m_DeliveryWarehouse == value) return;
                string oldValue = m_DeliveryWarehouse;
                OnPropertyValueChanging(this, PTPurchaseOrder_DeliveryWarehouse, oldValue, value);
                m_DeliveryWarehouse = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_DeliveryWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 送达仓库名称
        /// </summary>
        [Column(11, "", "DeliveryWarehouseName", "DeliveryWarehouseName", "送达仓库名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryWarehouseName
        {
            get { return m_DeliveryWarehouseName; }
            set
            {
                if (m_DeliveryWarehouseName == value) return;
                string oldValue = m_DeliveryWarehouseName;
                OnPropertyValueChanging(this, PTPurchaseOrder_DeliveryWarehouseName, oldValue, value);
                m_DeliveryWarehouseName = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_DeliveryWarehouseName, oldValue, value);
            }
        }

        /// <summary>
        /// 发运方式
        /// </summary>
        [Column(12, "", "DeliveryType", "DeliveryType", "发运方式", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryType
        {
            get { return m_DeliveryType; }
            set
            {
                if (m_DeliveryType == value) return;
                string oldValue = m_DeliveryType;
                OnPropertyValueChanging(this, PTPurchaseOrder_DeliveryType, oldValue, value);
                m_DeliveryType = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_DeliveryType, oldValue, value);
            }
        }

        /// <summary>
        /// 采购员
        /// </summary>
        [Column(13, "", "Purchaser", "Purchaser", "采购员", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Purchaser
        {
            get { return m_Purchaser; }
            set
            {
                if (m_Purchaser == value) return;
                string oldValue = m_Purchaser;
                OnPropertyValueChanging(this, PTPurchaseOrder_Purchaser, oldValue, value);
                m_Purchaser = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_Purchaser, oldValue, value);
            }
        }

        /// <summary>
        /// 采购日期
        /// </summary>
        [Column(14, "", "PurchaseDate", "PurchaseDate", "采购日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime PurchaseDate
        {
            get { return m_PurchaseDate; }
            set
            {
                // DateTime == compares ticks only, so a new value that differs only in
                // DateTimeKind counts as unchanged and is dropped without notification.
                if (m_PurchaseDate == value) return;
                DateTime oldValue = m_PurchaseDate;
                OnPropertyValueChanging(this, PTPurchaseOrder_PurchaseDate, oldValue, value);
                m_PurchaseDate = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_PurchaseDate, oldValue, value);
            }
        }

        /// <summary>
        /// 审批人
        /// </summary>
        [Column(15, "", "Manager", "Manager", "审批人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Manager
        {
            get { return m_Manager; }
            set
            {
                if (m_Manager == value) return;
                string oldValue = m_Manager;
                OnPropertyValueChanging(this, PTPurchaseOrder_Manager, oldValue, value);
                m_Manager = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_Manager, oldValue, value);
            }
        }

        /// <summary>
        /// 审批日期
        /// </summary>
        [Column(16, "", "ApproveDatetime", "ApproveDatetime", "审批日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime ApproveDatetime
        {
            get { return m_ApproveDatetime; }
            set
            {
                // Holds DateTime.MinValue until assigned; FillEntity copies whatever the reader
                // row holds through ConvertHelper.
                if (m_ApproveDatetime == value) return;
                DateTime oldValue = m_ApproveDatetime;
                OnPropertyValueChanging(this, PTPurchaseOrder_ApproveDatetime, oldValue, value);
                m_ApproveDatetime = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_ApproveDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 急件
        /// </summary>
        [Column(17, "", "IsUrgent", "IsUrgent", "急件", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsUrgent
        {
            get { return m_IsUrgent; }
            set
            {
                // With a bool, the early return means notifications fire only on an actual flip,
                // such as false to true. Reassigning the current value never raises them.
                if (m_IsUrgent == value) return;
                bool oldValue = m_IsUrgent;
                OnPropertyValueChanging(this, PTPurchaseOrder_IsUrgent, oldValue, value);
                m_IsUrgent = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_IsUrgent, oldValue, value);
            }
        }

        /// <summary>
        /// 采购数量
        /// </summary>
        [Column(18, "", "PurchaseQuantity", "PurchaseQuantity", "采购数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int PurchaseQuantity
        {
            get { return m_PurchaseQuantity; }
            set
            {
                // Nothing here ties PurchaseQuantity to the detail lines. It changes only when
                // assigned, not when lines are added or edited.
                if (m_PurchaseQuantity == value) return;
                int oldValue = m_PurchaseQuantity;
                OnPropertyValueChanging(this, PTPurchaseOrder_PurchaseQuantity, oldValue, value);
                m_PurchaseQuantity = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_PurchaseQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 采购金额
        /// </summary>
        [Column(19, "", "PurchaseAmount", "PurchaseAmount", "采购金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal PurchaseAmount
        {
            get { return m_PurchaseAmount; }
            set
            {
                // decimal == compares numeric value, not scale. Changing 10.5m to 10.50m therefore
                // counts as equal, and the stored value keeps its original scale.
                if (m_PurchaseAmount == value) return;
                decimal oldValue = m_PurchaseAmount;
                OnPropertyValueChanging(this, PTPurchaseOrder_PurchaseAmount, oldValue, value);
                m_PurchaseAmount = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_PurchaseAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(20, "", "Remarks", "Remarks", "备注", "NVarChar", 1000, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTPurchaseOrder_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(21, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                // CreateUser and CreateDatetime are ordinary settable columns, marked
                // FieldDomainType.InsertUser and InsertTime in their Column attributes. Nothing in
                // this class fills them.
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, PTPurchaseOrder_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_CreateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        [Column(22, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, PTPurchaseOrder_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_CreateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        [Column(23, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                // LastUpdateUser and LastUpdateDatetime are marked UpdateUser and UpdateTime in
                // their Column attributes. Like the creation pair, nothing in this class assigns
                // them.
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, PTPurchaseOrder_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_LastUpdateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        [Column(24, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime; }
            set
            {
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(this, PTPurchaseOrder_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_LastUpdateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(25, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // byte[] == compares references. A different array with the same bytes still
                // raises both notifications and replaces the stored array. Only the very same
                // instance, or null to null, returns early.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTPurchaseOrder_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTPurchaseOrder_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// The foreign-key pair names OrderNo on both sides, matching this order's OrderNo with
        /// each line's OrderNo. XmlArray and XmlArrayItem make XmlSerializer write the lines inside
        /// a PurchaseOrderDetailsList element, one PTPurchaseOrderDetails element per line.
        /// </summary>
        [FKColumnPair(1, "OrderNo", "OrderNo")]
        [XmlArray("PurchaseOrderDetailsList")]
        [XmlArrayItem("PTPurchaseOrderDetails", typeof(PTPurchaseOrderDetails))]
        public PersistenceCollection<PTPurchaseOrderDetails> PurchaseOrderDetailsList
        {
            get
            {
                // Because of this lazy creation, reading the property never returns null, even
                // after the setter was given null; the next read supplies a new empty collection.
                if (m_PurchaseOrderDetailsList == null)
                    m_PurchaseOrderDetailsList = new PersistenceCollection<PTPurchaseOrderDetails>();
                // Parent and PropertyNameAsChild are filled only when unset. A collection assigned
                // through the setter gets wired to this order on its first read, while an already
                // wired collection keeps its existing values.
                if (m_PurchaseOrderDetailsList.Parent == null)
                    m_PurchaseOrderDetailsList.Parent = this;
                if (m_PurchaseOrderDetailsList.PropertyNameAsChild == null)
                    m_PurchaseOrderDetailsList.PropertyNameAsChild = "PurchaseOrderDetailsList";
                return m_PurchaseOrderDetailsList;
            }
            // Stores the value as it is, with no notifications and no wiring; the getter's checks
            // do the wiring on the next read.
            set { m_PurchaseOrderDetailsList = value; }
        }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTPurchaseOrder FillEntity(IDataReader reader)
        {
            // Builds and returns a new instance. The order this is called on is neither read nor
            // changed, so any instance, even an empty one, can serve as the factory.
            PTPurchaseOrder entity = new PTPurchaseOrder();
            // Each column is looked up by its name constant and converted by
            // ConvertHelper.ConvertTo to the property's type. Because the values are assigned
            // through the properties, the new entity raises change notifications for each value
            // that differs from its default.
            entity.OrderNo = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_OrderNo]);
            entity.PurchaseType = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_PurchaseType]);
            entity.Status = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_Status]);
            entity.Vendor = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_Vendor]);
            entity.VendorName = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_VendorName]);
            entity.PickupWarehouse = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_PickupWarehouse]);
            entity.PickupWarehouseName = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_PickupWarehouseName]);
            entity.Customer = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_Customer]);
            entity.CustomerName = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_CustomerName]);
            entity.DeliveryWarehouse = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_DeliveryWarehouse]);
            entity.DeliveryWarehouseName = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_DeliveryWarehouseName]);
            entity.DeliveryType = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_DeliveryType]);
            entity.Purchaser = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_Purchaser]);
            // For date columns, the converted value goes through the tick comparison in the
            // setter, so a stored DateTime.MinValue raises no notification on the new entity.
            entity.PurchaseDate = ConvertHelper.ConvertTo<DateTime>(reader[PTPurchaseOrder_PurchaseDate]);
            entity.Manager = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_Manager]);
            entity.ApproveDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTPurchaseOrder_ApproveDatetime]);
            entity.IsUrgent = ConvertHelper.ConvertTo<bool>(reader[PTPurchaseOrder_IsUrgent]);
            entity.PurchaseQuantity = ConvertHelper.ConvertTo<int>(reader[PTPurchaseOrder_PurchaseQuantity]);
            entity.PurchaseAmount = ConvertHelper.ConvertTo<decimal>(reader[PTPurchaseOrder_PurchaseAmount]);
            entity.Remarks = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_Remarks]);
            entity.CreateUser = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_CreateUser]);
            entity.CreateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTPurchaseOrder_CreateDatetime]);
            entity.LastUpdateUser = ConvertHelper.ConvertTo<string>(reader[PTPurchaseOrder_LastUpdateUser]);
            entity.LastUpdateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTPurchaseOrder_LastUpdateDatetime]);
            // The stamp is kept as whatever byte array ConvertHelper returns for that column, and
            // reference comparison in the setter means any non-null array is stored with
            // notifications.
            entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[PTPurchaseOrder_DataTimeStamp]);
            // Called last, after every column has been assigned. No lines are read here, so the
            // returned order's PurchaseOrderDetailsList is an empty collection when first read.
            entity.SetIsPersistent(true);
            return entity;
        }

        /// <summary>
        /// The tables of an order with its lines.
        /// </summary>
        public static readonly string[] TABLES = new string[] { "PTPurchaseOrder", "PTPurchaseOrderDetails" };

        /// <summary>
        /// The order kind named in the storekeepers' notice of an urgent part that arrived at the vendor.
        /// </summary>
        public const string PURCHASE_ORDER_IS_TOWARD_AGENCY = "急件订单";

        /// <summary>
        /// Status as PTPurchaseOrderStatus (新增 when it holds no known name).
        /// </summary>
        [XmlIgnore]
        public PTPurchaseOrderStatus PurchaseOrderStatus
        {
            // Reading never writes back to Status. An unrecognised stored text therefore stays as
            // it is, while this property reports the fallback.
            get { return EnumStatus.Parse(Status, PTPurchaseOrderStatus.新增); }
            // Writes the enum member's name through the Status setter, so the usual notifications
            // fire under the name Status. XmlIgnore keeps this property out of XML, where only
            // Status is written. A numeric value with no defined member would be stored as its
            // digits by ToString.
            set { Status = value.ToString(); }
        }
    }
}
