namespace SYSATIX.Entity
{
    /// <summary>
    /// Which company view a company pick list reads: sales (OGCompany, OGCompanySale) or service
    /// (OGCompanyService); 服务站 is the service view too.
    /// </summary>
    public enum CompanyBizType
    {
        Sales,
        Service,
        服务站
    }
}
