namespace SYSATIX.Entity
{
    /// <summary>
    /// The level of a node of the organisation trees (VWOrganize2, VWOrganize3), as UnitType names it; the company
    /// tree of frmCompanyExplore3 names its levels 国内, 地区 and 公司.
    /// </summary>
    public enum OrganizationLevel
    {
        Home,
        Region,
        Company,
        Office,
        Employee,
        SubCompany,
        Group
    }
}
