/*
 * Maps one row of the CDPaymentTermView source in the TORLALIO database to a payment-term code and
 * its description.
 */
using System;
using ALLATRO.Persistence;

namespace FN.Entity
{
    [Serializable()]
    [Table("TORLALIO", "CDPaymentTermView", "CDPaymentTermView", "MsSqlServer", "收款方式", false)]
    public class CDPaymentTermView : PersistenceEntity
    {
        /// <summary>
        /// These constants are the property names passed to the change events, so listeners can
        /// tell which property changed.
        /// </summary>
        public const String CDPaymentTermView_PaymentTerm = "PaymentTerm";
        public const String CDPaymentTermView_Description = "Description";

        private String m_PaymentTerm;
        private String m_Description;

        [Column(1, "Code", "PaymentTerm", "PaymentTerm", "收款方式", "NVarChar", 20, -1, true, false, false, false, 1, 1)]
        public String PaymentTerm
        {
            get { return m_PaymentTerm; }
            set
            {
                // Assigning the current value returns here and raises no events. Otherwise
                // Changing fires with the old and new values before the field is written, and
                // Changed fires after it.
                if (m_PaymentTerm == value) return;
                String oldValue = m_PaymentTerm;
                OnPropertyValueChanging(this, CDPaymentTermView_PaymentTerm, oldValue, value);
                m_PaymentTerm = value;
                OnPropertyValueChanged(this, CDPaymentTermView_PaymentTerm, oldValue, value);
            }
        }

        [Column(2, "", "Description", "Description", "描述", "NVarChar", 100, -1, false, false, true, false, 0, 0)]
        public String Description
        {
            get { return m_Description; }
            set
            {
                if (m_Description == value) return;
                String oldValue = m_Description;
                OnPropertyValueChanging(this, CDPaymentTermView_Description, oldValue, value);
                m_Description = value;
                OnPropertyValueChanged(this, CDPaymentTermView_Description, oldValue, value);
            }
        }
    }
}
