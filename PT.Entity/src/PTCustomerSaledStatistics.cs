/*
 * Holds one row of per-customer sales figures: the customer code and name, an order count, a
 * quantity and an amount. Each property setter ignores a value equal to the one it holds.
 * Otherwise it calls the base entity's changing hook, stores the value, then calls the changed
 * hook, passing the name constant with the old and new values. FillEntity builds a new instance
 * from the reader's current row by those same constant names and sends each converted value
 * through the setters, so loading raises the same notifications as editing.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 客户销售统计: a customer's finished outbound orders, quantity and amount
    /// </summary>
    [Serializable]
    public class PTCustomerSaledStatistics : PersistenceEntity
    {
        /// <summary>
        /// Each constant below is used twice: as the property name reported to the change hooks and
        /// as the column name FillEntity reads. Renaming one changes what listeners see and also
        /// which result-set column is required.
        /// </summary>
        public const string OBJECT_NAME = "PTCustomerSaledStatistics";
        public const string PTCustomerSaledStatistics_Customer = "Customer";
        public const string PTCustomerSaledStatistics_CustomerName = "CustomerName";
        public const string PTCustomerSaledStatistics_OrderCount = "OrderCount";
        public const string PTCustomerSaledStatistics_Quantity = "Quantity";
        public const string PTCustomerSaledStatistics_Amount = "Amount";

        private string m_Customer;
        private string m_CustomerName;
        private int m_OrderCount;
        private int m_Quantity;
        private decimal m_Amount;

        public PTCustomerSaledStatistics()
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
                // String == compares characters, so assigning an equal string held in another
                // instance returns here, raises nothing and keeps the old reference.
                if (m_Customer == value) return;
                // The old value is captured first so both hooks get the same pair; Changing runs
                // while the field still holds it, and Changed runs only after the new value is
                // stored.
                string oldValue = m_Customer;
                OnPropertyValueChanging(this, PTCustomerSaledStatistics_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTCustomerSaledStatistics_Customer, oldValue, value);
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
                if (m_CustomerName == value) return;
                string oldValue = m_CustomerName;
                OnPropertyValueChanging(this, PTCustomerSaledStatistics_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTCustomerSaledStatistics_CustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 单数
        /// </summary>
        [Column(3, "", "OrderCount", "OrderCount", "单数", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int OrderCount
        {
            get { return m_OrderCount; }
            set
            {
                if (m_OrderCount == value) return;
                int oldValue = m_OrderCount;
                OnPropertyValueChanging(this, PTCustomerSaledStatistics_OrderCount, oldValue, value);
                m_OrderCount = value;
                OnPropertyValueChanged(this, PTCustomerSaledStatistics_OrderCount, oldValue, value);
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [Column(4, "", "Quantity", "Quantity", "数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int Quantity
        {
            get { return m_Quantity; }
            set
            {
                if (m_Quantity == value) return;
                int oldValue = m_Quantity;
                OnPropertyValueChanging(this, PTCustomerSaledStatistics_Quantity, oldValue, value);
                m_Quantity = value;
                OnPropertyValueChanged(this, PTCustomerSaledStatistics_Quantity, oldValue, value);
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        [Column(5, "", "Amount", "Amount", "金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal Amount
        {
            get { return m_Amount; }
            set
            {
                // Decimal == compares numeric value, so assigning 12.50m when 12.5m is held counts
                // as no change, and the stored value keeps its original scale.
                if (m_Amount == value) return;
                decimal oldValue = m_Amount;
                OnPropertyValueChanging(this, PTCustomerSaledStatistics_Amount, oldValue, value);
                m_Amount = value;
                OnPropertyValueChanged(this, PTCustomerSaledStatistics_Amount, oldValue, value);
            }
        }

        /// <summary>
        /// A row from a procedure's row (its columns by name).
        /// </summary>
        public PTCustomerSaledStatistics FillEntity(IDataReader reader)
        {
            // FillEntity ignores the instance it is called on and returns a fresh one, so one
            // instance can be reused to fill every row. It never calls Read, so the reader must
            // already be positioned on a row.
            PTCustomerSaledStatistics entity = new PTCustomerSaledStatistics();
            // Columns are found by name, so their order in the result set does not matter, but a
            // missing Customer column fails here with the reader's exception.
            entity.Customer = ConvertHelper.ConvertTo<string>(reader[PTCustomerSaledStatistics_Customer]);
            entity.CustomerName = ConvertHelper.ConvertTo<string>(reader[PTCustomerSaledStatistics_CustomerName]);
            // Example: a row whose OrderCount converts to 0 matches the fresh entity's default of
            // 0, so the setter returns early and no change events fire for that column; a value of
            // 3 fires both.
            entity.OrderCount = ConvertHelper.ConvertTo<int>(reader[PTCustomerSaledStatistics_OrderCount]);
            entity.Quantity = ConvertHelper.ConvertTo<int>(reader[PTCustomerSaledStatistics_Quantity]);
            entity.Amount = ConvertHelper.ConvertTo<decimal>(reader[PTCustomerSaledStatistics_Amount]);
            return entity;
        }
    }
}
