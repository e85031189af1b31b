/*
 * Holds one line of a component's bill of parts: the line's own id, the id of the component it
 * belongs to, the part's number and name, and how many of it go in. The five stored values share
 * the setter pattern of the other entities. Each real change raises a changing notification before
 * the store and a changed notification after it. Unit stands outside that pattern as a plain
 * auto-property.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 部品部组构成: a part of a component and how many of it
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTPartItem", "PTPartItem", "MsSqlServer", "部品部组构成", false)]
    public class PTPartItem : PersistenceEntity
    {
        /// <summary>
        /// These strings are what the setters pass to the notifications, and they match the
        /// property names exactly.
        /// </summary>
        public const string OBJECT_NAME = "PTPartItem";
        public const string PTPartItem_PartItemId = "PartItemId";
        public const string PTPartItem_PartComponentId = "PartComponentId";
        public const string PTPartItem_PartNo = "PartNo";
        public const string PTPartItem_PartName = "PartName";
        public const string PTPartItem_Quantity = "Quantity";

        private int m_PartItemId;
        /// <summary>
        /// PartComponentId ties the line to a component only by number; the class holds no
        /// reference to the component object itself.
        /// </summary>
        private int m_PartComponentId;
        private string m_PartNo;
        private string m_PartName;
        private int m_Quantity;

        /// <summary>
        /// The constructor sets nothing, so every field starts at null or 0, and Unit stays null
        /// until a caller fills it. Unit is marked XmlIgnore, so it is left out of XML
        /// serialization, and it has no Column attribute and raises no notifications when set.
        /// </summary>
        public PTPartItem()
        {
        }

        /// <summary>
        /// 编号
        /// </summary>
        [Column(1, "Code", "PartItemId", "PartItemId", "编号", "Int", 4, 0, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public int PartItemId
        {
            get { return m_PartItemId; }
            set
            {
                // An unchanged id returns early, so re-assigning the same id never notifies
                // listeners.
                if (m_PartItemId == value) return;
                int oldValue = m_PartItemId;
                OnPropertyValueChanging(this, PTPartItem_PartItemId, oldValue, value);
                m_PartItemId = value;
                OnPropertyValueChanged(this, PTPartItem_PartItemId, oldValue, value);
            }
        }

        /// <summary>
        /// 部品部组编号
        /// </summary>
        [Column(2, "", "PartComponentId", "PartComponentId", "部品部组编号", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int PartComponentId
        {
            get { return m_PartComponentId; }
            set
            {
                // Moving a line to another component is just a new number here. Changing it from 3
                // to 7 raises changing and changed, each with old 3 and new 7.
                if (m_PartComponentId == value) return;
                int oldValue = m_PartComponentId;
                OnPropertyValueChanging(this, PTPartItem_PartComponentId, oldValue, value);
                m_PartComponentId = value;
                OnPropertyValueChanged(this, PTPartItem_PartComponentId, oldValue, value);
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
                OnPropertyValueChanging(this, PTPartItem_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTPartItem_PartNo, oldValue, value);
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
                // Name changes follow the same guard: setting the same text twice in a row
                // notifies only the first time.
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTPartItem_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTPartItem_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [Column(5, "", "Quantity", "Quantity", "数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int Quantity
        {
            get { return m_Quantity; }
            set
            {
                // Quantity accepts any int, including zero and negatives; the setter enforces no
                // range.
                if (m_Quantity == value) return;
                int oldValue = m_Quantity;
                OnPropertyValueChanging(this, PTPartItem_Quantity, oldValue, value);
                m_Quantity = value;
                OnPropertyValueChanged(this, PTPartItem_Quantity, oldValue, value);
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [XmlIgnore]
        public string Unit { get; set; }
    }
}
