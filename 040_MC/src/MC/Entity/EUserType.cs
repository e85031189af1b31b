/*
 * NetUser is assigned SystemUser's value, so both names equal 0 and compare equal.
 */
namespace MC.Entity
{
    public enum EUserType
    {
        SystemUser=0,
        LanUser=1,
        NetUser = SystemUser
    }
}
