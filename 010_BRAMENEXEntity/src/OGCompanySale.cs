namespace BRAMENEX.Entity
{
    using System;
    using ALLATRO.Persistence;

    /// <summary>
    /// Sales-company rows: table OGCompanySale holds the columns of OGCompany (PRIROLOR.Entity.OGCompany maps the same
    /// table). Read by OGCompany.Convert2Company and the company provider of 009.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "OGCompanySale", "OGCompanySale", "MsSqlServer", "经销商资料", true)]
    public class OGCompanySale : OGCompany
    {
    }
}
