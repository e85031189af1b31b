/*
 * BisinessScope has three values with explicit numbers: All is 0, Sale is 1 and Service is 2.
 */
namespace MC.Entity
{
    public enum BisinessScope
    {
        All = 0,
        Sale = 1,
        Service = 2
    }
}
