/*
 * Carries the filters for the part detail-account report: company, warehouse, part number and a
 * date range, with the procedure name fixed in the constructor. FillEntity maps each result row to
 * a PTDetailAccount by delegating to that type. The setters only skip identical values and check
 * nothing, so a DateFrom later than DateTo is kept as given.
 */
using System;
using System.Data;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Entity.ConditionObject
{
    /// <summary>
    /// 配件明细账条件
    /// </summary>
    [Serializable]
    public class PTDetailAccountCondition : QueryCondition
    {
        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        /// <summary>
        /// Both DateTime fields default to DateTime.MinValue, so a range that is never assigned
        /// holds that value at both ends.
        /// </summary>
        private DateTime m_DateFrom;
        private DateTime m_DateTo;

        public PTDetailAccountCondition()
        {
            ProcedureName = "SP_PT_DETAIL_ACCOUNT_REPORT";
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
        /// 起始日期
        /// </summary>
        public DateTime DateFrom
        {
            get { return m_DateFrom; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in Kind counts as identical and is not stored.
                if (m_DateFrom == value) return;
                m_DateFrom = value;
            }
        }

        /// <summary>
        /// 截止日期
        /// </summary>
        public DateTime DateTo
        {
            get { return m_DateTo; }
            set
            {
                if (m_DateTo == value) return;
                m_DateTo = value;
            }
        }

        /// <summary>
        /// Returns the entity built by PTDetailAccount.FillEntity on a new instance; no filter
        /// value from this condition is copied into it.
        /// </summary>
        public PTDetailAccount FillEntity(IDataReader reader)
        {
            return new PTDetailAccount().FillEntity(reader);
        }
    }
}
