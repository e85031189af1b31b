/*
 * SendStatus has three members, implicitly numbered 0 to 2 in declaration order.
 */
namespace MC.Entity
{
    public enum SendStatus
    {
        未发送,
        发送,
        取消
    }
}
