/*
 * Holds one allocation row with order references (OutboundOrderDetailID, OutboundOrderNo), stock
 * references (InventoryID, BatchNo), part and warehouse details, three quantities, seven prices, a
 * stored amount and a price date. Its key, InventoryOutboundOrderDetailID, is made by NewID on
 * first read when none has been set. Every plain setter follows one pattern: skip when equal, call
 * OnPropertyValueChanging, write the field, call OnPropertyValueChanged. Total is a stored value,
 * not computed on read. It is recomputed from ActualQuantity and SalePrice only when CountTotal
 * runs, which the ActualQuantityEx and SalePriceEx setters do right after writing their value.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 出库批次明细: a stock batch allocated to an outbound line: how many to issue, how many really go, at what prices
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTInventoryOutboundOrderDetails", "PTInventoryOutboundOrderDetails", "MsSqlServer", "出库批次明细", false)]
    public class PTInventoryOutboundOrderDetails : PersistenceEntity
    {
        /// <summary>
        /// Property-name strings handed to the change calls. ActualQuantityEx and SalePriceEx have
        /// no constants of their own because they report through ActualQuantity and SalePrice.
        /// </summary>
        public const string OBJECT_NAME = "PTInventoryOutboundOrderDetails";
        public const string PTInventoryOutboundOrderDetails_InventoryOutboundOrderDetailID = "InventoryOutboundOrderDetailID";
        public const string PTInventoryOutboundOrderDetails_OutboundOrderDetailID = "OutboundOrderDetailID";
        public const string PTInventoryOutboundOrderDetails_OutboundOrderNo = "OutboundOrderNo";
        public const string PTInventoryOutboundOrderDetails_InventoryID = "InventoryID";
        public const string PTInventoryOutboundOrderDetails_BatchNo = "BatchNo";
        public const string PTInventoryOutboundOrderDetails_PartNo = "PartNo";
        public const string PTInventoryOutboundOrderDetails_PartName = "PartName";
        public const string PTInventoryOutboundOrderDetails_TorlalioModels = "TorlalioModels";
        public const string PTInventoryOutboundOrderDetails_Unit = "Unit";
        public const string PTInventoryOutboundOrderDetails_Slot = "Slot";
        public const string PTInventoryOutboundOrderDetails_PickupWarehouseCode = "PickupWarehouseCode";
        public const string PTInventoryOutboundOrderDetails_DeliveryWarehouse = "DeliveryWarehouse";
        public const string PTInventoryOutboundOrderDetails_PrincipalGroupCode = "PrincipalGroupCode";
        public const string PTInventoryOutboundOrderDetails_IssueQuantity = "IssueQuantity";
        public const string PTInventoryOutboundOrderDetails_ActualQuantity = "ActualQuantity";
        public const string PTInventoryOutboundOrderDetails_CutOffInventory = "CutOffInventory";
        public const string PTInventoryOutboundOrderDetails_PurchasePrice = "PurchasePrice";
        public const string PTInventoryOutboundOrderDetails_OriginalPurchasePrice = "OriginalPurchasePrice";
        public const string PTInventoryOutboundOrderDetails_TradePrice = "TradePrice";
        public const string PTInventoryOutboundOrderDetails_RetailPrice = "RetailPrice";
        public const string PTInventoryOutboundOrderDetails_GuaranteedPrice = "GuaranteedPrice";
        public const string PTInventoryOutboundOrderDetails_MFGGuaranteedPrice = "MFGGuaranteedPrice";
        public const string PTInventoryOutboundOrderDetails_SalePrice = "SalePrice";
        public const string PTInventoryOutboundOrderDetails_Total = "Total";
        public const string PTInventoryOutboundOrderDetails_PriceDate = "PriceDate";
        public const string PTInventoryOutboundOrderDetails_Remarks = "Remarks";

        /// <summary>
        /// Stays null until the getter or the setter fills it; the getter replaces null with
        /// NewID().
        /// </summary>
        private string m_InventoryOutboundOrderDetailID;
        private string m_OutboundOrderDetailID;
        private string m_OutboundOrderNo;
        private int m_InventoryID;
        private string m_BatchNo;
        private string m_PartNo;
        private string m_PartName;
        private string m_TorlalioModels;
        private string m_Unit;
        private string m_Slot;
        private string m_PickupWarehouseCode;
        private string m_DeliveryWarehouse;
        private string m_PrincipalGroupCode;
        /// <summary>
        /// IssueQuantity and ActualQuantity are stored separately and nothing here ties one to the
        /// other; only ActualQuantity feeds Total.
        /// </summary>
        private int m_IssueQuantity;
        private int m_ActualQuantity;
        private int m_CutOffInventory;
        private decimal m_PurchasePrice;
        private decimal m_OriginalPurchasePrice;
        private decimal m_TradePrice;
        private decimal m_RetailPrice;
        private decimal m_GuaranteedPrice;
        private decimal m_MFGGuaranteedPrice;
        private decimal m_SalePrice;
        private decimal m_Total;
        /// <summary>
        /// Starts at DateTime.MinValue; no code here sets it from the price fields.
        /// </summary>
        private DateTime m_PriceDate;
        private string m_Remarks;

        /// <summary>
        /// Leaves the key null, so the identifier is made on the first read of
        /// InventoryOutboundOrderDetailID, not at construction.
        /// </summary>
        public PTInventoryOutboundOrderDetails()
        {
        }

        /// <summary>
        /// 编号
        /// </summary>
        [Column(1, "Code", "InventoryOutboundOrderDetailID", "InventoryOutboundOrderDetailID", "编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string InventoryOutboundOrderDetailID
        {
            get
            {
                // Reading creates the key. The first read with a null field stores NewID()
                // straight into the field, bypassing the setter, so no change calls fire for the
                // generated value. Later reads return that same value. Anything that reads the
                // property, such as XML serialization, fixes the key at that moment.
                if (m_InventoryOutboundOrderDetailID == null)
                    m_InventoryOutboundOrderDetailID = NewID();
                // Not null after this point unless NewID() itself returned null.
                return m_InventoryOutboundOrderDetailID;
            }
            set
            {
                // Setting null clears the key, and the next read generates a fresh one. Setting
                // the current value, including one just generated by a read, makes no change
                // calls.
                if (m_InventoryOutboundOrderDetailID == value) return;
                string oldValue = m_InventoryOutboundOrderDetailID;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_InventoryOutboundOrderDetailID, oldValue, value);
                m_InventoryOutboundOrderDetailID = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_InventoryOutboundOrderDetailID, oldValue, value);
            }
        }

        /// <summary>
        /// 明细编号
        /// </summary>
        [Column(2, "", "OutboundOrderDetailID", "OutboundOrderDetailID", "明细编号", "NVarChar", 36, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OutboundOrderDetailID
        {
            get { return m_OutboundOrderDetailID; }
            set
            {
                // Unlike the key, this is not generated; it stays null until a caller sets it.
                if (m_OutboundOrderDetailID == value) return;
                string oldValue = m_OutboundOrderDetailID;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_OutboundOrderDetailID, oldValue, value);
                m_OutboundOrderDetailID = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_OutboundOrderDetailID, oldValue, value);
            }
        }

        /// <summary>
        /// 出库单号
        /// </summary>
        [Column(3, "", "OutboundOrderNo", "OutboundOrderNo", "出库单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OutboundOrderNo
        {
            get { return m_OutboundOrderNo; }
            set
            {
                if (m_OutboundOrderNo == value) return;
                string oldValue = m_OutboundOrderNo;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_OutboundOrderNo, oldValue, value);
                m_OutboundOrderNo = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_OutboundOrderNo, oldValue, value);
            }
        }

        /// <summary>
        /// 库存编号
        /// </summary>
        [Column(4, "", "InventoryID", "InventoryID", "库存编号", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int InventoryID
        {
            get { return m_InventoryID; }
            set
            {
                // Zero is both the default and the skip value, so an unset InventoryID and an
                // explicit zero look the same.
                if (m_InventoryID == value) return;
                int oldValue = m_InventoryID;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_InventoryID, oldValue, value);
                m_InventoryID = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_InventoryID, oldValue, value);
            }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        [Column(5, "", "BatchNo", "BatchNo", "批次号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BatchNo
        {
            get { return m_BatchNo; }
            set
            {
                // Stored as given; nothing here checks it against the stock entry named by
                // InventoryID.
                if (m_BatchNo == value) return;
                string oldValue = m_BatchNo;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_BatchNo, oldValue, value);
                m_BatchNo = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_BatchNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(7, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_PartName, oldValue, value);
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
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_TorlalioModels, oldValue, value);
                m_TorlalioModels = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_TorlalioModels, oldValue, value);
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Column(9, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Unit
        {
            get { return m_Unit; }
            set
            {
                if (m_Unit == value) return;
                string oldValue = m_Unit;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_Unit, oldValue, value);
                m_Unit = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_Unit, oldValue, value);
            }
        }

        /// <summary>
        /// 货架
        /// </summary>
        [Column(10, "", "Slot", "Slot", "货架", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Slot
        {
            get { return m_Slot; }
            set
            {
                if (m_Slot == value) return;
                string oldValue = m_Slot;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_Slot, oldValue, value);
                m_Slot = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_Slot, oldValue, value);
            }
        }

        /// <summary>
        /// 提货仓库
        /// </summary>
        [Column(11, "", "PickupWarehouseCode", "PickupWarehouseCode", "提货仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PickupWarehouseCode
        {
            get { return m_PickupWarehouseCode; }
            set
            {
                // Pickup and delivery warehouses are independent strings; nothing here requires
                // them to match or differ.
                if (m_PickupWarehouseCode == value) return;
                string oldValue = m_PickupWarehouseCode;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_PickupWarehouseCode, oldValue, value);
                m_PickupWarehouseCode = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_PickupWarehouseCode, oldValue, value);
            }
        }

        /// <summary>
        /// 送达仓库
        /// </summary>
        [Column(12, "", "DeliveryWarehouse", "DeliveryWarehouse", "送达仓库", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DeliveryWarehouse
        {
            get { return m_DeliveryWarehouse; }
            set
            {
                if (m_DeliveryWarehouse == value) return;
                string oldValue = m_DeliveryWarehouse;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_DeliveryWarehouse, oldValue, value);
                m_DeliveryWarehouse = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_DeliveryWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 货主
        /// </summary>
        [Column(13, "", "PrincipalGroupCode", "PrincipalGroupCode", "货主", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PrincipalGroupCode
        {
            get { return m_PrincipalGroupCode; }
            set
            {
                if (m_PrincipalGroupCode == value) return;
                string oldValue = m_PrincipalGroupCode;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_PrincipalGroupCode, oldValue, value);
                m_PrincipalGroupCode = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_PrincipalGroupCode, oldValue, value);
            }
        }

        /// <summary>
        /// 应发数量
        /// </summary>
        [Column(14, "", "IssueQuantity", "IssueQuantity", "应发数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int IssueQuantity
        {
            get { return m_IssueQuantity; }
            set
            {
                // Any int is accepted, negatives included, and changing it leaves Total untouched.
                if (m_IssueQuantity == value) return;
                int oldValue = m_IssueQuantity;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_IssueQuantity, oldValue, value);
                m_IssueQuantity = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_IssueQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 实发数量
        /// </summary>
        [Column(15, "", "ActualQuantity", "ActualQuantity", "实发数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ActualQuantity
        {
            get { return m_ActualQuantity; }
            set
            {
                // Writing ActualQuantity directly leaves Total as it was. For example, raising it
                // from 2 to 5 at a sale price of 10 keeps Total at 20 until CountTotal runs, as it
                // does through ActualQuantityEx.
                if (m_ActualQuantity == value) return;
                int oldValue = m_ActualQuantity;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_ActualQuantity, oldValue, value);
                m_ActualQuantity = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_ActualQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 出库后库存
        /// </summary>
        [Column(16, "", "CutOffInventory", "CutOffInventory", "出库后库存", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int CutOffInventory
        {
            get { return m_CutOffInventory; }
            set
            {
                // Stored as given; no code here derives it from the quantities.
                if (m_CutOffInventory == value) return;
                int oldValue = m_CutOffInventory;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_CutOffInventory, oldValue, value);
                m_CutOffInventory = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_CutOffInventory, oldValue, value);
            }
        }

        /// <summary>
        /// 进货价
        /// </summary>
        [Column(17, "", "PurchasePrice", "PurchasePrice", "进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal PurchasePrice
        {
            get { return m_PurchasePrice; }
            set
            {
                // Setting the purchase, trade, retail or guarantee prices never touches Total;
                // only SalePrice takes part in the amount.
                if (m_PurchasePrice == value) return;
                decimal oldValue = m_PurchasePrice;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_PurchasePrice, oldValue, value);
                m_PurchasePrice = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_PurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 原进货价
        /// </summary>
        [Column(18, "", "OriginalPurchasePrice", "OriginalPurchasePrice", "原进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal OriginalPurchasePrice
        {
            get { return m_OriginalPurchasePrice; }
            set
            {
                // Kept beside PurchasePrice with no link in code between the two.
                if (m_OriginalPurchasePrice == value) return;
                decimal oldValue = m_OriginalPurchasePrice;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_OriginalPurchasePrice, oldValue, value);
                m_OriginalPurchasePrice = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_OriginalPurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 批发价
        /// </summary>
        [Column(19, "", "TradePrice", "TradePrice", "批发价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal TradePrice
        {
            get { return m_TradePrice; }
            set
            {
                if (m_TradePrice == value) return;
                decimal oldValue = m_TradePrice;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_TradePrice, oldValue, value);
                m_TradePrice = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_TradePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 零售价
        /// </summary>
        [Column(20, "", "RetailPrice", "RetailPrice", "零售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal RetailPrice
        {
            get { return m_RetailPrice; }
            set
            {
                if (m_RetailPrice == value) return;
                decimal oldValue = m_RetailPrice;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_RetailPrice, oldValue, value);
                m_RetailPrice = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_RetailPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 三包价
        /// </summary>
        [Column(21, "", "GuaranteedPrice", "GuaranteedPrice", "三包价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal GuaranteedPrice
        {
            get { return m_GuaranteedPrice; }
            set
            {
                if (m_GuaranteedPrice == value) return;
                decimal oldValue = m_GuaranteedPrice;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_GuaranteedPrice, oldValue, value);
                m_GuaranteedPrice = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_GuaranteedPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 厂家三包价
        /// </summary>
        [Column(22, "", "MFGGuaranteedPrice", "MFGGuaranteedPrice", "厂家三包价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal MFGGuaranteedPrice
        {
            get { return m_MFGGuaranteedPrice; }
            set
            {
                if (m_MFGGuaranteedPrice == value) return;
                decimal oldValue = m_MFGGuaranteedPrice;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_MFGGuaranteedPrice, oldValue, value);
                m_MFGGuaranteedPrice = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_MFGGuaranteedPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 销售价
        /// </summary>
        [Column(23, "", "SalePrice", "SalePrice", "销售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal SalePrice
        {
            get { return m_SalePrice; }
            set
            {
                // Like the ActualQuantity setter, this leaves Total at its old value. Decimal
                // equality ignores scale, so 10.00m over 10m counts as no change.
                if (m_SalePrice == value) return;
                decimal oldValue = m_SalePrice;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_SalePrice, oldValue, value);
                m_SalePrice = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_SalePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        [Column(24, "", "Total", "Total", "金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal Total
        {
            get { return m_Total; }
            set
            {
                // Total can be written directly, so it may hold an amount that differs from
                // ActualQuantity * SalePrice until CountTotal overwrites it with the product. When
                // the product already equals Total, the setter makes no change calls.
                if (m_Total == value) return;
                decimal oldValue = m_Total;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_Total, oldValue, value);
                m_Total = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_Total, oldValue, value);
            }
        }

        /// <summary>
        /// 价格日期
        /// </summary>
        [Column(25, "", "PriceDate", "PriceDate", "价格日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime PriceDate
        {
            get { return m_PriceDate; }
            set
            {
                // Compared by ticks only, so a value that differs only in Kind counts as
                // unchanged.
                if (m_PriceDate == value) return;
                DateTime oldValue = m_PriceDate;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_PriceDate, oldValue, value);
                m_PriceDate = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_PriceDate, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(26, "", "Remarks", "Remarks", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                // Free text, stored as given with no length check.
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTInventoryOutboundOrderDetails_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTInventoryOutboundOrderDetails_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// The quantity that really goes out; setting it recomputes the amount.
        /// </summary>
        [XmlIgnore]
        public int ActualQuantityEx
        {
            // Reads the same backing value as ActualQuantity. XmlIgnore keeps it out of XML
            // output, so XML carries only ActualQuantity. Reading XML sets ActualQuantity and
            // Total from their own elements, without a recompute.
            get { return ActualQuantity; }
            set
            {
                // Goes through the ActualQuantity setter first, so the quantity's change calls
                // fire before the recompute and CountTotal sees the new value.
                ActualQuantity = value;
                // Runs even when the quantity did not change, which brings Total back in line with
                // the current product after any earlier direct write.
                CountTotal();
            }
        }

        /// <summary>
        /// The sale price; setting it recomputes the amount.
        /// </summary>
        [XmlIgnore]
        public decimal SalePriceEx
        {
            // Reads the same backing value as SalePrice; like ActualQuantityEx, it is left out of
            // XML.
            get { return SalePrice; }
            set
            {
                // Order matters: the price is stored first so CountTotal multiplies by the new
                // price; swapping the two lines would compute Total from the old price.
                SalePrice = value;
                // Recomputes on every set, whether or not the price changed.
                CountTotal();
            }
        }

        /// <summary>
        /// The amount: actual quantity at the sale price.
        /// </summary>
        public void CountTotal()
        {
            // The int is widened to decimal without loss, and the product is exact: 3 units at
            // 12.50 give 37.50, and 0 units give 0 at any price. The result goes through the Total
            // setter, so change calls fire only when the amount differs. A product beyond the
            // decimal range throws OverflowException and leaves Total unchanged.
            Total = ActualQuantity * SalePrice;
        }
    }
}
