/*
 * Holds one line of a purchase-return form as a persisted entity: the returned batch and part,
 * where it sits, the quantity, the unit price asked and granted, the matching amounts, and whether
 * the return is agreed. Every stored property uses one setter pattern that skips equal values and
 * otherwise wraps the field write in the base class's changing and changed notifications. The
 * record id is created on first read when none has been set. The three Ex properties on top keep
 * the amounts equal to quantity times price when edits go through them, while the plain setters
 * store each value as given with no recomputation.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 退货单明细: a batch returned: quantity, the price asked and the price granted
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTReturnedPurchaseDetails", "PTReturnedPurchaseDetails", "MsSqlServer", "退货单明细", false)]
    public class PTReturnedPurchaseDetails : PersistenceEntity
    {
        /// <summary>
        /// Field-name constants. Each one is passed as the property name to the change
        /// notifications of its matching setter.
        /// </summary>
        public const string OBJECT_NAME = "PTReturnedPurchaseDetails";
        public const string PTReturnedPurchaseDetails_ReturnedPurchaseDetailID = "ReturnedPurchaseDetailID";
        public const string PTReturnedPurchaseDetails_ReturnedPurchaseFormNo = "ReturnedPurchaseFormNo";
        public const string PTReturnedPurchaseDetails_InventoryID = "InventoryID";
        public const string PTReturnedPurchaseDetails_BatchNo = "BatchNo";
        public const string PTReturnedPurchaseDetails_PartNo = "PartNo";
        public const string PTReturnedPurchaseDetails_PartName = "PartName";
        public const string PTReturnedPurchaseDetails_TorlalioSpec = "TorlalioSpec";
        public const string PTReturnedPurchaseDetails_Unit = "Unit";
        public const string PTReturnedPurchaseDetails_Slot = "Slot";
        public const string PTReturnedPurchaseDetails_ControlCompany = "ControlCompany";
        public const string PTReturnedPurchaseDetails_ReturnQuantity = "ReturnQuantity";
        public const string PTReturnedPurchaseDetails_ApplyReturnPrice = "ApplyReturnPrice";
        public const string PTReturnedPurchaseDetails_ApprovalReturnPrice = "ApprovalReturnPrice";
        public const string PTReturnedPurchaseDetails_ApplyReturnAmount = "ApplyReturnAmount";
        public const string PTReturnedPurchaseDetails_ApprovalReturnAmount = "ApprovalReturnAmount";
        public const string PTReturnedPurchaseDetails_IsAgreeReturn = "IsAgreeReturn";
        public const string PTReturnedPurchaseDetails_Remarks = "Remarks";

        /// <summary>
        /// Null until it is set or first read; the getter then fills it from NewID.
        /// </summary>
        private string m_ReturnedPurchaseDetailID;
        private string m_ReturnedPurchaseFormNo;
        private int m_InventoryID;
        private string m_BatchNo;
        private string m_PartNo;
        private string m_PartName;
        private string m_TorlalioSpec;
        private string m_Unit;
        private string m_Slot;
        private string m_ControlCompany;
        /// <summary>
        /// Quantity and the four prices and amounts all start at zero. The amounts are tied to
        /// quantity and price only through the Ex setters below.
        /// </summary>
        private int m_ReturnQuantity;
        private decimal m_ApplyReturnPrice;
        private decimal m_ApprovalReturnPrice;
        private decimal m_ApplyReturnAmount;
        private decimal m_ApprovalReturnAmount;
        /// <summary>
        /// False until assigned.
        /// </summary>
        private bool m_IsAgreeReturn;
        private string m_Remarks;

        public PTReturnedPurchaseDetails()
        {
        }

        /// <summary>
        /// 明细编号
        /// </summary>
        [Column(1, "Code", "ReturnedPurchaseDetailID", "ReturnedPurchaseDetailID", "明细编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string ReturnedPurchaseDetailID
        {
            get
            {
                // Lazy id: the first read with no id calls NewID and stores the result directly in
                // the field, so no change notification fires for it, and later reads return that
                // same value. Setting null clears it, and the next read generates a fresh one.
                if (m_ReturnedPurchaseDetailID == null)
                    m_ReturnedPurchaseDetailID = NewID();
                return m_ReturnedPurchaseDetailID;
            }
            set
            {
                // An unchanged id returns before any notification. Otherwise Changing is raised
                // while the field still holds the old value, and Changed is raised after the
                // write.
                if (m_ReturnedPurchaseDetailID == value) return;
                string oldValue = m_ReturnedPurchaseDetailID;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_ReturnedPurchaseDetailID, oldValue, value);
                m_ReturnedPurchaseDetailID = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_ReturnedPurchaseDetailID, oldValue, value);
            }
        }

        /// <summary>
        /// 退货单号
        /// </summary>
        [Column(2, "", "ReturnedPurchaseFormNo", "ReturnedPurchaseFormNo", "退货单号", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ReturnedPurchaseFormNo
        {
            // Plain read that is null until assigned; unlike the id, no default is generated here.
            get { return m_ReturnedPurchaseFormNo; }
            set
            {
                // Same pattern as the id setter. Because the check uses ==, assigning a string
                // equal in content to the current one does nothing.
                if (m_ReturnedPurchaseFormNo == value) return;
                string oldValue = m_ReturnedPurchaseFormNo;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_ReturnedPurchaseFormNo, oldValue, value);
                m_ReturnedPurchaseFormNo = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_ReturnedPurchaseFormNo, oldValue, value);
            }
        }

        /// <summary>
        /// 库存编号
        /// </summary>
        [Column(3, "", "InventoryID", "InventoryID", "库存编号", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int InventoryID
        {
            get { return m_InventoryID; }
            set
            {
                // Zero is the default, so assigning 0 to a fresh entity raises no notification.
                if (m_InventoryID == value) return;
                int oldValue = m_InventoryID;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_InventoryID, oldValue, value);
                m_InventoryID = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_InventoryID, oldValue, value);
            }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        [Column(4, "", "BatchNo", "BatchNo", "批次号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BatchNo
        {
            get { return m_BatchNo; }
            set
            {
                // BatchNo is stored as given. Nothing here ties it to InventoryID or PartNo, so
                // keeping them consistent is up to the caller.
                if (m_BatchNo == value) return;
                string oldValue = m_BatchNo;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_BatchNo, oldValue, value);
                m_BatchNo = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_BatchNo, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(5, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                // Changing this PartNo does not update PartName, TorlalioSpec or Unit; each is set
                // on its own.
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(6, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_PartName, oldValue, value);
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
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_TorlalioSpec, oldValue, value);
                m_TorlalioSpec = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_TorlalioSpec, oldValue, value);
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Column(8, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Unit
        {
            get { return m_Unit; }
            set
            {
                // Unit is free text and plays no part in the amount calculations.
                if (m_Unit == value) return;
                string oldValue = m_Unit;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_Unit, oldValue, value);
                m_Unit = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_Unit, oldValue, value);
            }
        }

        /// <summary>
        /// 货架
        /// </summary>
        [Column(9, "", "Slot", "Slot", "货架", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Slot
        {
            get { return m_Slot; }
            set
            {
                // Slot accepts any string, including null; the setter does no validation.
                if (m_Slot == value) return;
                string oldValue = m_Slot;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_Slot, oldValue, value);
                m_Slot = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_Slot, oldValue, value);
            }
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        [Column(10, "", "ControlCompany", "ControlCompany", "所属公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                // ControlCompany is compared by content, so reassigning the same text raises
                // nothing.
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 退货数量
        /// </summary>
        [Column(11, "", "ReturnQuantity", "ReturnQuantity", "退货数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ReturnQuantity
        {
            get { return m_ReturnQuantity; }
            set
            {
                // Stores the quantity only; the two amounts keep their old values. Use
                // ReturnQuantityEx to keep them in step.
                if (m_ReturnQuantity == value) return;
                int oldValue = m_ReturnQuantity;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_ReturnQuantity, oldValue, value);
                m_ReturnQuantity = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_ReturnQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 申请价格
        /// </summary>
        [Column(12, "", "ApplyReturnPrice", "ApplyReturnPrice", "申请价格", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ApplyReturnPrice
        {
            get { return m_ApplyReturnPrice; }
            set
            {
                // Stores the asked price alone and leaves ApplyReturnAmount untouched.
                if (m_ApplyReturnPrice == value) return;
                decimal oldValue = m_ApplyReturnPrice;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_ApplyReturnPrice, oldValue, value);
                m_ApplyReturnPrice = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_ApplyReturnPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 批复价格
        /// </summary>
        [Column(13, "", "ApprovalReturnPrice", "ApprovalReturnPrice", "批复价格", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ApprovalReturnPrice
        {
            get { return m_ApprovalReturnPrice; }
            set
            {
                // Stores the granted price alone and leaves ApprovalReturnAmount untouched.
                if (m_ApprovalReturnPrice == value) return;
                decimal oldValue = m_ApprovalReturnPrice;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_ApprovalReturnPrice, oldValue, value);
                m_ApprovalReturnPrice = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_ApprovalReturnPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 申请金额
        /// </summary>
        [Column(14, "", "ApplyReturnAmount", "ApplyReturnAmount", "申请金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ApplyReturnAmount
        {
            get { return m_ApplyReturnAmount; }
            set
            {
                // The amount can be set directly, so it equals quantity times asked price only
                // when the last relevant change went through an Ex setter.
                if (m_ApplyReturnAmount == value) return;
                decimal oldValue = m_ApplyReturnAmount;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_ApplyReturnAmount, oldValue, value);
                m_ApplyReturnAmount = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_ApplyReturnAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 批复金额
        /// </summary>
        [Column(15, "", "ApprovalReturnAmount", "ApprovalReturnAmount", "批复金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal ApprovalReturnAmount
        {
            get { return m_ApprovalReturnAmount; }
            set
            {
                // Like the asked amount, this can be set directly, and it is overwritten whenever
                // ReturnQuantityEx or ApprovalReturnPriceEx is set.
                if (m_ApprovalReturnAmount == value) return;
                decimal oldValue = m_ApprovalReturnAmount;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_ApprovalReturnAmount, oldValue, value);
                m_ApprovalReturnAmount = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_ApprovalReturnAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 同意退货
        /// </summary>
        [Column(16, "", "IsAgreeReturn", "IsAgreeReturn", "同意退货", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsAgreeReturn
        {
            get { return m_IsAgreeReturn; }
            set
            {
                // Only a change between true and false raises notifications. The flag has no
                // effect on the prices or amounts.
                if (m_IsAgreeReturn == value) return;
                bool oldValue = m_IsAgreeReturn;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_IsAgreeReturn, oldValue, value);
                m_IsAgreeReturn = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_IsAgreeReturn, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(17, "", "Remarks", "Remarks", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                // Null and empty are distinct values here, so changing one to the other raises
                // notifications.
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTReturnedPurchaseDetails_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTReturnedPurchaseDetails_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// The quantity returned; setting it recomputes the amounts.
        /// </summary>
        [XmlIgnore]
        public int ReturnQuantityEx
        {
            // Reads through to the stored quantity. Being XmlIgnore, the property is left out of
            // XML serialization, so a deserialized entity takes its amounts from the serialized
            // ApplyReturnAmount and ApprovalReturnAmount rather than recomputing them.
            get { return ReturnQuantity; }
            set
            {
                // The quantity is stored first so both products below use the new value. For
                // example, with ApplyReturnPrice 12.5 and ApprovalReturnPrice 10, setting 3 gives
                // ApplyReturnAmount 37.5 and ApprovalReturnAmount 30.
                ReturnQuantity = value;
                // Int times decimal yields a decimal product. Each amount goes through its own
                // setter, so it raises notifications only if the product differs from the stored
                // amount.
                ApplyReturnAmount = ReturnQuantity * ApplyReturnPrice;
                ApprovalReturnAmount = ReturnQuantity * ApprovalReturnPrice;
            }
        }

        /// <summary>
        /// The price asked; setting it recomputes the amount asked.
        /// </summary>
        [XmlIgnore]
        public decimal ApplyReturnPriceEx
        {
            // Reads through to ApplyReturnPrice; the Ex wrappers have no storage of their own.
            get { return ApplyReturnPrice; }
            set
            {
                // Sets the price first, then the asked amount from the current quantity: quantity
                // 4 at 2.25 gives 9. The granted amount is left as it was.
                ApplyReturnPrice = value;
                ApplyReturnAmount = ReturnQuantity * ApplyReturnPrice;
            }
        }

        /// <summary>
        /// The price granted; setting it recomputes the amount granted.
        /// </summary>
        [XmlIgnore]
        public decimal ApprovalReturnPriceEx
        {
            // Reads through to ApprovalReturnPrice.
            get { return ApprovalReturnPrice; }
            set
            {
                // Recomputes only the granted amount: quantity 4 at a granted price of 1.5 gives
                // 6, and the asked side is unchanged. A zero quantity makes the amount 0 whatever
                // the price.
                ApprovalReturnPrice = value;
                ApprovalReturnAmount = ReturnQuantity * ApprovalReturnPrice;
            }
        }
    }
}
