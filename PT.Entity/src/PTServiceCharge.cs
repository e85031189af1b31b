/*
 * Models a service-charge settlement header for one company, year and phase, mapped through its
 * Table attribute, and owns its per-customer PTServiceChargeDetail rows through
 * ServiceChargeDetailList. Scalar properties share one setter pattern: an equal value returns
 * early; otherwise OnPropertyValueChanging runs with the old and new values, the field is written,
 * and OnPropertyValueChanged follows. The key ServiceChargeID and the child collection are both
 * created lazily on first read, so a new header has an ID and an empty, parent-wired list as soon
 * as anything asks for them. Children are tied to the header through the ServiceChargeID name pair
 * on the collection's FKColumnPair attribute.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 服务费结算: a two-month period of dealers' service charges of a company
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTServiceCharge", "PTServiceCharge", "MsSqlServer", "服务费结算", true)]
    public class PTServiceCharge : PersistenceEntity
    {
        /// <summary>
        /// Entity name plus the property names passed to the change notifications; each must match
        /// the name strings in the corresponding Column attribute.
        /// </summary>
        public const string OBJECT_NAME = "PTServiceCharge";
        public const string PTServiceCharge_ServiceChargeID = "ServiceChargeID";
        public const string PTServiceCharge_ControlCompany = "ControlCompany";
        public const string PTServiceCharge_ChargeYear = "ChargeYear";
        public const string PTServiceCharge_PhaseNo = "PhaseNo";
        public const string PTServiceCharge_BeginMonth = "BeginMonth";
        public const string PTServiceCharge_EndMonth = "EndMonth";
        public const string PTServiceCharge_NeedCompensate = "NeedCompensate";
        public const string PTServiceCharge_Status = "Status";
        public const string PTServiceCharge_CreateUser = "CreateUser";
        public const string PTServiceCharge_CreateDatetime = "CreateDatetime";
        public const string PTServiceCharge_LastUpdateUser = "LastUpdateUser";
        public const string PTServiceCharge_LastUpdateDatetime = "LastUpdateDatetime";
        public const string PTServiceCharge_DataTimeStamp = "DataTimeStamp";

        private string m_ServiceChargeID;
        private string m_ControlCompany;
        /// <summary>
        /// Year and months are held as strings. Nothing in this class parses them, checks their
        /// range, or checks that EndMonth follows BeginMonth, so any text within the setters' reach
        /// is accepted.
        /// </summary>
        private string m_ChargeYear;
        /// <summary>
        /// PhaseNo defaults to 0 until set, and no relation to BeginMonth or EndMonth is computed
        /// here.
        /// </summary>
        private int m_PhaseNo;
        private string m_BeginMonth;
        private string m_EndMonth;
        private bool m_NeedCompensate;
        private string m_Status;
        /// <summary>
        /// CreateUser, CreateDatetime, LastUpdateUser and LastUpdateDatetime are tagged with the
        /// InsertUser, InsertTime, UpdateUser and UpdateTime domains instead of General, and this
        /// class never assigns them itself.
        /// </summary>
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        /// <summary>
        /// Row-version bytes are held as an array reference, which decides how its setter compares
        /// values.
        /// </summary>
        private byte[] m_DataTimeStamp;
        /// <summary>
        /// Child rows; the field stays null until ServiceChargeDetailList is first read or
        /// assigned.
        /// </summary>
        private PersistenceCollection<PTServiceChargeDetail> m_ServiceChargeDetailList;

        public PTServiceCharge()
        {
        }

        /// <summary>
        /// 结算编号
        /// </summary>
        [Column(1, "Code", "ServiceChargeID", "ServiceChargeID", "结算编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string ServiceChargeID
        {
            get
            {
                // The first read of a missing key calls NewID() and stores the result directly in
                // the field, bypassing the setter, so no change notification is raised; later
                // reads return the same value. Setting the ID back to null makes the next read
                // generate a new one, which no longer matches the ServiceChargeID already held by
                // child rows set from the old value.
                if (m_ServiceChargeID == null)
                    m_ServiceChargeID = NewID();
                return m_ServiceChargeID;
            }
            set
            {
                // The setter stores whatever it is given, including null; an equal string returns
                // without notifications.
                if (m_ServiceChargeID == value) return;
                string oldValue = m_ServiceChargeID;
                OnPropertyValueChanging(this, PTServiceCharge_ServiceChargeID, oldValue, value);
                m_ServiceChargeID = value;
                OnPropertyValueChanged(this, PTServiceCharge_ServiceChargeID, oldValue, value);
            }
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        [Column(2, "", "ControlCompany", "ControlCompany", "所属公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                OnPropertyValueChanging(this, PTServiceCharge_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTServiceCharge_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 年度
        /// </summary>
        [Column(3, "", "ChargeYear", "ChargeYear", "年度", "NVarChar", 4, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ChargeYear
        {
            get { return m_ChargeYear; }
            set
            {
                if (m_ChargeYear == value) return;
                string oldValue = m_ChargeYear;
                OnPropertyValueChanging(this, PTServiceCharge_ChargeYear, oldValue, value);
                m_ChargeYear = value;
                OnPropertyValueChanged(this, PTServiceCharge_ChargeYear, oldValue, value);
            }
        }

        /// <summary>
        /// 期次
        /// </summary>
        [Column(4, "", "PhaseNo", "PhaseNo", "期次", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int PhaseNo
        {
            get { return m_PhaseNo; }
            set
            {
                if (m_PhaseNo == value) return;
                int oldValue = m_PhaseNo;
                OnPropertyValueChanging(this, PTServiceCharge_PhaseNo, oldValue, value);
                m_PhaseNo = value;
                OnPropertyValueChanged(this, PTServiceCharge_PhaseNo, oldValue, value);
            }
        }

        /// <summary>
        /// 起始月
        /// </summary>
        [Column(5, "", "BeginMonth", "BeginMonth", "起始月", "NVarChar", 2, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BeginMonth
        {
            get { return m_BeginMonth; }
            set
            {
                if (m_BeginMonth == value) return;
                string oldValue = m_BeginMonth;
                OnPropertyValueChanging(this, PTServiceCharge_BeginMonth, oldValue, value);
                m_BeginMonth = value;
                OnPropertyValueChanged(this, PTServiceCharge_BeginMonth, oldValue, value);
            }
        }

        /// <summary>
        /// 截止月
        /// </summary>
        [Column(6, "", "EndMonth", "EndMonth", "截止月", "NVarChar", 2, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string EndMonth
        {
            get { return m_EndMonth; }
            set
            {
                if (m_EndMonth == value) return;
                string oldValue = m_EndMonth;
                OnPropertyValueChanging(this, PTServiceCharge_EndMonth, oldValue, value);
                m_EndMonth = value;
                OnPropertyValueChanged(this, PTServiceCharge_EndMonth, oldValue, value);
            }
        }

        /// <summary>
        /// 需要补偿
        /// </summary>
        [Column(7, "", "NeedCompensate", "NeedCompensate", "需要补偿", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool NeedCompensate
        {
            get { return m_NeedCompensate; }
            set
            {
                // NeedCompensate is a plain flag. This class never reads it, and nothing here ties
                // it to the details' CompensatedAmount.
                if (m_NeedCompensate == value) return;
                bool oldValue = m_NeedCompensate;
                OnPropertyValueChanging(this, PTServiceCharge_NeedCompensate, oldValue, value);
                m_NeedCompensate = value;
                OnPropertyValueChanged(this, PTServiceCharge_NeedCompensate, oldValue, value);
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [Column(8, "", "Status", "Status", "状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Status
        {
            get { return m_Status; }
            set
            {
                // Status is free text; this setter enforces no set of allowed values and no order
                // of transitions.
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging(this, PTServiceCharge_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, PTServiceCharge_Status, oldValue, value);
            }
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(9, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, PTServiceCharge_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, PTServiceCharge_CreateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        [Column(10, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, PTServiceCharge_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, PTServiceCharge_CreateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        [Column(11, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, PTServiceCharge_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, PTServiceCharge_LastUpdateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        [Column(12, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime; }
            set
            {
                // DateTime equality compares ticks only, so reassigning the same instant with
                // another Kind raises no notification.
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(this, PTServiceCharge_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, PTServiceCharge_LastUpdateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(13, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // Arrays compare by reference here. Assigning the same array instance returns
                // early, while a different array with identical bytes still raises both
                // notifications and replaces the field.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTServiceCharge_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTServiceCharge_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// FKColumnPair pairs this header's ServiceChargeID with the ServiceChargeID each
        /// PTServiceChargeDetail carries. The XmlArray attributes make XmlSerializer write the list
        /// as a ServiceChargeDetailList element with one PTServiceChargeDetail element per row.
        /// </summary>
        [FKColumnPair(1, "ServiceChargeID", "ServiceChargeID")]
        [XmlArray("ServiceChargeDetailList")]
        [XmlArrayItem("PTServiceChargeDetail", typeof(PTServiceChargeDetail))]
        public PersistenceCollection<PTServiceChargeDetail> ServiceChargeDetailList
        {
            get
            {
                // Each read repairs the collection in order: create it if null, then set Parent to
                // this header and PropertyNameAsChild to the property's name, but only where those
                // are still null. A collection handed in through the setter is therefore wired on
                // its next read, while one whose Parent is already set keeps that parent.
                if (m_ServiceChargeDetailList == null)
                    m_ServiceChargeDetailList = new PersistenceCollection<PTServiceChargeDetail>();
                if (m_ServiceChargeDetailList.Parent == null)
                    m_ServiceChargeDetailList.Parent = this;
                if (m_ServiceChargeDetailList.PropertyNameAsChild == null)
                    m_ServiceChargeDetailList.PropertyNameAsChild = "ServiceChargeDetailList";
                return m_ServiceChargeDetailList;
            }
            // The setter stores the reference with no notifications or wiring; assigning null
            // makes the next read create a new empty collection.
            set { m_ServiceChargeDetailList = value; }
        }
    }
}
