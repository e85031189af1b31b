/*
 * Holds one outbound-order packing row: an order number, a crate number and a part number, each
 * mapped as a code column, with the integer quantity of that part packed in that crate. Every
 * setter follows the same pattern. It returns early when the new value equals the stored one.
 * Otherwise it reports the change to the base class before and after writing the field, passing
 * the property-name constant with the old and new values.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 出库装箱明细: the quantity of one part packed in one crate of an outbound order.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTOutboundOrderContainerDetails", "PTOutboundOrderContainerDetails", "MsSqlServer", "出库装箱明细", false)]
    public class PTOutboundOrderContainerDetails : PersistenceEntity
    {
        /// <summary>
        /// OBJECT_NAME and the constants below give property names as strings; the setters pass
        /// them to the change notifications, so each must keep matching its property's name.
        /// </summary>
        public const string OBJECT_NAME = "PTOutboundOrderContainerDetails";
        public const string PTOutboundOrderContainerDetails_OutboundOrderNo = "OutboundOrderNo";
        public const string PTOutboundOrderContainerDetails_PaperCrateNumber = "PaperCrateNumber";
        public const string PTOutboundOrderContainerDetails_PartNo = "PartNo";
        public const string PTOutboundOrderContainerDetails_Quantity = "Quantity";

        private string m_OutboundOrderNo;
        private string m_PaperCrateNumber;
        private string m_PartNo;
        private int m_Quantity;

        public PTOutboundOrderContainerDetails()
        {
        }

        [Column(1, "Code", "OutboundOrderNo", "OutboundOrderNo", "出库单号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string OutboundOrderNo
        {
            get { return m_OutboundOrderNo; }
            set
            {
                // Assigning the value already stored raises no notifications; string == compares
                // contents, so an equal but separate string instance also counts as no change.
                if (m_OutboundOrderNo == value) return;
                string oldValue = m_OutboundOrderNo;
                // Changing is raised before the field is written, so a handler that reads the
                // property at that point still sees the old value; Changed is raised after the
                // write.
                OnPropertyValueChanging(this, PTOutboundOrderContainerDetails_OutboundOrderNo, oldValue, value);
                m_OutboundOrderNo = value;
                OnPropertyValueChanged(this, PTOutboundOrderContainerDetails_OutboundOrderNo, oldValue, value);
            }
        }

        [Column(2, "Code", "PaperCrateNumber", "PaperCrateNumber", "箱号", "NVarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string PaperCrateNumber
        {
            get { return m_PaperCrateNumber; }
            set
            {
                if (m_PaperCrateNumber == value) return;
                string oldValue = m_PaperCrateNumber;
                OnPropertyValueChanging(this, PTOutboundOrderContainerDetails_PaperCrateNumber, oldValue, value);
                m_PaperCrateNumber = value;
                OnPropertyValueChanged(this, PTOutboundOrderContainerDetails_PaperCrateNumber, oldValue, value);
            }
        }

        [Column(3, "Code", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTOutboundOrderContainerDetails_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTOutboundOrderContainerDetails_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// Quantity starts at 0 on a new object and the setter accepts any int, negatives included;
        /// assigning 0 to a fresh object therefore raises no notifications.
        /// </summary>
        [Column(4, "", "Quantity", "Quantity", "数量", "Int", 4, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int Quantity
        {
            get { return m_Quantity; }
            set
            {
                if (m_Quantity == value) return;
                int oldValue = m_Quantity;
                OnPropertyValueChanging(this, PTOutboundOrderContainerDetails_Quantity, oldValue, value);
                m_Quantity = value;
                OnPropertyValueChanged(this, PTOutboundOrderContainerDetails_Quantity, oldValue, value);
            }
        }
    }
}
