/*
 * Holds the catalog-change query filters, a change number and a date range, on top of
 * QueryCondition. It is the argument type of IPTService.QueryCatalogChangeList, and being
 * Serializable, its private fields travel with it.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 工程变更单查询条件
    /// </summary>
    [Serializable]
    public class CatalogChangeCondition : QueryCondition
    {
        /// <summary>
        /// Unset date fields stay default(DateTime), which is DateTime.MinValue, so a date that was
        /// never set cannot be told apart from MinValue.
        /// </summary>
        private string m_CatalogChangeNo;
        private DateTime m_DateFrom;
        private DateTime m_DateTo;

        public CatalogChangeCondition()
        {
        }

        /// <summary>
        /// 变更单号
        /// </summary>
        public string CatalogChangeNo
        {
            get { return m_CatalogChangeNo; }
            set
            {
                if (m_CatalogChangeNo == value) return;
                m_CatalogChangeNo = value;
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
                // DateTime == compares ticks and ignores Kind. Assigning a value with equal ticks
                // but a different Kind therefore returns early and keeps the old Kind.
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
    }
}
