/*
 * Holds one row of sale-tracking data (outbound order, date, customer, part, quantity, price and
 * amount) as a PersistenceEntity. Every setter returns early on an equal value; otherwise it
 * writes the field between OnPropertyValueChanging and OnPropertyValueChanged, passing the old and
 * new values. The class carries no Table attribute, unlike the service-charge entities beside it,
 * so rows reach it through FillEntity. FillEntity reads a data reader's columns by the names kept
 * in the PTSaleTrack_ constants and passes each value through ConvertHelper into a fresh instance.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 销售跟踪: a part sold to a customer on a finished outbound order
    /// </summary>
    [Serializable]
    public class PTSaleTrack : PersistenceEntity
    {
        /// <summary>
        /// Entity name. The constants below serve as the column names FillEntity looks up in the
        /// reader and as the property names passed to the change notifications, so renaming one
        /// must keep it in step with the matching Column attribute and the reader's columns.
        /// </summary>
        public const string OBJECT_NAME = "PTSaleTrack";
        public const string PTSaleTrack_OutboundOrderNo = "OutboundOrderNo";
        public const string PTSaleTrack_OutboundDate = "OutboundDate";
        public const string PTSaleTrack_Customer = "Customer";
        public const string PTSaleTrack_CustomerName = "CustomerName";
        public const string PTSaleTrack_PartNo = "PartNo";
        public const string PTSaleTrack_PartName = "PartName";
        public const string PTSaleTrack_Quantity = "Quantity";
        public const string PTSaleTrack_SalePrice = "SalePrice";
        public const string PTSaleTrack_Amount = "Amount";

        /// <summary>
        /// Backing fields start at their type defaults (null strings, zero numbers,
        /// default(DateTime)) until a setter or FillEntity assigns them.
        /// </summary>
        private string m_OutboundOrderNo;
        private DateTime m_OutboundDate;
        private string m_Customer;
        private string m_CustomerName;
        private string m_PartNo;
        private string m_PartName;
        private int m_Quantity;
        private decimal m_SalePrice;
        private decimal m_Amount;

        public PTSaleTrack()
        {
        }

        /// <summary>
        /// 出库单号
        /// </summary>
        [Column(1, "", "OutboundOrderNo", "OutboundOrderNo", "出库单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OutboundOrderNo
        {
            get { return m_OutboundOrderNo; }
            set
            {
                // Ordinary string equality applies: assigning the same text, or null over null,
                // returns before either notification fires, so only real changes are reported.
                if (m_OutboundOrderNo == value) return;
                string oldValue = m_OutboundOrderNo;
                // Changing is raised while the field still holds oldValue, and Changed after it
                // holds value; every setter in this class repeats this two-step order.
                OnPropertyValueChanging(this, PTSaleTrack_OutboundOrderNo, oldValue, value);
                m_OutboundOrderNo = value;
                OnPropertyValueChanged(this, PTSaleTrack_OutboundOrderNo, oldValue, value);
            }
        }

        /// <summary>
        /// 出库日期
        /// </summary>
        [Column(2, "", "OutboundDate", "OutboundDate", "出库日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime OutboundDate
        {
            get { return m_OutboundDate; }
            set
            {
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // counts as unchanged and raises nothing.
                if (m_OutboundDate == value) return;
                DateTime oldValue = m_OutboundDate;
                OnPropertyValueChanging(this, PTSaleTrack_OutboundDate, oldValue, value);
                m_OutboundDate = value;
                OnPropertyValueChanged(this, PTSaleTrack_OutboundDate, oldValue, value);
            }
        }

        /// <summary>
        /// 客户
        /// </summary>
        [Column(3, "", "Customer", "Customer", "客户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Customer
        {
            get { return m_Customer; }
            set
            {
                if (m_Customer == value) return;
                string oldValue = m_Customer;
                OnPropertyValueChanging(this, PTSaleTrack_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTSaleTrack_Customer, oldValue, value);
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Column(4, "", "CustomerName", "CustomerName", "客户名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CustomerName
        {
            get { return m_CustomerName; }
            set
            {
                if (m_CustomerName == value) return;
                string oldValue = m_CustomerName;
                OnPropertyValueChanging(this, PTSaleTrack_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTSaleTrack_CustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(5, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTSaleTrack_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTSaleTrack_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(6, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTSaleTrack_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTSaleTrack_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [Column(7, "", "Quantity", "Quantity", "数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int Quantity
        {
            get { return m_Quantity; }
            set
            {
                // Worked case: on a new entity m_Quantity is 0, so setting Quantity to 0 returns
                // here and no notifications fire; setting 5 reports oldValue 0 and value 5.
                if (m_Quantity == value) return;
                int oldValue = m_Quantity;
                OnPropertyValueChanging(this, PTSaleTrack_Quantity, oldValue, value);
                m_Quantity = value;
                OnPropertyValueChanged(this, PTSaleTrack_Quantity, oldValue, value);
            }
        }

        /// <summary>
        /// 销售价
        /// </summary>
        [Column(8, "", "SalePrice", "SalePrice", "销售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal SalePrice
        {
            get { return m_SalePrice; }
            set
            {
                // decimal equality is by numeric value, so 12.5m and 12.50m compare equal and a
                // change of trailing zeros alone is not reported.
                if (m_SalePrice == value) return;
                decimal oldValue = m_SalePrice;
                OnPropertyValueChanging(this, PTSaleTrack_SalePrice, oldValue, value);
                m_SalePrice = value;
                OnPropertyValueChanged(this, PTSaleTrack_SalePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        [Column(9, "", "Amount", "Amount", "金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal Amount
        {
            get { return m_Amount; }
            set
            {
                // Amount is stored as given; nothing in this class derives it from Quantity and
                // SalePrice or checks that they agree.
                if (m_Amount == value) return;
                decimal oldValue = m_Amount;
                OnPropertyValueChanging(this, PTSaleTrack_Amount, oldValue, value);
                m_Amount = value;
                OnPropertyValueChanged(this, PTSaleTrack_Amount, oldValue, value);
            }
        }

        /// <summary>
        /// A row from a procedure's row (its columns by name).
        /// </summary>
        public PTSaleTrack FillEntity(IDataReader reader)
        {
            // FillEntity never touches the instance it is called on; it builds and returns a new
            // PTSaleTrack, so any instance, even an empty one, can serve as the reader-to-entity
            // converter.
            PTSaleTrack entity = new PTSaleTrack();
            // Each column is looked up by name, so the reader must expose all nine names, and a
            // missing one fails on its line before any entity is returned. Because the target
            // starts at defaults, a converted value equal to its default (for example a Quantity
            // of 0) hits the setter's early return and raises no notification.
            entity.OutboundOrderNo = ConvertHelper.ConvertTo<string>(reader[PTSaleTrack_OutboundOrderNo]);
            entity.OutboundDate = ConvertHelper.ConvertTo<DateTime>(reader[PTSaleTrack_OutboundDate]);
            entity.Customer = ConvertHelper.ConvertTo<string>(reader[PTSaleTrack_Customer]);
            entity.CustomerName = ConvertHelper.ConvertTo<string>(reader[PTSaleTrack_CustomerName]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTSaleTrack_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTSaleTrack_PartName]);
            entity.Quantity = ConvertHelper.ConvertTo<int>(reader[PTSaleTrack_Quantity]);
            entity.SalePrice = ConvertHelper.ConvertTo<decimal>(reader[PTSaleTrack_SalePrice]);
            entity.Amount = ConvertHelper.ConvertTo<decimal>(reader[PTSaleTrack_Amount]);
            // Only the reader's current row is read; FillEntity never advances the reader, so the
            // caller moves it and calls FillEntity once per row.
            return entity;
        }
    }
}
