/*
 * Holds a warranty return header as a persistence entity, together with a child collection of
 * detail rows and one linked special request note. Every column property follows the same pattern:
 * the setter returns early on an equal value and otherwise raises changing and changed
 * notifications around the field write. The detail list and the note are created on first read,
 * and their getters restore the parent and child-property links whenever these are missing.
 * FillEntity builds a new header from a reader row and marks it persistent without loading either
 * child. ThreeGuaranteesEntryStatus reads and writes Status through an enum.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity.Types;

namespace PT.Entity
{
    /// <summary>
    /// 三包返厂单: warranty parts a repair company returns to its vendor for appraisal and compensation
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTThreeGuaranteesReturnEntry", "PTThreeGuaranteesReturnEntry", "MsSqlServer", "三包返厂单", true)]
    public class PTThreeGuaranteesReturnEntry : PersistenceEntity
    {
        public const string OBJECT_NAME = "PTThreeGuaranteesReturnEntry";
        /// <summary>
        /// Each name below is both the property name in change notifications and the reader column
        /// looked up in FillEntity. The FKColumnPair attributes further down repeat
        /// "ThreeGuaranteeReturnEntryNo" as a literal, so changing the constant does not change
        /// them.
        /// </summary>
        public const string PTThreeGuaranteesReturnEntry_ThreeGuaranteeReturnEntryNo = "ThreeGuaranteeReturnEntryNo";
        public const string PTThreeGuaranteesReturnEntry_Status = "Status";
        public const string PTThreeGuaranteesReturnEntry_Category = "Category";
        public const string PTThreeGuaranteesReturnEntry_Vendor = "Vendor";
        public const string PTThreeGuaranteesReturnEntry_VendorName = "VendorName";
        public const string PTThreeGuaranteesReturnEntry_Maintenance = "Maintenance";
        public const string PTThreeGuaranteesReturnEntry_MaintenanceName = "MaintenanceName";
        public const string PTThreeGuaranteesReturnEntry_MaintenanceContacter = "MaintenanceContacter";
        public const string PTThreeGuaranteesReturnEntry_MaintenanceContactTelephone = "MaintenanceContactTelephone";
        public const string PTThreeGuaranteesReturnEntry_PickupWarehouseCode = "PickupWarehouseCode";
        public const string PTThreeGuaranteesReturnEntry_PickupWarehouseName = "PickupWarehouseName";
        public const string PTThreeGuaranteesReturnEntry_DeliveryWarehouseCode = "DeliveryWarehouseCode";
        public const string PTThreeGuaranteesReturnEntry_DeliveryWarehouseName = "DeliveryWarehouseName";
        public const string PTThreeGuaranteesReturnEntry_IssueDate = "IssueDate";
        public const string PTThreeGuaranteesReturnEntry_Remarks = "Remarks";
        public const string PTThreeGuaranteesReturnEntry_CreateUser = "CreateUser";
        public const string PTThreeGuaranteesReturnEntry_CreateDatetime = "CreateDatetime";
        public const string PTThreeGuaranteesReturnEntry_LastUpdateUser = "LastUpdateUser";
        public const string PTThreeGuaranteesReturnEntry_LastUpdateDatetime = "LastUpdateDatetime";
        public const string PTThreeGuaranteesReturnEntry_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// Until assigned, string fields are null, the DateTime fields hold DateTime.MinValue, and
        /// the timestamp array is null.
        /// </summary>
        private string m_ThreeGuaranteeReturnEntryNo;
        private string m_Status;
        private string m_Category;
        private string m_Vendor;
        private string m_VendorName;
        private string m_Maintenance;
        private string m_MaintenanceName;
        private string m_MaintenanceContacter;
        private string m_MaintenanceContactTelephone;
        private string m_PickupWarehouseCode;
        private string m_PickupWarehouseName;
        private string m_DeliveryWarehouseCode;
        private string m_DeliveryWarehouseName;
        private DateTime m_IssueDate;
        private string m_Remarks;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        private byte[] m_DataTimeStamp;
        /// <summary>
        /// The detail collection stays null until ThreeGuaranteesReturnEntryDetailsList is first
        /// read or its setter runs.
        /// </summary>
        private PersistenceCollection<PTThreeGuaranteesReturnEntryDetails> m_ThreeGuaranteesReturnEntryDetailsList;

        /// <summary>
        /// Leaves all fields at their defaults. Neither child object exists until its getter is
        /// first read.
        /// </summary>
        public PTThreeGuaranteesReturnEntry()
        {
        }

        /// <summary>
        /// 返厂单号
        /// </summary>
        [Column(1, "Code", "ThreeGuaranteeReturnEntryNo", "ThreeGuaranteeReturnEntryNo", "返厂单号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string ThreeGuaranteeReturnEntryNo
        {
            get { return m_ThreeGuaranteeReturnEntryNo; }
            set
            {
                // The entry number is never generated here, so a new entry reads back null until a
                // caller sets it. The special note copies whatever value this holds at the moment
                // the note is first created.
                if (m_ThreeGuaranteeReturnEntryNo == value) return;
                string oldValue = m_ThreeGuaranteeReturnEntryNo;
                // The changing notification sees the old value still stored. The changed
                // notification fires only after the write, and both get the same captured
                // oldValue.
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_ThreeGuaranteeReturnEntryNo, oldValue, value);
                m_ThreeGuaranteeReturnEntryNo = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_ThreeGuaranteeReturnEntryNo, oldValue, value);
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
                // Status holds free text. ThreeGuaranteesEntryStatus writes enum names into it,
                // but a direct assignment can store any string, including names the enum does not
                // define.
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_Status, oldValue, value);
            }
        }

        /// <summary>
        /// 类别
        /// </summary>
        [Column(3, "", "Category", "Category", "类别", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Category
        {
            get { return m_Category; }
            set
            {
                // String == is an ordinal, case-sensitive value comparison, so only a textual
                // difference raises notifications here.
                if (m_Category == value) return;
                string oldValue = m_Category;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_Category, oldValue, value);
                m_Category = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_Category, oldValue, value);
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
                // Vendor and VendorName are separate columns, and setting one never updates the
                // other.
                if (m_Vendor == value) return;
                string oldValue = m_Vendor;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_Vendor, oldValue, value);
                m_Vendor = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_Vendor, oldValue, value);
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
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_VendorName, oldValue, value);
                m_VendorName = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_VendorName, oldValue, value);
            }
        }

        /// <summary>
        /// 维修单位
        /// </summary>
        [Column(6, "", "Maintenance", "Maintenance", "维修单位", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Maintenance
        {
            get { return m_Maintenance; }
            set
            {
                // Maintenance and MaintenanceName are also set independently. Nothing here looks
                // up the name from the code.
                if (m_Maintenance == value) return;
                string oldValue = m_Maintenance;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_Maintenance, oldValue, value);
                m_Maintenance = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_Maintenance, oldValue, value);
            }
        }

        /// <summary>
        /// 维修单位名称
        /// </summary>
        [Column(7, "", "MaintenanceName", "MaintenanceName", "维修单位名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string MaintenanceName
        {
            get { return m_MaintenanceName; }
            set
            {
                if (m_MaintenanceName == value) return;
                string oldValue = m_MaintenanceName;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_MaintenanceName, oldValue, value);
                m_MaintenanceName = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_MaintenanceName, oldValue, value);
            }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        [Column(8, "", "MaintenanceContacter", "MaintenanceContacter", "联系人", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string MaintenanceContacter
        {
            get { return m_MaintenanceContacter; }
            set
            {
                if (m_MaintenanceContacter == value) return;
                string oldValue = m_MaintenanceContacter;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_MaintenanceContacter, oldValue, value);
                m_MaintenanceContacter = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_MaintenanceContacter, oldValue, value);
            }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        [Column(9, "", "MaintenanceContactTelephone", "MaintenanceContactTelephone", "联系电话", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string MaintenanceContactTelephone
        {
            get { return m_MaintenanceContactTelephone; }
            set
            {
                // No format check is made on the telephone text, so any string, including null, is
                // stored.
                if (m_MaintenanceContactTelephone == value) return;
                string oldValue = m_MaintenanceContactTelephone;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_MaintenanceContactTelephone, oldValue, value);
                m_MaintenanceContactTelephone = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_MaintenanceContactTelephone, oldValue, value);
            }
        }

        /// <summary>
        /// 提货仓库
        /// </summary>
        [Column(10, "", "PickupWarehouseCode", "PickupWarehouseCode", "提货仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PickupWarehouseCode
        {
            get { return m_PickupWarehouseCode; }
            set
            {
                // The pickup and delivery warehouse codes are not compared with each other, so
                // both may hold the same value.
                if (m_PickupWarehouseCode == value) return;
                string oldValue = m_PickupWarehouseCode;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_PickupWarehouseCode, oldValue, value);
                m_PickupWarehouseCode = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_PickupWarehouseCode, oldValue, value);
            }
        }

        /// <summary>
        /// 提货仓库名称
        /// </summary>
        [Column(11, "", "PickupWarehouseName", "PickupWarehouseName", "提货仓库名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PickupWarehouseName
        {
            get { return m_PickupWarehouseName; }
            set
            {
                if (m_PickupWarehouseName == value) return;
                string oldValue = m_PickupWarehouseName;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_PickupWarehouseName, oldValue, value);
                m_PickupWarehouseName = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_PickupWarehouseName, oldValue, value);
            }
        }

        /// <summary>
        /// 送达仓库
        /// </summary>
        [Column(12, "", "DeliveryWarehouseCode", "DeliveryWarehouseCode", "送达仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryWarehouseCode
        {
            get { return m_DeliveryWarehouseCode; }
            set
            {
                if (m_DeliveryWarehouseCode == value) return;
                string oldValue = m_DeliveryWarehouseCode;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_DeliveryWarehouseCode, oldValue, value);
                m_DeliveryWarehouseCode = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_DeliveryWarehouseCode, oldValue, value);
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
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_DeliveryWarehouseName, oldValue, value);
                m_DeliveryWarehouseName = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_DeliveryWarehouseName, oldValue, value);
            }
        }

        /// <summary>
        /// 发货日期
        /// </summary>
        [Column(14, "", "IssueDate", "IssueDate", "发货日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime IssueDate
        {
            get { return m_IssueDate; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A UTC value and a local
                // value with the same ticks therefore count as unchanged and raise no
                // notifications.
                if (m_IssueDate == value) return;
                DateTime oldValue = m_IssueDate;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_IssueDate, oldValue, value);
                m_IssueDate = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_IssueDate, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(15, "", "Remarks", "Remarks", "备注", "NVarChar", 1000, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(16, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_CreateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        [Column(17, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                // Nothing in this class stamps CreateDatetime, so it stays DateTime.MinValue until
                // a caller or FillEntity assigns it.
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_CreateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        [Column(18, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_LastUpdateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        [Column(19, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime; }
            set
            {
                // Like CreateDatetime, this value changes only through its setter. No code here
                // updates it when other properties change.
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_LastUpdateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(20, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // byte[] == compares references, not contents. A different array with identical
                // bytes still counts as a change and raises notifications, while reassigning the
                // same array object returns early.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTThreeGuaranteesReturnEntry_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTThreeGuaranteesReturnEntry_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// These attributes pair this entry's ThreeGuaranteeReturnEntryNo with the detail column of
        /// the same name and give the XML array and item element names. All of them are literal
        /// strings, not the constants above.
        /// </summary>
        [FKColumnPair(1, "ThreeGuaranteeReturnEntryNo", "ThreeGuaranteeReturnEntryNo")]
        [XmlArray("ThreeGuaranteesReturnEntryDetailsList")]
        [XmlArrayItem("PTThreeGuaranteesReturnEntryDetails", typeof(PTThreeGuaranteesReturnEntryDetails))]
        public PersistenceCollection<PTThreeGuaranteesReturnEntryDetails> ThreeGuaranteesReturnEntryDetailsList
        {
            get
            {
                // A null collection, whether never created or cleared through the setter, is
                // replaced here by an empty one, so this getter never returns null.
                if (m_ThreeGuaranteesReturnEntryDetailsList == null)
                    m_ThreeGuaranteesReturnEntryDetailsList = new PersistenceCollection<PTThreeGuaranteesReturnEntryDetails>();
                // Parent is filled only when it is empty. A collection assigned through the setter
                // that already has a different Parent keeps that Parent.
                if (m_ThreeGuaranteesReturnEntryDetailsList.Parent == null)
                    m_ThreeGuaranteesReturnEntryDetailsList.Parent = this;
                // The child property name is likewise set only when missing, and any existing
                // value is kept.
                if (m_ThreeGuaranteesReturnEntryDetailsList.PropertyNameAsChild == null)
                    m_ThreeGuaranteesReturnEntryDetailsList.PropertyNameAsChild = "ThreeGuaranteesReturnEntryDetailsList";
                return m_ThreeGuaranteesReturnEntryDetailsList;
            }
            // Stores the collection as given, with no notifications and no parent link. The link
            // is added on the next read of the getter.
            set { m_ThreeGuaranteesReturnEntryDetailsList = value; }
        }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTThreeGuaranteesReturnEntry FillEntity(IDataReader reader)
        {
            // A fresh entity is built and returned, and the instance FillEntity is called on is
            // left untouched. Neither the detail list nor the special note is loaded here, so both
            // appear empty when first read on the new entity.
            PTThreeGuaranteesReturnEntry entity = new PTThreeGuaranteesReturnEntry();
            // Columns are read by name, so the reader must expose every name used below. Each
            // converted value goes through its setter and raises notifications on the new entity.
            entity.ThreeGuaranteeReturnEntryNo = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_ThreeGuaranteeReturnEntryNo]);
            entity.Status = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_Status]);
            entity.Category = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_Category]);
            entity.Vendor = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_Vendor]);
            entity.VendorName = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_VendorName]);
            entity.Maintenance = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_Maintenance]);
            entity.MaintenanceName = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_MaintenanceName]);
            entity.MaintenanceContacter = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_MaintenanceContacter]);
            entity.MaintenanceContactTelephone = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_MaintenanceContactTelephone]);
            entity.PickupWarehouseCode = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_PickupWarehouseCode]);
            entity.PickupWarehouseName = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_PickupWarehouseName]);
            entity.DeliveryWarehouseCode = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_DeliveryWarehouseCode]);
            entity.DeliveryWarehouseName = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_DeliveryWarehouseName]);
            // The date columns convert to DateTime, and the timestamp column further down converts
            // to a byte array, before the setters receive them.
            entity.IssueDate = ConvertHelper.ConvertTo<DateTime>(reader[PTThreeGuaranteesReturnEntry_IssueDate]);
            entity.Remarks = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_Remarks]);
            entity.CreateUser = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_CreateUser]);
            entity.CreateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTThreeGuaranteesReturnEntry_CreateDatetime]);
            entity.LastUpdateUser = ConvertHelper.ConvertTo<string>(reader[PTThreeGuaranteesReturnEntry_LastUpdateUser]);
            entity.LastUpdateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTThreeGuaranteesReturnEntry_LastUpdateDatetime]);
            entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[PTThreeGuaranteesReturnEntry_DataTimeStamp]);
            // Marking the entity persistent comes after every column is assigned, so the entity
            // counts as loaded only once it is complete.
            entity.SetIsPersistent(true);
            return entity;
        }

        /// <summary>
        /// Holds the linked special request note. It is null until the getter first runs or the
        /// setter assigns a note.
        /// </summary>
        private PTSpecialThreeGuaranteesRequestNote m_SpecialThreeGuaranteesRequestNoteRef;

        /// <summary>
        /// Status as PTThreeGuaranteesReturnEntryStatus (Unapplyed when it holds no known name).
        /// </summary>
        [XmlIgnore]
        public PTThreeGuaranteesReturnEntryStatus ThreeGuaranteesEntryStatus
        {
            // Status is parsed again on every read, so a direct change to Status shows up here at
            // once. Setting the enum goes through the Status setter, so the notifications name
            // Status rather than this property. For example, assigning Unapplyed stores
            // "Unapplyed" in Status, and reading back yields Unapplyed.
            get { return EnumStatus.Parse(Status, PTThreeGuaranteesReturnEntryStatus.Unapplyed); }
            set { Status = value.ToString(); }
        }

        /// <summary>
        /// The special request note of the return (created empty on first use; saved with the return).
        /// </summary>
        [FKColumnPair(2, "ThreeGuaranteeReturnEntryNo", "ReturnEntryNo")]
        public PTSpecialThreeGuaranteesRequestNote SpecialThreeGuaranteesRequestNoteRef
        {
            get
            {
                // The note is created only once and copies ThreeGuaranteeReturnEntryNo at that
                // moment. Reading this before the entry number is assigned leaves the note's
                // ReturnEntryNo null, and a number changed later is not carried into the existing
                // note by this getter.
                if (m_SpecialThreeGuaranteesRequestNoteRef == null)
                {
                    m_SpecialThreeGuaranteesRequestNoteRef = new PTSpecialThreeGuaranteesRequestNote();
                    m_SpecialThreeGuaranteesRequestNoteRef.ReturnEntryNo = ThreeGuaranteeReturnEntryNo;
                }
                // As with the detail list, ParentObject and the child property name are filled
                // only when empty, so a note assigned with another parent keeps it.
                if (m_SpecialThreeGuaranteesRequestNoteRef.ParentObject == null)
                    m_SpecialThreeGuaranteesRequestNoteRef.ParentObject = this;
                if (m_SpecialThreeGuaranteesRequestNoteRef.PropertyNameAsChild == null)
                    m_SpecialThreeGuaranteesRequestNoteRef.PropertyNameAsChild = "SpecialThreeGuaranteesRequestNoteRef";
                return m_SpecialThreeGuaranteesRequestNoteRef;
            }
            // Stores the note as given, without copying the entry number into it. Assigning null
            // makes the next read create a new empty note linked to the current entry number.
            set { m_SpecialThreeGuaranteesRequestNoteRef = value; }
        }
    }
}
