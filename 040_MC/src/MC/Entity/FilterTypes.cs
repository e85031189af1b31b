/*
 * FilterTypes has explicit values 0 to 5; MessageScope parses these member names with Enum.Parse.
 */
namespace MC.Entity
{
    public enum FilterTypes
    {
        地区 = 0,
        市县 = 1,
        公司 = 2,
        部门 = 3,
        角色 = 4,
        其他 = 5
    }
}
