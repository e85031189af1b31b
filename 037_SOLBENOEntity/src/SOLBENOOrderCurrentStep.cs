/*
 * Maps the step record of one order: it is keyed by the order number and holds the order type, an
 * int work sequence, process text, critical status, function ID and process assembly. The order
 * number is both key and link. The Order property copies an order's number into it and tags the
 * order with the child name "Order". GetOrder resolves the order by that name only when none is
 * cached. Every column setter skips equal values and otherwise fires changing and changed events
 * around the store.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// One row per order: the workflow step the order stands on (SOLBENOOrder.CurrentStep; 035 reads CriticalStatus).
    /// Filled by SP_SOLBENO_ORDER_LOAD; the step fields are those of SOLBENOFlow. SOLBENOOrderNextStep has the same fields.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOOrderCurrentStep", "SOLBENOOrderCurrentStep", "MsSqlServer", "SOLBENOOrderCurrentStep", false)]
    public class SOLBENOOrderCurrentStep : PersistenceEntity
    {
        public const string OBJECT_NAME = "SOLBENOOrderCurrentStep";
        public const string SOLBENOOrderCurrentStep_OrderNumber = "OrderNumber";
        public const string SOLBENOOrderCurrentStep_OrderType = "OrderType";
        public const string SOLBENOOrderCurrentStep_WorkSeq = "WorkSeq";
        public const string SOLBENOOrderCurrentStep_Process = "Process";
        public const string SOLBENOOrderCurrentStep_CriticalStatus = "CriticalStatus";
        public const string SOLBENOOrderCurrentStep_FunctionID = "FunctionID";
        public const string SOLBENOOrderCurrentStep_ProcessAssembly = "ProcessAssembly";

        private string m_OrderNumber;
        private string m_OrderType;
        /// <summary>
        /// The work sequence defaults to 0, so assigning 0 to a fresh object fires no events.
        /// </summary>
        private int m_WorkSeq;
        private string m_Process;
        private string m_CriticalStatus;
        private string m_FunctionID;
        private string m_ProcessAssembly;
        /// <summary>
        /// [NonSerialized] drops the cached order from binary serialization; after deserialization
        /// GetOrder has to resolve it again.
        /// </summary>
        [NonSerialized]
        private SOLBENOOrder m_Order;

        public SOLBENOOrderCurrentStep()
        {
        }

        public SOLBENOOrderCurrentStep(string orderNumber)
        {
            // The order number is set before Retrieve so that call sees it. A null number matches
            // the unset field, so no events fire first.
            OrderNumber = orderNumber;
            Retrieve();
        }

        /// <summary>
        /// This ordinal-1 column is the one FKColumnPair(1, ...) on Order names, so the record's
        /// key and its order link are the same value; changing the link changes the key.
        /// </summary>
        [Column(1, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar", 30, -1, true, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string OrderNumber
        {
            get { return m_OrderNumber; }
            set
            {
                if (m_OrderNumber == value) return;
                string oldValue = m_OrderNumber;
                OnPropertyValueChanging(this, SOLBENOOrderCurrentStep_OrderNumber, oldValue, value);
                m_OrderNumber = value;
                OnPropertyValueChanged(this, SOLBENOOrderCurrentStep_OrderNumber, oldValue, value);
            }
        }

        [Column(2, "Other", "OrderType", "OrderType", "OrderType", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string OrderType
        {
            get { return m_OrderType; }
            set
            {
                if (m_OrderType == value) return;
                string oldValue = m_OrderType;
                OnPropertyValueChanging(this, SOLBENOOrderCurrentStep_OrderType, oldValue, value);
                m_OrderType = value;
                OnPropertyValueChanged(this, SOLBENOOrderCurrentStep_OrderType, oldValue, value);
            }
        }

        [Column(3, "Other", "WorkSeq", "WorkSeq", "WorkSeq", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public int WorkSeq
        {
            get { return m_WorkSeq; }
            set
            {
                // Int comparison: setting the same sequence number again raises nothing, while
                // moving from 2 to 3 raises both events with 2 and 3.
                if (m_WorkSeq == value) return;
                int oldValue = m_WorkSeq;
                OnPropertyValueChanging(this, SOLBENOOrderCurrentStep_WorkSeq, oldValue, value);
                m_WorkSeq = value;
                OnPropertyValueChanged(this, SOLBENOOrderCurrentStep_WorkSeq, oldValue, value);
            }
        }

        [Column(4, "Other", "Process", "Process", "Process", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Process
        {
            get { return m_Process; }
            set
            {
                if (m_Process == value) return;
                string oldValue = m_Process;
                OnPropertyValueChanging(this, SOLBENOOrderCurrentStep_Process, oldValue, value);
                m_Process = value;
                OnPropertyValueChanged(this, SOLBENOOrderCurrentStep_Process, oldValue, value);
            }
        }

        [Column(5, "Other", "CriticalStatus", "CriticalStatus", "CriticalStatus", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string CriticalStatus
        {
            get { return m_CriticalStatus; }
            set
            {
                // Status text is compared by contents, so re-assigning an equal status read from
                // elsewhere does not count as a change.
                if (m_CriticalStatus == value) return;
                string oldValue = m_CriticalStatus;
                OnPropertyValueChanging(this, SOLBENOOrderCurrentStep_CriticalStatus, oldValue, value);
                m_CriticalStatus = value;
                OnPropertyValueChanged(this, SOLBENOOrderCurrentStep_CriticalStatus, oldValue, value);
            }
        }

        [Column(6, "Other", "FunctionID", "FunctionID", "FunctionID", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string FunctionID
        {
            get { return m_FunctionID; }
            set
            {
                if (m_FunctionID == value) return;
                string oldValue = m_FunctionID;
                OnPropertyValueChanging(this, SOLBENOOrderCurrentStep_FunctionID, oldValue, value);
                m_FunctionID = value;
                OnPropertyValueChanged(this, SOLBENOOrderCurrentStep_FunctionID, oldValue, value);
            }
        }

        [Column(7, "Other", "ProcessAssembly", "ProcessAssembly", "ProcessAssembly", "VarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ProcessAssembly
        {
            get { return m_ProcessAssembly; }
            set
            {
                if (m_ProcessAssembly == value) return;
                string oldValue = m_ProcessAssembly;
                OnPropertyValueChanging(this, SOLBENOOrderCurrentStep_ProcessAssembly, oldValue, value);
                m_ProcessAssembly = value;
                OnPropertyValueChanged(this, SOLBENOOrderCurrentStep_ProcessAssembly, oldValue, value);
            }
        }

        /// <summary>
        /// [XmlIgnore] leaves the order object out of XML output; only OrderNumber links the two
        /// there.
        /// </summary>
        [XmlIgnore]
        [FKColumnPair(1, "OrderNumber", "OrderNumber")]
        public SOLBENOOrder Order
        {
            get
            {
                // The child name is applied once, only while it is null, and never overwrites a
                // name already set on that order object.
                if (m_Order != null && m_Order.PropertyNameAsChild == null)
                    m_Order.PropertyNameAsChild = "Order";
                return m_Order;
            }
            set
            {
                // A non-null order rewrites the key OrderNumber through its setter, raising both
                // events when the numbers differ. A null order leaves the key as it was and only
                // clears the cache.
                if (value != null)
                {
                    OrderNumber = value.OrderNumber;
                }
                // The reference is cached after the key has been updated, so OrderNumber already
                // matches when the changed event fires.
                m_Order = value;
            }
        }

        public SOLBENOOrder GetOrder()
        {
            // GetFKProperty is called with the same "Order" name the getter uses, and only when
            // nothing is cached. The field is returned as it stands afterwards and may still be
            // null.
            if (m_Order == null)
                GetFKProperty("Order");
            return m_Order;
        }
    }
}
