/*
 * CompanyLevels has four members, implicitly numbered 0 to 3 in declaration order.
 */
namespace MC.Entity
{
    public enum CompanyLevels
    {
        各级单位,
        总公司,
        市县单位,
        乡镇单位
    }
}
