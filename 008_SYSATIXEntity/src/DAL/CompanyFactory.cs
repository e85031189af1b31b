namespace SYSATIX.Entity.DAL
{
    using System;
    using System.Data;
    using ALLATRO.Persistence;
    using BRAMENEX.Entity;
    using G2.Session;

    /// <summary>
    /// Reads the companies of a range of the signed-in user through SP_CD_USER_COMPANY (user, parent, business
    /// type, range), as rows of the company view the caller asks for.
    /// </summary>
    public static class CompanyFactory
    {
        /// <summary>
        /// The companies of the range as a collection of entityType (OGCompany, OGCompanySale or OGCompanyService);
        /// parent narrows the rows to the children of that company. Null when the procedure gives no rows.
        /// </summary>
        public static IPersistenceCollection GetCompanies(Type entityType, CompanyRangeType range, string parent)
        {
            DataSet ds = Load(entityType, range, parent);
            if (ds == null)
                return null;
            if (entityType == typeof(OGCompanySale))
                return PersistenceCollection<OGCompanySale>.Deserialize(ds);
            if (entityType == typeof(OGCompanyService))
                return PersistenceCollection<OGCompanyService>.Deserialize(ds);
            return PersistenceCollection<OGCompany>.Deserialize(ds);
        }

        /// <summary>
        /// The companies of the range as T rows, empty when there are none. The rows are read anew on each call,
        /// so refresh changes nothing here.
        /// </summary>
        public static PersistenceCollection<T> GetCompanies<T>(CompanyRangeType range, string parent, bool refresh = false) where T : PersistenceEntity, new()
        {
            DataSet ds = Load(typeof(T), range, parent);
            return ds == null ? new PersistenceCollection<T>() : PersistenceCollection<T>.Deserialize(ds);
        }

        private static DataSet Load(Type entityType, CompanyRangeType range, string parent)
        {
            string bizType = typeof(OGCompanyService).IsAssignableFrom(entityType) ? CompanyBizType.Service.ToString() : CompanyBizType.Sales.ToString();
            DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_CD_USER_COMPANY", G2UserSession.Current.UserCode, parent, bizType, range.ToString());
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return null;
            ds.DataSetName = entityType.Name + "List";
            ds.Tables[0].TableName = entityType.Name;
            return ds;
        }
    }
}
