/*
 * Holds the company and warehouse filters for the report of batches whose slot the warehouse does
 * not define, with the procedure name fixed in the constructor. Unlike the other report conditions
 * here, it has no FillEntity and so offers no row mapping of its own. Its setters store values
 * unchecked and skip identical ones.
 */
using System;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Entity.ConditionObject
{
    /// <summary>
    /// 货架异常条件: batches whose slot the warehouse does not define
    /// </summary>
    [Serializable]
    public class PTInventoryExceptionSlotCondition : QueryCondition
    {
        private string m_ControlCompany;
        private string m_WarehouseCode;

        public PTInventoryExceptionSlotCondition()
        {
            ProcedureName = "SP_PT_INVENTORY_EXCEPTION_SLOT_REPORT";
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
    }
}
