/*
 * Models one sales contract as a persistence entity. Each column-mapped property guards a private
 * backing field and, when the value really changes, raises the base class's changing and changed
 * notifications around the assignment, keyed by the matching name constant. Status is kept as
 * text. SaleContractStatus reads and writes that same text as a PTSaleContractStatus member, so
 * the enum view and the stored text always agree. The contract holds no child collection; all of
 * its state is in the fourteen columns.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity.Types;

namespace PT.Entity
{
    /// <summary>
    /// 销售合同: a sales contract with a customer, confirmed and signed
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTSaleContract", "PTSaleContract", "MsSqlServer", "销售合同", true)]
    public class PTSaleContract : PersistenceEntity
    {
        /// <summary>
        /// The values are the property names reported in change notifications, so renaming one
        /// changes what listeners receive. ContractNo is the column given the Code domain.
        /// </summary>
        public const string OBJECT_NAME = "PTSaleContract";
        public const string PTSaleContract_ContractNo = "ContractNo";
        public const string PTSaleContract_Status = "Status";
        public const string PTSaleContract_Vendor = "Vendor";
        public const string PTSaleContract_Customer = "Customer";
        public const string PTSaleContract_CustomerName = "CustomerName";
        public const string PTSaleContract_ContractAmount = "ContractAmount";
        public const string PTSaleContract_SignDate = "SignDate";
        public const string PTSaleContract_Signer = "Signer";
        public const string PTSaleContract_Remarks = "Remarks";
        public const string PTSaleContract_CreateUser = "CreateUser";
        public const string PTSaleContract_CreateDatetime = "CreateDatetime";
        public const string PTSaleContract_LastUpdateUser = "LastUpdateUser";
        public const string PTSaleContract_LastUpdateDatetime = "LastUpdateDatetime";
        public const string PTSaleContract_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// Fields start at the language defaults: null strings and timestamp, a zero amount and
        /// DateTime.MinValue dates.
        /// </summary>
        private string m_ContractNo;
        private string m_Status;
        private string m_Vendor;
        private string m_Customer;
        private string m_CustomerName;
        private decimal m_ContractAmount;
        private DateTime m_SignDate;
        private string m_Signer;
        private string m_Remarks;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        private byte[] m_DataTimeStamp;

        /// <summary>
        /// Sets nothing, so ContractNo and Status stay null until assigned. A null Status reads
        /// through SaleContractStatus as that property's fallback member.
        /// </summary>
        public PTSaleContract()
        {
        }

        /// <summary>
        /// 合同号
        /// </summary>
        [Column(1, "Code", "ContractNo", "ContractNo", "合同号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string ContractNo
        {
            get { return m_ContractNo; }
            set
            {
                // String equality compares text, so an unchanged value returns before any
                // notification. Otherwise the old value is captured first, Changing fires while
                // the field still holds it, and Changed fires after the new value is stored. The
                // other setters follow the same order.
                if (m_ContractNo == value) return;
                string oldValue = m_ContractNo;
                OnPropertyValueChanging(this, PTSaleContract_ContractNo, oldValue, value);
                m_ContractNo = value;
                OnPropertyValueChanged(this, PTSaleContract_ContractNo, oldValue, value);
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
                // Any text is accepted unchecked. Writing through SaleContractStatus is what
                // guarantees the stored text is a member name.
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging(this, PTSaleContract_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, PTSaleContract_Status, oldValue, value);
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
                // Only a code is kept for this party, with no name field beside it, unlike
                // Customer and CustomerName.
                if (m_Vendor == value) return;
                string oldValue = m_Vendor;
                OnPropertyValueChanging(this, PTSaleContract_Vendor, oldValue, value);
                m_Vendor = value;
                OnPropertyValueChanged(this, PTSaleContract_Vendor, oldValue, value);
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
                OnPropertyValueChanging(this, PTSaleContract_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTSaleContract_Customer, oldValue, value);
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Column(5, "", "CustomerName", "CustomerName", "客户名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CustomerName
        {
            get { return m_CustomerName; }
            set
            {
                // Set independently of Customer. Changing the code leaves the old name in place
                // until this is set too.
                if (m_CustomerName == value) return;
                string oldValue = m_CustomerName;
                OnPropertyValueChanging(this, PTSaleContract_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTSaleContract_CustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 合同金额
        /// </summary>
        [Column(6, "", "ContractAmount", "ContractAmount", "合同金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ContractAmount
        {
            get { return m_ContractAmount; }
            set
            {
                // Decimal equality ignores scale. For example, assigning 500.00m over 500m counts
                // as no change, so no event fires and the field keeps 500m.
                if (m_ContractAmount == value) return;
                decimal oldValue = m_ContractAmount;
                OnPropertyValueChanging(this, PTSaleContract_ContractAmount, oldValue, value);
                m_ContractAmount = value;
                OnPropertyValueChanged(this, PTSaleContract_ContractAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 签订日期
        /// </summary>
        [Column(7, "", "SignDate", "SignDate", "签订日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime SignDate
        {
            get { return m_SignDate; }
            set
            {
                // DateTime equality compares ticks only. A date that differs just in Kind is
                // treated as unchanged, and an unset date stays DateTime.MinValue.
                if (m_SignDate == value) return;
                DateTime oldValue = m_SignDate;
                OnPropertyValueChanging(this, PTSaleContract_SignDate, oldValue, value);
                m_SignDate = value;
                OnPropertyValueChanged(this, PTSaleContract_SignDate, oldValue, value);
            }
        }

        /// <summary>
        /// 签订人
        /// </summary>
        [Column(8, "", "Signer", "Signer", "签订人", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Signer
        {
            get { return m_Signer; }
            set
            {
                // Signer and SignDate are set separately, and nothing here requires one when the
                // other is present.
                if (m_Signer == value) return;
                string oldValue = m_Signer;
                OnPropertyValueChanging(this, PTSaleContract_Signer, oldValue, value);
                m_Signer = value;
                OnPropertyValueChanged(this, PTSaleContract_Signer, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(9, "", "Remarks", "Remarks", "备注", "NVarChar", 1000, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTSaleContract_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTSaleContract_Remarks, oldValue, value);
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
                // The column carries the InsertUser domain, and CreateDatetime carries InsertTime.
                // The setter treats it like any other field.
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, PTSaleContract_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, PTSaleContract_CreateUser, oldValue, value);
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
                OnPropertyValueChanging(this, PTSaleContract_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, PTSaleContract_CreateDatetime, oldValue, value);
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
                // The column carries the UpdateUser domain, and LastUpdateDatetime carries
                // UpdateTime. Reassigning the same value raises nothing.
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, PTSaleContract_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, PTSaleContract_LastUpdateUser, oldValue, value);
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
                OnPropertyValueChanging(this, PTSaleContract_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, PTSaleContract_LastUpdateDatetime, oldValue, value);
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
                // Arrays compare by reference. A new array with identical bytes still raises both
                // notifications, while changing the stored array in place raises none.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTSaleContract_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTSaleContract_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// Status as PTSaleContractStatus (新增 when it holds no known name).
        /// </summary>
        [XmlIgnore]
        public PTSaleContractStatus SaleContractStatus
        {
            // XmlIgnore leaves Status as the only serialized form of the state. The text is parsed
            // again on every read, and null or unknown text yields 新增.
            get { return EnumStatus.Parse(Status, PTSaleContractStatus.新增); }
            // Writes the member name itself through the Status setter, so notifications fire. For
            // example, 新增 is stored as that text.
            set { Status = value.ToString(); }
        }
    }
}
