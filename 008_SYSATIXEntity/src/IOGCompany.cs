namespace SYSATIX.Entity
{
    /// <summary>
    /// A company row of any view of the companies (OGCompany, OGCompanySale, OGCompanyService), as the company pick
    /// helpers of 007 show it. BRAMENEX.Entity (010) builds this file, as its company classes implement it.
    /// </summary>
    public interface IOGCompany
    {
        string CompanyCode { get; set; }
        string CompanyName { get; set; }
    }
}
