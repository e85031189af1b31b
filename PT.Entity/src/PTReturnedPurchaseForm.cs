/*
 * Models one return-of-goods form as a persistence entity. Each column-mapped property keeps a
 * private backing field and, when the value really changes, raises the base class's changing and
 * changed notifications around the assignment, keyed by the matching name constant. FillEntity
 * builds a fresh instance from one data reader row, reading each column by those same constants,
 * and then marks it persistent. The text Status is the single stored workflow state.
 * ReturnedPurchaseFormStatus reads and writes it as an enum, and the three static filters use that
 * enum to decide which step a form may take. Line details hang off the form as a lazily created
 * child collection that points back to it.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity.Types;
using G2.Serial;

namespace PT.Entity
{
    /// <summary>
    /// 退货单: parts a company returns to its vendor: applied, approved, sent out and received
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTReturnedPurchaseForm", "PTReturnedPurchaseForm", "MsSqlServer", "退货单", true)]
    public class PTReturnedPurchaseForm : PersistenceEntity
    {
        /// <summary>
        /// Each constant's value has two uses: it is the property name passed to the change
        /// notifications, and FillEntity reads the reader column of that name. Changing a value
        /// here therefore changes both at once.
        /// </summary>
        public const string OBJECT_NAME = "PTReturnedPurchaseForm";
        public const string PTReturnedPurchaseForm_ReturnedPurchaseFormNo = "ReturnedPurchaseFormNo";
        public const string PTReturnedPurchaseForm_Status = "Status";
        public const string PTReturnedPurchaseForm_Vendor = "Vendor";
        public const string PTReturnedPurchaseForm_VendorName = "VendorName";
        public const string PTReturnedPurchaseForm_Customer = "Customer";
        public const string PTReturnedPurchaseForm_CustomerName = "CustomerName";
        public const string PTReturnedPurchaseForm_PickupWarehouse = "PickupWarehouse";
        public const string PTReturnedPurchaseForm_PickupWarehouseName = "PickupWarehouseName";
        public const string PTReturnedPurchaseForm_DeliveryWarehouse = "DeliveryWarehouse";
        public const string PTReturnedPurchaseForm_DeliveryWarehouseName = "DeliveryWarehouseName";
        public const string PTReturnedPurchaseForm_ApplyDate = "ApplyDate";
        public const string PTReturnedPurchaseForm_ApprovalDate = "ApprovalDate";
        public const string PTReturnedPurchaseForm_Approver = "Approver";
        public const string PTReturnedPurchaseForm_ReturnedDate = "ReturnedDate";
        public const string PTReturnedPurchaseForm_EntryDate = "EntryDate";
        public const string PTReturnedPurchaseForm_ReturnQuantity = "ReturnQuantity";
        public const string PTReturnedPurchaseForm_ApplyReturnAmount = "ApplyReturnAmount";
        public const string PTReturnedPurchaseForm_ApprovalReturnAmount = "ApprovalReturnAmount";
        public const string PTReturnedPurchaseForm_WarehouseEntryNo = "WarehouseEntryNo";
        public const string PTReturnedPurchaseForm_Remarks = "Remarks";
        public const string PTReturnedPurchaseForm_CreateUser = "CreateUser";
        public const string PTReturnedPurchaseForm_CreateDatetime = "CreateDatetime";
        public const string PTReturnedPurchaseForm_LastUpdateUser = "LastUpdateUser";
        public const string PTReturnedPurchaseForm_LastUpdateDatetime = "LastUpdateDatetime";
        public const string PTReturnedPurchaseForm_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// Backing fields start at the language defaults until a setter or FillEntity assigns them:
        /// null for strings and the timestamp array, DateTime.MinValue for dates, and zero for the
        /// quantity and amounts.
        /// </summary>
        private string m_ReturnedPurchaseFormNo;
        private string m_Status;
        private string m_Vendor;
        private string m_VendorName;
        private string m_Customer;
        private string m_CustomerName;
        private string m_PickupWarehouse;
        private string m_PickupWarehouseName;
        private string m_DeliveryWarehouse;
        private string m_DeliveryWarehouseName;
        private DateTime m_ApplyDate;
        private DateTime m_ApprovalDate;
        private string m_Approver;
        private DateTime m_ReturnedDate;
        private DateTime m_EntryDate;
        private int m_ReturnQuantity;
        private decimal m_ApplyReturnAmount;
        private decimal m_ApprovalReturnAmount;
        private string m_WarehouseEntryNo;
        private string m_Remarks;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        private byte[] m_DataTimeStamp;
        /// <summary>
        /// Stays null until ReturnedPurchaseDetailsList is first read. FillEntity never assigns it,
        /// so a loaded form starts with no details attached.
        /// </summary>
        private PersistenceCollection<PTReturnedPurchaseDetails> m_ReturnedPurchaseDetailsList;

        /// <summary>
        /// Leaves every field at its default and generates nothing. A new form has no number until
        /// one is assigned, for example the value returned by GetNewReturnedPurchaseNo.
        /// </summary>
        public PTReturnedPurchaseForm()
        {
        }

        /// <summary>
        /// 退货单号
        /// </summary>
        [Column(1, "Code", "ReturnedPurchaseFormNo", "ReturnedPurchaseFormNo", "退货单号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string ReturnedPurchaseFormNo
        {
            get { return m_ReturnedPurchaseFormNo; }
            set
            {
                // String equality compares text, so assigning the same text, or null over null,
                // returns before either notification. Repeated assignments of an unchanged value
                // stay silent.
                if (m_ReturnedPurchaseFormNo == value) return;
                string oldValue = m_ReturnedPurchaseFormNo;
                // The old value was captured before the write, so both notifications receive the
                // same old/new pair. Changing fires while the field still holds the old value, and
                // Changed fires only after the new one is stored. Every setter in the class
                // follows this order.
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_ReturnedPurchaseFormNo, oldValue, value);
                m_ReturnedPurchaseFormNo = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_ReturnedPurchaseFormNo, oldValue, value);
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [Column(2, "", "Status", "Status", "状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Status
        {
            get { return m_Status; }
            set
            {
                // Any text is accepted here unchecked, including text that names no enum member.
                // Such text still reads back through ReturnedPurchaseFormStatus as that property's
                // fallback member.
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_Status, oldValue, value);
            }
        }

        /// <summary>
        /// 收货公司
        /// </summary>
        [Column(3, "", "Vendor", "Vendor", "收货公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Vendor
        {
            get { return m_Vendor; }
            set
            {
                // Only the code is stored by this setter. VendorName is a separate field, and
                // nothing here keeps the code and the name in step.
                if (m_Vendor == value) return;
                string oldValue = m_Vendor;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_Vendor, oldValue, value);
                m_Vendor = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_Vendor, oldValue, value);
            }
        }

        /// <summary>
        /// 收货公司名称
        /// </summary>
        [Column(4, "", "VendorName", "VendorName", "收货公司名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string VendorName
        {
            get { return m_VendorName; }
            set
            {
                if (m_VendorName == value) return;
                string oldValue = m_VendorName;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_VendorName, oldValue, value);
                m_VendorName = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_VendorName, oldValue, value);
            }
        }

        /// <summary>
        /// 退货公司
        /// </summary>
        [Column(5, "", "Customer", "Customer", "退货公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Customer
        {
            get { return m_Customer; }
            set
            {
                // Customer also selects the serial series in GetNewReturnedPurchaseNo. Changing it
                // later does not renumber a ReturnedPurchaseFormNo that was already assigned.
                if (m_Customer == value) return;
                string oldValue = m_Customer;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_Customer, oldValue, value);
            }
        }

        /// <summary>
        /// 退货公司名称
        /// </summary>
        [Column(6, "", "CustomerName", "CustomerName", "退货公司名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CustomerName
        {
            get { return m_CustomerName; }
            set
            {
                // Set independently of Customer, like the other name fields. A changed code leaves
                // the old name in place until this is set too.
                if (m_CustomerName == value) return;
                string oldValue = m_CustomerName;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_CustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 送达仓库
        /// </summary>
        [Column(7, "", "PickupWarehouse", "PickupWarehouse", "送达仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PickupWarehouse
        {
            get { return m_PickupWarehouse; }
            set
            {
                // The warehouse code and PickupWarehouseName are independent fields, as are
                // DeliveryWarehouse and its name. The setters never fill one from the other.
                if (m_PickupWarehouse == value) return;
                string oldValue = m_PickupWarehouse;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_PickupWarehouse, oldValue, value);
                m_PickupWarehouse = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_PickupWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 送达仓库名称
        /// </summary>
        [Column(8, "", "PickupWarehouseName", "PickupWarehouseName", "送达仓库名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PickupWarehouseName
        {
            get { return m_PickupWarehouseName; }
            set
            {
                if (m_PickupWarehouseName == value) return;
                string oldValue = m_PickupWarehouseName;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_PickupWarehouseName, oldValue, value);
                m_PickupWarehouseName = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_PickupWarehouseName, oldValue, value);
            }
        }

        /// <summary>
        /// 退货仓库
        /// </summary>
        [Column(9, "", "DeliveryWarehouse", "DeliveryWarehouse", "退货仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryWarehouse
        {
            get { return m_DeliveryWarehouse; }
            set
            {
                if (m_DeliveryWarehouse == value) return;
                string oldValue = m_DeliveryWarehouse;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_DeliveryWarehouse, oldValue, value);
                m_DeliveryWarehouse = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_DeliveryWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 退货仓库名称
        /// </summary>
        [Column(10, "", "DeliveryWarehouseName", "DeliveryWarehouseName", "退货仓库名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryWarehouseName
        {
            get { return m_DeliveryWarehouseName; }
            set
            {
                if (m_DeliveryWarehouseName == value) return;
                string oldValue = m_DeliveryWarehouseName;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_DeliveryWarehouseName, oldValue, value);
                m_DeliveryWarehouseName = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_DeliveryWarehouseName, oldValue, value);
            }
        }

        /// <summary>
        /// 申请日期
        /// </summary>
        [Column(11, "", "ApplyDate", "ApplyDate", "申请日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime ApplyDate
        {
            get { return m_ApplyDate; }
            set
            {
                // DateTime equality compares ticks only. A value that differs just in Kind
                // therefore counts as unchanged, and the field keeps its old Kind.
                if (m_ApplyDate == value) return;
                DateTime oldValue = m_ApplyDate;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_ApplyDate, oldValue, value);
                m_ApplyDate = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_ApplyDate, oldValue, value);
            }
        }

        /// <summary>
        /// 审批日期
        /// </summary>
        [Column(12, "", "ApprovalDate", "ApprovalDate", "审批日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime ApprovalDate
        {
            get { return m_ApprovalDate; }
            set
            {
                // An approval date that was never set stays DateTime.MinValue. This setter does
                // not check it against ApplyDate or against the status.
                if (m_ApprovalDate == value) return;
                DateTime oldValue = m_ApprovalDate;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_ApprovalDate, oldValue, value);
                m_ApprovalDate = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_ApprovalDate, oldValue, value);
            }
        }

        /// <summary>
        /// 审批人
        /// </summary>
        [Column(13, "", "Approver", "Approver", "审批人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Approver
        {
            get { return m_Approver; }
            set
            {
                if (m_Approver == value) return;
                string oldValue = m_Approver;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_Approver, oldValue, value);
                m_Approver = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_Approver, oldValue, value);
            }
        }

        /// <summary>
        /// 退货日期
        /// </summary>
        [Column(14, "", "ReturnedDate", "ReturnedDate", "退货日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime ReturnedDate
        {
            get { return m_ReturnedDate; }
            set
            {
                if (m_ReturnedDate == value) return;
                DateTime oldValue = m_ReturnedDate;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_ReturnedDate, oldValue, value);
                m_ReturnedDate = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_ReturnedDate, oldValue, value);
            }
        }

        /// <summary>
        /// 入库日期
        /// </summary>
        [Column(15, "", "EntryDate", "EntryDate", "入库日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime EntryDate
        {
            get { return m_EntryDate; }
            set
            {
                if (m_EntryDate == value) return;
                DateTime oldValue = m_EntryDate;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_EntryDate, oldValue, value);
                m_EntryDate = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_EntryDate, oldValue, value);
            }
        }

        /// <summary>
        /// 退货数量
        /// </summary>
        [Column(16, "", "ReturnQuantity", "ReturnQuantity", "退货数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ReturnQuantity
        {
            get { return m_ReturnQuantity; }
            set
            {
                // Any int is accepted, including zero and negative counts. The setter does no
                // range check.
                if (m_ReturnQuantity == value) return;
                int oldValue = m_ReturnQuantity;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_ReturnQuantity, oldValue, value);
                m_ReturnQuantity = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_ReturnQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 申请金额
        /// </summary>
        [Column(17, "", "ApplyReturnAmount", "ApplyReturnAmount", "申请金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ApplyReturnAmount
        {
            get { return m_ApplyReturnAmount; }
            set
            {
                // Decimal equality ignores scale. For example, assigning 12.50m over 12.5m counts
                // as no change, so no event fires and the field keeps 12.5m.
                if (m_ApplyReturnAmount == value) return;
                decimal oldValue = m_ApplyReturnAmount;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_ApplyReturnAmount, oldValue, value);
                m_ApplyReturnAmount = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_ApplyReturnAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 批复金额
        /// </summary>
        [Column(18, "", "ApprovalReturnAmount", "ApprovalReturnAmount", "批复金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ApprovalReturnAmount
        {
            get { return m_ApprovalReturnAmount; }
            set
            {
                // Stored apart from ApplyReturnAmount. The same scale rule applies: 100.0m over
                // 100m is treated as unchanged.
                if (m_ApprovalReturnAmount == value) return;
                decimal oldValue = m_ApprovalReturnAmount;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_ApprovalReturnAmount, oldValue, value);
                m_ApprovalReturnAmount = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_ApprovalReturnAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 入库单号
        /// </summary>
        [Column(19, "", "WarehouseEntryNo", "WarehouseEntryNo", "入库单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string WarehouseEntryNo
        {
            get { return m_WarehouseEntryNo; }
            set
            {
                if (m_WarehouseEntryNo == value) return;
                string oldValue = m_WarehouseEntryNo;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_WarehouseEntryNo, oldValue, value);
                m_WarehouseEntryNo = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_WarehouseEntryNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_Remarks, oldValue, value);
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
                // The column carries the InsertUser domain, and CreateDatetime carries InsertTime.
                // The setter itself treats the field like any other.
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_CreateUser, oldValue, value);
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
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_CreateDatetime, oldValue, value);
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
                // The column carries the UpdateUser domain, and LastUpdateDatetime carries
                // UpdateTime. Assigning the same user again raises nothing.
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_LastUpdateUser, oldValue, value);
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
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_LastUpdateDatetime, oldValue, value);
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
                // Arrays compare by reference here. A new array with identical bytes still counts
                // as a change and raises both notifications, while editing the stored array in
                // place raises none.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTReturnedPurchaseForm_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseForm_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// The pair links this form's ReturnedPurchaseFormNo to the same-named column of each
        /// detail row. For XML, the items are wrapped in one ReturnedPurchaseDetailsList element,
        /// with one PTReturnedPurchaseDetails element per item.
        /// </summary>
        [FKColumnPair(1, "ReturnedPurchaseFormNo", "ReturnedPurchaseFormNo")]
        [XmlArray("ReturnedPurchaseDetailsList")]
        [XmlArrayItem("PTReturnedPurchaseDetails", typeof(PTReturnedPurchaseDetails))]
        public PersistenceCollection<PTReturnedPurchaseDetails> ReturnedPurchaseDetailsList
        {
            get
            {
                // The getter creates the collection on first read, so callers never receive null,
                // even after the setter stored null. Reading the property therefore changes an
                // otherwise untouched form.
                if (m_ReturnedPurchaseDetailsList == null)
                    m_ReturnedPurchaseDetailsList = new PersistenceCollection<PTReturnedPurchaseDetails>();
                // Parent and PropertyNameAsChild are filled in only when missing. A collection
                // assigned through the setter that already has another parent or name keeps them,
                // while a fresh collection is linked to this form under this property's name.
                if (m_ReturnedPurchaseDetailsList.Parent == null)
                    m_ReturnedPurchaseDetailsList.Parent = this;
                if (m_ReturnedPurchaseDetailsList.PropertyNameAsChild == null)
                    m_ReturnedPurchaseDetailsList.PropertyNameAsChild = "ReturnedPurchaseDetailsList";
                return m_ReturnedPurchaseDetailsList;
            }
            // Stores the given collection as is, without linking it. The parent link is added on
            // the next read, and a null stored here makes that read create an empty collection.
            set { m_ReturnedPurchaseDetailsList = value; }
        }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTReturnedPurchaseForm FillEntity(IDataReader reader)
        {
            // Builds and returns a separate instance. The form this is called on is neither read
            // nor changed, so any instance, even an empty one, can serve as the loader.
            PTReturnedPurchaseForm entity = new PTReturnedPurchaseForm();
            // Every column is looked up by name, so the reader's current row must expose all
            // twenty-five of them. Each value goes through its property setter, so a column whose
            // value differs from the field default raises change notifications on the new entity.
            entity.ReturnedPurchaseFormNo = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_ReturnedPurchaseFormNo]);
            entity.Status = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_Status]);
            entity.Vendor = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_Vendor]);
            entity.VendorName = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_VendorName]);
            entity.Customer = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_Customer]);
            entity.CustomerName = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_CustomerName]);
            entity.PickupWarehouse = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_PickupWarehouse]);
            entity.PickupWarehouseName = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_PickupWarehouseName]);
            entity.DeliveryWarehouse = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_DeliveryWarehouse]);
            entity.DeliveryWarehouseName = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_DeliveryWarehouseName]);
            // Dates, the quantity and the amounts are converted to value types, so the converter
            // must turn each column into a DateTime, int or decimal before the setter compares it.
            entity.ApplyDate = ConvertHelper.ConvertTo<DateTime>(reader[PTReturnedPurchaseForm_ApplyDate]);
            entity.ApprovalDate = ConvertHelper.ConvertTo<DateTime>(reader[PTReturnedPurchaseForm_ApprovalDate]);
            entity.Approver = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_Approver]);
            entity.ReturnedDate = ConvertHelper.ConvertTo<DateTime>(reader[PTReturnedPurchaseForm_ReturnedDate]);
            entity.EntryDate = ConvertHelper.ConvertTo<DateTime>(reader[PTReturnedPurchaseForm_EntryDate]);
            entity.ReturnQuantity = ConvertHelper.ConvertTo<int>(reader[PTReturnedPurchaseForm_ReturnQuantity]);
            entity.ApplyReturnAmount = ConvertHelper.ConvertTo<decimal>(reader[PTReturnedPurchaseForm_ApplyReturnAmount]);
            entity.ApprovalReturnAmount = ConvertHelper.ConvertTo<decimal>(reader[PTReturnedPurchaseForm_ApprovalReturnAmount]);
            entity.WarehouseEntryNo = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_WarehouseEntryNo]);
            entity.Remarks = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_Remarks]);
            entity.CreateUser = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_CreateUser]);
            entity.CreateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTReturnedPurchaseForm_CreateDatetime]);
            entity.LastUpdateUser = ConvertHelper.ConvertTo<string>(reader[PTReturnedPurchaseForm_LastUpdateUser]);
            entity.LastUpdateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTReturnedPurchaseForm_LastUpdateDatetime]);
            entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[PTReturnedPurchaseForm_DataTimeStamp]);
            // Called only after every field has been assigned, so none of the setter calls above
            // run on an entity already marked persistent. The details collection is left unloaded.
            entity.SetIsPersistent(true);
            return entity;
        }

        /// <summary>
        /// Status as PTReturnedPurchaseFormStatus (Created when it holds no known name).
        /// </summary>
        [XmlIgnore]
        public PTReturnedPurchaseFormStatus ReturnedPurchaseFormStatus
        {
            // XmlIgnore keeps this view out of XML, so only Status is serialized and this value is
            // rebuilt from it. The text is parsed again on every read, and Filter4Confirm reads it
            // twice per call.
            get { return EnumStatus.Parse(Status, PTReturnedPurchaseFormStatus.Created); }
            // Stores the member's name through the Status setter. The usual notifications fire,
            // and the member name is the text that ends up in the column.
            set { Status = value.ToString(); }
        }

        /// <summary>
        /// A new return number of the returning company.
        /// </summary>
        public string GetNewReturnedPurchaseNo()
        {
            // A null or empty Customer selects the overload without a company; otherwise the
            // customer code is passed with the form's serial type. The number is only returned,
            // not stored in ReturnedPurchaseFormNo, so the caller assigns it. Set Customer before
            // the call to get that company's number.
            return string.IsNullOrEmpty(Customer)
                ? SerialFactory.GenerateSerial(SerialType.PTReturnedPurchaseForm)
                : SerialFactory.GenerateSerial(Customer, SerialType.PTReturnedPurchaseForm);
        }

        /// <summary>
        /// Only a new or rejected return is confirmed.
        /// </summary>
        public static bool Filter4Confirm(PTReturnedPurchaseForm form)
        {
            // A null form throws NullReferenceException. Because the status parse falls back to
            // Created, a form whose Status is null, empty or unrecognized also passes. For
            // example, Status "xyz" reads as Created, so the result is true.
            return form.ReturnedPurchaseFormStatus == PTReturnedPurchaseFormStatus.Created
                || form.ReturnedPurchaseFormStatus == PTReturnedPurchaseFormStatus.Reject;
        }

        /// <summary>
        /// Only a confirmed return is cancelled (back to new).
        /// </summary>
        public static bool Filter4Cancel(PTReturnedPurchaseForm form)
        {
            // Same test as Filter4Approve. A form with an unrecognized Status reads as Created and
            // so fails here, as does one in Reject.
            return form.ReturnedPurchaseFormStatus == PTReturnedPurchaseFormStatus.Confirm;
        }

        /// <summary>
        /// Only a confirmed return is approved or rejected.
        /// </summary>
        public static bool Filter4Approve(PTReturnedPurchaseForm form)
        {
            // A form in Reject fails here and passes Filter4Confirm instead. Only forms whose
            // Status reads as Confirm qualify for the approval step.
            return form.ReturnedPurchaseFormStatus == PTReturnedPurchaseFormStatus.Confirm;
        }
    }
}
