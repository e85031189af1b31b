/*
 * MessageTypes has eight members, implicitly numbered 0 to 7 in declaration order.
 */
namespace MC.Entity
{
    public enum MessageTypes
    {
        内部短信,
        手机短信,
        内部邮件,
        外部邮件,
        电子公告,
        即时消息,
        广播消息,
        新车推广
    }
}
