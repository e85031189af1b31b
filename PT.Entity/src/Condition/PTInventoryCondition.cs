using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 库存查询条件: company, warehouse, parts (comma-separated) and batch
    /// </summary>
    [Serializable]
    public class PTInventoryCondition : QueryCondition
    {
        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        private string m_PartName;
        private string m_BatchNo;
        private string m_Slot;

        public PTInventoryCondition()
        {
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
        /// 仓库编码
        /// </summary>
        public string WarehouseCode
        {
            get { return m_WarehouseCode; }
            set
            {
                if (m_WarehouseCode == value) return;
                m_WarehouseCode = value;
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
        /// 零件名称
        /// </summary>
        public string PartName
        {
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                m_PartName = value;
            }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo
        {
            get { return m_BatchNo; }
            set
            {
                if (m_BatchNo == value) return;
                m_BatchNo = value;
            }
        }

        /// <summary>
        /// 货架
        /// </summary>
        public string Slot
        {
            get { return m_Slot; }
            set
            {
                if (m_Slot == value) return;
                m_Slot = value;
            }
        }

        /// <summary>Slots under the given slot count too.</summary>
        public bool IncludeSubSlots { get; set; }

        /// <summary>Quick (prefix) matching of the part number instead of the exact one.</summary>
        public bool IsQuick { get; set; }

        /// <summary>Batches with no stock left are listed too.</summary>
        public bool IsContainZeroStoreQuantity { get; set; } = true;
    }
}
