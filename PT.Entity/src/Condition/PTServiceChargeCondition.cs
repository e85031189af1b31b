/*
 * Describes one service charge settlement run: the settlement number, the company, the period
 * given by year and phase, and two switches for compensation and recalculation. All six values sit
 * in private fields behind equality-guarded setters. The two switches start false, so both are off
 * unless a caller sets them.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 服务费结算条件: the company's period (year and phase) to settle or settle again
    /// </summary>
    [Serializable]
    public class PTServiceChargeCondition : QueryCondition
    {
        private string m_ServiceChargeID;
        private string m_ControlCompany;
        /// <summary>
        /// Year and phase are plain strings; nothing here checks their format or that they form a
        /// valid period.
        /// </summary>
        private string m_ChargeYear;
        private string m_PhaseNo;
        private bool m_NeedCompensate;
        private bool m_IsRecalculate;

        public PTServiceChargeCondition()
        {
        }

        /// <summary>
        /// 结算编号
        /// </summary>
        public string ServiceChargeID
        {
            get { return m_ServiceChargeID; }
            set
            {
                if (m_ServiceChargeID == value) return;
                // The settlement number stays null until set; the setters never reject null or
                // empty strings.
                m_ServiceChargeID = value;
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
        /// 年度
        /// </summary>
        public string ChargeYear
        {
            get { return m_ChargeYear; }
            set
            {
                if (m_ChargeYear == value) return;
                m_ChargeYear = value;
            }
        }

        /// <summary>
        /// 期次
        /// </summary>
        public string PhaseNo
        {
            get { return m_PhaseNo; }
            set
            {
                if (m_PhaseNo == value) return;
                m_PhaseNo = value;
            }
        }

        /// <summary>
        /// 需要补偿
        /// </summary>
        public bool NeedCompensate
        {
            get { return m_NeedCompensate; }
            set
            {
                // Booleans compare by value; setting the current value returns without writing.
                if (m_NeedCompensate == value) return;
                m_NeedCompensate = value;
            }
        }

        /// <summary>
        /// 重新计算
        /// </summary>
        public bool IsRecalculate
        {
            get { return m_IsRecalculate; }
            set
            {
                if (m_IsRecalculate == value) return;
                m_IsRecalculate = value;
            }
        }
    }
}
