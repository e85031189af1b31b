/*
 * Carries the sale-track report filters (vendor, customer, part number and a date range), with the
 * report procedure named in the constructor. FillEntity maps each result row to a PTSaleTrack. The
 * setters store values unchecked and skip identical ones, so empty strings and an inverted range
 * are kept as set.
 */
using System;
using System.Data;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Entity.ConditionObject
{
    /// <summary>
    /// 销售跟踪条件
    /// </summary>
    [Serializable]
    public class PTSaleTrackCondition : QueryCondition
    {
        private string m_Vendor;
        private string m_Customer;
        private string m_PartNo;
        /// <summary>
        /// Both dates default to DateTime.MinValue until assigned, and nothing here checks that
        /// DateFrom is not after DateTo.
        /// </summary>
        private DateTime m_DateFrom;
        private DateTime m_DateTo;

        public PTSaleTrackCondition()
        {
            ProcedureName = "SP_PT_SALE_TRACK_REPORT";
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
        /// 客户
        /// </summary>
        public string Customer
        {
            get { return m_Customer; }
            set
            {
                if (m_Customer == value) return;
                m_Customer = value;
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
        /// Builds the row through a throwaway PTSaleTrack whose FillEntity does the mapping, and
        /// returns that result unchanged.
        /// </summary>
        public PTSaleTrack FillEntity(IDataReader reader)
        {
            return new PTSaleTrack().FillEntity(reader);
        }
    }
}
