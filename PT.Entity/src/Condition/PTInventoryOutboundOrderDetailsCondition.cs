/*
 * Serves a batch's outbound history. The filter fields pick an inventory id, a company and a part,
 * and the two history collections live on the same object.
 * IInventoryService.QueryInventoryOutboundHistory both takes and returns this type.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 批次出库记录查询: a batch's finished and pending outbound lines
    /// </summary>
    [Serializable]
    public class PTInventoryOutboundOrderDetailsCondition : QueryCondition
    {
        /// <summary>
        /// m_InventoryID is 0 until a caller sets it.
        /// </summary>
        private int m_InventoryID;
        private string m_ControlCompany;
        private string m_PartNo;

        public PTInventoryOutboundOrderDetailsCondition()
        {
        }

        /// <summary>
        /// 库存编号
        /// </summary>
        public int InventoryID
        {
            get { return m_InventoryID; }
            set
            {
                if (m_InventoryID == value) return;
                m_InventoryID = value;
            }
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                if (m_ControlCompany == value) return;
                m_ControlCompany = value;
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                m_PartNo = value;
            }
        }

        /// <summary>
        /// Both lists start empty rather than null, so readers can enumerate them without a null
        /// check. The exception is after a setter assigns null, which the setters allow.
        /// </summary>
        private PersistenceCollection<PTInventoryOutboundHistory> m_SaledHistoryList = new PersistenceCollection<PTInventoryOutboundHistory>();
        private PersistenceCollection<PTInventoryOutboundHistory> m_UnsaleHistoryList = new PersistenceCollection<PTInventoryOutboundHistory>();

        /// <summary>
        /// The lines of finished outbound orders.
        /// </summary>
        [XmlIgnore]
        public PersistenceCollection<PTInventoryOutboundHistory> SaledHistoryList
        {
            // Because of XmlIgnore, XmlSerializer skips this list. After XML deserialization it
            // holds the fresh empty collection from the field initializer, while binary
            // serialization under Serializable still carries the field.
            get { return m_SaledHistoryList; }
            set { m_SaledHistoryList = value; }
        }

        /// <summary>
        /// The lines of outbound orders not finished yet.
        /// </summary>
        [XmlIgnore]
        public PersistenceCollection<PTInventoryOutboundHistory> UnsaleHistoryList
        {
            get { return m_UnsaleHistoryList; }
            set { m_UnsaleHistoryList = value; }
        }
    }
}
