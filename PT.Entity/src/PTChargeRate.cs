/*
 * Holds one part-price row of a company and builds such rows from data readers and from a purchase
 * price. Every property setter ignores an unchanged value; otherwise a changing notice, the write
 * and a changed notice run in that order, with the old and new values. The three Fill methods each
 * read named columns from the reader's current row into a new entity. FillEntity copies every
 * column and marks the result persistent, while the quote and retail variants copy only the
 * company, the part and one price. CreateChargeRate derives the trade and guaranteed prices from a
 * purchase price, and Verify gathers every rule a row breaks into one exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 配件价格: a part's prices in a company from its effective date until it expires
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTChargeRate", "PTChargeRate", "MsSqlServer", "配件价格", true)]
    public class PTChargeRate : PersistenceEntity
    {
        /// <summary>
        /// These strings name the properties in change notices and the reader columns in the Fill
        /// methods, so renaming a column means changing its constant too.
        /// </summary>
        public const string OBJECT_NAME = "PTChargeRate";
        public const string PTChargeRate_ChargeRateID = "ChargeRateID";
        public const string PTChargeRate_ControlCompany = "ControlCompany";
        public const string PTChargeRate_CompanyName = "CompanyName";
        public const string PTChargeRate_PartNo = "PartNo";
        public const string PTChargeRate_PartName = "PartName";
        public const string PTChargeRate_TorlalioSpec = "TorlalioSpec";
        public const string PTChargeRate_PurchasePrice = "PurchasePrice";
        public const string PTChargeRate_TradePrice = "TradePrice";
        public const string PTChargeRate_RetailPrice = "RetailPrice";
        public const string PTChargeRate_GuaranteedPrice = "GuaranteedPrice";
        public const string PTChargeRate_MFGGuaranteedPrice = "MFGGuaranteedPrice";
        public const string PTChargeRate_EffectiveDate = "EffectiveDate";
        public const string PTChargeRate_ExpiredDate = "ExpiredDate";
        public const string PTChargeRate_ModifiedDate = "ModifiedDate";
        public const string PTChargeRate_Remarks = "Remarks";
        public const string PTChargeRate_CreateUser = "CreateUser";
        public const string PTChargeRate_CreateDatetime = "CreateDatetime";
        public const string PTChargeRate_LastUpdateUser = "LastUpdateUser";
        public const string PTChargeRate_LastUpdateDatetime = "LastUpdateDatetime";
        public const string PTChargeRate_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// These are the backing fields. An unset EffectiveDate stays DateTime.MinValue, which is
        /// what Verify tests for, and unset prices stay 0.
        /// </summary>
        private string m_ChargeRateID;
        private string m_ControlCompany;
        private string m_CompanyName;
        private string m_PartNo;
        private string m_PartName;
        private string m_TorlalioSpec;
        private decimal m_PurchasePrice;
        private decimal m_TradePrice;
        private decimal m_RetailPrice;
        private decimal m_GuaranteedPrice;
        private decimal m_MFGGuaranteedPrice;
        private DateTime m_EffectiveDate;
        private DateTime m_ExpiredDate;
        private DateTime m_ModifiedDate;
        private string m_Remarks;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        private byte[] m_DataTimeStamp;

        /// <summary>
        /// Every field starts at its default. CreateChargeRate and the Fill methods rely on this to
        /// leave the columns they don't set at 0, null or DateTime.MinValue.
        /// </summary>
        public PTChargeRate()
        {
        }

        /// <summary>
        /// 价格编号
        /// </summary>
        [Column(1, "Code", "ChargeRateID", "ChargeRateID", "价格编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string ChargeRateID
        {
            get
            {
                // On first read, a null ID is replaced by a value from NewID, written straight to
                // the field, so no notice fires. An entity built by FillTradePrice,
                // FillRetailPrice or CreateChargeRate gets such a new ID the first time
                // ChargeRateID is read.
                if (m_ChargeRateID == null)
                    m_ChargeRateID = NewID();
                return m_ChargeRateID;
            }
            set
            {
                // Assigning the current value returns at once, so loading identical data raises no
                // notices.
                if (m_ChargeRateID == value) return;
                string oldValue = m_ChargeRateID;
                // The changing notice fires while the field still holds the old value, and the
                // changed notice fires after the write.
                OnPropertyValueChanging(this, PTChargeRate_ChargeRateID, oldValue, value);
                m_ChargeRateID = value;
                OnPropertyValueChanged(this, PTChargeRate_ChargeRateID, oldValue, value);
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
                OnPropertyValueChanging(this, PTChargeRate_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTChargeRate_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        [Column(3, "", "CompanyName", "CompanyName", "公司名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CompanyName
        {
            get { return m_CompanyName; }
            set
            {
                if (m_CompanyName == value) return;
                string oldValue = m_CompanyName;
                OnPropertyValueChanging(this, PTChargeRate_CompanyName, oldValue, value);
                m_CompanyName = value;
                OnPropertyValueChanged(this, PTChargeRate_CompanyName, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(4, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTChargeRate_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTChargeRate_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(5, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTChargeRate_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTChargeRate_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 适用车型
        /// </summary>
        [Column(6, "", "TorlalioSpec", "TorlalioSpec", "适用车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioSpec
        {
            get { return m_TorlalioSpec; }
            set
            {
                if (m_TorlalioSpec == value) return;
                string oldValue = m_TorlalioSpec;
                OnPropertyValueChanging(this, PTChargeRate_TorlalioSpec, oldValue, value);
                m_TorlalioSpec = value;
                OnPropertyValueChanged(this, PTChargeRate_TorlalioSpec, oldValue, value);
            }
        }

        /// <summary>
        /// 进货价
        /// </summary>
        [Column(7, "", "PurchasePrice", "PurchasePrice", "进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal PurchasePrice
        {
            get { return m_PurchasePrice; }
            set
            {
                // CreateChargeRate builds on the purchase price: the trade price is derived from
                // it, and the manufacturer guaranteed price copies it.
                if (m_PurchasePrice == value) return;
                decimal oldValue = m_PurchasePrice;
                OnPropertyValueChanging(this, PTChargeRate_PurchasePrice, oldValue, value);
                m_PurchasePrice = value;
                OnPropertyValueChanged(this, PTChargeRate_PurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 批发价
        /// </summary>
        [Column(8, "", "TradePrice", "TradePrice", "批发价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal TradePrice
        {
            get { return m_TradePrice; }
            set
            {
                if (m_TradePrice == value) return;
                decimal oldValue = m_TradePrice;
                OnPropertyValueChanging(this, PTChargeRate_TradePrice, oldValue, value);
                m_TradePrice = value;
                OnPropertyValueChanged(this, PTChargeRate_TradePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 零售价
        /// </summary>
        [Column(9, "", "RetailPrice", "RetailPrice", "零售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal RetailPrice
        {
            get { return m_RetailPrice; }
            set
            {
                if (m_RetailPrice == value) return;
                decimal oldValue = m_RetailPrice;
                OnPropertyValueChanging(this, PTChargeRate_RetailPrice, oldValue, value);
                m_RetailPrice = value;
                OnPropertyValueChanged(this, PTChargeRate_RetailPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 三包价
        /// </summary>
        [Column(10, "", "GuaranteedPrice", "GuaranteedPrice", "三包价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal GuaranteedPrice
        {
            get { return m_GuaranteedPrice; }
            set
            {
                if (m_GuaranteedPrice == value) return;
                decimal oldValue = m_GuaranteedPrice;
                OnPropertyValueChanging(this, PTChargeRate_GuaranteedPrice, oldValue, value);
                m_GuaranteedPrice = value;
                OnPropertyValueChanged(this, PTChargeRate_GuaranteedPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 厂家三包价
        /// </summary>
        [Column(11, "", "MFGGuaranteedPrice", "MFGGuaranteedPrice", "厂家三包价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal MFGGuaranteedPrice
        {
            get { return m_MFGGuaranteedPrice; }
            set
            {
                if (m_MFGGuaranteedPrice == value) return;
                decimal oldValue = m_MFGGuaranteedPrice;
                OnPropertyValueChanging(this, PTChargeRate_MFGGuaranteedPrice, oldValue, value);
                m_MFGGuaranteedPrice = value;
                OnPropertyValueChanged(this, PTChargeRate_MFGGuaranteedPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 启用日期
        /// </summary>
        [Column(12, "", "EffectiveDate", "EffectiveDate", "启用日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime EffectiveDate
        {
            get { return m_EffectiveDate; }
            set
            {
                // Verify treats DateTime.MinValue here as not set, so a row must get a real
                // effective date before it passes.
                if (m_EffectiveDate == value) return;
                DateTime oldValue = m_EffectiveDate;
                OnPropertyValueChanging(this, PTChargeRate_EffectiveDate, oldValue, value);
                m_EffectiveDate = value;
                OnPropertyValueChanged(this, PTChargeRate_EffectiveDate, oldValue, value);
            }
        }

        /// <summary>
        /// 失效日期
        /// </summary>
        [Column(13, "", "ExpiredDate", "ExpiredDate", "失效日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime ExpiredDate
        {
            get { return m_ExpiredDate; }
            set
            {
                // Verify never checks ExpiredDate, and an unset value stays DateTime.MinValue.
                if (m_ExpiredDate == value) return;
                DateTime oldValue = m_ExpiredDate;
                OnPropertyValueChanging(this, PTChargeRate_ExpiredDate, oldValue, value);
                m_ExpiredDate = value;
                OnPropertyValueChanged(this, PTChargeRate_ExpiredDate, oldValue, value);
            }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        [Column(14, "", "ModifiedDate", "ModifiedDate", "修改日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime ModifiedDate
        {
            get { return m_ModifiedDate; }
            set
            {
                if (m_ModifiedDate == value) return;
                DateTime oldValue = m_ModifiedDate;
                OnPropertyValueChanging(this, PTChargeRate_ModifiedDate, oldValue, value);
                m_ModifiedDate = value;
                OnPropertyValueChanged(this, PTChargeRate_ModifiedDate, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(15, "", "Remarks", "Remarks", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTChargeRate_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTChargeRate_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(16, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, PTChargeRate_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, PTChargeRate_CreateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        [Column(17, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, PTChargeRate_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, PTChargeRate_CreateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        [Column(18, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, PTChargeRate_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, PTChargeRate_LastUpdateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        [Column(19, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime; }
            set
            {
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(this, PTChargeRate_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, PTChargeRate_LastUpdateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(20, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // For a byte array, == compares references. A new array with the same bytes still
                // raises both notices.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTChargeRate_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTChargeRate_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTChargeRate FillEntity(IDataReader reader)
        {
            // Builds a separate entity from the reader's current row and leaves the instance it is
            // called on unchanged. The reader must already be positioned on a row and must carry
            // every column named below, DataTimeStamp included, because the IDataReader name
            // indexer throws for an unknown column.
            PTChargeRate entity = new PTChargeRate();
            // Each value goes through its property setter, so the new entity raises change notices
            // as it is filled. Setting the ID here also keeps the getter from generating a new
            // one.
            entity.ChargeRateID = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_ChargeRateID]);
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_ControlCompany]);
            entity.CompanyName = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_CompanyName]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_PartName]);
            entity.TorlalioSpec = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_TorlalioSpec]);
            entity.PurchasePrice = ConvertHelper.ConvertTo<decimal>(reader[PTChargeRate_PurchasePrice]);
            entity.TradePrice = ConvertHelper.ConvertTo<decimal>(reader[PTChargeRate_TradePrice]);
            entity.RetailPrice = ConvertHelper.ConvertTo<decimal>(reader[PTChargeRate_RetailPrice]);
            entity.GuaranteedPrice = ConvertHelper.ConvertTo<decimal>(reader[PTChargeRate_GuaranteedPrice]);
            entity.MFGGuaranteedPrice = ConvertHelper.ConvertTo<decimal>(reader[PTChargeRate_MFGGuaranteedPrice]);
            // A row whose effective date comes back as DateTime.MinValue would later fail Verify.
            entity.EffectiveDate = ConvertHelper.ConvertTo<DateTime>(reader[PTChargeRate_EffectiveDate]);
            entity.ExpiredDate = ConvertHelper.ConvertTo<DateTime>(reader[PTChargeRate_ExpiredDate]);
            entity.ModifiedDate = ConvertHelper.ConvertTo<DateTime>(reader[PTChargeRate_ModifiedDate]);
            entity.Remarks = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_Remarks]);
            entity.CreateUser = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_CreateUser]);
            entity.CreateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTChargeRate_CreateDatetime]);
            entity.LastUpdateUser = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_LastUpdateUser]);
            entity.LastUpdateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTChargeRate_LastUpdateDatetime]);
            entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[PTChargeRate_DataTimeStamp]);
            // The entity is marked persistent only after all setters have run. Unlike the entities
            // from the other Fill methods and CreateChargeRate, it counts as a row already stored.
            entity.SetIsPersistent(true);
            return entity;
        }

        /// <summary>
        /// A part's quote for a buyer (SP_PT_CHARGE_RATE_FOR_QUOTE): the part and its trade price.
        /// </summary>
        public PTChargeRate FillTradePrice(IDataReader reader)
        {
            // Only company, part number, part name and trade price are read, so the reader needs
            // just these four columns. All other prices stay 0 and all dates stay
            // DateTime.MinValue.
            PTChargeRate entity = new PTChargeRate();
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_ControlCompany]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_PartName]);
            entity.TradePrice = ConvertHelper.ConvertTo<decimal>(reader[PTChargeRate_TradePrice]);
            // The result is not marked persistent and has no ID until ChargeRateID is read.
            return entity;
        }

        /// <summary>
        /// A part's retail price (SP_PT_CHARGE_RATE_FOR_RETAIL).
        /// </summary>
        public PTChargeRate FillRetailPrice(IDataReader reader)
        {
            // Reads the same three identifying columns as FillTradePrice but takes the retail
            // price instead, so the trade price stays 0.
            PTChargeRate entity = new PTChargeRate();
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_ControlCompany]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTChargeRate_PartName]);
            entity.RetailPrice = ConvertHelper.ConvertTo<decimal>(reader[PTChargeRate_RetailPrice]);
            return entity;
        }

        /// <summary>
        /// New prices from a purchase price: the trade price adds the rate to it (a percentage of it,
        /// or a fixed amount in hundredths), rounded to the precision; the guaranteed prices follow the
        /// trade and purchase prices.
        /// </summary>
        public static PTChargeRate CreateChargeRate(decimal purchasePrice, decimal retailPrice, int tradeRate, string tradeRateType, int pricePrecision)
        {
            // The new entity carries prices only. Company, part and effective date stay unset, so
            // Verify fails until the caller fills them.
            PTChargeRate rate = new PTChargeRate();
            rate.PurchasePrice = purchasePrice;
            // Only the exact text 百分比 selects the percentage branch. Any other type, null
            // included, adds a fixed amount.
            if (tradeRateType == "百分比")
                rate.TradePrice = Math.Round(purchasePrice * tradeRate / 100m, pricePrecision);
            else
                rate.TradePrice = Math.Round(purchasePrice + tradeRate / 100m, pricePrecision);
            rate.RetailPrice = retailPrice;
            // The guaranteed price follows the rounded trade price, while the manufacturer
            // guaranteed price follows the purchase price as passed in.
            rate.GuaranteedPrice = rate.TradePrice;
            rate.MFGGuaranteedPrice = rate.PurchasePrice;
            // The result is not marked persistent, and its ID is generated on first read.
            return rate;
        }

        /// <summary>
        /// Refuses a price without company, part or effective date, or with a negative price.
        /// </summary>
        public void Verify()
        {
            // All failures are collected first, so one exception reports every broken rule rather
            // than only the first.
            List<string> errors = new List<string>();
            if (string.IsNullOrEmpty(ControlCompany)) errors.Add("公司不能为空");
            if (string.IsNullOrEmpty(PartNo)) errors.Add("图号不能为空");
            // DateTime.MinValue is the field's default, so here it marks a date that was never
            // set.
            if (EffectiveDate == DateTime.MinValue) errors.Add(string.Format("图号({0})的启用日期不能为空", PartNo));
            // Only the purchase, trade and retail prices are checked here, and a price of exactly
            // 0 passes.
            if (PurchasePrice < 0 || TradePrice < 0 || RetailPrice < 0)
                errors.Add(string.Format("图号({0})的价格不能小于0", PartNo));
            // The messages are joined with CR LF into one ApplicationException. A valid row
            // returns without any effect.
            if (errors.Count > 0)
                throw new ApplicationException(string.Join("\r\n", errors.ToArray()));
        }
    }
}
