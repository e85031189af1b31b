/*
 * Holds one row of rate-adjustment settings and picks the row that applies to a part, a price and
 * a date. Each property setter ignores an unchanged value. Otherwise it raises a changing notice,
 * stores the value, then raises a changed notice, both carrying the old value, the new value and
 * the column-name constant. GetChargeAdjustRateCutoff loads every row of a company that is
 * effective by the cut-off date. It drops rows for other parts and rows whose price band misses
 * the purchase price, then keeps the best remaining row. The constants serve both as property
 * names in the notices and as column names in the lookup's query conditions.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 费率调整系数: how a company derives trade prices from purchase prices in a price band: for itself and for the first and second level below
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTChargeAdjustRate", "PTChargeAdjustRate", "MsSqlServer", "费率调整系数", true)]
    public class PTChargeAdjustRate : PersistenceEntity
    {
        /// <summary>
        /// The name strings below go to the change notices as property names and to query
        /// conditions as column names, so each must match its property and its column exactly.
        /// </summary>
        public const string OBJECT_NAME = "PTChargeAdjustRate";
        public const string PTChargeAdjustRate_AdjustRateID = "AdjustRateID";
        public const string PTChargeAdjustRate_ControlCompany = "ControlCompany";
        public const string PTChargeAdjustRate_PartNo = "PartNo";
        public const string PTChargeAdjustRate_FromPrice = "FromPrice";
        public const string PTChargeAdjustRate_ToPrice = "ToPrice";
        public const string PTChargeAdjustRate_EffectiveDate = "EffectiveDate";
        public const string PTChargeAdjustRate_TradeRate = "TradeRate";
        public const string PTChargeAdjustRate_TradeRateType = "TradeRateType";
        public const string PTChargeAdjustRate_Level1Rate = "Level1Rate";
        public const string PTChargeAdjustRate_Level1RateType = "Level1RateType";
        public const string PTChargeAdjustRate_Level2Rate = "Level2Rate";
        public const string PTChargeAdjustRate_Level2RateType = "Level2RateType";
        public const string PTChargeAdjustRate_PricePrecision = "PricePrecision";
        public const string PTChargeAdjustRate_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// These are the backing fields, and value types start at their defaults, so an unset
        /// ToPrice is 0 and an unset EffectiveDate is DateTime.MinValue.
        /// </summary>
        private string m_AdjustRateID;
        private string m_ControlCompany;
        private string m_PartNo;
        private decimal m_FromPrice;
        private decimal m_ToPrice;
        private DateTime m_EffectiveDate;
        private int m_TradeRate;
        private string m_TradeRateType;
        private int m_Level1Rate;
        private string m_Level1RateType;
        private int m_Level2Rate;
        private string m_Level2RateType;
        private int m_PricePrecision;
        private byte[] m_DataTimeStamp;

        /// <summary>
        /// Every field keeps its default here; the ID is produced on first read, not by the
        /// constructor.
        /// </summary>
        public PTChargeAdjustRate()
        {
        }

        /// <summary>
        /// 编号
        /// </summary>
        [Column(1, "Code", "AdjustRateID", "AdjustRateID", "编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string AdjustRateID
        {
            get
            {
                // On the first read of a null ID, a value from NewID is written straight into the
                // field. No change notices fire, and later reads return the same ID until the
                // setter replaces it.
                if (m_AdjustRateID == null)
                    m_AdjustRateID = NewID();
                return m_AdjustRateID;
            }
            set
            {
                // Setting the current value returns before any notice, so listeners only hear of
                // real changes.
                if (m_AdjustRateID == value) return;
                string oldValue = m_AdjustRateID;
                // The changing notice runs before the field is written and the changed notice runs
                // after. A listener to the first notice therefore still sees the old value on the
                // entity.
                OnPropertyValueChanging(this, PTChargeAdjustRate_AdjustRateID, oldValue, value);
                m_AdjustRateID = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_AdjustRateID, oldValue, value);
            }
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        [Column(2, "", "ControlCompany", "ControlCompany", "所属公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                OnPropertyValueChanging(this, PTChargeAdjustRate_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(3, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTChargeAdjustRate_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 起始进货价
        /// </summary>
        [Column(4, "", "FromPrice", "FromPrice", "起始进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal FromPrice
        {
            get { return m_FromPrice; }
            set
            {
                // In the lookup, FromPrice is an inclusive lower bound: a purchase price equal to
                // it is inside the band.
                if (m_FromPrice == value) return;
                decimal oldValue = m_FromPrice;
                OnPropertyValueChanging(this, PTChargeAdjustRate_FromPrice, oldValue, value);
                m_FromPrice = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_FromPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 截止进货价
        /// </summary>
        [Column(5, "", "ToPrice", "ToPrice", "截止进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ToPrice
        {
            get { return m_ToPrice; }
            set
            {
                // In the lookup, ToPrice is an inclusive upper bound, except that 0 means no upper
                // limit. A band of 50 to 0 therefore holds every price from 50 up.
                if (m_ToPrice == value) return;
                decimal oldValue = m_ToPrice;
                OnPropertyValueChanging(this, PTChargeAdjustRate_ToPrice, oldValue, value);
                m_ToPrice = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_ToPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 启用日期
        /// </summary>
        [Column(6, "", "EffectiveDate", "EffectiveDate", "启用日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime EffectiveDate
        {
            get { return m_EffectiveDate; }
            set
            {
                // The lookup query drops rows whose effective date is after the cut-off. Among the
                // remaining rows of the same kind, the later date wins.
                if (m_EffectiveDate == value) return;
                DateTime oldValue = m_EffectiveDate;
                OnPropertyValueChanging(this, PTChargeAdjustRate_EffectiveDate, oldValue, value);
                m_EffectiveDate = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_EffectiveDate, oldValue, value);
            }
        }

        /// <summary>
        /// 本级费率
        /// </summary>
        [Column(7, "", "TradeRate", "TradeRate", "本级费率", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int TradeRate
        {
            get { return m_TradeRate; }
            set
            {
                // CreateChargeRate takes a whole-number rate with a type string, like this pair,
                // and divides the rate by 100. So 120 there stands for 120 percent or for an added
                // 1.20.
                if (m_TradeRate == value) return;
                int oldValue = m_TradeRate;
                OnPropertyValueChanging(this, PTChargeAdjustRate_TradeRate, oldValue, value);
                m_TradeRate = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_TradeRate, oldValue, value);
            }
        }

        /// <summary>
        /// 本级费率类型
        /// </summary>
        [Column(8, "", "TradeRateType", "TradeRateType", "本级费率类型", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TradeRateType
        {
            get { return m_TradeRateType; }
            set
            {
                if (m_TradeRateType == value) return;
                string oldValue = m_TradeRateType;
                OnPropertyValueChanging(this, PTChargeAdjustRate_TradeRateType, oldValue, value);
                m_TradeRateType = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_TradeRateType, oldValue, value);
            }
        }

        /// <summary>
        /// 一级费率
        /// </summary>
        [Column(9, "", "Level1Rate", "Level1Rate", "一级费率", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int Level1Rate
        {
            get { return m_Level1Rate; }
            set
            {
                if (m_Level1Rate == value) return;
                int oldValue = m_Level1Rate;
                OnPropertyValueChanging(this, PTChargeAdjustRate_Level1Rate, oldValue, value);
                m_Level1Rate = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_Level1Rate, oldValue, value);
            }
        }

        /// <summary>
        /// 一级费率类型
        /// </summary>
        [Column(10, "", "Level1RateType", "Level1RateType", "一级费率类型", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Level1RateType
        {
            get { return m_Level1RateType; }
            set
            {
                if (m_Level1RateType == value) return;
                string oldValue = m_Level1RateType;
                OnPropertyValueChanging(this, PTChargeAdjustRate_Level1RateType, oldValue, value);
                m_Level1RateType = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_Level1RateType, oldValue, value);
            }
        }

        /// <summary>
        /// 二级费率
        /// </summary>
        [Column(11, "", "Level2Rate", "Level2Rate", "二级费率", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int Level2Rate
        {
            get { return m_Level2Rate; }
            set
            {
                if (m_Level2Rate == value) return;
                int oldValue = m_Level2Rate;
                OnPropertyValueChanging(this, PTChargeAdjustRate_Level2Rate, oldValue, value);
                m_Level2Rate = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_Level2Rate, oldValue, value);
            }
        }

        /// <summary>
        /// 二级费率类型
        /// </summary>
        [Column(12, "", "Level2RateType", "Level2RateType", "二级费率类型", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Level2RateType
        {
            get { return m_Level2RateType; }
            set
            {
                if (m_Level2RateType == value) return;
                string oldValue = m_Level2RateType;
                OnPropertyValueChanging(this, PTChargeAdjustRate_Level2RateType, oldValue, value);
                m_Level2RateType = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_Level2RateType, oldValue, value);
            }
        }

        /// <summary>
        /// 价格精度
        /// </summary>
        [Column(13, "", "PricePrecision", "PricePrecision", "价格精度", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int PricePrecision
        {
            get { return m_PricePrecision; }
            set
            {
                // If this value is given to Math.Round as a number of decimals, it must lie
                // between 0 and 28, or Math.Round throws ArgumentOutOfRangeException.
                if (m_PricePrecision == value) return;
                int oldValue = m_PricePrecision;
                OnPropertyValueChanging(this, PTChargeAdjustRate_PricePrecision, oldValue, value);
                m_PricePrecision = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_PricePrecision, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(14, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // For a byte array, == compares references. Assigning a new array with the same
                // bytes still counts as a change and raises both notices.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTChargeAdjustRate_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTChargeAdjustRate_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// The company's setting for the part at the date and purchase price: a setting of that part
        /// before one for all parts (no part number), then the latest effective date; the band holds
        /// the price (an upper bound of 0 has no limit). Null when none applies.
        /// </summary>
        public static PTChargeAdjustRate GetChargeAdjustRateCutoff(string controlCompany, string partNo, DateTime cutOffDate, decimal purchasePrice)
        {
            // Each call gets a fresh collection; the method keeps no state between calls.
            PersistenceCollection<PTChargeAdjustRate> rates = new PersistenceCollection<PTChargeAdjustRate>();
            // The query narrows only by company and by an effective date on or before the cut-off.
            // Part number and price band are tested in memory below, because a row with no part
            // number must still match any part.
            rates.Retrieve(new QLCondition(SelectionTypes.EqualTo, PTChargeAdjustRate_ControlCompany, controlCompany),
                           new QLCondition(SelectionTypes.LessOrEqual, PTChargeAdjustRate_EffectiveDate, cutOffDate));
            // This holds the best row so far and stays null when no row passes both filters.
            PTChargeAdjustRate found = null;
            foreach (PTChargeAdjustRate rate in rates)
            {
                // A row with an empty part number applies to every part, and a row naming another
                // part is skipped. If partNo is null or empty, only such general rows can pass.
                if (!string.IsNullOrEmpty(rate.PartNo) && rate.PartNo != partNo) continue;
                // With FromPrice 50 and ToPrice 100, prices 50 and 100 pass and 100.01 is skipped.
                // With ToPrice 0, any price of at least 50 passes.
                if (purchasePrice < rate.FromPrice || (rate.ToPrice != 0 && purchasePrice > rate.ToPrice)) continue;
                // A candidate replaces the best row in three cases: there is none yet, it names
                // the part while the best row is general, or both are of the same kind and it
                // takes effect later. A part row is never displaced by a general one, whatever
                // their dates. On equal dates the row retrieved first stays, so overlapping bands
                // resolve by retrieval order.
                if (found == null
                    || (string.IsNullOrEmpty(found.PartNo) && !string.IsNullOrEmpty(rate.PartNo))
                    || (string.IsNullOrEmpty(found.PartNo) == string.IsNullOrEmpty(rate.PartNo) && rate.EffectiveDate > found.EffectiveDate))
                    found = rate;
            }
            // Null means no row of the company covers this part and price by the cut-off date.
            return found;
        }
    }
}
