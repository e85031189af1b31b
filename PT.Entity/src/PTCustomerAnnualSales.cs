/*
 * Holds one customer's sales for one year: a customer code and name, the year as text, a quantity
 * and an amount. Each bound property raises changing and changed notifications around its store,
 * and none when the value is unchanged. FillEntity builds a new instance from the current row of a
 * data reader, by column names equal to the property constants. Nothing here computes the figures;
 * they come from that row as they are.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 客户年度销售: a customer's sales of a year
    /// </summary>
    [Serializable]
    public class PTCustomerAnnualSales : PersistenceEntity
    {
        /// <summary>
        /// Each constant is both its property's notification name and the reader column FillEntity
        /// reads, so a renamed column needs the matching constant changed.
        /// </summary>
        public const string OBJECT_NAME = "PTCustomerAnnualSales";
        public const string PTCustomerAnnualSales_Customer = "Customer";
        public const string PTCustomerAnnualSales_CustomerName = "CustomerName";
        public const string PTCustomerAnnualSales_SaleYear = "SaleYear";
        public const string PTCustomerAnnualSales_Quantity = "Quantity";
        public const string PTCustomerAnnualSales_Amount = "Amount";

        private string m_Customer;
        private string m_CustomerName;
        private string m_SaleYear;
        private int m_Quantity;
        private decimal m_Amount;

        public PTCustomerAnnualSales()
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
                // An equal value, null over null included, returns before any notification.
                if (m_Customer == value) return;
                string oldValue = m_Customer;
                OnPropertyValueChanging(this, PTCustomerAnnualSales_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTCustomerAnnualSales_Customer, oldValue, value);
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
                OnPropertyValueChanging(this, PTCustomerAnnualSales_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTCustomerAnnualSales_CustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 年度
        /// </summary>
        [Column(3, "", "SaleYear", "SaleYear", "年度", "NVarChar", 4, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string SaleYear
        {
            get { return m_SaleYear; }
            set
            {
                // The year is held as a string, up to four characters per its column attribute,
                // not as a number.
                if (m_SaleYear == value) return;
                string oldValue = m_SaleYear;
                OnPropertyValueChanging(this, PTCustomerAnnualSales_SaleYear, oldValue, value);
                m_SaleYear = value;
                OnPropertyValueChanged(this, PTCustomerAnnualSales_SaleYear, oldValue, value);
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
                // Setting 0 on a fresh entity equals the default 0 and raises nothing.
                if (m_Quantity == value) return;
                int oldValue = m_Quantity;
                OnPropertyValueChanging(this, PTCustomerAnnualSales_Quantity, oldValue, value);
                m_Quantity = value;
                OnPropertyValueChanged(this, PTCustomerAnnualSales_Quantity, oldValue, value);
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
                if (m_Amount == value) return;
                decimal oldValue = m_Amount;
                OnPropertyValueChanging(this, PTCustomerAnnualSales_Amount, oldValue, value);
                m_Amount = value;
                OnPropertyValueChanged(this, PTCustomerAnnualSales_Amount, oldValue, value);
            }
        }

        /// <summary>
        /// A row from a procedure's row (its columns by name).
        /// </summary>
        public PTCustomerAnnualSales FillEntity(IDataReader reader)
        {
            // FillEntity ignores this instance's values and returns a new entity, so it can be
            // called on any instance, such as a blank one, once per row; the reader must already
            // be on a row.
            PTCustomerAnnualSales entity = new PTCustomerAnnualSales();
            // Columns are looked up by name; a missing column makes the reader's indexer fail
            // before anything is returned.
            entity.Customer = ConvertHelper.ConvertTo<string>(reader[PTCustomerAnnualSales_Customer]);
            entity.CustomerName = ConvertHelper.ConvertTo<string>(reader[PTCustomerAnnualSales_CustomerName]);
            entity.SaleYear = ConvertHelper.ConvertTo<string>(reader[PTCustomerAnnualSales_SaleYear]);
            // Each value goes through ConvertHelper.ConvertTo to the property's type; on the fresh
            // entity, a row with Quantity 0 and Amount 0 raises no notifications, since both equal
            // the defaults.
            entity.Quantity = ConvertHelper.ConvertTo<int>(reader[PTCustomerAnnualSales_Quantity]);
            entity.Amount = ConvertHelper.ConvertTo<decimal>(reader[PTCustomerAnnualSales_Amount]);
            return entity;
        }
    }
}
