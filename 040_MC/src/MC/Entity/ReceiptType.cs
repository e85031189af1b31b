/*
 * ReceiptType has three members, To, CC and BCC, implicitly numbered 0 to 2.
 */
namespace MC.Entity
{
    public enum ReceiptType
    {
        To,
        CC,
        BCC
    }
}
