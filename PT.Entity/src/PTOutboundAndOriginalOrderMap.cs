/*
 * Holds one origin of an outbound order line: which original order and purchaser it serves, the
 * part, the quantity that origin asked for, the quantity actually met, and whether it came from a
 * short item. A row links to the line through OutboundOrderDetailID and to the order through
 * OutboundOrderNo. Its key, MapID, is generated on first read when none was set. Every setter
 * skips unchanged values and otherwise raises a changing and a changed notification around the
 * assignment.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 出库单来源: the purchase order (or short item) an outbound line serves, with the quantity it asked and got
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTOutboundAndOriginalOrderMap", "PTOutboundAndOriginalOrderMap", "MsSqlServer", "出库单来源", false)]
    public class PTOutboundAndOriginalOrderMap : PersistenceEntity
    {
        /// <summary>
        /// The constants equal the property names, and each setter passes its constant as the
        /// property name to both notifications.
        /// </summary>
        public const string OBJECT_NAME = "PTOutboundAndOriginalOrderMap";
        public const string PTOutboundAndOriginalOrderMap_MapID = "MapID";
        public const string PTOutboundAndOriginalOrderMap_OutboundOrderDetailID = "OutboundOrderDetailID";
        public const string PTOutboundAndOriginalOrderMap_OutboundOrderNo = "OutboundOrderNo";
        public const string PTOutboundAndOriginalOrderMap_PartNo = "PartNo";
        public const string PTOutboundAndOriginalOrderMap_OriginalOrderNo = "OriginalOrderNo";
        public const string PTOutboundAndOriginalOrderMap_Purchaser = "Purchaser";
        public const string PTOutboundAndOriginalOrderMap_PurchaseQuantity = "PurchaseQuantity";
        public const string PTOutboundAndOriginalOrderMap_ActualContentedQuantity = "ActualContentedQuantity";
        public const string PTOutboundAndOriginalOrderMap_IsFromShortItem = "IsFromShortItem";

        /// <summary>
        /// Null until the MapID getter or setter fills it.
        /// </summary>
        private string m_MapID;
        private string m_OutboundOrderDetailID;
        private string m_OutboundOrderNo;
        private string m_PartNo;
        private string m_OriginalOrderNo;
        private string m_Purchaser;
        /// <summary>
        /// Both quantities start at 0, so a row whose quantities are never set counts 0 asked and 0
        /// met.
        /// </summary>
        private int m_PurchaseQuantity;
        private int m_ActualContentedQuantity;
        /// <summary>
        /// Starts false, so a row counts as not coming from a short item until it is set.
        /// </summary>
        private bool m_IsFromShortItem;

        /// <summary>
        /// Leaves every field at its default; MapID still gets an id on its first read.
        /// </summary>
        public PTOutboundAndOriginalOrderMap()
        {
        }

        /// <summary>
        /// 编号
        /// </summary>
        [Column(1, "Code", "MapID", "MapID", "编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string MapID
        {
            // The first read of a null MapID stores NewID() directly in the field and bypasses the
            // setter, so no change notification fires for the generated key. Later reads return
            // the same id.
            get
            {
                if (m_MapID == null)
                    m_MapID = NewID();
                return m_MapID;
            }
            set
            {
                // Assigning null clears the key and raises notifications; the next read then
                // generates a different id.
                if (m_MapID == value) return;
                string oldValue = m_MapID;
                OnPropertyValueChanging(this, PTOutboundAndOriginalOrderMap_MapID, oldValue, value);
                m_MapID = value;
                OnPropertyValueChanged(this, PTOutboundAndOriginalOrderMap_MapID, oldValue, value);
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
                // Guard shared by all the string setters: an equal string returns here without
                // notifying.
                if (m_OutboundOrderDetailID == value) return;
                string oldValue = m_OutboundOrderDetailID;
                OnPropertyValueChanging(this, PTOutboundAndOriginalOrderMap_OutboundOrderDetailID, oldValue, value);
                m_OutboundOrderDetailID = value;
                OnPropertyValueChanged(this, PTOutboundAndOriginalOrderMap_OutboundOrderDetailID, oldValue, value);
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
                OnPropertyValueChanging(this, PTOutboundAndOriginalOrderMap_OutboundOrderNo, oldValue, value);
                m_OutboundOrderNo = value;
                OnPropertyValueChanged(this, PTOutboundAndOriginalOrderMap_OutboundOrderNo, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(4, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTOutboundAndOriginalOrderMap_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTOutboundAndOriginalOrderMap_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 原始单号
        /// </summary>
        [Column(5, "", "OriginalOrderNo", "OriginalOrderNo", "原始单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OriginalOrderNo
        {
            get { return m_OriginalOrderNo; }
            set
            {
                if (m_OriginalOrderNo == value) return;
                string oldValue = m_OriginalOrderNo;
                OnPropertyValueChanging(this, PTOutboundAndOriginalOrderMap_OriginalOrderNo, oldValue, value);
                m_OriginalOrderNo = value;
                OnPropertyValueChanged(this, PTOutboundAndOriginalOrderMap_OriginalOrderNo, oldValue, value);
            }
        }

        /// <summary>
        /// 采购人
        /// </summary>
        [Column(6, "", "Purchaser", "Purchaser", "采购人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Purchaser
        {
            get { return m_Purchaser; }
            set
            {
                if (m_Purchaser == value) return;
                string oldValue = m_Purchaser;
                OnPropertyValueChanging(this, PTOutboundAndOriginalOrderMap_Purchaser, oldValue, value);
                m_Purchaser = value;
                OnPropertyValueChanged(this, PTOutboundAndOriginalOrderMap_Purchaser, oldValue, value);
            }
        }

        /// <summary>
        /// 订购数量
        /// </summary>
        [Column(7, "", "PurchaseQuantity", "PurchaseQuantity", "订购数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int PurchaseQuantity
        {
            get { return m_PurchaseQuantity; }
            set
            {
                // For the int and bool setters, == compares values, so assigning the current
                // quantity or flag raises nothing.
                if (m_PurchaseQuantity == value) return;
                int oldValue = m_PurchaseQuantity;
                OnPropertyValueChanging(this, PTOutboundAndOriginalOrderMap_PurchaseQuantity, oldValue, value);
                m_PurchaseQuantity = value;
                OnPropertyValueChanged(this, PTOutboundAndOriginalOrderMap_PurchaseQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 满足数量
        /// </summary>
        [Column(8, "", "ActualContentedQuantity", "ActualContentedQuantity", "满足数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ActualContentedQuantity
        {
            get { return m_ActualContentedQuantity; }
            set
            {
                // The met quantity is held apart from PurchaseQuantity; no check here keeps it at
                // or below the quantity asked, so a row can record 5 asked and 7 met.
                if (m_ActualContentedQuantity == value) return;
                int oldValue = m_ActualContentedQuantity;
                OnPropertyValueChanging(this, PTOutboundAndOriginalOrderMap_ActualContentedQuantity, oldValue, value);
                m_ActualContentedQuantity = value;
                OnPropertyValueChanged(this, PTOutboundAndOriginalOrderMap_ActualContentedQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 来自缺件
        /// </summary>
        [Column(9, "", "IsFromShortItem", "IsFromShortItem", "来自缺件", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsFromShortItem
        {
            get { return m_IsFromShortItem; }
            set
            {
                // The bool guard leaves only two transitions, false to true and true to false,
                // each raising one pair of notifications.
                if (m_IsFromShortItem == value) return;
                bool oldValue = m_IsFromShortItem;
                OnPropertyValueChanging(this, PTOutboundAndOriginalOrderMap_IsFromShortItem, oldValue, value);
                m_IsFromShortItem = value;
                OnPropertyValueChanged(this, PTOutboundAndOriginalOrderMap_IsFromShortItem, oldValue, value);
            }
        }
    }
}
