/*
 * Maps one charge type record, keyed by a string code and carrying a name. Each property setter
 * returns early on an unchanged value. Otherwise it reports the change once before and once after
 * storing it. The two XL overrides return the code and name property names held in the constants,
 * so the same strings identify these properties everywhere in the class.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Charge type picked by SOLBENOCharge.ChargeCode (035 SOLBENOChargeTypeProvider: ChargeCode/ChargeName).
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOChargeType", "SOLBENOChargeType", "MsSqlServer", "SOLBENOChargeType", false)]
    public class SOLBENOChargeType : PersistenceEntity
    {
        /// <summary>
        /// The constant values are the property names themselves: the setters pass them as the
        /// changed property's name, and XLCodeField and XLNameField return them.
        /// </summary>
        public const string OBJECT_NAME = "SOLBENOChargeType";
        public const string SOLBENOChargeType_ChargeCode = "ChargeCode";
        public const string SOLBENOChargeType_ChargeName = "ChargeName";

        private string m_ChargeCode;
        private string m_ChargeName;

        public SOLBENOChargeType()
        {
        }

        public SOLBENOChargeType(string chargeCode)
        {
            // Assigning the code first means Retrieve is called with the key in place. A null code
            // equals the unset field, so no change events fire before Retrieve.
            ChargeCode = chargeCode;
            Retrieve();
        }

        [Column(1, "Other", "ChargeCode", "ChargeCode", "ChargeCode", "NVarChar", 20, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ChargeCode
        {
            get { return m_ChargeCode; }
            set
            {
                // Equal strings, including null to null, end the setter here with no events.
                if (m_ChargeCode == value) return;
                string oldValue = m_ChargeCode;
                // The changing call runs while the old value is still stored, and the changed call
                // runs only after the assignment, so both see the same oldValue and value pair.
                OnPropertyValueChanging(this, SOLBENOChargeType_ChargeCode, oldValue, value);
                m_ChargeCode = value;
                OnPropertyValueChanged(this, SOLBENOChargeType_ChargeCode, oldValue, value);
            }
        }

        [Column(2, "Other", "ChargeName", "ChargeName", "ChargeName", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ChargeName
        {
            get { return m_ChargeName; }
            set
            {
                if (m_ChargeName == value) return;
                string oldValue = m_ChargeName;
                OnPropertyValueChanging(this, SOLBENOChargeType_ChargeName, oldValue, value);
                m_ChargeName = value;
                OnPropertyValueChanged(this, SOLBENOChargeType_ChargeName, oldValue, value);
            }
        }

        public override string XLCodeField
        {
            get { return SOLBENOChargeType_ChargeCode; }
        }

        public override string XLNameField
        {
            get { return SOLBENOChargeType_ChargeName; }
        }
    }
}
