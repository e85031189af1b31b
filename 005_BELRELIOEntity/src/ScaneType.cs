/*
 * Values start at 1, so the default zero names no member.
 */
namespace BELRELIO.Entity
{
    public enum ScaneType
    {
        入库 = 1,
        出库 = 2,
        盘点 = 3
    }
}
