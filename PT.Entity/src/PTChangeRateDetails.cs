/*
 * Holds one part's line on a price-change bill: its stock quantity and its old and new purchase,
 * trade and retail prices. Every setter skips an equal value; otherwise it raises
 * OnPropertyValueChanging, stores the value, then raises OnPropertyValueChanged with this class's
 * name constant. The line belongs to its bill through ChangeRateNo, and its own ChangeRateDetailID
 * is generated on first read when none has been set. PTChangeRate.FillEntity fills StoreQuantity
 * and the three Old prices from stock data and leaves the New prices as they were set on the line.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 变价单明细: a part's old and new prices and its stock at the change
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTChangeRateDetails", "PTChangeRateDetails", "MsSqlServer", "变价单明细", false)]
    public class PTChangeRateDetails : PersistenceEntity
    {
        /// <summary>
        /// The constants after OBJECT_NAME are the property names passed to the change
        /// notifications and must match the property names exactly.
        /// </summary>
        public const string OBJECT_NAME = "PTChangeRateDetails";
        public const string PTChangeRateDetails_ChangeRateDetailID = "ChangeRateDetailID";
        public const string PTChangeRateDetails_ChangeRateNo = "ChangeRateNo";
        public const string PTChangeRateDetails_PartNo = "PartNo";
        public const string PTChangeRateDetails_PartName = "PartName";
        public const string PTChangeRateDetails_StoreQuantity = "StoreQuantity";
        public const string PTChangeRateDetails_OldPurchasePrice = "OldPurchasePrice";
        public const string PTChangeRateDetails_NewPurchasePrice = "NewPurchasePrice";
        public const string PTChangeRateDetails_OldTradePrice = "OldTradePrice";
        public const string PTChangeRateDetails_NewTradePrice = "NewTradePrice";
        public const string PTChangeRateDetails_OldRetailPrice = "OldRetailPrice";
        public const string PTChangeRateDetails_NewRetailPrice = "NewRetailPrice";

        /// <summary>
        /// The price fields are decimals that start at 0, so a line whose prices were never set
        /// reads 0 rather than having no value.
        /// </summary>
        private string m_ChangeRateDetailID;
        private string m_ChangeRateNo;
        private string m_PartNo;
        private string m_PartName;
        private int m_StoreQuantity;
        private decimal m_OldPurchasePrice;
        private decimal m_NewPurchasePrice;
        private decimal m_OldTradePrice;
        private decimal m_NewTradePrice;
        private decimal m_OldRetailPrice;
        private decimal m_NewRetailPrice;

        /// <summary>
        /// Leaves every field at its default; no ID is generated until ChangeRateDetailID is first
        /// read.
        /// </summary>
        public PTChangeRateDetails()
        {
        }

        /// <summary>
        /// 明细编号
        /// </summary>
        [Column(1, "Code", "ChangeRateDetailID", "ChangeRateDetailID", "明细编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string ChangeRateDetailID
        {
            // On the first read with no ID, NewID's result is written straight into the field and
            // not through the setter, so generating the ID raises no change notification.
            get
            {
                // Only null triggers generation: if null is assigned through the setter, the next
                // read creates a fresh ID in place of the old one.
                if (m_ChangeRateDetailID == null)
                    m_ChangeRateDetailID = NewID();
                return m_ChangeRateDetailID;
            }
            set
            {
                // Compares against the raw field rather than the getter, so assigning an ID before
                // any read never calls NewID.
                if (m_ChangeRateDetailID == value) return;
                string oldValue = m_ChangeRateDetailID;
                OnPropertyValueChanging(this, PTChangeRateDetails_ChangeRateDetailID, oldValue, value);
                m_ChangeRateDetailID = value;
                OnPropertyValueChanged(this, PTChangeRateDetails_ChangeRateDetailID, oldValue, value);
            }
        }

        /// <summary>
        /// 变价单号
        /// </summary>
        [Column(2, "", "ChangeRateNo", "ChangeRateNo", "变价单号", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ChangeRateNo
        {
            // The bill's ChangeRateDetailsList is joined on this value by its FKColumnPair, but
            // the setter does not check it against any parent bill.
            get { return m_ChangeRateNo; }
            set
            {
                if (m_ChangeRateNo == value) return;
                string oldValue = m_ChangeRateNo;
                OnPropertyValueChanging(this, PTChangeRateDetails_ChangeRateNo, oldValue, value);
                m_ChangeRateNo = value;
                OnPropertyValueChanged(this, PTChangeRateDetails_ChangeRateNo, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(3, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            // PTChangeRate.FillEntity matches stock rows to lines by this exact value, so editing
            // it changes which stock row fills the line.
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTChangeRateDetails_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTChangeRateDetails_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(4, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTChangeRateDetails_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTChangeRateDetails_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        [Column(5, "", "StoreQuantity", "StoreQuantity", "库存数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int StoreQuantity
        {
            // Filled from the StoreQuantity column by PTChangeRate.FillEntity whenever a matching
            // stock row is read, which replaces any value set earlier.
            get { return m_StoreQuantity; }
            set
            {
                if (m_StoreQuantity == value) return;
                int oldValue = m_StoreQuantity;
                OnPropertyValueChanging(this, PTChangeRateDetails_StoreQuantity, oldValue, value);
                m_StoreQuantity = value;
                OnPropertyValueChanged(this, PTChangeRateDetails_StoreQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 原进货价
        /// </summary>
        [Column(6, "", "OldPurchasePrice", "OldPurchasePrice", "原进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal OldPurchasePrice
        {
            // The three Old prices are overwritten from stock data each time
            // PTChangeRate.FillEntity reads a matching row; the New prices are never touched
            // there.
            get { return m_OldPurchasePrice; }
            set
            {
                // Decimal equality ignores trailing zeros, so with 12.5 stored, assigning 12.50 is
                // treated as equal and raises no notification.
                if (m_OldPurchasePrice == value) return;
                decimal oldValue = m_OldPurchasePrice;
                OnPropertyValueChanging(this, PTChangeRateDetails_OldPurchasePrice, oldValue, value);
                m_OldPurchasePrice = value;
                OnPropertyValueChanged(this, PTChangeRateDetails_OldPurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 新进货价
        /// </summary>
        [Column(7, "", "NewPurchasePrice", "NewPurchasePrice", "新进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal NewPurchasePrice
        {
            // Holds the price entered for the change; nothing in this class compares it with
            // OldPurchasePrice or computes the difference.
            get { return m_NewPurchasePrice; }
            set
            {
                if (m_NewPurchasePrice == value) return;
                decimal oldValue = m_NewPurchasePrice;
                OnPropertyValueChanging(this, PTChangeRateDetails_NewPurchasePrice, oldValue, value);
                m_NewPurchasePrice = value;
                OnPropertyValueChanged(this, PTChangeRateDetails_NewPurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 原批发价
        /// </summary>
        [Column(8, "", "OldTradePrice", "OldTradePrice", "原批发价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal OldTradePrice
        {
            get { return m_OldTradePrice; }
            set
            {
                if (m_OldTradePrice == value) return;
                decimal oldValue = m_OldTradePrice;
                OnPropertyValueChanging(this, PTChangeRateDetails_OldTradePrice, oldValue, value);
                m_OldTradePrice = value;
                OnPropertyValueChanged(this, PTChangeRateDetails_OldTradePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 新批发价
        /// </summary>
        [Column(9, "", "NewTradePrice", "NewTradePrice", "新批发价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal NewTradePrice
        {
            // Set independently of NewPurchasePrice; no rule here keeps the trade, retail and
            // purchase prices in any order.
            get { return m_NewTradePrice; }
            set
            {
                if (m_NewTradePrice == value) return;
                decimal oldValue = m_NewTradePrice;
                OnPropertyValueChanging(this, PTChangeRateDetails_NewTradePrice, oldValue, value);
                m_NewTradePrice = value;
                OnPropertyValueChanged(this, PTChangeRateDetails_NewTradePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 原零售价
        /// </summary>
        [Column(10, "", "OldRetailPrice", "OldRetailPrice", "原零售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal OldRetailPrice
        {
            get { return m_OldRetailPrice; }
            set
            {
                if (m_OldRetailPrice == value) return;
                decimal oldValue = m_OldRetailPrice;
                OnPropertyValueChanging(this, PTChangeRateDetails_OldRetailPrice, oldValue, value);
                m_OldRetailPrice = value;
                OnPropertyValueChanged(this, PTChangeRateDetails_OldRetailPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 新零售价
        /// </summary>
        [Column(11, "", "NewRetailPrice", "NewRetailPrice", "新零售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal NewRetailPrice
        {
            // As with the other New prices, a value never set reads 0, which cannot be told apart
            // from a price deliberately set to 0.
            get { return m_NewRetailPrice; }
            set
            {
                if (m_NewRetailPrice == value) return;
                decimal oldValue = m_NewRetailPrice;
                OnPropertyValueChanging(this, PTChangeRateDetails_NewRetailPrice, oldValue, value);
                m_NewRetailPrice = value;
                OnPropertyValueChanged(this, PTChangeRateDetails_NewRetailPrice, oldValue, value);
            }
        }
    }
}
