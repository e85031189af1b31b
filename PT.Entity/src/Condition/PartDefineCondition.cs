/*
 * Collects the filters of a parts search: the owning company, the warehouse, and the part by
 * number, name or mnemonic code. The five strings are independent; setting one leaves the others
 * as they are, and any left null is simply unset. The class only stores them, leaving how they
 * combine to whatever consumes the condition.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 配件查询条件: company, warehouse and the part (number, name or mnemonic)
    /// </summary>
    [Serializable]
    public class PartDefineCondition : QueryCondition
    {
        private string m_ControlCompany;
        private string m_WarehouseCode;
        /// <summary>
        /// Part number, name and mnemonic code are three separate ways to name a part; nothing here
        /// keeps them consistent with each other.
        /// </summary>
        private string m_PartNo;
        private string m_PartName;
        private string m_MnemonicSymbol;

        public PartDefineCondition()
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
                // Returns early on an equal value, so repeated assignment of the same company
                // writes nothing.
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
        /// 助记码
        /// </summary>
        public string MnemonicSymbol
        {
            get { return m_MnemonicSymbol; }
            set
            {
                if (m_MnemonicSymbol == value) return;
                m_MnemonicSymbol = value;
            }
        }
    }
}
