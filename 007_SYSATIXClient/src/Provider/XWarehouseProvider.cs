/*
 * Provides WHWarehouse lookups keyed by OUID with WarehouseCode as name, where each subclass of
 * XWarehouseProvider overrides DoGetRecordset to choose a warehouse set. They read the current
 * G2UserSession and query either through PersistenceCollection.Retrieve with QLCondition filters
 * or, for OwnerXWarehouseProvider, through a stored procedure whose DataSet is deserialized into
 * the collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using SYSATIX.Entity.DAL;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI.Provider;


namespace SYSATIX.Client.Provider
{

    public class XWarehouseProvider : AbstractProvider
    {
        public XWarehouseProvider()
            : base()
        {

        }


        protected override Type EntityType => typeof(WHWarehouse);

        protected override Type CollectoinType => typeof(PersistenceCollection<WHWarehouse>);

        protected override Type DialogType => null;



        public override string CodeField => "OUID";

        public override string NameField => "WarehouseCode";

        public override string ParentFieldName
        {
            get
            {
                return "Company";
            }
        }
    }
    #region XWarehouseProvider


    public class MyXWarehouseProvider : XWarehouseProvider
    {

        /// <summary>
        /// Ignores parentValue and retrieves warehouses whose Company equals the session company.
        /// </summary>
        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {

            PersistenceCollection<WHWarehouse> ware = new PersistenceCollection<WHWarehouse>();
            ware.Retrieve(new QLCondition(SelectionTypes.Equal, "Company", G2UserSession.Current.CompanyCode));

            return ware;

        }
    }

    public class UnderXWarehouseProvider : XWarehouseProvider
    {

        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {

            PersistenceCollection<WHWarehouse> ware = new PersistenceCollection<WHWarehouse>();
            PersistenceCollection<OGCompanySale> companys = new PersistenceCollection<OGCompanySale>();

            // Only active companies whose ParentCompany is the session company count as
            // subordinates.
            companys.Retrieve(new QLCondition(SelectionTypes.Equal, "ParentCompany", G2UserSession.Current.CompanyCode),
                               new QLCondition(SelectionTypes.Equal, "IsActivity", true));

            // With no such company the warehouse query is skipped and the empty collection is
            // returned.
            if (companys != null && companys.Count > 0)
            {
                var opers = new List<string>();
                foreach (var company in companys)
                {
                    opers.Add(company.CompanyCode);
                }

                // Example: active subordinates S1 and S2 give one In query on Company for {S1,
                // S2}.
                ware.Retrieve(new QLCondition(SelectionTypes.In, "Company", opers.ToArray()));

            }
            return ware;

        }
    }

    public class OwnerXWarehouseProvider : XWarehouseProvider
    {
        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {
            PersistenceCollection<WHWarehouse> ware = new PersistenceCollection<WHWarehouse>();

            // A null parentValue falls back to the session company before the procedure call.
            if (parentValue == null)
            {
                parentValue = G2UserSession.Current.CompanyCode;
            }

            // Arguments passed to the procedure are the session user code and the company.
            DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_CD_COMPANY_WAREHOUSE", G2UserSession.Current.UserCode, parentValue);
            // A null result, no tables or no rows leave the empty collection; otherwise the
            // DataSet and its first table are renamed before Deserialize reads them.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ds.DataSetName = "WHWarehouseList";
                ds.Tables[0].TableName = "WHWarehouse";
                ware = PersistenceCollection<WHWarehouse>.Deserialize(ds);
            }
            return ware;

        }

    }


    /// <summary>
    /// Subordinates plus the session company. If there are no active subordinates, only the own
    /// company's warehouses are loaded.
    /// </summary>
    public class MyAndUnderXWarehouseProvider : XWarehouseProvider
    {

        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {

            PersistenceCollection<WHWarehouse> ware = new PersistenceCollection<WHWarehouse>();
            PersistenceCollection<OGCompanySale> companys = new PersistenceCollection<OGCompanySale>();

            companys.Retrieve(new QLCondition(SelectionTypes.Equal, "ParentCompany", G2UserSession.Current.CompanyCode),
                               new QLCondition(SelectionTypes.Equal, "IsActivity", true));

            // companys was created above and is never null here, so the block always runs; the
            // session company is appended after any subordinates, e.g. {S1, S2, A}, or {A} alone.
            if (companys != null)
            {
                var opers = new List<string>();
                foreach (var company in companys)
                {
                    opers.Add(company.CompanyCode);
                }

                opers.Add(G2UserSession.Current.CompanyCode);

                ware.Retrieve(new QLCondition(SelectionTypes.In, "Company", opers.ToArray()));

            }
            return ware;

        }
    }
    #endregion XWarehouseProvider
}
