/*
 * Carries one outbound record: order number and date, status, customer code and name, part, batch,
 * quantity and sale price. FillEntity builds a fresh instance from the current row of a data
 * reader. It reads each column by the name held in the matching constant, converts it with
 * ConvertHelper and sets it through the property. Each value that differs from the field default
 * therefore passes through the base class's Changing and Changed calls. All setters share the same
 * order: compare, call before, assign, call after.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 批次出库记录: an outbound order line that took from a stock batch
    /// </summary>
    [Serializable]
    public class PTInventoryOutboundHistory : PersistenceEntity
    {
        /// <summary>
        /// The remaining constants are both the reader column names that FillEntity looks up and
        /// the names sent with the change calls, so renaming one changes both uses.
        /// </summary>
        public const string OBJECT_NAME = "PTInventoryOutboundHistory";
        public const string PTInventoryOutboundHistory_OutboundOrderNo = "OutboundOrderNo";
        public const string PTInventoryOutboundHistory_OutboundDate = "OutboundDate";
        public const string PTInventoryOutboundHistory_Status = "Status";
        public const string PTInventoryOutboundHistory_Customer = "Customer";
        public const string PTInventoryOutboundHistory_CustomerName = "CustomerName";
        public const string PTInventoryOutboundHistory_PartNo = "PartNo";
        public const string PTInventoryOutboundHistory_BatchNo = "BatchNo";
        public const string PTInventoryOutboundHistory_Quantity = "Quantity";
        public const string PTInventoryOutboundHistory_SalePrice = "SalePrice";

        private string m_OutboundOrderNo;
        /// <summary>
        /// Defaults to DateTime.MinValue until set; a row value equal to that minimum raises no
        /// change calls.
        /// </summary>
        private DateTime m_OutboundDate;
        private string m_Status;
        private string m_Customer;
        private string m_CustomerName;
        private string m_PartNo;
        private string m_BatchNo;
        private int m_Quantity;
        private decimal m_SalePrice;

        /// <summary>
        /// Leaves every field at its default: strings null, numbers zero, the date at its minimum.
        /// </summary>
        public PTInventoryOutboundHistory()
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
                // Skips the change calls when the string is equal by content, including null over
                // null.
                if (m_OutboundOrderNo == value) return;
                string oldValue = m_OutboundOrderNo;
                OnPropertyValueChanging(this, PTInventoryOutboundHistory_OutboundOrderNo, oldValue, value);
                m_OutboundOrderNo = value;
                OnPropertyValueChanged(this, PTInventoryOutboundHistory_OutboundOrderNo, oldValue, value);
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
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // (local versus UTC) counts as unchanged and is not stored.
                if (m_OutboundDate == value) return;
                DateTime oldValue = m_OutboundDate;
                OnPropertyValueChanging(this, PTInventoryOutboundHistory_OutboundDate, oldValue, value);
                m_OutboundDate = value;
                OnPropertyValueChanged(this, PTInventoryOutboundHistory_OutboundDate, oldValue, value);
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [Column(3, "", "Status", "Status", "状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Status
        {
            get { return m_Status; }
            set
            {
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging(this, PTInventoryOutboundHistory_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, PTInventoryOutboundHistory_Status, oldValue, value);
            }
        }

        /// <summary>
        /// 客户
        /// </summary>
        [Column(4, "", "Customer", "Customer", "客户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Customer
        {
            get { return m_Customer; }
            set
            {
                if (m_Customer == value) return;
                string oldValue = m_Customer;
                OnPropertyValueChanging(this, PTInventoryOutboundHistory_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTInventoryOutboundHistory_Customer, oldValue, value);
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Column(5, "", "CustomerName", "CustomerName", "客户名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CustomerName
        {
            get { return m_CustomerName; }
            set
            {
                if (m_CustomerName == value) return;
                string oldValue = m_CustomerName;
                OnPropertyValueChanging(this, PTInventoryOutboundHistory_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTInventoryOutboundHistory_CustomerName, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(6, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTInventoryOutboundHistory_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTInventoryOutboundHistory_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        [Column(7, "", "BatchNo", "BatchNo", "批次号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BatchNo
        {
            get { return m_BatchNo; }
            set
            {
                if (m_BatchNo == value) return;
                string oldValue = m_BatchNo;
                OnPropertyValueChanging(this, PTInventoryOutboundHistory_BatchNo, oldValue, value);
                m_BatchNo = value;
                OnPropertyValueChanged(this, PTInventoryOutboundHistory_BatchNo, oldValue, value);
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [Column(8, "", "Quantity", "Quantity", "数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int Quantity
        {
            get { return m_Quantity; }
            set
            {
                // Zero over the default zero makes no change calls; any other value, negatives
                // included, is stored as given with no range check.
                if (m_Quantity == value) return;
                int oldValue = m_Quantity;
                OnPropertyValueChanging(this, PTInventoryOutboundHistory_Quantity, oldValue, value);
                m_Quantity = value;
                OnPropertyValueChanged(this, PTInventoryOutboundHistory_Quantity, oldValue, value);
            }
        }

        /// <summary>
        /// 销售价
        /// </summary>
        [Column(9, "", "SalePrice", "SalePrice", "销售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal SalePrice
        {
            get { return m_SalePrice; }
            set
            {
                // Decimal equality ignores scale, so 2.50m assigned over 2.5m counts as no change
                // and the stored value keeps its old scale.
                if (m_SalePrice == value) return;
                decimal oldValue = m_SalePrice;
                OnPropertyValueChanging(this, PTInventoryOutboundHistory_SalePrice, oldValue, value);
                m_SalePrice = value;
                OnPropertyValueChanged(this, PTInventoryOutboundHistory_SalePrice, oldValue, value);
            }
        }

        /// <summary>
        /// A row from a procedure's row (its columns by name).
        /// </summary>
        public PTInventoryOutboundHistory FillEntity(IDataReader reader)
        {
            // The result is always a new object. The instance that FillEntity is called on is
            // neither read nor changed, so a blank instance can serve only to make the call, and
            // the caller must keep the returned value.
            PTInventoryOutboundHistory entity = new PTInventoryOutboundHistory();
            // The row source must expose a column spelled exactly as each constant. Under the
            // IDataRecord contract, a missing name makes the indexer throw before any later column
            // is read.
            entity.OutboundOrderNo = ConvertHelper.ConvertTo<string>(reader[PTInventoryOutboundHistory_OutboundOrderNo]);
            // Columns are read one after another in this order; if one read or conversion throws,
            // the rest are skipped and no entity is returned.
            entity.OutboundDate = ConvertHelper.ConvertTo<DateTime>(reader[PTInventoryOutboundHistory_OutboundDate]);
            entity.Status = ConvertHelper.ConvertTo<string>(reader[PTInventoryOutboundHistory_Status]);
            entity.Customer = ConvertHelper.ConvertTo<string>(reader[PTInventoryOutboundHistory_Customer]);
            entity.CustomerName = ConvertHelper.ConvertTo<string>(reader[PTInventoryOutboundHistory_CustomerName]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTInventoryOutboundHistory_PartNo]);
            entity.BatchNo = ConvertHelper.ConvertTo<string>(reader[PTInventoryOutboundHistory_BatchNo]);
            // Quantity and SalePrice are converted separately, and the record carries no amount
            // derived from them.
            entity.Quantity = ConvertHelper.ConvertTo<int>(reader[PTInventoryOutboundHistory_Quantity]);
            entity.SalePrice = ConvertHelper.ConvertTo<decimal>(reader[PTInventoryOutboundHistory_SalePrice]);
            // Only the current row is read; moving the reader to the next row is left to the
            // caller.
            return entity;
        }
    }
}
