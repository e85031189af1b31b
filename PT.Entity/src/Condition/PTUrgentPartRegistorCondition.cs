/*
 * Carries the vendor, repair company, part number and status filters for the urgent-part
 * registration list, and fixes the stored procedure name in its constructor. FillEntity turns each
 * row read through an IDataReader into a new PTUrgentPartRegistor, so this class both describes
 * the query and maps its rows.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 急件登记查询条件
    /// </summary>
    [Serializable]
    public class PTUrgentPartRegistorCondition : QueryCondition
    {
        private string m_Vendor;
        private string m_MaintainCompany;
        private string m_PartNo;
        private string m_Status;

        public PTUrgentPartRegistorCondition()
        {
            // Set on every construction, so each new instance names the same procedure whatever
            // filters are set afterwards.
            ProcedureName = "SP_PT_LIST_URGENT_PART_REGISTOR";
        }

        /// <summary>
        /// 供应商
        /// </summary>
        public string Vendor
        {
            get { return m_Vendor; }
            set
            {
                if (m_Vendor == value) return;
                m_Vendor = value;
            }
        }

        /// <summary>
        /// 维修单位
        /// </summary>
        public string MaintainCompany
        {
            get { return m_MaintainCompany; }
            set
            {
                if (m_MaintainCompany == value) return;
                m_MaintainCompany = value;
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
        /// 状态
        /// </summary>
        public string Status
        {
            get { return m_Status; }
            set
            {
                if (m_Status == value) return;
                m_Status = value;
            }
        }

        /// <summary>
        /// A registration of the query's rows.
        /// </summary>
        public PTUrgentPartRegistor FillEntity(IDataReader reader)
        {
            // A fresh entity per call keeps rows apart; the reader must already sit on the row,
            // and the result is whatever that entity's FillEntity returns.
            return new PTUrgentPartRegistor().FillEntity(reader);
        }
    }
}
