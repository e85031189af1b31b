/*
 * OrganizationLevel has explicit levels numbered 0 to 4, from Home down to Employees.
 */
namespace MC.Entity
{
    public enum OrganizationLevel
    {
        Home = 0,
        Region = 1,
        Company = 2,
        Office = 3,
        Employees = 4
    }
}
