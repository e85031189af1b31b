/*
 * Maps one service bill row to an entity whose setters report each change through the
 * PersistenceEntity hooks. It also exposes the bill's replaced parts as a child collection that is
 * built and linked back to the bill on first read. The constructor that takes a bill number stores
 * it and only then calls Retrieve, so the load goes by that number; the parameterless constructor
 * loads nothing.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
    /// <summary>
    /// 服务单: a service bill of a vehicle (MTUserDocument.BillList by ChassisNumber; CSReplacement.BillRef by BillNo).
    /// </summary>
    [Serializable]
    [Table("MTS", "CSBill", "CSBill", "MsSqlServer", "服务单", false)]
    public class CSBill : PersistenceEntity
    {
        public const string OBJECT_NAME = "CSBill";
        public const string CSBill_BillNo = "BillNo";
        public const string CSBill_ChassisNumber = "ChassisNumber";

        private string m_BillNo;
        private string m_ChassisNumber;

        public CSBill()
        {
        }

        public CSBill(string billNo)
        {
            // BillNo must be assigned before Retrieve so the load sees it; passing null leaves the
            // field as it was and raises no event.
            BillNo = billNo;
            Retrieve();
        }

        [Column(1, "", "BillNo", "BillNo", "BillNo", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string BillNo
        {
            get { return m_BillNo; }
            set
            {
                // Assigning the current value, or null over null, returns here, so listeners only
                // hear about real changes.
                if (m_BillNo == value) return;
                string oldValue = m_BillNo;
                OnPropertyValueChanging(this, CSBill_BillNo, oldValue, value);
                m_BillNo = value;
                OnPropertyValueChanged(this, CSBill_BillNo, oldValue, value);
            }
        }

        [Column(2, "", "ChassisNumber", "ChassisNumber", "ChassisNumber", "VarChar", 50, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string ChassisNumber
        {
            get { return m_ChassisNumber; }
            set
            {
                if (m_ChassisNumber == value) return;
                string oldValue = m_ChassisNumber;
                OnPropertyValueChanging(this, CSBill_ChassisNumber, oldValue, value);
                m_ChassisNumber = value;
                OnPropertyValueChanged(this, CSBill_ChassisNumber, oldValue, value);
            }
        }

        private PersistenceCollection<CSReplacement> m_ReplacementList;

        /// <summary>
        /// The parts replaced on this bill (CSReplacement rows of its BillNo).
        /// </summary>
        [FKColumnPair(1, "BillNo", "BillNo")]
        [XmlArray("ReplacementList")]
        [XmlArrayItem("CSReplacement", typeof(CSReplacement))]
        public PersistenceCollection<CSReplacement> ReplacementList
        {
            get
            {
                if (m_ReplacementList == null)
                    m_ReplacementList = new PersistenceCollection<CSReplacement>();
                // Parent and the child property name are filled on every read if they are missing,
                // so a collection handed in through the setter is linked to this bill the next
                // time it is read.
                if (m_ReplacementList.Parent == null)
                    m_ReplacementList.Parent = this;
                if (m_ReplacementList.PropertyNameAsChild == null)
                    m_ReplacementList.PropertyNameAsChild = "ReplacementList";
                return m_ReplacementList;
            }
            // The value is stored as given; null here makes the next read build a fresh empty
            // collection.
            set { m_ReplacementList = value; }
        }

    }
}
