/*
 * Carries one row of a part query: the part's descriptive fields together with a reference slot,
 * five prices and two stock counts. It has no Table attribute and no child collections. Each
 * property setter returns early on an equal value; otherwise it wraps the field write in changing
 * and changed notifications keyed by the string constants. FillEntity builds a new instance from
 * the reader's current row by those same constant names, and the two procedure-specific fill
 * methods simply delegate to it, so both queries must return all sixteen columns. Unlike the part
 * definition's fill methods, none of these calls SetIsPersistent on the result.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 配件资料: a part with its prices, reference slot and stock in a company's warehouse (rows of the part queries)
    /// </summary>
    [Serializable]
    public class PTPartDefineView : PersistenceEntity
    {
        /// <summary>
        /// Each constant serves both as the property name passed to the change notifications and as
        /// the column name FillEntity reads. Renaming one changes the column every calling query
        /// must return.
        /// </summary>
        public const string OBJECT_NAME = "PTPartDefineView";
        public const string PTPartDefineView_PartNo = "PartNo";
        public const string PTPartDefineView_PartName = "PartName";
        public const string PTPartDefineView_MnemonicSymbol = "MnemonicSymbol";
        public const string PTPartDefineView_Unit = "Unit";
        public const string PTPartDefineView_TorlalioSeries = "TorlalioSeries";
        public const string PTPartDefineView_MainModels = "MainModels";
        public const string PTPartDefineView_TorlalioSpec = "TorlalioSpec";
        public const string PTPartDefineView_ControlCompany = "ControlCompany";
        public const string PTPartDefineView_ReferSlot = "ReferSlot";
        public const string PTPartDefineView_PurchasePrice = "PurchasePrice";
        public const string PTPartDefineView_TradePrice = "TradePrice";
        public const string PTPartDefineView_RetailPrice = "RetailPrice";
        public const string PTPartDefineView_GuaranteedPrice = "GuaranteedPrice";
        public const string PTPartDefineView_MFGGuaranteedPrice = "MFGGuaranteedPrice";
        public const string PTPartDefineView_StoreQuantity = "StoreQuantity";
        public const string PTPartDefineView_TradingStockQuantity = "TradingStockQuantity";

        /// <summary>
        /// Shares its descriptive fields with the part definition, but this class carries no
        /// purchase settings, flags, remarks or timestamp.
        /// </summary>
        private string m_PartNo;
        private string m_PartName;
        private string m_MnemonicSymbol;
        private string m_Unit;
        private string m_TorlalioSeries;
        private string m_MainModels;
        private string m_TorlalioSpec;
        private string m_ControlCompany;
        /// <summary>
        /// The reference slot is held as plain text; nothing in this class checks its contents.
        /// </summary>
        private string m_ReferSlot;
        /// <summary>
        /// The prices are decimals that start at 0. FillEntity supplies all five from one row, and
        /// nothing here relates one price to another.
        /// </summary>
        private decimal m_PurchasePrice;
        private decimal m_TradePrice;
        private decimal m_RetailPrice;
        private decimal m_GuaranteedPrice;
        private decimal m_MFGGuaranteedPrice;
        /// <summary>
        /// Two independent counts: no code here ties TradingStockQuantity to StoreQuantity, so
        /// either may be larger, and negative values are accepted as the row supplies them.
        /// </summary>
        private int m_StoreQuantity;
        private int m_TradingStockQuantity;

        /// <summary>
        /// Leaves every field at its default, so an instance not built by FillEntity reports empty
        /// strings as null and zero prices and quantities.
        /// </summary>
        public PTPartDefineView()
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
                // When the new value equals the stored one, the setter returns with no
                // notification. Otherwise the old value is captured, Changing runs before the
                // write and Changed runs after it, both with the old and new values.
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTPartDefineView_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTPartDefineView_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(2, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTPartDefineView_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTPartDefineView_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 助记码
        /// </summary>
        [Column(3, "", "MnemonicSymbol", "MnemonicSymbol", "助记码", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string MnemonicSymbol
        {
            get { return m_MnemonicSymbol; }
            set
            {
                if (m_MnemonicSymbol == value) return;
                string oldValue = m_MnemonicSymbol;
                OnPropertyValueChanging(this, PTPartDefineView_MnemonicSymbol, oldValue, value);
                m_MnemonicSymbol = value;
                OnPropertyValueChanged(this, PTPartDefineView_MnemonicSymbol, oldValue, value);
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Column(4, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Unit
        {
            get { return m_Unit; }
            set
            {
                if (m_Unit == value) return;
                string oldValue = m_Unit;
                OnPropertyValueChanging(this, PTPartDefineView_Unit, oldValue, value);
                m_Unit = value;
                OnPropertyValueChanged(this, PTPartDefineView_Unit, oldValue, value);
            }
        }

        /// <summary>
        /// 系列
        /// </summary>
        [Column(5, "", "TorlalioSeries", "TorlalioSeries", "系列", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioSeries
        {
            get { return m_TorlalioSeries; }
            set
            {
                if (m_TorlalioSeries == value) return;
                string oldValue = m_TorlalioSeries;
                OnPropertyValueChanging(this, PTPartDefineView_TorlalioSeries, oldValue, value);
                m_TorlalioSeries = value;
                OnPropertyValueChanged(this, PTPartDefineView_TorlalioSeries, oldValue, value);
            }
        }

        /// <summary>
        /// 主要车型
        /// </summary>
        [Column(6, "", "MainModels", "MainModels", "主要车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string MainModels
        {
            get { return m_MainModels; }
            set
            {
                if (m_MainModels == value) return;
                string oldValue = m_MainModels;
                OnPropertyValueChanging(this, PTPartDefineView_MainModels, oldValue, value);
                m_MainModels = value;
                OnPropertyValueChanged(this, PTPartDefineView_MainModels, oldValue, value);
            }
        }

        /// <summary>
        /// 适用车型
        /// </summary>
        [Column(7, "", "TorlalioSpec", "TorlalioSpec", "适用车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioSpec
        {
            get { return m_TorlalioSpec; }
            set
            {
                if (m_TorlalioSpec == value) return;
                string oldValue = m_TorlalioSpec;
                OnPropertyValueChanging(this, PTPartDefineView_TorlalioSpec, oldValue, value);
                m_TorlalioSpec = value;
                OnPropertyValueChanged(this, PTPartDefineView_TorlalioSpec, oldValue, value);
            }
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        [Column(8, "", "ControlCompany", "ControlCompany", "所属公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                OnPropertyValueChanging(this, PTPartDefineView_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTPartDefineView_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 参照货架
        /// </summary>
        [Column(9, "", "ReferSlot", "ReferSlot", "参照货架", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ReferSlot
        {
            get { return m_ReferSlot; }
            set
            {
                // Same early return as the other string setters: equal text, even in a different
                // string instance, raises nothing.
                if (m_ReferSlot == value) return;
                string oldValue = m_ReferSlot;
                OnPropertyValueChanging(this, PTPartDefineView_ReferSlot, oldValue, value);
                m_ReferSlot = value;
                OnPropertyValueChanged(this, PTPartDefineView_ReferSlot, oldValue, value);
            }
        }

        /// <summary>
        /// 进货价
        /// </summary>
        [Column(10, "", "PurchasePrice", "PurchasePrice", "进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal PurchasePrice
        {
            get { return m_PurchasePrice; }
            set
            {
                // Decimal == compares numeric value, not scale. With 12.5 stored, assigning 12.50
                // returns here, so the stored value keeps its single decimal place and no
                // notification is raised. Assigning 12.6 raises both notifications with (12.5,
                // 12.6).
                if (m_PurchasePrice == value) return;
                decimal oldValue = m_PurchasePrice;
                OnPropertyValueChanging(this, PTPartDefineView_PurchasePrice, oldValue, value);
                m_PurchasePrice = value;
                OnPropertyValueChanged(this, PTPartDefineView_PurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 批发价
        /// </summary>
        [Column(11, "", "TradePrice", "TradePrice", "批发价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal TradePrice
        {
            get { return m_TradePrice; }
            set
            {
                // The trade, retail and the two guarantee prices below follow the same value-based
                // comparison shown for PurchasePrice.
                if (m_TradePrice == value) return;
                decimal oldValue = m_TradePrice;
                OnPropertyValueChanging(this, PTPartDefineView_TradePrice, oldValue, value);
                m_TradePrice = value;
                OnPropertyValueChanged(this, PTPartDefineView_TradePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 零售价
        /// </summary>
        [Column(12, "", "RetailPrice", "RetailPrice", "零售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal RetailPrice
        {
            get { return m_RetailPrice; }
            set
            {
                if (m_RetailPrice == value) return;
                decimal oldValue = m_RetailPrice;
                OnPropertyValueChanging(this, PTPartDefineView_RetailPrice, oldValue, value);
                m_RetailPrice = value;
                OnPropertyValueChanged(this, PTPartDefineView_RetailPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 三包价
        /// </summary>
        [Column(13, "", "GuaranteedPrice", "GuaranteedPrice", "三包价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal GuaranteedPrice
        {
            get { return m_GuaranteedPrice; }
            set
            {
                if (m_GuaranteedPrice == value) return;
                decimal oldValue = m_GuaranteedPrice;
                OnPropertyValueChanging(this, PTPartDefineView_GuaranteedPrice, oldValue, value);
                m_GuaranteedPrice = value;
                OnPropertyValueChanged(this, PTPartDefineView_GuaranteedPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 厂家三包价
        /// </summary>
        [Column(14, "", "MFGGuaranteedPrice", "MFGGuaranteedPrice", "厂家三包价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal MFGGuaranteedPrice
        {
            get { return m_MFGGuaranteedPrice; }
            set
            {
                if (m_MFGGuaranteedPrice == value) return;
                decimal oldValue = m_MFGGuaranteedPrice;
                OnPropertyValueChanging(this, PTPartDefineView_MFGGuaranteedPrice, oldValue, value);
                m_MFGGuaranteedPrice = value;
                OnPropertyValueChanged(this, PTPartDefineView_MFGGuaranteedPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        [Column(15, "", "StoreQuantity", "StoreQuantity", "库存数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int StoreQuantity
        {
            get { return m_StoreQuantity; }
            set
            {
                // Example: with 10 stored, assigning 10 returns silently; assigning 8 raises
                // Changing and Changed with old 10 and new 8. No lower bound is enforced.
                if (m_StoreQuantity == value) return;
                int oldValue = m_StoreQuantity;
                OnPropertyValueChanging(this, PTPartDefineView_StoreQuantity, oldValue, value);
                m_StoreQuantity = value;
                OnPropertyValueChanged(this, PTPartDefineView_StoreQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 可用库存
        /// </summary>
        [Column(16, "", "TradingStockQuantity", "TradingStockQuantity", "可用库存", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int TradingStockQuantity
        {
            get { return m_TradingStockQuantity; }
            set
            {
                // Same unchecked int comparison as StoreQuantity, applied independently of it.
                if (m_TradingStockQuantity == value) return;
                int oldValue = m_TradingStockQuantity;
                OnPropertyValueChanging(this, PTPartDefineView_TradingStockQuantity, oldValue, value);
                m_TradingStockQuantity = value;
                OnPropertyValueChanged(this, PTPartDefineView_TradingStockQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// A row from a procedure's row (its columns by name).
        /// </summary>
        public PTPartDefineView FillEntity(IDataReader reader)
        {
            // Builds and returns a new instance rather than filling this one. Every one of the
            // sixteen columns is read by name, so the reader's current row must contain all of
            // them, or the indexer throws before anything is returned.
            PTPartDefineView entity = new PTPartDefineView();
            // Values pass through the setters, so on the fresh entity any value other than null or
            // 0 raises change notifications.
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTPartDefineView_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTPartDefineView_PartName]);
            entity.MnemonicSymbol = ConvertHelper.ConvertTo<string>(reader[PTPartDefineView_MnemonicSymbol]);
            entity.Unit = ConvertHelper.ConvertTo<string>(reader[PTPartDefineView_Unit]);
            entity.TorlalioSeries = ConvertHelper.ConvertTo<string>(reader[PTPartDefineView_TorlalioSeries]);
            entity.MainModels = ConvertHelper.ConvertTo<string>(reader[PTPartDefineView_MainModels]);
            entity.TorlalioSpec = ConvertHelper.ConvertTo<string>(reader[PTPartDefineView_TorlalioSpec]);
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTPartDefineView_ControlCompany]);
            entity.ReferSlot = ConvertHelper.ConvertTo<string>(reader[PTPartDefineView_ReferSlot]);
            // The price columns are converted to decimal by ConvertHelper; their Column attributes
            // declare them as Decimal with 18 and 4.
            entity.PurchasePrice = ConvertHelper.ConvertTo<decimal>(reader[PTPartDefineView_PurchasePrice]);
            entity.TradePrice = ConvertHelper.ConvertTo<decimal>(reader[PTPartDefineView_TradePrice]);
            entity.RetailPrice = ConvertHelper.ConvertTo<decimal>(reader[PTPartDefineView_RetailPrice]);
            entity.GuaranteedPrice = ConvertHelper.ConvertTo<decimal>(reader[PTPartDefineView_GuaranteedPrice]);
            entity.MFGGuaranteedPrice = ConvertHelper.ConvertTo<decimal>(reader[PTPartDefineView_MFGGuaranteedPrice]);
            // Both quantities are converted to int; each row supplies its own pair of values.
            entity.StoreQuantity = ConvertHelper.ConvertTo<int>(reader[PTPartDefineView_StoreQuantity]);
            entity.TradingStockQuantity = ConvertHelper.ConvertTo<int>(reader[PTPartDefineView_TradingStockQuantity]);
            // Returned without SetIsPersistent, unlike the part definition's FillEntity.
            return entity;
        }

        /// <summary>
        /// A row of SP_PT_LIST_PART_DEFINE.
        /// </summary>
        public PTPartDefineView FillEntityForPartDefine(IDataReader reader)
        {
            // Reuses FillEntity's mapping unchanged, so this procedure's rows must carry all
            // sixteen columns. Any change to FillEntity also changes what this method returns.
            return FillEntity(reader);
        }

        /// <summary>
        /// A row of SP_PT_LIST_PART_DEFINE_FOR_PURCHASE.
        /// </summary>
        public PTPartDefineView FillEntityForPartDefineOfPurchaseOrder(IDataReader reader)
        {
            // Also delegates straight to FillEntity, so the purchase query must return the same
            // sixteen columns under the same names as the general list query.
            return FillEntity(reader);
        }
    }
}
