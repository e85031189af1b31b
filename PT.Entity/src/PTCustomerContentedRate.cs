/*
 * Holds one customer's satisfaction figures: the ordered quantity, the quantity satisfied, and the
 * rate between them, labelled as a percentage. The three figures are only stored; nothing here
 * derives the rate from the quantities, so it is whatever the source row holds. Bound properties
 * skip equal values; otherwise they raise changing, store the value and raise changed. FillEntity
 * builds a new instance from the reader's current row, by column names equal to the property
 * constants.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 客户满足率: how much of a customer's ordered quantity the outbound orders satisfied
    /// </summary>
    [Serializable]
    public class PTCustomerContentedRate : PersistenceEntity
    {
        /// <summary>
        /// Each constant names its property's notifications and the reader column FillEntity reads
        /// for it.
        /// </summary>
        public const string OBJECT_NAME = "PTCustomerContentedRate";
        public const string PTCustomerContentedRate_Customer = "Customer";
        public const string PTCustomerContentedRate_CustomerName = "CustomerName";
        public const string PTCustomerContentedRate_OrderQuantity = "OrderQuantity";
        public const string PTCustomerContentedRate_ContentedQuantity = "ContentedQuantity";
        public const string PTCustomerContentedRate_ContentedRate = "ContentedRate";

        private string m_Customer;
        private string m_CustomerName;
        private int m_OrderQuantity;
        private int m_ContentedQuantity;
        private decimal m_ContentedRate;

        public PTCustomerContentedRate()
        {
        }

        /// <summary>
        /// 客户
        /// </summary>
        [Column(1, "", "Customer", "Customer", "客户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Customer
        {
            get { return m_Customer; }
            set
            {
                // An equal value returns with no notification, null over null included.
                if (m_Customer == value) return;
                string oldValue = m_Customer;
                OnPropertyValueChanging(this, PTCustomerContentedRate_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTCustomerContentedRate_Customer, oldValue, value);
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Column(2, "", "CustomerName", "CustomerName", "客户名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CustomerName
        {
            get { return m_CustomerName; }
            set
            {
                // The name is stored as given, separate from the Customer code; neither is checked
                // against the other.
                if (m_CustomerName == value) return;
                string oldValue = m_CustomerName;
                OnPropertyValueChanging(this, PTCustomerContentedRate_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTCustomerContentedRate_CustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 订购数量
        /// </summary>
        [Column(3, "", "OrderQuantity", "OrderQuantity", "订购数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int OrderQuantity
        {
            get { return m_OrderQuantity; }
            set
            {
                // OrderQuantity and ContentedQuantity are set independently; no rule here keeps
                // the satisfied quantity at or below the ordered one.
                if (m_OrderQuantity == value) return;
                int oldValue = m_OrderQuantity;
                OnPropertyValueChanging(this, PTCustomerContentedRate_OrderQuantity, oldValue, value);
                m_OrderQuantity = value;
                OnPropertyValueChanged(this, PTCustomerContentedRate_OrderQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 满足数量
        /// </summary>
        [Column(4, "", "ContentedQuantity", "ContentedQuantity", "满足数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ContentedQuantity
        {
            get { return m_ContentedQuantity; }
            set
            {
                if (m_ContentedQuantity == value) return;
                int oldValue = m_ContentedQuantity;
                OnPropertyValueChanging(this, PTCustomerContentedRate_ContentedQuantity, oldValue, value);
                m_ContentedQuantity = value;
                OnPropertyValueChanged(this, PTCustomerContentedRate_ContentedQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 满足率(%)
        /// </summary>
        [Column(5, "", "ContentedRate", "ContentedRate", "满足率(%)", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ContentedRate
        {
            get { return m_ContentedRate; }
            set
            {
                // The rate is not recomputed when either quantity changes; a row with
                // OrderQuantity 200 and ContentedQuantity 150 shows 75 only if the source row sent
                // 75.
                if (m_ContentedRate == value) return;
                decimal oldValue = m_ContentedRate;
                OnPropertyValueChanging(this, PTCustomerContentedRate_ContentedRate, oldValue, value);
                m_ContentedRate = value;
                OnPropertyValueChanged(this, PTCustomerContentedRate_ContentedRate, oldValue, value);
            }
        }

        /// <summary>
        /// A row from a procedure's row (its columns by name).
        /// </summary>
        public PTCustomerContentedRate FillEntity(IDataReader reader)
        {
            // Returns a new entity per call, independent of this instance; the reader must be on a
            // row.
            PTCustomerContentedRate entity = new PTCustomerContentedRate();
            // Values are read by column name; a missing column fails at the indexer.
            entity.Customer = ConvertHelper.ConvertTo<string>(reader[PTCustomerContentedRate_Customer]);
            entity.CustomerName = ConvertHelper.ConvertTo<string>(reader[PTCustomerContentedRate_CustomerName]);
            // Values pass through ConvertHelper.ConvertTo; on the fresh entity, zeros equal the
            // defaults and raise no notifications.
            entity.OrderQuantity = ConvertHelper.ConvertTo<int>(reader[PTCustomerContentedRate_OrderQuantity]);
            entity.ContentedQuantity = ConvertHelper.ConvertTo<int>(reader[PTCustomerContentedRate_ContentedQuantity]);
            // The rate is taken as given rather than divided out from the two quantities just
            // read.
            entity.ContentedRate = ConvertHelper.ConvertTo<decimal>(reader[PTCustomerContentedRate_ContentedRate]);
            return entity;
        }
    }
}
