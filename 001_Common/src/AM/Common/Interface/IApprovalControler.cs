using System.Collections.Generic;
using ALLATRO.Persistence;
using AM.Entity;

namespace AM.Common.Interface
{
    /// <summary>
    /// 审批服务控制器接口
    /// </summary>
    public interface IApprovalControler
    {
        /// <summary>
        /// 提交审批服务
        /// </summary>
        void Submit(IApprovable approvable);

        /// <summary>
        /// 取当前用户需要审批的数据
        /// </summary>
        /// <returns>当前用户要审批的数据列表</returns>
        List<AMApprovalAction> GetActionList( IActionFilter filter );

        /// <summary>
        /// 审批通过
        /// </summary>
        /// <param name="approvable">需要审批的业务实体对象</param>
        /// <param name="action">需要审批的数据实体对象</param>
        void Approve(IApprovable approvable, AMApprovalAction action);
    }
}
