/*
 * Maps one price-change bill row and its two child collections, and raises change notifications
 * around every write to a scalar property. Each setter ignores an equal value; otherwise it calls
 * OnPropertyValueChanging, stores the value, then calls OnPropertyValueChanged, passing the
 * matching name constant from this class. The detail lines and the compensation lines are created
 * on first read, tied to this bill as their parent, and linked to it through ChangeRateNo.
 * FillEntity copies stock and current prices from a reader row into a detail line that already
 * exists. FillEntityForSuppValencyDetails builds a compensation line from a row and stamps it with
 * this bill's number.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity.Types;

namespace PT.Entity
{
    /// <summary>
    /// 变价单: a bill that changes the prices of parts, with the stock it revalues and the customers it compensates
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTChangeRate", "PTChangeRate", "MsSqlServer", "变价单", true)]
    public class PTChangeRate : PersistenceEntity
    {
        /// <summary>
        /// The constants after OBJECT_NAME hold the exact property names passed to the change
        /// notifications, so renaming a property without its constant would report a name that no
        /// longer matches.
        /// </summary>
        public const string OBJECT_NAME = "PTChangeRate";
        public const string PTChangeRate_ChangeRateNo = "ChangeRateNo";
        public const string PTChangeRate_Vendor = "Vendor";
        public const string PTChangeRate_VendorName = "VendorName";
        public const string PTChangeRate_Status = "Status";
        public const string PTChangeRate_EffectiveDate = "EffectiveDate";
        public const string PTChangeRate_PerformDate = "PerformDate";
        public const string PTChangeRate_HandleDate = "HandleDate";
        public const string PTChangeRate_HandleUser = "HandleUser";
        public const string PTChangeRate_Remarks = "Remarks";
        public const string PTChangeRate_CreateUser = "CreateUser";
        public const string PTChangeRate_CreateDatetime = "CreateDatetime";
        public const string PTChangeRate_LastUpdateUser = "LastUpdateUser";
        public const string PTChangeRate_LastUpdateDatetime = "LastUpdateDatetime";
        public const string PTChangeRate_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// Until they are assigned, strings stay null and DateTime fields hold DateTime.MinValue,
        /// so a new bill reports MinValue for any date it has not been given.
        /// </summary>
        private string m_ChangeRateNo;
        private string m_Vendor;
        private string m_VendorName;
        private string m_Status;
        private DateTime m_EffectiveDate;
        private DateTime m_PerformDate;
        private DateTime m_HandleDate;
        private string m_HandleUser;
        private string m_Remarks;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        private byte[] m_DataTimeStamp;
        /// <summary>
        /// Both child collections stay null until their getters run; the getters create them and
        /// wire them to this bill.
        /// </summary>
        private PersistenceCollection<PTChangeRateDetails> m_ChangeRateDetailsList;
        private PersistenceCollection<PTSupplementaryValencyDetails> m_SupplementaryValencyDetailsList;

        /// <summary>
        /// Leaves every field at its default; no collection, date or status is initialized here.
        /// </summary>
        public PTChangeRate()
        {
        }

        /// <summary>
        /// 变价单号
        /// </summary>
        [Column(1, "Code", "ChangeRateNo", "ChangeRateNo", "变价单号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string ChangeRateNo
        {
            get { return m_ChangeRateNo; }
            set
            {
                // Strings compare by value here, so assigning the same bill number twice raises no
                // notification and handlers only see real changes.
                if (m_ChangeRateNo == value) return;
                string oldValue = m_ChangeRateNo;
                // Changing is raised while the old value is still stored and Changed after the
                // store, so handlers can read the entity in either state.
                OnPropertyValueChanging(this, PTChangeRate_ChangeRateNo, oldValue, value);
                m_ChangeRateNo = value;
                OnPropertyValueChanged(this, PTChangeRate_ChangeRateNo, oldValue, value);
            }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        [Column(2, "", "Vendor", "Vendor", "供应商", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Vendor
        {
            get { return m_Vendor; }
            set
            {
                if (m_Vendor == value) return;
                string oldValue = m_Vendor;
                OnPropertyValueChanging(this, PTChangeRate_Vendor, oldValue, value);
                m_Vendor = value;
                OnPropertyValueChanged(this, PTChangeRate_Vendor, oldValue, value);
            }
        }

        /// <summary>
        /// 供应商名称
        /// </summary>
        [Column(3, "", "VendorName", "VendorName", "供应商名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string VendorName
        {
            get { return m_VendorName; }
            set
            {
                if (m_VendorName == value) return;
                string oldValue = m_VendorName;
                OnPropertyValueChanging(this, PTChangeRate_VendorName, oldValue, value);
                m_VendorName = value;
                OnPropertyValueChanged(this, PTChangeRate_VendorName, oldValue, value);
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
                // Status holds the text form of PTChangeRateStatus; ChangeRateStatus writes
                // through this setter, so an enum update raises the same notifications.
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging(this, PTChangeRate_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, PTChangeRate_Status, oldValue, value);
            }
        }

        /// <summary>
        /// 启用日期
        /// </summary>
        [Column(5, "", "EffectiveDate", "EffectiveDate", "启用日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime EffectiveDate
        {
            get { return m_EffectiveDate; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so two values that differ
                // only in Kind count as equal and raise nothing.
                if (m_EffectiveDate == value) return;
                DateTime oldValue = m_EffectiveDate;
                OnPropertyValueChanging(this, PTChangeRate_EffectiveDate, oldValue, value);
                m_EffectiveDate = value;
                OnPropertyValueChanged(this, PTChangeRate_EffectiveDate, oldValue, value);
            }
        }

        /// <summary>
        /// 执行日期
        /// </summary>
        [Column(6, "", "PerformDate", "PerformDate", "执行日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime PerformDate
        {
            get { return m_PerformDate; }
            set
            {
                if (m_PerformDate == value) return;
                DateTime oldValue = m_PerformDate;
                OnPropertyValueChanging(this, PTChangeRate_PerformDate, oldValue, value);
                m_PerformDate = value;
                OnPropertyValueChanged(this, PTChangeRate_PerformDate, oldValue, value);
            }
        }

        /// <summary>
        /// 确认日期
        /// </summary>
        [Column(7, "", "HandleDate", "HandleDate", "确认日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime HandleDate
        {
            get { return m_HandleDate; }
            set
            {
                if (m_HandleDate == value) return;
                DateTime oldValue = m_HandleDate;
                OnPropertyValueChanging(this, PTChangeRate_HandleDate, oldValue, value);
                m_HandleDate = value;
                OnPropertyValueChanged(this, PTChangeRate_HandleDate, oldValue, value);
            }
        }

        /// <summary>
        /// 确认人
        /// </summary>
        [Column(8, "", "HandleUser", "HandleUser", "确认人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string HandleUser
        {
            get { return m_HandleUser; }
            set
            {
                if (m_HandleUser == value) return;
                string oldValue = m_HandleUser;
                OnPropertyValueChanging(this, PTChangeRate_HandleUser, oldValue, value);
                m_HandleUser = value;
                OnPropertyValueChanged(this, PTChangeRate_HandleUser, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(9, "", "Remarks", "Remarks", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTChangeRate_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTChangeRate_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(10, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                // CreateUser is tagged FieldDomainType.InsertUser and CreateDatetime is tagged
                // InsertTime; these setters fill nothing themselves and only store what is
                // assigned.
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, PTChangeRate_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, PTChangeRate_CreateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        [Column(11, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, PTChangeRate_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, PTChangeRate_CreateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        [Column(12, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                // LastUpdateUser and LastUpdateDatetime carry the UpdateUser and UpdateTime domain
                // types; like the insert pair, they are plain stores with notifications.
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, PTChangeRate_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, PTChangeRate_LastUpdateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        [Column(13, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime; }
            set
            {
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(this, PTChangeRate_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, PTChangeRate_LastUpdateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(14, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // For byte[] the == operator compares references, so a new array with the same
                // bytes still counts as a change and raises both notifications; only the same
                // array instance is skipped.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTChangeRate_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTChangeRate_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// FKColumnPair joins each detail line's ChangeRateNo to this bill's ChangeRateNo; its
        /// first argument is 1 here and 2 on the compensation list, which keeps the two child links
        /// apart.
        /// </summary>
        [FKColumnPair(1, "ChangeRateNo", "ChangeRateNo")]
        [XmlArray("ChangeRateDetailsList")]
        [XmlArrayItem("PTChangeRateDetails", typeof(PTChangeRateDetails))]
        public PersistenceCollection<PTChangeRateDetails> ChangeRateDetailsList
        {
            get
            {
                // Because of this lazy creation the property never returns null, even right after
                // null was passed to the setter.
                if (m_ChangeRateDetailsList == null)
                    m_ChangeRateDetailsList = new PersistenceCollection<PTChangeRateDetails>();
                // Parent and PropertyNameAsChild are filled only when unset, so a collection
                // passed in that already has a parent keeps it, while one with no parent is tied
                // to this bill on the next read.
                if (m_ChangeRateDetailsList.Parent == null)
                    m_ChangeRateDetailsList.Parent = this;
                if (m_ChangeRateDetailsList.PropertyNameAsChild == null)
                    m_ChangeRateDetailsList.PropertyNameAsChild = "ChangeRateDetailsList";
                return m_ChangeRateDetailsList;
            }
            // Stores the collection exactly as given, with no wiring and no change notification;
            // wiring happens on the next get.
            set { m_ChangeRateDetailsList = value; }
        }

        [FKColumnPair(2, "ChangeRateNo", "ChangeRateNo")]
        [XmlArray("SupplementaryValencyDetailsList")]
        [XmlArrayItem("PTSupplementaryValencyDetails", typeof(PTSupplementaryValencyDetails))]
        public PersistenceCollection<PTSupplementaryValencyDetails> SupplementaryValencyDetailsList
        {
            get
            {
                // Follows the same lazy create-and-wire steps as ChangeRateDetailsList, under its
                // own child property name.
                if (m_SupplementaryValencyDetailsList == null)
                    m_SupplementaryValencyDetailsList = new PersistenceCollection<PTSupplementaryValencyDetails>();
                if (m_SupplementaryValencyDetailsList.Parent == null)
                    m_SupplementaryValencyDetailsList.Parent = this;
                if (m_SupplementaryValencyDetailsList.PropertyNameAsChild == null)
                    m_SupplementaryValencyDetailsList.PropertyNameAsChild = "SupplementaryValencyDetailsList";
                return m_SupplementaryValencyDetailsList;
            }
            set { m_SupplementaryValencyDetailsList = value; }
        }

        /// <summary>
        /// Status as PTChangeRateStatus (新增 when it holds no known name).
        /// </summary>
        [XmlIgnore]
        public PTChangeRateStatus ChangeRateStatus
        {
            // Passes 新增 as the fallback to EnumStatus.Parse; reading only converts and never
            // rewrites the stored Status text.
            get { return EnumStatus.Parse(Status, PTChangeRateStatus.新增); }
            // Stores the enum member's name, so PTChangeRateStatus.新增 is written as the text 新增
            // and goes through the Status setter and its notifications.
            set { Status = value.ToString(); }
        }

        /// <summary>
        /// Puts a stock row of SP_PT_LIST_INVENTORY_FOR_CHANGE_RATE (PartNo, StoreQuantity and the current
        /// prices) into the bill's line of that part and returns the line (null when the bill has none).
        /// </summary>
        public PTChangeRateDetails FillEntity(IDataReader reader)
        {
            // The row's PartNo selects the line. The other columns are read only when a line
            // matches, so a row for a part that is not on the bill is skipped and null is
            // returned.
            string partNo = ConvertHelper.ConvertTo<string>(reader["PartNo"]);
            // Find matches on exact string equality, so part numbers that differ in case or in
            // trailing spaces do not match. When two lines share a part number, only the one Find
            // returns is filled.
            PTChangeRateDetails detail = ChangeRateDetailsList.Find(item => item.PartNo == partNo);
            if (detail != null)
            {
                // Overwrites the stock quantity and the three Old prices and leaves the New prices
                // untouched. Each assignment goes through a setter, so only values that actually
                // differ raise notifications.
                detail.StoreQuantity = ConvertHelper.ConvertTo<int>(reader["StoreQuantity"]);
                detail.OldPurchasePrice = ConvertHelper.ConvertTo<decimal>(reader["PurchasePrice"]);
                detail.OldTradePrice = ConvertHelper.ConvertTo<decimal>(reader["TradePrice"]);
                detail.OldRetailPrice = ConvertHelper.ConvertTo<decimal>(reader["RetailPrice"]);
            }
            return detail;
        }

        /// <summary>
        /// A compensation line of this bill from SP_PT_GENERATE_SUPP_VALENCY_DETAILS.
        /// </summary>
        public PTSupplementaryValencyDetails FillEntityForSuppValencyDetails(IDataReader reader)
        {
            // Reading the row is left to PTSupplementaryValencyDetails.FillEntity; this bill's
            // number then replaces whatever ChangeRateNo the row carried.
            PTSupplementaryValencyDetails detail = new PTSupplementaryValencyDetails().FillEntity(reader);
            detail.ChangeRateNo = ChangeRateNo;
            // The line is returned without being added to SupplementaryValencyDetailsList, so it
            // is not a child of this bill until the caller adds it.
            return detail;
        }
    }
}
