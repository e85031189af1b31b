/*
 * OfficeTypes has nine members, implicitly numbered 0 to 8 in declaration order.
 */
namespace MC.Entity
{
    public enum OfficeTypes
    {
        整车库,
        配件库,
        维修店,
        销售店,
        总经办,
        销售部,
        服务部,
        财务部,
        行政部
    }
}
