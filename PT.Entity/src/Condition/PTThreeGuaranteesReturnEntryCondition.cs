using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 三包返厂单查询条件: the returns holding a service card, to the factory or not, in the given states (comma-separated)
    /// </summary>
    [Serializable]
    public class PTThreeGuaranteesReturnEntryCondition : QueryCondition
    {
        private string m_ServiceNo;
        private bool m_IsToFactory;
        private string m_Status;

        public PTThreeGuaranteesReturnEntryCondition()
        {
        }

        /// <summary>
        /// 三包卡号
        /// </summary>
        public string ServiceNo
        {
            get { return m_ServiceNo; }
            set
            {
                if (m_ServiceNo == value) return;
                m_ServiceNo = value;
            }
        }

        /// <summary>
        /// 返厂家
        /// </summary>
        public bool IsToFactory
        {
            get { return m_IsToFactory; }
            set
            {
                if (m_IsToFactory == value) return;
                m_IsToFactory = value;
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
    }
}
