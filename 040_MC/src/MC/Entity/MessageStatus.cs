/*
 * MessageStatus has five members, implicitly numbered 0 to 4 in declaration order.
 */
namespace MC.Entity
{
    public enum MessageStatus
    {
        草稿,
        发送,
        有效,
        失效,
        删除
    }
}
