/*
 * Holds one urgent-part registration row as a persisted entity, with the same pattern for every
 * column. Each has a private field and a property whose setter returns early on an equal value;
 * otherwise it raises a changing event, writes the field and raises a changed event, all keyed by
 * the column-name constants. FillEntity builds a new instance by reading each constant from a data
 * reader through its setter, then marks it persistent. Status is kept as text, and
 * UrgentPartRegistorStatus converts it to and from PTUrgentPartRegistorStatus. ShortQuanlity sits
 * outside that pattern: it has no column, raises no events and is never loaded.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity.Types;

namespace PT.Entity
{
    /// <summary>
    /// 急件登记: a part a repair shop needs urgently for a customer's vehicle, followed until the vehicle is repaired
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTUrgentPartRegistor", "PTUrgentPartRegistor", "MsSqlServer", "急件登记", true)]
    public class PTUrgentPartRegistor : PersistenceEntity
    {
        /// <summary>
        /// OBJECT_NAME repeats the table name from the Table attribute; this class never reads it.
        /// </summary>
        public const string OBJECT_NAME = "PTUrgentPartRegistor";
        /// <summary>
        /// These names are shared by the setters' events, FillEntity's reader lookups and the
        /// Column attributes, so all three must change together.
        /// </summary>
        public const string PTUrgentPartRegistor_UrgentPartRegistorId = "UrgentPartRegistorId";
        public const string PTUrgentPartRegistor_Status = "Status";
        public const string PTUrgentPartRegistor_BillNo = "BillNo";
        public const string PTUrgentPartRegistor_ChassisNumber = "ChassisNumber";
        public const string PTUrgentPartRegistor_CustomerName = "CustomerName";
        public const string PTUrgentPartRegistor_CustomerTel = "CustomerTel";
        public const string PTUrgentPartRegistor_MaintainCompany = "MaintainCompany";
        public const string PTUrgentPartRegistor_MaintainCompanyName = "MaintainCompanyName";
        public const string PTUrgentPartRegistor_Maintainer = "Maintainer";
        public const string PTUrgentPartRegistor_MaintainerTel = "MaintainerTel";
        public const string PTUrgentPartRegistor_Vendor = "Vendor";
        public const string PTUrgentPartRegistor_VendorName = "VendorName";
        public const string PTUrgentPartRegistor_PickupWarehouse = "PickupWarehouse";
        public const string PTUrgentPartRegistor_DeliveryWarehouse = "DeliveryWarehouse";
        public const string PTUrgentPartRegistor_PartNo = "PartNo";
        public const string PTUrgentPartRegistor_PartName = "PartName";
        public const string PTUrgentPartRegistor_TorlalioModels = "TorlalioModels";
        public const string PTUrgentPartRegistor_TorlalioSpec = "TorlalioSpec";
        public const string PTUrgentPartRegistor_RequireQuantity = "RequireQuantity";
        public const string PTUrgentPartRegistor_PurchaseOrderNo = "PurchaseOrderNo";
        public const string PTUrgentPartRegistor_PurchaseDate = "PurchaseDate";
        public const string PTUrgentPartRegistor_CenterEntryDateTime = "CenterEntryDateTime";
        public const string PTUrgentPartRegistor_CenterDeliveryDateTime = "CenterDeliveryDateTime";
        public const string PTUrgentPartRegistor_MaitainEntryDate = "MaitainEntryDate";
        public const string PTUrgentPartRegistor_MaintainTime = "MaintainTime";
        public const string PTUrgentPartRegistor_CreateUser = "CreateUser";
        public const string PTUrgentPartRegistor_CreateDatetime = "CreateDatetime";
        public const string PTUrgentPartRegistor_LastUpdateUser = "LastUpdateUser";
        public const string PTUrgentPartRegistor_LastUpdateDatetime = "LastUpdateDatetime";
        public const string PTUrgentPartRegistor_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// The identifier is an int and stays 0 until assigned; unlike a lazily generated string
        /// key, nothing in this class produces it.
        /// </summary>
        private int m_UrgentPartRegistorId;
        private string m_Status;
        private string m_BillNo;
        private string m_ChassisNumber;
        private string m_CustomerName;
        private string m_CustomerTel;
        private string m_MaintainCompany;
        private string m_MaintainCompanyName;
        private string m_Maintainer;
        private string m_MaintainerTel;
        private string m_Vendor;
        private string m_VendorName;
        private string m_PickupWarehouse;
        private string m_DeliveryWarehouse;
        private string m_PartNo;
        private string m_PartName;
        private string m_TorlalioModels;
        private string m_TorlalioSpec;
        private int m_RequireQuantity;
        private string m_PurchaseOrderNo;
        /// <summary>
        /// The dates and audit times are value types, so an entity that never had them set holds
        /// DateTime.MinValue, never null.
        /// </summary>
        private DateTime m_PurchaseDate;
        private DateTime m_CenterEntryDateTime;
        private DateTime m_CenterDeliveryDateTime;
        private DateTime m_MaitainEntryDate;
        private DateTime m_MaintainTime;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        /// <summary>
        /// Holds the row-version bytes as an array reference; its setter compares references, not
        /// contents.
        /// </summary>
        private byte[] m_DataTimeStamp;

        /// <summary>
        /// Applies no defaults, so Status is null and every date is DateTime.MinValue until set or
        /// loaded.
        /// </summary>
        public PTUrgentPartRegistor()
        {
        }

        /// <summary>
        /// 登记编号
        /// </summary>
        [Column(1, "Code", "UrgentPartRegistorId", "UrgentPartRegistorId", "登记编号", "Int", 4, 0, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public int UrgentPartRegistorId
        {
            get { return m_UrgentPartRegistorId; }
            set
            {
                // Int comparison means re-assigning the current id raises nothing. Because
                // FillEntity uses this setter, any loaded id other than 0 raises events on the new
                // instance.
                if (m_UrgentPartRegistorId == value) return;
                int oldValue = m_UrgentPartRegistorId;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_UrgentPartRegistorId, oldValue, value);
                m_UrgentPartRegistorId = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_UrgentPartRegistorId, oldValue, value);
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
                // Writing Status directly accepts any text, whereas UrgentPartRegistorStatus
                // always writes the enum value's ToString result.
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_Status, oldValue, value);
            }
        }

        /// <summary>
        /// 维修单号
        /// </summary>
        [Column(3, "", "BillNo", "BillNo", "维修单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BillNo
        {
            get { return m_BillNo; }
            set
            {
                // These fields accept null and empty strings alike. String == treats null and
                // empty as different, so switching between them raises events.
                if (m_BillNo == value) return;
                string oldValue = m_BillNo;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_BillNo, oldValue, value);
                m_BillNo = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_BillNo, oldValue, value);
            }
        }

        /// <summary>
        /// 车架号
        /// </summary>
        [Column(4, "", "ChassisNumber", "ChassisNumber", "车架号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ChassisNumber
        {
            get { return m_ChassisNumber; }
            set
            {
                // Stored exactly as given: the setter does no trimming or case folding, so values
                // differing only in case are distinct and raise events.
                if (m_ChassisNumber == value) return;
                string oldValue = m_ChassisNumber;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_ChassisNumber, oldValue, value);
                m_ChassisNumber = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_ChassisNumber, oldValue, value);
            }
        }

        /// <summary>
        /// 客户姓名
        /// </summary>
        [Column(5, "", "CustomerName", "CustomerName", "客户姓名", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CustomerName
        {
            get { return m_CustomerName; }
            set
            {
                if (m_CustomerName == value) return;
                string oldValue = m_CustomerName;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_CustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 客户电话
        /// </summary>
        [Column(6, "", "CustomerTel", "CustomerTel", "客户电话", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CustomerTel
        {
            get { return m_CustomerTel; }
            set
            {
                // CustomerTel and MaintainerTel are plain strings, and no format check runs when
                // they are assigned.
                if (m_CustomerTel == value) return;
                string oldValue = m_CustomerTel;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_CustomerTel, oldValue, value);
                m_CustomerTel = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_CustomerTel, oldValue, value);
            }
        }

        /// <summary>
        /// 维修单位
        /// </summary>
        [Column(7, "", "MaintainCompany", "MaintainCompany", "维修单位", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string MaintainCompany
        {
            get { return m_MaintainCompany; }
            set
            {
                // MaintainCompany and MaintainCompanyName are set independently; changing the code
                // does not update or clear the name.
                if (m_MaintainCompany == value) return;
                string oldValue = m_MaintainCompany;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_MaintainCompany, oldValue, value);
                m_MaintainCompany = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_MaintainCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 维修单位名称
        /// </summary>
        [Column(8, "", "MaintainCompanyName", "MaintainCompanyName", "维修单位名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string MaintainCompanyName
        {
            get { return m_MaintainCompanyName; }
            set
            {
                if (m_MaintainCompanyName == value) return;
                string oldValue = m_MaintainCompanyName;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_MaintainCompanyName, oldValue, value);
                m_MaintainCompanyName = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_MaintainCompanyName, oldValue, value);
            }
        }

        /// <summary>
        /// 维修员
        /// </summary>
        [Column(9, "", "Maintainer", "Maintainer", "维修员", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Maintainer
        {
            get { return m_Maintainer; }
            set
            {
                if (m_Maintainer == value) return;
                string oldValue = m_Maintainer;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_Maintainer, oldValue, value);
                m_Maintainer = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_Maintainer, oldValue, value);
            }
        }

        /// <summary>
        /// 维修员电话
        /// </summary>
        [Column(10, "", "MaintainerTel", "MaintainerTel", "维修员电话", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string MaintainerTel
        {
            get { return m_MaintainerTel; }
            set
            {
                if (m_MaintainerTel == value) return;
                string oldValue = m_MaintainerTel;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_MaintainerTel, oldValue, value);
                m_MaintainerTel = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_MaintainerTel, oldValue, value);
            }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        [Column(11, "", "Vendor", "Vendor", "供应商", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Vendor
        {
            get { return m_Vendor; }
            set
            {
                // Vendor and VendorName behave the same way: assigning one raises events only for
                // that property and leaves the other untouched.
                if (m_Vendor == value) return;
                string oldValue = m_Vendor;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_Vendor, oldValue, value);
                m_Vendor = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_Vendor, oldValue, value);
            }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        [Column(12, "", "VendorName", "VendorName", "供应商名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string VendorName
        {
            get { return m_VendorName; }
            set
            {
                if (m_VendorName == value) return;
                string oldValue = m_VendorName;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_VendorName, oldValue, value);
                m_VendorName = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_VendorName, oldValue, value);
            }
        }

        /// <summary>
        /// 提货仓库
        /// </summary>
        [Column(13, "", "PickupWarehouse", "PickupWarehouse", "提货仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PickupWarehouse
        {
            get { return m_PickupWarehouse; }
            set
            {
                // PickupWarehouse and DeliveryWarehouse are separate strings, and no check stops
                // them from holding the same value.
                if (m_PickupWarehouse == value) return;
                string oldValue = m_PickupWarehouse;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_PickupWarehouse, oldValue, value);
                m_PickupWarehouse = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_PickupWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 送达仓库
        /// </summary>
        [Column(14, "", "DeliveryWarehouse", "DeliveryWarehouse", "送达仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryWarehouse
        {
            get { return m_DeliveryWarehouse; }
            set
            {
                if (m_DeliveryWarehouse == value) return;
                string oldValue = m_DeliveryWarehouse;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_DeliveryWarehouse, oldValue, value);
                m_DeliveryWarehouse = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_DeliveryWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(15, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                // PartNo and PartName are independent; setting the number neither looks up nor
                // clears the name.
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(16, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 车型
        /// </summary>
        [Column(17, "", "TorlalioModels", "TorlalioModels", "车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioModels
        {
            get { return m_TorlalioModels; }
            set
            {
                if (m_TorlalioModels == value) return;
                string oldValue = m_TorlalioModels;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_TorlalioModels, oldValue, value);
                m_TorlalioModels = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_TorlalioModels, oldValue, value);
            }
        }

        /// <summary>
        /// 适用车型
        /// </summary>
        [Column(18, "", "TorlalioSpec", "TorlalioSpec", "适用车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioSpec
        {
            get { return m_TorlalioSpec; }
            set
            {
                // TorlalioSpec and TorlalioModels are independent strings with the same
                // early-return guard; setting one never touches the other.
                if (m_TorlalioSpec == value) return;
                string oldValue = m_TorlalioSpec;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_TorlalioSpec, oldValue, value);
                m_TorlalioSpec = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_TorlalioSpec, oldValue, value);
            }
        }

        /// <summary>
        /// 需求数量
        /// </summary>
        [Column(19, "", "RequireQuantity", "RequireQuantity", "需求数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int RequireQuantity
        {
            get { return m_RequireQuantity; }
            set
            {
                // RequireQuantity is the only stored quantity. ShortQuanlity is not derived from
                // it anywhere in this class, so changing this value leaves ShortQuanlity
                // unchanged.
                if (m_RequireQuantity == value) return;
                int oldValue = m_RequireQuantity;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_RequireQuantity, oldValue, value);
                m_RequireQuantity = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_RequireQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 采购单号
        /// </summary>
        [Column(20, "", "PurchaseOrderNo", "PurchaseOrderNo", "采购单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PurchaseOrderNo
        {
            get { return m_PurchaseOrderNo; }
            set
            {
                // PurchaseOrderNo is not tied to PurchaseDate; clearing the number leaves the date
                // as it was.
                if (m_PurchaseOrderNo == value) return;
                string oldValue = m_PurchaseOrderNo;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_PurchaseOrderNo, oldValue, value);
                m_PurchaseOrderNo = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_PurchaseOrderNo, oldValue, value);
            }
        }

        /// <summary>
        /// 采购日期
        /// </summary>
        [Column(21, "", "PurchaseDate", "PurchaseDate", "采购日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime PurchaseDate
        {
            get { return m_PurchaseDate; }
            set
            {
                // DateTime == compares ticks and ignores Kind, so a Utc value and a Local value
                // with the same ticks count as equal and raise no events.
                if (m_PurchaseDate == value) return;
                DateTime oldValue = m_PurchaseDate;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_PurchaseDate, oldValue, value);
                m_PurchaseDate = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_PurchaseDate, oldValue, value);
            }
        }

        /// <summary>
        /// 上级到货时间
        /// </summary>
        [Column(22, "", "CenterEntryDateTime", "CenterEntryDateTime", "上级到货时间", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime CenterEntryDateTime
        {
            get { return m_CenterEntryDateTime; }
            set
            {
                // No setter enforces any order between the purchase, center arrival, center
                // dispatch, shop arrival and repair-complete times; each is assigned on its own.
                if (m_CenterEntryDateTime == value) return;
                DateTime oldValue = m_CenterEntryDateTime;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_CenterEntryDateTime, oldValue, value);
                m_CenterEntryDateTime = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_CenterEntryDateTime, oldValue, value);
            }
        }

        /// <summary>
        /// 上级发货时间
        /// </summary>
        [Column(23, "", "CenterDeliveryDateTime", "CenterDeliveryDateTime", "上级发货时间", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime CenterDeliveryDateTime
        {
            get { return m_CenterDeliveryDateTime; }
            set
            {
                if (m_CenterDeliveryDateTime == value) return;
                DateTime oldValue = m_CenterDeliveryDateTime;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_CenterDeliveryDateTime, oldValue, value);
                m_CenterDeliveryDateTime = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_CenterDeliveryDateTime, oldValue, value);
            }
        }

        /// <summary>
        /// 维修单位到货日期
        /// </summary>
        [Column(24, "", "MaitainEntryDate", "MaitainEntryDate", "维修单位到货日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime MaitainEntryDate
        {
            get { return m_MaitainEntryDate; }
            set
            {
                // The spelling MaitainEntryDate is shared by the field, constant and Column
                // attribute, and FillEntity reads the column under that exact name. Renaming only
                // one of them breaks the lookup.
                if (m_MaitainEntryDate == value) return;
                DateTime oldValue = m_MaitainEntryDate;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_MaitainEntryDate, oldValue, value);
                m_MaitainEntryDate = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_MaitainEntryDate, oldValue, value);
            }
        }

        /// <summary>
        /// 维修完成时间
        /// </summary>
        [Column(25, "", "MaintainTime", "MaintainTime", "维修完成时间", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime MaintainTime
        {
            get { return m_MaintainTime; }
            set
            {
                // DateTime.MinValue is both the default and what an unset entity reports, so an
                // explicitly assigned MinValue looks the same as one never set.
                if (m_MaintainTime == value) return;
                DateTime oldValue = m_MaintainTime;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_MaintainTime, oldValue, value);
                m_MaintainTime = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_MaintainTime, oldValue, value);
            }
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(26, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                // CreateUser and CreateDatetime are tagged FieldDomainType.InsertUser and
                // InsertTime in their Column attributes. In this class they are still ordinary
                // properties that any caller can set, and they raise the usual events.
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_CreateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        [Column(27, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_CreateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        [Column(28, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                // LastUpdateUser and LastUpdateDatetime carry UpdateUser and UpdateTime tags in
                // the same way; nothing in this class assigns them automatically.
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_LastUpdateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        [Column(29, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime; }
            set
            {
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_LastUpdateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(30, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // == on byte[] compares references. A new array with identical bytes still raises
                // both events, while re-assigning the same array instance returns early.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTUrgentPartRegistor_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTUrgentPartRegistor_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// 未满足数量
        /// </summary>
        [XmlIgnore]
        public int ShortQuanlity { get; set; }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTUrgentPartRegistor FillEntity(IDataReader reader)
        {
            // Returns a new entity rather than filling this one, so the caller's instance is
            // unchanged. ShortQuanlity is not read from the reader and stays 0 on the result.
            PTUrgentPartRegistor entity = new PTUrgentPartRegistor();
            // Each column is converted by ConvertHelper.ConvertTo to the property's type and
            // assigned through the setter, so the new entity raises change events for every value
            // that differs from its default. Every constant must name a column the reader exposes.
            entity.UrgentPartRegistorId = ConvertHelper.ConvertTo<int>(reader[PTUrgentPartRegistor_UrgentPartRegistorId]);
            entity.Status = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_Status]);
            entity.BillNo = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_BillNo]);
            entity.ChassisNumber = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_ChassisNumber]);
            entity.CustomerName = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_CustomerName]);
            entity.CustomerTel = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_CustomerTel]);
            entity.MaintainCompany = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_MaintainCompany]);
            entity.MaintainCompanyName = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_MaintainCompanyName]);
            entity.Maintainer = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_Maintainer]);
            entity.MaintainerTel = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_MaintainerTel]);
            entity.Vendor = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_Vendor]);
            entity.VendorName = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_VendorName]);
            entity.PickupWarehouse = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_PickupWarehouse]);
            entity.DeliveryWarehouse = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_DeliveryWarehouse]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_PartName]);
            entity.TorlalioModels = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_TorlalioModels]);
            entity.TorlalioSpec = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_TorlalioSpec]);
            entity.RequireQuantity = ConvertHelper.ConvertTo<int>(reader[PTUrgentPartRegistor_RequireQuantity]);
            entity.PurchaseOrderNo = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_PurchaseOrderNo]);
            // Dates are converted to DateTime, a value type, so the loaded entity always holds
            // some date; what a database null becomes is decided by ConvertHelper.
            entity.PurchaseDate = ConvertHelper.ConvertTo<DateTime>(reader[PTUrgentPartRegistor_PurchaseDate]);
            entity.CenterEntryDateTime = ConvertHelper.ConvertTo<DateTime>(reader[PTUrgentPartRegistor_CenterEntryDateTime]);
            entity.CenterDeliveryDateTime = ConvertHelper.ConvertTo<DateTime>(reader[PTUrgentPartRegistor_CenterDeliveryDateTime]);
            entity.MaitainEntryDate = ConvertHelper.ConvertTo<DateTime>(reader[PTUrgentPartRegistor_MaitainEntryDate]);
            entity.MaintainTime = ConvertHelper.ConvertTo<DateTime>(reader[PTUrgentPartRegistor_MaintainTime]);
            entity.CreateUser = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_CreateUser]);
            entity.CreateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTUrgentPartRegistor_CreateDatetime]);
            entity.LastUpdateUser = ConvertHelper.ConvertTo<string>(reader[PTUrgentPartRegistor_LastUpdateUser]);
            entity.LastUpdateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTUrgentPartRegistor_LastUpdateDatetime]);
            // The timestamp is converted to a byte array and assigned through its setter like any
            // other column, so the entity keeps the converted array's reference.
            entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[PTUrgentPartRegistor_DataTimeStamp]);
            // Set last, after all thirty columns, so the entity is flagged persistent only once
            // fully populated.
            entity.SetIsPersistent(true);
            return entity;
        }

        /// <summary>
        /// Status as PTUrgentPartRegistorStatus (Registered when it holds no known name).
        /// </summary>
        [XmlIgnore]
        public PTUrgentPartRegistorStatus UrgentPartRegistorStatus
        {
            // Parses the current Status text on every access with no caching, so a direct write to
            // Status is reflected immediately.
            get { return EnumStatus.Parse(Status, PTUrgentPartRegistorStatus.Registered); }
            // Writes value.ToString() through the Status setter, so the changing and changed
            // events fire with string values under the Status name. A numeric value that is not a
            // defined member is stored as its number text.
            set { Status = value.ToString(); }
        }
    }
}
