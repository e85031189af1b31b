/*
 * ContacterViewType has eight members, implicitly numbered 0 to 7; inserting a member shifts every
 * later value.
 */
namespace MC.Entity
{
    public enum ContacterViewType
    {
        全部,
        市县,
        乡镇,
        本单位,
        下属单位,
        一级网点,
        二级网点,
        地区中心
    }
}
