/*
 * Contract for an approvable business object: item type, submission, a filter for its actions,
 * setup of each action's data and status updates.
 */
using AM.Entity;
using ALLATRO.Persistence;

namespace AM.Common.Interface
{
    public interface IApprovable
    {
        /// <summary>
        /// 审批单类型
        /// </summary>
        ApprovalItem ItemType { get; set;}

        void DoSubmit2Appoval();

        QLCondition[] DoActionFilter();

        void InitActionData(AMApprovalAction action);

        /// <summary>
        /// 更新审批状态
        /// </summary>
        /// <param name="approvalStatus"></param>
        void UpdateStatus(ApprovalStatus approvalStatus);
    }
}
