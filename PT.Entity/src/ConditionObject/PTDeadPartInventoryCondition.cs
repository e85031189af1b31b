/*
 * Carries the filters for a dead-stock report and holds what comes back. The constructor fixes the
 * report procedure name, and the caller sets ControlCompany, WarehouseCode and DeadMonthes. Two
 * lists, both of PTDeadPartInventory, hold the detail rows and the per-warehouse totals.
 * FillEntity and FillEntity4Sum each turn one reader row into a PTDeadPartInventory. The setters
 * only skip an identical assignment and validate nothing, so a DeadMonthes of zero or a negative
 * value is stored as is.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Entity.ConditionObject
{
    /// <summary>
    /// 呆滞配件条件: batches not sold for DeadMonthes months, with the rows and the totals per warehouse
    /// </summary>
    [Serializable]
    public class PTDeadPartInventoryCondition : QueryCondition
    {
        private string m_ControlCompany;
        private string m_WarehouseCode;
        private int m_DeadMonthes;

        public PTDeadPartInventoryCondition()
        {
            ProcedureName = "SP_PT_DEAD_PART_INVENTORY_REPORT";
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
        /// 呆滞月数
        /// </summary>
        public int DeadMonthes
        {
            get { return m_DeadMonthes; }
            set
            {
                if (m_DeadMonthes == value) return;
                m_DeadMonthes = value;
            }
        }

        /// <summary>
        /// Both result lists start empty rather than null, so they can be read without a null check
        /// until a setter assigns null.
        /// </summary>
        private PersistenceCollection<PTDeadPartInventory> m_ResultDeadPartList = new PersistenceCollection<PTDeadPartInventory>();
        private PersistenceCollection<PTDeadPartInventory> m_ResultDeadPartSumList = new PersistenceCollection<PTDeadPartInventory>();

        /// <summary>
        /// XmlIgnore keeps both result lists out of XML serialization, so only the filter
        /// properties appear in that form.
        /// </summary>
        [XmlIgnore]
        public PersistenceCollection<PTDeadPartInventory> ResultDeadPartList
        {
            get { return m_ResultDeadPartList; }
            set { m_ResultDeadPartList = value; }
        }

        [XmlIgnore]
        public PersistenceCollection<PTDeadPartInventory> ResultDeadPartSumList
        {
            get { return m_ResultDeadPartSumList; }
            set { m_ResultDeadPartSumList = value; }
        }

        /// <summary>
        /// Maps one detail row by calling FillEntity on a fresh PTDeadPartInventory and returning
        /// its result; the condition keeps nothing from the reader.
        /// </summary>
        public PTDeadPartInventory FillEntity(IDataReader reader)
        {
            return new PTDeadPartInventory().FillEntity(reader);
        }

        /// <summary>
        /// A warehouse's totals (the same columns, summed).
        /// </summary>
        public PTDeadPartInventory FillEntity4Sum(IDataReader reader)
        {
            // Uses exactly the same mapping as FillEntity, so a totals row must carry the same
            // column names as a detail row.
            return new PTDeadPartInventory().FillEntity(reader);
        }
    }
}
