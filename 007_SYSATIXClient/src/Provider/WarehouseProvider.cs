/*
 * Supplies WHWarehouse lookups, and one SAUser lookup, as AbstractProvider subclasses.
 * WarehouseProvider sets the shared warehouse configuration and loads one company's warehouses
 * from parentValue; its subclasses keep that configuration and override only DoGetRecordset to
 * pick warehouses by user session, data-range type or the company sets CompanyFactory returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYSATIX.Entity;
using SAUser = SA.Entity.SAUser;
using BRAMENEX.Entity;
using SYSATIX.Entity.DAL;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI.Provider;


namespace SYSATIX.Client.Provider
{
    public class WarehouseProvider : AbstractProvider
    {
        public WarehouseProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(WHWarehouse);

        protected override Type CollectoinType => typeof(PersistenceCollection<WHWarehouse>);

        protected override Type DialogType => null;



        /// <summary>
        /// Code and name both come from WarehouseCode, so one value is shown as each.
        /// </summary>
        public override string CodeField => "WarehouseCode";

        public override string NameField => "WarehouseCode";

        public override string ParentFieldName
        {
            get
            {
                return "Company";
            }
        }


        /// <summary>
        /// parentValue is cast to string as the company code; a value of another type makes the
        /// cast throw.
        /// </summary>
        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {
            return new PersistenceCollection<WHWarehouse>(MTWarehouseDAL.GetWarehouses((string)parentValue, false));
        }


    }



    /// <summary>
    /// Lists the session company's warehouses, ignoring parentValue.
    /// </summary>
    public class MyWarehouseProvider: WarehouseProvider
    {
        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {
            List<WHWarehouse> list= MTWarehouseDAL.GetWarehouses(G2UserSession.Current?.CompanyCode, false);

            // With DataRangeType Self only warehouses whose OUID equals the session OUID remain;
            // with no session Current?. yields null, the test fails and the list stays unfiltered.
            if (G2UserSession.Current?.DataRangeType == DataRangeTypes.Self)
                list = list.Where(t=>t.OUID==G2UserSession.Current.OUID).ToList();

            return new PersistenceCollection<WHWarehouse>(list);
        }
    }



    public class UnderWarehouseProvider : WarehouseProvider
    {

        /// <summary>
        /// Ignores parentValue, loads every warehouse, and checks each one's Company against the
        /// whole JustSubordinate company list.
        /// </summary>
        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {
            var companies= CompanyFactory.GetCompanies<OGCompanySale>(CompanyRangeType.JustSubordinate, null);

            var warehouse = MTWarehouseDAL.GetWarehouses();

            //下級公司中の倉庫のみ
            return new PersistenceCollection<WHWarehouse>(warehouse.Where(t=> companies.Any(c=>c.CompanyCode==t.Company)).ToList());
        }
    }

    public class MyAndUnderWarehouseProvider : WarehouseProvider
    {

        /// <summary>
        /// Works like UnderWarehouseProvider but asks CompanyFactory for SelfAndJustSubordinate.
        /// </summary>
        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {
            var companies = CompanyFactory.GetCompanies<OGCompanySale>(CompanyRangeType.SelfAndJustSubordinate, null);

            var warehouse = MTWarehouseDAL.GetWarehouses();

            return new PersistenceCollection<WHWarehouse>(warehouse.Where(t => companies.Any(c => c.CompanyCode == t.Company)).ToList());
        }
    }




    public class OwnerWarehouseProvider : WarehouseProvider
    {
        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {
            // A null parentValue falls back to the session company.
            string company = (string)parentValue;
            company = company ?? G2UserSession.Current.CompanyCode;

            List<WHWarehouse> warehouses= MTWarehouseDAL.GetWarehouses(company, false);

            // The Self filter applies only when the requested company is the session's own; e.g.
            // session company A with parentValue B returns all of B's warehouses.
            if (G2UserSession.Current?.CompanyCode == (company ?? "") && G2UserSession.Current?.DataRangeType == DataRangeTypes.Self)
                warehouses = warehouses.Where(t => t.OUID == G2UserSession.Current.OUID).ToList();

            return new PersistenceCollection<WHWarehouse>(warehouses);
        }
    }






    public class OwnerUserProvider : AbstractProvider
    {
        public OwnerUserProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(SAUser);

        public override QLCondition[] NecessaryConditions
        {
            // Builds a new one-element array on each read from the current session company; a
            // value given to the setter goes to the base property and is not returned here.
            get
            {
                return new QLCondition[]
                {
                    new QLCondition(SelectionTypes.Equal,"CompanyCode",G2UserSession.Current.CompanyCode)
                };
            }
            set
            {
                base.NecessaryConditions = value;
            }
        }



        protected override Type CollectoinType => typeof(PersistenceCollection<SAUser>);

        protected override Type DialogType => null;



        public override string CodeField => "UserCode";

        public override string NameField => "Name";

        public override string ParentFieldName
        {
            get
            {
                return "CompanyCode";
            }
        }
    }
}
