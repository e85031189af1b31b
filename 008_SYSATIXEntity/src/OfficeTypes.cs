namespace SYSATIX.Entity
{
    /// <summary>
    /// Kinds of office (OGOffice): the office kinds of OGOffice.OfficeType and Department for a new department.
    /// BRAMENEX.Entity (010) builds this file, as OGOffice.UnitType is of this type.
    /// </summary>
    public enum OfficeTypes
    {
        整车库,
        配件库,
        维修店,
        销售店,
        总经办,
        销售部,
        服务部,
        财务部,
        行政部,
        Department
    }
}
