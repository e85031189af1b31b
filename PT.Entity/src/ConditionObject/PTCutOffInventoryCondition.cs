/*
 * Holds the company, warehouse, part and cut-off date of the cut-off inventory report, names that
 * report's procedure at construction, and maps each reader row into a new PTCutOffInventory.
 */
using System;
using System.Data;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Entity.ConditionObject
{
    /// <summary>
    /// 截止库存条件 (also the part flow rate report's)
    /// </summary>
    [Serializable]
    public class PTCutOffInventoryCondition : QueryCondition
    {
        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        /// <summary>
        /// A single cut-off date, not a range; left unset, it is DateTime.MinValue.
        /// </summary>
        private DateTime m_CutOffDate;

        public PTCutOffInventoryCondition()
        {
            ProcedureName = "SP_PT_CUT_OFF_INVENTORY_REPORT";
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
        /// 截止日期
        /// </summary>
        public DateTime CutOffDate
        {
            get { return m_CutOffDate; }
            set
            {
                // DateTime == ignores Kind, so the same instant given with another Kind returns
                // here and the old Kind stays.
                if (m_CutOffDate == value) return;
                m_CutOffDate = value;
            }
        }

        public PTCutOffInventory FillEntity(IDataReader reader)
        {
            // Each call wraps exactly one row; the caller advances the reader between calls.
            return new PTCutOffInventory().FillEntity(reader);
        }
    }
}
