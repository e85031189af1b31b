/*
 * Holds one pick line: the part, its unit, shelf slot and sale price, the quantity due to be
 * picked and the quantity actually picked. Each stored value sits behind a setter that returns on
 * an unchanged value and otherwise raises changing, stores the value, then raises changed.
 * IsBalanced reads the two quantities back through their getters. CompareItem orders lines by slot
 * and then by part number, so a set of lines can be sorted shelf by shelf.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 拣货行: a part to pick for an order: the quantity issued and the quantity really picked
    /// </summary>
    [Serializable]
    public class PTPartPickup : PersistenceEntity
    {
        /// <summary>
        /// The constant strings are the names passed to the notifications and match the property
        /// names.
        /// </summary>
        public const string OBJECT_NAME = "PTPartPickup";
        public const string PTPartPickup_PartNo = "PartNo";
        public const string PTPartPickup_PartName = "PartName";
        public const string PTPartPickup_Unit = "Unit";
        public const string PTPartPickup_Slot = "Slot";
        public const string PTPartPickup_SalePrice = "SalePrice";
        public const string PTPartPickup_IssueQuantity = "IssueQuantity";
        public const string PTPartPickup_ActualQuantity = "ActualQuantity";

        private string m_PartNo;
        private string m_PartName;
        private string m_Unit;
        private string m_Slot;
        private decimal m_SalePrice;
        private int m_IssueQuantity;
        private int m_ActualQuantity;

        /// <summary>
        /// The constructor sets nothing, so both quantities start at 0 and a new line counts as
        /// balanced until one of them is set to a different value.
        /// </summary>
        public PTPartPickup()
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
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTPartPickup_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTPartPickup_PartNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTPartPickup_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTPartPickup_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Column(3, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Unit
        {
            get { return m_Unit; }
            set
            {
                if (m_Unit == value) return;
                string oldValue = m_Unit;
                OnPropertyValueChanging(this, PTPartPickup_Unit, oldValue, value);
                m_Unit = value;
                OnPropertyValueChanged(this, PTPartPickup_Unit, oldValue, value);
            }
        }

        /// <summary>
        /// 货架
        /// </summary>
        [Column(4, "", "Slot", "Slot", "货架", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Slot
        {
            get { return m_Slot; }
            set
            {
                if (m_Slot == value) return;
                string oldValue = m_Slot;
                OnPropertyValueChanging(this, PTPartPickup_Slot, oldValue, value);
                m_Slot = value;
                OnPropertyValueChanged(this, PTPartPickup_Slot, oldValue, value);
            }
        }

        /// <summary>
        /// 销售价
        /// </summary>
        [Column(5, "", "SalePrice", "SalePrice", "销售价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal SalePrice
        {
            get { return m_SalePrice; }
            set
            {
                // decimal == compares value, not scale, so changing 12.5 to 12.50 returns here
                // without notifying.
                if (m_SalePrice == value) return;
                decimal oldValue = m_SalePrice;
                OnPropertyValueChanging(this, PTPartPickup_SalePrice, oldValue, value);
                m_SalePrice = value;
                OnPropertyValueChanged(this, PTPartPickup_SalePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 应拣数量
        /// </summary>
        [Column(6, "", "IssueQuantity", "IssueQuantity", "应拣数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int IssueQuantity
        {
            get { return m_IssueQuantity; }
            set
            {
                // IssueQuantity accepts any int. A change from 4 to 6 notifies with old 4 and new
                // 6, and it also changes what IsBalanced returns.
                if (m_IssueQuantity == value) return;
                int oldValue = m_IssueQuantity;
                OnPropertyValueChanging(this, PTPartPickup_IssueQuantity, oldValue, value);
                m_IssueQuantity = value;
                OnPropertyValueChanged(this, PTPartPickup_IssueQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 实拣数量
        /// </summary>
        [Column(7, "", "ActualQuantity", "ActualQuantity", "实拣数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ActualQuantity
        {
            get { return m_ActualQuantity; }
            set
            {
                // ActualQuantity accepts any int; no check keeps it at or below IssueQuantity.
                if (m_ActualQuantity == value) return;
                int oldValue = m_ActualQuantity;
                OnPropertyValueChanging(this, PTPartPickup_ActualQuantity, oldValue, value);
                m_ActualQuantity = value;
                OnPropertyValueChanged(this, PTPartPickup_ActualQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// What was picked equals what was issued.
        /// </summary>
        [XmlIgnore]
        public bool IsBalanced
        {
            // IsBalanced is computed on every read from the two getters and is never stored. With
            // 5 issued and 3 picked it is false; with 5 and 5 it is true. XmlIgnore marks it to be
            // skipped by XML serialization.
            get { return IssueQuantity == ActualQuantity; }
        }

        /// <summary>Pick order: by slot, then by part number.</summary>
        public static int CompareItem(PTPartPickup x, PTPartPickup y)
        {
            // Both x and y must be non-null because their properties are read. Ordinal comparison
            // goes by character codes, not culture, so slot A10 sorts before A2 because '1' is
            // below '2', and uppercase sorts before lowercase. A null slot sorts before any
            // non-null one, and two null slots compare equal.
            int result = string.CompareOrdinal(x.Slot, y.Slot);
            // Only a tie on slot falls through to the part number, compared the same ordinal way.
            // Lines equal on both give 0, and their relative order then depends on the sort that
            // uses this comparison.
            return result != 0 ? result : string.CompareOrdinal(x.PartNo, y.PartNo);
        }
    }
}
