/*
 * EUserStatus has explicit codes 0 to 4, from Offline through Hidden.
 */
namespace MC.Entity
{
    public enum EUserStatus
    {
        Offline=0,
        Online=1,
        Busy=2,
        NoDisturb=3,
        Hidden=4
    }
}
