using System;

namespace SMS.Common
{
    /// <summary>
    /// The part of a send rule (SMSendRule) that a builder run is started with: which rule, its
    /// rule code and business type, the company and the user who starts it.
    /// </summary>
    [Serializable]
    public class SendRuleCopy
    {
        public decimal SendRuleId { get; set; }

        public string RuleCode { get; set; }

        public string BizType { get; set; }

        public string CompanyCode { get; set; }

        public string CreateUser { get; set; }

        /// <summary>
        /// Task status of the SMSendPending rows a builder queues: waiting to be sent.
        /// </summary>
        public int GetInitSendStatus()
        {
            return (int)SendStatusTypes.READY;
        }
    }
}
