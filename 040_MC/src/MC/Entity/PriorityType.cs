/*
 * PriorityType has three members, implicitly numbered 0 to 2 in declaration order.
 */
namespace MC.Entity
{
    public enum PriorityType
    {
        非常重要,
        重要,
        一般
    }
}
