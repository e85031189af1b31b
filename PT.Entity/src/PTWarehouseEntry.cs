/*
 * Holds one goods-receipt record as a persistent entity: scalar properties mapped to columns, two
 * child collections of detail lines and exceptions linked through WarehouseEntryNo, and unmapped
 * members used while the entry is processed. FillEntity turns the reader's current row into a new
 * entity by going through the same notifying setters, then marks it persistent.
 * WarehouseEntryStatus and WarehouseEntryType read the Status and EntryType strings as enums.
 * Validate uses the status together with the delivery warehouse, arrival date and detail lines,
 * collecting every failure through AppendError into HasError and ErrorDesc. The pickup members
 * derive per-part, per-crate totals from the detail lines on demand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity.Types;

namespace PT.Entity
{
    /// <summary>
    /// 入库单: parts a customer's warehouse receives from a vendor, its lines and the shortages found
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTWarehouseEntry", "PTWarehouseEntry", "MsSqlServer", "入库单", true)]
    public class PTWarehouseEntry : PersistenceEntity
    {
        /// <summary>
        /// Each PTWarehouseEntry_ constant serves as both the property name reported on change and
        /// the column name FillEntity asks the reader for. Changing one of these strings changes
        /// both uses at once.
        /// </summary>
        public const string OBJECT_NAME = "PTWarehouseEntry";
        public const string PTWarehouseEntry_WarehouseEntryNo = "WarehouseEntryNo";
        public const string PTWarehouseEntry_EntryType = "EntryType";
        public const string PTWarehouseEntry_OtherType = "OtherType";
        public const string PTWarehouseEntry_Status = "Status";
        public const string PTWarehouseEntry_OriginalOrderNo = "OriginalOrderNo";
        public const string PTWarehouseEntry_Vendor = "Vendor";
        public const string PTWarehouseEntry_VendorName = "VendorName";
        public const string PTWarehouseEntry_PickupWarehouse = "PickupWarehouse";
        public const string PTWarehouseEntry_PickupWarehouseName = "PickupWarehouseName";
        public const string PTWarehouseEntry_Customer = "Customer";
        public const string PTWarehouseEntry_CustomerName = "CustomerName";
        public const string PTWarehouseEntry_DeliveryWarehouse = "DeliveryWarehouse";
        public const string PTWarehouseEntry_DeliveryWarehouseName = "DeliveryWarehouseName";
        public const string PTWarehouseEntry_PrincipalGroupCode = "PrincipalGroupCode";
        public const string PTWarehouseEntry_ControlCompany = "ControlCompany";
        public const string PTWarehouseEntry_IssueDate = "IssueDate";
        public const string PTWarehouseEntry_ArrivalDate = "ArrivalDate";
        public const string PTWarehouseEntry_StoreMan = "StoreMan";
        public const string PTWarehouseEntry_ActualQuantity = "ActualQuantity";
        public const string PTWarehouseEntry_EntryTotalAmount = "EntryTotalAmount";
        public const string PTWarehouseEntry_IsReducedPurchase = "IsReducedPurchase";
        public const string PTWarehouseEntry_Remarks = "Remarks";
        public const string PTWarehouseEntry_CreateUser = "CreateUser";
        public const string PTWarehouseEntry_CreateDatetime = "CreateDatetime";
        public const string PTWarehouseEntry_LastUpdateUser = "LastUpdateUser";
        public const string PTWarehouseEntry_LastUpdateDatetime = "LastUpdateDatetime";
        public const string PTWarehouseEntry_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// The DateTime fields start at DateTime.MinValue, which Validate treats as an unset
        /// arrival date. The two collection fields stay null until their getters run.
        /// </summary>
        private string m_WarehouseEntryNo;
        private string m_EntryType;
        private string m_OtherType;
        private string m_Status;
        private string m_OriginalOrderNo;
        private string m_Vendor;
        private string m_VendorName;
        private string m_PickupWarehouse;
        private string m_PickupWarehouseName;
        private string m_Customer;
        private string m_CustomerName;
        private string m_DeliveryWarehouse;
        private string m_DeliveryWarehouseName;
        private string m_PrincipalGroupCode;
        private string m_ControlCompany;
        private DateTime m_IssueDate;
        private DateTime m_ArrivalDate;
        private string m_StoreMan;
        private int m_ActualQuantity;
        private decimal m_EntryTotalAmount;
        private bool m_IsReducedPurchase;
        private string m_Remarks;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        private byte[] m_DataTimeStamp;
        private PersistenceCollection<PTWarehouseEntryDetails> m_WarehouseEntryDetailsList;
        private PersistenceCollection<PTWarehouseEntryException> m_WarehouseEntryExceptionList;

        public PTWarehouseEntry()
        {
        }

        /// <summary>
        /// 入库单号
        /// </summary>
        [Column(1, "Code", "WarehouseEntryNo", "WarehouseEntryNo", "入库单号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string WarehouseEntryNo
        {
            get { return m_WarehouseEntryNo; }
            set
            {
                // Equal strings return before any notification. Otherwise Changing sees the old
                // value still in the field, the field is written, and Changed follows. Every
                // scalar setter below keeps this order.
                if (m_WarehouseEntryNo == value) return;
                string oldValue = m_WarehouseEntryNo;
                OnPropertyValueChanging(this, PTWarehouseEntry_WarehouseEntryNo, oldValue, value);
                m_WarehouseEntryNo = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_WarehouseEntryNo, oldValue, value);
            }
        }

        /// <summary>
        /// 入库类型
        /// </summary>
        [Column(2, "", "EntryType", "EntryType", "入库类型", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string EntryType
        {
            get { return m_EntryType; }
            set
            {
                if (m_EntryType == value) return;
                string oldValue = m_EntryType;
                OnPropertyValueChanging(this, PTWarehouseEntry_EntryType, oldValue, value);
                m_EntryType = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_EntryType, oldValue, value);
            }
        }

        /// <summary>
        /// 其他类型
        /// </summary>
        [Column(3, "", "OtherType", "OtherType", "其他类型", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OtherType
        {
            get { return m_OtherType; }
            set
            {
                if (m_OtherType == value) return;
                string oldValue = m_OtherType;
                OnPropertyValueChanging(this, PTWarehouseEntry_OtherType, oldValue, value);
                m_OtherType = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_OtherType, oldValue, value);
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [Column(4, "", "Status", "Status", "状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Status
        {
            get { return m_Status; }
            set
            {
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging(this, PTWarehouseEntry_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_Status, oldValue, value);
            }
        }

        /// <summary>
        /// 原始单号
        /// </summary>
        [Column(5, "", "OriginalOrderNo", "OriginalOrderNo", "原始单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OriginalOrderNo
        {
            get { return m_OriginalOrderNo; }
            set
            {
                if (m_OriginalOrderNo == value) return;
                string oldValue = m_OriginalOrderNo;
                OnPropertyValueChanging(this, PTWarehouseEntry_OriginalOrderNo, oldValue, value);
                m_OriginalOrderNo = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_OriginalOrderNo, oldValue, value);
            }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        [Column(6, "", "Vendor", "Vendor", "供应商", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Vendor
        {
            get { return m_Vendor; }
            set
            {
                if (m_Vendor == value) return;
                string oldValue = m_Vendor;
                OnPropertyValueChanging(this, PTWarehouseEntry_Vendor, oldValue, value);
                m_Vendor = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_Vendor, oldValue, value);
            }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        [Column(7, "", "VendorName", "VendorName", "供应商名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string VendorName
        {
            get { return m_VendorName; }
            set
            {
                if (m_VendorName == value) return;
                string oldValue = m_VendorName;
                OnPropertyValueChanging(this, PTWarehouseEntry_VendorName, oldValue, value);
                m_VendorName = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_VendorName, oldValue, value);
            }
        }

        /// <summary>
        /// 提货仓库
        /// </summary>
        [Column(8, "", "PickupWarehouse", "PickupWarehouse", "提货仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PickupWarehouse
        {
            get { return m_PickupWarehouse; }
            set
            {
                if (m_PickupWarehouse == value) return;
                string oldValue = m_PickupWarehouse;
                OnPropertyValueChanging(this, PTWarehouseEntry_PickupWarehouse, oldValue, value);
                m_PickupWarehouse = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_PickupWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 提货仓库名称
        /// </summary>
        [Column(9, "", "PickupWarehouseName", "PickupWarehouseName", "提货仓库名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PickupWarehouseName
        {
            get { return m_PickupWarehouseName; }
            set
            {
                if (m_PickupWarehouseName == value) return;
                string oldValue = m_PickupWarehouseName;
                OnPropertyValueChanging(this, PTWarehouseEntry_PickupWarehouseName, oldValue, value);
                m_PickupWarehouseName = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_PickupWarehouseName, oldValue, value);
            }
        }

        /// <summary>
        /// 客户
        /// </summary>
        [Column(10, "", "Customer", "Customer", "客户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Customer
        {
            get { return m_Customer; }
            set
            {
                if (m_Customer == value) return;
                string oldValue = m_Customer;
                OnPropertyValueChanging(this, PTWarehouseEntry_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_Customer, oldValue, value);
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Column(11, "", "CustomerName", "CustomerName", "客户名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CustomerName
        {
            get { return m_CustomerName; }
            set
            {
                if (m_CustomerName == value) return;
                string oldValue = m_CustomerName;
                OnPropertyValueChanging(this, PTWarehouseEntry_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_CustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 送达仓库
        /// </summary>
        [Column(12, "", "DeliveryWarehouse", "DeliveryWarehouse", "送达仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryWarehouse
        {
            get { return m_DeliveryWarehouse; }
            set
            {
                if (m_DeliveryWarehouse == value) return;
                string oldValue = m_DeliveryWarehouse;
                OnPropertyValueChanging(this, PTWarehouseEntry_DeliveryWarehouse, oldValue, value);
                m_DeliveryWarehouse = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_DeliveryWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 送达仓库名称
        /// </summary>
        [Column(13, "", "DeliveryWarehouseName", "DeliveryWarehouseName", "送达仓库名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryWarehouseName
        {
            get { return m_DeliveryWarehouseName; }
            set
            {
                if (m_DeliveryWarehouseName == value) return;
                string oldValue = m_DeliveryWarehouseName;
                OnPropertyValueChanging(this, PTWarehouseEntry_DeliveryWarehouseName, oldValue, value);
                m_DeliveryWarehouseName = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_DeliveryWarehouseName, oldValue, value);
            }
        }

        /// <summary>
        /// 货主
        /// </summary>
        [Column(14, "", "PrincipalGroupCode", "PrincipalGroupCode", "货主", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PrincipalGroupCode
        {
            get { return m_PrincipalGroupCode; }
            set
            {
                if (m_PrincipalGroupCode == value) return;
                string oldValue = m_PrincipalGroupCode;
                OnPropertyValueChanging(this, PTWarehouseEntry_PrincipalGroupCode, oldValue, value);
                m_PrincipalGroupCode = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_PrincipalGroupCode, oldValue, value);
            }
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        [Column(15, "", "ControlCompany", "ControlCompany", "所属公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                OnPropertyValueChanging(this, PTWarehouseEntry_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 发货日期
        /// </summary>
        [Column(16, "", "IssueDate", "IssueDate", "发货日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime IssueDate
        {
            get { return m_IssueDate; }
            set
            {
                // DateTime == compares ticks only, so a value differing only in Kind counts as
                // equal and leaves the stored Kind unchanged.
                if (m_IssueDate == value) return;
                DateTime oldValue = m_IssueDate;
                OnPropertyValueChanging(this, PTWarehouseEntry_IssueDate, oldValue, value);
                m_IssueDate = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_IssueDate, oldValue, value);
            }
        }

        /// <summary>
        /// 到货日期
        /// </summary>
        [Column(17, "", "ArrivalDate", "ArrivalDate", "到货日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime ArrivalDate
        {
            get { return m_ArrivalDate; }
            set
            {
                if (m_ArrivalDate == value) return;
                DateTime oldValue = m_ArrivalDate;
                OnPropertyValueChanging(this, PTWarehouseEntry_ArrivalDate, oldValue, value);
                m_ArrivalDate = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_ArrivalDate, oldValue, value);
            }
        }

        /// <summary>
        /// 仓管员
        /// </summary>
        [Column(18, "", "StoreMan", "StoreMan", "仓管员", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string StoreMan
        {
            get { return m_StoreMan; }
            set
            {
                if (m_StoreMan == value) return;
                string oldValue = m_StoreMan;
                OnPropertyValueChanging(this, PTWarehouseEntry_StoreMan, oldValue, value);
                m_StoreMan = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_StoreMan, oldValue, value);
            }
        }

        /// <summary>
        /// 入库数量
        /// </summary>
        [Column(19, "", "ActualQuantity", "ActualQuantity", "入库数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ActualQuantity
        {
            get { return m_ActualQuantity; }
            set
            {
                if (m_ActualQuantity == value) return;
                int oldValue = m_ActualQuantity;
                OnPropertyValueChanging(this, PTWarehouseEntry_ActualQuantity, oldValue, value);
                m_ActualQuantity = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_ActualQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 入库金额
        /// </summary>
        [Column(20, "", "EntryTotalAmount", "EntryTotalAmount", "入库金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal EntryTotalAmount
        {
            get { return m_EntryTotalAmount; }
            set
            {
                // Decimal == compares numeric value, so assigning 1.00m over 1.0m raises nothing
                // and keeps the old scale.
                if (m_EntryTotalAmount == value) return;
                decimal oldValue = m_EntryTotalAmount;
                OnPropertyValueChanging(this, PTWarehouseEntry_EntryTotalAmount, oldValue, value);
                m_EntryTotalAmount = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_EntryTotalAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 已冲减采购单
        /// </summary>
        [Column(21, "", "IsReducedPurchase", "IsReducedPurchase", "已冲减采购单", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsReducedPurchase
        {
            get { return m_IsReducedPurchase; }
            set
            {
                if (m_IsReducedPurchase == value) return;
                bool oldValue = m_IsReducedPurchase;
                OnPropertyValueChanging(this, PTWarehouseEntry_IsReducedPurchase, oldValue, value);
                m_IsReducedPurchase = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_IsReducedPurchase, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(22, "", "Remarks", "Remarks", "备注", "NVarChar", 1000, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTWarehouseEntry_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(23, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, PTWarehouseEntry_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_CreateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        [Column(24, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, PTWarehouseEntry_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_CreateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        [Column(25, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, PTWarehouseEntry_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_LastUpdateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        [Column(26, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime; }
            set
            {
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(this, PTWarehouseEntry_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_LastUpdateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(27, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // For byte[] the test compares references, so a new array with identical bytes
                // still raises both notifications.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTWarehouseEntry_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTWarehouseEntry_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// Links WarehouseEntryNo on this entry to WarehouseEntryNo on each detail. XmlSerializer
        /// writes the list as a WarehouseEntryDetailsList element holding PTWarehouseEntryDetails
        /// items.
        /// </summary>
        [FKColumnPair(1, "WarehouseEntryNo", "WarehouseEntryNo")]
        [XmlArray("WarehouseEntryDetailsList")]
        [XmlArrayItem("PTWarehouseEntryDetails", typeof(PTWarehouseEntryDetails))]
        public PersistenceCollection<PTWarehouseEntryDetails> WarehouseEntryDetailsList
        {
            get
            {
                // Created empty on first read, so Validate, IssueQuantity and BuildPickupList can
                // count and enumerate without a null check.
                if (m_WarehouseEntryDetailsList == null)
                    m_WarehouseEntryDetailsList = new PersistenceCollection<PTWarehouseEntryDetails>();
                // Parent and the child property name are set only when still null, so a collection
                // that already has a parent keeps it.
                if (m_WarehouseEntryDetailsList.Parent == null)
                    m_WarehouseEntryDetailsList.Parent = this;
                if (m_WarehouseEntryDetailsList.PropertyNameAsChild == null)
                    m_WarehouseEntryDetailsList.PropertyNameAsChild = "WarehouseEntryDetailsList";
                return m_WarehouseEntryDetailsList;
            }
            // Stored without attaching; the next read through the getter attaches a parentless
            // collection, and null is replaced by a new empty one.
            set { m_WarehouseEntryDetailsList = value; }
        }

        [FKColumnPair(2, "WarehouseEntryNo", "WarehouseEntryNo")]
        [XmlArray("WarehouseEntryExceptionList")]
        [XmlArrayItem("PTWarehouseEntryException", typeof(PTWarehouseEntryException))]
        public PersistenceCollection<PTWarehouseEntryException> WarehouseEntryExceptionList
        {
            get
            {
                if (m_WarehouseEntryExceptionList == null)
                    m_WarehouseEntryExceptionList = new PersistenceCollection<PTWarehouseEntryException>();
                if (m_WarehouseEntryExceptionList.Parent == null)
                    m_WarehouseEntryExceptionList.Parent = this;
                if (m_WarehouseEntryExceptionList.PropertyNameAsChild == null)
                    m_WarehouseEntryExceptionList.PropertyNameAsChild = "WarehouseEntryExceptionList";
                return m_WarehouseEntryExceptionList;
            }
            set { m_WarehouseEntryExceptionList = value; }
        }

        /// <summary>
        /// 有错误
        /// </summary>
        [XmlIgnore]
        public bool HasError { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [XmlIgnore]
        public string ErrorDesc { get; set; }

        /// <summary>
        /// 入库可满足缺件
        /// </summary>
        [XmlIgnore]
        public bool HasShortItemSatisfiable { get; set; }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTWarehouseEntry FillEntity(IDataReader reader)
        {
            // Builds a new instance and leaves this one untouched, so any PTWarehouseEntry can
            // serve as the caller. The reader must already be positioned on a row. Each value
            // passes through its setter, so a change notification fires for every column whose
            // value differs from the new entity's default.
            PTWarehouseEntry entity = new PTWarehouseEntry();
            // Values are read by column name through the constants, so the result set must contain
            // every one of these names; their order in the result set does not matter.
            entity.WarehouseEntryNo = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_WarehouseEntryNo]);
            entity.EntryType = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_EntryType]);
            entity.OtherType = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_OtherType]);
            entity.Status = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_Status]);
            entity.OriginalOrderNo = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_OriginalOrderNo]);
            entity.Vendor = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_Vendor]);
            entity.VendorName = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_VendorName]);
            entity.PickupWarehouse = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_PickupWarehouse]);
            entity.PickupWarehouseName = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_PickupWarehouseName]);
            entity.Customer = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_Customer]);
            entity.CustomerName = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_CustomerName]);
            entity.DeliveryWarehouse = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_DeliveryWarehouse]);
            entity.DeliveryWarehouseName = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_DeliveryWarehouseName]);
            entity.PrincipalGroupCode = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_PrincipalGroupCode]);
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_ControlCompany]);
            entity.IssueDate = ConvertHelper.ConvertTo<DateTime>(reader[PTWarehouseEntry_IssueDate]);
            entity.ArrivalDate = ConvertHelper.ConvertTo<DateTime>(reader[PTWarehouseEntry_ArrivalDate]);
            entity.StoreMan = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_StoreMan]);
            entity.ActualQuantity = ConvertHelper.ConvertTo<int>(reader[PTWarehouseEntry_ActualQuantity]);
            entity.EntryTotalAmount = ConvertHelper.ConvertTo<decimal>(reader[PTWarehouseEntry_EntryTotalAmount]);
            entity.IsReducedPurchase = ConvertHelper.ConvertTo<bool>(reader[PTWarehouseEntry_IsReducedPurchase]);
            entity.Remarks = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_Remarks]);
            entity.CreateUser = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_CreateUser]);
            entity.CreateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTWarehouseEntry_CreateDatetime]);
            entity.LastUpdateUser = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntry_LastUpdateUser]);
            entity.LastUpdateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTWarehouseEntry_LastUpdateDatetime]);
            // The child collections are not read here; the details and exception lists stay unset
            // until their getters create empty ones.
            entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[PTWarehouseEntry_DataTimeStamp]);
            // The entity is marked persistent only after all setters have run, so the
            // notifications above are raised before the mark is set.
            entity.SetIsPersistent(true);
            return entity;
        }

        /// <summary>
        /// Stays null until the WarehouseEntryOptions getter first runs. It has no Column attribute
        /// and is not filled by FillEntity.
        /// </summary>
        private PTWarehouseEntryOptions m_WarehouseEntryOptions;

        /// <summary>
        /// Status as PTWarehouseEntryStatus (New when it holds no known name).
        /// </summary>
        [XmlIgnore]
        public PTWarehouseEntryStatus WarehouseEntryStatus
        {
            // Status is parsed again on every read with New passed as the fallback, so a direct
            // assignment to Status shows up here at once.
            get { return EnumStatus.Parse(Status, PTWarehouseEntryStatus.New); }
            // Writes the enum name through the Status setter; for example, assigning Executed
            // stores "Executed" and raises notifications under the name Status unless it already
            // held that text.
            set { Status = value.ToString(); }
        }

        /// <summary>
        /// EntryType as PTWarehouseEntryType.
        /// </summary>
        [XmlIgnore]
        public PTWarehouseEntryType WarehouseEntryType
        {
            // Parses EntryType on each read with Normal as the fallback; the setter stores the
            // enum name in EntryType through its notifying setter.
            get { return EnumStatus.Parse(EntryType, PTWarehouseEntryType.Normal); }
            set { EntryType = value.ToString(); }
        }

        /// <summary>
        /// How the services carry out the entry (not stored).
        /// </summary>
        [XmlIgnore]
        public PTWarehouseEntryOptions WarehouseEntryOptions
        {
            get
            {
                // Never returns null: a null field, including one set to null through the setter,
                // becomes a default PTWarehouseEntryOptions on the next read.
                if (m_WarehouseEntryOptions == null)
                    m_WarehouseEntryOptions = new PTWarehouseEntryOptions();
                return m_WarehouseEntryOptions;
            }
            set { m_WarehouseEntryOptions = value; }
        }

        /// <summary>
        /// Checks that the entry can go into stock: not entered or cancelled already, a receiving
        /// warehouse, an arrival date and lines. The errors are appended; true when there is none.
        /// </summary>
        public bool Validate()
        {
            // Each check runs whether or not an earlier one failed, so ErrorDesc collects every
            // reason at once. This message shows the raw Status string alongside the entry number.
            if (WarehouseEntryStatus == PTWarehouseEntryStatus.Executed || WarehouseEntryStatus == PTWarehouseEntryStatus.Cancelled)
                AppendError(string.Format("入库单({0})状态为【{1}】，不能入库！", WarehouseEntryNo, Status));
            // IsNullOrEmpty lets a whitespace-only warehouse code pass.
            if (string.IsNullOrEmpty(DeliveryWarehouse))
                AppendError("送达仓库不能为空");
            // DateTime.MinValue is the default of the field, so an arrival date that was never set
            // fails here.
            if (ArrivalDate == DateTime.MinValue)
                AppendError("到货日期不能为空");
            // Reading the list creates it when null, so an entry with no lines loaded gives Count
            // 0 rather than an exception.
            if (WarehouseEntryDetailsList.Count == 0)
                AppendError("入库明细不能为空");
            // The result reflects all errors appended so far, including those from before this
            // call. Validate never clears HasError or ErrorDesc, so a second call appends the same
            // messages again, and an earlier error keeps the result false.
            return !HasError;
        }

        /// <summary>
        /// Adds a message to the entry's errors.
        /// </summary>
        public void AppendError(string message)
        {
            // The flag is set before the text, so HasError is true even when the message is null
            // or empty.
            HasError = true;
            // Messages are joined by Environment.NewLine with none before the first. Starting from
            // null, "A" gives "A", then "B" gives "A", a newline, and "B".
            ErrorDesc = string.IsNullOrEmpty(ErrorDesc) ? message : ErrorDesc + Environment.NewLine + message;
        }

        /// <summary>
        /// Forgets that the entry satisfies short items (before they are looked up again).
        /// </summary>
        public void ClearShortItemSatisfiable()
        {
            // Only the flag is reset; HasError, ErrorDesc and the other members are left as they
            // are.
            HasShortItemSatisfiable = false;
        }

        // Members of the hand-held check import (044): the scan totals and notes of the imported
        // files, and the checked parts.

        /// <summary>Quantity to receive: the details' issued quantities.</summary>
        [XmlIgnore]
        public int IssueQuantity
        {
            // Recomputed from the detail lines on every read, so it always matches the current
            // details. Lines with 3 and 5 give 8, and an entry with no lines gives 0.
            get
            {
                int total = 0;
                foreach (PTWarehouseEntryDetails detail in WarehouseEntryDetailsList)
                    total += detail.IssueQuantity;
                return total;
            }
            // The setter discards the value: assigning IssueQuantity has no effect, and the next
            // read still returns the sum of the details.
            set { }
        }

        /// <summary>The scanning users, comma-separated.</summary>
        [XmlIgnore]
        public string ScanUsers { get; set; }

        /// <summary>What the import found wrong (missing entry, status).</summary>
        [XmlIgnore]
        public string PickupRemarks { get; set; }

        /// <summary>
        /// Null until BuildPickupList runs, which the PickupList getter triggers on first read.
        /// </summary>
        private List<PTWarehouseEntryPartPickup> m_PickupList;

        /// <summary>The checked parts (built by BuildPickupList).</summary>
        [XmlIgnore]
        public List<PTWarehouseEntryPartPickup> PickupList
        {
            get
            {
                // The list is built only once here. Lines added to or changed in the details later
                // are not reflected until BuildPickupList is called again.
                if (m_PickupList == null)
                    BuildPickupList();
                return m_PickupList;
            }
        }

        /// <summary>One checked line per part and crate of the details, with the issued quantity and nothing checked yet.</summary>
        public List<PTWarehouseEntryPartPickup> BuildPickupList()
        {
            // A new list replaces any previous one before the loop. A read of PickupList during
            // the loop therefore returns this list instead of starting another build.
            m_PickupList = new List<PTWarehouseEntryPartPickup>();
            foreach (PTWarehouseEntryDetails detail in WarehouseEntryDetailsList)
            {
                // Lines are matched on PartNo together with PaperCrateNumberEx, so the same part
                // in two crates gives two pickups. Find scans the list linearly for every detail.
                PTWarehouseEntryPartPickup pickup = m_PickupList.Find(p => p.PartNo == detail.PartNo && p.PaperCrateNumber == detail.PaperCrateNumberEx);
                if (pickup == null)
                {
                    // A new pickup starts at quantity zero and takes its slot, crate and part name
                    // from the first detail with that key; later details with the same key do not
                    // change them.
                    pickup = PTWarehouseEntryPartPickup.CreatePartPickup(this, detail.PartNo, 0, detail.Slot, detail.PaperCrateNumberEx);
                    pickup.PartName = detail.PartName;
                }
                // The detail's issued quantity is added in both cases. Once a pickup for part P1
                // in crate A is in the list, details of 2 and then 3 bring it from 0 to 2 to 5.
                pickup.IssueQuantity += detail.IssueQuantity;
            }
            return m_PickupList;
        }
    }
}
