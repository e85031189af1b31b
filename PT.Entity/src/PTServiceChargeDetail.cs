/*
 * Models one customer's line in a service-charge settlement: vehicle counts, a purchase total, and
 * the receivable, deducted, real and compensated amounts for the period. Rows belong to a
 * PTServiceCharge header, which holds them in its ServiceChargeDetailList and links them through
 * the ServiceChargeID this class stores. Every setter follows the same pattern: an equal value
 * returns at once; otherwise OnPropertyValueChanging runs with old and new values, the field is
 * written, and OnPropertyValueChanged follows. The amounts are stored exactly as assigned, and no
 * property here computes one from another.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 服务费结算明细: a dealer's vehicles, purchases and service charge of the period
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTServiceChargeDetail", "PTServiceChargeDetail", "MsSqlServer", "服务费结算明细", false)]
    public class PTServiceChargeDetail : PersistenceEntity
    {
        /// <summary>
        /// Entity name and the property names used in the change notifications; each string matches
        /// the name in its Column attribute, so edit them together.
        /// </summary>
        public const string OBJECT_NAME = "PTServiceChargeDetail";
        public const string PTServiceChargeDetail_ServiceChargeDetailID = "ServiceChargeDetailID";
        public const string PTServiceChargeDetail_ServiceChargeID = "ServiceChargeID";
        public const string PTServiceChargeDetail_Customer = "Customer";
        public const string PTServiceChargeDetail_CustomerName = "CustomerName";
        public const string PTServiceChargeDetail_CurrTorlalioQuantity = "CurrTorlalioQuantity";
        public const string PTServiceChargeDetail_CurrSubTorlalioQuantity = "CurrSubTorlalioQuantity";
        public const string PTServiceChargeDetail_CurrSubPurchaseAmount = "CurrSubPurchaseAmount";
        public const string PTServiceChargeDetail_CurrReceivableAmount = "CurrReceivableAmount";
        public const string PTServiceChargeDetail_CurrDeductedAmount = "CurrDeductedAmount";
        public const string PTServiceChargeDetail_CurrRealAmount = "CurrRealAmount";
        public const string PTServiceChargeDetail_CompensatedAmount = "CompensatedAmount";
        public const string PTServiceChargeDetail_RealAmount = "RealAmount";

        /// <summary>
        /// Only this row's own key is generated lazily; every other field, including the parent
        /// link, stays null or zero until assigned. Unlike the header, this class has no timestamp
        /// or audit fields.
        /// </summary>
        private string m_ServiceChargeDetailID;
        /// <summary>
        /// Holds the parent header's key. Nothing in this class copies it from the header, so it
        /// equals PTServiceCharge.ServiceChargeID only when a caller sets it to that value.
        /// </summary>
        private string m_ServiceChargeID;
        private string m_Customer;
        private string m_CustomerName;
        private int m_CurrTorlalioQuantity;
        private int m_CurrSubTorlalioQuantity;
        private decimal m_CurrSubPurchaseAmount;
        private decimal m_CurrReceivableAmount;
        private decimal m_CurrDeductedAmount;
        private decimal m_CurrRealAmount;
        private decimal m_CompensatedAmount;
        private decimal m_RealAmount;

        /// <summary>
        /// Leaves every field at its default; the key appears on the first read of
        /// ServiceChargeDetailID.
        /// </summary>
        public PTServiceChargeDetail()
        {
        }

        /// <summary>
        /// 明细编号
        /// </summary>
        [Column(1, "Code", "ServiceChargeDetailID", "ServiceChargeDetailID", "明细编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string ServiceChargeDetailID
        {
            get
            {
                // As in the header, the first read of a missing ID stores NewID() straight into
                // the field without notifications, and later reads keep returning it; setting null
                // lets the next read generate a different ID.
                if (m_ServiceChargeDetailID == null)
                    m_ServiceChargeDetailID = NewID();
                return m_ServiceChargeDetailID;
            }
            set
            {
                // The setter accepts any value, including null, after the equality check.
                if (m_ServiceChargeDetailID == value) return;
                string oldValue = m_ServiceChargeDetailID;
                OnPropertyValueChanging(this, PTServiceChargeDetail_ServiceChargeDetailID, oldValue, value);
                m_ServiceChargeDetailID = value;
                OnPropertyValueChanged(this, PTServiceChargeDetail_ServiceChargeDetailID, oldValue, value);
            }
        }

        /// <summary>
        /// 结算编号
        /// </summary>
        [Column(2, "", "ServiceChargeID", "ServiceChargeID", "结算编号", "NVarChar", 36, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ServiceChargeID
        {
            get { return m_ServiceChargeID; }
            set
            {
                // Plain string comparison: pointing the row at a different header raises both
                // notifications, but this setter does not move the row between header collections.
                if (m_ServiceChargeID == value) return;
                string oldValue = m_ServiceChargeID;
                OnPropertyValueChanging(this, PTServiceChargeDetail_ServiceChargeID, oldValue, value);
                m_ServiceChargeID = value;
                OnPropertyValueChanged(this, PTServiceChargeDetail_ServiceChargeID, oldValue, value);
            }
        }

        /// <summary>
        /// 经销商
        /// </summary>
        [Column(3, "", "Customer", "Customer", "经销商", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Customer
        {
            get { return m_Customer; }
            set
            {
                // Nothing here prevents two details under one header from naming the same
                // customer.
                if (m_Customer == value) return;
                string oldValue = m_Customer;
                OnPropertyValueChanging(this, PTServiceChargeDetail_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTServiceChargeDetail_Customer, oldValue, value);
            }
        }

        /// <summary>
        /// 经销商名称
        /// </summary>
        [Column(4, "", "CustomerName", "CustomerName", "经销商名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CustomerName
        {
            get { return m_CustomerName; }
            set
            {
                if (m_CustomerName == value) return;
                string oldValue = m_CustomerName;
                OnPropertyValueChanging(this, PTServiceChargeDetail_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTServiceChargeDetail_CustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 本期车辆数
        /// </summary>
        [Column(5, "", "CurrTorlalioQuantity", "CurrTorlalioQuantity", "本期车辆数", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int CurrTorlalioQuantity
        {
            get { return m_CurrTorlalioQuantity; }
            set
            {
                // Counts are plain ints with no range check, so a negative count is stored as
                // given.
                if (m_CurrTorlalioQuantity == value) return;
                int oldValue = m_CurrTorlalioQuantity;
                OnPropertyValueChanging(this, PTServiceChargeDetail_CurrTorlalioQuantity, oldValue, value);
                m_CurrTorlalioQuantity = value;
                OnPropertyValueChanged(this, PTServiceChargeDetail_CurrTorlalioQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 本期下级车辆数
        /// </summary>
        [Column(6, "", "CurrSubTorlalioQuantity", "CurrSubTorlalioQuantity", "本期下级车辆数", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int CurrSubTorlalioQuantity
        {
            get { return m_CurrSubTorlalioQuantity; }
            set
            {
                // CurrSubTorlalioQuantity is a separate count from CurrTorlalioQuantity and
                // neither is derived from the other. Assigning 0 to a fresh row raises no
                // notification because the field already holds 0.
                if (m_CurrSubTorlalioQuantity == value) return;
                int oldValue = m_CurrSubTorlalioQuantity;
                OnPropertyValueChanging(this, PTServiceChargeDetail_CurrSubTorlalioQuantity, oldValue, value);
                m_CurrSubTorlalioQuantity = value;
                OnPropertyValueChanged(this, PTServiceChargeDetail_CurrSubTorlalioQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 本期下级采购金额
        /// </summary>
        [Column(7, "", "CurrSubPurchaseAmount", "CurrSubPurchaseAmount", "本期下级采购金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal CurrSubPurchaseAmount
        {
            get { return m_CurrSubPurchaseAmount; }
            set
            {
                // decimal equality ignores trailing zeros: assigning 100.0m over 100m counts as no
                // change and raises nothing.
                if (m_CurrSubPurchaseAmount == value) return;
                decimal oldValue = m_CurrSubPurchaseAmount;
                OnPropertyValueChanging(this, PTServiceChargeDetail_CurrSubPurchaseAmount, oldValue, value);
                m_CurrSubPurchaseAmount = value;
                OnPropertyValueChanged(this, PTServiceChargeDetail_CurrSubPurchaseAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 本期应收
        /// </summary>
        [Column(8, "", "CurrReceivableAmount", "CurrReceivableAmount", "本期应收", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal CurrReceivableAmount
        {
            get { return m_CurrReceivableAmount; }
            set
            {
                // Receivable, deducted and real amounts are independent fields. For example,
                // setting CurrReceivableAmount to 500 and CurrDeductedAmount to 120 leaves
                // CurrRealAmount at whatever it held, since no setter recomputes the others.
                if (m_CurrReceivableAmount == value) return;
                decimal oldValue = m_CurrReceivableAmount;
                OnPropertyValueChanging(this, PTServiceChargeDetail_CurrReceivableAmount, oldValue, value);
                m_CurrReceivableAmount = value;
                OnPropertyValueChanged(this, PTServiceChargeDetail_CurrReceivableAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 本期抵扣
        /// </summary>
        [Column(9, "", "CurrDeductedAmount", "CurrDeductedAmount", "本期抵扣", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal CurrDeductedAmount
        {
            get { return m_CurrDeductedAmount; }
            set
            {
                if (m_CurrDeductedAmount == value) return;
                decimal oldValue = m_CurrDeductedAmount;
                OnPropertyValueChanging(this, PTServiceChargeDetail_CurrDeductedAmount, oldValue, value);
                m_CurrDeductedAmount = value;
                OnPropertyValueChanged(this, PTServiceChargeDetail_CurrDeductedAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 本期实收
        /// </summary>
        [Column(10, "", "CurrRealAmount", "CurrRealAmount", "本期实收", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal CurrRealAmount
        {
            get { return m_CurrRealAmount; }
            set
            {
                // CurrRealAmount is written only through this setter; changing the receivable or
                // deducted amounts never updates it.
                if (m_CurrRealAmount == value) return;
                decimal oldValue = m_CurrRealAmount;
                OnPropertyValueChanging(this, PTServiceChargeDetail_CurrRealAmount, oldValue, value);
                m_CurrRealAmount = value;
                OnPropertyValueChanged(this, PTServiceChargeDetail_CurrRealAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 补偿金额
        /// </summary>
        [Column(11, "", "CompensatedAmount", "CompensatedAmount", "补偿金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal CompensatedAmount
        {
            get { return m_CompensatedAmount; }
            set
            {
                // CompensatedAmount is stored as given; this setter does not consult the header's
                // NeedCompensate flag.
                if (m_CompensatedAmount == value) return;
                decimal oldValue = m_CompensatedAmount;
                OnPropertyValueChanging(this, PTServiceChargeDetail_CompensatedAmount, oldValue, value);
                m_CompensatedAmount = value;
                OnPropertyValueChanged(this, PTServiceChargeDetail_CompensatedAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 实际金额
        /// </summary>
        [Column(12, "", "RealAmount", "RealAmount", "实际金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal RealAmount
        {
            get { return m_RealAmount; }
            set
            {
                // RealAmount is independent of CurrRealAmount and CompensatedAmount here; setting
                // either of those leaves it unchanged.
                if (m_RealAmount == value) return;
                decimal oldValue = m_RealAmount;
                OnPropertyValueChanging(this, PTServiceChargeDetail_RealAmount, oldValue, value);
                m_RealAmount = value;
                OnPropertyValueChanged(this, PTServiceChargeDetail_RealAmount, oldValue, value);
            }
        }
    }
}
