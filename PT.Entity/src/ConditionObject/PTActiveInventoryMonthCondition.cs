/*
 * Describes the monthly active-inventory report by company, warehouse, part and month, and names
 * the report procedure in its constructor. FillEntity and FillEntityForDealer each map one reader
 * row into a new PTActiveInventoryMonth in the same way, so a row reaches the same entity
 * whichever of the two is called.
 */
using System;
using System.Data;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Entity.ConditionObject
{
    /// <summary>
    /// 月度库存动态报表条件
    /// </summary>
    [Serializable]
    public class PTActiveInventoryMonthCondition : QueryCondition
    {
        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        private string m_YearMonth;

        public PTActiveInventoryMonthCondition()
        {
            // Every new instance starts with this procedure name.
            ProcedureName = "SP_PT_ACTIVE_INVENTORY_MONTH_REPORT";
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
        /// 月份(yyyy-MM)
        /// </summary>
        public string YearMonth
        {
            // YearMonth is kept as text; its yyyy-MM shape is not checked on assignment.
            get { return m_YearMonth; }
            set
            {
                if (m_YearMonth == value) return;
                m_YearMonth = value;
            }
        }

        /// <summary>
        /// Builds a new entity for each row; the reader must already be positioned on that row.
        /// </summary>
        public PTActiveInventoryMonth FillEntity(IDataReader reader)
        {
            return new PTActiveInventoryMonth().FillEntity(reader);
        }

        /// <summary>
        /// A row of the dealers' report (SP_PT_DEALER_ACTIVE_INVENTORY_MONTH_REPORT), one per company below.
        /// </summary>
        public PTActiveInventoryMonth FillEntityForDealer(IDataReader reader)
        {
            // Same body as FillEntity: the row goes through PTActiveInventoryMonth's own
            // FillEntity with no extra mapping.
            return new PTActiveInventoryMonth().FillEntity(reader);
        }
    }
}
