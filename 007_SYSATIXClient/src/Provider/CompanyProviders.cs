/*
 * Two specialisations of CompanyProvider that switch the entity and collection types to sales or
 * service companies and report the matching business type. They keep the base range of all
 * companies. The range-limited service providers elsewhere derive from ServiceCompanyProvider.
 */
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using System;

namespace SYSATIX.Client.Provider
{
    public class SaleCompanyProvider : CompanyProvider
    {
        public SaleCompanyProvider()
        {
        }

        public override CompanyBizType BizType
        {
            get
            {
                return CompanyBizType.Sales;
            }
        }

        protected override Type EntityTypeEx
        {
            // Because the base passes EntityTypeEx to CompanyFactory, this override also changes
            // which companies DoGetRecordset loads.
            get { return typeof(OGCompanySale); }
        }

        protected override Type CollectoinTypeEx
        {
            get { return typeof(PersistenceCollection<OGCompanySale>); }
        }
    }

    public class ServiceCompanyProvider : CompanyProvider
    {
        public ServiceCompanyProvider()
        {
        }

        public override CompanyBizType BizType
        {
            get
            {
                return CompanyBizType.Service;
            }
        }

        protected override Type EntityTypeEx
        {
            get { return typeof(OGCompanyService); }
        }

        protected override Type CollectoinTypeEx
        {
            get { return typeof(PersistenceCollection<OGCompanyService>); }
        }
    }
}
