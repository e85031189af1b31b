/*
 * Models an outbound order and the arithmetic run over it: its header fields, its lines (each with
 * allocated batches and origin rows), and derived views such as all batches joined and a per-part
 * pick list. Quantity and money totals are recomputed from the lines or from the batches by the
 * Calculate methods, and each of them ends by deriving ReceivedAmount from OutboundAmount and
 * DiscountPercent. The pick list is cached after its first build, and AcceptChange clears that
 * cache after the quantities change. Status strings are read and written through enum wrappers,
 * and those wrappers drive the delete and stock-return checks. FillEntity builds a stored order
 * from a data row; lines from other orders or loose batches are merged in by part number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity.Types;
using G2.Serial;

namespace PT.Entity
{
    /// <summary>
    /// 出库单: parts a vendor sends from a pickup warehouse to a customer, its lines and the batches allocated to them
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTOutboundOrder", "PTOutboundOrder", "MsSqlServer", "出库单", true)]
    public class PTOutboundOrder : PersistenceEntity
    {
        /// <summary>
        /// Each constant is both the property name given to the change notifications and the column
        /// name that FillEntity reads from the data row.
        /// </summary>
        public const string OBJECT_NAME = "PTOutboundOrder";
        public const string PTOutboundOrder_OutboundOrderNo = "OutboundOrderNo";
        public const string PTOutboundOrder_OutboundType = "OutboundType";
        public const string PTOutboundOrder_TicketType = "TicketType";
        public const string PTOutboundOrder_Status = "Status";
        public const string PTOutboundOrder_SaleType = "SaleType";
        public const string PTOutboundOrder_Vendor = "Vendor";
        public const string PTOutboundOrder_VendorName = "VendorName";
        public const string PTOutboundOrder_PickupWarehouse = "PickupWarehouse";
        public const string PTOutboundOrder_PickupWarehouseName = "PickupWarehouseName";
        public const string PTOutboundOrder_Customer = "Customer";
        public const string PTOutboundOrder_CustomerName = "CustomerName";
        public const string PTOutboundOrder_DeliveryWarehouse = "DeliveryWarehouse";
        public const string PTOutboundOrder_DeliveryWarehouseName = "DeliveryWarehouseName";
        public const string PTOutboundOrder_BillingCustomer = "BillingCustomer";
        public const string PTOutboundOrder_BillingCustomerName = "BillingCustomerName";
        public const string PTOutboundOrder_PrincipalGroupCode = "PrincipalGroupCode";
        public const string PTOutboundOrder_BookingDate = "BookingDate";
        public const string PTOutboundOrder_BookingClerk = "BookingClerk";
        public const string PTOutboundOrder_BookingClerkName = "BookingClerkName";
        public const string PTOutboundOrder_OutboundDate = "OutboundDate";
        public const string PTOutboundOrder_OutboundQuantity = "OutboundQuantity";
        public const string PTOutboundOrder_OutboundAmount = "OutboundAmount";
        public const string PTOutboundOrder_DiscountPercent = "DiscountPercent";
        public const string PTOutboundOrder_ReceivedAmount = "ReceivedAmount";
        public const string PTOutboundOrder_ApplyServiceCharge = "ApplyServiceCharge";
        public const string PTOutboundOrder_ReferNo = "ReferNo";
        public const string PTOutboundOrder_OutboundSeqNo = "OutboundSeqNo";
        public const string PTOutboundOrder_WarehouseEntryNo = "WarehouseEntryNo";
        public const string PTOutboundOrder_Remarks = "Remarks";
        public const string PTOutboundOrder_CreateUser = "CreateUser";
        public const string PTOutboundOrder_CreateDatetime = "CreateDatetime";
        public const string PTOutboundOrder_LastUpdateUser = "LastUpdateUser";
        public const string PTOutboundOrder_LastUpdateDatetime = "LastUpdateDatetime";
        public const string PTOutboundOrder_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// Backing fields of the stored columns; reference fields start null, numbers at 0, and
        /// dates at DateTime.MinValue until set.
        /// </summary>
        private string m_OutboundOrderNo;
        private string m_OutboundType;
        private string m_TicketType;
        private string m_Status;
        private string m_SaleType;
        private string m_Vendor;
        private string m_VendorName;
        private string m_PickupWarehouse;
        private string m_PickupWarehouseName;
        private string m_Customer;
        private string m_CustomerName;
        private string m_DeliveryWarehouse;
        private string m_DeliveryWarehouseName;
        private string m_BillingCustomer;
        private string m_BillingCustomerName;
        private string m_PrincipalGroupCode;
        private DateTime m_BookingDate;
        private string m_BookingClerk;
        private string m_BookingClerkName;
        private DateTime m_OutboundDate;
        private int m_OutboundQuantity;
        private decimal m_OutboundAmount;
        private decimal m_DiscountPercent;
        private decimal m_ReceivedAmount;
        private decimal m_ApplyServiceCharge;
        private string m_ReferNo;
        private string m_OutboundSeqNo;
        private string m_WarehouseEntryNo;
        private string m_Remarks;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        /// <summary>
        /// The timestamp is a byte array, and == on arrays compares references, so its setter
        /// treats a new array with the same bytes as a change.
        /// </summary>
        private byte[] m_DataTimeStamp;
        /// <summary>
        /// Created on first read of OutboundOrderDetailsList and linked to this order there.
        /// </summary>
        private PersistenceCollection<PTOutboundOrderDetails> m_OutboundOrderDetailsList;

        /// <summary>
        /// Leaves every field at its default, with no lines and an empty Status.
        /// </summary>
        public PTOutboundOrder()
        {
        }

        /// <summary>
        /// 出库单号
        /// </summary>
        [Column(1, "Code", "OutboundOrderNo", "OutboundOrderNo", "出库单号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string OutboundOrderNo
        {
            get { return m_OutboundOrderNo; }
            set
            {
                if (m_OutboundOrderNo == value) return;
                string oldValue = m_OutboundOrderNo;
                OnPropertyValueChanging(this, PTOutboundOrder_OutboundOrderNo, oldValue, value);
                m_OutboundOrderNo = value;
                OnPropertyValueChanged(this, PTOutboundOrder_OutboundOrderNo, oldValue, value);
            }
        }

        /// <summary>
        /// 出库类型
        /// </summary>
        [Column(2, "", "OutboundType", "OutboundType", "出库类型", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OutboundType
        {
            get { return m_OutboundType; }
            set
            {
                if (m_OutboundType == value) return;
                string oldValue = m_OutboundType;
                OnPropertyValueChanging(this, PTOutboundOrder_OutboundType, oldValue, value);
                m_OutboundType = value;
                OnPropertyValueChanged(this, PTOutboundOrder_OutboundType, oldValue, value);
            }
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        [Column(3, "", "TicketType", "TicketType", "单据类型", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TicketType
        {
            get { return m_TicketType; }
            set
            {
                if (m_TicketType == value) return;
                string oldValue = m_TicketType;
                OnPropertyValueChanging(this, PTOutboundOrder_TicketType, oldValue, value);
                m_TicketType = value;
                OnPropertyValueChanged(this, PTOutboundOrder_TicketType, oldValue, value);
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
                OnPropertyValueChanging(this, PTOutboundOrder_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, PTOutboundOrder_Status, oldValue, value);
            }
        }

        /// <summary>
        /// 销售类型
        /// </summary>
        [Column(5, "", "SaleType", "SaleType", "销售类型", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string SaleType
        {
            get { return m_SaleType; }
            set
            {
                if (m_SaleType == value) return;
                string oldValue = m_SaleType;
                OnPropertyValueChanging(this, PTOutboundOrder_SaleType, oldValue, value);
                m_SaleType = value;
                OnPropertyValueChanged(this, PTOutboundOrder_SaleType, oldValue, value);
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
                OnPropertyValueChanging(this, PTOutboundOrder_Vendor, oldValue, value);
                m_Vendor = value;
                OnPropertyValueChanged(this, PTOutboundOrder_Vendor, oldValue, value);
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
                OnPropertyValueChanging(this, PTOutboundOrder_VendorName, oldValue, value);
                m_VendorName = value;
                OnPropertyValueChanged(this, PTOutboundOrder_VendorName, oldValue, value);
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
                OnPropertyValueChanging(this, PTOutboundOrder_PickupWarehouse, oldValue, value);
                m_PickupWarehouse = value;
                OnPropertyValueChanged(this, PTOutboundOrder_PickupWarehouse, oldValue, value);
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
                OnPropertyValueChanging(this, PTOutboundOrder_PickupWarehouseName, oldValue, value);
                m_PickupWarehouseName = value;
                OnPropertyValueChanged(this, PTOutboundOrder_PickupWarehouseName, oldValue, value);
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
                OnPropertyValueChanging(this, PTOutboundOrder_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTOutboundOrder_Customer, oldValue, value);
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
                OnPropertyValueChanging(this, PTOutboundOrder_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTOutboundOrder_CustomerName, oldValue, value);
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
                OnPropertyValueChanging(this, PTOutboundOrder_DeliveryWarehouse, oldValue, value);
                m_DeliveryWarehouse = value;
                OnPropertyValueChanged(this, PTOutboundOrder_DeliveryWarehouse, oldValue, value);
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
                OnPropertyValueChanging(this, PTOutboundOrder_DeliveryWarehouseName, oldValue, value);
                m_DeliveryWarehouseName = value;
                OnPropertyValueChanged(this, PTOutboundOrder_DeliveryWarehouseName, oldValue, value);
            }
        }

        /// <summary>
        /// 开单单位
        /// </summary>
        [Column(14, "", "BillingCustomer", "BillingCustomer", "开单单位", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BillingCustomer
        {
            get { return m_BillingCustomer; }
            set
            {
                if (m_BillingCustomer == value) return;
                string oldValue = m_BillingCustomer;
                OnPropertyValueChanging(this, PTOutboundOrder_BillingCustomer, oldValue, value);
                m_BillingCustomer = value;
                OnPropertyValueChanged(this, PTOutboundOrder_BillingCustomer, oldValue, value);
            }
        }

        /// <summary>
        /// 开单单位名称
        /// </summary>
        [Column(15, "", "BillingCustomerName", "BillingCustomerName", "开单单位名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BillingCustomerName
        {
            get { return m_BillingCustomerName; }
            set
            {
                if (m_BillingCustomerName == value) return;
                string oldValue = m_BillingCustomerName;
                OnPropertyValueChanging(this, PTOutboundOrder_BillingCustomerName, oldValue, value);
                m_BillingCustomerName = value;
                OnPropertyValueChanged(this, PTOutboundOrder_BillingCustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 货主
        /// </summary>
        [Column(16, "", "PrincipalGroupCode", "PrincipalGroupCode", "货主", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PrincipalGroupCode
        {
            get { return m_PrincipalGroupCode; }
            set
            {
                if (m_PrincipalGroupCode == value) return;
                string oldValue = m_PrincipalGroupCode;
                OnPropertyValueChanging(this, PTOutboundOrder_PrincipalGroupCode, oldValue, value);
                m_PrincipalGroupCode = value;
                OnPropertyValueChanged(this, PTOutboundOrder_PrincipalGroupCode, oldValue, value);
            }
        }

        /// <summary>
        /// 开单日期
        /// </summary>
        [Column(17, "", "BookingDate", "BookingDate", "开单日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime BookingDate
        {
            get { return m_BookingDate; }
            set
            {
                // DateTime == compares ticks, so 10:00:00 and 10:00:00.001 count as different
                // values and raise notifications.
                if (m_BookingDate == value) return;
                DateTime oldValue = m_BookingDate;
                OnPropertyValueChanging(this, PTOutboundOrder_BookingDate, oldValue, value);
                m_BookingDate = value;
                OnPropertyValueChanged(this, PTOutboundOrder_BookingDate, oldValue, value);
            }
        }

        /// <summary>
        /// 开单人
        /// </summary>
        [Column(18, "", "BookingClerk", "BookingClerk", "开单人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BookingClerk
        {
            get { return m_BookingClerk; }
            set
            {
                if (m_BookingClerk == value) return;
                string oldValue = m_BookingClerk;
                OnPropertyValueChanging(this, PTOutboundOrder_BookingClerk, oldValue, value);
                m_BookingClerk = value;
                OnPropertyValueChanged(this, PTOutboundOrder_BookingClerk, oldValue, value);
            }
        }

        /// <summary>
        /// 开单人姓名
        /// </summary>
        [Column(19, "", "BookingClerkName", "BookingClerkName", "开单人姓名", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BookingClerkName
        {
            get { return m_BookingClerkName; }
            set
            {
                if (m_BookingClerkName == value) return;
                string oldValue = m_BookingClerkName;
                OnPropertyValueChanging(this, PTOutboundOrder_BookingClerkName, oldValue, value);
                m_BookingClerkName = value;
                OnPropertyValueChanged(this, PTOutboundOrder_BookingClerkName, oldValue, value);
            }
        }

        /// <summary>
        /// 出库日期
        /// </summary>
        [Column(20, "", "OutboundDate", "OutboundDate", "出库日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime OutboundDate
        {
            get { return m_OutboundDate; }
            set
            {
                if (m_OutboundDate == value) return;
                DateTime oldValue = m_OutboundDate;
                OnPropertyValueChanging(this, PTOutboundOrder_OutboundDate, oldValue, value);
                m_OutboundDate = value;
                OnPropertyValueChanged(this, PTOutboundOrder_OutboundDate, oldValue, value);
            }
        }

        /// <summary>
        /// 出库数量
        /// </summary>
        [Column(21, "", "OutboundQuantity", "OutboundQuantity", "出库数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int OutboundQuantity
        {
            get { return m_OutboundQuantity; }
            set
            {
                if (m_OutboundQuantity == value) return;
                int oldValue = m_OutboundQuantity;
                OnPropertyValueChanging(this, PTOutboundOrder_OutboundQuantity, oldValue, value);
                m_OutboundQuantity = value;
                OnPropertyValueChanged(this, PTOutboundOrder_OutboundQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 出库金额
        /// </summary>
        [Column(22, "", "OutboundAmount", "OutboundAmount", "出库金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal OutboundAmount
        {
            get { return m_OutboundAmount; }
            set
            {
                // decimal == compares value and ignores scale, so storing 1.00m over 1.0m returns
                // here and the field keeps 1.0m.
                if (m_OutboundAmount == value) return;
                decimal oldValue = m_OutboundAmount;
                OnPropertyValueChanging(this, PTOutboundOrder_OutboundAmount, oldValue, value);
                m_OutboundAmount = value;
                OnPropertyValueChanged(this, PTOutboundOrder_OutboundAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 折扣(%)
        /// </summary>
        [Column(23, "", "DiscountPercent", "DiscountPercent", "折扣(%)", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal DiscountPercent
        {
            get { return m_DiscountPercent; }
            set
            {
                if (m_DiscountPercent == value) return;
                decimal oldValue = m_DiscountPercent;
                OnPropertyValueChanging(this, PTOutboundOrder_DiscountPercent, oldValue, value);
                m_DiscountPercent = value;
                OnPropertyValueChanged(this, PTOutboundOrder_DiscountPercent, oldValue, value);
            }
        }

        /// <summary>
        /// 应收金额
        /// </summary>
        [Column(24, "", "ReceivedAmount", "ReceivedAmount", "应收金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ReceivedAmount
        {
            get { return m_ReceivedAmount; }
            set
            {
                if (m_ReceivedAmount == value) return;
                decimal oldValue = m_ReceivedAmount;
                OnPropertyValueChanging(this, PTOutboundOrder_ReceivedAmount, oldValue, value);
                m_ReceivedAmount = value;
                OnPropertyValueChanged(this, PTOutboundOrder_ReceivedAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 抵扣服务费
        /// </summary>
        [Column(25, "", "ApplyServiceCharge", "ApplyServiceCharge", "抵扣服务费", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ApplyServiceCharge
        {
            get { return m_ApplyServiceCharge; }
            set
            {
                if (m_ApplyServiceCharge == value) return;
                decimal oldValue = m_ApplyServiceCharge;
                OnPropertyValueChanging(this, PTOutboundOrder_ApplyServiceCharge, oldValue, value);
                m_ApplyServiceCharge = value;
                OnPropertyValueChanged(this, PTOutboundOrder_ApplyServiceCharge, oldValue, value);
            }
        }

        /// <summary>
        /// 参考单号
        /// </summary>
        [Column(26, "", "ReferNo", "ReferNo", "参考单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ReferNo
        {
            get { return m_ReferNo; }
            set
            {
                if (m_ReferNo == value) return;
                string oldValue = m_ReferNo;
                OnPropertyValueChanging(this, PTOutboundOrder_ReferNo, oldValue, value);
                m_ReferNo = value;
                OnPropertyValueChanged(this, PTOutboundOrder_ReferNo, oldValue, value);
            }
        }

        /// <summary>
        /// 出库流水号
        /// </summary>
        [Column(27, "", "OutboundSeqNo", "OutboundSeqNo", "出库流水号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OutboundSeqNo
        {
            get { return m_OutboundSeqNo; }
            set
            {
                if (m_OutboundSeqNo == value) return;
                string oldValue = m_OutboundSeqNo;
                OnPropertyValueChanging(this, PTOutboundOrder_OutboundSeqNo, oldValue, value);
                m_OutboundSeqNo = value;
                OnPropertyValueChanged(this, PTOutboundOrder_OutboundSeqNo, oldValue, value);
            }
        }

        /// <summary>
        /// 入库单号
        /// </summary>
        [Column(28, "", "WarehouseEntryNo", "WarehouseEntryNo", "入库单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string WarehouseEntryNo
        {
            get { return m_WarehouseEntryNo; }
            set
            {
                if (m_WarehouseEntryNo == value) return;
                string oldValue = m_WarehouseEntryNo;
                OnPropertyValueChanging(this, PTOutboundOrder_WarehouseEntryNo, oldValue, value);
                m_WarehouseEntryNo = value;
                OnPropertyValueChanged(this, PTOutboundOrder_WarehouseEntryNo, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(29, "", "Remarks", "Remarks", "备注", "NVarChar", 1000, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTOutboundOrder_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTOutboundOrder_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(30, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, PTOutboundOrder_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, PTOutboundOrder_CreateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        [Column(31, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, PTOutboundOrder_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, PTOutboundOrder_CreateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        [Column(32, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, PTOutboundOrder_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, PTOutboundOrder_LastUpdateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        [Column(33, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime; }
            set
            {
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(this, PTOutboundOrder_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, PTOutboundOrder_LastUpdateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(34, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // Reference test only: an array that differs from the current one, even with equal
                // bytes, always raises both notifications.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTOutboundOrder_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTOutboundOrder_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// The lines are tied to this order through the OutboundOrderNo column pair.
        /// </summary>
        [FKColumnPair(1, "OutboundOrderNo", "OutboundOrderNo")]
        [XmlArray("OutboundOrderDetailsList")]
        [XmlArrayItem("PTOutboundOrderDetails", typeof(PTOutboundOrderDetails))]
        public PersistenceCollection<PTOutboundOrderDetails> OutboundOrderDetailsList
        {
            get
            {
                // Every read first ensures a collection exists, then sets its Parent and child
                // property name only where they are still null.
                if (m_OutboundOrderDetailsList == null)
                    m_OutboundOrderDetailsList = new PersistenceCollection<PTOutboundOrderDetails>();
                // A collection assigned through the setter is linked to this order only on the
                // next read, not at assignment.
                if (m_OutboundOrderDetailsList.Parent == null)
                    m_OutboundOrderDetailsList.Parent = this;
                if (m_OutboundOrderDetailsList.PropertyNameAsChild == null)
                    m_OutboundOrderDetailsList.PropertyNameAsChild = "OutboundOrderDetailsList";
                return m_OutboundOrderDetailsList;
            }
            // The setter stores the collection as given, without touching its Parent or name; the
            // getter does that later.
            set { m_OutboundOrderDetailsList = value; }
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
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTOutboundOrder FillEntity(IDataReader reader)
        {
            // The instance this is called on is not used. A fresh order is built, and every named
            // column must be present in the reader's current row.
            PTOutboundOrder entity = new PTOutboundOrder();
            // Every value goes through its property setter, so the new entity raises notifications
            // for each column that differs from its default.
            entity.OutboundOrderNo = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_OutboundOrderNo]);
            entity.OutboundType = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_OutboundType]);
            entity.TicketType = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_TicketType]);
            entity.Status = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_Status]);
            entity.SaleType = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_SaleType]);
            entity.Vendor = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_Vendor]);
            entity.VendorName = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_VendorName]);
            entity.PickupWarehouse = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_PickupWarehouse]);
            entity.PickupWarehouseName = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_PickupWarehouseName]);
            entity.Customer = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_Customer]);
            entity.CustomerName = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_CustomerName]);
            entity.DeliveryWarehouse = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_DeliveryWarehouse]);
            entity.DeliveryWarehouseName = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_DeliveryWarehouseName]);
            entity.BillingCustomer = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_BillingCustomer]);
            entity.BillingCustomerName = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_BillingCustomerName]);
            entity.PrincipalGroupCode = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_PrincipalGroupCode]);
            entity.BookingDate = ConvertHelper.ConvertTo<DateTime>(reader[PTOutboundOrder_BookingDate]);
            entity.BookingClerk = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_BookingClerk]);
            entity.BookingClerkName = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_BookingClerkName]);
            entity.OutboundDate = ConvertHelper.ConvertTo<DateTime>(reader[PTOutboundOrder_OutboundDate]);
            entity.OutboundQuantity = ConvertHelper.ConvertTo<int>(reader[PTOutboundOrder_OutboundQuantity]);
            entity.OutboundAmount = ConvertHelper.ConvertTo<decimal>(reader[PTOutboundOrder_OutboundAmount]);
            entity.DiscountPercent = ConvertHelper.ConvertTo<decimal>(reader[PTOutboundOrder_DiscountPercent]);
            entity.ReceivedAmount = ConvertHelper.ConvertTo<decimal>(reader[PTOutboundOrder_ReceivedAmount]);
            entity.ApplyServiceCharge = ConvertHelper.ConvertTo<decimal>(reader[PTOutboundOrder_ApplyServiceCharge]);
            entity.ReferNo = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_ReferNo]);
            entity.OutboundSeqNo = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_OutboundSeqNo]);
            entity.WarehouseEntryNo = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_WarehouseEntryNo]);
            entity.Remarks = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_Remarks]);
            entity.CreateUser = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_CreateUser]);
            entity.CreateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTOutboundOrder_CreateDatetime]);
            entity.LastUpdateUser = ConvertHelper.ConvertTo<string>(reader[PTOutboundOrder_LastUpdateUser]);
            entity.LastUpdateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTOutboundOrder_LastUpdateDatetime]);
            // Each value is converted to the property's type by ConvertHelper before the setter
            // runs.
            entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[PTOutboundOrder_DataTimeStamp]);
            // The entity is marked persistent only after all columns are set. Its lines are not
            // read here, so OutboundOrderDetailsList stays empty.
            entity.SetIsPersistent(true);
            return entity;
        }

        /// <summary>
        /// Neither the options nor the pick list has a Column attribute; both live only on this
        /// in-memory instance.
        /// </summary>
        private OutboundOrderOptions m_OutboundOrderOptions;
        private List<PTPartPickup> m_PickupList;

        /// <summary>
        /// Status as PTOutboundOrderStatus (CREATED when it holds no known name).
        /// </summary>
        [XmlIgnore]
        public PTOutboundOrderStatus OutboundOrderStatus
        {
            get { return EnumStatus.Parse(Status, PTOutboundOrderStatus.CREATED); }
            // Writes the enum name into Status, so the change goes through Status's own setter and
            // notifications.
            set { Status = value.ToString(); }
        }

        /// <summary>
        /// OutboundType as PTOutboundOrderType.
        /// </summary>
        [XmlIgnore]
        public PTOutboundOrderType OutboundOrderType
        {
            // Normal is passed to the parse as the fallback value for OutboundType.
            get { return EnumStatus.Parse(OutboundType, PTOutboundOrderType.Normal); }
            set { OutboundType = value.ToString(); }
        }

        /// <summary>
        /// TicketType as PTOutboundOrderTicketType.
        /// </summary>
        [XmlIgnore]
        public PTOutboundOrderTicketType OutboundOrderTicketType
        {
            // Normal is passed to the parse as the fallback value for TicketType.
            get { return EnumStatus.Parse(TicketType, PTOutboundOrderTicketType.Normal); }
            set { TicketType = value.ToString(); }
        }

        /// <summary>
        /// How the services price and allocate this order (not stored).
        /// </summary>
        [XmlIgnore]
        public OutboundOrderOptions OutboundOrderOptions
        {
            get
            {
                // Created empty on first read, so callers never see null unless they assign it.
                if (m_OutboundOrderOptions == null)
                    m_OutboundOrderOptions = new OutboundOrderOptions();
                return m_OutboundOrderOptions;
            }
            set { m_OutboundOrderOptions = value; }
        }

        /// <summary>
        /// The batches allocated to all lines of the order (the lines' lists, joined).
        /// </summary>
        [XmlIgnore]
        public PersistenceCollection<PTInventoryOutboundOrderDetails> InventoryOutboundOrderDetailsList
        {
            get
            {
                // A new collection is built on every read. Adding to or clearing it changes no
                // line, and it costs one pass over all lines each time.
                PersistenceCollection<PTInventoryOutboundOrderDetails> list = new PersistenceCollection<PTInventoryOutboundOrderDetails>();
                // Batches come out line by line, in the order of OutboundOrderDetailsList.
                foreach (PTOutboundOrderDetails detail in OutboundOrderDetailsList)
                    list.AddRange(detail.InventoryOutboundOrderDetailsList);
                return list;
            }
        }

        /// <summary>
        /// The pick list: one line per part of the allocated batches (built on first use, see BuildPickupList).
        /// </summary>
        [XmlIgnore]
        public List<PTPartPickup> PickupList
        {
            get
            {
                // The cache is built on first read and reused; it goes stale when batch quantities
                // change, until AcceptChange or a null assignment clears it.
                if (m_PickupList == null)
                    BuildPickupList();
                return m_PickupList;
            }
            set { m_PickupList = value; }
        }

        /// <summary>
        /// Builds the pick list from the allocated batches: per part the quantity to pick (the batches'
        /// actual quantities) as issued, nothing picked yet (the scan import adds what was picked),
        /// the sale price and the slots.
        /// </summary>
        public List<PTPartPickup> BuildPickupList()
        {
            // Groups batches by PartNo with a linear search in the growing list, so parts appear
            // in the order of their first batch.
            List<PTPartPickup> list = new List<PTPartPickup>();
            foreach (PTInventoryOutboundOrderDetails item in InventoryOutboundOrderDetailsList)
            {
                // The first batch of a part supplies the name, unit, sale price and first slot.
                // Later batches with a different price leave the price unchanged.
                PTPartPickup pickup = list.Find(p => p.PartNo == item.PartNo);
                if (pickup == null)
                {
                    pickup = new PTPartPickup();
                    pickup.PartNo = item.PartNo;
                    pickup.PartName = item.PartName;
                    pickup.Unit = item.Unit;
                    pickup.SalePrice = item.SalePrice;
                    pickup.Slot = item.Slot;
                    list.Add(pickup);
                }
                else if (!string.IsNullOrEmpty(item.Slot) && (pickup.Slot == null || !pickup.Slot.Contains(item.Slot)))
                {
                    pickup.Slot = string.IsNullOrEmpty(pickup.Slot) ? item.Slot : pickup.Slot + "," + item.Slot;
                }
                // Sums ActualQuantity, not IssueQuantity: two batches of P1 with actual 3 and 5
                // add 8 to the part's IssueQuantity.
                pickup.IssueQuantity += item.ActualQuantity;
            }
            // Rebuilding replaces the cache, so callers may rebuild after changing quantities
            // instead of clearing PickupList.
            m_PickupList = list;
            return list;
        }

        /// <summary>
        /// A new outbound order number of the vendor (the signed-in company when there is none).
        /// </summary>
        public string GetNewOutboundOrderNo()
        {
            // Null and "" vendors both take the overload without a vendor. The number is only
            // returned; neither OutboundOrderNo nor the lines are set here.
            return string.IsNullOrEmpty(Vendor)
                ? SerialFactory.GenerateSerial(SerialType.PTOutboundOrder)
                : SerialFactory.GenerateSerial(Vendor, SerialType.PTOutboundOrder);
        }

        /// <summary>
        /// Totals of the lines: quantity and amount ordered, and the amount to receive.
        /// </summary>
        public void CalculateSum()
        {
            // Sums over the lines, not the batches: lines asking 2 and 3 with totals 20.00 and
            // 45.50 give quantity 5 and amount 65.50.
            int quantity = 0;
            decimal amount = 0;
            foreach (PTOutboundOrderDetails detail in OutboundOrderDetailsList)
            {
                quantity += detail.PurchaseQuantity;
                amount += detail.Total;
            }
            OutboundQuantity = quantity;
            OutboundAmount = amount;
            // Must follow the OutboundAmount assignment, because the receivable is derived from
            // it.
            CacluateReceivedAmount();
        }

        /// <summary>
        /// Totals of the allocated batches after pre-stowage: the quantity and amount that will go out.
        /// </summary>
        public void CalculateSumAfterPreStowage()
        {
            int quantity = 0;
            decimal amount = 0;
            // Uses the batches' IssueQuantity and their Total as it stands; unlike
            // CalculateAfterChange, no CountTotal is called first, so the totals must already be
            // current.
            foreach (PTInventoryOutboundOrderDetails item in InventoryOutboundOrderDetailsList)
            {
                quantity += item.IssueQuantity;
                amount += item.Total;
            }
            OutboundQuantity = quantity;
            OutboundAmount = amount;
            CacluateReceivedAmount();
        }

        /// <summary>
        /// After a change of actual quantities: each line's satisfied quantity and the order's totals
        /// follow its batches' actual quantities.
        /// </summary>
        public void CalculateAfterChange()
        {
            // Quantity here counts what was actually met, not what was ordered.
            int quantity = 0;
            decimal amount = 0;
            foreach (PTOutboundOrderDetails detail in OutboundOrderDetailsList)
            {
                int contented = 0;
                foreach (PTInventoryOutboundOrderDetails item in detail.InventoryOutboundOrderDetailsList)
                {
                    // CountTotal runs before Total is read, so the amount follows the batch's
                    // current quantity.
                    item.CountTotal();
                    contented += item.ActualQuantity;
                    amount += item.Total;
                }
                // A line with batches at actual 4 and 6 gets ActualContentedQuantityEx 10, and 10
                // is added to the order's quantity.
                detail.ActualContentedQuantityEx = contented;
                quantity += contented;
            }
            OutboundQuantity = quantity;
            OutboundAmount = amount;
            CacluateReceivedAmount();
        }

        /// <summary>
        /// Accepts a change: the changed actual quantities become the quantities to issue, and the
        /// order is approved again.
        /// </summary>
        public void AcceptChange()
        {
            // The actual quantities are copied into IssueQuantity first, so that the recalculation
            // and the next pick list start from the accepted numbers.
            foreach (PTInventoryOutboundOrderDetails item in InventoryOutboundOrderDetailsList)
                item.IssueQuantity = item.ActualQuantity;
            CalculateAfterChange();
            // Clears the cache, because the old pick list was built from the quantities before the
            // change; the next PickupList read rebuilds it.
            m_PickupList = null;
            // Set last, after the totals are current, and through OutboundOrderStatus, so Status
            // raises its notifications.
            OutboundOrderStatus = PTOutboundOrderStatus.APPROVAL;
        }

        /// <summary>
        /// The amount to receive: the outbound amount at the discount.
        /// </summary>
        public void CacluateReceivedAmount()
        {
            // DiscountPercent is a percentage: 1234.5678 × 95 / 100 = 1172.83941 rounds to
            // 1172.84. Math.Round rounds halves to even by default, so 0.125 gives 0.12, and a
            // discount of 0 gives 0.
            ReceivedAmount = Math.Round(OutboundAmount * DiscountPercent / 100m, 2);
        }

        /// <summary>
        /// The order holds stock off the trading quantity (it was confirmed and is not finished,
        /// cancelled or rejected), which a cancel or reject gives back.
        /// </summary>
        public bool NeedReturnTradingStockQuantity()
        {
            // The status string is parsed once and compared as an enum.
            PTOutboundOrderStatus status = OutboundOrderStatus;
            // True exactly for DONE, Confirmed, APPROVAL, MODIFY and DeliveryReady; any other
            // status, CREATED, Editing, CANCEL and REJECT included, gives false.
            return status == PTOutboundOrderStatus.DONE || status == PTOutboundOrderStatus.Confirmed
                || status == PTOutboundOrderStatus.APPROVAL || status == PTOutboundOrderStatus.MODIFY
                || status == PTOutboundOrderStatus.DeliveryReady;
        }

        /// <summary>
        /// Refuses to delete an order that is past editing (only a new, cancelled or rejected order may go).
        /// </summary>
        public void DeleteValidate()
        {
            // Only CREATED, Editing, CANCEL and REJECT pass; every other status throws.
            PTOutboundOrderStatus status = OutboundOrderStatus;
            if (status != PTOutboundOrderStatus.CREATED && status != PTOutboundOrderStatus.Editing
                && status != PTOutboundOrderStatus.CANCEL && status != PTOutboundOrderStatus.REJECT)
            {
                // The message carries the order number and the raw Status string, not the parsed
                // enum name.
                throw new ApplicationException(string.Format("出库单({0})状态为【{1}】，不能删除！", OutboundOrderNo, Status));
            }
        }

        /// <summary>
        /// Adds the line of another order: to the line of the same part (quantities and origins added),
        /// else as a new line of this order without its allocated batches.
        /// </summary>
        public void AppendDetails(PTOutboundOrderDetails details)
        {
            // Matching is by PartNo only, and the first line with that part wins.
            PTOutboundOrderDetails found = OutboundOrderDetailsList.Find(item => item.PartNo == details.PartNo);
            if (found == null)
            {
                // The clone is re-stamped with this order's number, and its batches and origins
                // are cleared, so the only origins it keeps are the ones re-added below, one per
                // source origin.
                found = (PTOutboundOrderDetails)details.CloneAsNew();
                found.OutboundOrderNo = OutboundOrderNo;
                found.InventoryOutboundOrderDetailsList.Clear();
                found.OutboundAndOriginalOrderMapList.Clear();
                // The met quantity restarts at 0, since no batch of this order serves the copied
                // line yet.
                found.ActualContentedQuantityEx = 0;
                OutboundOrderDetailsList.Add(found);
            }
            else
            {
                // An existing line adds the quantities: booking 5 plus incoming 3 gives 8, and
                // PurchaseQuantityEx is set to the two PurchaseQuantity values summed.
                found.BookingQuantity += details.BookingQuantity;
                found.PurchaseQuantityEx = found.PurchaseQuantity + details.PurchaseQuantity;
            }
            foreach (PTOutboundAndOriginalOrderMap map in details.OutboundAndOriginalOrderMapList)
            {
                // Each origin is cloned and stamped with this order's number; its
                // OutboundOrderDetailID is not set here.
                PTOutboundAndOriginalOrderMap newMap = (PTOutboundAndOriginalOrderMap)map.CloneAsNew();
                newMap.OutboundOrderNo = OutboundOrderNo;
                found.OutboundAndOriginalOrderMapList.Add(newMap);
            }
        }

        /// <summary>
        /// Adds batches as allocated lines: one order line per part, whose ordered and satisfied
        /// quantities are the batches' quantities.
        /// </summary>
        public void AppendInventoryDetails(List<PTInventoryOutboundOrderDetails> inventoryDetailsList)
        {
            // Batches are matched to lines by PartNo. The totals and the pick list cache are not
            // touched, so callers recalculate afterwards.
            foreach (PTInventoryOutboundOrderDetails item in inventoryDetailsList)
            {
                PTOutboundOrderDetails detail = OutboundOrderDetailsList.Find(d => d.PartNo == item.PartNo);
                if (detail == null)
                {
                    detail = new PTOutboundOrderDetails();
                    detail.OutboundOrderNo = OutboundOrderNo;
                    detail.PartNo = item.PartNo;
                    detail.PartName = item.PartName;
                    detail.TorlalioModels = item.TorlalioModels;
                    detail.Unit = item.Unit;
                    // A new line takes the batch's SalePrice as its price.
                    detail.PurchasePrice = item.SalePrice;
                    OutboundOrderDetailsList.Add(detail);
                }
                // The batch is re-stamped with this order's number before it joins the line.
                item.OutboundOrderNo = OutboundOrderNo;
                // Two P1 batches issuing 2 and 3 add 5 to the line's BookingQuantity, and each
                // sets PurchaseQuantityEx to PurchaseQuantity plus its own issue quantity.
                detail.BookingQuantity += item.IssueQuantity;
                detail.PurchaseQuantityEx = detail.PurchaseQuantity + item.IssueQuantity;
                // Once added to the line's list, the batch shows up in
                // InventoryOutboundOrderDetailsList and in the next pick list build.
                detail.InventoryOutboundOrderDetailsList.Add(item);
            }
        }

        /// <summary>
        /// Adds a message to the order's errors.
        /// </summary>
        public void AppendError(string message)
        {
            // HasError becomes true even for an empty message.
            HasError = true;
            // Messages are joined with Environment.NewLine: "A" then "B" gives "A", a newline,
            // then "B".
            ErrorDesc = string.IsNullOrEmpty(ErrorDesc) ? message : ErrorDesc + Environment.NewLine + message;
        }

        /// <summary>
        /// Clears the errors of the order and its lines.
        /// </summary>
        public void ClearError()
        {
            // Clears the order's flag and message, and only ErrorDesc on each line.
            HasError = false;
            ErrorDesc = null;
            foreach (PTOutboundOrderDetails detail in OutboundOrderDetailsList)
                detail.ErrorDesc = null;
        }

        // Members of the hand-held scan import (044): the scan totals and notes of the imported
        // files, and the crates the parts were packed in.

        /// <summary>Quantity to pick, as the scan files give it.</summary>
        [XmlIgnore]
        public int IssueQuantity { get; set; }

        /// <summary>Quantity picked, added up over the scan files.</summary>
        [XmlIgnore]
        public int ActualQuantity { get; set; }

        /// <summary>The scanning users, comma-separated.</summary>
        [XmlIgnore]
        public string ScanUsers { get; set; }

        /// <summary>Every sub-bill of the order was imported.</summary>
        [XmlIgnore]
        public bool IsPickuped { get; set; }

        /// <summary>What the import found wrong (status, missing sub-bills).</summary>
        [XmlIgnore]
        public string PickupRemarks { get; set; }

        /// <summary>
        /// Created and linked on first read by the property below, in the same way as the line
        /// list.
        /// </summary>
        private PersistenceCollection<PTOutboundOrderContainerDetails> m_OutboundOrderContainerDetailList;

        /// <summary>装箱明细: the quantity of each part in each crate.</summary>
        [FKColumnPair(1, "OutboundOrderNo", "OutboundOrderNo")]
        [XmlArray("OutboundOrderContainerDetailList")]
        [XmlArrayItem("PTOutboundOrderContainerDetails", typeof(PTOutboundOrderContainerDetails))]
        public PersistenceCollection<PTOutboundOrderContainerDetails> OutboundOrderContainerDetailList
        {
            get
            {
                // The same pattern as the line list: create when null, then link Parent and the
                // child name where missing.
                if (m_OutboundOrderContainerDetailList == null)
                    m_OutboundOrderContainerDetailList = new PersistenceCollection<PTOutboundOrderContainerDetails>();
                if (m_OutboundOrderContainerDetailList.Parent == null)
                    m_OutboundOrderContainerDetailList.Parent = this;
                if (m_OutboundOrderContainerDetailList.PropertyNameAsChild == null)
                    m_OutboundOrderContainerDetailList.PropertyNameAsChild = "OutboundOrderContainerDetailList";
                return m_OutboundOrderContainerDetailList;
            }
            // As with the lines, an assigned collection is linked only on the next read.
            set { m_OutboundOrderContainerDetailList = value; }
        }

        /// <summary>The crate list in crate order, then part order.</summary>
        public void BuildInboxList()
        {
            // Sorts the crate list in place and returns nothing.
            OutboundOrderContainerDetailList.Sort(delegate(PTOutboundOrderContainerDetails x, PTOutboundOrderContainerDetails y)
            {
                // CompareOrdinal compares character codes, so crate "10" sorts before "9", and a
                // null crate number sorts before any other.
                int result = string.CompareOrdinal(x.PaperCrateNumber, y.PaperCrateNumber);
                // Ties on crate number fall back to PartNo, compared the same way.
                return result != 0 ? result : string.CompareOrdinal(x.PartNo, y.PartNo);
            });
        }
    }
}
