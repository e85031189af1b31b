namespace SYSATIX.Entity
{
    /// <summary>
    /// The business scope of the company tree: all, sales or service. BRAMENEX.Entity (010) builds this file, as
    /// OGCompany.ChangeParentCompany takes it.
    /// </summary>
    public enum BizScope
    {
        全部,
        销售,
        服务
    }
}
