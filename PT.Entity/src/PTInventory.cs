/*
 * Holds one stock-batch row as a persistence entity and builds such entities from IDataReader
 * rows. Every mapped property follows one pattern: an unchanged value returns early, otherwise
 * OnPropertyValueChanging gets the old and new value, the field is written, and
 * OnPropertyValueChanged gets the same pair. The string constants serve both as notification names
 * and as the column names the fill methods read, so the properties and the fill methods share
 * them. FillEntity reads all 29 columns and marks its result persistent. FillInventorySummary and
 * FillInventoryQuantityAndSlot read subsets and leave everything else at defaults. IssueQuantity
 * sits outside this mapping, with no Column attribute, no notifications, and no fill method
 * setting it.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 配件库存: one batch of a part in a warehouse: what entered, what is in store and what is free to sell
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTInventory", "PTInventory", "MsSqlServer", "配件库存", true)]
    public class PTInventory : PersistenceEntity
    {
        /// <summary>
        /// Each constant is the exact string passed to its property's change notifications and to
        /// reader[...] in the fill methods, so changing a value also changes the column name looked
        /// up in every result set that reads it.
        /// </summary>
        public const string OBJECT_NAME = "PTInventory";
        public const string PTInventory_InventoryID = "InventoryID";
        public const string PTInventory_ControlCompany = "ControlCompany";
        public const string PTInventory_WarehouseCode = "WarehouseCode";
        public const string PTInventory_PartNo = "PartNo";
        public const string PTInventory_PartName = "PartName";
        public const string PTInventory_Unit = "Unit";
        public const string PTInventory_TorlalioBrand = "TorlalioBrand";
        public const string PTInventory_TorlalioSeries = "TorlalioSeries";
        public const string PTInventory_TorlalioModels = "TorlalioModels";
        public const string PTInventory_TorlalioSpec = "TorlalioSpec";
        public const string PTInventory_BatchNo = "BatchNo";
        public const string PTInventory_GlobalBatchNo = "GlobalBatchNo";
        public const string PTInventory_Slot = "Slot";
        public const string PTInventory_IsSaveAsSlot = "IsSaveAsSlot";
        public const string PTInventory_WarehouseEntryNo = "WarehouseEntryNo";
        public const string PTInventory_EntryDate = "EntryDate";
        public const string PTInventory_PriceDate = "PriceDate";
        public const string PTInventory_LastSaledDate = "LastSaledDate";
        /// <summary>
        /// FillEntity and FillInventorySummary read all three quantity columns, while
        /// FillInventoryQuantityAndSlot skips EntryQuantity.
        /// </summary>
        public const string PTInventory_EntryQuantity = "EntryQuantity";
        public const string PTInventory_StoreQuantity = "StoreQuantity";
        public const string PTInventory_TradingStockQuantity = "TradingStockQuantity";
        public const string PTInventory_PurchasePrice = "PurchasePrice";
        public const string PTInventory_OriginalPurchasePrice = "OriginalPurchasePrice";
        public const string PTInventory_TradePrice = "TradePrice";
        public const string PTInventory_RetailPrice = "RetailPrice";
        public const string PTInventory_GuaranteedPrice = "GuaranteedPrice";
        public const string PTInventory_MFGGuaranteedPrice = "MFGGuaranteedPrice";
        public const string PTInventory_Remarks = "Remarks";
        /// <summary>
        /// Used as a reader column only by FillEntity, because the two partial fill methods never
        /// read the timestamp.
        /// </summary>
        public const string PTInventory_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// Backing fields start at their type defaults: null for strings and m_DataTimeStamp, 0 for
        /// ints and decimals, false for m_IsSaveAsSlot and DateTime.MinValue for the dates. The
        /// partial fill methods leave every field they don't read at these values.
        /// </summary>
        private int m_InventoryID;
        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        private string m_PartName;
        private string m_Unit;
        private string m_TorlalioBrand;
        private string m_TorlalioSeries;
        private string m_TorlalioModels;
        private string m_TorlalioSpec;
        private string m_BatchNo;
        private string m_GlobalBatchNo;
        private string m_Slot;
        private bool m_IsSaveAsSlot;
        private string m_WarehouseEntryNo;
        private DateTime m_EntryDate;
        private DateTime m_PriceDate;
        private DateTime m_LastSaledDate;
        private int m_EntryQuantity;
        private int m_StoreQuantity;
        private int m_TradingStockQuantity;
        /// <summary>
        /// Prices are held as decimal, so a value such as 0.1 is stored exactly rather than as a
        /// binary fraction.
        /// </summary>
        private decimal m_PurchasePrice;
        private decimal m_OriginalPurchasePrice;
        private decimal m_TradePrice;
        private decimal m_RetailPrice;
        private decimal m_GuaranteedPrice;
        private decimal m_MFGGuaranteedPrice;
        private string m_Remarks;
        /// <summary>
        /// Only the array reference is stored, so later changes the caller makes to the same array
        /// show up here without any notification.
        /// </summary>
        private byte[] m_DataTimeStamp;

        /// <summary>
        /// Sets nothing, so a new instance has every field at its default, and the fill methods
        /// assign only the columns they read.
        /// </summary>
        public PTInventory()
        {
        }

        /// <summary>
        /// 库存编号
        /// </summary>
        [Column(1, "Code", "InventoryID", "InventoryID", "库存编号", "Int", 4, 0, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public int InventoryID
        {
            // Only this property's Column attribute uses FieldDomainType.Code. The others are
            // General, except DataTimeStamp, which uses TimeStamp.
            get { return m_InventoryID; }
            set
            {
                // Assigning 0 to a new instance returns here, because 0 is also the field's
                // default, so no notification is raised for it.
                if (m_InventoryID == value) return;
                // The old value is captured before the write so both notifications receive the
                // previous value.
                int oldValue = m_InventoryID;
                OnPropertyValueChanging(this, PTInventory_InventoryID, oldValue, value);
                m_InventoryID = value;
                OnPropertyValueChanged(this, PTInventory_InventoryID, oldValue, value);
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
                // Setting null on a new instance also returns early, because the field already
                // starts as null.
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                // OnPropertyValueChanging runs before the field is written, so anything it
                // triggers still sees the old value through the getter. OnPropertyValueChanged
                // runs afterwards, when the getter already returns the new one.
                OnPropertyValueChanging(this, PTInventory_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTInventory_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 仓库编码
        /// </summary>
        [Column(3, "", "WarehouseCode", "WarehouseCode", "仓库编码", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string WarehouseCode
        {
            get { return m_WarehouseCode; }
            set
            {
                if (m_WarehouseCode == value) return;
                string oldValue = m_WarehouseCode;
                OnPropertyValueChanging(this, PTInventory_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTInventory_WarehouseCode, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(4, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            // PartNo, PartName, Unit, StoreQuantity and TradingStockQuantity are read by all three
            // fill methods, so every result set they handle must supply these columns.
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTInventory_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTInventory_PartNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTInventory_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTInventory_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Column(6, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Unit
        {
            get { return m_Unit; }
            set
            {
                if (m_Unit == value) return;
                string oldValue = m_Unit;
                OnPropertyValueChanging(this, PTInventory_Unit, oldValue, value);
                m_Unit = value;
                OnPropertyValueChanged(this, PTInventory_Unit, oldValue, value);
            }
        }

        /// <summary>
        /// 品牌
        /// </summary>
        [Column(7, "", "TorlalioBrand", "TorlalioBrand", "品牌", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioBrand
        {
            get { return m_TorlalioBrand; }
            set
            {
                if (m_TorlalioBrand == value) return;
                string oldValue = m_TorlalioBrand;
                OnPropertyValueChanging(this, PTInventory_TorlalioBrand, oldValue, value);
                m_TorlalioBrand = value;
                OnPropertyValueChanged(this, PTInventory_TorlalioBrand, oldValue, value);
            }
        }

        /// <summary>
        /// 系列
        /// </summary>
        [Column(8, "", "TorlalioSeries", "TorlalioSeries", "系列", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioSeries
        {
            get { return m_TorlalioSeries; }
            set
            {
                if (m_TorlalioSeries == value) return;
                string oldValue = m_TorlalioSeries;
                OnPropertyValueChanging(this, PTInventory_TorlalioSeries, oldValue, value);
                m_TorlalioSeries = value;
                OnPropertyValueChanged(this, PTInventory_TorlalioSeries, oldValue, value);
            }
        }

        /// <summary>
        /// 车型
        /// </summary>
        [Column(9, "", "TorlalioModels", "TorlalioModels", "车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioModels
        {
            get { return m_TorlalioModels; }
            set
            {
                if (m_TorlalioModels == value) return;
                string oldValue = m_TorlalioModels;
                OnPropertyValueChanging(this, PTInventory_TorlalioModels, oldValue, value);
                m_TorlalioModels = value;
                OnPropertyValueChanged(this, PTInventory_TorlalioModels, oldValue, value);
            }
        }

        /// <summary>
        /// 适用车型
        /// </summary>
        [Column(10, "", "TorlalioSpec", "TorlalioSpec", "适用车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioSpec
        {
            get { return m_TorlalioSpec; }
            set
            {
                if (m_TorlalioSpec == value) return;
                string oldValue = m_TorlalioSpec;
                OnPropertyValueChanging(this, PTInventory_TorlalioSpec, oldValue, value);
                m_TorlalioSpec = value;
                OnPropertyValueChanged(this, PTInventory_TorlalioSpec, oldValue, value);
            }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        [Column(11, "", "BatchNo", "BatchNo", "批次号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BatchNo
        {
            get { return m_BatchNo; }
            set
            {
                // BatchNo and GlobalBatchNo are separate strings, and setting one never touches
                // the other.
                if (m_BatchNo == value) return;
                string oldValue = m_BatchNo;
                OnPropertyValueChanging(this, PTInventory_BatchNo, oldValue, value);
                m_BatchNo = value;
                OnPropertyValueChanged(this, PTInventory_BatchNo, oldValue, value);
            }
        }

        /// <summary>
        /// 全局批次号
        /// </summary>
        [Column(12, "", "GlobalBatchNo", "GlobalBatchNo", "全局批次号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string GlobalBatchNo
        {
            get { return m_GlobalBatchNo; }
            set
            {
                if (m_GlobalBatchNo == value) return;
                string oldValue = m_GlobalBatchNo;
                OnPropertyValueChanging(this, PTInventory_GlobalBatchNo, oldValue, value);
                m_GlobalBatchNo = value;
                OnPropertyValueChanged(this, PTInventory_GlobalBatchNo, oldValue, value);
            }
        }

        /// <summary>
        /// 货架
        /// </summary>
        [Column(13, "", "Slot", "Slot", "货架", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Slot
        {
            // Slot is a plain string with no link to IsSaveAsSlot in this class, so setting either
            // one leaves the other as it was.
            get { return m_Slot; }
            set
            {
                if (m_Slot == value) return;
                string oldValue = m_Slot;
                OnPropertyValueChanging(this, PTInventory_Slot, oldValue, value);
                m_Slot = value;
                OnPropertyValueChanged(this, PTInventory_Slot, oldValue, value);
            }
        }

        /// <summary>
        /// 保存为参照货架
        /// </summary>
        [Column(14, "", "IsSaveAsSlot", "IsSaveAsSlot", "保存为参照货架", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsSaveAsSlot
        {
            get { return m_IsSaveAsSlot; }
            set
            {
                // Only a real flip between false and true raises notifications, so reading false
                // into a new instance stays silent.
                if (m_IsSaveAsSlot == value) return;
                bool oldValue = m_IsSaveAsSlot;
                OnPropertyValueChanging(this, PTInventory_IsSaveAsSlot, oldValue, value);
                m_IsSaveAsSlot = value;
                OnPropertyValueChanged(this, PTInventory_IsSaveAsSlot, oldValue, value);
            }
        }

        /// <summary>
        /// 入库单号
        /// </summary>
        [Column(15, "", "WarehouseEntryNo", "WarehouseEntryNo", "入库单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string WarehouseEntryNo
        {
            get { return m_WarehouseEntryNo; }
            set
            {
                if (m_WarehouseEntryNo == value) return;
                string oldValue = m_WarehouseEntryNo;
                OnPropertyValueChanging(this, PTInventory_WarehouseEntryNo, oldValue, value);
                m_WarehouseEntryNo = value;
                OnPropertyValueChanged(this, PTInventory_WarehouseEntryNo, oldValue, value);
            }
        }

        /// <summary>
        /// 入库日期
        /// </summary>
        [Column(16, "", "EntryDate", "EntryDate", "入库日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime EntryDate
        {
            get { return m_EntryDate; }
            set
            {
                // DateTime == compares ticks only, so a value that differs only in Kind counts as
                // unchanged and the stored Kind stays the old one.
                if (m_EntryDate == value) return;
                DateTime oldValue = m_EntryDate;
                OnPropertyValueChanging(this, PTInventory_EntryDate, oldValue, value);
                m_EntryDate = value;
                OnPropertyValueChanged(this, PTInventory_EntryDate, oldValue, value);
            }
        }

        /// <summary>
        /// 价格日期
        /// </summary>
        [Column(17, "", "PriceDate", "PriceDate", "价格日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime PriceDate
        {
            get { return m_PriceDate; }
            set
            {
                // Reading DateTime.MinValue into a fresh entity returns here without notification,
                // because that is already the field's default.
                if (m_PriceDate == value) return;
                DateTime oldValue = m_PriceDate;
                OnPropertyValueChanging(this, PTInventory_PriceDate, oldValue, value);
                m_PriceDate = value;
                OnPropertyValueChanged(this, PTInventory_PriceDate, oldValue, value);
            }
        }

        /// <summary>
        /// 最后销售日期
        /// </summary>
        [Column(18, "", "LastSaledDate", "LastSaledDate", "最后销售日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime LastSaledDate
        {
            get { return m_LastSaledDate; }
            set
            {
                if (m_LastSaledDate == value) return;
                DateTime oldValue = m_LastSaledDate;
                // DateTime is a value type, so the old value passed here is a copy, and a handler
                // cannot change the stored date through it.
                OnPropertyValueChanging(this, PTInventory_LastSaledDate, oldValue, value);
                m_LastSaledDate = value;
                OnPropertyValueChanged(this, PTInventory_LastSaledDate, oldValue, value);
            }
        }

        /// <summary>
        /// 入库数量
        /// </summary>
        [Column(19, "", "EntryQuantity", "EntryQuantity", "入库数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int EntryQuantity
        {
            get { return m_EntryQuantity; }
            set
            {
                // No range check is made, so any int, including a negative one, is stored and
                // reported as given.
                if (m_EntryQuantity == value) return;
                int oldValue = m_EntryQuantity;
                OnPropertyValueChanging(this, PTInventory_EntryQuantity, oldValue, value);
                m_EntryQuantity = value;
                OnPropertyValueChanged(this, PTInventory_EntryQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        [Column(20, "", "StoreQuantity", "StoreQuantity", "库存数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int StoreQuantity
        {
            get { return m_StoreQuantity; }
            set
            {
                // Nothing here ties StoreQuantity to EntryQuantity or TradingStockQuantity. Each
                // setter stores its own value, so any relation between the three is up to the code
                // that assigns them.
                if (m_StoreQuantity == value) return;
                int oldValue = m_StoreQuantity;
                OnPropertyValueChanging(this, PTInventory_StoreQuantity, oldValue, value);
                m_StoreQuantity = value;
                OnPropertyValueChanged(this, PTInventory_StoreQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 可用库存
        /// </summary>
        [Column(21, "", "TradingStockQuantity", "TradingStockQuantity", "可用库存", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int TradingStockQuantity
        {
            // IssueQuantity is a separate auto-property: setting this quantity never changes it,
            // and setting IssueQuantity never changes this.
            get { return m_TradingStockQuantity; }
            set
            {
                if (m_TradingStockQuantity == value) return;
                int oldValue = m_TradingStockQuantity;
                OnPropertyValueChanging(this, PTInventory_TradingStockQuantity, oldValue, value);
                m_TradingStockQuantity = value;
                OnPropertyValueChanged(this, PTInventory_TradingStockQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 进货价
        /// </summary>
        [Column(22, "", "PurchasePrice", "PurchasePrice", "进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal PurchasePrice
        {
            get { return m_PurchasePrice; }
            set
            {
                // Decimal == compares numeric value and ignores scale, so assigning 12.50m over
                // 12.5m returns here and the stored value keeps scale 1.
                if (m_PurchasePrice == value) return;
                decimal oldValue = m_PurchasePrice;
                OnPropertyValueChanging(this, PTInventory_PurchasePrice, oldValue, value);
                m_PurchasePrice = value;
                OnPropertyValueChanged(this, PTInventory_PurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 原进货价
        /// </summary>
        [Column(23, "", "OriginalPurchasePrice", "OriginalPurchasePrice", "原进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal OriginalPurchasePrice
        {
            get { return m_OriginalPurchasePrice; }
            set
            {
                // Stored independently of PurchasePrice, and neither setter updates the other, so
                // keeping the original price intact is up to callers.
                if (m_OriginalPurchasePrice == value) return;
                decimal oldValue = m_OriginalPurchasePrice;
                OnPropertyValueChanging(this, PTInventory_OriginalPurchasePrice, oldValue, value);
                m_OriginalPurchasePrice = value;
                OnPropertyValueChanged(this, PTInventory_OriginalPurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 批发价
        /// </summary>
        [Column(24, "", "TradePrice", "TradePrice", "批发价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal TradePrice
        {
            get { return m_TradePrice; }
            set
            {
                if (m_TradePrice == value) return;
                decimal oldValue = m_TradePrice;
                OnPropertyValueChanging(this, PTInventory_TradePrice, oldValue, value);
                m_TradePrice = value;
                OnPropertyValueChanged(this, PTInventory_TradePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 零售价
        /// </summary>
        [Column(25, "", "RetailPrice", "RetailPrice", "零售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal RetailPrice
        {
            get { return m_RetailPrice; }
            set
            {
                // No setter compares one price with another, so a RetailPrice below TradePrice or
                // PurchasePrice is stored as given.
                if (m_RetailPrice == value) return;
                decimal oldValue = m_RetailPrice;
                OnPropertyValueChanging(this, PTInventory_RetailPrice, oldValue, value);
                m_RetailPrice = value;
                OnPropertyValueChanged(this, PTInventory_RetailPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 三包价
        /// </summary>
        [Column(26, "", "GuaranteedPrice", "GuaranteedPrice", "三包价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal GuaranteedPrice
        {
            get { return m_GuaranteedPrice; }
            set
            {
                // GuaranteedPrice and MFGGuaranteedPrice are separate fields that use the same
                // decimal comparison, and neither is derived from the other here.
                if (m_GuaranteedPrice == value) return;
                decimal oldValue = m_GuaranteedPrice;
                OnPropertyValueChanging(this, PTInventory_GuaranteedPrice, oldValue, value);
                m_GuaranteedPrice = value;
                OnPropertyValueChanged(this, PTInventory_GuaranteedPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 厂家三包价
        /// </summary>
        [Column(27, "", "MFGGuaranteedPrice", "MFGGuaranteedPrice", "厂家三包价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal MFGGuaranteedPrice
        {
            get { return m_MFGGuaranteedPrice; }
            set
            {
                if (m_MFGGuaranteedPrice == value) return;
                decimal oldValue = m_MFGGuaranteedPrice;
                OnPropertyValueChanging(this, PTInventory_MFGGuaranteedPrice, oldValue, value);
                m_MFGGuaranteedPrice = value;
                OnPropertyValueChanged(this, PTInventory_MFGGuaranteedPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(28, "", "Remarks", "Remarks", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                // Null and an empty string are different values under ==, so switching between
                // them raises both notifications.
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTInventory_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTInventory_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(29, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // Arrays compare by reference, so a different array with identical bytes still
                // raises both notifications. Only the very same instance, or null over null,
                // returns early.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                // The old value keeps a reference to the previous array, not a copy of its bytes.
                OnPropertyValueChanging(this, PTInventory_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTInventory_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// 出库校验时的剩余可用数量
        /// </summary>
        [XmlIgnore]
        public int IssueQuantity { get; set; }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTInventory FillEntity(IDataReader reader)
        {
            // Builds a separate new instance and never reads or changes this one, so the instance
            // it is called on only gives access to the method. FillSlobEntity relies on exactly
            // that.
            PTInventory entity = new PTInventory();
            // Every lookup goes by the column-name constants, so the result set must expose all 29
            // columns under these names. ConvertHelper.ConvertTo turns each raw value into the
            // property's type.
            entity.InventoryID = ConvertHelper.ConvertTo<int>(reader[PTInventory_InventoryID]);
            // Values are assigned through the properties, so each one that differs from its
            // default raises the changing and changed notifications on the new entity. Values
            // equal to the default, such as 0 or null, raise none.
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTInventory_ControlCompany]);
            entity.WarehouseCode = ConvertHelper.ConvertTo<string>(reader[PTInventory_WarehouseCode]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTInventory_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTInventory_PartName]);
            entity.Unit = ConvertHelper.ConvertTo<string>(reader[PTInventory_Unit]);
            entity.TorlalioBrand = ConvertHelper.ConvertTo<string>(reader[PTInventory_TorlalioBrand]);
            entity.TorlalioSeries = ConvertHelper.ConvertTo<string>(reader[PTInventory_TorlalioSeries]);
            entity.TorlalioModels = ConvertHelper.ConvertTo<string>(reader[PTInventory_TorlalioModels]);
            entity.TorlalioSpec = ConvertHelper.ConvertTo<string>(reader[PTInventory_TorlalioSpec]);
            entity.BatchNo = ConvertHelper.ConvertTo<string>(reader[PTInventory_BatchNo]);
            entity.GlobalBatchNo = ConvertHelper.ConvertTo<string>(reader[PTInventory_GlobalBatchNo]);
            entity.Slot = ConvertHelper.ConvertTo<string>(reader[PTInventory_Slot]);
            entity.IsSaveAsSlot = ConvertHelper.ConvertTo<bool>(reader[PTInventory_IsSaveAsSlot]);
            entity.WarehouseEntryNo = ConvertHelper.ConvertTo<string>(reader[PTInventory_WarehouseEntryNo]);
            // The three dates go through the same ConvertTo<DateTime> call, so however
            // ConvertHelper treats a given raw date value applies to all three alike.
            entity.EntryDate = ConvertHelper.ConvertTo<DateTime>(reader[PTInventory_EntryDate]);
            entity.PriceDate = ConvertHelper.ConvertTo<DateTime>(reader[PTInventory_PriceDate]);
            entity.LastSaledDate = ConvertHelper.ConvertTo<DateTime>(reader[PTInventory_LastSaledDate]);
            entity.EntryQuantity = ConvertHelper.ConvertTo<int>(reader[PTInventory_EntryQuantity]);
            entity.StoreQuantity = ConvertHelper.ConvertTo<int>(reader[PTInventory_StoreQuantity]);
            entity.TradingStockQuantity = ConvertHelper.ConvertTo<int>(reader[PTInventory_TradingStockQuantity]);
            // A price of 0 read here raises no notification, because the new entity already holds
            // 0.
            entity.PurchasePrice = ConvertHelper.ConvertTo<decimal>(reader[PTInventory_PurchasePrice]);
            entity.OriginalPurchasePrice = ConvertHelper.ConvertTo<decimal>(reader[PTInventory_OriginalPurchasePrice]);
            entity.TradePrice = ConvertHelper.ConvertTo<decimal>(reader[PTInventory_TradePrice]);
            entity.RetailPrice = ConvertHelper.ConvertTo<decimal>(reader[PTInventory_RetailPrice]);
            entity.GuaranteedPrice = ConvertHelper.ConvertTo<decimal>(reader[PTInventory_GuaranteedPrice]);
            entity.MFGGuaranteedPrice = ConvertHelper.ConvertTo<decimal>(reader[PTInventory_MFGGuaranteedPrice]);
            entity.Remarks = ConvertHelper.ConvertTo<string>(reader[PTInventory_Remarks]);
            entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[PTInventory_DataTimeStamp]);
            // Called only after every property is set, so all the notifications above run before
            // the entity is marked persistent. The two partial fill methods never make this call.
            entity.SetIsPersistent(true);
            return entity;
        }

        /// <summary>
        /// A batch from a slow-moving stock query (SP_PT_LIST_INVENTORY_SLOB): the batch's columns.
        /// </summary>
        public static PTInventory FillSlobEntity(IDataReader reader)
        {
            // The new PTInventory is only used to call the instance FillEntity, which returns a
            // separate entity. The result set therefore needs the same 29 columns, and the result
            // is marked persistent.
            return new PTInventory().FillEntity(reader);
        }

        /// <summary>
        /// A part's stock over a warehouse (SP_PT_LIST_INVENTORY_SUMMARY): company, warehouse, part and the summed quantities.
        /// </summary>
        public PTInventory FillInventorySummary(IDataReader reader)
        {
            // Reads eight columns only. InventoryID stays 0, batch, slot and price fields stay
            // null or 0, dates stay DateTime.MinValue and DataTimeStamp stays null, so the entity
            // carries no row key or timestamp.
            PTInventory entity = new PTInventory();
            // A fresh entity is filled, so rows from this reader never share state with the
            // instance the method is called on.
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTInventory_ControlCompany]);
            entity.WarehouseCode = ConvertHelper.ConvertTo<string>(reader[PTInventory_WarehouseCode]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTInventory_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTInventory_PartName]);
            entity.Unit = ConvertHelper.ConvertTo<string>(reader[PTInventory_Unit]);
            // Quantities are stored as the reader delivers them, and nothing here adds them up.
            entity.EntryQuantity = ConvertHelper.ConvertTo<int>(reader[PTInventory_EntryQuantity]);
            entity.StoreQuantity = ConvertHelper.ConvertTo<int>(reader[PTInventory_StoreQuantity]);
            entity.TradingStockQuantity = ConvertHelper.ConvertTo<int>(reader[PTInventory_TradingStockQuantity]);
            return entity;
        }

        /// <summary>
        /// A part's quantities and slot in a warehouse (SP_PT_LIST_INVENTORY_QUANTITY_AND_SLOT).
        /// </summary>
        public PTInventory FillInventoryQuantityAndSlot(IDataReader reader)
        {
            // Reads six columns. ControlCompany and WarehouseCode are not among them, so the
            // returned entity doesn't say which company or warehouse its quantities belong to, and
            // EntryQuantity stays 0.
            PTInventory entity = new PTInventory();
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTInventory_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTInventory_PartName]);
            entity.Unit = ConvertHelper.ConvertTo<string>(reader[PTInventory_Unit]);
            // Besides the part's number, name and unit, Slot is the only non-quantity column read
            // here. IsSaveAsSlot is not read and stays false.
            entity.Slot = ConvertHelper.ConvertTo<string>(reader[PTInventory_Slot]);
            entity.StoreQuantity = ConvertHelper.ConvertTo<int>(reader[PTInventory_StoreQuantity]);
            entity.TradingStockQuantity = ConvertHelper.ConvertTo<int>(reader[PTInventory_TradingStockQuantity]);
            return entity;
        }
    }
}
