/*
 * Contract ApprovalManager relies on: the item type selects configuration, InitActionData fills
 * each new action, BuildActionCondition finds existing actions.
 */
namespace AM.Common.Interface
{
    public interface IApprovalSource
    {
        ApprovalItem ItemType { get;set;}

        void InitActionData(Entity.AMApprovalAction action);
        /// <summary>
        /// 更新审批状态
        /// </summary>
        /// <param name="approvalStatus"></param>
        void UpdateStatus(ApprovalStatus approvalStatus);

        Entity.AMApprovalActionCondition BuildActionCondition();
    }
}
