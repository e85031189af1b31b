/*
 * ReceiptStatus has three members, implicitly numbered 0 to 2 in declaration order.
 */
namespace MC.Entity
{
    public enum ReceiptStatus
    {
        未阅读,
        已阅读,
        删除
    }
}
