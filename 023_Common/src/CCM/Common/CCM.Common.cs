/*
 * Declares shared enumerations for actions, categories, priorities, stages, sources and statuses;
 * none sets explicit values, so each member's number is its position counted from zero.
 */
namespace CCM.Common
{
    public enum ActionTypes
    {
        Appoval,
        Issue,
        Submit,
        Reject,
        Complete
    }

    public enum ComplaintsTypes
    {
        市场品质,
        产品质量,
        用户抱怨,
        配件投诉,
        意见建议
    }

    public enum PriorityTypes
    {
        轻度投诉,
        中度投诉,
        重大投诉
    }

    public enum ProcessTypes
    {
        登记阶段,
        受理阶段,
        完成阶段
    }

    public enum SourceTypes
    {
        服务热线,
        工厂电话委托,
        工厂质量邮件,
        工厂服务邮件,
        其他
    }

    public enum StatusTypes
    {
        新增,
        不受理,
        受理,
        处理中,
        提交,
        驳回,
        跟踪,
        完成
    }

    /// <summary>
    /// Reuses StatusTypes names in another order, so numbers differ: 跟踪 is 6 there but 0 here, so
    /// convert between them by name, not by cast.
    /// </summary>
    public enum TaskStatusTypes
    {
        跟踪,
        不受理,
        受理,
        处理中,
        提交,
        驳回,
        完成
    }
}
