/*
 * Holds one line of a purchase order as a persistable entity. It is joined to its header by
 * OrderNo and collected in PTPurchaseOrder.PurchaseOrderDetailsList. Setters share the header's
 * pattern: an unchanged value returns early; otherwise OnPropertyValueChanging fires, the field is
 * stored, then OnPropertyValueChanged fires. The line ID is generated lazily on first read. The
 * two Ex properties are the only entry points that recompute Total as PlanPurchaseQuantity times
 * PurchasePrice; the plain setters store a single value and never touch Total.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 采购单明细: a part ordered: planned, in transit, arrived, short and satisfied quantities
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTPurchaseOrderDetails", "PTPurchaseOrderDetails", "MsSqlServer", "采购单明细", false)]
    public class PTPurchaseOrderDetails : PersistenceEntity
    {
        /// <summary>
        /// These constants are the names passed to the change notifications for each property; each
        /// equals the property's own name.
        /// </summary>
        public const string OBJECT_NAME = "PTPurchaseOrderDetails";
        public const string PTPurchaseOrderDetails_PurchaseOrderDetailID = "PurchaseOrderDetailID";
        public const string PTPurchaseOrderDetails_OrderNo = "OrderNo";
        public const string PTPurchaseOrderDetails_PartNo = "PartNo";
        public const string PTPurchaseOrderDetails_PartName = "PartName";
        public const string PTPurchaseOrderDetails_Unit = "Unit";
        public const string PTPurchaseOrderDetails_TorlalioSpec = "TorlalioSpec";
        public const string PTPurchaseOrderDetails_TorlalioModels = "TorlalioModels";
        public const string PTPurchaseOrderDetails_TorlalioModelsName = "TorlalioModelsName";
        public const string PTPurchaseOrderDetails_FitModels = "FitModels";
        public const string PTPurchaseOrderDetails_PurchaseType = "PurchaseType";
        public const string PTPurchaseOrderDetails_PlanPurchaseQuantity = "PlanPurchaseQuantity";
        public const string PTPurchaseOrderDetails_ActualPurchaseQuantity = "ActualPurchaseQuantity";
        public const string PTPurchaseOrderDetails_TransitQuantity = "TransitQuantity";
        public const string PTPurchaseOrderDetails_ArrivalQuantity = "ArrivalQuantity";
        public const string PTPurchaseOrderDetails_ShortItemQuantity = "ShortItemQuantity";
        public const string PTPurchaseOrderDetails_ContentedQuantity = "ContentedQuantity";
        public const string PTPurchaseOrderDetails_ReferPrice = "ReferPrice";
        public const string PTPurchaseOrderDetails_PurchasePrice = "PurchasePrice";
        public const string PTPurchaseOrderDetails_Total = "Total";
        public const string PTPurchaseOrderDetails_Remark = "Remark";

        /// <summary>
        /// Fields start at type defaults: null strings and zero for quantities, prices and Total. A
        /// new line therefore reports Total 0 until an Ex setter runs or Total is assigned.
        /// </summary>
        private string m_PurchaseOrderDetailID;
        private string m_OrderNo;
        private string m_PartNo;
        private string m_PartName;
        private string m_Unit;
        private string m_TorlalioSpec;
        private string m_TorlalioModels;
        private string m_TorlalioModelsName;
        private string m_FitModels;
        private string m_PurchaseType;
        private int m_PlanPurchaseQuantity;
        private int m_ActualPurchaseQuantity;
        private int m_TransitQuantity;
        private int m_ArrivalQuantity;
        private int m_ShortItemQuantity;
        private int m_ContentedQuantity;
        private decimal m_ReferPrice;
        private decimal m_PurchasePrice;
        /// <summary>
        /// Total's field changes only through the Total setter, which both Ex properties call, so
        /// their recomputation raises the usual Total notifications.
        /// </summary>
        private decimal m_Total;
        private string m_Remark;

        /// <summary>
        /// Leaves every field at its default; PurchaseOrderDetailID is still null here and is only
        /// generated when first read.
        /// </summary>
        public PTPurchaseOrderDetails()
        {
        }

        /// <summary>
        /// 明细编号
        /// </summary>
        [Column(1, "Code", "PurchaseOrderDetailID", "PurchaseOrderDetailID", "明细编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string PurchaseOrderDetailID
        {
            get
            {
                // The first read of a null ID stores NewID() straight into the field, bypassing
                // the setter, so no change notification reports the generated ID. Later reads
                // return that same value until the setter replaces it.
                if (m_PurchaseOrderDetailID == null)
                    m_PurchaseOrderDetailID = NewID();
                return m_PurchaseOrderDetailID;
            }
            set
            {
                // Setting null clears the ID with notifications. The next read then generates a
                // fresh ID rather than returning null, so the getter never yields null.
                if (m_PurchaseOrderDetailID == value) return;
                string oldValue = m_PurchaseOrderDetailID;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_PurchaseOrderDetailID, oldValue, value);
                m_PurchaseOrderDetailID = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_PurchaseOrderDetailID, oldValue, value);
            }
        }

        /// <summary>
        /// 采购单号
        /// </summary>
        [Column(2, "", "OrderNo", "OrderNo", "采购单号", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OrderNo
        {
            get { return m_OrderNo; }
            set
            {
                // OrderNo is the key that the header's FKColumnPair matches against its own
                // OrderNo. Nothing in this class keeps a line's OrderNo equal to its header's.
                if (m_OrderNo == value) return;
                string oldValue = m_OrderNo;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_OrderNo, oldValue, value);
                m_OrderNo = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_OrderNo, oldValue, value);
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
                // PartNo, PartName, Unit and the model columns are plain text stored as assigned;
                // none is validated or derived here.
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_PartNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Column(5, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Unit
        {
            get { return m_Unit; }
            set
            {
                if (m_Unit == value) return;
                string oldValue = m_Unit;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_Unit, oldValue, value);
                m_Unit = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_Unit, oldValue, value);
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
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_TorlalioSpec, oldValue, value);
                m_TorlalioSpec = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_TorlalioSpec, oldValue, value);
            }
        }

        /// <summary>
        /// 车型
        /// </summary>
        [Column(7, "", "TorlalioModels", "TorlalioModels", "车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioModels
        {
            get { return m_TorlalioModels; }
            set
            {
                if (m_TorlalioModels == value) return;
                string oldValue = m_TorlalioModels;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_TorlalioModels, oldValue, value);
                m_TorlalioModels = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_TorlalioModels, oldValue, value);
            }
        }

        /// <summary>
        /// 车型名称
        /// </summary>
        [Column(8, "", "TorlalioModelsName", "TorlalioModelsName", "车型名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioModelsName
        {
            get { return m_TorlalioModelsName; }
            set
            {
                if (m_TorlalioModelsName == value) return;
                string oldValue = m_TorlalioModelsName;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_TorlalioModelsName, oldValue, value);
                m_TorlalioModelsName = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_TorlalioModelsName, oldValue, value);
            }
        }

        /// <summary>
        /// 通用车型
        /// </summary>
        [Column(9, "", "FitModels", "FitModels", "通用车型", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string FitModels
        {
            get { return m_FitModels; }
            set
            {
                if (m_FitModels == value) return;
                string oldValue = m_FitModels;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_FitModels, oldValue, value);
                m_FitModels = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_FitModels, oldValue, value);
            }
        }

        /// <summary>
        /// 采购类型
        /// </summary>
        [Column(10, "", "PurchaseType", "PurchaseType", "采购类型", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PurchaseType
        {
            get { return m_PurchaseType; }
            set
            {
                // This line's PurchaseType is independent of the header's PurchaseType column, and
                // nothing here copies one into the other.
                if (m_PurchaseType == value) return;
                string oldValue = m_PurchaseType;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_PurchaseType, oldValue, value);
                m_PurchaseType = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_PurchaseType, oldValue, value);
            }
        }

        /// <summary>
        /// 计划采购数量
        /// </summary>
        [Column(11, "", "PlanPurchaseQuantity", "PlanPurchaseQuantity", "计划采购数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int PlanPurchaseQuantity
        {
            get { return m_PlanPurchaseQuantity; }
            set
            {
                // Assigning this directly stores only the plan and leaves ActualPurchaseQuantity
                // and Total as they were. PlanPurchaseQuantityEx is the setter that updates all
                // three.
                if (m_PlanPurchaseQuantity == value) return;
                int oldValue = m_PlanPurchaseQuantity;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_PlanPurchaseQuantity, oldValue, value);
                m_PlanPurchaseQuantity = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_PlanPurchaseQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 实际采购数量
        /// </summary>
        [Column(12, "", "ActualPurchaseQuantity", "ActualPurchaseQuantity", "实际采购数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ActualPurchaseQuantity
        {
            get { return m_ActualPurchaseQuantity; }
            set
            {
                // PlanPurchaseQuantityEx sets this equal to the plan, but Total never uses this
                // value.
                if (m_ActualPurchaseQuantity == value) return;
                int oldValue = m_ActualPurchaseQuantity;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_ActualPurchaseQuantity, oldValue, value);
                m_ActualPurchaseQuantity = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_ActualPurchaseQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 在途数量
        /// </summary>
        [Column(13, "", "TransitQuantity", "TransitQuantity", "在途数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int TransitQuantity
        {
            get { return m_TransitQuantity; }
            set
            {
                // TransitQuantity, ArrivalQuantity, ShortItemQuantity and ContentedQuantity are
                // stored as given. Nothing here derives one from another or clamps them, so
                // negative counts and counts above the plan are accepted.
                if (m_TransitQuantity == value) return;
                int oldValue = m_TransitQuantity;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_TransitQuantity, oldValue, value);
                m_TransitQuantity = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_TransitQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 到货数量
        /// </summary>
        [Column(14, "", "ArrivalQuantity", "ArrivalQuantity", "到货数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ArrivalQuantity
        {
            get { return m_ArrivalQuantity; }
            set
            {
                if (m_ArrivalQuantity == value) return;
                int oldValue = m_ArrivalQuantity;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_ArrivalQuantity, oldValue, value);
                m_ArrivalQuantity = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_ArrivalQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 缺件数量
        /// </summary>
        [Column(15, "", "ShortItemQuantity", "ShortItemQuantity", "缺件数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ShortItemQuantity
        {
            get { return m_ShortItemQuantity; }
            set
            {
                if (m_ShortItemQuantity == value) return;
                int oldValue = m_ShortItemQuantity;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_ShortItemQuantity, oldValue, value);
                m_ShortItemQuantity = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_ShortItemQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 可满足数量
        /// </summary>
        [Column(16, "", "ContentedQuantity", "ContentedQuantity", "可满足数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ContentedQuantity
        {
            get { return m_ContentedQuantity; }
            set
            {
                if (m_ContentedQuantity == value) return;
                int oldValue = m_ContentedQuantity;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_ContentedQuantity, oldValue, value);
                m_ContentedQuantity = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_ContentedQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 参考价
        /// </summary>
        [Column(17, "", "ReferPrice", "ReferPrice", "参考价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ReferPrice
        {
            get { return m_ReferPrice; }
            set
            {
                // ReferPrice takes no part in the Total calculation; only PurchasePrice does.
                if (m_ReferPrice == value) return;
                decimal oldValue = m_ReferPrice;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_ReferPrice, oldValue, value);
                m_ReferPrice = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_ReferPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 采购价
        /// </summary>
        [Column(18, "", "PurchasePrice", "PurchasePrice", "采购价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal PurchasePrice
        {
            get { return m_PurchasePrice; }
            set
            {
                // Direct assignment updates only the price. Total keeps its previous product until
                // PurchasePriceEx or PlanPurchaseQuantityEx recomputes it.
                if (m_PurchasePrice == value) return;
                decimal oldValue = m_PurchasePrice;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_PurchasePrice, oldValue, value);
                m_PurchasePrice = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_PurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        [Column(19, "", "Total", "Total", "金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal Total
        {
            get { return m_Total; }
            set
            {
                // Total is a stored column, not computed on read. It equals plan times price only
                // when last set through an Ex property; direct assignment can set it to any value.
                if (m_Total == value) return;
                decimal oldValue = m_Total;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_Total, oldValue, value);
                m_Total = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_Total, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(20, "", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remark
        {
            get { return m_Remark; }
            set
            {
                if (m_Remark == value) return;
                string oldValue = m_Remark;
                OnPropertyValueChanging(this, PTPurchaseOrderDetails_Remark, oldValue, value);
                m_Remark = value;
                OnPropertyValueChanged(this, PTPurchaseOrderDetails_Remark, oldValue, value);
            }
        }

        /// <summary>
        /// The planned quantity; setting it makes it the quantity to buy and recomputes the amount.
        /// </summary>
        [XmlIgnore]
        public int PlanPurchaseQuantityEx
        {
            // Returns the plan unchanged. XmlIgnore keeps this alias out of XML, so the plan is
            // serialized only once, as PlanPurchaseQuantity.
            get { return PlanPurchaseQuantity; }
            set
            {
                // Order matters here: the plan is stored first so the Total line below multiplies
                // the new plan. For example, value 5 with PurchasePrice 12.5 gives plan 5, actual
                // 5 and Total 62.5. Each of the three setters fires its notifications only if its
                // value actually changes.
                PlanPurchaseQuantity = value;
                ActualPurchaseQuantity = value;
                // int times decimal promotes the int to decimal, so the product keeps the price's
                // precision: 3 * 1.2345m gives 3.7035m.
                Total = PlanPurchaseQuantity * PurchasePrice;
            }
        }

        /// <summary>
        /// The purchase price; setting it recomputes the amount.
        /// </summary>
        [XmlIgnore]
        public decimal PurchasePriceEx
        {
            // Returns PurchasePrice unchanged; XmlIgnore keeps the price from being written twice
            // in XML.
            get { return PurchasePrice; }
            set
            {
                // The price is stored before Total is recomputed so the product uses the new
                // price. The multiplier is PlanPurchaseQuantity, not ActualPurchaseQuantity: with
                // plan 4, actual 6 and a new price 2.5, Total becomes 10, not 15.
                PurchasePrice = value;
                // With a plan of 0, Total becomes 0 whatever the price.
                Total = PlanPurchaseQuantity * PurchasePrice;
            }
        }
    }
}
