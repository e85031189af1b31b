/*
 * Holds one line of an imported price list: the part's number, name, unit and models, five prices,
 * the effective date, and a text describing how the import of that line went. Bound properties
 * follow the pattern of equality check, changing notification, store and changed notification.
 * ImportStatus is a plain property outside that pattern and outside XML serialization.
 * GenerateChargeRate and GeneratePartDefine each turn the line into a new entity for a given
 * company without touching this line, so one line can produce a price and, if needed, a part
 * definition for several companies.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity.Types;

namespace PT.Entity
{
    /// <summary>
    /// 价格导入行: one imported line of a price list and how its import went
    /// </summary>
    [Serializable]
    public class PTChargeRateImportForm : PersistenceEntity
    {
        /// <summary>
        /// Each constant equals its property's name and is what that property's notifications
        /// carry.
        /// </summary>
        public const string OBJECT_NAME = "PTChargeRateImportForm";
        public const string PTChargeRateImportForm_PartNo = "PartNo";
        public const string PTChargeRateImportForm_PartName = "PartName";
        public const string PTChargeRateImportForm_Unit = "Unit";
        public const string PTChargeRateImportForm_TorlalioSpec = "TorlalioSpec";
        public const string PTChargeRateImportForm_PurchasePrice = "PurchasePrice";
        public const string PTChargeRateImportForm_TradePrice = "TradePrice";
        public const string PTChargeRateImportForm_RetailPrice = "RetailPrice";
        public const string PTChargeRateImportForm_GuaranteedPrice = "GuaranteedPrice";
        public const string PTChargeRateImportForm_MFGGuaranteedPrice = "MFGGuaranteedPrice";
        public const string PTChargeRateImportForm_EffectiveDate = "EffectiveDate";
        public const string PTChargeRateImportForm_ImportDesc = "ImportDesc";

        private string m_PartNo;
        private string m_PartName;
        private string m_Unit;
        private string m_TorlalioSpec;
        private decimal m_PurchasePrice;
        private decimal m_TradePrice;
        private decimal m_RetailPrice;
        private decimal m_GuaranteedPrice;
        private decimal m_MFGGuaranteedPrice;
        private DateTime m_EffectiveDate;
        private string m_ImportDesc;

        public PTChargeRateImportForm()
        {
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(1, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                // Setting an equal value, including null over null, returns at once and raises
                // nothing.
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                // The changing notification sees the old value still stored; the changed
                // notification follows the store.
                OnPropertyValueChanging(this, PTChargeRateImportForm_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTChargeRateImportForm_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(2, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            // GenerateChargeRate uses this name only when no part definition is given;
            // GeneratePartDefine always copies it.
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTChargeRateImportForm_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTChargeRateImportForm_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Column(3, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Unit
        {
            // May be null or empty here; GeneratePartDefine then writes 件 as the unit instead.
            get { return m_Unit; }
            set
            {
                if (m_Unit == value) return;
                string oldValue = m_Unit;
                OnPropertyValueChanging(this, PTChargeRateImportForm_Unit, oldValue, value);
                m_Unit = value;
                OnPropertyValueChanged(this, PTChargeRateImportForm_Unit, oldValue, value);
            }
        }

        /// <summary>
        /// 适用车型
        /// </summary>
        [Column(4, "", "TorlalioSpec", "TorlalioSpec", "适用车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioSpec
        {
            // Like PartName, this is overridden by the part definition in GenerateChargeRate when
            // one is passed.
            get { return m_TorlalioSpec; }
            set
            {
                if (m_TorlalioSpec == value) return;
                string oldValue = m_TorlalioSpec;
                OnPropertyValueChanging(this, PTChargeRateImportForm_TorlalioSpec, oldValue, value);
                m_TorlalioSpec = value;
                OnPropertyValueChanged(this, PTChargeRateImportForm_TorlalioSpec, oldValue, value);
            }
        }

        /// <summary>
        /// 进货价
        /// </summary>
        [Column(5, "", "PurchasePrice", "PurchasePrice", "进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal PurchasePrice
        {
            get { return m_PurchasePrice; }
            set
            {
                // 12.50 over a stored 12.5 is equal under decimal comparison and is ignored.
                if (m_PurchasePrice == value) return;
                decimal oldValue = m_PurchasePrice;
                OnPropertyValueChanging(this, PTChargeRateImportForm_PurchasePrice, oldValue, value);
                m_PurchasePrice = value;
                OnPropertyValueChanged(this, PTChargeRateImportForm_PurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 批发价
        /// </summary>
        [Column(6, "", "TradePrice", "TradePrice", "批发价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal TradePrice
        {
            get { return m_TradePrice; }
            set
            {
                // Copied as is into the rate's TradePrice by GenerateChargeRate, like the other
                // four prices.
                if (m_TradePrice == value) return;
                decimal oldValue = m_TradePrice;
                OnPropertyValueChanging(this, PTChargeRateImportForm_TradePrice, oldValue, value);
                m_TradePrice = value;
                OnPropertyValueChanged(this, PTChargeRateImportForm_TradePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 零售价
        /// </summary>
        [Column(7, "", "RetailPrice", "RetailPrice", "零售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal RetailPrice
        {
            get { return m_RetailPrice; }
            set
            {
                if (m_RetailPrice == value) return;
                decimal oldValue = m_RetailPrice;
                OnPropertyValueChanging(this, PTChargeRateImportForm_RetailPrice, oldValue, value);
                m_RetailPrice = value;
                OnPropertyValueChanged(this, PTChargeRateImportForm_RetailPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 三包价
        /// </summary>
        [Column(8, "", "GuaranteedPrice", "GuaranteedPrice", "三包价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal GuaranteedPrice
        {
            get { return m_GuaranteedPrice; }
            set
            {
                // Copied unchanged into the charge rate's GuaranteedPrice by GenerateChargeRate.
                if (m_GuaranteedPrice == value) return;
                decimal oldValue = m_GuaranteedPrice;
                OnPropertyValueChanging(this, PTChargeRateImportForm_GuaranteedPrice, oldValue, value);
                m_GuaranteedPrice = value;
                OnPropertyValueChanged(this, PTChargeRateImportForm_GuaranteedPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 厂家三包价
        /// </summary>
        [Column(9, "", "MFGGuaranteedPrice", "MFGGuaranteedPrice", "厂家三包价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal MFGGuaranteedPrice
        {
            get { return m_MFGGuaranteedPrice; }
            set
            {
                if (m_MFGGuaranteedPrice == value) return;
                decimal oldValue = m_MFGGuaranteedPrice;
                OnPropertyValueChanging(this, PTChargeRateImportForm_MFGGuaranteedPrice, oldValue, value);
                m_MFGGuaranteedPrice = value;
                OnPropertyValueChanged(this, PTChargeRateImportForm_MFGGuaranteedPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 启用日期
        /// </summary>
        [Column(10, "", "EffectiveDate", "EffectiveDate", "启用日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime EffectiveDate
        {
            // Any time of day kept here is dropped when GenerateChargeRate copies it.
            get { return m_EffectiveDate; }
            set
            {
                if (m_EffectiveDate == value) return;
                DateTime oldValue = m_EffectiveDate;
                OnPropertyValueChanging(this, PTChargeRateImportForm_EffectiveDate, oldValue, value);
                m_EffectiveDate = value;
                OnPropertyValueChanged(this, PTChargeRateImportForm_EffectiveDate, oldValue, value);
            }
        }

        /// <summary>
        /// 导入说明
        /// </summary>
        [Column(11, "", "ImportDesc", "ImportDesc", "导入说明", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ImportDesc
        {
            get { return m_ImportDesc; }
            set
            {
                // Free text about this line's import; neither generate method reads it.
                if (m_ImportDesc == value) return;
                string oldValue = m_ImportDesc;
                OnPropertyValueChanging(this, PTChargeRateImportForm_ImportDesc, oldValue, value);
                m_ImportDesc = value;
                OnPropertyValueChanged(this, PTChargeRateImportForm_ImportDesc, oldValue, value);
            }
        }

        /// <summary>
        /// 导入状态
        /// </summary>
        [XmlIgnore]
        public PTChargeRateImportStatusType ImportStatus { get; set; }

        /// <summary>
        /// The price this line sets for the company (the part's name and models from its definition when there is one).
        /// </summary>
        public PTChargeRate GenerateChargeRate(PTPartDefine partDefine, string companyCode)
        {
            // Builds a fresh PTChargeRate on each call; this line's fields are only read, so
            // calling it for several companies gives independent rates.
            PTChargeRate rate = new PTChargeRate();
            // The company comes from the argument, not from the line, which has no company of its
            // own.
            rate.ControlCompany = companyCode;
            rate.PartNo = PartNo;
            // With a part definition, its PartName and TorlalioSpec win over the line's; with
            // null, the imported text is used, so a part not yet defined still gets a name.
            rate.PartName = partDefine != null ? partDefine.PartName : PartName;
            rate.TorlalioSpec = partDefine != null ? partDefine.TorlalioSpec : TorlalioSpec;
            // All five prices are copied exactly as imported, with no rounding or check here.
            rate.PurchasePrice = PurchasePrice;
            rate.TradePrice = TradePrice;
            rate.RetailPrice = RetailPrice;
            rate.GuaranteedPrice = GuaranteedPrice;
            rate.MFGGuaranteedPrice = MFGGuaranteedPrice;
            // Date keeps only the day part: a line effective at 14:30 yields a rate effective at
            // midnight of that day, with the same Kind.
            rate.EffectiveDate = EffectiveDate.Date;
            // ModifiedDate is the local clock at the moment the rate is built, not the effective
            // date.
            rate.ModifiedDate = DateTime.Now;
            // A fixed remark marks the rate as coming from a price import.
            rate.Remarks = "价格导入";
            // Called on the finished rate after every field is set, just before it is returned.
            PersistenceEntity.InitReviseInfo(rate);
            return rate;
        }

        /// <summary>
        /// A new part definition of the company from this line.
        /// </summary>
        public PTPartDefine GeneratePartDefine(string companyCode)
        {
            // Each call returns a new, enabled part definition for the given company; nothing here
            // checks whether one already exists.
            PTPartDefine part = new PTPartDefine();
            part.PartNo = PartNo;
            part.PartName = PartName;
            // A null or empty unit falls back to 件, so a line with Unit empty still produces a
            // part with a unit; any other text, even spaces, is kept as given.
            part.Unit = string.IsNullOrEmpty(Unit) ? "件" : Unit;
            part.TorlalioSpec = TorlalioSpec;
            part.IsEnable = true;
            part.ControlCompany = companyCode;
            // Runs last, once number, name, unit, models, flag and company are already set on the
            // part.
            part.CreateMnemonicSymbol();
            return part;
        }
    }
}
