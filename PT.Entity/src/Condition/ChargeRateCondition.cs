/*
 * Carries the filters of a price query: a ConditionType, the company, vendor, one part or several,
 * and two instants. Every setter returns early on an equal value. CreateHistoryCondition builds a
 * ready condition with only the company and type set. Being Serializable, the private fields are
 * what travels, and the class is the argument of IChargeRateService.QueryChargeRate, GetQuotePrice
 * and GetRetailRate.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 价格查询条件: which prices (ConditionType) of which parts in a company, at which dates
    /// </summary>
    [Serializable]
    public class ChargeRateCondition : QueryCondition
    {
        /// <summary>
        /// Until set, this field holds the zero value of ChargeRateConditionType, whatever member
        /// that is.
        /// </summary>
        private ChargeRateConditionType m_ConditionType;
        private string m_ControlCompany;
        private string m_Vendor;
        private string m_PartNo;
        /// <summary>
        /// MultiPartNos is one string beside PartNo, so several part numbers travel as a single
        /// text value. Both can be set at once, and nothing in this class keeps them apart.
        /// </summary>
        private string m_MultiPartNos;
        /// <summary>
        /// Both instants default to DateTime.MinValue when never set.
        /// </summary>
        private DateTime m_CutOffDatetime;
        private DateTime m_QueryDatetime;

        public ChargeRateCondition()
        {
        }

        /// <summary>
        /// 查询方式
        /// </summary>
        public ChargeRateConditionType ConditionType
        {
            get { return m_ConditionType; }
            set
            {
                if (m_ConditionType == value) return;
                m_ConditionType = value;
            }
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
        /// 图号列表
        /// </summary>
        public string MultiPartNos
        {
            get { return m_MultiPartNos; }
            set
            {
                if (m_MultiPartNos == value) return;
                m_MultiPartNos = value;
            }
        }

        /// <summary>
        /// 截止日期
        /// </summary>
        public DateTime CutOffDatetime
        {
            get { return m_CutOffDatetime; }
            set
            {
                // DateTime == ignores Kind, so a value with the same ticks but another Kind is not
                // stored; the same holds for QueryDatetime.
                if (m_CutOffDatetime == value) return;
                m_CutOffDatetime = value;
            }
        }

        /// <summary>
        /// 查询日期
        /// </summary>
        public DateTime QueryDatetime
        {
            get { return m_QueryDatetime; }
            set
            {
                if (m_QueryDatetime == value) return;
                m_QueryDatetime = value;
            }
        }

        /// <summary>
        /// The condition of a company's price history.
        /// </summary>
        public static ChargeRateCondition CreateHistoryCondition(string controlCompany)
        {
            // Example: CreateHistoryCondition("C01") gives ControlCompany "C01" and ConditionType
            // History. Vendor, PartNo and MultiPartNos stay null, and both dates stay
            // DateTime.MinValue.
            ChargeRateCondition condition = new ChargeRateCondition();
            condition.ControlCompany = controlCompany;
            condition.ConditionType = ChargeRateConditionType.History;
            return condition;
        }
    }
}
