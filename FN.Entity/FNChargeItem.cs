/*
 * Maps a row of the FNChargeItem table in TORLALIO to a charge record holding its id, customer
 * code and name, date, summary, amount received and payment type. Each setter ignores an equal
 * value; otherwise it wraps the field write between OnPropertyValueChanging and
 * OnPropertyValueChanged, passing the matching name constant and the old and new values.
 */
using System;
using ALLATRO.Persistence;

namespace FN.Entity
{
    [Serializable()]
    [Table("TORLALIO", "FNChargeItem", "FNChargeItem", "MsSqlServer", "收支款单", false)]
    public class FNChargeItem : PersistenceEntity
    {
        /// <summary>
        /// Each constant equals the name of its property and is the name that property's events
        /// pass, so a renamed property needs its constant changed too.
        /// </summary>
        public const String FNChargeItem_ChargeItemId = "ChargeItemId";
        public const String FNChargeItem_Maintainer = "Maintainer";
        public const String FNChargeItem_CustomerName = "CustomerName";
        public const String FNChargeItem_OperateDate = "OperateDate";
        public const String FNChargeItem_Summary = "Summary";
        public const String FNChargeItem_RealAmount = "RealAmount";
        public const String FNChargeItem_PaymentType = "PaymentType";

        private Int32 m_ChargeItemId;
        private String m_Maintainer;
        private String m_CustomerName;
        private DateTime m_OperateDate;
        private String m_Summary;
        private Decimal m_RealAmount;
        private String m_PaymentType;

        /// <summary>
        /// Only this column is marked RowId and FieldDomainType.Identity; every other column passes
        /// an empty second argument.
        /// </summary>
        [Column(1, "RowId", "ChargeItemId", "ChargeItemId", "收支款单号", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Identity)]
        public Int32 ChargeItemId
        {
            get { return m_ChargeItemId; }
            set
            {
                if (m_ChargeItemId == value) return;
                Int32 oldValue = m_ChargeItemId;
                OnPropertyValueChanging(this, FNChargeItem_ChargeItemId, oldValue, value);
                m_ChargeItemId = value;
                OnPropertyValueChanged(this, FNChargeItem_ChargeItemId, oldValue, value);
            }
        }

        [Column(2, "", "Maintainer", "Maintainer", "客户编码", "NVarChar", 20, -1, false, false, true, false, 0, 0)]
        public String Maintainer
        {
            get { return m_Maintainer; }
            set
            {
                // String == compares by value and is case-sensitive, so changing "abc" to "ABC"
                // fires both events, while setting null over null fires neither.
                if (m_Maintainer == value) return;
                String oldValue = m_Maintainer;
                OnPropertyValueChanging(this, FNChargeItem_Maintainer, oldValue, value);
                m_Maintainer = value;
                OnPropertyValueChanged(this, FNChargeItem_Maintainer, oldValue, value);
            }
        }

        [Column(3, "", "CustomerName", "CustomerName", "姓名", "NVarChar", 50, -1, false, false, true, false, 0, 0)]
        public String CustomerName
        {
            get { return m_CustomerName; }
            set
            {
                if (m_CustomerName == value) return;
                String oldValue = m_CustomerName;
                OnPropertyValueChanging(this, FNChargeItem_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, FNChargeItem_CustomerName, oldValue, value);
            }
        }

        [Column(4, "", "OperateDate", "OperateDate", "日期", "DateTime", 8, -1, false, false, true, false, 0, 0)]
        public DateTime OperateDate
        {
            get { return m_OperateDate; }
            set
            {
                // DateTime == compares ticks only. A value that differs from the stored one only
                // in Kind therefore counts as equal: no events fire and the stored Kind stays.
                if (m_OperateDate == value) return;
                DateTime oldValue = m_OperateDate;
                OnPropertyValueChanging(this, FNChargeItem_OperateDate, oldValue, value);
                m_OperateDate = value;
                OnPropertyValueChanged(this, FNChargeItem_OperateDate, oldValue, value);
            }
        }

        /// <summary>
        /// The setters accept text of any length; the lengths 20, 50 and 255 appear only in the
        /// Column attributes.
        /// </summary>
        [Column(5, "", "Summary", "Summary", "摘要", "NVarChar", 255, -1, false, false, true, false, 0, 0)]
        public String Summary
        {
            get { return m_Summary; }
            set
            {
                if (m_Summary == value) return;
                String oldValue = m_Summary;
                OnPropertyValueChanging(this, FNChargeItem_Summary, oldValue, value);
                m_Summary = value;
                OnPropertyValueChanged(this, FNChargeItem_Summary, oldValue, value);
            }
        }

        /// <summary>
        /// This Decimal column passes 18 and 2 after its type, where the string columns pass their
        /// length and -1.
        /// </summary>
        [Column(6, "", "RealAmount", "RealAmount", "实收金额", "Decimal", 18, 2, false, false, true, false, 0, 0)]
        public Decimal RealAmount
        {
            get { return m_RealAmount; }
            set
            {
                // Decimal equality ignores scale: with 10.5 stored, setting 10.50 counts as equal,
                // raises no events and keeps 10.5.
                if (m_RealAmount == value) return;
                Decimal oldValue = m_RealAmount;
                OnPropertyValueChanging(this, FNChargeItem_RealAmount, oldValue, value);
                m_RealAmount = value;
                OnPropertyValueChanged(this, FNChargeItem_RealAmount, oldValue, value);
            }
        }

        [Column(7, "", "PaymentType", "PaymentType", "收款方式", "NVarChar", 20, -1, false, false, true, false, 0, 0)]
        public String PaymentType
        {
            get { return m_PaymentType; }
            set
            {
                if (m_PaymentType == value) return;
                String oldValue = m_PaymentType;
                OnPropertyValueChanging(this, FNChargeItem_PaymentType, oldValue, value);
                m_PaymentType = value;
                OnPropertyValueChanged(this, FNChargeItem_PaymentType, oldValue, value);
            }
        }
    }
}
