/*
 * Holds one received-part line of a warehouse entry as a persistence entity: its identity, part
 * description, warehouse slot, batch, quantities, prices and amounts. Each value sits in a private
 * field behind a property whose setter skips unchanged values and otherwise reports the old and
 * new value to the base class, once before and once after the write. The identifier is created
 * lazily on first read. ActualQuantityEx and PurchasePriceEx set their underlying properties and
 * then recompute the purchase, trade and retail amounts as quantity times price, so the trade and
 * retail prices must already be set when either runs. AppendError gathers messages in HasError and
 * ErrorDesc, which XML serialization skips, and PaperCrateNumberEx supplies a default crate name
 * for display.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 入库单明细: a part received: quantities, prices, slot and the batch it made
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTWarehouseEntryDetails", "PTWarehouseEntryDetails", "MsSqlServer", "入库单明细", false)]
    public class PTWarehouseEntryDetails : PersistenceEntity
    {
        /// <summary>
        /// OBJECT_NAME has the same text as the class name and the name given in the Table
        /// attribute. Each constant below holds a property's name and is passed as the key in that
        /// property's change notifications, so a constant whose text drifted from its property
        /// would report changes under the wrong name.
        /// </summary>
        public const string OBJECT_NAME = "PTWarehouseEntryDetails";
        public const string PTWarehouseEntryDetails_WarehouseEntryDetailID = "WarehouseEntryDetailID";
        public const string PTWarehouseEntryDetails_WarehouseEntryNo = "WarehouseEntryNo";
        public const string PTWarehouseEntryDetails_PartNo = "PartNo";
        public const string PTWarehouseEntryDetails_PartName = "PartName";
        public const string PTWarehouseEntryDetails_Unit = "Unit";
        public const string PTWarehouseEntryDetails_TorlalioBrand = "TorlalioBrand";
        public const string PTWarehouseEntryDetails_TorlalioSeries = "TorlalioSeries";
        public const string PTWarehouseEntryDetails_TorlalioModels = "TorlalioModels";
        public const string PTWarehouseEntryDetails_WarehouseCode = "WarehouseCode";
        public const string PTWarehouseEntryDetails_Slot = "Slot";
        public const string PTWarehouseEntryDetails_ReferSlot = "ReferSlot";
        public const string PTWarehouseEntryDetails_IsSaveAsSlot = "IsSaveAsSlot";
        public const string PTWarehouseEntryDetails_BatchNo = "BatchNo";
        public const string PTWarehouseEntryDetails_GlobalBatchNo = "GlobalBatchNo";
        public const string PTWarehouseEntryDetails_PrincipalGroupCode = "PrincipalGroupCode";
        public const string PTWarehouseEntryDetails_IssueQuantity = "IssueQuantity";
        public const string PTWarehouseEntryDetails_ActualQuantity = "ActualQuantity";
        public const string PTWarehouseEntryDetails_TransitedQuantity = "TransitedQuantity";
        public const string PTWarehouseEntryDetails_AvailableQuantity = "AvailableQuantity";
        public const string PTWarehouseEntryDetails_StoreQuantity = "StoreQuantity";
        public const string PTWarehouseEntryDetails_TradingStockQuantity = "TradingStockQuantity";
        public const string PTWarehouseEntryDetails_PurchasePrice = "PurchasePrice";
        public const string PTWarehouseEntryDetails_CurrentPurchasePrice = "CurrentPurchasePrice";
        public const string PTWarehouseEntryDetails_OriginalPurchasePrice = "OriginalPurchasePrice";
        public const string PTWarehouseEntryDetails_OriginalTradePrice = "OriginalTradePrice";
        public const string PTWarehouseEntryDetails_OriginalRetailPrice = "OriginalRetailPrice";
        public const string PTWarehouseEntryDetails_TradePrice = "TradePrice";
        public const string PTWarehouseEntryDetails_RetailPrice = "RetailPrice";
        public const string PTWarehouseEntryDetails_GuaranteedPrice = "GuaranteedPrice";
        public const string PTWarehouseEntryDetails_MFGGuaranteedPrice = "MFGGuaranteedPrice";
        /// <summary>
        /// The constant keeps the same spelling, PurphaseAmount, as the field, the property and the
        /// Column attribute, so notifications report this amount under that exact name.
        /// </summary>
        public const string PTWarehouseEntryDetails_PurphaseAmount = "PurphaseAmount";
        public const string PTWarehouseEntryDetails_TradeAmount = "TradeAmount";
        public const string PTWarehouseEntryDetails_RetailAmount = "RetailAmount";
        public const string PTWarehouseEntryDetails_MFGGuaranteedAmount = "MFGGuaranteedAmount";
        public const string PTWarehouseEntryDetails_PriceDate = "PriceDate";
        public const string PTWarehouseEntryDetails_EntryDate = "EntryDate";
        public const string PTWarehouseEntryDetails_Remarks = "Remarks";

        /// <summary>
        /// Until a setter runs, a new instance holds null in every string field, 0 in the int and
        /// decimal fields, false in IsSaveAsSlot and DateTime's default value in the two dates;
        /// only the ID is filled in on demand, by its getter.
        /// </summary>
        private string m_WarehouseEntryDetailID;
        private string m_WarehouseEntryNo;
        private string m_PartNo;
        private string m_PartName;
        private string m_Unit;
        private string m_TorlalioBrand;
        private string m_TorlalioSeries;
        private string m_TorlalioModels;
        private string m_WarehouseCode;
        private string m_Slot;
        private string m_ReferSlot;
        private bool m_IsSaveAsSlot;
        private string m_BatchNo;
        private string m_GlobalBatchNo;
        private string m_PrincipalGroupCode;
        /// <summary>
        /// The six quantities are plain ints, and no setter checks their range, so negative or zero
        /// values are stored as given.
        /// </summary>
        private int m_IssueQuantity;
        private int m_ActualQuantity;
        private int m_TransitedQuantity;
        private int m_AvailableQuantity;
        private int m_StoreQuantity;
        private int m_TradingStockQuantity;
        /// <summary>
        /// Prices and amounts are decimals, so CountAmount's products carry no binary rounding; the
        /// Column attributes declare them as Decimal 18, 4.
        /// </summary>
        private decimal m_PurchasePrice;
        private decimal m_CurrentPurchasePrice;
        private decimal m_OriginalPurchasePrice;
        private decimal m_OriginalTradePrice;
        private decimal m_OriginalRetailPrice;
        private decimal m_TradePrice;
        private decimal m_RetailPrice;
        private decimal m_GuaranteedPrice;
        private decimal m_MFGGuaranteedPrice;
        private decimal m_PurphaseAmount;
        private decimal m_TradeAmount;
        private decimal m_RetailAmount;
        private decimal m_MFGGuaranteedAmount;
        private DateTime m_PriceDate;
        private DateTime m_EntryDate;
        private string m_Remarks;

        /// <summary>
        /// The constructor does nothing, so no change notifications fire while the object is built,
        /// and the ID field stays null until the getter first reads it.
        /// </summary>
        public PTWarehouseEntryDetails()
        {
        }

        /// <summary>
        /// 明细编号
        /// </summary>
        [Column(1, "Code", "WarehouseEntryDetailID", "WarehouseEntryDetailID", "明细编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string WarehouseEntryDetailID
        {
            // When the field is null, the getter calls the base class's NewID and keeps the
            // result, so the first read fixes the ID and every later read returns that same value.
            // This write goes straight to the field, so no change notifications fire for a
            // generated ID.
            get
            {
                if (m_WarehouseEntryDetailID == null)
                    m_WarehouseEntryDetailID = NewID();
                return m_WarehouseEntryDetailID;
            }
            set
            {
                // String == compares content, so assigning an equal string returns here and raises
                // no notifications. Every other setter in the class starts with the same early
                // return.
                if (m_WarehouseEntryDetailID == value) return;
                string oldValue = m_WarehouseEntryDetailID;
                // Changing is called while the field still holds the old value and Changed after
                // the write, so a handler on either side can read the matching state; every setter
                // in the class keeps this order.
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_WarehouseEntryDetailID, oldValue, value);
                // Assigning null clears the ID, and the next read of the getter then generates a
                // fresh one, so the getter never returns null.
                m_WarehouseEntryDetailID = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_WarehouseEntryDetailID, oldValue, value);
            }
        }

        /// <summary>
        /// 入库单号
        /// </summary>
        [Column(2, "", "WarehouseEntryNo", "WarehouseEntryNo", "入库单号", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string WarehouseEntryNo
        {
            // Unlike the ID, the entry number has no default: it stays null until set, and nothing
            // in this class checks it against an entry.
            get { return m_WarehouseEntryNo; }
            set
            {
                if (m_WarehouseEntryNo == value) return;
                string oldValue = m_WarehouseEntryNo;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_WarehouseEntryNo, oldValue, value);
                m_WarehouseEntryNo = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_WarehouseEntryNo, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(3, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            // The part number is stored as given; no trimming or case change is done, so "A1" and
            // "a1" count as different values and both raise notifications.
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(4, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            // The Column attribute declares NVarChar 100 here, wider than the 30 of most text
            // columns; the setter checks no length, so longer text is still stored in the field.
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Column(5, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Unit
        {
            // Unit is free text; nothing in this class reads it, including CountAmount, so the
            // amounts are computed the same whatever unit is set.
            get { return m_Unit; }
            set
            {
                if (m_Unit == value) return;
                string oldValue = m_Unit;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_Unit, oldValue, value);
                m_Unit = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_Unit, oldValue, value);
            }
        }

        /// <summary>
        /// 品牌
        /// </summary>
        [Column(6, "", "TorlalioBrand", "TorlalioBrand", "品牌", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioBrand
        {
            // Brand, series and models are stored independently; setting one never changes the
            // others.
            get { return m_TorlalioBrand; }
            set
            {
                if (m_TorlalioBrand == value) return;
                string oldValue = m_TorlalioBrand;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_TorlalioBrand, oldValue, value);
                m_TorlalioBrand = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_TorlalioBrand, oldValue, value);
            }
        }

        /// <summary>
        /// 系列
        /// </summary>
        [Column(7, "", "TorlalioSeries", "TorlalioSeries", "系列", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioSeries
        {
            get { return m_TorlalioSeries; }
            set
            {
                if (m_TorlalioSeries == value) return;
                string oldValue = m_TorlalioSeries;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_TorlalioSeries, oldValue, value);
                m_TorlalioSeries = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_TorlalioSeries, oldValue, value);
            }
        }

        /// <summary>
        /// 车型
        /// </summary>
        [Column(8, "", "TorlalioModels", "TorlalioModels", "车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioModels
        {
            get { return m_TorlalioModels; }
            set
            {
                if (m_TorlalioModels == value) return;
                string oldValue = m_TorlalioModels;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_TorlalioModels, oldValue, value);
                m_TorlalioModels = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_TorlalioModels, oldValue, value);
            }
        }

        /// <summary>
        /// 仓库编码
        /// </summary>
        [Column(9, "", "WarehouseCode", "WarehouseCode", "仓库编码", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string WarehouseCode
        {
            // The warehouse code is stored as given and is not compared with Slot or ReferSlot
            // anywhere in this class.
            get { return m_WarehouseCode; }
            set
            {
                if (m_WarehouseCode == value) return;
                string oldValue = m_WarehouseCode;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_WarehouseCode, oldValue, value);
            }
        }

        /// <summary>
        /// 货架
        /// </summary>
        [Column(10, "", "Slot", "Slot", "货架", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Slot
        {
            // Slot and ReferSlot are separate strings; nothing in this class copies one to the
            // other or reads IsSaveAsSlot, so any link between the three lies outside this class.
            get { return m_Slot; }
            set
            {
                if (m_Slot == value) return;
                string oldValue = m_Slot;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_Slot, oldValue, value);
                m_Slot = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_Slot, oldValue, value);
            }
        }

        /// <summary>
        /// 参照货架
        /// </summary>
        [Column(11, "", "ReferSlot", "ReferSlot", "参照货架", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ReferSlot
        {
            get { return m_ReferSlot; }
            set
            {
                if (m_ReferSlot == value) return;
                string oldValue = m_ReferSlot;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_ReferSlot, oldValue, value);
                m_ReferSlot = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_ReferSlot, oldValue, value);
            }
        }

        /// <summary>
        /// 保存为参照货架
        /// </summary>
        [Column(12, "", "IsSaveAsSlot", "IsSaveAsSlot", "保存为参照货架", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsSaveAsSlot
        {
            // A new line starts with false; since the setter returns early on equal values,
            // assigning false to a fresh line raises no notifications.
            get { return m_IsSaveAsSlot; }
            set
            {
                if (m_IsSaveAsSlot == value) return;
                bool oldValue = m_IsSaveAsSlot;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_IsSaveAsSlot, oldValue, value);
                m_IsSaveAsSlot = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_IsSaveAsSlot, oldValue, value);
            }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        [Column(13, "", "BatchNo", "BatchNo", "批次号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BatchNo
        {
            // BatchNo and GlobalBatchNo are independent; setting one leaves the other as it was,
            // and neither is generated here.
            get { return m_BatchNo; }
            set
            {
                if (m_BatchNo == value) return;
                string oldValue = m_BatchNo;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_BatchNo, oldValue, value);
                m_BatchNo = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_BatchNo, oldValue, value);
            }
        }

        /// <summary>
        /// 全局批次号
        /// </summary>
        [Column(14, "", "GlobalBatchNo", "GlobalBatchNo", "全局批次号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string GlobalBatchNo
        {
            get { return m_GlobalBatchNo; }
            set
            {
                if (m_GlobalBatchNo == value) return;
                string oldValue = m_GlobalBatchNo;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_GlobalBatchNo, oldValue, value);
                m_GlobalBatchNo = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_GlobalBatchNo, oldValue, value);
            }
        }

        /// <summary>
        /// 货主
        /// </summary>
        [Column(15, "", "PrincipalGroupCode", "PrincipalGroupCode", "货主", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PrincipalGroupCode
        {
            // The owner code is stored as given and is read by nothing else in this class.
            get { return m_PrincipalGroupCode; }
            set
            {
                if (m_PrincipalGroupCode == value) return;
                string oldValue = m_PrincipalGroupCode;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_PrincipalGroupCode, oldValue, value);
                m_PrincipalGroupCode = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_PrincipalGroupCode, oldValue, value);
            }
        }

        /// <summary>
        /// 发货数量
        /// </summary>
        [Column(16, "", "IssueQuantity", "IssueQuantity", "发货数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int IssueQuantity
        {
            // IssueQuantity is never compared with ActualQuantity here, so a received quantity
            // above or below the issued one is stored without complaint.
            get { return m_IssueQuantity; }
            set
            {
                if (m_IssueQuantity == value) return;
                int oldValue = m_IssueQuantity;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_IssueQuantity, oldValue, value);
                m_IssueQuantity = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_IssueQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 实收数量
        /// </summary>
        [Column(17, "", "ActualQuantity", "ActualQuantity", "实收数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ActualQuantity
        {
            // Assigning ActualQuantity directly leaves AvailableQuantity and all three amounts
            // unchanged; only ActualQuantityEx updates them together.
            get { return m_ActualQuantity; }
            set
            {
                if (m_ActualQuantity == value) return;
                int oldValue = m_ActualQuantity;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_ActualQuantity, oldValue, value);
                m_ActualQuantity = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_ActualQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 在途数量
        /// </summary>
        [Column(18, "", "TransitedQuantity", "TransitedQuantity", "在途数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int TransitedQuantity
        {
            get { return m_TransitedQuantity; }
            set
            {
                if (m_TransitedQuantity == value) return;
                int oldValue = m_TransitedQuantity;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_TransitedQuantity, oldValue, value);
                m_TransitedQuantity = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_TransitedQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 待冲减数量
        /// </summary>
        [Column(19, "", "AvailableQuantity", "AvailableQuantity", "待冲减数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int AvailableQuantity
        {
            // ActualQuantityEx sets this to the received quantity; after that it moves only
            // through direct assignment, so it can drift away from ActualQuantity.
            get { return m_AvailableQuantity; }
            set
            {
                if (m_AvailableQuantity == value) return;
                int oldValue = m_AvailableQuantity;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_AvailableQuantity, oldValue, value);
                m_AvailableQuantity = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_AvailableQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        [Column(20, "", "StoreQuantity", "StoreQuantity", "库存数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int StoreQuantity
        {
            // StoreQuantity and TradingStockQuantity are stored values only; no calculation in
            // this class reads or writes them.
            get { return m_StoreQuantity; }
            set
            {
                if (m_StoreQuantity == value) return;
                int oldValue = m_StoreQuantity;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_StoreQuantity, oldValue, value);
                m_StoreQuantity = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_StoreQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 可用库存
        /// </summary>
        [Column(21, "", "TradingStockQuantity", "TradingStockQuantity", "可用库存", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int TradingStockQuantity
        {
            get { return m_TradingStockQuantity; }
            set
            {
                if (m_TradingStockQuantity == value) return;
                int oldValue = m_TradingStockQuantity;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_TradingStockQuantity, oldValue, value);
                m_TradingStockQuantity = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_TradingStockQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 进货价
        /// </summary>
        [Column(22, "", "PurchasePrice", "PurchasePrice", "进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal PurchasePrice
        {
            // CountAmount reads this price, but this setter does not call it; the purchase amount
            // refreshes only through PurchasePriceEx or ActualQuantityEx.
            get { return m_PurchasePrice; }
            set
            {
                // Decimal == compares numeric value and ignores scale, so assigning 2.50 while 2.5
                // is stored returns here and the stored value keeps its scale of 2.5.
                if (m_PurchasePrice == value) return;
                decimal oldValue = m_PurchasePrice;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_PurchasePrice, oldValue, value);
                m_PurchasePrice = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_PurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 现行进货价
        /// </summary>
        [Column(23, "", "CurrentPurchasePrice", "CurrentPurchasePrice", "现行进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal CurrentPurchasePrice
        {
            // CurrentPurchasePrice and the three Original prices are read by no calculation here;
            // they change only by direct assignment.
            get { return m_CurrentPurchasePrice; }
            set
            {
                if (m_CurrentPurchasePrice == value) return;
                decimal oldValue = m_CurrentPurchasePrice;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_CurrentPurchasePrice, oldValue, value);
                m_CurrentPurchasePrice = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_CurrentPurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 原进货价
        /// </summary>
        [Column(24, "", "OriginalPurchasePrice", "OriginalPurchasePrice", "原进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal OriginalPurchasePrice
        {
            get { return m_OriginalPurchasePrice; }
            set
            {
                if (m_OriginalPurchasePrice == value) return;
                decimal oldValue = m_OriginalPurchasePrice;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_OriginalPurchasePrice, oldValue, value);
                m_OriginalPurchasePrice = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_OriginalPurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 原批发价
        /// </summary>
        [Column(25, "", "OriginalTradePrice", "OriginalTradePrice", "原批发价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal OriginalTradePrice
        {
            get { return m_OriginalTradePrice; }
            set
            {
                if (m_OriginalTradePrice == value) return;
                decimal oldValue = m_OriginalTradePrice;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_OriginalTradePrice, oldValue, value);
                m_OriginalTradePrice = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_OriginalTradePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 原零售价
        /// </summary>
        [Column(26, "", "OriginalRetailPrice", "OriginalRetailPrice", "原零售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal OriginalRetailPrice
        {
            get { return m_OriginalRetailPrice; }
            set
            {
                if (m_OriginalRetailPrice == value) return;
                decimal oldValue = m_OriginalRetailPrice;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_OriginalRetailPrice, oldValue, value);
                m_OriginalRetailPrice = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_OriginalRetailPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 批发价
        /// </summary>
        [Column(27, "", "TradePrice", "TradePrice", "批发价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal TradePrice
        {
            // CountAmount multiplies this by ActualQuantity, but assigning it does not recompute
            // TradeAmount; set it before ActualQuantityEx or PurchasePriceEx runs, or the trade
            // amount keeps the old product.
            get { return m_TradePrice; }
            set
            {
                if (m_TradePrice == value) return;
                decimal oldValue = m_TradePrice;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_TradePrice, oldValue, value);
                m_TradePrice = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_TradePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 零售价
        /// </summary>
        [Column(28, "", "RetailPrice", "RetailPrice", "零售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal RetailPrice
        {
            // As with TradePrice, assigning RetailPrice leaves RetailAmount alone until one of the
            // Ex setters calls CountAmount.
            get { return m_RetailPrice; }
            set
            {
                if (m_RetailPrice == value) return;
                decimal oldValue = m_RetailPrice;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_RetailPrice, oldValue, value);
                m_RetailPrice = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_RetailPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 三包价
        /// </summary>
        [Column(29, "", "GuaranteedPrice", "GuaranteedPrice", "三包价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal GuaranteedPrice
        {
            // GuaranteedPrice and MFGGuaranteedPrice take no part in CountAmount; they are stored
            // values only.
            get { return m_GuaranteedPrice; }
            set
            {
                if (m_GuaranteedPrice == value) return;
                decimal oldValue = m_GuaranteedPrice;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_GuaranteedPrice, oldValue, value);
                m_GuaranteedPrice = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_GuaranteedPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 厂家三包价
        /// </summary>
        [Column(30, "", "MFGGuaranteedPrice", "MFGGuaranteedPrice", "厂家三包价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal MFGGuaranteedPrice
        {
            get { return m_MFGGuaranteedPrice; }
            set
            {
                if (m_MFGGuaranteedPrice == value) return;
                decimal oldValue = m_MFGGuaranteedPrice;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_MFGGuaranteedPrice, oldValue, value);
                m_MFGGuaranteedPrice = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_MFGGuaranteedPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 进货金额
        /// </summary>
        [Column(31, "", "PurphaseAmount", "PurphaseAmount", "进货金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal PurphaseAmount
        {
            // CountAmount writes this through the setter, so each recomputation that changes the
            // amount raises the usual notifications under the PurphaseAmount name.
            get { return m_PurphaseAmount; }
            set
            {
                if (m_PurphaseAmount == value) return;
                decimal oldValue = m_PurphaseAmount;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_PurphaseAmount, oldValue, value);
                m_PurphaseAmount = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_PurphaseAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 批发金额
        /// </summary>
        [Column(32, "", "TradeAmount", "TradeAmount", "批发金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal TradeAmount
        {
            // Written by CountAmount as ActualQuantity times TradePrice; a direct assignment is
            // overwritten the next time CountAmount runs.
            get { return m_TradeAmount; }
            set
            {
                if (m_TradeAmount == value) return;
                decimal oldValue = m_TradeAmount;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_TradeAmount, oldValue, value);
                m_TradeAmount = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_TradeAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 零售金额
        /// </summary>
        [Column(33, "", "RetailAmount", "RetailAmount", "零售金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal RetailAmount
        {
            // Written by CountAmount as ActualQuantity times RetailPrice; like TradeAmount, a
            // direct assignment lasts only until the next recomputation.
            get { return m_RetailAmount; }
            set
            {
                if (m_RetailAmount == value) return;
                decimal oldValue = m_RetailAmount;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_RetailAmount, oldValue, value);
                m_RetailAmount = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_RetailAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 厂家三包金额
        /// </summary>
        [Column(34, "", "MFGGuaranteedAmount", "MFGGuaranteedAmount", "厂家三包金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal MFGGuaranteedAmount
        {
            // CountAmount does not write this amount, so it changes only by direct assignment and
            // is not recomputed when the quantity changes.
            get { return m_MFGGuaranteedAmount; }
            set
            {
                if (m_MFGGuaranteedAmount == value) return;
                decimal oldValue = m_MFGGuaranteedAmount;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_MFGGuaranteedAmount, oldValue, value);
                m_MFGGuaranteedAmount = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_MFGGuaranteedAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 价格日期
        /// </summary>
        [Column(35, "", "PriceDate", "PriceDate", "价格日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime PriceDate
        {
            get { return m_PriceDate; }
            set
            {
                // DateTime == compares ticks only, so a value that differs just in Kind counts as
                // equal: it is not stored and no notifications fire.
                if (m_PriceDate == value) return;
                DateTime oldValue = m_PriceDate;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_PriceDate, oldValue, value);
                m_PriceDate = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_PriceDate, oldValue, value);
            }
        }

        /// <summary>
        /// 入库日期
        /// </summary>
        [Column(36, "", "EntryDate", "EntryDate", "入库日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime EntryDate
        {
            // EntryDate is not linked to PriceDate; a new line holds DateTime's default in both
            // until they are set.
            get { return m_EntryDate; }
            set
            {
                if (m_EntryDate == value) return;
                DateTime oldValue = m_EntryDate;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_EntryDate, oldValue, value);
                m_EntryDate = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_EntryDate, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(37, "", "Remarks", "Remarks", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            // Remarks has the widest text column declared here, NVarChar 255; the setter stores
            // any length.
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 有错误
        /// </summary>
        [XmlIgnore]
        public bool HasError { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [XmlIgnore]
        public string ErrorDesc { get; set; }

        /// <summary>
        /// The quantity received; setting it makes it the quantity still to set against purchase
        /// orders and recomputes the amounts.
        /// </summary>
        [XmlIgnore]
        public int ActualQuantityEx
        {
            // The getter reads through to ActualQuantity, so the two always return the same
            // number.
            get { return ActualQuantity; }
            set
            {
                // The quantity is set before CountAmount runs, so the amounts use the new value.
                // For example, with PurchasePrice 10, TradePrice 12 and RetailPrice 15, assigning
                // 4 gives amounts of 40, 48 and 60.
                ActualQuantity = value;
                // The available quantity is reset to the full received quantity on every
                // assignment, which discards any amount already deducted from it.
                AvailableQuantity = value;
                // There is no early return in this setter, so assigning the current quantity again
                // still recomputes the amounts and picks up prices that were changed directly.
                CountAmount();
            }
        }

        /// <summary>
        /// The purchase price; setting it recomputes the amounts.
        /// </summary>
        [XmlIgnore]
        public decimal PurchasePriceEx
        {
            // The getter reads through to PurchasePrice and has no logic of its own.
            get { return PurchasePrice; }
            set
            {
                PurchasePrice = value;
                // The amounts are recomputed after every assignment, even an unchanged price, so
                // this is also a way to refresh them after TradePrice or RetailPrice changed.
                CountAmount();
            }
        }

        /// <summary>
        /// Multiplying an int by a decimal promotes the quantity to decimal, and the product keeps
        /// the price's scale: 3 × 12.50 gives 37.50. Decimal multiplication throws
        /// OverflowException rather than wrapping if the product is out of range.
        /// </summary>
        private void CountAmount()
        {
            PurphaseAmount = ActualQuantity * PurchasePrice;
            // Each amount goes through its own setter, so an amount that already equals the new
            // product raises no notification, while the others still do.
            TradeAmount = ActualQuantity * TradePrice;
            RetailAmount = ActualQuantity * RetailPrice;
        }

        /// <summary>
        /// Adds a message to the line's errors.
        /// </summary>
        public void AppendError(string message)
        {
            // HasError is set on every call, even with an empty message. Nothing in this class
            // clears it; only assigning HasError and ErrorDesc resets them.
            HasError = true;
            // Messages are joined with ";" in call order: appending "A" then "B" gives "A;B". A
            // null message appended to "A" gives "A;", because concatenating null adds nothing.
            ErrorDesc = string.IsNullOrEmpty(ErrorDesc) ? message : ErrorDesc + ";" + message;
        }

        /// <summary>
        /// The crate-number constant and field follow the same pattern as the others, and the
        /// Column ordinal 38 continues the numbering after Remarks at 37.
        /// </summary>
        public const string PTWarehouseEntryDetails_PaperCrateNumber = "PaperCrateNumber";
        private string m_PaperCrateNumber;

        /// <summary>箱号: the crate the part came in.</summary>
        [Column(38, "", "PaperCrateNumber", "PaperCrateNumber", "箱号", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PaperCrateNumber
        {
            get { return m_PaperCrateNumber; }
            set
            {
                // Same early return as the other setters: an equal crate number raises no
                // notifications.
                if (m_PaperCrateNumber == value) return;
                string oldValue = m_PaperCrateNumber;
                OnPropertyValueChanging(this, PTWarehouseEntryDetails_PaperCrateNumber, oldValue, value);
                m_PaperCrateNumber = value;
                OnPropertyValueChanged(this, PTWarehouseEntryDetails_PaperCrateNumber, oldValue, value);
            }
        }

        /// <summary>The crate number, "默认" (the scanners' default crate) when the line has none.</summary>
        [XmlIgnore]
        public string PaperCrateNumberEx
        {
            // The default text is only returned, never written back, so PaperCrateNumber itself
            // stays null or empty. IsNullOrEmpty does not trim, so a crate number of spaces is
            // returned unchanged.
            get { return string.IsNullOrEmpty(PaperCrateNumber) ? "默认" : PaperCrateNumber; }
        }
    }
}
