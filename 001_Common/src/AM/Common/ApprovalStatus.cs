/*
 * Status values handed to an approval source. Each one records when it was created, and the two
 * subclasses preset the status name and process name for submission and for cancellation.
 */
using System;

namespace AM.Common
{
    /// <summary>
    /// 审批状态
    /// </summary>
    public class ApprovalStatus
    {
        private DateTime issueTime;
        private string statusName;
        private string processName;
        /// <summary>
        /// 发生时间
        /// </summary>
        public DateTime IssueTime
        {
            get { return issueTime; }
            set { issueTime = value; }
        }

        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusName
        {
            get { return statusName; }
            set { statusName = value; }
        }

        /// <summary>
        /// 流程状态
        /// </summary>
        public string ProcessName
        {
            get { return processName; }
            set { processName = value; }
        }

        public ApprovalStatus()
        {
            // Stamped with local time when the object is built; ApprovalManager builds each status
            // just before passing it on.
            this.issueTime = DateTime.Now;
        }
    }

    public class SubmitApprovalStatus : ApprovalStatus
    {
        public SubmitApprovalStatus()
        {
            this.StatusName = "Submit";
            // Submit overwrites this default with the level of the opened action.
            this.ProcessName = "等待审批";
        }
    }

    public class CancelApprovalStatus : ApprovalStatus
    {
        public CancelApprovalStatus()
        {
            this.StatusName = "Cancel";
            this.ProcessName = "取消审批";
        }
    }
}
