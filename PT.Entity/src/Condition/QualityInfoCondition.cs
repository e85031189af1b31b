/*
 * Holds three string filters for the quality archive search: ThreeNo (the card number), the repair
 * company and the archive status, each null until set and stored behind an equality-guarded
 * setter.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 质量档案查询条件
    /// </summary>
    [Serializable]
    public class QualityInfoCondition : QueryCondition
    {
        private string m_ThreeNo;
        private string m_MaintainCompany;
        private string m_DocumentStatus;

        public QualityInfoCondition()
        {
        }

        /// <summary>
        /// 三包卡号
        /// </summary>
        public string ThreeNo
        {
            get { return m_ThreeNo; }
            set
            {
                // Assigning the current value returns here; any other value, null or empty
                // included, replaces it.
                if (m_ThreeNo == value) return;
                m_ThreeNo = value;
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
        /// 档案状态
        /// </summary>
        public string DocumentStatus
        {
            // DocumentStatus is free text, with no check against a list of states.
            get { return m_DocumentStatus; }
            set
            {
                if (m_DocumentStatus == value) return;
                m_DocumentStatus = value;
            }
        }
    }
}
