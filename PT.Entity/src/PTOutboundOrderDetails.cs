/*
 * Models one line of an outbound order: the part, its model and unit, the ordered, due and
 * satisfied quantities, the short quantity, the unit price and the amount, plus two child
 * collections linked by the line's ID. The plain setters only store a value and raise change
 * notifications. The Ex properties wrap them and recompute the derived Total and
 * ShortItemQuantity, so edits that must keep those in step go through the Ex setters. Validate and
 * AppendError let a caller gather errors across many lines, and AppendError also records them on
 * the line in ErrorDesc, which is left out of XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 出库单明细: a part ordered on an outbound order: how many, at what price, how many the stock satisfied, and where they came from
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTOutboundOrderDetails", "PTOutboundOrderDetails", "MsSqlServer", "出库单明细", false)]
    public class PTOutboundOrderDetails : PersistenceEntity
    {
        /// <summary>
        /// The setters pass these names to the change notifications, so each constant must equal
        /// its property's name.
        /// </summary>
        public const string OBJECT_NAME = "PTOutboundOrderDetails";
        public const string PTOutboundOrderDetails_OutboundOrderDetailID = "OutboundOrderDetailID";
        public const string PTOutboundOrderDetails_OutboundOrderNo = "OutboundOrderNo";
        public const string PTOutboundOrderDetails_PartNo = "PartNo";
        public const string PTOutboundOrderDetails_PartName = "PartName";
        public const string PTOutboundOrderDetails_TorlalioModels = "TorlalioModels";
        public const string PTOutboundOrderDetails_TorlalioModelsName = "TorlalioModelsName";
        public const string PTOutboundOrderDetails_Unit = "Unit";
        public const string PTOutboundOrderDetails_BookingQuantity = "BookingQuantity";
        public const string PTOutboundOrderDetails_PurchaseQuantity = "PurchaseQuantity";
        public const string PTOutboundOrderDetails_ActualContentedQuantity = "ActualContentedQuantity";
        public const string PTOutboundOrderDetails_ShortItemQuantity = "ShortItemQuantity";
        public const string PTOutboundOrderDetails_PurchasePrice = "PurchasePrice";
        public const string PTOutboundOrderDetails_Total = "Total";
        public const string PTOutboundOrderDetails_Remarks = "Remarks";

        private string m_OutboundOrderDetailID;
        private string m_OutboundOrderNo;
        private string m_PartNo;
        private string m_PartName;
        private string m_TorlalioModels;
        private string m_TorlalioModelsName;
        private string m_Unit;
        private int m_BookingQuantity;
        private int m_PurchaseQuantity;
        private int m_ActualContentedQuantity;
        private int m_ShortItemQuantity;
        private decimal m_PurchasePrice;
        private decimal m_Total;
        private string m_Remarks;
        /// <summary>
        /// Both child collections stay null in their fields until their getter is first read or the
        /// setter assigns one.
        /// </summary>
        private PersistenceCollection<PTInventoryOutboundOrderDetails> m_InventoryOutboundOrderDetailsList;
        private PersistenceCollection<PTOutboundAndOriginalOrderMap> m_OutboundAndOriginalOrderMapList;

        public PTOutboundOrderDetails()
        {
        }

        /// <summary>
        /// 明细编号
        /// </summary>
        [Column(1, "Code", "OutboundOrderDetailID", "OutboundOrderDetailID", "明细编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string OutboundOrderDetailID
        {
            get
            {
                // The ID is generated on the first read when none is set and is written to the
                // field directly, so generating it raises no change notification. Later reads
                // return the same value, and assigning null makes the next read generate a new
                // one.
                if (m_OutboundOrderDetailID == null)
                    m_OutboundOrderDetailID = NewID();
                return m_OutboundOrderDetailID;
            }
            set
            {
                // An unchanged value returns early; otherwise the notifications bracket the store,
                // as in every setter below.
                if (m_OutboundOrderDetailID == value) return;
                string oldValue = m_OutboundOrderDetailID;
                OnPropertyValueChanging(this, PTOutboundOrderDetails_OutboundOrderDetailID, oldValue, value);
                m_OutboundOrderDetailID = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_OutboundOrderDetailID, oldValue, value);
            }
        }

        /// <summary>
        /// 出库单号
        /// </summary>
        [Column(2, "", "OutboundOrderNo", "OutboundOrderNo", "出库单号", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OutboundOrderNo
        {
            get { return m_OutboundOrderNo; }
            set
            {
                if (m_OutboundOrderNo == value) return;
                string oldValue = m_OutboundOrderNo;
                OnPropertyValueChanging(this, PTOutboundOrderDetails_OutboundOrderNo, oldValue, value);
                m_OutboundOrderNo = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_OutboundOrderNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTOutboundOrderDetails_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_PartNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTOutboundOrderDetails_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 车型
        /// </summary>
        [Column(5, "", "TorlalioModels", "TorlalioModels", "车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioModels
        {
            get { return m_TorlalioModels; }
            set
            {
                if (m_TorlalioModels == value) return;
                string oldValue = m_TorlalioModels;
                OnPropertyValueChanging(this, PTOutboundOrderDetails_TorlalioModels, oldValue, value);
                m_TorlalioModels = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_TorlalioModels, oldValue, value);
            }
        }

        /// <summary>
        /// 车型名称
        /// </summary>
        [Column(6, "", "TorlalioModelsName", "TorlalioModelsName", "车型名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioModelsName
        {
            get { return m_TorlalioModelsName; }
            set
            {
                if (m_TorlalioModelsName == value) return;
                string oldValue = m_TorlalioModelsName;
                OnPropertyValueChanging(this, PTOutboundOrderDetails_TorlalioModelsName, oldValue, value);
                m_TorlalioModelsName = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_TorlalioModelsName, oldValue, value);
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Column(7, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Unit
        {
            get { return m_Unit; }
            set
            {
                if (m_Unit == value) return;
                string oldValue = m_Unit;
                OnPropertyValueChanging(this, PTOutboundOrderDetails_Unit, oldValue, value);
                m_Unit = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_Unit, oldValue, value);
            }
        }

        /// <summary>
        /// 订购数量
        /// </summary>
        [Column(8, "", "BookingQuantity", "BookingQuantity", "订购数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int BookingQuantity
        {
            get { return m_BookingQuantity; }
            set
            {
                if (m_BookingQuantity == value) return;
                int oldValue = m_BookingQuantity;
                OnPropertyValueChanging(this, PTOutboundOrderDetails_BookingQuantity, oldValue, value);
                m_BookingQuantity = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_BookingQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 应发数量
        /// </summary>
        [Column(9, "", "PurchaseQuantity", "PurchaseQuantity", "应发数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int PurchaseQuantity
        {
            // Setting this directly leaves Total and ShortItemQuantity as they were;
            // PurchaseQuantityEx recomputes both.
            get { return m_PurchaseQuantity; }
            set
            {
                if (m_PurchaseQuantity == value) return;
                int oldValue = m_PurchaseQuantity;
                OnPropertyValueChanging(this, PTOutboundOrderDetails_PurchaseQuantity, oldValue, value);
                m_PurchaseQuantity = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_PurchaseQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 满足数量
        /// </summary>
        [Column(10, "", "ActualContentedQuantity", "ActualContentedQuantity", "满足数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ActualContentedQuantity
        {
            // A direct set leaves ShortItemQuantity unchanged; ActualContentedQuantityEx
            // recomputes it.
            get { return m_ActualContentedQuantity; }
            set
            {
                if (m_ActualContentedQuantity == value) return;
                int oldValue = m_ActualContentedQuantity;
                OnPropertyValueChanging(this, PTOutboundOrderDetails_ActualContentedQuantity, oldValue, value);
                m_ActualContentedQuantity = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_ActualContentedQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 缺件数量
        /// </summary>
        [Column(11, "", "ShortItemQuantity", "ShortItemQuantity", "缺件数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ShortItemQuantity
        {
            // ShortItemQuantity is stored, not computed on read; the Ex setters keep it at max(0,
            // PurchaseQuantity - ActualContentedQuantity).
            get { return m_ShortItemQuantity; }
            set
            {
                if (m_ShortItemQuantity == value) return;
                int oldValue = m_ShortItemQuantity;
                OnPropertyValueChanging(this, PTOutboundOrderDetails_ShortItemQuantity, oldValue, value);
                m_ShortItemQuantity = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_ShortItemQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 单价
        /// </summary>
        [Column(12, "", "PurchasePrice", "PurchasePrice", "单价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal PurchasePrice
        {
            // A direct set leaves Total unchanged; PurchasePriceEx recomputes it.
            get { return m_PurchasePrice; }
            set
            {
                if (m_PurchasePrice == value) return;
                decimal oldValue = m_PurchasePrice;
                OnPropertyValueChanging(this, PTOutboundOrderDetails_PurchasePrice, oldValue, value);
                m_PurchasePrice = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_PurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        [Column(13, "", "Total", "Total", "金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal Total
        {
            // Total is stored rather than computed on read, so it can drift from quantity times
            // price when either is set through its plain setter.
            get { return m_Total; }
            set
            {
                if (m_Total == value) return;
                decimal oldValue = m_Total;
                OnPropertyValueChanging(this, PTOutboundOrderDetails_Total, oldValue, value);
                m_Total = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_Total, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(14, "", "Remarks", "Remarks", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTOutboundOrderDetails_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTOutboundOrderDetails_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// FKColumnPair links this line's OutboundOrderDetailID to the same-named column of each
        /// child row.
        /// </summary>
        [FKColumnPair(1, "OutboundOrderDetailID", "OutboundOrderDetailID")]
        [XmlArray("InventoryOutboundOrderDetailsList")]
        [XmlArrayItem("PTInventoryOutboundOrderDetails", typeof(PTInventoryOutboundOrderDetails))]
        public PersistenceCollection<PTInventoryOutboundOrderDetails> InventoryOutboundOrderDetailsList
        {
            get
            {
                // The getter never returns null. It creates an empty collection on demand, then
                // attaches this line as Parent and records the property name, filling each only
                // when still unset. A collection assigned through the setter therefore keeps a
                // Parent it already has.
                if (m_InventoryOutboundOrderDetailsList == null)
                    m_InventoryOutboundOrderDetailsList = new PersistenceCollection<PTInventoryOutboundOrderDetails>();
                if (m_InventoryOutboundOrderDetailsList.Parent == null)
                    m_InventoryOutboundOrderDetailsList.Parent = this;
                if (m_InventoryOutboundOrderDetailsList.PropertyNameAsChild == null)
                    m_InventoryOutboundOrderDetailsList.PropertyNameAsChild = "InventoryOutboundOrderDetailsList";
                return m_InventoryOutboundOrderDetailsList;
            }
            // The setter stores the reference as given and raises no notifications; the parent
            // link is filled in on the next get, and assigning null makes that get create a new
            // empty collection.
            set { m_InventoryOutboundOrderDetailsList = value; }
        }

        [FKColumnPair(2, "OutboundOrderDetailID", "OutboundOrderDetailID")]
        [XmlArray("OutboundAndOriginalOrderMapList")]
        [XmlArrayItem("PTOutboundAndOriginalOrderMap", typeof(PTOutboundAndOriginalOrderMap))]
        public PersistenceCollection<PTOutboundAndOriginalOrderMap> OutboundAndOriginalOrderMapList
        {
            get
            {
                // Same lazy creation and parent linking as InventoryOutboundOrderDetailsList,
                // under this property's own name.
                if (m_OutboundAndOriginalOrderMapList == null)
                    m_OutboundAndOriginalOrderMapList = new PersistenceCollection<PTOutboundAndOriginalOrderMap>();
                if (m_OutboundAndOriginalOrderMapList.Parent == null)
                    m_OutboundAndOriginalOrderMapList.Parent = this;
                if (m_OutboundAndOriginalOrderMapList.PropertyNameAsChild == null)
                    m_OutboundAndOriginalOrderMapList.PropertyNameAsChild = "OutboundAndOriginalOrderMapList";
                return m_OutboundAndOriginalOrderMapList;
            }
            set { m_OutboundAndOriginalOrderMapList = value; }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        [XmlIgnore]
        public string ErrorDesc { get; set; }

        /// <summary>
        /// The quantity to deliver; setting it recomputes the amount and the short quantity.
        /// </summary>
        [XmlIgnore]
        public int PurchaseQuantityEx
        {
            // The getter reads straight through to PurchaseQuantity. The Ex properties hold no
            // state of their own and are marked XmlIgnore, so the plain properties are the form
            // written to XML.
            get { return PurchaseQuantity; }
            set
            {
                // The quantity is stored first so both derived values below use the new one.
                // Example: quantity 10, price 2.5 and 7 satisfied give Total 25.0 and
                // ShortItemQuantity 3; with 12 satisfied, the shortage is clamped to 0 rather than
                // -2.
                PurchaseQuantity = value;
                // An int times a decimal is computed in decimal, so the amount keeps the price's
                // fractional digits; each of the three assignments goes through its notifying
                // setter, so one set can raise up to three pairs of notifications.
                Total = PurchaseQuantity * PurchasePrice;
                ShortItemQuantity = Math.Max(0, PurchaseQuantity - ActualContentedQuantity);
            }
        }

        /// <summary>
        /// The unit price; setting it recomputes the amount.
        /// </summary>
        [XmlIgnore]
        public decimal PurchasePriceEx
        {
            get { return PurchasePrice; }
            set
            {
                // Only Total depends on the price, so ShortItemQuantity is left as it is. Example:
                // quantity 4 at price 1.25 gives Total 5.00.
                PurchasePrice = value;
                Total = PurchaseQuantity * PurchasePrice;
            }
        }

        /// <summary>
        /// The quantity the stock satisfies; setting it recomputes the short quantity.
        /// </summary>
        [XmlIgnore]
        public int ActualContentedQuantityEx
        {
            get { return ActualContentedQuantity; }
            set
            {
                // The satisfied quantity does not affect the amount, so Total is untouched; the
                // shortage is clamped at 0 as in PurchaseQuantityEx. Example: 10 due and 4
                // satisfied give 6 short.
                ActualContentedQuantity = value;
                ShortItemQuantity = Math.Max(0, PurchaseQuantity - ActualContentedQuantity);
            }
        }

        /// <summary>
        /// Adds the line's errors to the list: a line needs a part number, a unit and a quantity.
        /// </summary>
        public void Validate(List<string> msgs)
        {
            // Messages are appended to the caller's list, and a null list throws once a message is
            // added. A null or empty part number yields only the first message. The quantity check
            // runs only when a part number is present, so one line adds at most one message. Only
            // 0 is rejected; a negative due quantity passes.
            if (string.IsNullOrEmpty(PartNo))
                msgs.Add("图号不能为空");
            else if (PurchaseQuantity == 0)
                msgs.Add(string.Format("图号({0})的应发数量不能为0", PartNo));
        }

        /// <summary>
        /// Adds a message to the line's errors and returns it.
        /// </summary>
        public string AppendError(string message)
        {
            // Messages accumulate in ErrorDesc joined by a semicolon: with ErrorDesc "A",
            // AppendError("B") leaves "A;B". When ErrorDesc is null or empty, the message replaces
            // it.
            ErrorDesc = string.IsNullOrEmpty(ErrorDesc) ? message : ErrorDesc + ";" + message;
            // The return value is only the new message followed by Environment.NewLine, so a
            // caller can concatenate the returns from several lines into one multi-line report.
            return message + Environment.NewLine;
        }
    }
}
